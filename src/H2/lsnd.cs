/*
 * Declares the field layout of a Halo 2 tag record named lsnd and of its two nested block layouts,
 * Unknown10 and Unknown34. The root registers a long, floats, a padding and a HaloTagType/TagIdent
 * pair, then two TagBlock fields that point at the nested classes' shared Layout instances. Each
 * class registers its fields with Add in its constructor, in the same order as they are declared.
 * Unlike DECR, every display string here matches its identifier, so the name alone tells fields
 * apart.
 */
using core.TagInterface;

namespace core.H2
{
    public class lsnd : TagBlockLayout
    {
        /// <summary>
        /// Single shared instance, built once when the lsnd type is initialized and handed out to
        /// every user.
        /// </summary>
        public static readonly lsnd Layout = new lsnd();

        public LongInteger Unknown = new LongInteger("Unknown");
        public RealFloat Unknown_0 = new RealFloat("Unknown_0");
        /// <summary>
        /// A padding of 4 separates Unknown_0 from the next two floats.
        /// </summary>
        public Padding Padding = new Padding("Padding", 4);
        public RealFloat Unknown_1 = new RealFloat("Unknown_1");
        public RealFloat Unknown_2 = new RealFloat("Unknown_2");
        /// <summary>
        /// HaloTagType and TagIdent come as a pair, the type first and the ident after it, as in
        /// the nested layouts.
        /// </summary>
        public HaloTagType Unused = new HaloTagType("Unused");
        public TagIdent Unused_0 = new TagIdent("Unused_0");
        /// <summary>
        /// Both blocks take the nested classes' static Layout, which is initialized on first
        /// access, before this field initializer uses it.
        /// </summary>
        public TagBlock Unknown10 = new TagBlock("Unknown10", Unknown10_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Unknown34 = new TagBlock("Unknown34", Unknown34_Layout.Layout, Map.HaloVersionEnum.Halo2);

        /// <summary>
        /// Nine fields are added in declaration order; a field that is declared but not passed to
        /// Add is not registered.
        /// </summary>
        public lsnd()
        {
            Add(Unknown);
            Add(Unknown_0);
            Add(Padding);
            Add(Unknown_1);
            Add(Unknown_2);
            Add(Unused);
            Add(Unused_0);
            Add(Unknown10);
            Add(Unknown34);
        }

        /// <summary>
        /// Twenty-two fields: a StringID, a long and three floats, five HaloTagType/TagIdent pairs,
        /// a long, two more pairs and two final floats.
        /// </summary>
        public class Unknown10_Layout : TagBlockLayout
        {
            public static readonly Unknown10_Layout Layout = new Unknown10_Layout();

            public StringID Unknown = new StringID("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public RealFloat Unknown_1 = new RealFloat("Unknown_1");
            public RealFloat Unknown_2 = new RealFloat("Unknown_2");
            public RealFloat Unknown_3 = new RealFloat("Unknown_3");
            /// <summary>
            /// The pairs run from Unknown_4/Unknown_5 to Unknown_12/Unknown_13; Unknown_14 is a
            /// lone long between them and the last two pairs.
            /// </summary>
            public HaloTagType Unknown_4 = new HaloTagType("Unknown_4");
            public TagIdent Unknown_5 = new TagIdent("Unknown_5");
            public HaloTagType Unknown_6 = new HaloTagType("Unknown_6");
            public TagIdent Unknown_7 = new TagIdent("Unknown_7");
            public HaloTagType Unknown_8 = new HaloTagType("Unknown_8");
            public TagIdent Unknown_9 = new TagIdent("Unknown_9");
            public HaloTagType Unknown_10 = new HaloTagType("Unknown_10");
            public TagIdent Unknown_11 = new TagIdent("Unknown_11");
            public HaloTagType Unknown_12 = new HaloTagType("Unknown_12");
            public TagIdent Unknown_13 = new TagIdent("Unknown_13");
            public LongInteger Unknown_14 = new LongInteger("Unknown_14");
            public HaloTagType Unknown_15 = new HaloTagType("Unknown_15");
            public TagIdent Unknown_16 = new TagIdent("Unknown_16");
            public HaloTagType Unknown_17 = new HaloTagType("Unknown_17");
            public TagIdent Unknown_18 = new TagIdent("Unknown_18");
            public RealFloat Unknown_19 = new RealFloat("Unknown_19");
            public RealFloat Unknown_20 = new RealFloat("Unknown_20");

            public Unknown10_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
                Add(Unknown_12);
                Add(Unknown_13);
                Add(Unknown_14);
                Add(Unknown_15);
                Add(Unknown_16);
                Add(Unknown_17);
                Add(Unknown_18);
                Add(Unknown_19);
                Add(Unknown_20);
            }
        }

        /// <summary>
        /// Thirteen fields: a StringID, one HaloTagType/TagIdent pair, three floats, a long and six
        /// floats.
        /// </summary>
        public class Unknown34_Layout : TagBlockLayout
        {
            public static readonly Unknown34_Layout Layout = new Unknown34_Layout();

            public StringID Unknown = new StringID("Unknown");
            public HaloTagType Unknown_0 = new HaloTagType("Unknown_0");
            public TagIdent Unknown_1 = new TagIdent("Unknown_1");
            public RealFloat Unknown_2 = new RealFloat("Unknown_2");
            public RealFloat Unknown_3 = new RealFloat("Unknown_3");
            public RealFloat Unknown_4 = new RealFloat("Unknown_4");
            public LongInteger Unknown_5 = new LongInteger("Unknown_5");
            public RealFloat Unknown_6 = new RealFloat("Unknown_6");
            public RealFloat Unknown_7 = new RealFloat("Unknown_7");
            public RealFloat Unknown_8 = new RealFloat("Unknown_8");
            public RealFloat Unknown_9 = new RealFloat("Unknown_9");
            public RealFloat Unknown_10 = new RealFloat("Unknown_10");
            public RealFloat Unknown_11 = new RealFloat("Unknown_11");

            /// <summary>
            /// The Add order follows the declarations one for one, so inserting a field means
            /// adding it at the matching place in both lists.
            /// </summary>
            public Unknown34_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
                Add(Unknown_5);
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Unknown_9);
                Add(Unknown_10);
                Add(Unknown_11);
            }
        }
    }
}
