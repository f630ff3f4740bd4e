/*
 * Describes the field structure of a tag as a tree of layout objects, and declares no methods
 * apart from constructors. The outer class matg and every nested layout class derive from
 * TagBlockLayout. Each declares its entries as public fields and passes them to Add in its
 * constructor, once each and in declaration order. A TagBlock entry points at the static Layout
 * instance of another nested class, so the nested layouts form a tree. The deepest branch is
 * Materials_Collisions, then Materials, then Vs_Materials. C# static initialization builds each
 * shared Layout the first time its class is touched, so building matg.Layout also builds every
 * nested layout it names.
 */
using core.TagInterface;


namespace core.H2
{
    using HaloMap = Map;

    /// <summary>
    /// Root layout. Most of its entries are TagBlocks, each bound to one nested layout class below,
    /// mixed with Padding runs, a few paired references, eight Unicode_Raw entries and three
    /// trailing LongIntegers.
    /// </summary>
    public class matg : TagBlockLayout
        {
            /// <summary>
            /// Single shared instance of this layout. Its instance field initializers read the
            /// Layout field of each nested class, so the first use of matg.Layout also runs the
            /// static initializers of those classes. Each is a separate type with no cycle back to
            /// matg, so initialization ends without reentry.
            /// </summary>
            public static readonly matg Layout = new matg();
            /// <summary>
            /// First entry of the root layout, because the constructor adds it before any block.
            /// The number 176 passed here is the only size given; nothing else in this file sets
            /// the length of this entry.
            /// </summary>
            public Padding Padding = new Padding("Padding", 176);
            /// <summary>
            /// Every TagBlock in this file passes HaloMap.HaloVersionEnum.Halo2 as its third
            /// argument. HaloMap is the alias declared at the top of the namespace for Map, so all
            /// blocks here share one version tag. The second argument is the shared Layout instance
            /// of the nested class that describes one element of the block.
            /// </summary>
            public TagBlock Unknown_Effects = new TagBlock("Unknown Effects", Unknown_Effects_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Damage_Effects = new TagBlock("Damage Effects", Damage_Effects_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Sound = new TagBlock("Sound", Sound_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Ai_Information = new TagBlock("Ai Information", Ai_Information_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            /// <summary>
            /// Materials_Collisions_Layout carries its own nested Materials_Layout. That class is a
            /// different type from the matg.Materials_Layout used by the Materials field further
            /// down, even though the two share a simple name.
            /// </summary>
            public TagBlock Materials_Collisions = new TagBlock("Materials Collisions", Materials_Collisions_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            /// <summary>
            /// A Padding of 8 sits between Materials_Collisions and Unknown95. Removing it would
            /// make Unknown95 follow Materials_Collisions directly in the entry list.
            /// </summary>
            public Padding Padding_0 = new Padding("Padding", 8);
            public TagBlock Unknown95 = new TagBlock("Unknown95", Unknown95_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Camera = new TagBlock("Camera", Camera_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
			public TagBlock Player_Control = new TagBlock("Player Control", Player_Control_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Difficulty = new TagBlock("Difficulty", Difficulty_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Grenades = new TagBlock("Grenades", Grenades_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Rasterizer_Data = new TagBlock("Rasterizer Data", Rasterizer_Data_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Interface_Tag_Refernces = new TagBlock("Interface Tag Refernces", Interface_Tag_Refernces_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public Padding Padding_1 = new Padding("Padding", 16);
            public TagBlock Multiplayer_Information__depricated_ = new TagBlock("Multiplayer Information (depricated)", Multiplayer_Information__depricated__Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Player_Information = new TagBlock("Player Information", Player_Information_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Fp_Interface = new TagBlock("Fp Interface", Fp_Interface_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Falling_Damage = new TagBlock("Falling Damage", Falling_Damage_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            /// <summary>
            /// At this scope the simple name Materials_Layout binds to matg.Materials_Layout, the
            /// class holding Material, Material_Type and the ground friction floats. It does not
            /// bind to the class of the same name nested inside Materials_Collisions_Layout, which
            /// C# only finds by that name inside that class.
            /// </summary>
            public TagBlock Materials = new TagBlock("Materials", Materials_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Something_Materials441 = new TagBlock("Something Materials441", Something_Materials441_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Unknown486 = new TagBlock("Unknown486", Unknown486_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Unknown491 = new TagBlock("Unknown491", Unknown491_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            /// <summary>
            /// A reference is stored as two adjacent entries with the same display name: a
            /// HaloTagType followed by a TagIdent. The _0 suffix on the second field exists only
            /// because C# needs distinct field names. The display string is the same for both.
            /// </summary>
            public HaloTagType Multiplayer_Globals = new HaloTagType("Multiplayer Globals");
            public TagIdent Multiplayer_Globals_0 = new TagIdent("Multiplayer Globals");
            /// <summary>
            /// Scenarios and Scenario_Descriptions both hold further TagBlocks one level down, so
            /// they open the two second-level branches of the tree at the end of the root layout.
            /// </summary>
            public TagBlock Scenarios = new TagBlock("Scenarios", Scenarios_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public TagBlock Scenario_Descriptions = new TagBlock("Scenario Descriptions", Scenario_Descriptions_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
            public HaloTagType Lighting_Globals = new HaloTagType("Lighting Globals");
            public TagIdent Lighting_Globals_0 = new TagIdent("Lighting Globals");
            public Padding Padding_2 = new Padding("Padding", 8);
            /// <summary>
            /// The array is allocated here with eight null slots. The constructor fills the slots,
            /// because these entries are created in a loop rather than by individual field
            /// initializers.
            /// </summary>
            public Unicode_Raw[] Unicode = new Unicode_Raw[8];
			public Padding Padding_3 = new Padding("Padding", 8);
			/// <summary>
			/// Both LongIntegers get the display name "Crazy Offset", so only the field names
			/// crazy_offset1 and crazy_offset2 tell them apart. The third entry, unknown_int,
			/// carries the display name "unk".
			/// </summary>
			public LongInteger crazy_offset1 = new LongInteger("Crazy Offset");
			public LongInteger crazy_offset2 = new LongInteger("Crazy Offset");
			public LongInteger unknown_int = new LongInteger("unk");
			/// <summary>
			/// C# runs every field initializer above before this body, so each field passed to Add
			/// is already a constructed object. The one exception is the Unicode slots, which the
			/// loop near the end creates just before adding them.
			/// </summary>
			public matg()
            {
                // The sequence of Add calls sets the entry order of the root layout. Moving a call
                // moves that entry relative to its neighbours even if the field declaration stays
                // where it is.
                this.Add(Padding);
                this.Add(Unknown_Effects);
                this.Add(Damage_Effects);
                this.Add(Sound);
                this.Add(Ai_Information);
                this.Add(Materials_Collisions);
                this.Add(Padding_0);
                this.Add(Unknown95);
                this.Add(Camera);
				this.Add(Player_Control);
				this.Add(Difficulty);
                this.Add(Grenades);
                this.Add(Rasterizer_Data);
                this.Add(Interface_Tag_Refernces);
                this.Add(Padding_1);
                this.Add(Multiplayer_Information__depricated_);
                this.Add(Player_Information);
                this.Add(Fp_Interface);
                this.Add(Falling_Damage);
                this.Add(Materials);
                this.Add(Something_Materials441);
                this.Add(Unknown486);
                this.Add(Unknown491);
                // The two halves of the Multiplayer_Globals reference are added back to back, with
                // the HaloTagType first and the TagIdent second, matching how every other pair in
                // this file is added.
                this.Add(Multiplayer_Globals);
                this.Add(Multiplayer_Globals_0);
                this.Add(Scenarios);
                this.Add(Scenario_Descriptions);
                this.Add(Lighting_Globals);
                this.Add(Lighting_Globals_0);
                // Padding_2 precedes the eight Unicode entries, and Padding_3 follows them, so the
                // run of Unicode_Raw entries sits between two Padding entries of 8.
                this.Add(Padding_2);
                // Each pass creates one Unicode_Raw named "Unicode", stores it in the array and
                // adds it at once, so slot i is also the i-th Unicode entry in the layout. The
                // bound 8 is a literal separate from the array size. A larger bound would throw
                // IndexOutOfRangeException at i = 8, and a smaller one would leave trailing slots
                // null and unadded.
                for (int i = 0; i < 8; i++) { Unicode[i] = new Unicode_Raw("Unicode"); this.Add(Unicode[i]); }
				this.Add(Padding_3);
				// The three LongIntegers are the last entries of the root layout, after the
				// Unicode run and Padding_3.
				this.Add(crazy_offset1);
				this.Add(crazy_offset2);
				this.Add(unknown_int);
			}
            /// <summary>
            /// Element layout for Unknown_Effects: one reference pair named "Effect" and nothing
            /// else.
            /// </summary>
            public class Unknown_Effects_Layout : TagBlockLayout
            {
                /// <summary>
                /// As in every class in this file, the static Layout field holds the instance that
                /// the owning TagBlock field receives. matg.Unknown_Effects, for example, is built
                /// with Unknown_Effects_Layout.Layout.
                /// </summary>
                public static readonly Unknown_Effects_Layout Layout = new Unknown_Effects_Layout();
                public HaloTagType Effect = new HaloTagType("Effect");
                public TagIdent Effect_0 = new TagIdent("Effect");
                public Unknown_Effects_Layout()
                {
                    this.Add(Effect);
                    this.Add(Effect_0);
                }
            }
            /// <summary>
            /// Element layout for Damage_Effects: a reference pair, then four Lower/Upper float
            /// pairs, then a Padding of 32.
            /// </summary>
            public class Damage_Effects_Layout : TagBlockLayout
            {
                public static readonly Damage_Effects_Layout Layout = new Damage_Effects_Layout();
                public HaloTagType Reference = new HaloTagType("Reference");
                public TagIdent Reference_0 = new TagIdent("Reference");
                /// <summary>
                /// The four Lower/Upper pairs reuse the same two display names, "Unknown Lower" and
                /// "Unknown Upper". The suffixes _0, _1 and _2 on the field names are the only
                /// thing that separates the second, third and fourth pairs from the first.
                /// </summary>
                public RealFloat Unknown_Lower = new RealFloat("Unknown Lower");
                public RealFloat Unknown_Upper = new RealFloat("Unknown Upper");
                public RealFloat Unknown_Lower_0 = new RealFloat("Unknown Lower");
                public RealFloat Unknown_Upper_0 = new RealFloat("Unknown Upper");
                public RealFloat Unknown_Lower_1 = new RealFloat("Unknown Lower");
                public RealFloat Unknown_Upper_1 = new RealFloat("Unknown Upper");
                public RealFloat Unknown_Lower_2 = new RealFloat("Unknown Lower");
                public RealFloat Unknown_Upper_2 = new RealFloat("Unknown Upper");
                public Padding Padding = new Padding("Padding", 32);
                public Damage_Effects_Layout()
                {
                    this.Add(Reference);
                    this.Add(Reference_0);
                    this.Add(Unknown_Lower);
                    this.Add(Unknown_Upper);
                    this.Add(Unknown_Lower_0);
                    this.Add(Unknown_Upper_0);
                    this.Add(Unknown_Lower_1);
                    this.Add(Unknown_Upper_1);
                    this.Add(Unknown_Lower_2);
                    this.Add(Unknown_Upper_2);
                    this.Add(Padding);
                }
            }
            /// <summary>
            /// Element layout for Sound: four reference pairs, named Classes, Effects, Mix and
            /// Dialog Constants, followed by a lone TagIdent.
            /// </summary>
            public class Sound_Layout : TagBlockLayout
            {
                public static readonly Sound_Layout Layout = new Sound_Layout();
                public HaloTagType Classes = new HaloTagType("Classes");
                public TagIdent Classes_0 = new TagIdent("Classes");
                public HaloTagType Effects = new HaloTagType("Effects");
                public TagIdent Effects_0 = new TagIdent("Effects");
                public HaloTagType Mix = new HaloTagType("Mix");
                public TagIdent Mix_0 = new TagIdent("Mix");
                public HaloTagType Dialog_Constants = new HaloTagType("Dialog Constants");
                public TagIdent Dialog_Constants_0 = new TagIdent("Dialog Constants");
                /// <summary>
                /// Resource_Hack is the only TagIdent in this file without a HaloTagType added just
                /// before it. Editing code that assumes every TagIdent follows a HaloTagType must
                /// allow for this entry.
                /// </summary>
                public TagIdent Resource_Hack = new TagIdent("Resource Hack");
                public Sound_Layout()
                {
                    this.Add(Classes);
                    this.Add(Classes_0);
                    this.Add(Effects);
                    this.Add(Effects_0);
                    this.Add(Mix);
                    this.Add(Mix_0);
                    this.Add(Dialog_Constants);
                    this.Add(Dialog_Constants_0);
                    this.Add(Resource_Hack);
                }
            }
            /// <summary>
            /// Element layout for Ai_Information. It is mostly unnamed floats split by Padding
            /// runs, with one reference pair and one nested TagBlock in the middle.
            /// </summary>
            public class Ai_Information_Layout : TagBlockLayout
            {
                public static readonly Ai_Information_Layout Layout = new Ai_Information_Layout();
                /// <summary>
                /// The first four floats each have a Padding of 4 after them. Four more floats
                /// follow with no padding between them, and then a Padding of 48.
                /// </summary>
                public RealFloat Unknown = new RealFloat("Unknown");
                public Padding Padding = new Padding("Padding", 4);
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public Padding Padding_0 = new Padding("Padding", 4);
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public Padding Padding_1 = new Padding("Padding", 4);
                public RealFloat Unknown_2 = new RealFloat("Unknown");
                public Padding Padding_2 = new Padding("Padding", 4);
                public RealFloat Unknown_3 = new RealFloat("Unknown");
                public RealFloat Unknown_4 = new RealFloat("Unknown");
                public RealFloat Unknown_5 = new RealFloat("Unknown");
                public RealFloat Unknown_6 = new RealFloat("Unknown");
                public Padding Padding_3 = new Padding("Padding", 48);
                /// <summary>
                /// The AI Dialog reference pair sits between the Padding of 48 and a Padding of 24.
                /// It is the only reference in this layout.
                /// </summary>
                public HaloTagType AI_Dialog = new HaloTagType("AI Dialog");
                public TagIdent AI_Dialog_0 = new TagIdent("AI Dialog");
                public Padding Padding_4 = new Padding("Padding", 24);
                /// <summary>
                /// Unknown_7 through Unknown_24 form a run of eighteen floats with no padding
                /// between them. Padding_5 of 24 ends the run.
                /// </summary>
                public RealFloat Unknown_7 = new RealFloat("Unknown");
                public RealFloat Unknown_8 = new RealFloat("Unknown");
                public RealFloat Unknown_9 = new RealFloat("Unknown");
                public RealFloat Unknown_10 = new RealFloat("Unknown");
                public RealFloat Unknown_11 = new RealFloat("Unknown");
                public RealFloat Unknown_12 = new RealFloat("Unknown");
                public RealFloat Unknown_13 = new RealFloat("Unknown");
                public RealFloat Unknown_14 = new RealFloat("Unknown");
                public RealFloat Unknown_15 = new RealFloat("Unknown");
                public RealFloat Unknown_16 = new RealFloat("Unknown");
                public RealFloat Unknown_17 = new RealFloat("Unknown");
                public RealFloat Unknown_18 = new RealFloat("Unknown");
                public RealFloat Unknown_19 = new RealFloat("Unknown");
                public RealFloat Unknown_20 = new RealFloat("Unknown");
                public RealFloat Unknown_21 = new RealFloat("Unknown");
                public RealFloat Unknown_22 = new RealFloat("Unknown");
                public RealFloat Unknown_23 = new RealFloat("Unknown");
                public RealFloat Unknown_24 = new RealFloat("Unknown");
                public Padding Padding_5 = new Padding("Padding", 24);
                public RealFloat Unknown_25 = new RealFloat("Unknown");
                public RealFloat Unknown_26 = new RealFloat("Unknown");
                public RealFloat Unknown_27 = new RealFloat("Unknown");
                public RealFloat Unknown_28 = new RealFloat("Unknown");
                public Padding Padding_6 = new Padding("Padding", 48);
                /// <summary>
                /// Nested block whose element layout, Colors_Question_Mark__Layout, holds three
                /// floats named R, G and B. It sits between Padding_6 and Padding_7, both of 48, so
                /// the block entry falls in the middle of a padded stretch.
                /// </summary>
                public TagBlock Colors_Question_Mark_ = new TagBlock("Colors?", Colors_Question_Mark__Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
                public Padding Padding_7 = new Padding("Padding", 48);
                /// <summary>
                /// Four trailing floats close the Ai_Information element. They come after the
                /// colors block and its following Padding.
                /// </summary>
                public RealFloat Unknown_29 = new RealFloat("Unknown");
                public RealFloat Unknown_30 = new RealFloat("Unknown");
                public RealFloat Unknown_31 = new RealFloat("Unknown");
                public RealFloat Unknown_32 = new RealFloat("Unknown");
                public Ai_Information_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Padding);
                    this.Add(Unknown_0);
                    this.Add(Padding_0);
                    this.Add(Unknown_1);
                    this.Add(Padding_1);
                    this.Add(Unknown_2);
                    this.Add(Padding_2);
                    this.Add(Unknown_3);
                    this.Add(Unknown_4);
                    this.Add(Unknown_5);
                    this.Add(Unknown_6);
                    this.Add(Padding_3);
                    this.Add(AI_Dialog);
                    this.Add(AI_Dialog_0);
                    this.Add(Padding_4);
                    this.Add(Unknown_7);
                    this.Add(Unknown_8);
                    this.Add(Unknown_9);
                    this.Add(Unknown_10);
                    this.Add(Unknown_11);
                    this.Add(Unknown_12);
                    this.Add(Unknown_13);
                    this.Add(Unknown_14);
                    this.Add(Unknown_15);
                    this.Add(Unknown_16);
                    this.Add(Unknown_17);
                    this.Add(Unknown_18);
                    this.Add(Unknown_19);
                    this.Add(Unknown_20);
                    this.Add(Unknown_21);
                    this.Add(Unknown_22);
                    this.Add(Unknown_23);
                    this.Add(Unknown_24);
                    this.Add(Padding_5);
                    this.Add(Unknown_25);
                    this.Add(Unknown_26);
                    this.Add(Unknown_27);
                    this.Add(Unknown_28);
                    this.Add(Padding_6);
                    this.Add(Colors_Question_Mark_);
                    this.Add(Padding_7);
                    this.Add(Unknown_29);
                    this.Add(Unknown_30);
                    this.Add(Unknown_31);
                    this.Add(Unknown_32);
                }
                /// <summary>
                /// Element layout of the colors block. R, G and B are three separate RealFloat
                /// entries, added in that order, not one combined color type.
                /// </summary>
                public class Colors_Question_Mark__Layout : TagBlockLayout
                {
                    public static readonly Colors_Question_Mark__Layout Layout = new Colors_Question_Mark__Layout();
                    public RealFloat R = new RealFloat("R");
                    public RealFloat G = new RealFloat("G");
                    public RealFloat B = new RealFloat("B");
                    public Colors_Question_Mark__Layout()
                    {
                        this.Add(R);
                        this.Add(G);
                        this.Add(B);
                    }
                }
            }
            /// <summary>
            /// Outer layer of a three-level branch. Each Materials_Collisions element holds a
            /// single Materials block. Each element of that block holds a name and a Vs_Materials
            /// block, and each Vs_Materials element holds a name and a float.
            /// </summary>
            public class Materials_Collisions_Layout : TagBlockLayout
            {
                public static readonly Materials_Collisions_Layout Layout = new Materials_Collisions_Layout();
                /// <summary>
                /// Inside Materials_Collisions_Layout the simple name Materials_Layout binds to the
                /// nested class declared just below, not to matg.Materials_Layout. C# looks in the
                /// innermost enclosing type first.
                /// </summary>
                public TagBlock Materials = new TagBlock("Materials", Materials_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
                public Materials_Collisions_Layout()
                {
                    this.Add(Materials);
                }
                /// <summary>
                /// Element layout of the inner Materials block. Its Name is a StringID, whereas
                /// matg.Materials_Layout identifies a material with two StringIDs and carries
                /// friction floats as well.
                /// </summary>
                public class Materials_Layout : TagBlockLayout
                {
                    public static readonly Materials_Layout Layout = new Materials_Layout();
                    public StringID Name = new StringID("Name");
                    /// <summary>
                    /// Second nested level: each inner Materials element carries its own
                    /// Vs_Materials block after its Name.
                    /// </summary>
                    public TagBlock Vs_Materials = new TagBlock("Vs Materials", Vs_Materials_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
                    public Materials_Layout()
                    {
                        this.Add(Name);
                        this.Add(Vs_Materials);
                    }
                    /// <summary>
                    /// Leaf layout of the branch: a StringID name paired with one float value per
                    /// element.
                    /// </summary>
                    public class Vs_Materials_Layout : TagBlockLayout
                    {
                        public static readonly Vs_Materials_Layout Layout = new Vs_Materials_Layout();
                        public StringID Name = new StringID("Name");
                        public RealFloat Value = new RealFloat("Value");
                        public Vs_Materials_Layout()
                        {
                            this.Add(Name);
                            this.Add(Value);
                        }
                    }
                }
            }
            /// <summary>
            /// Element layout for Unknown95: a single reference pair whose both halves have the
            /// display name "Unknown".
            /// </summary>
            public class Unknown95_Layout : TagBlockLayout
            {
                public static readonly Unknown95_Layout Layout = new Unknown95_Layout();
                public HaloTagType Unknown = new HaloTagType("Unknown");
                public TagIdent Unknown_0 = new TagIdent("Unknown");
                public Unknown95_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                }
            }
            /// <summary>
            /// Element layout for Camera: one reference pair, Default Unit Camera Track, followed
            /// by three unnamed floats.
            /// </summary>
            public class Camera_Layout : TagBlockLayout
            {
                public static readonly Camera_Layout Layout = new Camera_Layout();
                public HaloTagType Default_Unit_Camera_Track = new HaloTagType("Default Unit Camera Track");
                public TagIdent Default_Unit_Camera_Track_0 = new TagIdent("Default Unit Camera Track");
                public RealFloat Unknown = new RealFloat("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public Camera_Layout()
                {
                    this.Add(Default_Unit_Camera_Track);
                    this.Add(Default_Unit_Camera_Track_0);
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                }
            }
			/// <summary>
			/// Element layout for Player_Control. It holds three Magnetism floats, seven unnamed
			/// floats and a set of Look floats, split by paddings of 16, 8 and 12. After them come
			/// two short tick counts, a float, the nested Look_Function block and a final float.
			/// </summary>
			public class Player_Control_Layout : TagBlockLayout
			{
				public static readonly Player_Control_Layout Layout = new Player_Control_Layout();
				public RealFloat Magnetism_Friction = new RealFloat("Magnetism Friction");
				public RealFloat Magnetism_Adhesion = new RealFloat("Magnetism Adhesion");
				public RealFloat Magnetism_Inconsequential_Target_Scale = new RealFloat("Magnetism Inconsequential Target Scale");
				public Padding Padding = new Padding("Padding", 16);
				public RealFloat Unknown = new RealFloat("Unknown");
				public RealFloat Unknown_0 = new RealFloat("Unknown");
				public RealFloat Unknown_1 = new RealFloat("Unknown");
				public RealFloat Unknown_2 = new RealFloat("Unknown");
				public RealFloat Unknown_3 = new RealFloat("Unknown");
				public RealFloat Unknown_4 = new RealFloat("Unknown");
				public RealFloat Unknown_5 = new RealFloat("Unknown");
				public Padding Padding_0 = new Padding("Padding", 8);
				public RealFloat Look_Default_Pitch_Rate = new RealFloat("Look Default Pitch Rate");
				public RealFloat Look_Default_Yaw_Rate = new RealFloat("Look Default Yaw Rate");
				public RealFloat Look_Peg_Threshold = new RealFloat("Look Peg Threshold");
				/// <summary>
				/// Two Lower/Upper pairs reuse the display names "Look Unknown Lower" and "Look
				/// Unknown Upper". Only the _0 suffix on the field names tells the second pair
				/// apart.
				/// </summary>
				public RealFloat Look_Unknown_Lower = new RealFloat("Look Unknown Lower");
				public RealFloat Look_Unknown_Upper = new RealFloat("Look Unknown Upper");
				public RealFloat Look_Unknown_Lower_0 = new RealFloat("Look Unknown Lower");
				public RealFloat Look_Unknown_Upper_0 = new RealFloat("Look Unknown Upper");
				public RealFloat Look_Auto_leveling_Scale = new RealFloat("Look Auto-leveling Scale");
				public Padding Padding_1 = new Padding("Padding", 12);
				/// <summary>
				/// These are the only ShortInteger entries in this layout, and they are adjacent.
				/// Every other value entry here is a RealFloat.
				/// </summary>
				public ShortInteger Min_Weapon_Swap_Ticks = new ShortInteger("Min Weapon Swap Ticks");
				public ShortInteger Min_Autoleveling_Ticks = new ShortInteger("Min Autoleveling Ticks");
				public RealFloat Unknown_6 = new RealFloat("Unknown");
				/// <summary>
				/// The Look_Function block is placed between two unnamed floats, Unknown_6 and
				/// Unknown_7, rather than at the end. Keep its Add call between theirs when
				/// editing.
				/// </summary>
				public TagBlock Look_Function = new TagBlock("Look Function", Look_Function_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
				public RealFloat Unknown_7 = new RealFloat("Unknown");
				public Player_Control_Layout()
				{
					this.Add(Magnetism_Friction);
					this.Add(Magnetism_Adhesion);
					this.Add(Magnetism_Inconsequential_Target_Scale);
					this.Add(Padding);
					this.Add(Unknown);
					this.Add(Unknown_0);
					this.Add(Unknown_1);
					this.Add(Unknown_2);
					this.Add(Unknown_3);
					this.Add(Unknown_4);
					this.Add(Unknown_5);
					this.Add(Padding_0);
					this.Add(Look_Default_Pitch_Rate);
					this.Add(Look_Default_Yaw_Rate);
					this.Add(Look_Peg_Threshold);
					this.Add(Look_Unknown_Lower);
					this.Add(Look_Unknown_Upper);
					this.Add(Look_Unknown_Lower_0);
					this.Add(Look_Unknown_Upper_0);
					this.Add(Look_Auto_leveling_Scale);
					this.Add(Padding_1);
					this.Add(Min_Weapon_Swap_Ticks);
					this.Add(Min_Autoleveling_Ticks);
					this.Add(Unknown_6);
					this.Add(Look_Function);
					this.Add(Unknown_7);
				}

				/// <summary>
				/// Element layout of Look_Function: one float named Scale per element.
				/// </summary>
				public class Look_Function_Layout : TagBlockLayout
				{
					public static readonly Look_Function_Layout Layout = new Look_Function_Layout();
					public RealFloat Scale = new RealFloat("Scale");

					public Look_Function_Layout()
					{
						this.Add(Scale);
					}
				}
			}
			/// <summary>
			/// Element layout for Difficulty. It has ninety-four unnamed floats, Unknown and
			/// Unknown_0 through Unknown_92, broken by eleven Padding entries. Those paddings are
			/// 4, 8, 16, 16, 4, 20, 52, 8, 4, 4 and 132, which sum to 268.
			/// </summary>
			public class Difficulty_Layout : TagBlockLayout
			{
				public static readonly Difficulty_Layout Layout = new Difficulty_Layout();
				public RealFloat Unknown = new RealFloat("Unknown");
				public RealFloat Unknown_0 = new RealFloat("Unknown");
				public RealFloat Unknown_1 = new RealFloat("Unknown");
				public RealFloat Unknown_2 = new RealFloat("Unknown");
				public RealFloat Unknown_3 = new RealFloat("Unknown");
				public RealFloat Unknown_4 = new RealFloat("Unknown");
				public RealFloat Unknown_5 = new RealFloat("Unknown");
				public RealFloat Unknown_6 = new RealFloat("Unknown");
				public RealFloat Unknown_7 = new RealFloat("Unknown");
				public RealFloat Unknown_8 = new RealFloat("Unknown");
				public RealFloat Unknown_9 = new RealFloat("Unknown");
				public RealFloat Unknown_10 = new RealFloat("Unknown");
				public RealFloat Unknown_11 = new RealFloat("Unknown");
				public RealFloat Unknown_12 = new RealFloat("Unknown");
				public RealFloat Unknown_13 = new RealFloat("Unknown");
				public RealFloat Unknown_14 = new RealFloat("Unknown");
				/// <summary>
				/// The first Padding, of 4, comes after sixteen floats, Unknown through Unknown_14.
				/// Fifteen floats, Unknown_15 through Unknown_29, follow it before Padding_0.
				/// </summary>
				public Padding Padding = new Padding("Padding", 4);
				public RealFloat Unknown_15 = new RealFloat("Unknown");
				public RealFloat Unknown_16 = new RealFloat("Unknown");
				public RealFloat Unknown_17 = new RealFloat("Unknown");
				public RealFloat Unknown_18 = new RealFloat("Unknown");
				public RealFloat Unknown_19 = new RealFloat("Unknown");
				public RealFloat Unknown_20 = new RealFloat("Unknown");
				public RealFloat Unknown_21 = new RealFloat("Unknown");
				public RealFloat Unknown_22 = new RealFloat("Unknown");
				public RealFloat Unknown_23 = new RealFloat("Unknown");
				public RealFloat Unknown_24 = new RealFloat("Unknown");
				public RealFloat Unknown_25 = new RealFloat("Unknown");
				public RealFloat Unknown_26 = new RealFloat("Unknown");
				public RealFloat Unknown_27 = new RealFloat("Unknown");
				public RealFloat Unknown_28 = new RealFloat("Unknown");
				public RealFloat Unknown_29 = new RealFloat("Unknown");
				/// <summary>
				/// Padding_0 and Padding_1 bracket only two floats, Unknown_30 and Unknown_31.
				/// Twenty floats, Unknown_32 through Unknown_51, then run until Padding_2.
				/// </summary>
				public Padding Padding_0 = new Padding("Padding", 8);
				public RealFloat Unknown_30 = new RealFloat("Unknown");
				public RealFloat Unknown_31 = new RealFloat("Unknown");
				public Padding Padding_1 = new Padding("Padding", 16);
				public RealFloat Unknown_32 = new RealFloat("Unknown");
				public RealFloat Unknown_33 = new RealFloat("Unknown");
				public RealFloat Unknown_34 = new RealFloat("Unknown");
				public RealFloat Unknown_35 = new RealFloat("Unknown");
				public RealFloat Unknown_36 = new RealFloat("Unknown");
				public RealFloat Unknown_37 = new RealFloat("Unknown");
				public RealFloat Unknown_38 = new RealFloat("Unknown");
				public RealFloat Unknown_39 = new RealFloat("Unknown");
				public RealFloat Unknown_40 = new RealFloat("Unknown");
				public RealFloat Unknown_41 = new RealFloat("Unknown");
				public RealFloat Unknown_42 = new RealFloat("Unknown");
				public RealFloat Unknown_43 = new RealFloat("Unknown");
				public RealFloat Unknown_44 = new RealFloat("Unknown");
				public RealFloat Unknown_45 = new RealFloat("Unknown");
				public RealFloat Unknown_46 = new RealFloat("Unknown");
				public RealFloat Unknown_47 = new RealFloat("Unknown");
				public RealFloat Unknown_48 = new RealFloat("Unknown");
				public RealFloat Unknown_49 = new RealFloat("Unknown");
				public RealFloat Unknown_50 = new RealFloat("Unknown");
				public RealFloat Unknown_51 = new RealFloat("Unknown");
				public Padding Padding_2 = new Padding("Padding", 16);
				public RealFloat Unknown_52 = new RealFloat("Unknown");
				public RealFloat Unknown_53 = new RealFloat("Unknown");
				public RealFloat Unknown_54 = new RealFloat("Unknown");
				public RealFloat Unknown_55 = new RealFloat("Unknown");
				/// <summary>
				/// Padding_3 of 4 separates a group of four floats from a run of nineteen,
				/// Unknown_56 through Unknown_74.
				/// </summary>
				public Padding Padding_3 = new Padding("Padding", 4);
				public RealFloat Unknown_56 = new RealFloat("Unknown");
				public RealFloat Unknown_57 = new RealFloat("Unknown");
				public RealFloat Unknown_58 = new RealFloat("Unknown");
				public RealFloat Unknown_59 = new RealFloat("Unknown");
				public RealFloat Unknown_60 = new RealFloat("Unknown");
				public RealFloat Unknown_61 = new RealFloat("Unknown");
				public RealFloat Unknown_62 = new RealFloat("Unknown");
				public RealFloat Unknown_63 = new RealFloat("Unknown");
				public RealFloat Unknown_64 = new RealFloat("Unknown");
				public RealFloat Unknown_65 = new RealFloat("Unknown");
				public RealFloat Unknown_66 = new RealFloat("Unknown");
				public RealFloat Unknown_67 = new RealFloat("Unknown");
				public RealFloat Unknown_68 = new RealFloat("Unknown");
				public RealFloat Unknown_69 = new RealFloat("Unknown");
				public RealFloat Unknown_70 = new RealFloat("Unknown");
				public RealFloat Unknown_71 = new RealFloat("Unknown");
				public RealFloat Unknown_72 = new RealFloat("Unknown");
				public RealFloat Unknown_73 = new RealFloat("Unknown");
				public RealFloat Unknown_74 = new RealFloat("Unknown");
				public Padding Padding_4 = new Padding("Padding", 20);
				public RealFloat Unknown_75 = new RealFloat("Unknown");
				public RealFloat Unknown_76 = new RealFloat("Unknown");
				public RealFloat Unknown_77 = new RealFloat("Unknown");
				public RealFloat Unknown_78 = new RealFloat("Unknown");
				public RealFloat Unknown_79 = new RealFloat("Unknown");
				public RealFloat Unknown_80 = new RealFloat("Unknown");
				public RealFloat Unknown_81 = new RealFloat("Unknown");
				/// <summary>
				/// Padding_5, at 52, is the second largest padding in this layout. Only the closing
				/// Padding_9 of 132 is larger.
				/// </summary>
				public Padding Padding_5 = new Padding("Padding", 52);
				public RealFloat Unknown_82 = new RealFloat("Unknown");
				public RealFloat Unknown_83 = new RealFloat("Unknown");
				public RealFloat Unknown_84 = new RealFloat("Unknown");
				public Padding Padding_6 = new Padding("Padding", 8);
				public RealFloat Unknown_85 = new RealFloat("Unknown");
				public RealFloat Unknown_86 = new RealFloat("Unknown");
				public Padding Padding_7 = new Padding("Padding", 4);
				public RealFloat Unknown_87 = new RealFloat("Unknown");
				public RealFloat Unknown_88 = new RealFloat("Unknown");
				public RealFloat Unknown_89 = new RealFloat("Unknown");
				public Padding Padding_8 = new Padding("Padding", 4);
				public RealFloat Unknown_90 = new RealFloat("Unknown");
				public RealFloat Unknown_91 = new RealFloat("Unknown");
				public RealFloat Unknown_92 = new RealFloat("Unknown");
				/// <summary>
				/// Padding_9 is the last entry of a Difficulty element. The final float group,
				/// Unknown_90 through Unknown_92, comes before it.
				/// </summary>
				public Padding Padding_9 = new Padding("Padding", 132);
				/// <summary>
				/// Adds the floats and paddings in declaration order. Each Padding must keep its
				/// place between the same two floats for the runs described above to hold.
				/// </summary>
				public Difficulty_Layout()
				{
					this.Add(Unknown);
					this.Add(Unknown_0);
					this.Add(Unknown_1);
					this.Add(Unknown_2);
					this.Add(Unknown_3);
					this.Add(Unknown_4);
					this.Add(Unknown_5);
					this.Add(Unknown_6);
					this.Add(Unknown_7);
					this.Add(Unknown_8);
					this.Add(Unknown_9);
					this.Add(Unknown_10);
					this.Add(Unknown_11);
					this.Add(Unknown_12);
					this.Add(Unknown_13);
					this.Add(Unknown_14);
					this.Add(Padding);
					this.Add(Unknown_15);
					this.Add(Unknown_16);
					this.Add(Unknown_17);
					this.Add(Unknown_18);
					this.Add(Unknown_19);
					this.Add(Unknown_20);
					this.Add(Unknown_21);
					this.Add(Unknown_22);
					this.Add(Unknown_23);
					this.Add(Unknown_24);
					this.Add(Unknown_25);
					this.Add(Unknown_26);
					this.Add(Unknown_27);
					this.Add(Unknown_28);
					this.Add(Unknown_29);
					this.Add(Padding_0);
					this.Add(Unknown_30);
					this.Add(Unknown_31);
					this.Add(Padding_1);
					this.Add(Unknown_32);
					this.Add(Unknown_33);
					this.Add(Unknown_34);
					this.Add(Unknown_35);
					this.Add(Unknown_36);
					this.Add(Unknown_37);
					this.Add(Unknown_38);
					this.Add(Unknown_39);
					this.Add(Unknown_40);
					this.Add(Unknown_41);
					this.Add(Unknown_42);
					this.Add(Unknown_43);
					this.Add(Unknown_44);
					this.Add(Unknown_45);
					this.Add(Unknown_46);
					this.Add(Unknown_47);
					this.Add(Unknown_48);
					this.Add(Unknown_49);
					this.Add(Unknown_50);
					this.Add(Unknown_51);
					this.Add(Padding_2);
					this.Add(Unknown_52);
					this.Add(Unknown_53);
					this.Add(Unknown_54);
					this.Add(Unknown_55);
					this.Add(Padding_3);
					this.Add(Unknown_56);
					this.Add(Unknown_57);
					this.Add(Unknown_58);
					this.Add(Unknown_59);
					this.Add(Unknown_60);
					this.Add(Unknown_61);
					this.Add(Unknown_62);
					this.Add(Unknown_63);
					this.Add(Unknown_64);
					this.Add(Unknown_65);
					this.Add(Unknown_66);
					this.Add(Unknown_67);
					this.Add(Unknown_68);
					this.Add(Unknown_69);
					this.Add(Unknown_70);
					this.Add(Unknown_71);
					this.Add(Unknown_72);
					this.Add(Unknown_73);
					this.Add(Unknown_74);
					this.Add(Padding_4);
					this.Add(Unknown_75);
					this.Add(Unknown_76);
					this.Add(Unknown_77);
					this.Add(Unknown_78);
					this.Add(Unknown_79);
					this.Add(Unknown_80);
					this.Add(Unknown_81);
					this.Add(Padding_5);
					this.Add(Unknown_82);
					this.Add(Unknown_83);
					this.Add(Unknown_84);
					this.Add(Padding_6);
					this.Add(Unknown_85);
					this.Add(Unknown_86);
					this.Add(Padding_7);
					this.Add(Unknown_87);
					this.Add(Unknown_88);
					this.Add(Unknown_89);
					this.Add(Padding_8);
					this.Add(Unknown_90);
					this.Add(Unknown_91);
					this.Add(Unknown_92);
					this.Add(Padding_9);
				}
			}
			/// <summary>
			/// Element layout for Grenades: a short count, a Padding of 2, the Throwing Effect
			/// reference, a Padding of 16, then the Equipment and Projectile references.
			/// </summary>
			public class Grenades_Layout : TagBlockLayout
			{
				public static readonly Grenades_Layout Layout = new Grenades_Layout();
				public ShortInteger Max_Count = new ShortInteger("Max Count");
				/// <summary>
				/// The Padding of 2 directly follows Max_Count, the only ShortInteger here. The
				/// Throwing Effect pair starts right after it.
				/// </summary>
				public Padding Padding = new Padding("Padding", 2);
				public HaloTagType Throwing_Effect = new HaloTagType("Throwing Effect");
				public TagIdent Throwing_Effect_0 = new TagIdent("Throwing Effect");
				public Padding Padding_0 = new Padding("Padding", 16);
				public HaloTagType Equipment = new HaloTagType("Equipment");
				public TagIdent Equipment_0 = new TagIdent("Equipment");
				public HaloTagType Projectile = new HaloTagType("Projectile");
				public TagIdent Projectile_0 = new TagIdent("Projectile");
				public Grenades_Layout()
				{
					this.Add(Max_Count);
					this.Add(Padding);
					this.Add(Throwing_Effect);
					this.Add(Throwing_Effect_0);
					this.Add(Padding_0);
					this.Add(Equipment);
					this.Add(Equipment_0);
					this.Add(Projectile);
					this.Add(Projectile_0);
				}
			}
			/// <summary>
			/// Element layout for Rasterizer_Data. Reference pairs make up most of it, with a
			/// Vertex_Shaders block after the first nine pairs. Further pairs follow, then a Flags
			/// value, ten active camo floats and a final reference pair.
			/// </summary>
			public class Rasterizer_Data_Layout : TagBlockLayout
			{
				public static readonly Rasterizer_Data_Layout Layout = new Rasterizer_Data_Layout();
				public HaloTagType Distance_Attenuation = new HaloTagType("Distance Attenuation");
				public TagIdent Distance_Attenuation_0 = new TagIdent("Distance Attenuation");
				public HaloTagType Vector_Normalization = new HaloTagType("Vector Normalization");
				public TagIdent Vector_Normalization_0 = new TagIdent("Vector Normalization");
				public HaloTagType Gradients = new HaloTagType("Gradients");
				public TagIdent Gradients_0 = new TagIdent("Gradients");
				public HaloTagType Loading_Screen_Background = new HaloTagType("Loading Screen Background");
				public TagIdent Loading_Screen_Background_0 = new TagIdent("Loading Screen Background");
				public HaloTagType Loading_Screen_Sweep = new HaloTagType("Loading Screen Sweep");
				public TagIdent Loading_Screen_Sweep_0 = new TagIdent("Loading Screen Sweep");
				public HaloTagType Loading_Screen_Spinner = new HaloTagType("Loading Screen Spinner");
				public TagIdent Loading_Screen_Spinner_0 = new TagIdent("Loading Screen Spinner");
				public HaloTagType Glow = new HaloTagType("Glow");
				public TagIdent Glow_0 = new TagIdent("Glow");
				public HaloTagType Loading_Screen_Logos = new HaloTagType("Loading Screen Logos");
				public TagIdent Loading_Screen_Logos_0 = new TagIdent("Loading Screen Logos");
				public HaloTagType Loading_Screen_Tickers = new HaloTagType("Loading Screen Tickers");
				public TagIdent Loading_Screen_Tickers_0 = new TagIdent("Loading Screen Tickers");
				/// <summary>
				/// Padding of 16 separating the nine leading reference pairs from the
				/// Vertex_Shaders block.
				/// </summary>
				public Padding Padding = new Padding("Padding", 16);
				/// <summary>
				/// Nested block whose elements each hold a single Vertex Shader reference pair. It
				/// sits in the middle of the reference run, not at the end of the layout.
				/// </summary>
				public TagBlock Vertex_Shaders= new TagBlock("Vertex Shaders", Vertex_Shaders_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
				public HaloTagType Default_2D = new HaloTagType("Default 2D");
				public TagIdent Default_2D_0 = new TagIdent("Default 2D");
				public HaloTagType Default_3D = new HaloTagType("Default 3D");
				public TagIdent Default_3D_0 = new TagIdent("Default 3D");
				public HaloTagType Default_Cube_Map = new HaloTagType("Default Cube Map");
				public TagIdent Default_Cube_Map_0 = new TagIdent("Default Cube Map");
				public HaloTagType Test_0 = new HaloTagType("Test 0");
				public TagIdent Test_0_0 = new TagIdent("Test 0");
				public HaloTagType Test_1 = new HaloTagType("Test 1");
				public TagIdent Test_1_0 = new TagIdent("Test 1");
				public HaloTagType Test_2 = new HaloTagType("Test 2");
				public TagIdent Test_2_0 = new TagIdent("Test 2");
				public HaloTagType Test_3 = new HaloTagType("Test 3");
				public TagIdent Test_3_0 = new TagIdent("Test 3");
				public HaloTagType Video_Effect_Scanline_Map = new HaloTagType("Video Effect Scanline Map");
				public TagIdent Video_Effect_Scanline_Map_0 = new TagIdent("Video Effect Scanline Map");
				public HaloTagType Video_Effect_Noise_Map = new HaloTagType("Video Effect Noise Map");
				public TagIdent Video_Effect_Noise_Map_0 = new TagIdent("Video Effect Noise Map");
				/// <summary>
				/// Padding of 36 separating the Video Effect Noise Map pair from the Render Layer
				/// pair.
				/// </summary>
				public Padding Padding_0 = new Padding("Padding", 36);
				public HaloTagType Render_Layer = new HaloTagType("Render Layer");
				public TagIdent Render_Layer_0 = new TagIdent("Render Layer");
				/// <summary>
				/// Flags is a plain LongInteger. The layout declares no names for its individual
				/// bits.
				/// </summary>
				public LongInteger Flags = new LongInteger("Flags");
				public RealFloat Active_Camo_Refraction_Amount = new RealFloat("Active Camo Refraction Amount");
				public RealFloat Active_Camo_Distance_Falloff = new RealFloat("Active Camo Distance Falloff");
				/// <summary>
				/// The tint color is stored as three separate floats, R, G and B, in that order,
				/// the same way as the colors block under Ai_Information.
				/// </summary>
				public RealFloat Active_Camo_Tint_Color_R = new RealFloat("Active Camo Tint Color R");
				public RealFloat Active_Camo_Tint_Color_G = new RealFloat("Active Camo Tint Color G");
				public RealFloat Active_Camo_Tint_Color_B = new RealFloat("Active Camo Tint Color B");
				public RealFloat Active_Camo_Hyper_Stealth_Refraction = new RealFloat("Active Camo Hyper Stealth Refraction");
				public RealFloat Active_Camo_Hyper_Stealth_Distance_Falloff = new RealFloat("Active Camo Hyper Stealth Distance Falloff");
				/// <summary>
				/// The second color triple uses display names containing a literal question mark,
				/// "Active Camo ? R", ? G and ? B. The field names spell the mark out as
				/// _Question_Mark_.
				/// </summary>
				public RealFloat Active_Camo__Question_Mark__R = new RealFloat("Active Camo ? R");
				public RealFloat Active_Camo__Question_Mark__G = new RealFloat("Active Camo ? G");
				public RealFloat Active_Camo__Question_Mark__B = new RealFloat("Active Camo ? B");
				/// <summary>
				/// This reference pair closes the Rasterizer_Data element. It is distinct from the
				/// Distance Attenuation pair that opens it: the display names differ by the
				/// trailing "2D".
				/// </summary>
				public HaloTagType Distance_Attenuation_2D = new HaloTagType("Distance Attenuation 2D");
				public TagIdent Distance_Attenuation_2D_0 = new TagIdent("Distance Attenuation 2D");
				public Rasterizer_Data_Layout()
				{
					this.Add(Distance_Attenuation);
					this.Add(Distance_Attenuation_0);
					this.Add(Vector_Normalization);
					this.Add(Vector_Normalization_0);
					this.Add(Gradients);
					this.Add(Gradients_0);
					this.Add(Loading_Screen_Background);
					this.Add(Loading_Screen_Background_0);
					this.Add(Loading_Screen_Sweep);
					this.Add(Loading_Screen_Sweep_0);
					this.Add(Loading_Screen_Spinner);
					this.Add(Loading_Screen_Spinner_0);
					this.Add(Glow);
					this.Add(Glow_0);
					this.Add(Loading_Screen_Logos);
					this.Add(Loading_Screen_Logos_0);
					this.Add(Loading_Screen_Tickers);
					this.Add(Loading_Screen_Tickers_0);
					this.Add(Padding);
					this.Add(Vertex_Shaders);
					this.Add(Default_2D);
					this.Add(Default_2D_0);
					this.Add(Default_3D);
					this.Add(Default_3D_0);
					this.Add(Default_Cube_Map);
					this.Add(Default_Cube_Map_0);
					this.Add(Test_0);
					this.Add(Test_0_0);
					this.Add(Test_1);
					this.Add(Test_1_0);
					this.Add(Test_2);
					this.Add(Test_2_0);
					this.Add(Test_3);
					this.Add(Test_3_0);
					this.Add(Video_Effect_Scanline_Map);
					this.Add(Video_Effect_Scanline_Map_0);
					this.Add(Video_Effect_Noise_Map);
					this.Add(Video_Effect_Noise_Map_0);
					this.Add(Padding_0);
					this.Add(Render_Layer);
					this.Add(Render_Layer_0);
					this.Add(Flags);
					this.Add(Active_Camo_Refraction_Amount);
					this.Add(Active_Camo_Distance_Falloff);
					this.Add(Active_Camo_Tint_Color_R);
					this.Add(Active_Camo_Tint_Color_G);
					this.Add(Active_Camo_Tint_Color_B);
					this.Add(Active_Camo_Hyper_Stealth_Refraction);
					this.Add(Active_Camo_Hyper_Stealth_Distance_Falloff);
					this.Add(Active_Camo__Question_Mark__R);
					this.Add(Active_Camo__Question_Mark__G);
					this.Add(Active_Camo__Question_Mark__B);
					this.Add(Distance_Attenuation_2D);
					this.Add(Distance_Attenuation_2D_0);
				}
				/// <summary>
				/// Element layout of the Vertex_Shaders block: one reference pair per element.
				/// </summary>
				public class Vertex_Shaders_Layout : TagBlockLayout
				{
					public static readonly Vertex_Shaders_Layout Layout = new Vertex_Shaders_Layout();
					public HaloTagType Vertex_Shader = new HaloTagType("Vertex Shader");
					public TagIdent Vertex_Shader_0 = new TagIdent("Vertex Shader");
					public Vertex_Shaders_Layout()
					{
						this.Add(Vertex_Shader);
						this.Add(Vertex_Shader_0);
					}
				}
			}
			/// <summary>
			/// Element layout for Interface_Tag_Refernces. It holds reference pairs only, apart
			/// from a single Padding of 8 after the Multiplayer Hud Bitmap pair.
			/// </summary>
			public class Interface_Tag_Refernces_Layout : TagBlockLayout
			{
				public static readonly Interface_Tag_Refernces_Layout Layout = new Interface_Tag_Refernces_Layout();
				public HaloTagType Font_System = new HaloTagType("Font System");
				public TagIdent Font_System_0 = new TagIdent("Font System");
				public HaloTagType Font_Terminal = new HaloTagType("Font Terminal");
				public TagIdent Font_Terminal_0 = new TagIdent("Font Terminal");
				public HaloTagType Screen_Color_Table = new HaloTagType("Screen Color Table");
				public TagIdent Screen_Color_Table_0 = new TagIdent("Screen Color Table");
				public HaloTagType Hud_Color_Table = new HaloTagType("Hud Color Table");
				public TagIdent Hud_Color_Table_0 = new TagIdent("Hud Color Table");
				public HaloTagType Editor_Color_Table = new HaloTagType("Editor Color Table");
				public TagIdent Editor_Color_Table_0 = new TagIdent("Editor Color Table");
				public HaloTagType Dialog_Color_Table = new HaloTagType("Dialog Color Table");
				public TagIdent Dialog_Color_Table_0 = new TagIdent("Dialog Color Table");
				public HaloTagType Hud_Globals = new HaloTagType("Hud Globals");
				public TagIdent Hud_Globals_0 = new TagIdent("Hud Globals");
				public HaloTagType Motion_Sensor_Sweep = new HaloTagType("Motion Sensor Sweep");
				public TagIdent Motion_Sensor_Sweep_0 = new TagIdent("Motion Sensor Sweep");
				public HaloTagType Motion_Sensor_Sweep_Mask = new HaloTagType("Motion Sensor Sweep Mask");
				public TagIdent Motion_Sensor_Sweep_Mask_0 = new TagIdent("Motion Sensor Sweep Mask");
				public HaloTagType Multiplayer_Hud_Bitmap = new HaloTagType("Multiplayer Hud Bitmap");
				public TagIdent Multiplayer_Hud_Bitmap_0 = new TagIdent("Multiplayer Hud Bitmap");
				/// <summary>
				/// The only non-reference entry in this layout. It splits the ten pairs before it
				/// from the nine pairs after it.
				/// </summary>
				public Padding Padding = new Padding("Padding", 8);
				public HaloTagType Hud_Digits_Definition = new HaloTagType("Hud Digits Definition");
				public TagIdent Hud_Digits_Definition_0 = new TagIdent("Hud Digits Definition");
				public HaloTagType Motion_Sensor_Blip = new HaloTagType("Motion Sensor Blip");
				public TagIdent Motion_Sensor_Blip_0 = new TagIdent("Motion Sensor Blip");
				public HaloTagType Motion_Sensor_Blip_Custom = new HaloTagType("Motion Sensor Blip Custom");
				public TagIdent Motion_Sensor_Blip_Custom_0 = new TagIdent("Motion Sensor Blip Custom");
				public HaloTagType Rasterizer_Invalid = new HaloTagType("Rasterizer Invalid");
				public TagIdent Rasterizer_Invalid_0 = new TagIdent("Rasterizer Invalid");
				public HaloTagType Rasterizer_Plasma_Noise = new HaloTagType("Rasterizer Plasma Noise");
				public TagIdent Rasterizer_Plasma_Noise_0 = new TagIdent("Rasterizer Plasma Noise");
				public HaloTagType Widget_Collection___Mainmenu = new HaloTagType("Widget Collection - Mainmenu");
				public TagIdent Widget_Collection___Mainmenu_0 = new TagIdent("Widget Collection - Mainmenu");
				public HaloTagType Widget_Collection___Singleplayer = new HaloTagType("Widget Collection - Singleplayer");
				public TagIdent Widget_Collection___Singleplayer_0 = new TagIdent("Widget Collection - Singleplayer");
				public HaloTagType Widget_Collection___Multiplayer = new HaloTagType("Widget Collection - Multiplayer");
				public TagIdent Widget_Collection___Multiplayer_0 = new TagIdent("Widget Collection - Multiplayer");
				public Interface_Tag_Refernces_Layout()
				{
					this.Add(Font_System);
					this.Add(Font_System_0);
					this.Add(Font_Terminal);
					this.Add(Font_Terminal_0);
					this.Add(Screen_Color_Table);
					this.Add(Screen_Color_Table_0);
					this.Add(Hud_Color_Table);
					this.Add(Hud_Color_Table_0);
					this.Add(Editor_Color_Table);
					this.Add(Editor_Color_Table_0);
					this.Add(Dialog_Color_Table);
					this.Add(Dialog_Color_Table_0);
					this.Add(Hud_Globals);
					this.Add(Hud_Globals_0);
					this.Add(Motion_Sensor_Sweep);
					this.Add(Motion_Sensor_Sweep_0);
					this.Add(Motion_Sensor_Sweep_Mask);
					this.Add(Motion_Sensor_Sweep_Mask_0);
					this.Add(Multiplayer_Hud_Bitmap);
					this.Add(Multiplayer_Hud_Bitmap_0);
					this.Add(Padding);
					this.Add(Hud_Digits_Definition);
					this.Add(Hud_Digits_Definition_0);
					this.Add(Motion_Sensor_Blip);
					this.Add(Motion_Sensor_Blip_0);
					this.Add(Motion_Sensor_Blip_Custom);
					this.Add(Motion_Sensor_Blip_Custom_0);
					this.Add(Rasterizer_Invalid);
					this.Add(Rasterizer_Invalid_0);
					this.Add(Rasterizer_Plasma_Noise);
					this.Add(Rasterizer_Plasma_Noise_0);
					this.Add(Widget_Collection___Mainmenu);
					this.Add(Widget_Collection___Mainmenu_0);
					this.Add(Widget_Collection___Singleplayer);
					this.Add(Widget_Collection___Singleplayer_0);
					this.Add(Widget_Collection___Multiplayer);
					this.Add(Widget_Collection___Multiplayer_0);
				}
			}
			/// <summary>
			/// Element layout for Multiplayer_Information__depricated_: five reference pairs and
			/// four Padding entries, with the last three paddings adjacent.
			/// </summary>
			public class Multiplayer_Information__depricated__Layout : TagBlockLayout
			{
				public static readonly Multiplayer_Information__depricated__Layout Layout = new Multiplayer_Information__depricated__Layout();
				public HaloTagType Flag = new HaloTagType("Flag");
				public TagIdent Flag_0 = new TagIdent("Flag");
				public HaloTagType Unit = new HaloTagType("Unit");
				public TagIdent Unit_0 = new TagIdent("Unit");
				/// <summary>
				/// Padding of 8 between the Unit pair and the Hill Shader pair.
				/// </summary>
				public Padding Padding = new Padding("Padding", 8);
				public HaloTagType Hill_Shader = new HaloTagType("Hill Shader");
				public TagIdent Hill_Shader_0 = new TagIdent("Hill Shader");
				public HaloTagType Flag_Shader = new HaloTagType("Flag Shader");
				public TagIdent Flag_Shader_0 = new TagIdent("Flag Shader");
				public HaloTagType Ball = new HaloTagType("Ball");
				public TagIdent Ball_0 = new TagIdent("Ball");
				/// <summary>
				/// Padding_0, Padding_1 and Padding_2 are three separate entries of 8, 8 and 88,
				/// together 104. Replacing them with a single Padding would cut two entries from
				/// the list, even with the same total.
				/// </summary>
				public Padding Padding_0 = new Padding("Padding", 8);
				public Padding Padding_1 = new Padding("Padding", 8);
				public Padding Padding_2 = new Padding("Padding", 88);
				public Multiplayer_Information__depricated__Layout()
				{
					this.Add(Flag);
					this.Add(Flag_0);
					this.Add(Unit);
					this.Add(Unit_0);
					this.Add(Padding);
					this.Add(Hill_Shader);
					this.Add(Hill_Shader_0);
					this.Add(Flag_Shader);
					this.Add(Flag_Shader_0);
					this.Add(Ball);
					this.Add(Ball_0);
					this.Add(Padding_0);
					this.Add(Padding_1);
					this.Add(Padding_2);
				}
			}
			/// <summary>
			/// Element layout for Player_Information. It holds a Unit reference, groups of
			/// movement, grenade origin, stun and first person idle floats separated by paddings, a
			/// Coop Respawn Effect reference, unnamed values, and then reference pairs for active
			/// camo and flashlight states.
			/// </summary>
			public class Player_Information_Layout : TagBlockLayout
			{
				public static readonly Player_Information_Layout Layout = new Player_Information_Layout();
				public HaloTagType Unit = new HaloTagType("Unit");
				public TagIdent Unit_0 = new TagIdent("Unit");
				public Padding Padding = new Padding("Padding", 28);
				public RealFloat Walking_Speed = new RealFloat("Walking Speed");
				/// <summary>
				/// Display name is "Double Speed Multiplayer", spelled as given; the field name
				/// mirrors it.
				/// </summary>
				public RealFloat Double_Speed_Multiplayer = new RealFloat("Double Speed Multiplayer");
				public RealFloat Run_Forward = new RealFloat("Run Forward");
				public RealFloat Run_Backward = new RealFloat("Run Backward");
				public RealFloat Run_Sideways = new RealFloat("Run Sideways");
				public RealFloat Run_Acceleration = new RealFloat("Run Acceleration");
				public RealFloat Sneak_Forward = new RealFloat("Sneak Forward");
				public RealFloat Sneak_Backward = new RealFloat("Sneak Backward");
				public RealFloat Sneak_Sideways = new RealFloat("Sneak Sideways");
				public RealFloat Sneak_Acceleration = new RealFloat("Sneak Acceleration");
				public RealFloat Airborne_Acceleration = new RealFloat("Airborne Acceleration");
				public Padding Padding_0 = new Padding("Padding", 16);
				/// <summary>
				/// The grenade origin is three floats, X, Y and Z, bracketed by paddings of 16 and
				/// 12.
				/// </summary>
				public RealFloat Grenade_Origin_X = new RealFloat("Grenade Origin X");
				public RealFloat Grenade_Origin_Y = new RealFloat("Grenade Origin Y");
				public RealFloat Grenade_Origin_Z = new RealFloat("Grenade Origin Z");
				public Padding Padding_1 = new Padding("Padding", 12);
				public RealFloat Stun_Penalty_Movement = new RealFloat("Stun Penalty Movement");
				public RealFloat Stun_Penalty_Turning = new RealFloat("Stun Penalty Turning");
				public RealFloat Stun_Penalty_Jumping = new RealFloat("Stun Penalty Jumping");
				/// <summary>
				/// The min and max stun penalty times are adjacent floats. Nothing in the layout
				/// ties them together or checks their order.
				/// </summary>
				public RealFloat Stun_Penalty_Min_Time = new RealFloat("Stun Penalty Min Time");
				public RealFloat Stun_Penalty_Max_Time = new RealFloat("Stun Penalty Max Time");
				public Padding Padding_2 = new Padding("Padding", 8);
				public RealFloat Fp_Idle_Time_Lower = new RealFloat("Fp Idle Time Lower");
				public RealFloat Fp_Idle_Time_Upper = new RealFloat("Fp Idle Time Upper");
				public RealFloat Fp_Skip = new RealFloat("Fp Skip");
				public Padding Padding_3 = new Padding("Padding", 16);
				public HaloTagType Coop_Respawn_Effect = new HaloTagType("Coop Respawn Effect");
				public TagIdent Coop_Respawn_Effect_0 = new TagIdent("Coop Respawn Effect");
				/// <summary>
				/// The only LongInteger in this layout. It sits between the Coop Respawn Effect
				/// pair and two unnamed floats.
				/// </summary>
				public LongInteger Unknown = new LongInteger("Unknown");
				public RealFloat Unknown_0 = new RealFloat("Unknown");
				public RealFloat Unknown_1 = new RealFloat("Unknown");
				/// <summary>
				/// Two reference pairs share the display name "Unused". Their TagIdent halves take
				/// the suffixes _0 and _2, and the second HaloTagType takes _1, because the field
				/// names have to stay unique.
				/// </summary>
				public HaloTagType Unused = new HaloTagType("Unused");
				public TagIdent Unused_0 = new TagIdent("Unused");
				public HaloTagType Unused_1 = new HaloTagType("Unused");
				public TagIdent Unused_2 = new TagIdent("Unused");
				public Padding Padding_4 = new Padding("Padding", 16);
				/// <summary>
				/// Seven reference pairs close the element: four for active camo states (On, Off,
				/// Error, Ready) and three for the flashlight (On, Off, Error).
				/// </summary>
				public HaloTagType Active_Camo_On = new HaloTagType("Active Camo On");
				public TagIdent Active_Camo_On_0 = new TagIdent("Active Camo On");
				public HaloTagType Active_Camo_Off = new HaloTagType("Active Camo Off");
				public TagIdent Active_Camo_Off_0 = new TagIdent("Active Camo Off");
				public HaloTagType Active_Camo_Error = new HaloTagType("Active Camo Error");
				public TagIdent Active_Camo_Error_0 = new TagIdent("Active Camo Error");
				public HaloTagType Active_Camo_Ready = new HaloTagType("Active Camo Ready");
				public TagIdent Active_Camo_Ready_0 = new TagIdent("Active Camo Ready");
				public HaloTagType Flashlight_On = new HaloTagType("Flashlight On");
				public TagIdent Flashlight_On_0 = new TagIdent("Flashlight On");
				public HaloTagType Flashlight_Off = new HaloTagType("Flashlight Off");
				public TagIdent Flashlight_Off_0 = new TagIdent("Flashlight Off");
				public HaloTagType Flashlight_Error = new HaloTagType("Flashlight Error");
				public TagIdent Flashlight_Error_0 = new TagIdent("Flashlight Error");
				public Player_Information_Layout()
				{
					this.Add(Unit);
					this.Add(Unit_0);
					this.Add(Padding);
					this.Add(Walking_Speed);
					this.Add(Double_Speed_Multiplayer);
					this.Add(Run_Forward);
					this.Add(Run_Backward);
					this.Add(Run_Sideways);
					this.Add(Run_Acceleration);
					this.Add(Sneak_Forward);
					this.Add(Sneak_Backward);
					this.Add(Sneak_Sideways);
					this.Add(Sneak_Acceleration);
					this.Add(Airborne_Acceleration);
					this.Add(Padding_0);
					this.Add(Grenade_Origin_X);
					this.Add(Grenade_Origin_Y);
					this.Add(Grenade_Origin_Z);
					this.Add(Padding_1);
					this.Add(Stun_Penalty_Movement);
					this.Add(Stun_Penalty_Turning);
					this.Add(Stun_Penalty_Jumping);
					this.Add(Stun_Penalty_Min_Time);
					this.Add(Stun_Penalty_Max_Time);
					this.Add(Padding_2);
					this.Add(Fp_Idle_Time_Lower);
					this.Add(Fp_Idle_Time_Upper);
					this.Add(Fp_Skip);
					this.Add(Padding_3);
					this.Add(Coop_Respawn_Effect);
					this.Add(Coop_Respawn_Effect_0);
					this.Add(Unknown);
					this.Add(Unknown_0);
					this.Add(Unknown_1);
					this.Add(Unused);
					this.Add(Unused_0);
					this.Add(Unused_1);
					this.Add(Unused_2);
					this.Add(Padding_4);
					this.Add(Active_Camo_On);
					this.Add(Active_Camo_On_0);
					this.Add(Active_Camo_Off);
					this.Add(Active_Camo_Off_0);
					this.Add(Active_Camo_Error);
					this.Add(Active_Camo_Error_0);
					this.Add(Active_Camo_Ready);
					this.Add(Active_Camo_Ready_0);
					this.Add(Flashlight_On);
					this.Add(Flashlight_On_0);
					this.Add(Flashlight_Off);
					this.Add(Flashlight_Off_0);
					this.Add(Flashlight_Error);
					this.Add(Flashlight_Error_0);
				}
			}
			/// <summary>
			/// Element layout for Fp_Interface: Hands and Body reference pairs, a Padding of 160, a
			/// Unit reference pair and a Padding of 4.
			/// </summary>
			public class Fp_Interface_Layout : TagBlockLayout
			{
				public static readonly Fp_Interface_Layout Layout = new Fp_Interface_Layout();
				public HaloTagType Hands = new HaloTagType("Hands");
				public TagIdent Hands_0 = new TagIdent("Hands");
				public HaloTagType Body = new HaloTagType("Body");
				public TagIdent Body_0 = new TagIdent("Body");
				public Padding Padding = new Padding("Padding", 160);
				public HaloTagType Unit = new HaloTagType("Unit");
				public TagIdent Unit_0 = new TagIdent("Unit");
				public Padding Padding_0 = new Padding("Padding", 4);
				public Fp_Interface_Layout()
				{
					this.Add(Hands);
					this.Add(Hands_0);
					this.Add(Body);
					this.Add(Body_0);
					this.Add(Padding);
					this.Add(Unit);
					this.Add(Unit_0);
					this.Add(Padding_0);
				}
			}
			/// <summary>
			/// Element layout for Falling_Damage. It holds a harmful distance range, a set of
			/// damage reference pairs split by paddings, a maximum distance and three unnamed
			/// floats.
			/// </summary>
			public class Falling_Damage_Layout : TagBlockLayout
			{
				public static readonly Falling_Damage_Layout Layout = new Falling_Damage_Layout();
				public Padding Padding = new Padding("Padding", 8);
				/// <summary>
				/// The harmful falling distance is a Lower/Upper pair of floats, with the lower
				/// value added first.
				/// </summary>
				public RealFloat Harmful_Falling_Distance_Lower = new RealFloat("Harmful Falling Distance Lower");
				public RealFloat Harmful_Falling_Distance_Upper = new RealFloat("Harmful Falling Distance Upper");
				public HaloTagType Falling_Damage = new HaloTagType("Falling Damage");
				public TagIdent Falling_Damage_0 = new TagIdent("Falling Damage");
				public Padding Padding_0 = new Padding("Padding", 8);
				/// <summary>
				/// Maximum_Falling_Distance comes after Padding_0 and before Distance Damage, so it
				/// sits between two groups of damage references rather than next to the harmful
				/// distance range.
				/// </summary>
				public RealFloat Maximum_Falling_Distance = new RealFloat("Maximum Falling Distance");
				public HaloTagType Distance_Damage = new HaloTagType("Distance Damage");
				public TagIdent Distance_Damage_0 = new TagIdent("Distance Damage");
				public HaloTagType Vehicle_Environment_Collision_Damage = new HaloTagType("Vehicle Environment Collision Damage");
				public TagIdent Vehicle_Environment_Collision_Damage_0 = new TagIdent("Vehicle Environment Collision Damage");
				public HaloTagType Vehicle_Killed_Unit_Damage = new HaloTagType("Vehicle Killed Unit Damage");
				public TagIdent Vehicle_Killed_Unit_Damage_0 = new TagIdent("Vehicle Killed Unit Damage");
				public HaloTagType Vehicle_Collision_Damage = new HaloTagType("Vehicle Collision Damage");
				public TagIdent Vehicle_Collision_Damage_0 = new TagIdent("Vehicle Collision Damage");
				public HaloTagType Flaming_Death_Damage = new HaloTagType("Flaming Death Damage");
				public TagIdent Flaming_Death_Damage_0 = new TagIdent("Flaming Death Damage");
				public Padding Padding_1 = new Padding("Padding", 16);
				/// <summary>
				/// The three closing floats are told apart only by the letters I, J and K in their
				/// display names.
				/// </summary>
				public RealFloat Unknown_I = new RealFloat("Unknown I");
				public RealFloat Unknown_J = new RealFloat("Unknown J");
				public RealFloat Unknown_K = new RealFloat("Unknown K");
				public Falling_Damage_Layout()
				{
					this.Add(Padding);
					this.Add(Harmful_Falling_Distance_Lower);
					this.Add(Harmful_Falling_Distance_Upper);
					this.Add(Falling_Damage);
					this.Add(Falling_Damage_0);
					this.Add(Padding_0);
					this.Add(Maximum_Falling_Distance);
					this.Add(Distance_Damage);
					this.Add(Distance_Damage_0);
					this.Add(Vehicle_Environment_Collision_Damage);
					this.Add(Vehicle_Environment_Collision_Damage_0);
					this.Add(Vehicle_Killed_Unit_Damage);
					this.Add(Vehicle_Killed_Unit_Damage_0);
					this.Add(Vehicle_Collision_Damage);
					this.Add(Vehicle_Collision_Damage_0);
					this.Add(Flaming_Death_Damage);
					this.Add(Flaming_Death_Damage_0);
					this.Add(Padding_1);
					this.Add(Unknown_I);
					this.Add(Unknown_J);
					this.Add(Unknown_K);
				}
			}
			/// <summary>
			/// Element layout for the root Materials block. Two StringIDs name the material and its
			/// type, five floats follow, and an "Unused" reference pair ends the element.
			/// </summary>
			public class Materials_Layout : TagBlockLayout
			{
				public static readonly Materials_Layout Layout = new Materials_Layout();
				public StringID Material = new StringID("Material");
				public StringID Material_Type = new StringID("Material Type");
				public RealFloat Ground_Friction_Scale = new RealFloat("Ground Friction Scale");
				/// <summary>
				/// The two Normal floats differ only by the K0 and K1 suffixes in their names, and
				/// they are added in that order.
				/// </summary>
				public RealFloat Ground_Friction_Normal_K0 = new RealFloat("Ground Friction Normal K0");
				public RealFloat Ground_Friction_Normal_K1 = new RealFloat("Ground Friction Normal K1");
				public RealFloat Ground_Depth_Scale = new RealFloat("Ground Depth Scale");
				public RealFloat Ground_Damp_Fraction_Scale = new RealFloat("Ground Damp Fraction Scale");
				public HaloTagType Unused = new HaloTagType("Unused");
				public TagIdent Unused_0 = new TagIdent("Unused");
				public Materials_Layout()
				{
					this.Add(Material);
					this.Add(Material_Type);
					this.Add(Ground_Friction_Scale);
					this.Add(Ground_Friction_Normal_K0);
					this.Add(Ground_Friction_Normal_K1);
					this.Add(Ground_Depth_Scale);
					this.Add(Ground_Damp_Fraction_Scale);
					this.Add(Unused);
					this.Add(Unused_0);
				}
			}
			/// <summary>
			/// Element layout for Something_Materials441. It opens with four StringIDs and two
			/// LongIntegers, then a padding and three floats, followed by a long run of reference
			/// pairs. Two paddings split that run, and one last pair closes the element.
			/// </summary>
			public class Something_Materials441_Layout : TagBlockLayout
			{
				public static readonly Something_Materials441_Layout Layout = new Something_Materials441_Layout();
				public StringID Unknown = new StringID("Unknown");
				public StringID Unknown_0 = new StringID("Unknown");
				/// <summary>
				/// The two LongIntegers sit between the first two StringIDs and the next two, so
				/// the StringIDs are not contiguous.
				/// </summary>
				public LongInteger Unknown_1 = new LongInteger("Unknown");
				public LongInteger Unknown_2 = new LongInteger("Unknown");
				public StringID Unknown_3 = new StringID("Unknown");
				public StringID Unknown_4 = new StringID("Unknown");
				public Padding Padding = new Padding("Padding", 4);
				public RealFloat Unknown_5 = new RealFloat("Unknown");
				public RealFloat Unknown_6 = new RealFloat("Unknown");
				public RealFloat Unknown_7 = new RealFloat("Unknown");
				public HaloTagType Unused = new HaloTagType("Unused");
				public TagIdent Unused_0 = new TagIdent("Unused");
				public HaloTagType Unknown_8 = new HaloTagType("Unknown");
				public TagIdent Unknown_9 = new TagIdent("Unknown");
				public HaloTagType Unknown_10 = new HaloTagType("Unknown");
				public TagIdent Unknown_11 = new TagIdent("Unknown");
				public HaloTagType Unknown_12 = new HaloTagType("Unknown");
				public TagIdent Unknown_13 = new TagIdent("Unknown");
				public HaloTagType Unknown_14 = new HaloTagType("Unknown");
				public TagIdent Unknown_15 = new TagIdent("Unknown");
				public HaloTagType Unknown_16 = new HaloTagType("Unknown");
				public TagIdent Unknown_17 = new TagIdent("Unknown");
				public HaloTagType Unused_1 = new HaloTagType("Unused");
				public TagIdent Unused_2 = new TagIdent("Unused");
				public HaloTagType Unknown_18 = new HaloTagType("Unknown");
				public TagIdent Unknown_19 = new TagIdent("Unknown");
				public Padding Padding_0 = new Padding("Padding", 8);
				/// <summary>
				/// Six "Unused" reference pairs in a row, each with its own field name suffix,
				/// Unused_3 through Unused_14.
				/// </summary>
				public HaloTagType Unused_3 = new HaloTagType("Unused");
				public TagIdent Unused_4 = new TagIdent("Unused");
				public HaloTagType Unused_5 = new HaloTagType("Unused");
				public TagIdent Unused_6 = new TagIdent("Unused");
				public HaloTagType Unused_7 = new HaloTagType("Unused");
				public TagIdent Unused_8 = new TagIdent("Unused");
				public HaloTagType Unused_9 = new HaloTagType("Unused");
				public TagIdent Unused_10 = new TagIdent("Unused");
				public HaloTagType Unused_11 = new HaloTagType("Unused");
				public TagIdent Unused_12 = new TagIdent("Unused");
				public HaloTagType Unused_13 = new HaloTagType("Unused");
				public TagIdent Unused_14 = new TagIdent("Unused");
				/// <summary>
				/// Padding_1 and Padding_2, of 8 and 4, are two adjacent entries before the final
				/// reference pair.
				/// </summary>
				public Padding Padding_1 = new Padding("Padding", 8);
				public Padding Padding_2 = new Padding("Padding", 4);
				public HaloTagType Unknown_20 = new HaloTagType("Unknown");
				public TagIdent Unknown_21 = new TagIdent("Unknown");
				public Something_Materials441_Layout()
				{
					this.Add(Unknown);
					this.Add(Unknown_0);
					this.Add(Unknown_1);
					this.Add(Unknown_2);
					this.Add(Unknown_3);
					this.Add(Unknown_4);
					this.Add(Padding);
					this.Add(Unknown_5);
					this.Add(Unknown_6);
					this.Add(Unknown_7);
					this.Add(Unused);
					this.Add(Unused_0);
					this.Add(Unknown_8);
					this.Add(Unknown_9);
					this.Add(Unknown_10);
					this.Add(Unknown_11);
					this.Add(Unknown_12);
					this.Add(Unknown_13);
					this.Add(Unknown_14);
					this.Add(Unknown_15);
					this.Add(Unknown_16);
					this.Add(Unknown_17);
					this.Add(Unused_1);
					this.Add(Unused_2);
					this.Add(Unknown_18);
					this.Add(Unknown_19);
					this.Add(Padding_0);
					this.Add(Unused_3);
					this.Add(Unused_4);
					this.Add(Unused_5);
					this.Add(Unused_6);
					this.Add(Unused_7);
					this.Add(Unused_8);
					this.Add(Unused_9);
					this.Add(Unused_10);
					this.Add(Unused_11);
					this.Add(Unused_12);
					this.Add(Unused_13);
					this.Add(Unused_14);
					this.Add(Padding_1);
					this.Add(Padding_2);
					this.Add(Unknown_20);
					this.Add(Unknown_21);
				}
			}
			/// <summary>
			/// Element layout for Unknown486. It has no named values, only three Padding entries of
			/// 8, 16 and 8, which total 32.
			/// </summary>
			public class Unknown486_Layout : TagBlockLayout
			{
				public static readonly Unknown486_Layout Layout = new Unknown486_Layout();
				public Padding Padding = new Padding("Padding", 8);
				public Padding Padding_0 = new Padding("Padding", 16);
				public Padding Padding_1 = new Padding("Padding", 8);
				public Unknown486_Layout()
				{
					this.Add(Padding);
					this.Add(Padding_0);
					this.Add(Padding_1);
				}
			}
			/// <summary>
			/// Element layout for Unknown491: three unnamed floats.
			/// </summary>
			public class Unknown491_Layout : TagBlockLayout
			{
				public static readonly Unknown491_Layout Layout = new Unknown491_Layout();
				public RealFloat Unknown = new RealFloat("Unknown");
				public RealFloat Unknown_0 = new RealFloat("Unknown");
				public RealFloat Unknown_1 = new RealFloat("Unknown");
				public Unknown491_Layout()
				{
					this.Add(Unknown);
					this.Add(Unknown_0);
					this.Add(Unknown_1);
				}
			}
			/// <summary>
			/// Element layout for Scenarios. Each element holds just a Scenario block, whose
			/// elements in turn carry an index, an id and a path.
			/// </summary>
			public class Scenarios_Layout : TagBlockLayout
			{
				public static readonly Scenarios_Layout Layout = new Scenarios_Layout();
				public TagBlock Scenario = new TagBlock("Scenario", Scenario_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
				public Scenarios_Layout()
				{
					this.Add(Scenario);
				}

				/// <summary>
				/// Element layout of the inner Scenario block: two LongIntegers, followed by a
				/// String of size 256 for the path.
				/// </summary>
				public class Scenario_Layout : TagBlockLayout
				{
					public static readonly Scenario_Layout Layout = new Scenario_Layout();
					/// <summary>
					/// The display name is "block index", in lower case, unlike most display names
					/// in this file.
					/// </summary>
					public LongInteger block_index = new LongInteger("block index");
					public LongInteger Cache_ID = new LongInteger("Cache ID");
					public String Scenario_Path = new String("Scenario Path", 256);
					public Scenario_Layout()
					{
						this.Add(block_index);
						this.Add(Cache_ID);
						this.Add(Scenario_Path);
					}
				}
			}
			/// <summary>
			/// Element layout for Scenario_Descriptions. Each element holds three blocks,
			/// Unknown506, Single Player and Multiplayer, added in that order.
			/// </summary>
			public class Scenario_Descriptions_Layout : TagBlockLayout
			{
				public static readonly Scenario_Descriptions_Layout Layout = new Scenario_Descriptions_Layout();
				public TagBlock Unknown506 = new TagBlock("Unknown506", Unknown506_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
				public TagBlock Single_Player = new TagBlock("Single Player", Single_Player_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
				public TagBlock Multiplayer = new TagBlock("Multiplayer", Multiplayer_Layout.Layout, HaloMap.HaloVersionEnum.Halo2);
				public Scenario_Descriptions_Layout()
				{
					this.Add(Unknown506);
					this.Add(Single_Player);
					this.Add(Multiplayer);
				}
				/// <summary>
				/// Element layout of Unknown506: one LongInteger followed by a Padding of 2880, the
				/// largest padding in this file.
				/// </summary>
				public class Unknown506_Layout : TagBlockLayout
				{
					public static readonly Unknown506_Layout Layout = new Unknown506_Layout();
					public LongInteger Unknown = new LongInteger("Unknown");
					public Padding Padding = new Padding("Padding", 2880);
					public Unknown506_Layout()
					{
						this.Add(Unknown);
						this.Add(Padding);
					}
				}
				/// <summary>
				/// Element layout of the Single Player block. It holds Flags and Cache ID, a
				/// Preview Image reference pair, nine name strings and nine description strings.
				/// </summary>
				public class Single_Player_Layout : TagBlockLayout
				{
					public static readonly Single_Player_Layout Layout = new Single_Player_Layout();
					public LongInteger Flags = new LongInteger("Flags");
					public LongInteger Cache_ID = new LongInteger("Cache ID");
					public HaloTagType Preview_Image = new HaloTagType("Preview Image");
					public TagIdent Preview_Image_0 = new TagIdent("Preview Image");
					/// <summary>
					/// Each name String is given 64 and each description String is given 256.
					/// Across the nine languages that comes to 576 for the names and 2304 for the
					/// descriptions.
					/// </summary>
					public String English_Name = new String("English Name", 64);
					public String Japanese_Name = new String("Japanese Name", 64);
					public String Dutch_Name = new String("Dutch Name", 64);
					public String French_Name = new String("French Name", 64);
					public String Spanish_Name = new String("Spanish Name", 64);
					public String Italian_Name = new String("Italian Name", 64);
					public String Korean_Name = new String("Korean Name", 64);
					public String Chinese_Name = new String("Chinese Name", 64);
					public String Portuguese_Name = new String("Portuguese Name", 64);
					/// <summary>
					/// The descriptions follow all nine names as a separate run, in the same
					/// language order: English, Japanese, Dutch, French, Spanish, Italian, Korean,
					/// Chinese and Portuguese.
					/// </summary>
					public String English_Description = new String("English Description", 256);
					public String Japanese_Description = new String("Japanese Description", 256);
					public String Dutch_Description = new String("Dutch Description", 256);
					public String French_Description = new String("French Description", 256);
					public String Spanish_Description = new String("Spanish Description", 256);
					public String Italian_Description = new String("Italian Description", 256);
					public String Korean_Description = new String("Korean Description", 256);
					public String Chinese_Description = new String("Chinese Description", 256);
					public String Portuguese_Description = new String("Portuguese Description", 256);
					public Single_Player_Layout()
					{
						this.Add(Flags);
						this.Add(Cache_ID);
						this.Add(Preview_Image);
						this.Add(Preview_Image_0);
						this.Add(English_Name);
						this.Add(Japanese_Name);
						this.Add(Dutch_Name);
						this.Add(French_Name);
						this.Add(Spanish_Name);
						this.Add(Italian_Name);
						this.Add(Korean_Name);
						this.Add(Chinese_Name);
						this.Add(Portuguese_Name);
						this.Add(English_Description);
						this.Add(Japanese_Description);
						this.Add(Dutch_Description);
						this.Add(French_Description);
						this.Add(Spanish_Description);
						this.Add(Italian_Description);
						this.Add(Korean_Description);
						this.Add(Chinese_Description);
						this.Add(Portuguese_Description);
					}
				}
				/// <summary>
				/// Element layout of the Multiplayer block. It repeats the name and description run
				/// of Single Player but has no leading Flags. It adds a Scenario Path, a Next Map
				/// ID, a Locked enumerator, Team Options, two unknowns and a Padding of 4.
				/// </summary>
				public class Multiplayer_Layout : TagBlockLayout
				{
					public static readonly Multiplayer_Layout Layout = new Multiplayer_Layout();
					public LongInteger Cache_ID = new LongInteger("Cache ID");
					public HaloTagType Preview_Image = new HaloTagType("Preview Image");
					public TagIdent Preview_Image_0 = new TagIdent("Preview Image");
					public String English_Name = new String("English Name", 64);
					public String Japanese_Name = new String("Japanese Name", 64);
					public String Dutch_Name = new String("Dutch Name", 64);
					public String French_Name = new String("French Name", 64);
					public String Spanish_Name = new String("Spanish Name", 64);
					public String Italian_Name = new String("Italian Name", 64);
					public String Korean_Name = new String("Korean Name", 64);
					public String Chinese_Name = new String("Chinese Name", 64);
					public String Portuguese_Name = new String("Portuguese Name", 64);
					public String English_Description = new String("English Description", 256);
					public String Japanese_Description = new String("Japanese Description", 256);
					public String Dutch_Description = new String("Dutch Description", 256);
					public String French_Description = new String("French Description", 256);
					public String Spanish_Description = new String("Spanish Description", 256);
					public String Italian_Description = new String("Italian Description", 256);
					public String Korean_Description = new String("Korean Description", 256);
					public String Chinese_Description = new String("Chinese Description", 256);
					public String Portuguese_Description = new String("Portuguese Description", 256);
					/// <summary>
					/// Scenario_Path uses the same size, 256, as Scenario_Layout.Scenario_Path
					/// under Scenarios.
					/// </summary>
					public String Scenario_Path = new String("Scenario Path", 256);
					public LongInteger Next_Map_ID = new LongInteger("Next Map ID");
					/// <summary>
					/// Locked is the only Enumerator in this file. Its index type is
					/// EnumeratorIndexType.Long, while every other non-reference value in this
					/// layout is a LongInteger or a String.
					/// </summary>
					public core.TagInterface.Enumerator Locked = new core.TagInterface.Enumerator("Locked", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
					public LongInteger Team_Options = new LongInteger("Team Options");
					public LongInteger Unknown = new LongInteger("Unknown");
					public LongInteger Unknown_0 = new LongInteger("Unknown");
					/// <summary>
					/// The closing Padding of 4 follows the two unnamed LongIntegers and ends each
					/// Multiplayer element.
					/// </summary>
					public Padding Padding = new Padding("Padding", 4);
					public Multiplayer_Layout()
					{
						this.Add(Cache_ID);
						this.Add(Preview_Image);
						this.Add(Preview_Image_0);
						this.Add(English_Name);
						this.Add(Japanese_Name);
						this.Add(Dutch_Name);
						this.Add(French_Name);
						this.Add(Spanish_Name);
						this.Add(Italian_Name);
						this.Add(Korean_Name);
						this.Add(Chinese_Name);
						this.Add(Portuguese_Name);
						this.Add(English_Description);
						this.Add(Japanese_Description);
						this.Add(Dutch_Description);
						this.Add(French_Description);
						this.Add(Spanish_Description);
						this.Add(Italian_Description);
						this.Add(Korean_Description);
						this.Add(Chinese_Description);
						this.Add(Portuguese_Description);
						this.Add(Scenario_Path);
						this.Add(Next_Map_ID);
						this.Add(Locked);
						this.Add(Team_Options);
						this.Add(Unknown);
						this.Add(Unknown_0);
						this.Add(Padding);
					}
				}
			}
        }
}
