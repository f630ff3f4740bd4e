/*
 * Defines a Halo2 element layout, PRTM, as a tree of TagBlockLayout classes. Each constructor adds
 * its class's fields as elements in declaration order, and each TagBlock field points at the
 * shared static Layout of a nested class that describes that block's chunks, reaching down to the
 * blocks inside Unknown_11's Unknown_8 block. Instances hold the element objects that
 * CompiledTagInterface's walk fills: it resolves TagIdent and StringID elements, pushes TagBlock
 * elements to read their chunks, and reads Visual_Raw's raw data from the stream named by its
 * Map_Location.
 */
using System;

using core.TagInterface;
using static core.TagInterface.Data;

namespace core.H2
{
    /// <summary>
    /// Each declared field in these classes is added exactly once, in declaration order; a new
    /// field becomes part of a layout only through its own Add call, placed where it belongs in
    /// that order.
    /// </summary>
    public class PRTM : TagBlockLayout
    {
        /// <summary>
        /// One ByteInteger per chunk; the Unknown_4, Unknown_6 and Unknown_9 layouts below have the
        /// same shape.
        /// </summary>
        public class Unknown_2_Layout : TagBlockLayout
        {
            public ByteInteger Unknown = new ByteInteger("Unknown");
            /// <summary>
            /// Shared instance passed to PRTM's Unknown_2 block. Being static readonly, it is built
            /// once, before first use, and every PRTM instance's block refers to this same layout
            /// object.
            /// </summary>
            public static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();
            public Unknown_2_Layout()
            {
                // Field initializers run before this body, so Unknown is already a ByteInteger
                // owned by this instance.
                this.Add(Unknown);
            }
        }

        public class Unknown_4_Layout : TagBlockLayout
        {
            public ByteInteger Unknown = new ByteInteger("Unknown");
            public static readonly Unknown_4_Layout Layout = new Unknown_4_Layout();
            public Unknown_4_Layout()
            {
                this.Add(Unknown);
            }
        }

        public class Unknown_6_Layout : TagBlockLayout
        {
            public ByteInteger Unknown = new ByteInteger("Unknown");
            public static readonly Unknown_6_Layout Layout = new Unknown_6_Layout();
            public Unknown_6_Layout()
            {
                this.Add(Unknown);
            }
        }

        public class Unknown_9_Layout : TagBlockLayout
        {
            public ByteInteger Unknown = new ByteInteger("Unknown");
            public static readonly Unknown_9_Layout Layout = new Unknown_9_Layout();
            public Unknown_9_Layout()
            {
                this.Add(Unknown);
            }
        }

        /// <summary>
        /// Unlike its byte-sized siblings, each chunk holds one StringID, whose Value the walk sets
        /// from map.StringIDs by its Index.
        /// </summary>
        public class Unknown_10_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public static readonly Unknown_10_Layout Layout = new Unknown_10_Layout();
            public Unknown_10_Layout()
            {
                this.Add(Unknown);
            }
        }

        /// <summary>
        /// Adds a level of nesting: besides a tag type, ident, LongInteger and six RealFloats, it
        /// holds the Unknown_8 block, whose layout owns nine child layouts of its own.
        /// </summary>
        public class Unknown_11_Layout : TagBlockLayout
        {
            /// <summary>
            /// Its chunks hold a tag type and ident, LongIntegers, Padding and nine child
            /// TagBlocks, each naming one of the classes nested here.
            /// </summary>
            public class Unknown_8_Layout : TagBlockLayout
            {
                public class Unknown_1_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();
                    public Unknown_1_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_3_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();
                    public Unknown_3_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_5_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_5_Layout Layout = new Unknown_5_Layout();
                    public Unknown_5_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_7_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_7_Layout Layout = new Unknown_7_Layout();
                    public Unknown_7_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                /// <summary>
                /// These nested names shadow PRTM's own Unknown_9_Layout and Unknown_11_Layout
                /// inside Unknown_8_Layout, so its fields Unknown_9 and Unknown_11 resolve to these
                /// innermost classes, not the outer ones.
                /// </summary>
                public class Unknown_9_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_9_Layout Layout = new Unknown_9_Layout();
                    public Unknown_9_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_11_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_11_Layout Layout = new Unknown_11_Layout();
                    public Unknown_11_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_13_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_13_Layout Layout = new Unknown_13_Layout();
                    public Unknown_13_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_16_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_16_Layout Layout = new Unknown_16_Layout();
                    public Unknown_16_Layout()
                    {
                        this.Add(Unknown);
                    }
                }

