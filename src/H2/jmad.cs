/*
 * Describes, as nested TagBlockLayout classes, the field structure of the jmad layout for Halo 2;
 * every TagBlock here is created with HaloVersionEnum.Halo2. Each class declares its fields as
 * objects labelled with display strings and passes them to Add in its constructor. A child block
 * is declared as a TagBlock field that points at another nested class's static Layout instance, so
 * the tree of layouts follows the nesting of blocks, with jmad.Layout at the root. Each layout
 * class keeps one shared instance in a static readonly Layout field, built on first use of that
 * class. Beyond constructing these objects the code holds no state and runs no logic.
 */
using System;

using HaloVersionEnum = core.Map.HaloVersionEnum;
using core.TagInterface;
using static core.TagInterface.Data;

namespace core.H2
{
    /// <summary>
    /// Root layout: its fields cover the top-level values and the TagBlocks that lead into every
    /// nested layout below. Display strings repeat, and many are just "Unknown", so only the C#
    /// field names tell those fields apart.
    /// </summary>
    public class jmad : TagBlockLayout
    {
        /// <summary>
        /// A HaloTagType field directly followed by a TagIdent field. The same type-then-ident
        /// pairing recurs in Sounds_Layout, Effects_Layout and Unknown_5_Layout, while
        /// Unknown_11_Layout has a TagIdent on its own.
        /// </summary>
        public HaloTagType Unknown = new HaloTagType("Unknown");
        public TagIdent Unknown_0 = new TagIdent("Unknown");
        public LongInteger Unknown_1 = new LongInteger("Unknown");
        /// <summary>
        /// Each TagBlock gets a display string, the static Layout of the class that describes one
        /// element of that block, and HaloVersionEnum.Halo2. Here the Layout is qualified with
        /// jmad., which selects the outer nested classes; Animations_Layout and Unknown_5_Layout
        /// declare inner classes that share names with some of these.
        /// </summary>
        public TagBlock Bones = new TagBlock("Bones", jmad.Bones_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Sounds = new TagBlock("Sounds", jmad.Sounds_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Effects = new TagBlock("Effects", jmad.Effects_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Unknown_2 = new TagBlock("Unknown", jmad.Unknown_2_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Animations = new TagBlock("Animations", jmad.Animations_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Animation_Calls = new TagBlock("Animation Calls", jmad.Animation_Calls_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Unknown_3 = new TagBlock("Unknown", jmad.Unknown_3_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Unknown_4 = new TagBlock("Unknown", jmad.Unknown_4_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Unknown_5 = new TagBlock("Unknown", jmad.Unknown_5_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Weapon_Associations = new TagBlock("Weapon Associations", jmad.Weapon_Associations_Layout.Layout, HaloVersionEnum.Halo2);
        public LongInteger Unknown_6 = new LongInteger("Unknown");
        public LongInteger Unknown_7 = new LongInteger("Unknown");
        /// <summary>
        /// Two Padding fields, sized 24 and 36, sit between the groups of LongInteger values. They
        /// are passed to Add like any other field, so they keep their place in the sequence.
        /// </summary>
        public Padding Padding = new Padding("Padding", 24);
        public LongInteger Unknown_8 = new LongInteger("Unknown");
        public LongInteger Unknown_9 = new LongInteger("Unknown");
        public LongInteger Unknown_10 = new LongInteger("Unknown");
        public Padding Padding_0 = new Padding("Padding", 36);
        /// <summary>
        /// Unknown_11 is the block whose element layout carries the Animation_Raw field; Unknown_12
        /// is the last field registered.
        /// </summary>
        public TagBlock Unknown_11 = new TagBlock("Unknown", jmad.Unknown_11_Layout.Layout, HaloVersionEnum.Halo2);
        public TagBlock Unknown_12 = new TagBlock("Unknown", jmad.Unknown_12_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// Passes every declared field to Add in declaration order, so the layout receives its
        /// fields in that sequence. A new field needs both a declaration and a matching Add call at
        /// the same position; a field declared but never added, or added out of place, would break
        /// that match.
        /// </summary>
        public jmad()
        {
            this.Add(this.Unknown);
            this.Add(this.Unknown_0);
            this.Add(this.Unknown_1);
            this.Add(this.Bones);
            this.Add(this.Sounds);
            this.Add(this.Effects);
            this.Add(this.Unknown_2);
            this.Add(this.Animations);
            this.Add(this.Animation_Calls);
            this.Add(this.Unknown_3);
            this.Add(this.Unknown_4);
            this.Add(this.Unknown_5);
            this.Add(this.Weapon_Associations);
            this.Add(this.Unknown_6);
            this.Add(this.Unknown_7);
            this.Add(this.Padding);
            this.Add(this.Unknown_8);
            this.Add(this.Unknown_9);
            this.Add(this.Unknown_10);
            this.Add(this.Padding_0);
            this.Add(this.Unknown_11);
            this.Add(this.Unknown_12);
        }

        /// <summary>
        /// Shared root instance. Building it runs the field initializers above, which read
        /// jmad.Bones_Layout.Layout and the other nested statics, so each of those classes is
        /// initialized first. No nested class reads jmad.Layout back, so this construction does not
        /// recurse into itself.
        /// </summary>
        public static readonly jmad Layout = new jmad();
        /// <summary>
        /// Element layout of the top-level Bones block: a StringID, four ShortInteger values, a
        /// padding sized 16 and a closing RealFloat.
        /// </summary>
        public class Bones_Layout : TagBlockLayout
        {
            public StringID Name = new StringID("Name");
            public ShortInteger Unknown = new ShortInteger("Unknown");
            public ShortInteger Unknown_0 = new ShortInteger("Unknown");
            public ShortInteger Unknown_1 = new ShortInteger("Unknown");
            public ShortInteger Unknown_2 = new ShortInteger("Unknown");
            public Padding Padding = new Padding("Padding", 16);
            public RealFloat Unknown_3 = new RealFloat("Unknown");

            public Bones_Layout()
            {
                this.Add(this.Name);
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Unknown_1);
                this.Add(this.Unknown_2);
                this.Add(this.Padding);
                this.Add(this.Unknown_3);
            }

            /// <summary>
            /// One shared instance per class; every TagBlock constructed with Bones_Layout.Layout
            /// receives this same object. The same static Layout pattern closes every layout class
            /// in the file.
            /// </summary>
            public static readonly Bones_Layout Layout = new Bones_Layout();
        }
        /// <summary>
        /// Element layout of the top-level Sounds block. Animations_Layout.Sounds_Layout is a
        /// separate class with different fields, and the Animations block's own Sounds field uses
        /// that one instead.
        /// </summary>
        public class Sounds_Layout : TagBlockLayout
        {
            public HaloTagType Sound = new HaloTagType("Sound");
            public TagIdent Sound_0 = new TagIdent("Sound");
            public LongInteger Unknown = new LongInteger("Unknown");

            public Sounds_Layout()
            {
                this.Add(this.Sound);
                this.Add(this.Sound_0);
                this.Add(this.Unknown);
            }

            public static readonly Sounds_Layout Layout = new Sounds_Layout();
        }
        /// <summary>
        /// Element layout of the top-level Effects block: a type-and-ident pair followed by padding
        /// sized 4. Animations_Layout.Effects_Layout is a distinct class that holds two
        /// ShortInteger values instead.
        /// </summary>
        public class Effects_Layout : TagBlockLayout
        {
            public HaloTagType Effect = new HaloTagType("Effect");
            public TagIdent Effect_0 = new TagIdent("Effect");
            public Padding Padding = new Padding("Padding", 4);

            public Effects_Layout()
            {
                this.Add(this.Effect);
                this.Add(this.Effect_0);
                this.Add(this.Padding);
            }

            public static readonly Effects_Layout Layout = new Effects_Layout();
        }
        /// <summary>
        /// Element layout for the top-level Unknown_2 block, reached through the jmad.-qualified
        /// reference. Unknown_5_Layout.Unknown_2_Layout shares the name but holds only one
        /// LongInteger, and Unknown_5_Layout's own Unknown_2 field uses that one.
        /// </summary>
        public class Unknown_2_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public ShortInteger Unknown_2 = new ShortInteger("Unknown");
            public ShortInteger Unknown_3 = new ShortInteger("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public ShortInteger Unknown_6 = new ShortInteger("Unknown");
            public ShortInteger Unknown_7 = new ShortInteger("Unknown");

            public Unknown_2_Layout()
            {
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Unknown_1);
                this.Add(this.Unknown_2);
                this.Add(this.Unknown_3);
                this.Add(this.Unknown_4);
                this.Add(this.Unknown_5);
                this.Add(this.Unknown_6);
                this.Add(this.Unknown_7);
            }

            public static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();
        }
        /// <summary>
        /// Element layout of the Animations block and the largest in the file. It holds a long run
        /// of StringID, byte, short, float, flag and padding fields, and ends in four child blocks
        /// whose layouts are nested in this class.
        /// </summary>
        public class Animations_Layout : TagBlockLayout
        {
            public StringID Name = new StringID("Name");
            public LongInteger Unknown = new LongInteger("Unknown");
            public ByteInteger Unknown_0 = new ByteInteger("Unknown");
            public ByteInteger Unknown_1 = new ByteInteger("Unknown");
            public ShortInteger Unknown_2 = new ShortInteger("Unknown");
            public ByteInteger Unknown_3 = new ByteInteger("Unknown");
            public ByteInteger Unknown_4 = new ByteInteger("Unknown");
            public ShortInteger Unknown_5 = new ShortInteger("Unknown");
            public ShortInteger Unknown_6 = new ShortInteger("Unknown");
            public ByteInteger Unknown_7 = new ByteInteger("Unknown");
            /// <summary>
            /// The bone count is a ByteInteger, paired with the ByteInteger Unknown_7 before it,
            /// unlike the ShortInteger fields that follow.
            /// </summary>
            public ByteInteger _Number__of_Bones = new ByteInteger("# of Bones");
            public ShortInteger Max_Cycle_Length__milliseconds_ = new ShortInteger("Max Cycle Length (milliseconds)");
            public ShortInteger Unknown__Do_not_Change_ = new ShortInteger("Unknown (Do not Change)");
            public ShortInteger Transition_Speed_Question_Mark_ = new ShortInteger("Transition Speed?");
            public ShortInteger Unknown_8 = new ShortInteger("Unknown");
            public RealFloat Unknown_9 = new RealFloat("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            public LongInteger Unknown_10 = new LongInteger("Unknown");
            public ShortInteger Animation_Raw_Something = new ShortInteger("Animation Raw Something");
            public ShortInteger Unused = new ShortInteger("Unused");
            public ShortInteger Unknown_11 = new ShortInteger("Unknown");
            /// <summary>
            /// The only Flags field in the file, created with BitmaskTypeEnum.Word; it sits between
            /// ShortInteger fields.
            /// </summary>
            public Flags Doesnt_Repeat = new Flags("Doesn't Repeat", Flags.BitmaskTypeEnum.Word);
            public ShortInteger Unknown_12 = new ShortInteger("Unknown");
            public ShortInteger Unknown_13 = new ShortInteger("Unknown");
            public Padding Padding_0 = new Padding("Padding", 8);
            public ByteInteger Unknown_14 = new ByteInteger("Unknown");
            public ByteInteger Unknown_15 = new ByteInteger("Unknown");
            public ByteInteger Unknown_16 = new ByteInteger("Unknown");
            public ByteInteger Unknown_17 = new ByteInteger("Unknown");
            public ShortInteger Unknown_18 = new ShortInteger("Unknown");
            /// <summary>
            /// Second field with the display string Animation Raw Something; the _0 suffix only
            /// keeps the C# name distinct from the earlier one.
            /// </summary>
            public ShortInteger Animation_Raw_Something_0 = new ShortInteger("Animation Raw Something");
            public Padding Padding_1 = new Padding("Padding", 4);
            public ByteInteger Unknown_19 = new ByteInteger("Unknown");
            public ByteInteger Unknown_20 = new ByteInteger("Unknown");
            public ShortInteger Unknown_21 = new ShortInteger("Unknown");
            /// <summary>
            /// These four blocks use unqualified names, which C# resolves first to the classes
            /// nested inside Animations_Layout. So Sounds and Effects here point at
            /// Animations_Layout.Sounds_Layout and Animations_Layout.Effects_Layout, not at the
            /// jmad-level classes of the same names. Qualifying them with jmad. would switch the
            /// element layouts without any compile error.
            /// </summary>
            public TagBlock Unknown_22 = new TagBlock("Unknown", Unknown_22_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Sounds = new TagBlock("Sounds", Sounds_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Effects = new TagBlock("Effects", Effects_Layout.Layout, HaloVersionEnum.Halo2);
            public TagBlock Unknown_23 = new TagBlock("Unknown", Unknown_23_Layout.Layout, HaloVersionEnum.Halo2);

            /// <summary>
            /// Adds the fields in declaration order, with the four child blocks registered last,
            /// after all the scalar and padding fields.
            /// </summary>
            public Animations_Layout()
            {
                this.Add(this.Name);
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Unknown_1);
                this.Add(this.Unknown_2);
                this.Add(this.Unknown_3);
                this.Add(this.Unknown_4);
                this.Add(this.Unknown_5);
                this.Add(this.Unknown_6);
                this.Add(this.Unknown_7);
                this.Add(this._Number__of_Bones);
                this.Add(this.Max_Cycle_Length__milliseconds_);
                this.Add(this.Unknown__Do_not_Change_);
                this.Add(this.Transition_Speed_Question_Mark_);
                this.Add(this.Unknown_8);
                this.Add(this.Unknown_9);
                this.Add(this.Padding);
                this.Add(this.Unknown_10);
                this.Add(this.Animation_Raw_Something);
                this.Add(this.Unused);
                this.Add(this.Unknown_11);
                this.Add(this.Doesnt_Repeat);
                this.Add(this.Unknown_12);
                this.Add(this.Unknown_13);
                this.Add(this.Padding_0);
                this.Add(this.Unknown_14);
                this.Add(this.Unknown_15);
                this.Add(this.Unknown_16);
                this.Add(this.Unknown_17);
                this.Add(this.Unknown_18);
                this.Add(this.Animation_Raw_Something_0);
                this.Add(this.Padding_1);
                this.Add(this.Unknown_19);
                this.Add(this.Unknown_20);
                this.Add(this.Unknown_21);
                this.Add(this.Unknown_22);
                this.Add(this.Sounds);
                this.Add(this.Effects);
                this.Add(this.Unknown_23);
            }

            public static readonly Animations_Layout Layout = new Animations_Layout();
            /// <summary>
            /// Two ShortInteger fields. Animations_Layout.Effects_Layout has the identical shape
            /// but is a separate class, so a change to one does not reach the other.
            /// </summary>
            public class Unknown_22_Layout : TagBlockLayout
            {
                public ShortInteger Unknown = new ShortInteger("Unknown");
                public ShortInteger Unknown_0 = new ShortInteger("Unknown");

                public Unknown_22_Layout()
                {
                    this.Add(this.Unknown);
                    this.Add(this.Unknown_0);
                }

                public static readonly Unknown_22_Layout Layout = new Unknown_22_Layout();
            }
            /// <summary>
            /// Element layout of the Animations block's own Sounds list: a ShortInteger labelled
            /// Chunk #, another ShortInteger and a StringID. It shares only its name with
            /// jmad.Sounds_Layout.
            /// </summary>
            public class Sounds_Layout : TagBlockLayout
            {
                public ShortInteger Chunk__Number_ = new ShortInteger("Chunk #");
                public ShortInteger Unknown = new ShortInteger("Unknown");
                public StringID Unknown_0 = new StringID("Unknown");

                public Sounds_Layout()
                {
                    this.Add(this.Chunk__Number_);
                    this.Add(this.Unknown);
                    this.Add(this.Unknown_0);
                }

                public static readonly Sounds_Layout Layout = new Sounds_Layout();
            }
            public class Effects_Layout : TagBlockLayout
            {
                public ShortInteger Unknown = new ShortInteger("Unknown");
                public ShortInteger Unknown_0 = new ShortInteger("Unknown");

                public Effects_Layout()
                {
                    this.Add(this.Unknown);
                    this.Add(this.Unknown_0);
                }

                public static readonly Effects_Layout Layout = new Effects_Layout();
            }
            public class Unknown_23_Layout : TagBlockLayout
            {
                public ShortInteger Unknown = new ShortInteger("Unknown");
                public ShortInteger Unknown_0 = new ShortInteger("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                public RealFloat Unknown_3 = new RealFloat("Unknown");
                public RealFloat Unknown_4 = new RealFloat("Unknown");
                public RealFloat Unknown_5 = new RealFloat("Unknown");
                public RealFloat Unknown_6 = new RealFloat("Unknown");

                public Unknown_23_Layout()
                {
                    this.Add(this.Unknown);
                    this.Add(this.Unknown_0);
                    this.Add(this.Unknown_1);
                    this.Add(this.Unknown_2);
                    this.Add(this.Unknown_3);
                    this.Add(this.Unknown_4);
                    this.Add(this.Unknown_5);
                    this.Add(this.Unknown_6);
                }

                public static readonly Unknown_23_Layout Layout = new Unknown_23_Layout();
            }
        }
        /// <summary>
        /// Element layout of the Animation Calls block. Nesting goes deepest here: Weapon_Class,
        /// then Weapon, then blocks such as Death/Damage and AI that carry child blocks of their
        /// own.
        /// </summary>
        public class Animation_Calls_Layout : TagBlockLayout
        {
            public StringID Pose_Name = new StringID("Pose Name");
            public TagBlock Weapon_Class = new TagBlock("Weapon Class", Weapon_Class_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// The unqualified Limb_Positioning_Layout resolves to the class nested directly in
            /// Animation_Calls_Layout, not to the like-named class inside Weapon_Class_Layout.
            /// </summary>
            public TagBlock Limb_Positioning = new TagBlock("Limb Positioning", Limb_Positioning_Layout.Layout, HaloVersionEnum.Halo2);

            public Animation_Calls_Layout()
            {
                this.Add(this.Pose_Name);
                this.Add(this.Weapon_Class);
                this.Add(this.Limb_Positioning);
            }

            public static readonly Animation_Calls_Layout Layout = new Animation_Calls_Layout();
            public class Weapon_Class_Layout : TagBlockLayout
            {
                public StringID Class_Name = new StringID("Class Name");
                public TagBlock Weapon = new TagBlock("Weapon", Weapon_Layout.Layout, HaloVersionEnum.Halo2);
                /// <summary>
                /// Inside Weapon_Class_Layout, Limb_Positioning_Layout names its own nested class.
                /// It has the same two StringID fields as
                /// Animation_Calls_Layout.Limb_Positioning_Layout but is a distinct type with its
                /// own shared Layout instance.
                /// </summary>
                public TagBlock Limb_Positioning = new TagBlock("Limb Positioning", Limb_Positioning_Layout.Layout, HaloVersionEnum.Halo2);

                public Weapon_Class_Layout()
                {
                    this.Add(this.Class_Name);
                    this.Add(this.Weapon);
                    this.Add(this.Limb_Positioning);
                }

                public static readonly Weapon_Class_Layout Layout = new Weapon_Class_Layout();
                /// <summary>
                /// Element layout of each Weapon entry: a StringID followed by six child blocks,
                /// each backed by a class nested here.
                /// </summary>
                public class Weapon_Layout : TagBlockLayout
                {
                    public StringID Weapon_Short = new StringID("Weapon Short");
                    public TagBlock Full_Body_Animations = new TagBlock("Full Body Animations", Full_Body_Animations_Layout.Layout, HaloVersionEnum.Halo2);
                    public TagBlock Half_Upper_Body_Animations = new TagBlock("Half/Upper Body Animations", Half_Upper_Body_Animations_Layout.Layout, HaloVersionEnum.Halo2);
                    public TagBlock Death_Damage = new TagBlock("Death/Damage", Death_Damage_Layout.Layout, HaloVersionEnum.Halo2);
                    public TagBlock AI = new TagBlock("AI", AI_Layout.Layout, HaloVersionEnum.Halo2);
                    public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout.Layout, HaloVersionEnum.Halo2);
                    public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, HaloVersionEnum.Halo2);

                    public Weapon_Layout()
                    {
                        this.Add(this.Weapon_Short);
                        this.Add(this.Full_Body_Animations);
                        this.Add(this.Half_Upper_Body_Animations);
                        this.Add(this.Death_Damage);
                        this.Add(this.AI);
                        this.Add(this.Unknown);
                        this.Add(this.Unknown_0);
                    }

                    public static readonly Weapon_Layout Layout = new Weapon_Layout();
                    /// <summary>
                    /// Full_Body_Animations_Layout and Half_Upper_Body_Animations_Layout declare
                    /// the same three fields in the same order. They are separate classes, so edits
                    /// to one are not shared with the other.
                    /// </summary>
                    public class Full_Body_Animations_Layout : TagBlockLayout
                    {
                        public StringID Condition = new StringID("Condition");
                        public ShortInteger Unknown = new ShortInteger("Unknown");
                        public ShortInteger Reflexive_5_Chunk__Number_ = new ShortInteger("Reflexive 5 Chunk #");

                        public Full_Body_Animations_Layout()
                        {
                            this.Add(this.Condition);
                            this.Add(this.Unknown);
                            this.Add(this.Reflexive_5_Chunk__Number_);
                        }

                        public static readonly Full_Body_Animations_Layout Layout = new Full_Body_Animations_Layout();
                    }
                    public class Half_Upper_Body_Animations_Layout : TagBlockLayout
                    {
                        public StringID Condition = new StringID("Condition");
                        public ShortInteger Unknown = new ShortInteger("Unknown");
                        public ShortInteger Reflexive_5_Chunk__Number_ = new ShortInteger("Reflexive 5 Chunk #");

                        public Half_Upper_Body_Animations_Layout()
                        {
                            this.Add(this.Condition);
                            this.Add(this.Unknown);
                            this.Add(this.Reflexive_5_Chunk__Number_);
                        }

                        public static readonly Half_Upper_Body_Animations_Layout Layout = new Half_Upper_Body_Animations_Layout();
                    }
                    public class Death_Damage_Layout : TagBlockLayout
                    {
                        public StringID Condition = new StringID("Condition");
                        public TagBlock Values = new TagBlock("Values", Values_Layout.Layout, HaloVersionEnum.Halo2);

                        public Death_Damage_Layout()
                        {
                            this.Add(this.Condition);
                            this.Add(this.Values);
                        }

                        public static readonly Death_Damage_Layout Layout = new Death_Damage_Layout();
                        /// <summary>
                        /// Adds one more level of nesting with no scalar fields: each element of
                        /// the Death/Damage block's Values holds only a further block of Valuesx
                        /// elements.
                        /// </summary>
                        public class Values_Layout : TagBlockLayout
                        {
                            /// <summary>
                            /// The C# field is Values while its display string is "Valuesx",
                            /// matching the Valuesx_Layout it points at. The parent
                            /// Death_Damage_Layout also has a field named Values, whose display
                            /// string is "Values".
                            /// </summary>
                            public TagBlock Values = new TagBlock("Valuesx", Valuesx_Layout.Layout, HaloVersionEnum.Halo2);

                            public Values_Layout()
                            {
                                this.Add(this.Values);
                            }

                            public static readonly Values_Layout Layout = new Values_Layout();
                            public class Valuesx_Layout : TagBlockLayout
                            {
                                public ShortInteger Unknown = new ShortInteger("Unknown");
                                public ShortInteger Chunk__Number_ = new ShortInteger("Chunk #");

                                public Valuesx_Layout()
                                {
                                    this.Add(this.Unknown);
                                    this.Add(this.Chunk__Number_);
                                }

                                public static readonly Valuesx_Layout Layout = new Valuesx_Layout();
                            }
                        }
                    }
                    /// <summary>
                    /// Currently_Performing and Currently_Performing_0 carry the same display
                    /// string; only their C# names and their position in the Add order separate
                    /// them.
                    /// </summary>
                    public class AI_Layout : TagBlockLayout
                    {
                        public StringID Currently_Performing = new StringID("Currently Performing");
                        public StringID Currently_Performing_0 = new StringID("Currently Performing");
                        public RealFloat Unknown = new RealFloat("Unknown");
                        public TagBlock Options = new TagBlock("Options", Options_Layout.Layout, HaloVersionEnum.Halo2);

                        public AI_Layout()
                        {
                            this.Add(this.Currently_Performing);
                            this.Add(this.Currently_Performing_0);
                            this.Add(this.Unknown);
                            this.Add(this.Options);
                        }

                        public static readonly AI_Layout Layout = new AI_Layout();
                        /// <summary>
                        /// Element layout of the AI block's Options: three StringID fields, a
                        /// RealFloat and two ShortInteger values, the last one labelled Chunk #.
                        /// </summary>
                        public class Options_Layout : TagBlockLayout
                        {
                            public StringID Full_Name = new StringID("Full Name");
                            public StringID State_Name = new StringID("State Name");
                            public StringID Animation_Name = new StringID("Animation Name");
                            public RealFloat Unknown = new RealFloat("Unknown");
                            public ShortInteger Unknown_0 = new ShortInteger("Unknown");
                            public ShortInteger Chunk__Number_ = new ShortInteger("Chunk #");

                            public Options_Layout()
                            {
                                this.Add(this.Full_Name);
                                this.Add(this.State_Name);
                                this.Add(this.Animation_Name);
                                this.Add(this.Unknown);
                                this.Add(this.Unknown_0);
                                this.Add(this.Chunk__Number_);
                            }

                            public static readonly Options_Layout Layout = new Options_Layout();
                        }
                    }
                    /// <summary>
                    /// Unknown_Layout and Unknown_0_Layout each hold a single LongInteger. They are
                    /// identical in shape but separate classes, each with its own shared instance.
                    /// </summary>
                    public class Unknown_Layout : TagBlockLayout
                    {
                        public LongInteger Unknown = new LongInteger("Unknown");

                        public Unknown_Layout()
                        {
                            this.Add(this.Unknown);
                        }

                        public static readonly Unknown_Layout Layout = new Unknown_Layout();
                    }
                    public class Unknown_0_Layout : TagBlockLayout
                    {
                        public LongInteger Unknown = new LongInteger("Unknown");

                        public Unknown_0_Layout()
                        {
                            this.Add(this.Unknown);
                        }

                        public static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();
                    }
                }
                public class Limb_Positioning_Layout : TagBlockLayout
                {
                    public StringID Local_Marker = new StringID("Local Marker");
                    public StringID Remote_Marker = new StringID("Remote Marker");

                    public Limb_Positioning_Layout()
                    {
                        this.Add(this.Local_Marker);
                        this.Add(this.Remote_Marker);
                    }

                    public static readonly Limb_Positioning_Layout Layout = new Limb_Positioning_Layout();
                }
            }
            /// <summary>
            /// Referenced by Animation_Calls_Layout.Limb_Positioning. The class of the same shape
            /// inside Weapon_Class_Layout is a different type.
            /// </summary>
            public class Limb_Positioning_Layout : TagBlockLayout
            {
                public StringID Local_Marker = new StringID("Local Marker");
                public StringID Remote_Marker = new StringID("Remote Marker");

                public Limb_Positioning_Layout()
                {
                    this.Add(this.Local_Marker);
                    this.Add(this.Remote_Marker);
                }

                public static readonly Limb_Positioning_Layout Layout = new Limb_Positioning_Layout();
            }
        }
        /// <summary>
        /// Element layout for the top-level Unknown_3 block: StringID, LongInteger and RealFloat
        /// values, with a padding sized 4 before the last two RealFloat fields.
        /// </summary>
        public class Unknown_3_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public StringID Unknown_1 = new StringID("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public StringID Unknown_5 = new StringID("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");

            public Unknown_3_Layout()
            {
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Unknown_1);
                this.Add(this.Unknown_2);
                this.Add(this.Unknown_3);
                this.Add(this.Unknown_4);
                this.Add(this.Unknown_5);
                this.Add(this.Padding);
                this.Add(this.Unknown_6);
                this.Add(this.Unknown_7);
            }

            public static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();
        }
        /// <summary>
        /// Element layout for Unknown_4: a StringID and a LongInteger, then padding sized 4, a
        /// second StringID and another padding sized 4.
        /// </summary>
        public class Unknown_4_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public Padding Padding = new Padding("Padding", 4);
            public StringID Unknown_1 = new StringID("Unknown");
            public Padding Padding_0 = new Padding("Padding", 4);

            public Unknown_4_Layout()
            {
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Padding);
                this.Add(this.Unknown_1);
                this.Add(this.Padding_0);
            }

            public static readonly Unknown_4_Layout Layout = new Unknown_4_Layout();
        }
        /// <summary>
        /// Element layout for Unknown_5, which pairs a type-and-ident field with two child blocks
        /// of its own. Its unqualified Unknown_1_Layout and Unknown_2_Layout resolve to the classes
        /// nested here, not to jmad.Unknown_2_Layout.
        /// </summary>
        public class Unknown_5_Layout : TagBlockLayout
        {
            public HaloTagType Unknown = new HaloTagType("Unknown");
            public TagIdent Unknown_0 = new TagIdent("Unknown");
            public TagBlock Unknown_1 = new TagBlock("Unknown", Unknown_1_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// The only TagBlock in the file constructed with a fourth argument, the value 4; every
            /// other TagBlock passes just a name, a layout and the version.
            /// </summary>
            public TagBlock Unknown_2 = new TagBlock("Unknown", Unknown_2_Layout.Layout, HaloVersionEnum.Halo2, 4);
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");

            public Unknown_5_Layout()
            {
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Unknown_1);
                this.Add(this.Unknown_2);
                this.Add(this.Unknown_3);
                this.Add(this.Unknown_4);
            }

            public static readonly Unknown_5_Layout Layout = new Unknown_5_Layout();
            public class Unknown_1_Layout : TagBlockLayout
            {
                public ShortInteger Unknown = new ShortInteger("Unknown");

                public Unknown_1_Layout()
                {
                    this.Add(this.Unknown);
                }

                public static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();
            }
            /// <summary>
            /// Holds a single LongInteger. Its name matches jmad.Unknown_2_Layout, which has nine
            /// fields, so edits must target the right class.
            /// </summary>
            public class Unknown_2_Layout : TagBlockLayout
            {
                public LongInteger Unknown = new LongInteger("Unknown");

                public Unknown_2_Layout()
                {
                    this.Add(this.Unknown);
                }

                public static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();
            }
        }
        public class Weapon_Associations_Layout : TagBlockLayout
        {
            public StringID Short = new StringID("Short");
            public StringID Class = new StringID("Class");

            public Weapon_Associations_Layout()
            {
                this.Add(this.Short);
                this.Add(this.Class);
            }

            public static readonly Weapon_Associations_Layout Layout = new Weapon_Associations_Layout();
        }
        /// <summary>
        /// Element layout for Unknown_11: a TagIdent with no HaloTagType before it, then the raw
        /// data field, a padding sized 4 and a LongInteger.
        /// </summary>
        public class Unknown_11_Layout : TagBlockLayout
        {
            public TagIdent Unknown = new TagIdent("Unknown");
            /// <summary>
            /// The only Animation_Raw field in the file. It is built with the Halo2 version and
            /// RawDataTypes.H2_jmad, the sole use of RawDataTypes here.
            /// </summary>
            public Animation_Raw Raw_Data = new Animation_Raw("Raw Data", HaloVersionEnum.Halo2, RawDataTypes.H2_jmad);
            public Padding Padding = new Padding("Padding", 4);
            public LongInteger Unknown_0 = new LongInteger("Unknown");

            public Unknown_11_Layout()
            {
                this.Add(this.Unknown);
                this.Add(this.Raw_Data);
                this.Add(this.Padding);
                this.Add(this.Unknown_0);
            }

            public static readonly Unknown_11_Layout Layout = new Unknown_11_Layout();
        }
        /// <summary>
        /// Element layout for Unknown_12, the last top-level block: six LongInteger fields and
        /// nothing else.
        /// </summary>
        public class Unknown_12_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");

            public Unknown_12_Layout()
            {
                this.Add(this.Unknown);
                this.Add(this.Unknown_0);
                this.Add(this.Unknown_1);
                this.Add(this.Unknown_2);
                this.Add(this.Unknown_3);
                this.Add(this.Unknown_4);
            }

            public static readonly Unknown_12_Layout Layout = new Unknown_12_Layout();
        }
    }
}
