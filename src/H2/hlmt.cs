/*
 * Describes the shape of an hlmt tag block as a tree of TagBlockLayout subclasses, one nested
 * class per child block. Each layout declares its field descriptors as instance fields and
 * registers them with Add in its constructor, and only that Add sequence decides the order the
 * layout holds. Each nested layout exposes one static readonly Layout instance, and the parent's
 * TagBlock field is built from that shared instance with HaloVersionEnum.Halo2. Creating an hlmt
 * therefore runs the type initializers down the tree, and each nested layout is built once and
 * shared. The code only describes structure and reads or writes no data itself.
 */
using System;
using core.TagInterface;
using HaloVersionEnum = core.Map.HaloVersionEnum;
namespace core.H2
{
    #region hlmt

    /// <summary>
    /// Root layout. Its 46 Add calls, from Unknown through Unknown_32, define its field order, and
    /// seven of those entries are TagBlocks that lead into the nested layouts below.
    /// </summary>
    public class hlmt : TagBlockLayout
    {
        /// <summary>
        /// In every Add sequence in this file, a HaloTagType entry is followed directly by a
        /// TagIdent entry. To keep that pairing, move, add or remove both entries together.
        /// </summary>
        public HaloTagType Unknown = new HaloTagType("Unknown");
        public TagIdent Unknown_0 = new TagIdent("Unknown_0");
        public HaloTagType Unknown_1 = new HaloTagType("Unknown_1");
        public TagIdent Unknown_2 = new TagIdent("Unknown_2");
        public HaloTagType Unknown_3 = new HaloTagType("Unknown_3");
        public TagIdent Unknown_4 = new TagIdent("Unknown_4");
        public HaloTagType Unknown_5 = new HaloTagType("Unknown_5");
        public TagIdent Unknown_6 = new TagIdent("Unknown_6");
        public HaloTagType Unknown_7 = new HaloTagType("Unknown_7");
        public TagIdent Unknown_8 = new TagIdent("Unknown_8");
        /// <summary>
        /// These are instance fields, so each layout object gets its own descriptor objects, and
        /// the string argument is the display name given to the descriptor. Several Padding fields
        /// below reuse the name "Padding", so the C# field name, not the display name, is what
        /// tells them apart.
        /// </summary>
        public LongInteger Unknown_9 = new LongInteger("Unknown_9");
        public LongInteger Unknown_10 = new LongInteger("Unknown_10");
        /// <summary>
        /// The second Padding argument is a size. This 4 and the later 4, 8, 20 and 20 at root
        /// level all sit between named fields in the Add order, so changing one moves everything
        /// after it.
        /// </summary>
        public Padding Padding = new Padding("Padding", 4);
        public RealFloat Unknown_11 = new RealFloat("Unknown_11");
        public RealFloat Unknown_12 = new RealFloat("Unknown_12");
        public RealFloat Unknown_13 = new RealFloat("Unknown_13");
        public RealFloat Unknown_14 = new RealFloat("Unknown_14");
        public RealFloat Unknown_15 = new RealFloat("Unknown_15");
        public Padding Padding_0 = new Padding("Padding", 4);
        public LongInteger Unknown_16 = new LongInteger("Unknown_16");
        /// <summary>
        /// Reading Variation_Layout.Layout here runs that nested type's static initializer before
        /// this field is set. That builds Variation_Layout, and through it the Piece and
        /// Permutation layouts, before the hlmt constructor body runs.
        /// </summary>
        public TagBlock Variation = new TagBlock("Variation", Variation_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// Layout for each Variation element, and the top of the deepest chain in this file: hlmt,
        /// then Variation, then Piece, then Permutation, then the inner Permutation block of
        /// Permutation_Layout1.
        /// </summary>
        public class Variation_Layout : TagBlockLayout
        {
            public StringID Name = new StringID("Name");
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public LongInteger Unknown_1 = new LongInteger("Unknown_1");
            public RealFloat Unknown_2 = new RealFloat("Unknown_2");
            /// <summary>
            /// Piece_Layout here resolves to the nested class declared just below,
            /// Variation_Layout.Piece_Layout. It does not resolve to the unrelated
            /// Damage_Locations_Layout.Piece_Layout inside Health_Shields_Layout, because C# picks
            /// the nearest enclosing declaration of a simple name.
            /// </summary>
            public TagBlock Piece = new TagBlock("Piece", Piece_Layout.Layout, HaloVersionEnum.Halo2);

            /// <summary>
            /// One entry per Piece: a name, a Region_Index, a short and a child Permutation block,
            /// closed by 4 bytes of padding. Its five Add calls follow declaration order.
            /// </summary>
            public class Piece_Layout : TagBlockLayout
            {
                public StringID Name = new StringID("Name");
                public ShortInteger Region_Index = new ShortInteger("Region_Index");
                public ShortInteger Unknown1 = new ShortInteger("Unknown1");
                /// <summary>
                /// Built from Permutation_Layout.Layout, which runs Permutation_Layout's static
                /// initializer, and that in turn forces Permutation_Layout1 to initialize first.
                /// </summary>
                public TagBlock Permutation = new TagBlock("Permutation", Permutation_Layout.Layout, HaloVersionEnum.Halo2);
                public Padding Padding = new Padding("Padding", 4);

                /// <summary>
                /// Layout of each Permutation element. Its leading five fields (Name,
                /// Permutation_Index and three bytes) are repeated in Permutation_Layout1, which
                /// this block nests as a child also named "Permutation".
                /// </summary>
                public class Permutation_Layout : TagBlockLayout
                {
                    public StringID Name = new StringID("Name");
                    /// <summary>
                    /// The display name passed here is lower-case "Permutation_index", unlike the
                    /// C# field name, so code that looks a field up by its display name must use
                    /// this spelling.
                    /// </summary>
                    public ByteInteger Permutation_Index = new ByteInteger("Permutation_index");
                    public ByteInteger unknown1 = new ByteInteger("unknown1");
                    public ByteInteger unknown2 = new ByteInteger("unknown1");
                    public ByteInteger unknown3 = new ByteInteger("unknown1");
                    public LongInteger Unknown_0 = new LongInteger("Unknown_0");
                    /// <summary>
                    /// The child block points at a separate type, Permutation_Layout1, and not at
                    /// Permutation_Layout.Layout. While Permutation_Layout's own static initializer
                    /// is still building that Layout, the field is still null, so a layout whose
                    /// child block used its own type's Layout would get a null layout.
                    /// </summary>
                    public TagBlock Permutation = new TagBlock("Permutation", Permutation_Layout1.Layout, HaloVersionEnum.Halo2);
                    /// <summary>
                    /// A 12-size padding closes each Permutation element, after the child block in
                    /// the Add order.
                    /// </summary>
                    public Padding Padding = new Padding("Padding", 12);

                    /// <summary>
                    /// Innermost layout of the Variation chain. It copies the Permutation header
                    /// fields and then, instead of another child block, adds a HaloTagType/TagIdent
                    /// pair, a StringID and a float. It holds no TagBlock, so the nesting ends
                    /// here.
                    /// </summary>
                    public class Permutation_Layout1 : TagBlockLayout
                    {
                        public StringID Name = new StringID("Name");
                        public ByteInteger Permutation_Index = new ByteInteger("Permutation_index");
                        public ByteInteger unknown1 = new ByteInteger("unknown1");
                        public ByteInteger unknown2 = new ByteInteger("unknown1");
                        public ByteInteger unknown3 = new ByteInteger("unknown1");
                        public HaloTagType Unknown_0 = new HaloTagType("Unknown_0");
                        public TagIdent Unknown_1 = new TagIdent("Unknown_1");
                        public StringID Unknown_2 = new StringID("Unknown_2");
                        public RealFloat Unknown_3 = new RealFloat("Unknown_3");

                        /// <summary>
                        /// Nine Add calls in declaration order. Name comes first, as in the other
                        /// Permutation and Piece layouts.
                        /// </summary>
                        public Permutation_Layout1()
                        {
                            this.Add(Name);
                            this.Add(Permutation_Index);
                            this.Add(unknown1);
                            this.Add(unknown2);
                            this.Add(unknown3);
                            this.Add(Unknown_0);
                            this.Add(Unknown_1);
                            this.Add(Unknown_2);
                            this.Add(Unknown_3);
                        }

                        /// <summary>
                        /// Shared singleton that Permutation_Layout's Permutation field hands to
                        /// its TagBlock. Each Permutation_Layout instance refers to this same
                        /// object.
                        /// </summary>
                        public static readonly Permutation_Layout1 Layout = new Permutation_Layout1();
                    }

                    /// <summary>
                    /// Registers eight entries. The child block comes before the 12-size padding,
                    /// so anything placed after Permutation lands between the child block and the
                    /// padding.
                    /// </summary>
                    public Permutation_Layout()
                    {
                        this.Add(Name);
                        this.Add(Permutation_Index);
                        this.Add(unknown1);
                        this.Add(unknown2);
                        this.Add(unknown3);
                        this.Add(Unknown_0);
                        this.Add(Permutation);
                        this.Add(Padding);
                    }

                    /// <summary>
                    /// Set once by the type initializer. Piece_Layout's field initializer reads it,
                    /// so it must be non-null before any Piece_Layout is constructed, which the
                    /// runtime ensures by running this initializer on first access.
                    /// </summary>
                    public static readonly Permutation_Layout Layout = new Permutation_Layout();
                }

                public Piece_Layout()
                {
                    this.Add(Name);
                    this.Add(Region_Index);
                    this.Add(Unknown1);
                    this.Add(Permutation);
                    this.Add(Padding);
                }

                /// <summary>
                /// Shared Piece layout that every Variation_Layout instance's Piece block refers
                /// to.
                /// </summary>
                public static readonly Piece_Layout Layout = new Piece_Layout();
            }
            /// <summary>
            /// Declared after the Piece_Layout class but added after Unknown_3 in the constructor.
            /// The declaration order in this class differs from the Add order, and only the Add
            /// order counts.
            /// </summary>
            public Padding Padding = new Padding("Padding", 8);
            public StringID Unknown_4 = new StringID("Unknown_4");
            public HaloTagType Unknown_5 = new HaloTagType("Unknown_5");
            public TagIdent Unknown_6 = new TagIdent("Unknown_6");
            /// <summary>
            /// Child element with two StringIDs followed by a HaloTagType/TagIdent pair, added in
            /// that order.
            /// </summary>
            public class Unknown_3_Layout : TagBlockLayout
            {
                public StringID Unknown = new StringID("Unknown");
                public StringID Unknown_0 = new StringID("Unknown_0");
                public HaloTagType Unknown_1 = new HaloTagType("Unknown_1");
                public TagIdent Unknown_2 = new TagIdent("Unknown_2");

                public Unknown_3_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                    this.Add(Unknown_2);
                }

                public static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();
            }

            /// <summary>
            /// Declared last among the fields but added right after Piece, so the Add order puts
            /// this block between Piece and the 8-size padding.
            /// </summary>
            public TagBlock Unknown_3 = new TagBlock("Unknown_3", Unknown_3_Layout.Layout, HaloVersionEnum.Halo2);

            /// <summary>
            /// Eleven entries in this order: Name, three LongIntegers, a float, the Piece block,
            /// the Unknown_3 block, 8 of padding, a StringID and a HaloTagType/TagIdent pair.
            /// </summary>
            public Variation_Layout()
            {
                this.Add(Name);
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Piece);
                this.Add(Unknown_3);
                this.Add(Padding);
                this.Add(Unknown_4);
                this.Add(Unknown_5);
                this.Add(Unknown_6);
            }