                public class Unknown_18_Layout : TagBlockLayout
                {
                    public ByteInteger Unknown = new ByteInteger("Unknown");
                    public static readonly Unknown_18_Layout Layout = new Unknown_18_Layout();
                    public Unknown_18_Layout()
                    {
                        this.Add(Unknown);
                    }
                }
                
                /// <summary>
                /// The walk has no branch for HaloTagType, so this keeps only its offsets; the
                /// TagIdent after it is resolved with Load(map).
                /// </summary>
                public HaloTagType Unused = new HaloTagType("Unused");
                public TagIdent Unused_0 = new TagIdent("Unused");
                public LongInteger Unknown = new LongInteger("Unknown");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                /// <summary>
                /// Every child block names its shared static layout and Halo2; the walk translates
                /// it with the tag's magic and pushes it, and its chunk offsets then start at its
                /// own Meta_Translation_Offset.
                /// </summary>
                public TagBlock Unknown_1 = new TagBlock("Unknown", Unknown_1_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_2 = new LongInteger("Unknown");
                /// <summary>
                /// The number given to Padding is its width; Padding has no branch in the walk, so
                /// it receives only offsets.
                /// </summary>
                public Padding Padding = new Padding("Padding", 4);
                public TagBlock Unknown_3 = new TagBlock("Unknown", Unknown_3_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_4 = new LongInteger("Unknown");
                public Padding Padding_0 = new Padding("Padding", 4);
                public TagBlock Unknown_5 = new TagBlock("Unknown", Unknown_5_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_6 = new LongInteger("Unknown");
                public Padding Padding_1 = new Padding("Padding", 4);
                public TagBlock Unknown_7 = new TagBlock("Unknown", Unknown_7_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_8 = new LongInteger("Unknown");
                public Padding Padding_2 = new Padding("Padding", 4);
                public TagBlock Unknown_9 = new TagBlock("Unknown", Unknown_9_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_10 = new LongInteger("Unknown");
                public Padding Padding_3 = new Padding("Padding", 4);
                public TagBlock Unknown_11 = new TagBlock("Unknown", Unknown_11_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_12 = new LongInteger("Unknown");
                public Padding Padding_4 = new Padding("Padding", 4);
                public TagBlock Unknown_13 = new TagBlock("Unknown", Unknown_13_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_14 = new LongInteger("Unknown");
                public LongInteger Unknown_15 = new LongInteger("Unknown");
                public Padding Padding_5 = new Padding("Padding", 4);
                public TagBlock Unknown_16 = new TagBlock("Unknown", Unknown_16_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public LongInteger Unknown_17 = new LongInteger("Unknown");
                public Padding Padding_6 = new Padding("Padding", 4);
                public TagBlock Unknown_18 = new TagBlock("Unknown", Unknown_18_Layout.Layout, Map.HaloVersionEnum.Halo2);

                /// <summary>
                /// A 20-wide Padding separates the last child block from the final two
                /// LongIntegers.
                /// </summary>
                public Padding Padding_7 = new Padding("Padding", 20);
                public LongInteger Unknown_19 = new LongInteger("Unknown");
                public LongInteger Unknown_20 = new LongInteger("Unknown");
                
                /// <summary>
                /// Built when Unknown_8_Layout is first used; its nine TagBlock fields refer to
                /// each child class's static Layout, which is built in turn before its first use.
                /// </summary>
                public static readonly Unknown_8_Layout Layout = new Unknown_8_Layout();
                /// <summary>
                /// 33 fields and 33 Add calls, in declaration order.
                /// </summary>
                public Unknown_8_Layout()
                {
                    this.Add(Unused);
                    this.Add(Unused_0);
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                    this.Add(Unknown_2);
                    this.Add(Padding);
                    this.Add(Unknown_3);
                    this.Add(Unknown_4);
                    this.Add(Padding_0);
                    this.Add(Unknown_5);
                    this.Add(Unknown_6);
                    this.Add(Padding_1);
                    this.Add(Unknown_7);
                    this.Add(Unknown_8);
                    this.Add(Padding_2);
                    this.Add(Unknown_9);
                    this.Add(Unknown_10);
                    this.Add(Padding_3);
                    this.Add(Unknown_11);
                    this.Add(Unknown_12);
                    this.Add(Padding_4);
                    this.Add(Unknown_13);
                    this.Add(Unknown_14);
                    this.Add(Unknown_15);
                    this.Add(Padding_5);
                    this.Add(Unknown_16);
                    this.Add(Unknown_17);
                    this.Add(Padding_6);
                    this.Add(Unknown_18);
                    this.Add(Padding_7);
                    this.Add(Unknown_19);
                    this.Add(Unknown_20);
                }
            }

            /// <summary>
            /// Chunks begin with a tag type and its ident; only the ident is loaded from the map
            /// during the walk.
            /// </summary>
            public HaloTagType Unknown = new HaloTagType("Unknown");
            public TagIdent Unknown_0 = new TagIdent("Unknown");
            /// <summary>
            /// A 12-wide gap comes before a LongInteger and six RealFloats.
            /// </summary>
            public Padding Padding = new Padding("Padding", 12);
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public RealFloat Unknown_3 = new RealFloat("Unknown");
            public RealFloat Unknown_4 = new RealFloat("Unknown");
            public RealFloat Unknown_5 = new RealFloat("Unknown");
            public RealFloat Unknown_6 = new RealFloat("Unknown");
            public RealFloat Unknown_7 = new RealFloat("Unknown");
            /// <summary>
            /// Unknown_8 is the field; Unknown_8_Layout above is the nested class describing its
            /// chunks.
            /// </summary>
            public TagBlock Unknown_8 = new TagBlock("Unknown", Unknown_8_Layout.Layout, Map.HaloVersionEnum.Halo2);

            public static readonly Unknown_11_Layout Layout = new Unknown_11_Layout();
            public Unknown_11_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Padding);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
                this.Add(Unknown_4);
                this.Add(Unknown_5);
                this.Add(Unknown_6);
                this.Add(Unknown_7);
                this.Add(Unknown_8);
            }
        }

        /// <summary>
        /// Each chunk pairs a StringID, resolved by the walk, with a LongInteger.
        /// </summary>
        public class Unknown_12_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public static readonly Unknown_12_Layout Layout = new Unknown_12_Layout();
            public Unknown_12_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
            }
        }

        /// <summary>
        /// Per-chunk record: floats named X, Y and Z, nine LongIntegers, then floats named U and V,
        /// added in that order.
        /// </summary>
        public class Visual_Model_Layout : TagBlockLayout
        {
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public LongInteger Unknown_6 = new LongInteger("Unknown");
            public LongInteger Unknown_7 = new LongInteger("Unknown");
            public RealFloat U = new RealFloat("U");
            public RealFloat V = new RealFloat("V");
            public static readonly Visual_Model_Layout Layout = new Visual_Model_Layout();
            public Visual_Model_Layout()
            {
                this.Add(X);
                this.Add(Y);
                this.Add(Z);
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
                this.Add(Unknown_4);
                this.Add(Unknown_5);
                this.Add(Unknown_6);
                this.Add(Unknown_7);
                this.Add(U);
                this.Add(V);
            }
        }

        /// <summary>
        /// Each chunk of the Faces block is a single ShortInteger named "Verticie Index".
        /// </summary>
        public class Faces_Layout : TagBlockLayout
        {
            public ShortInteger Verticie_Index = new ShortInteger("Verticie Index");
            public static readonly Faces_Layout Layout = new Faces_Layout();
            public Faces_Layout()
            {
                this.Add(Verticie_Index);
            }
        }

        /// <summary>
        /// Top-level shared instance. It is declared above the instance fields, but C# runs
        /// instance field initializers before any constructor body, so the Add calls below never
        /// receive a null field.
        /// </summary>
        public static readonly PRTM Layout = new PRTM();
        /// <summary>
        /// 27 Add calls, one per field declared below, in the same order.
        /// </summary>
        public PRTM()
        {
            this.Add(Unknown);
            this.Add(Unknown_0);
            this.Add(Padding);
            this.Add(Shader);
            this.Add(Shader_0);
            this.Add(Unknown_1);
            this.Add(Padding_0);
            this.Add(Unknown_2);
            this.Add(Unknown_3);
            this.Add(Padding_1);
            this.Add(Unknown_4);
            this.Add(Unknown_5);
            this.Add(Padding_2);
            this.Add(Unknown_6);
            this.Add(Unknown_7);
            this.Add(Unknown_8);
            this.Add(Unknown_9);
            this.Add(Padding_3);
            this.Add(Unknown_10);
            this.Add(Unknown_11);
            this.Add(Unknown_12);
            this.Add(Visual_Model);
            this.Add(Faces);
            this.Add(Padding_4);
            this.Add(Visual_Raw);
            this.Add(Padding_5);
            this.Add(Unknown_13);
        }

        /// <summary>
        /// Fields are per instance, so PRTM.Layout and any other PRTM each own separate element
        /// objects, while their TagBlocks share the nested static layouts.
        /// </summary>
        public LongInteger Unknown = new LongInteger("Unknown");
        public LongInteger Unknown_0 = new LongInteger("Unknown");
        public Padding Padding = new Padding("Padding", 16);
        /// <summary>
        /// Tag type and ident pair; the walk loads only Shader_0, the TagIdent.
        /// </summary>
        public HaloTagType Shader = new HaloTagType("Shader");
        public TagIdent Shader_0 = new TagIdent("Shader");
        public LongInteger Unknown_1 = new LongInteger("Unknown");
        public Padding Padding_0 = new Padding("Padding", 4);
        /// <summary>
        /// Unknown_2, Unknown_4, Unknown_6 and Unknown_9 are blocks whose chunks each hold a single
        /// ByteInteger.
        /// </summary>
        public TagBlock Unknown_2 = new TagBlock("Unknown", Unknown_2_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public LongInteger Unknown_3 = new LongInteger("Unknown");
        public Padding Padding_1 = new Padding("Padding", 4);
        public TagBlock Unknown_4 = new TagBlock("Unknown", Unknown_4_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public LongInteger Unknown_5 = new LongInteger("Unknown");
        public Padding Padding_2 = new Padding("Padding", 4);
        public TagBlock Unknown_6 = new TagBlock("Unknown", Unknown_6_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public LongInteger Unknown_7 = new LongInteger("Unknown");
        public LongInteger Unknown_8 = new LongInteger("Unknown");
        public TagBlock Unknown_9 = new TagBlock("Unknown", Unknown_9_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public Padding Padding_3 = new Padding("Padding", 16);
        /// <summary>
        /// Unknown_10, Unknown_11 and Unknown_12 sit back to back with no LongInteger or Padding
        /// between them, as do Visual_Model and Faces.
        /// </summary>
        public TagBlock Unknown_10 = new TagBlock("Unknown", Unknown_10_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TagBlock Unknown_11 = new TagBlock("Unknown", Unknown_11_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TagBlock Unknown_12 = new TagBlock("Unknown", Unknown_12_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TagBlock Visual_Model = new TagBlock("Visual Model", Visual_Model_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public TagBlock Faces = new TagBlock("Faces", Faces_Layout.Layout, Map.HaloVersionEnum.Halo2);

        public Padding Padding_4 = new Padding("Padding", 8);
        /// <summary>
        /// The only raw element here, built with RawDataTypes.H2_PRTM and a new, empty
        /// TagBlockLayout rather than a shared static one. In the walk its Tag_Ident is loaded, its
        /// Resource_Block translated and pushed, and its raw bytes read from the stream named by
        /// Map_Location unless Data_Offset is -1.
        /// </summary>
        public Raw_Tag_Block Visual_Raw = new Raw_Tag_Block("Visual Raw", Map.HaloVersionEnum.Halo2, RawDataTypes.H2_PRTM, new TagBlockLayout());

        public Padding Padding_5 = new Padding("Padding", 20);
        /// <summary>
        /// The last element, after a 20-wide Padding.
        /// </summary>
        public LongInteger Unknown_13 = new LongInteger("Unknown");
    }
}
