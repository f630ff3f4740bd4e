/*
 * Describes how a Halo2 model tag is laid out, as a tree of TagBlockLayout subclasses nested under
 * ModelTagLayout, one class for each kind of block element. Each class declares its field objects
 * as initialized instance fields, and its constructor hands them to the base layout through Add. A
 * TagBlock field points at its child's layout through that child class's static Layout instance.
 * Two Raw_Tag_Block fields attach raw-data headers, so the structure nests several levels deep.
 * Every class exposes one shared static Layout, built on first use, and building a parent's Layout
 * first builds each child Layout it reads.
 */
using System;

using core.TagInterface;

namespace core.Halo2
{
    /// <summary>
    /// Root layout for the model tag. Scalar and Padding fields sit between the block fields, and
    /// each block names the nested layout that describes one of its elements.
    /// </summary>
    public class ModelTagLayout : TagBlockLayout
    {
        /// <summary>
        /// Field initializers run before the constructor body, so every field object below already
        /// exists when the constructor passes it to Add.
        /// </summary>
        public StringID Model_Name = new StringID("Model Name");
        /// <summary>
        /// Several fields share the label "Unknown". Only the C# field names (Unknown, Unknown_0,
        /// Unknown_2 and so on) tell them apart.
        /// </summary>
        public LongInteger Unknown = new LongInteger("Unknown");
        public LongInteger Unknown_0 = new LongInteger("Unknown");
        /// <summary>
        /// The field has the same name as its type. C# still resolves new Padding(...) to the type
        /// here, and later uses of Padding inside this class refer to the field.
        /// </summary>
        public Padding Padding = new Padding("Padding", 8);
        /// <summary>
        /// Each TagBlock receives a label, the shared Layout of its child element kind, and the
        /// Halo2 version value. Every TagBlock and Raw_Tag_Block in this file passes Halo2.
        /// </summary>
        public TagBlock Bounding_Box = new TagBlock("Bounding Box", Bounding_Box_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// The field name Regions and the label "Region Layout" differ, so renaming one leaves the
        /// other unchanged.
        /// </summary>
        public TagBlock Regions = new TagBlock("Region Layout", Region_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Part = new TagBlock("Part", Part_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Unused = new TagBlock("Unused", Unused_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Unknown_1 = new TagBlock("Unknown", Unknown_1_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public LongInteger Unknown_2 = new LongInteger("Unknown");
        public LongInteger Unknown_3 = new LongInteger("Unknown");
        public Padding Padding_0 = new Padding("Padding", 4);
        public TagBlock Bone = new TagBlock("Bone", Bone_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public Padding Padding_1 = new Padding("Padding", 8);
        public TagBlock Marker = new TagBlock("Marker", Marker_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Shader = new TagBlock("Shader", Shader_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public Padding Padding_2 = new Padding("Padding", 8);
        public RealFloat Unknown_4 = new RealFloat("Unknown");
        /// <summary>
        /// Unlike the repeated "Unknown" labels above, this block is labelled "Unknown_5", and its
        /// elements use the raw-data layout declared further down.
        /// </summary>
        public TagBlock Unknown_5 = new TagBlock("Unknown_5", Unknown_Raw_Data_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Unknown_6 = new TagBlock("Unknown_6", Unknown_6_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// The fields are handed to the layout through these Add calls, in this sequence. Here the
        /// sequence matches declaration order, so a new field needs both a declaration and an Add
        /// call at the matching position.
        /// </summary>
        public ModelTagLayout()
        {
            this.Add(Model_Name);
            this.Add(Unknown);
            this.Add(Unknown_0);
            this.Add(Padding);
            this.Add(Bounding_Box);
            this.Add(Regions);
            this.Add(Part);
            this.Add(Unused);
            this.Add(Unknown_1);
            this.Add(Unknown_2);
            this.Add(Unknown_3);
            this.Add(Padding_0);
            this.Add(Bone);
            this.Add(Padding_1);
            this.Add(Marker);
            this.Add(Shader);
            this.Add(Padding_2);
            this.Add(Unknown_4);
            this.Add(Unknown_5);
            this.Add(Unknown_6);
        }
        /// <summary>
        /// Shared instance of this layout. Its initializer runs the constructor above, whose field
        /// initializers read each nested class's static Layout, so those nested layouts are built
        /// before this one finishes.
        /// </summary>
        public static readonly ModelTagLayout Layout = new ModelTagLayout();

        /// <summary>
        /// Layout of one Bounding Box element: a single Model_Bounds field followed by four
        /// RealFloat values, added in declaration order.
        /// </summary>
        public class Bounding_Box_Layout : TagBlockLayout
        {
            public Model_Bounds bounds = new Model_Bounds("Bounds");
            public RealFloat Unknown = new RealFloat("Unknown");
            public RealFloat Unknown_0 = new RealFloat("Unknown");
            public RealFloat Unknown_1 = new RealFloat("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public Bounding_Box_Layout()
            {
                this.Add(bounds);
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
            }
            /// <summary>
            /// Built once, on first access to this class. The Bounding_Box field of ModelTagLayout
            /// is given this same object.
            /// </summary>
            public static readonly Bounding_Box_Layout Layout = new Bounding_Box_Layout();
        }
        /// <summary>
        /// Each region element carries a name, one LongInteger and a nested Permutation block, so
        /// every region holds its own list of permutations.
        /// </summary>
        public class Region_Layout : TagBlockLayout
        {
            public StringID Part_Name = new StringID("Part Name");
            public LongInteger Unknown = new LongInteger("Unknown");
            /// <summary>
            /// Permutation_Layout resolves to the class nested inside Region_Layout, because C#
            /// searches the enclosing class before the outer ones.
            /// </summary>
            public TagBlock Permutation = new TagBlock("Permutation", Permutation_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public Region_Layout()
            {
                this.Add(Part_Name);
                this.Add(Unknown);
                this.Add(Permutation);
            }
            public static readonly Region_Layout Layout = new Region_Layout();

            /// <summary>
            /// Each permutation pairs a name with six ShortInteger piece indices. They are added in
            /// order from Lowest through Highest, and reordering the Add calls would change which
            /// slot each index occupies.
            /// </summary>
            public class Permutation_Layout : TagBlockLayout
            {
                public StringID Permutation_Name = new StringID("Permutation Name");
                public ShortInteger Lowest_Piece__Index_ = new ShortInteger("Lowest Piece (Index)");
                public ShortInteger Low_Piece__Index_ = new ShortInteger("Low Piece (Index)");
                public ShortInteger Medium_Low_Piece__Index_ = new ShortInteger("Medium-Low Piece (Index)");
                public ShortInteger Medium_High_Piece__Index_ = new ShortInteger("Medium-High Piece (Index)");
                public ShortInteger High_Piece__Index_ = new ShortInteger("High Piece (Index)");
                public ShortInteger Highest_Piece__Index_ = new ShortInteger("Highest Piece (Index)");
                public Permutation_Layout()
                {
                    this.Add(Permutation_Name);
                    this.Add(Lowest_Piece__Index_);
                    this.Add(Low_Piece__Index_);
                    this.Add(Medium_Low_Piece__Index_);
                    this.Add(Medium_High_Piece__Index_);
                    this.Add(High_Piece__Index_);
                    this.Add(Highest_Piece__Index_);
                }
                public static readonly Permutation_Layout Layout = new Permutation_Layout();
            }
        }
        /// <summary>
        /// Each part element holds integer fields, two Padding runs, and a final Raw_Tag_Block that
        /// ties the element to H2_mode1 raw data with the header described by
        /// Model_Visual_Raw_Header.
        /// </summary>
        public class Part_Layout : TagBlockLayout
        {
            public LongInteger Type = new LongInteger("Type");
            public ShortInteger Vertex_Count = new ShortInteger("Vertex Count");
            public ShortInteger Face_Count = new ShortInteger("Face_Count");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public LongInteger Unknown_2 = new LongInteger("Unknown");
            public ShortInteger Bone_Type = new ShortInteger("Bone Type");
            public ShortInteger Unknown_3 = new ShortInteger("Unknown");
            public LongInteger Unknown_4 = new LongInteger("Unknown");
            public Padding Padding = new Padding("Padding", 8);
            public LongInteger Unknown_5 = new LongInteger("Unknown");
            public LongInteger Unknown_6 = new LongInteger("Unknown");
            public LongInteger Unknown_7 = new LongInteger("Unknown");
            public Padding Padding_0 = new Padding("Padding", 8);
            /// <summary>
            /// Visual_Raw is the last field added, after Padding_0. It passes H2_mode1 as its
            /// raw-data kind and the shared Model_Visual_Raw_Header.Layout declared just below as
            /// its header layout.
            /// </summary>
            public Raw_Tag_Block Visual_Raw = new Raw_Tag_Block("Visual Raw", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_mode1, Model_Visual_Raw_Header.Layout);
            public Part_Layout()
            {
                this.Add(Type);
                this.Add(Vertex_Count);
                this.Add(Face_Count);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Bone_Type);
                this.Add(Unknown_3);
                this.Add(Unknown_4);
                this.Add(Padding);
                this.Add(Unknown_5);
                this.Add(Unknown_6);
                this.Add(Unknown_7);
                this.Add(Padding_0);
                this.Add(Visual_Raw);
            }
            /// <summary>
            /// Part in ModelTagLayout is given this instance. Its field initializer reads
            /// Model_Visual_Raw_Header.Layout, which is therefore built first.
            /// </summary>
            public static readonly Part_Layout Layout = new Part_Layout();

            /// <summary>
            /// Header layout for the Part raw data: nine TagBlocks whose element layouts are all
            /// nested types of Raw_Tag_Block, interleaved with four unlabelled Padding fields.
            /// </summary>
            public class Model_Visual_Raw_Header : TagBlockLayout
            {
                public TagBlock sub_clusters = new TagBlock("Sub-Clusters", Raw_Tag_Block.Sub_Cluster.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock sub_cluster_data = new TagBlock("Sub-Clusters Data", Raw_Tag_Block.Sub_Cluster_Data.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock indices = new TagBlock("Indices", Raw_Tag_Block.Indice.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock bvh = new TagBlock("BVH", Raw_Tag_Block.BVH.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock mesh_bvh_order = new TagBlock("Mesh BVH Order", Raw_Tag_Block.Mesh_BVH_Order.Layout, Map.HaloVersionEnum.Halo2);
                /// <summary>
                /// The field is named vertices but is labelled "Vertex Declaration" and uses the
                /// Raw_Tag_Block.Vertex_Declaration layout.
                /// </summary>
                public TagBlock vertices = new TagBlock("Vertex Declaration", Raw_Tag_Block.Vertex_Declaration.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock unknown1 = new TagBlock("unknown1", Raw_Tag_Block.Unknown_1.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock unknown2 = new TagBlock("unknown2", Raw_Tag_Block.Unknown_2.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock unknown3 = new TagBlock("unknown3", Raw_Tag_Block.Unknown_3.Layout, Map.HaloVersionEnum.Halo2);
                /// <summary>
                /// These four Padding objects use the constructor that takes no label. They are
                /// declared after the blocks, but the constructor below places them between blocks.
                /// </summary>
                public Padding padding1 = new Padding(16);
                public Padding padding2 = new Padding(4);
                public Padding padding3 = new Padding(8);
                public Padding padding4 = new Padding(12);
                /// <summary>
                /// Here the Add order differs from declaration order. padding1 follows
                /// sub_cluster_data, padding2 follows vertices, padding3 follows unknown1, and
                /// padding4 closes the list after unknown3. Moving one of these calls changes the
                /// position of every field added after it.
                /// </summary>
                public Model_Visual_Raw_Header()
                {
                    this.Add(sub_clusters);
                    this.Add(sub_cluster_data);
                    this.Add(padding1);
                    this.Add(indices);
                    this.Add(bvh);
                    this.Add(mesh_bvh_order);
                    this.Add(vertices);
                    this.Add(padding2);
                    this.Add(unknown1);
                    this.Add(padding3);
                    this.Add(unknown2);
                    this.Add(unknown3);
                    this.Add(padding4);
                }
                public static readonly Model_Visual_Raw_Header Layout = new Model_Visual_Raw_Header();
            }
        }
        /// <summary>
        /// Each element of the Unused block is a single Padding field, so this layout exposes no
        /// readable values for it.
        /// </summary>
        public class Unused_Layout : TagBlockLayout
        {
            public Padding Padding = new Padding("Padding", 4);
            public Unused_Layout()
            {
                this.Add(Padding);
            }
            public static readonly Unused_Layout Layout = new Unused_Layout();
        }
        /// <summary>
        /// A two-level block. Each element has one LongInteger and a child block, and each child
        /// element holds three RealFloat values followed by a Padding.
        /// </summary>
        public class Unknown_1_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            /// <summary>
            /// Unknown_0_Layout resolves to the class nested right here in Unknown_1_Layout, not to
            /// the class of the same name under Unknown_6_Layout.Unknown_Layout.
            /// </summary>
            public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_0_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public Unknown_1_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
            }
            public static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();

            public class Unknown_0_Layout : TagBlockLayout
            {
                public RealFloat Unknown = new RealFloat("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public RealFloat Unknown_1 = new RealFloat("Unknown");
                public Padding Padding = new Padding("Padding", 4);
                public Unknown_0_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                    this.Add(Padding);
                }
                public static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();
            }
        }
        /// <summary>
        /// Each bone element holds a name and four ShortInteger fields, three of them labelled as
        /// indices. Then come twenty-one RealFloat values: X/Y/Z, Yaw/Pitch/Roll, eleven unknowns,
        /// a single-bone X/Y/Z triple, and Distance from Parent.
        /// </summary>
        public class Bone_Layout : TagBlockLayout
        {
            public StringID Bone_Name = new StringID("Bone Name");
            /// <summary>
            /// The index fields are plain ShortInteger values. Nothing in this layout checks them
            /// against the number of elements in the Bone block.
            /// </summary>
            public ShortInteger Parent__Index_ = new ShortInteger("Parent (Index)");
            public ShortInteger First_Child__Index_ = new ShortInteger("First Child (Index)");
            public ShortInteger Next_Sibling__Index_ = new ShortInteger("Next Sibling (Index)");
            public ShortInteger Unknown = new ShortInteger("Unknown");
            public RealFloat X = new RealFloat("X");
            public RealFloat Y = new RealFloat("Y");
            public RealFloat Z = new RealFloat("Z");
            public RealFloat Yaw = new RealFloat("Yaw");
            public RealFloat Pitch = new RealFloat("Pitch");
            public RealFloat Roll = new RealFloat("Roll");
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
            public RealFloat single_bone_X = new RealFloat("single bone X");
            public RealFloat single_bone_Y = new RealFloat("single bone Y");
            public RealFloat single_bone_Z = new RealFloat("single bone Z");
            public RealFloat Distance_from_Parent = new RealFloat("Distance from Parent");
            public Bone_Layout()
            {
                this.Add(Bone_Name);
                this.Add(Parent__Index_);
                this.Add(First_Child__Index_);
                this.Add(Next_Sibling__Index_);
                this.Add(Unknown);
                this.Add(X);
                this.Add(Y);
                this.Add(Z);
                this.Add(Yaw);
                this.Add(Pitch);
                this.Add(Roll);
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
                this.Add(single_bone_X);
                this.Add(single_bone_Y);
                this.Add(single_bone_Z);
                this.Add(Distance_from_Parent);
            }
            public static readonly Bone_Layout Layout = new Bone_Layout();
        }
        /// <summary>
        /// Each marker element has a name and its own nested coordinates block.
        /// </summary>
        public class Marker_Layout : TagBlockLayout
        {
            public StringID Marker_Name = new StringID("Marker Name");
            public TagBlock coordinates = new TagBlock("coordinates", coordinates_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public Marker_Layout()
            {
                this.Add(Marker_Name);
                this.Add(coordinates);
            }
            public static readonly Marker_Layout Layout = new Marker_Layout();

            public class coordinates_Layout : TagBlockLayout
            {
                public LongInteger Unknown = new LongInteger("Unknown");
                /// <summary>
                /// The first RealFloat is labelled "y (when seen from back)" and comes before x and
                /// z, so the order here is y, x, z rather than x, y, z. The Add calls below keep
                /// that order.
                /// </summary>
                public RealFloat y__when_seen_from_back_ = new RealFloat("y (when seen from back)");
                public RealFloat x = new RealFloat("x");
                public RealFloat z = new RealFloat("z");
                public RealFloat Yaw = new RealFloat("Yaw");
                public RealFloat Pitch = new RealFloat("Pitch");
                public RealFloat Roll = new RealFloat("Roll");
                public LongInteger Unknown_0 = new LongInteger("Unknown");
                public LongInteger Unknown_1 = new LongInteger("Unknown");
                public coordinates_Layout()
                {
                    this.Add(Unknown);
                    this.Add(y__when_seen_from_back_);
                    this.Add(x);
                    this.Add(z);
                    this.Add(Yaw);
                    this.Add(Pitch);
                    this.Add(Roll);
                    this.Add(Unknown_0);
                    this.Add(Unknown_1);
                }
                public static readonly coordinates_Layout Layout = new coordinates_Layout();
            }
        }
        /// <summary>
        /// Each shader element holds two HaloTagType/TagIdent pairs, the first labelled Unused and
        /// the second Shader, followed by a nested block and a Padding.
        /// </summary>
        public class Shader_Layout : TagBlockLayout
        {
            public HaloTagType Unused = new HaloTagType("Unused");
            /// <summary>
            /// Unused_0 pairs with the HaloTagType above it, just as Shader_0 pairs with Shader.
            /// The Add calls keep each type directly before its ident.
            /// </summary>
            public TagIdent Unused_0 = new TagIdent("Unused");
            public HaloTagType Shader = new HaloTagType("Shader");
            public TagIdent Shader_0 = new TagIdent("Shader");
            /// <summary>
            /// Unknown_Layout resolves to Shader_Layout.Unknown_Layout, a LongInteger plus a
            /// RealFloat. The class of the same name under Unknown_6_Layout is a different layout.
            /// </summary>
            public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public Padding Padding = new Padding("Padding", 8);
            public Shader_Layout()
            {
                this.Add(Unused);
                this.Add(Unused_0);
                this.Add(Shader);
                this.Add(Shader_0);
                this.Add(Unknown);
                this.Add(Padding);
            }
            public static readonly Shader_Layout Layout = new Shader_Layout();

            public class Unknown_Layout : TagBlockLayout
            {
                public LongInteger Unknown = new LongInteger("Unknown");
                public RealFloat Unknown_0 = new RealFloat("Unknown");
                public Unknown_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                }
                public static readonly Unknown_Layout Layout = new Unknown_Layout();
            }
        }
        /// <summary>
        /// Element layout of the top-level Unknown_5 block: five scalar values, two nested blocks
        /// and a Padding, then a second Raw_Tag_Block that passes H2_mode2.
        /// </summary>
        public class Unknown_Raw_Data_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown");
            public LongInteger Unknown_1 = new LongInteger("Unknown");
            public RealFloat Unknown_2 = new RealFloat("Unknown");
            public LongInteger Unknown_3 = new LongInteger("Unknown");
            /// <summary>
            /// The labels of these two blocks repeat the names of their child layout classes, not
            /// the field names Unknown_4 and Unknown_5.
            /// </summary>
            public TagBlock Unknown_4 = new TagBlock("Unknown_Raw_Data_Unknown_4_Layout", Unknown_Raw_Data_Unknown_4_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_5 = new TagBlock("Unknown_Raw_Data_Unknown_5_Layout", Unknown_Raw_Data_Unknown_5_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public Padding Padding = new Padding("Padding", 16);
            /// <summary>
            /// Unlike Part's Visual_Raw, this raw block gets a newly constructed TagBlockLayout
            /// rather than a shared static header, and this file adds no fields to it.
            /// </summary>
            public Raw_Tag_Block Visual_Raw = new Raw_Tag_Block("Visual Raw", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_mode2, new TagBlockLayout());
            public Unknown_Raw_Data_Layout()
            {
                this.Add(Unknown);
                this.Add(Unknown_0);
                this.Add(Unknown_1);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
                this.Add(Unknown_4);
                this.Add(Unknown_5);
                this.Add(Padding);
                this.Add(Visual_Raw);
            }
            public static readonly Unknown_Raw_Data_Layout Layout = new Unknown_Raw_Data_Layout();

            /// <summary>
            /// Element layout for Unknown_4: a LongInteger plus another nested block. This reaches
            /// three levels below ModelTagLayout's Unknown_5 field.
            /// </summary>
            public class Unknown_Raw_Data_Unknown_4_Layout : TagBlockLayout
            {
                public LongInteger Unknown = new LongInteger("Unknown");
                public TagBlock Unknown_0 = new TagBlock("Unknown_Raw_Data_Unknown_4_Unknown_0_Layout", Unknown_Raw_Data_Unknown_4_Unknown_0_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public Unknown_Raw_Data_Unknown_4_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                }
                public static readonly Unknown_Raw_Data_Unknown_4_Layout Layout = new Unknown_Raw_Data_Unknown_4_Layout();

                public class Unknown_Raw_Data_Unknown_4_Unknown_0_Layout : TagBlockLayout
                {
                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");
                    public Unknown_Raw_Data_Unknown_4_Unknown_0_Layout()
                    {
                        this.Add(Unknown);
                        this.Add(Unknown_0);
                    }
                    public static readonly Unknown_Raw_Data_Unknown_4_Unknown_0_Layout Layout = new Unknown_Raw_Data_Unknown_4_Unknown_0_Layout();
                }
            }
            /// <summary>
            /// Element layout for the raw-data block's Unknown_5: a single LongInteger.
            /// </summary>
            public class Unknown_Raw_Data_Unknown_5_Layout : TagBlockLayout
            {
                public LongInteger Unknown = new LongInteger("Unknown");
                public Unknown_Raw_Data_Unknown_5_Layout()
                {
                    this.Add(Unknown);
                }
                public static readonly Unknown_Raw_Data_Unknown_5_Layout Layout = new Unknown_Raw_Data_Unknown_5_Layout();
            }
        }
        /// <summary>
        /// Each Unknown_6 element holds only a child block. That child's elements hold two further
        /// blocks, each made of LongInteger pairs.
        /// </summary>
        public class Unknown_6_Layout : TagBlockLayout
        {
            /// <summary>
            /// Unknown_Layout here means Unknown_6_Layout.Unknown_Layout, because C# looks up the
            /// nearest enclosing scope first, so Shader_Layout.Unknown_Layout is never reached.
            /// </summary>
            public TagBlock Unknown = new TagBlock("Unknown_6_0", Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public Unknown_6_Layout()
            {
                this.Add(Unknown);
            }
            public static readonly Unknown_6_Layout Layout = new Unknown_6_Layout();

            /// <summary>
            /// Holds two child blocks that share the label "Unknown". Their element layouts,
            /// Unknown_Layout_x and Unknown_0_Layout, each hold two LongInteger fields, but they
            /// are separate classes with separate shared instances.
            /// </summary>
            public class Unknown_Layout : TagBlockLayout
            {
                public TagBlock Unknown = new TagBlock("Unknown", Unknown_Layout_x.Layout, Map.HaloVersionEnum.Halo2);
                /// <summary>
                /// The qualified name Unknown_Layout.Unknown_0_Layout points at the class nested
                /// just below, not at Unknown_1_Layout.Unknown_0_Layout.
                /// </summary>
                public TagBlock Unknown_0 = new TagBlock("Unknown", Unknown_Layout.Unknown_0_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public Unknown_Layout()
                {
                    this.Add(Unknown);
                    this.Add(Unknown_0);
                }
                /// <summary>
                /// The field initializers read Unknown_Layout_x.Layout and Unknown_0_Layout.Layout,
                /// so both of those are constructed before this shared instance is complete.
                /// </summary>
                public static readonly Unknown_Layout Layout = new Unknown_Layout();

                public class Unknown_Layout_x : TagBlockLayout
                {
                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");
                    public Unknown_Layout_x()
                    {
                        this.Add(Unknown);
                        this.Add(Unknown_0);
                    }
                    public static readonly Unknown_Layout_x Layout = new Unknown_Layout_x();
                }
                public class Unknown_0_Layout : TagBlockLayout
                {
                    public LongInteger Unknown = new LongInteger("Unknown");
                    public LongInteger Unknown_0 = new LongInteger("Unknown");
                    public Unknown_0_Layout()
                    {
                        this.Add(Unknown);
                        this.Add(Unknown_0);
                    }
                    public static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();
                }
            }
        }
    }
}
