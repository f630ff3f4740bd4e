/*
 * Describes a dialog definition group as a tree of layout objects, each deriving from
 * TagBlockLayout and listing typed field descriptors (StringID, RealFloat, LongInteger, Padding,
 * TagBlock) in a fixed order. Each TagBlock field points at the static Layout singleton of a
 * nested class, so that child layout is built once and shared by every instance that refers to it.
 * Creating adlg.Layout runs the field initializers of adlg, which read
 * Death_Taunting_Dialog_Layout.Layout and the other nested singletons, which in turn read
 * Unknown_14_Layout.Layout. So the whole tree is built before the top-level singleton is assigned.
 * Every constructor passes each of its declared fields to Add exactly once, in declaration order.
 */
using core.TagInterface;

namespace core.H2
{
    /// <summary>
    /// Dialog definition group
    /// </summary>
    public class adlg: TagBlockLayout
    {
        /// <summary>Death/Taunting Dialog</summary>
        public TagBlock Death_Taunting_Dialog = new TagBlock("Death/Taunting Dialog", adlg.Death_Taunting_Dialog_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>Killing/Cautious Dialog</summary>
        public TagBlock Killing_Cautious_Dialog = new TagBlock("Killing/Cautious Dialog", adlg.Killing_Cautious_Dialog_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>Padding</summary>
        public Padding Padding = new Padding("Padding", 12);
        /// <summary>Unknown</summary>
        public TagBlock Unknown = new TagBlock("Unknown", adlg.Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>Unknown</summary>
        public TagBlock Unknown_0 = new TagBlock("Unknown", adlg.Unknown_0_Layout.Layout, Map.HaloVersionEnum.Halo2);
        
        /// <summary>
        /// Dialog definition group
        /// </summary>
        public adlg() : base()
        {
            // C# runs field initializers before the constructor body, so every field passed to Add
            // here already holds its descriptor. The order of these five calls matches the order
            // in which the fields are declared above.
            Add(Death_Taunting_Dialog);
            Add(Killing_Cautious_Dialog);
            // The Padding descriptor was created with a size argument of 12 and sits between the
            // two dialog blocks and the two trailing blocks.
            Add(Padding);
            // Unknown and Unknown_0 are both labelled "Unknown" in their descriptors, so only the
            // C# field name tells them apart. Unknown uses a layout holding one RealFloat, and
            // Unknown_0 uses one holding one LongInteger.
            Add(Unknown);
            Add(Unknown_0);
        }

        /// <summary>
        /// Global instance of dialog definition group.
        /// </summary>
        public static readonly adlg Layout = new adlg();

        /// <summary>
        /// Death/Taunting Dialog
        /// </summary>
        public class Death_Taunting_Dialog_Layout : TagBlockLayout
        {
            /// <summary>Situation</summary>
            public StringID Situation = new StringID("Situation");
            /// <summary>Root Situation</summary>
            public StringID Root_Situation = new StringID("Root Situation");
            /// <summary>Unknown</summary>
            public RealFloat Unknown = new RealFloat("Unknown");
            /// <summary>Padding</summary>
            public Padding Padding = new Padding("Padding", 8);
            /// <summary>Unknown</summary>
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_8 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_9 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_10 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_11 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_12 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_13 = new RealFloat("Unknown");
            /// <summary>Spoken Dialog</summary>
            public StringID Spoken_Dialog = new StringID("Spoken Dialog");
            /// <summary>Unknown</summary>
            public TagBlock Unknown_14 = new TagBlock("Unknown", adlg.Death_Taunting_Dialog_Layout.Unknown_14_Layout.Layout, Map.HaloVersionEnum.Halo2);
            /// <summary>Padding</summary>
            public Padding Padding_0 = new Padding("Padding", 8);

            /// <summary>
            /// Death/Taunting Dialog
            /// </summary>
            public Death_Taunting_Dialog_Layout() : base()
            {
                // The twenty-one Add calls follow the declaration order: two StringIDs, one
                // RealFloat, a padding of size 8, fourteen RealFloats (Unknown_0 through
                // Unknown_13), a StringID, a nested block, and a final padding.
                Add(Situation);
                Add(Root_Situation);
                Add(Unknown);
                // This is the first of two padding entries in this layout. Both were created with
                // size 8, and the second one closes the layout after the nested block.
                Add(Padding);
                // Unknown_0 through Unknown_13 form a run of fourteen consecutive RealFloat
                // entries, added without any padding between them.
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
                // Spoken_Dialog is the third StringID in this layout, after Situation and
                // Root_Situation, and comes after all of the RealFloat entries.
                Add(Spoken_Dialog);
                // This block's layout is the shared Unknown_14_Layout.Layout singleton, so every
                // Death/Taunting entry describes the same three-field child structure.
                Add(Unknown_14);
                Add(Padding_0);
            }

            /// <summary>
            /// Global instance of Death/Taunting Dialog.
            /// </summary>
            public static readonly Death_Taunting_Dialog_Layout Layout = new Death_Taunting_Dialog_Layout();

            /// <summary>
            /// Unknown
            /// </summary>
            public class Unknown_14_Layout : TagBlockLayout
            {
                /// <summary>Unknown</summary>
                public StringID Unknown = new StringID("Unknown");
                /// <summary>Unknown</summary>
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                /// <summary>Unknown</summary>
                public RealFloat Unknown_1 = new RealFloat("Unknown");

                /// <summary>
                /// Unknown
                /// </summary>
                public Unknown_14_Layout() : base()
                {
                    // The child layout has three entries: one StringID followed by two RealFloats,
                    // added in the order they are declared.
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                }

                /// <summary>
                /// Global instance of Unknown.
                /// </summary>
                public static readonly Unknown_14_Layout Layout = new Unknown_14_Layout();
            }
        }
        /// <summary>
        /// Killing/Cautious Dialog
        /// </summary>
        public class Killing_Cautious_Dialog_Layout : TagBlockLayout
        {
            /// <summary>Unknown</summary>
            public RealFloat Unknown = new RealFloat("Unknown");
            /// <summary>Situation</summary>
            public StringID Situation = new StringID("Situation");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            /// <summary>Padding</summary>
            public Padding Padding = new Padding("Padding", 4);
            /// <summary>Unknown</summary>
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            /// <summary>Padding</summary>
            public Padding Padding_0 = new Padding("Padding", 4);
            /// <summary>Unknown</summary>
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public StringID Unknown_6 = new StringID("Unknown");
            /// <summary>Unknown</summary>
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            /// <summary>Unknown</summary>
            public StringID Unknown_8 = new StringID("Unknown");
            /// <summary>Padding</summary>
            public Padding Padding_1 = new Padding("Padding", 8);
            /// <summary>Unknown</summary>
            public RealFloat Unknown_9 = new RealFloat("Unknown");

            /// <summary>
            /// Killing/Cautious Dialog
            /// </summary>
            public Killing_Cautious_Dialog_Layout() : base()
            {
                // Unlike the Death/Taunting layout, this layout starts with a RealFloat before
                // Situation. Its fifteen Add calls again follow the declaration order of the
                // fields.
                Add(Unknown);
                Add(Situation);
                Add(Unknown_0);
                Add(Unknown_1);
                // The first padding here was created with size 4 and separates Unknown_1 from
                // Unknown_2.
                Add(Padding);
                Add(Unknown_2);
                Add(Unknown_3);
                // The second padding was also created with size 4 and separates Unknown_3 from
                // Unknown_4.
                Add(Padding_0);
                Add(Unknown_4);
                Add(Unknown_5);
                // Unknown_6 and Unknown_8 are StringIDs even though they share the "Unknown" label
                // with the RealFloat entries around them.
                Add(Unknown_6);
                Add(Unknown_7);
                Add(Unknown_8);
                // The third padding was created with size 8 and comes just before the final
                // RealFloat, Unknown_9.
                Add(Padding_1);
                Add(Unknown_9);
            }

            /// <summary>
            /// Global instance of Killing/Cautious Dialog.
            /// </summary>
            public static readonly Killing_Cautious_Dialog_Layout Layout = new Killing_Cautious_Dialog_Layout();
        }

        /// <summary>
        /// Unknown
        /// </summary>
        public class Unknown_Layout : TagBlockLayout
        {
            /// <summary>Unknown</summary>
            public RealFloat Unknown = new RealFloat("Unknown");

            /// <summary>
            /// Unknown
            /// </summary>
            public Unknown_Layout() : base()
            {
                // The only entry in this layout is a single RealFloat.
                Add(Unknown);
            }

            /// <summary>
            /// Global instance of Unknown.
            /// </summary>
            public static readonly Unknown_Layout Layout = new Unknown_Layout();
        }

        /// <summary>
        /// Unknown
        /// </summary>
        public class Unknown_0_Layout : TagBlockLayout
        {
            /// <summary>Unknown</summary>
            public LongInteger Unknown = new LongInteger("Unknown");

            /// <summary>
            /// Unknown
            /// </summary>
            public Unknown_0_Layout() : base()
            {
                // The only entry here is a LongInteger. It is the only LongInteger field anywhere
                // in this group.
                Add(Unknown);
            }

            /// <summary>
            /// Global instance of Unknown.
            /// </summary>
            public static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();
        }
    }
}
