/*
 * Defines the layout of a Halo 2 tag block that holds one nested block. Each entry of that nested
 * block contains a long bitmask, long and short integers, a run of floats, a long-indexed
 * enumerator and trailing padding. Each layout class registers its fields with Add in its
 * constructor, so the order of those calls sets the order of the fields. A static Layout instance
 * on each class lets other layouts reference it without building a new one.
 */
using System;

using core;
using core.TagInterface;

namespace core.Halo2 {
    public class UnknownBlockLayout : TagBlockLayout {
        /// <summary>
        /// Shared instance, created once when the class is first used.
        /// </summary>
        public static readonly UnknownBlockLayout Layout = new UnknownBlockLayout();

        /// <summary>
        /// The nested block gets its entry structure from the shared Unknown_Layout instance rather
        /// than building a new layout for each block.
        /// </summary>
        public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public UnknownBlockLayout() {
            // A field only becomes part of the layout once it is added here.
            Add(Unknown);
        }

        public class Unknown_Layout : TagBlockLayout {
            public static readonly Unknown_Layout Layout = new Unknown_Layout();

            public Flags Flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
            public LongInteger Unknown = new LongInteger("Unknown");
            public ShortInteger UnknownShort0 = new ShortInteger("Unknown");
            public ShortInteger UnknownShort1 = new ShortInteger("Unknown");
            public LongInteger UnknownLong1 = new LongInteger("Unknown");
            public RealFloat UnknownReal3 = new RealFloat("Unknown");
            public RealFloat UnknownReal4 = new RealFloat("Unknown");
            public RealFloat UnknownReal5 = new RealFloat("Unknown");
            public RealFloat UnknownReal6 = new RealFloat("Unknown");
            public RealFloat UnknownReal7 = new RealFloat("Unknown");
            public RealFloat UnknownReal8 = new RealFloat("Unknown");
            public RealFloat UnknownReal9 = new RealFloat("Unknown");
            public RealFloat UnknownReal10 = new RealFloat("Unknown");
            public RealFloat UnknownReal11 = new RealFloat("Unknown");
            public RealFloat UnknownReal12 = new RealFloat("Unknown");
            public RealFloat UnknownReal13 = new RealFloat("Unknown");
            public RealFloat UnknownReal14 = new RealFloat("Unknown");
            public RealFloat UnknownReal15 = new RealFloat("Unknown");
            public RealFloat UnknownReal16 = new RealFloat("Unknown");
            public RealFloat UnknownReal17 = new RealFloat("Unknown");
            /// <summary>
            /// Unlike the neighbouring short fields, this enumerator is indexed by a long value.
            /// </summary>
            public core.TagInterface.Enumerator UnknownEnum18 = new core.TagInterface.Enumerator("Unknown", core.TagInterface.Enumerator.EnumeratorIndexType.Long);
            public RealFloat UnknownReal19 = new RealFloat("Unknown");

            /// <summary>
            /// Padding of 8 is added last, so it comes after every named field in an entry.
            /// </summary>
            public Padding Padding = new Padding("Padding", 8);

            public Unknown_Layout() {
                // Fields are registered in declaration order, so inserting, removing or reordering
                // an Add call shifts every later field.
                Add(Flags);
                Add(Unknown);
                Add(UnknownShort0);
                Add(UnknownShort1);
                Add(UnknownLong1);
                Add(UnknownReal3);
                Add(UnknownReal4);
                Add(UnknownReal5);
                Add(UnknownReal6);
                Add(UnknownReal7);
                Add(UnknownReal8);
                Add(UnknownReal9);
                Add(UnknownReal10);
                Add(UnknownReal11);
                Add(UnknownReal12);
                Add(UnknownReal13);
                Add(UnknownReal14);
                Add(UnknownReal15);
                Add(UnknownReal16);
                Add(UnknownReal17);
                Add(UnknownEnum18);
                Add(UnknownReal19);
                Add(Padding);
            }

        }
    }
}