            /// <summary>
            /// Shared instance passed to hlmt's Variation TagBlock.
            /// </summary>
            public static readonly Variation_Layout Layout = new Variation_Layout();
        }

        /// <summary>
        /// Flat child element of two StringIDs, two LongIntegers and a float, with no nested
        /// blocks.
        /// </summary>
        public class Unknown_17_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public RealFloat Unknown_1 = new RealFloat("Unknown_1");
            public StringID Unknown_2 = new StringID("Unknown_2");
            public LongInteger Unknown_3 = new LongInteger("Unknown_3");

            public Unknown_17_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
            }

            public static readonly Unknown_17_Layout Layout = new Unknown_17_Layout();
        }

        /// <summary>
        /// Added right after Variation in the root Add order, so it is the second child block of
        /// hlmt.
        /// </summary>
        public TagBlock Unknown_17 = new TagBlock("Unknown_17", Unknown_17_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// Largest child layout, with 42 Add calls and four child blocks (Damage_Locations,
        /// Unknown_21, Seat_Protection and Hinges). The four paddings before Unknown_8 have sizes
        /// 4, 20, 4 and 64, so 92 of padding sit among its leading fields.
        /// </summary>
        public class Health_Shields_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public StringID Unknown_0 = new StringID("Unknown_0");
            public LongInteger Unknown_1 = new LongInteger("Unknown_1");
            public Padding Padding = new Padding("Padding", 4);
            public ByteInteger Unknown_2 = new ByteInteger("Unknown_2");
            public ByteInteger Unknown_3 = new ByteInteger("Unknown_3");
            public ShortInteger Unknown_4 = new ShortInteger("Unknown_4");
            public Padding Padding_0 = new Padding("Padding", 20);
            /// <summary>
            /// Named float, placed after the 20-size padding and before a 4-size padding in the Add
            /// order.
            /// </summary>
            public RealFloat Health__no_shields_ = new RealFloat("Health__no_shields_");
            public Padding Padding_1 = new Padding("Padding", 4);
            public RealFloat Unknown_5 = new RealFloat("Unknown_5");
            public RealFloat Unknown_6 = new RealFloat("Unknown_6");
            public RealFloat Unknown_7 = new RealFloat("Unknown_7");
            public Padding Padding_2 = new Padding("Padding", 64);
            /// <summary>
            /// The first of four HaloTagType/TagIdent pairs before Shield in the Add order
            /// (Unknown_8/9, Unknown_10/11, then after Unknown_14 the pairs 15/16, 17/18 and
            /// 19/20). Keep each pair adjacent.
            /// </summary>
            public HaloTagType Unknown_8 = new HaloTagType("Unknown_8");
            public TagIdent Unknown_9 = new TagIdent("Unknown_9");
            public HaloTagType Unknown_10 = new HaloTagType("Unknown_10");
            public TagIdent Unknown_11 = new TagIdent("Unknown_11");
            /// <summary>
            /// Shield, Shield_Noise, Shield_Recharge_Time and, later, Shield_Recharge_Rate are
            /// separate descriptors. Shield_Recharge_Rate is added after the Damage_Locations and
            /// Unknown_21 blocks, not next to the other shield fields.
            /// </summary>
            public RealFloat Shield = new RealFloat("Shield");
            public StringID Shield_Noise = new StringID("Shield_Noise");
            public RealFloat Unknown_12 = new RealFloat("Unknown_12");
            public RealFloat Shield_Recharge_Time = new RealFloat("Shield_Recharge_Time");
            public RealFloat Unknown_13 = new RealFloat("Unknown_13");
            public RealFloat Unknown_14 = new RealFloat("Unknown_14");
            public HaloTagType Unknown_15 = new HaloTagType("Unknown_15");
            public TagIdent Unknown_16 = new TagIdent("Unknown_16");
            public HaloTagType Unknown_17 = new HaloTagType("Unknown_17");
            public TagIdent Unknown_18 = new TagIdent("Unknown_18");
            public HaloTagType Unknown_19 = new HaloTagType("Unknown_19");
            public TagIdent Unknown_20 = new TagIdent("Unknown_20");
            /// <summary>
            /// Element of the Damage_Locations block: a name, a LongInteger and a
            /// Damage_to_Activate float, then a Piece child block, 16 of padding and trailing
            /// floats, a StringID and two shorts.
            /// </summary>
            public class Damage_Locations_Layout : TagBlockLayout
            {
                public StringID Name = new StringID("Name");
                public LongInteger Unknown = new LongInteger("Unknown");
                public RealFloat Damage_to_Activate = new RealFloat("Damage_to_Activate");
                /// <summary>
                /// This Piece_Layout is the class nested just below,
                /// Damage_Locations_Layout.Piece_Layout, which is a different type from
                /// Variation_Layout.Piece_Layout despite the shared name.
                /// </summary>
                public TagBlock Piece = new TagBlock("Piece", Piece_Layout.Layout, HaloVersionEnum.Halo2);
                public Padding Padding = new Padding("Padding", 16);
                public RealFloat Unknown_0 = new RealFloat("Unknown_0");
                public RealFloat Unknown_1 = new RealFloat("Unknown_1");
                public RealFloat Unknown_2 = new RealFloat("Unknown_2");
                public StringID Unknown_3 = new StringID("Unknown_3");
                public ShortInteger Unknown_4 = new ShortInteger("Unknown_4");
                public ShortInteger Unknown_5 = new ShortInteger("Unknown_5");
                /// <summary>
                /// Damage piece element with 22 entries: two shorts, a LongInteger, a float, two
                /// HaloTagType/TagIdent pairs, then Location, Phase and Piece__Number_, followed by
                /// StringIDs, floats and a third tag pair.
                /// </summary>
                public class Piece_Layout : TagBlockLayout
                {
                    public ShortInteger Unknown = new ShortInteger("Unknown");
                    public ShortInteger Unknown_0 = new ShortInteger("Unknown_0");
                    public LongInteger Unknown_1 = new LongInteger("Unknown_1");
                    public RealFloat Damage_to_Activate = new RealFloat("Damage_to_Activate");
                    public HaloTagType Unknown_2 = new HaloTagType("Unknown_2");
                    public TagIdent Unknown_3 = new TagIdent("Unknown_3");
                    public HaloTagType Unknown_4 = new HaloTagType("Unknown_4");
                    public TagIdent Unknown_5 = new TagIdent("Unknown_5");
                    public StringID Location = new StringID("Location");
                    public ShortInteger Phase = new ShortInteger("Phase");
                    public ShortInteger Piece__Number_ = new ShortInteger("Piece__Number_");
                    public StringID Unknown_6 = new StringID("Unknown_6");
                    public StringID Unknown_7 = new StringID("Unknown_7");
                    public RealFloat Unknown_8 = new RealFloat("Unknown_8");
                    public HaloTagType Unknown_9 = new HaloTagType("Unknown_9");
                    public TagIdent Unknown_10 = new TagIdent("Unknown_10");
                    public StringID Unknown_11 = new StringID("Unknown_11");
                    public StringID Unknown_12 = new StringID("Unknown_12");
                    public StringID Unknown_13 = new StringID("Unknown_13");
                    public RealFloat Unknown_14 = new RealFloat("Unknown_14");
                    public StringID Unknown_15 = new StringID("Unknown_15");
                    public RealFloat Unknown_16 = new RealFloat("Unknown_16");

                    /// <summary>
                    /// The Add calls follow declaration order exactly, so here moving a field
                    /// declaration and moving its Add line have the same effect on the layout.
                    /// </summary>
                    public Piece_Layout()
                    {
                        this.Add(Unknown);
                        this.Add(Unknown_0);
                        this.Add(Unknown_1);
                        this.Add(Damage_to_Activate);
                        this.Add(Unknown_2);
                        this.Add(Unknown_3);
                        this.Add(Unknown_4);
                        this.Add(Unknown_5);
                        this.Add(Location);
                        this.Add(Phase);
                        this.Add(Piece__Number_);
                        this.Add(Unknown_6);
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
                    }

                    /// <summary>
                    /// Singleton read by the Piece field initializer of every
                    /// Damage_Locations_Layout instance.
                    /// </summary>
                    public static readonly Piece_Layout Layout = new Piece_Layout();
                }

                /// <summary>
                /// The Piece block is added fourth, ahead of the 16-size padding, so the padding
                /// and the three floats, StringID and two shorts come after the child block.
                /// </summary>
                public Damage_Locations_Layout()
                {
                    this.Add(Name);
                    this.Add(Unknown);
                    this.Add(Damage_to_Activate);
                    this.Add(Piece);
                    this.Add(Padding);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                    this.Add(Unknown_2);
                    this.Add(Unknown_3);
                    this.Add(Unknown_4);
                    this.Add(Unknown_5);
                }

                public static readonly Damage_Locations_Layout Layout = new Damage_Locations_Layout();
            }

            /// <summary>
            /// Declared after the Damage_Locations_Layout class, but what matters is that it is
            /// added right after Unknown_20, the last tag pair before the child blocks.
            /// </summary>
            public TagBlock Damage_Locations = new TagBlock("Damage_Locations", Damage_Locations_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// Minimal child element: one LongInteger followed by 12 of padding.
            /// </summary>
            public class Unknown_21_Layout : TagBlockLayout
            {
                public LongInteger Unknown = new LongInteger("Unknown");
                public Padding Padding = new Padding("Padding", 12);

                public Unknown_21_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Padding);
                }

                public static readonly Unknown_21_Layout Layout = new Unknown_21_Layout();
            }

            /// <summary>
            /// Second child block of Health_Shields, added directly after Damage_Locations and
            /// before the two shorts Unknown_22 and Unknown_23.
            /// </summary>
            public TagBlock Unknown_21 = new TagBlock("Unknown_21", Unknown_21_Layout.Layout, HaloVersionEnum.Halo2);
            public ShortInteger Unknown_22 = new ShortInteger("Unknown_22");
            public ShortInteger Unknown_23 = new ShortInteger("Unknown_23");
            public RealFloat Shield_Recharge_Rate = new RealFloat("Shield_Recharge_Rate");
            public RealFloat Unknown_24 = new RealFloat("Unknown_24");
            /// <summary>
            /// Seat_Protection element: a Type StringID followed by four floats, added in
            /// declaration order.
            /// </summary>
            public class Seat_Protection_Layout : TagBlockLayout
            {
                public StringID Type = new StringID("Type");
                public RealFloat Unknown = new RealFloat("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown_0");
                public RealFloat Unknown_1 = new RealFloat("Unknown_1");
                public RealFloat Unknown_2 = new RealFloat("Unknown_2");

                public Seat_Protection_Layout()
                {
                    this.Add(Type);
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                    this.Add(Unknown_2);
                }

                public static readonly Seat_Protection_Layout Layout = new Seat_Protection_Layout();
            }

            public TagBlock Seat_Protection = new TagBlock("Seat_Protection", Seat_Protection_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// Hinges element with three StringIDs (Name, Location, Object_Affected), then a float
            /// and a LongInteger.
            /// </summary>
            public class Hinges_Layout : TagBlockLayout
            {
                public StringID Name = new StringID("Name");
                public StringID Location = new StringID("Location");
                public StringID Object_Affected = new StringID("Object_Affected");
                public RealFloat Unknown = new RealFloat("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown_0");

                public Hinges_Layout()
                {
                    this.Add(Name);
                    this.Add(Location);
                    this.Add(Object_Affected);
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                }

                public static readonly Hinges_Layout Layout = new Hinges_Layout();
            }

            /// <summary>
            /// Added after Seat_Protection, so Seat_Protection and Hinges are adjacent child blocks
            /// near the end of Health_Shields.
            /// </summary>
            public TagBlock Hinges = new TagBlock("Hinges", Hinges_Layout.Layout, HaloVersionEnum.Halo2);
            /// <summary>
            /// These two HaloTagType/TagIdent pairs are the last four entries of
            /// Health_Shields_Layout.
            /// </summary>
            public HaloTagType Unknown_25 = new HaloTagType("Unknown_25");
            public TagIdent Unknown_26 = new TagIdent("Unknown_26");
            public HaloTagType Unknown_27 = new HaloTagType("Unknown_27");
            public TagIdent Unknown_28 = new TagIdent("Unknown_28");

            /// <summary>
            /// The 42 Add calls run in declaration order. The nested layout classes sit between the
            /// field declarations but add nothing themselves.
            /// </summary>
            public Health_Shields_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Padding);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
                this.Add(Unknown_4);
                this.Add(Padding_0);
                this.Add(Health__no_shields_);
                this.Add(Padding_1);
                this.Add(Unknown_5);
                this.Add(Unknown_6);
                this.Add(Unknown_7);
                this.Add(Padding_2);
                this.Add(Unknown_8);
                this.Add(Unknown_9);
                this.Add(Unknown_10);
                this.Add(Unknown_11);
                this.Add(Shield);
                this.Add(Shield_Noise);
                this.Add(Unknown_12);
                this.Add(Shield_Recharge_Time);
                this.Add(Unknown_13);
                this.Add(Unknown_14);
                this.Add(Unknown_15);
                this.Add(Unknown_16);
                this.Add(Unknown_17);
                this.Add(Unknown_18);
                this.Add(Unknown_19);
                this.Add(Unknown_20);
                this.Add(Damage_Locations);
                this.Add(Unknown_21);
                this.Add(Unknown_22);
                this.Add(Unknown_23);
                this.Add(Shield_Recharge_Rate);
                this.Add(Unknown_24);
                this.Add(Seat_Protection);
                this.Add(Hinges);
                this.Add(Unknown_25);
                this.Add(Unknown_26);
                this.Add(Unknown_27);
                this.Add(Unknown_28);
            }

            /// <summary>
            /// Shared instance passed to hlmt's Health_Shields TagBlock. Building it forces the
            /// Damage_Locations, Piece, Unknown_21, Seat_Protection and Hinges layouts to
            /// initialize first.
            /// </summary>
            public static readonly Health_Shields_Layout Layout = new Health_Shields_Layout();
        }

        /// <summary>
        /// Third child block of hlmt in the Add order, after Variation and Unknown_17.
        /// </summary>
        public TagBlock Health_Shields = new TagBlock("Health_Shields", Health_Shields_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// Flat element of seven entries: a Mode_Marker StringID, then alternating floats and
        /// LongIntegers, with two floats in a row at the start.
        /// </summary>
        public class Damageable_Effects_Layout : TagBlockLayout
        {
            public StringID Mode_Marker = new StringID("Mode_Marker");
            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Damage_Caused_Question_Mark_ = new RealFloat("Damage_Caused_Question_Mark_");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public RealFloat Unknown_1 = new RealFloat("Unknown_1");
            public LongInteger Unknown_2 = new LongInteger("Unknown_2");
            public RealFloat Unknown_3 = new RealFloat("Unknown_3");

            public Damageable_Effects_Layout()
            {
                this.Add(Mode_Marker);
                this.Add(Unknown);
                this.Add(Damage_Caused_Question_Mark_);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
            }

            public static readonly Damageable_Effects_Layout Layout = new Damageable_Effects_Layout();
        }

        /// <summary>
        /// Added after Health_Shields and before Damageable_Parts in the root Add order.
        /// </summary>
        public TagBlock Damageable_Effects = new TagBlock("Damageable_Effects", Damageable_Effects_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// Each element holds a Bone_Marker, a LongInteger and a nested Damage_Levels block as its
        /// last entry.
        /// </summary>
        public class Damageable_Parts_Layout : TagBlockLayout
        {
            public StringID Bone_Marker = new StringID("Bone_Marker");
            public LongInteger Unknown = new LongInteger("Unknown");
            /// <summary>
            /// Innermost level of this branch: a Level_of_Damage StringID and a LongInteger, with
            /// no further blocks.
            /// </summary>
            public class Damage_Levels_Layout : TagBlockLayout
            {
                public StringID Level_of_Damage = new StringID("Level_of_Damage");
                public LongInteger Unknown = new LongInteger("Unknown");

                public Damage_Levels_Layout()
                {
                    this.Add(Level_of_Damage);
                    this.Add(Unknown);
                }

                public static readonly Damage_Levels_Layout Layout = new Damage_Levels_Layout();
            }

            /// <summary>
            /// Added last in Damageable_Parts_Layout, after Bone_Marker and Unknown.
            /// </summary>
            public TagBlock Damage_Levels = new TagBlock("Damage_Levels", Damage_Levels_Layout.Layout, HaloVersionEnum.Halo2);

            public Damageable_Parts_Layout()
            {
                this.Add(Bone_Marker);
                this.Add(Unknown);
                this.Add(Damage_Levels);
            }

            public static readonly Damageable_Parts_Layout Layout = new Damageable_Parts_Layout();
        }

        public TagBlock Damageable_Parts = new TagBlock("Damageable_Parts", Damageable_Parts_Layout.Layout, HaloVersionEnum.Halo2);

        /// <summary>
        /// Element of 23 entries: Bone_Marker, then 21 LongIntegers and one float at Unknown_8, the
        /// eleventh entry in the Add order.
        /// </summary>
        public class Removeable_Parts_Layout : TagBlockLayout
        {
            public StringID Bone_Marker = new StringID("Bone_Marker");
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public LongInteger Unknown_1 = new LongInteger("Unknown_1");
            public LongInteger Unknown_2 = new LongInteger("Unknown_2");
            public LongInteger Unknown_3 = new LongInteger("Unknown_3");
            public LongInteger Unknown_4 = new LongInteger("Unknown_4");
            public LongInteger Unknown_5 = new LongInteger("Unknown_5");
            public LongInteger Unknown_6 = new LongInteger("Unknown_6");
            public LongInteger Unknown_7 = new LongInteger("Unknown_7");
            public RealFloat Unknown_8 = new RealFloat("Unknown_8");
            public LongInteger Unknown_9 = new LongInteger("Unknown_9");
            public LongInteger Unknown_10 = new LongInteger("Unknown_10");
            public LongInteger Unknown_11 = new LongInteger("Unknown_11");
            public LongInteger Unknown_12 = new LongInteger("Unknown_12");
            public LongInteger Unknown_13 = new LongInteger("Unknown_13");
            public LongInteger Unknown_14 = new LongInteger("Unknown_14");
            public LongInteger Unknown_15 = new LongInteger("Unknown_15");
            public LongInteger Unknown_16 = new LongInteger("Unknown_16");
            public LongInteger Unknown_17 = new LongInteger("Unknown_17");
            public LongInteger Unknown_18 = new LongInteger("Unknown_18");
            public LongInteger Unknown_19 = new LongInteger("Unknown_19");
            public LongInteger Unknown_20 = new LongInteger("Unknown_20");

            /// <summary>
            /// Add order matches declaration order, so Unknown_8 stays the only float, between
            /// Unknown_7 and Unknown_9.
            /// </summary>
            public Removeable_Parts_Layout()
            {
                this.Add(Bone_Marker);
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
                this.Add(Unknown_15);
                this.Add(Unknown_16);
                this.Add(Unknown_17);
                this.Add(Unknown_18);
                this.Add(Unknown_19);
                this.Add(Unknown_20);
            }

            public static readonly Removeable_Parts_Layout Layout = new Removeable_Parts_Layout();
        }

        /// <summary>
        /// Last of the four consecutive child blocks (Health_Shields, Damageable_Effects,
        /// Damageable_Parts, Removeable_Parts) in the root Add order, followed by 4 of padding.
        /// </summary>
        public TagBlock Removeable_Parts = new TagBlock("Removeable_Parts", Removeable_Parts_Layout.Layout, HaloVersionEnum.Halo2);
        public Padding Padding_1 = new Padding("Padding", 4);
        /// <summary>
        /// Flat element of five LongIntegers, used by the root's Unknown_18 block.
        /// </summary>
        public class Unknown_18_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public LongInteger Unknown_1 = new LongInteger("Unknown_1");
            public LongInteger Unknown_2 = new LongInteger("Unknown_2");
            public LongInteger Unknown_3 = new LongInteger("Unknown_3");

            public Unknown_18_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
            }

            public static readonly Unknown_18_Layout Layout = new Unknown_18_Layout();
        }

        public TagBlock Unknown_18 = new TagBlock("Unknown_18", Unknown_18_Layout.Layout, HaloVersionEnum.Halo2);
        /// <summary>
        /// Two HaloTagType/TagIdent pairs follow the Unknown_18 block in the Add order, then 8 of
        /// padding.
        /// </summary>
        public HaloTagType Unknown_19 = new HaloTagType("Unknown_19");
        public TagIdent Unknown_20 = new TagIdent("Unknown_20");
        public HaloTagType Unknown_21 = new HaloTagType("Unknown_21");
        public TagIdent Unknown_22 = new TagIdent("Unknown_22");
        /// <summary>
        /// The tail of hlmt alternates paddings with integer groups: 8, then three LongIntegers,
        /// 20, three more, 20, one, 8. It ends with a final HaloTagType/TagIdent pair and a
        /// StringID.
        /// </summary>
        public Padding Padding_2 = new Padding("Padding", 8);
        public LongInteger Unknown_23 = new LongInteger("Unknown_23");
        public LongInteger Unknown_24 = new LongInteger("Unknown_24");
        public LongInteger Unknown_25 = new LongInteger("Unknown_25");
        public Padding Padding_3 = new Padding("Padding", 20);
        public LongInteger Unknown_26 = new LongInteger("Unknown_26");
        public LongInteger Unknown_27 = new LongInteger("Unknown_27");
        public LongInteger Unknown_28 = new LongInteger("Unknown_28");
        public Padding Padding_4 = new Padding("Padding", 20);
        public LongInteger Unknown_29 = new LongInteger("Unknown_29");
        public Padding Padding_5 = new Padding("Padding", 8);
        public HaloTagType Unknown_30 = new HaloTagType("Unknown_30");
        public TagIdent Unknown_31 = new TagIdent("Unknown_31");
        public StringID Unknown_32 = new StringID("Unknown_32");

        /// <summary>
        /// The only static field of hlmt, so the hlmt type initializer builds one instance here,
        /// and that instance's field initializers pull in every nested layout's Layout.
        /// </summary>
        public static readonly hlmt Layout = new hlmt();

        /// <summary>
        /// Registers the 46 root entries. The seven TagBlocks sit between the scalar header
        /// (Unknown through Unknown_16) and the trailing tag pairs, paddings and integers.
        /// </summary>
        public hlmt()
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
            this.Add(Padding);
            this.Add(Unknown_11);
            this.Add(Unknown_12);
            this.Add(Unknown_13);
            this.Add(Unknown_14);
            this.Add(Unknown_15);
            this.Add(Padding_0);
            this.Add(Unknown_16);
            this.Add(Variation);
            this.Add(Unknown_17);
            this.Add(Health_Shields);
            this.Add(Damageable_Effects);
            this.Add(Damageable_Parts);
            this.Add(Removeable_Parts);
            this.Add(Padding_1);
            this.Add(Unknown_18);
            this.Add(Unknown_19);
            this.Add(Unknown_20);
            this.Add(Unknown_21);
            this.Add(Unknown_22);
            this.Add(Padding_2);
            this.Add(Unknown_23);
            this.Add(Unknown_24);
            this.Add(Unknown_25);
            this.Add(Padding_3);
            this.Add(Unknown_26);
            this.Add(Unknown_27);
            this.Add(Unknown_28);
            this.Add(Padding_4);
            this.Add(Unknown_29);
            this.Add(Padding_5);
            this.Add(Unknown_30);
            this.Add(Unknown_31);
            this.Add(Unknown_32);
        }
    }
}
#endregion
