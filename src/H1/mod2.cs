/*
 * Describes the field layout of a HaloCE tag as a tree of TagBlockLayout classes. The top-level
 * mod2 holds scalar settings followed by five child blocks: markers, nodes, regions, geometries
 * and shaders. Each nested class describes one element of a block, builds its entries with Add
 * calls in its constructor, and exposes one shared instance as its static Layout. The order of the
 * Add calls is the order of the entries. Every TagBlock field is given the nested class's Layout,
 * and GetShader casts an element of the shaders block back to its layout type.
 */
using System;
using System.Collections.Generic;
using core.TagInterface;
using String = core.TagInterface.String;

namespace core.H1
{
    public class mod2 : TagBlockLayout
    {
        /// <summary>
        /// Fixed-size fields come first, then the child blocks, with the shaders block added
        /// last.
        /// </summary>
        public mod2()
        {
            Add(flags);
            Add(node_list_checksum);
            Add(super_low_cutoff);
            Add(low_detail_cutoff);
            Add(medium_detail_cutoff);
            Add(high_detail_cutoff);
            Add(super_high_detail_cutoff);
            Add(super_low_node_count);
            Add(low_detail_node_count);
            Add(medium_detail_node_count);
            Add(high_detail_node_count);
            Add(super_high_detail_node_count);
            Add(unknown3);
            Add(base_map_u_scale);
            Add(base_map_v_scale);
            Add(unknown1);
            Add(unknown2);
            // Changing the order of these Add calls changes the order of entries in the layout. A
            // new field goes at its place in the sequence, not simply at the end.
            Add(padding1);

            Add(markers);
            Add(nodes);
            Add(regions);
            Add(geometries);            
            Add(shaders);
        }

        /// <summary>
        /// Built once at type initialization. This call's field initializers create the TagBlock
        /// fields below, and those read the nested classes' static Layout fields, so the nested
        /// layouts are built in turn.
        /// </summary>
        public static readonly mod2 Layout = new mod2();

        /// <summary>
        /// The five cutoffs and the five node counts run in the same order, from super-low to
        /// super-high detail.
        /// </summary>
        public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
        public LongInteger node_list_checksum = new LongInteger("Node List Checksum");
        public RealFloat super_low_cutoff = new RealFloat("Super-Low Cutoff");
        public RealFloat low_detail_cutoff = new RealFloat("Low Detail Cutoff");
        public RealFloat medium_detail_cutoff = new RealFloat("Medium Detail Cutoff");
        public RealFloat high_detail_cutoff = new RealFloat("High Detail Cutoff");
        public RealFloat super_high_detail_cutoff = new RealFloat("Super-High Detail Cutoff");
        public ShortInteger super_low_node_count = new ShortInteger("Super-Low Node Count");
        public ShortInteger low_detail_node_count = new ShortInteger("Low Detail Node Count");
        public ShortInteger medium_detail_node_count = new ShortInteger("Medium Detail Node Count");
        public ShortInteger high_detail_node_count = new ShortInteger("High Detail Node Count");
        public ShortInteger super_high_detail_node_count = new ShortInteger("Super-High Detail Node Count");
        public ShortInteger unknown3 = new ShortInteger("Unknown 3");
        public RealFloat base_map_u_scale = new RealFloat("Base Map U-Scale");
        public RealFloat base_map_v_scale = new RealFloat("Base Map V-Scale");
        public RealFloat unknown1 = new RealFloat("Unknown 1");
        public RealFloat unknown2 = new RealFloat("Unknown 2");
        /// <summary>
        /// Padding with a size of 116 is the last fixed-size entry before the block fields.
        /// </summary>
        public Padding padding1 = new Padding("Padding 1", 116);

        /// <summary>
        /// Each element of this block is laid out by Marker.Layout, and the block is marked for
        /// HaloCE like every block in this class.
        /// </summary>
        public TagBlock markers = new TagBlock("Markers", Marker.Layout, Map.HaloVersionEnum.HaloCE);
        /// <summary>
        /// A marker holds a 32-length name, a short identifier, padding of size 18 and its own
        /// block of instances.
        /// </summary>
        public class Marker : TagBlockLayout
        {
            public Marker()
            {
                Add(name);
                Add(magicid);
                Add(pad1);
                Add(instances);
            }
            public static readonly Marker Layout = new Marker();

            public String name = new String("Node Name", 32);
            public ShortInteger magicid = new ShortInteger("Magic Identifier");
            public Padding pad1 = new Padding(18);
            public TagBlock instances = new TagBlock("Instaces", Instance.Layout, Map.HaloVersionEnum.HaloCE);
            /// <summary>
            /// One placement of a marker. It holds byte-sized region and permutation indices, a
            /// short node index, and then a translation point and a quaternion.
            /// </summary>
            public class Instance : TagBlockLayout
            {
                public Instance()
                {
                    Add(regionindex);
                    Add(permutationindex);
                    Add(nodeid);
                    Add(translation);
                    Add(quaternion);
                }
                public static readonly Instance Layout = new Instance();

                public ByteInteger regionindex = new ByteInteger("Region Index");
                public ByteInteger permutationindex = new ByteInteger("Permutation Index");
                public ShortInteger nodeid = new ShortInteger("Node Index");
                public RealPoint3D translation = new RealPoint3D("Translation");
                public RealQuaternion quaternion = new RealQuaternion("Quaternion");
            }
        }

        public TagBlock nodes = new TagBlock("Nodes", Node.Layout, Map.HaloVersionEnum.HaloCE);
        /// <summary>
        /// Sibling, child and parent are stored as plain ShortIntegers, unlike the TagBlockIndex
        /// entries used for indices in Region_Permutation.
        /// </summary>
        public class Node : TagBlockLayout
        {
            public Node()
            {
                Add(name);
                Add(sibling);
                Add(child);
                Add(parent);
                Add(unknown1);
                Add(default_translation);
                Add(default_rotation);
                Add(node_distance_from_parent);
                Add(padding1);
                Add(unknown2);
            }
            public static readonly Node Layout = new Node();

            public String name = new String("Node Name", 32);
            public ShortInteger sibling = new ShortInteger("Sibling");
            public ShortInteger child = new ShortInteger("Child");
            public ShortInteger parent = new ShortInteger("Parent");
            public ShortInteger unknown1 = new ShortInteger("Unknown1");
            public RealPoint3D default_translation = new RealPoint3D("Default Translation");
            public RealQuaternion default_rotation = new RealQuaternion("Default Rotation");
            public RealFloat node_distance_from_parent = new RealFloat("Node Distance From Parent");
            public Padding padding1 = new Padding("Padding 1", 32);
            /// <summary>
            /// Declared as Padding labelled Unknown Floats with a size of 52, so this span is
            /// carried as padding rather than as typed fields.
            /// </summary>
            public Padding unknown2 = new Padding("Unknown Floats", 52);
        }

        public TagBlock regions = new TagBlock("Regions", Region.Layout, Map.HaloVersionEnum.HaloCE);
        /// <summary>
        /// A region holds a 32-length name, padding of size 32, and a block of permutations.
        /// </summary>
        public class Region : TagBlockLayout
        {
            public Region()
            {
                Add(name);
                Add(padding1);
                Add(permutations);
            }
            public static readonly Region Layout = new Region();

            public String name = new String("Name", 32);
            public Padding padding1 = new Padding(32);

            public TagBlock permutations = new TagBlock("Permutations", Region_Permutation.Layout, Map.HaloVersionEnum.HaloCE);
            /// <summary>
            /// Five word-sized TagBlockIndex entries follow the name and flags, one for each detail
            /// level from super low to super high. Then come padding of size 2 and a nested markers
            /// block.
            /// </summary>
            public class Region_Permutation : TagBlockLayout
            {
                public Region_Permutation()
                {
                    Add(name);
                    Add(flags);
                    Add(padding1);
                    Add(super_low);
                    Add(low);
                    Add(medium);
                    Add(high);
                    Add(super_high);
                    Add(padding2);
                    Add(markers);
                }
                public static readonly Region_Permutation Layout = new Region_Permutation();

                public String name = new String("Name", 32);
                public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
                public Padding padding1 = new Padding(28);
                public TagBlockIndex super_low = new TagBlockIndex("Super Low", TagBlockIndex.TagBlockIndexType.Word);
                public TagBlockIndex low = new TagBlockIndex("Low", TagBlockIndex.TagBlockIndexType.Word);
                public TagBlockIndex medium = new TagBlockIndex("Medium", TagBlockIndex.TagBlockIndexType.Word);
                public TagBlockIndex high = new TagBlockIndex("High", TagBlockIndex.TagBlockIndexType.Word);
                public TagBlockIndex super_high = new TagBlockIndex("Super High", TagBlockIndex.TagBlockIndexType.Word);
                public Padding padding2 = new Padding(2);

                public TagBlock markers = new TagBlock("Region_Permutation_Marker", Region_Permutation_Marker.Layout, Map.HaloVersionEnum.HaloCE);
                /// <summary>
                /// Like the top-level Marker but flattened. Each entry carries its own node index,
                /// translation and rotation instead of a block of instances.
                /// </summary>
                public class Region_Permutation_Marker : TagBlockLayout
                {
                    public Region_Permutation_Marker()
                    {
                        Add(name);
                        Add(nodeindex);
                        Add(padding1);
                        Add(translation);
                        Add(rotation);
                        Add(padding2);
                    }
                    public static readonly Region_Permutation_Marker Layout = new Region_Permutation_Marker();

                    public String name = new String("Name", 32);
                    public TagBlockIndex nodeindex = new TagBlockIndex("Node", TagBlockIndex.TagBlockIndexType.Word);
                    public Padding padding1 = new Padding(2);
                    public RealPoint3D translation = new RealPoint3D("Translation");
                    public RealQuaternion rotation = new RealQuaternion("Rotation");
                    public Padding padding2 = new Padding(16);
                }
            }
        }

        public TagBlock geometries = new TagBlock("Geometry", Geometry.Layout, Map.HaloVersionEnum.HaloCE);
        /// <summary>
        /// The field named Flags has the same name as its type. C# still resolves
        /// Flags.BitmaskTypeEnum in its initializer to the type.
        /// </summary>
        public class Geometry : TagBlockLayout
        {
            public Geometry()
            {
                Add(Flags);
                Add(ShaderIndex);
                Add(PrevFilthyPartIndex);
                Add(NextFilthyPartIndex);
                Add(CentroidPrimaryNode);
                Add(CentroidSecondaryNode);
                Add(CentroidPrimaryWeight);
                Add(CentroidSecondaryWeight);
                Add(Centroid);
                Add(UncompressedVertices);
                Add(CompressedVertices);
                Add(Triangles);
                Add(padding1);
            }
            public static readonly Geometry Layout = new Geometry();

            public Flags Flags = new Flags("Flags", Flags.BitmaskTypeEnum.Long);
            public TagBlockIndex ShaderIndex = new TagBlockIndex("Shader Index", TagBlockIndex.TagBlockIndexType.Word);
            public ByteInteger PrevFilthyPartIndex = new ByteInteger("PrevFilthyPartIndex");
            public ByteInteger NextFilthyPartIndex = new ByteInteger("NextFilthyPartIndex");
            public ShortInteger CentroidPrimaryNode = new ShortInteger("CentroidPrimaryNode");
            public ShortInteger CentroidSecondaryNode = new ShortInteger("CentroidSecondaryNode");
            public RealFraction CentroidPrimaryWeight = new RealFraction("CentroidPrimaryWeight");
            public RealFraction CentroidSecondaryWeight = new RealFraction("CentroidSecondaryWeight");
            public RealPoint3D Centroid = new RealPoint3D("Centroid");
            public TagBlock UncompressedVertices = new TagBlock("UncompressedVertices", model_vertex_uncompressed_block.Layout, Map.HaloVersionEnum.HaloCE);
            public class model_vertex_uncompressed_block : TagBlockLayout
            {
                public model_vertex_uncompressed_block()
                {
                    // Field initializers run before the constructor body, so the arrays exist but
                    // hold null until these assignments. The assignments must come before the Add
                    // calls, or Add would receive null.
                    NodeIndex[0] = new ShortInteger("NodeIndex 0");
                    NodeIndex[1] = new ShortInteger("NodeIndex 1");
                    NodeWeight[0] = new RealFloat("NodeWeight 0");
                    NodeWeight[1] = new RealFloat("NodeWeight 1");
                    Add(Position);
                    Add(Normal);
                    Add(Binormal);
                    Add(Tangent);
                    Add(TextureCoords);
                    Add(NodeIndex[0]);
                    Add(NodeIndex[1]);
                    Add(NodeWeight[0]);
                    Add(NodeWeight[1]);
                }
                public static readonly model_vertex_uncompressed_block Layout = new model_vertex_uncompressed_block();

                public RealPoint3D Position = new RealPoint3D("Position");
                public RealVector3D Normal = new RealVector3D("Normal");
                public RealVector3D Binormal = new RealVector3D("Binormal");
                public RealVector3D Tangent = new RealVector3D("Tangent");
                public RealPoint2D TextureCoords = new RealPoint2D("TextureCoords");
                /// <summary>
                /// Two slots each, so a vertex carries two node indices and two matching weights,
                /// filled in by the constructor.
                /// </summary>
                public ShortInteger[] NodeIndex = new ShortInteger[2];
                public RealFloat[] NodeWeight = new RealFloat[2];
            }

            public TagBlock CompressedVertices = new TagBlock("CompressedVertices", model_vertex_compressed_block.Layout, Map.HaloVersionEnum.HaloCE);
            /// <summary>
            /// Compared with the uncompressed vertex, normal, binormal and tangent are each one
            /// LongInteger, texture coordinates are two ShortIntegers, node indices are bytes, and
            /// there is only one weight.
            /// </summary>
            public class model_vertex_compressed_block : TagBlockLayout
            {
                public model_vertex_compressed_block()
                {
                    NodeIndex[0] = new ByteInteger("NodeIndex 0");
                    NodeIndex[1] = new ByteInteger("NodeIndex 1");
                    NodeWeight[0] = new ShortInteger("NodeWeight");
                    Add(Position);
                    Add(Normal);
                    Add(Binormal);
                    Add(Tangent);
                    Add(TextureCoordU);
                    Add(TextureCoordV);
                    Add(NodeIndex[0]);
                    Add(NodeIndex[1]);
                    Add(NodeWeight[0]);
                }
                public static readonly model_vertex_compressed_block Layout = new model_vertex_compressed_block();

                public RealPoint3D Position = new RealPoint3D("Position");
                public LongInteger Normal = new LongInteger("Normal");
                public LongInteger Binormal = new LongInteger("Binormal");
                public LongInteger Tangent = new LongInteger("Tangent");
                public ShortInteger TextureCoordU = new ShortInteger("Texture Coordinate U");
                public ShortInteger TextureCoordV = new ShortInteger("Texture Coordinate V");
                public ByteInteger[] NodeIndex = new ByteInteger[2];
                /// <summary>
                /// Only one slot exists, so NodeWeight[0] is the only valid index; NodeWeight[1]
                /// would throw IndexOutOfRangeException.
                /// </summary>
                public ShortInteger[] NodeWeight = new ShortInteger[1];
            }

            public TagBlock Triangles = new TagBlock("Triangles", model_triangle_block.Layout, Map.HaloVersionEnum.HaloCE);
            /// <summary>
            /// A triangle is three ShortInteger vertex indices, created in the constructor before
            /// they are added, as in the vertex layouts.
            /// </summary>
            public class model_triangle_block : TagBlockLayout
            {
                public model_triangle_block()
                {
                    VertexIndex[0] = new ShortInteger("Vertex Index 0");
                    VertexIndex[1] = new ShortInteger("Vertex Index 1");
                    VertexIndex[2] = new ShortInteger("Vertex Index 2");
                    Add(VertexIndex[0]);
                    Add(VertexIndex[1]);
                    Add(VertexIndex[2]);
                }
                public static readonly model_triangle_block Layout = new model_triangle_block();

                public ShortInteger[] VertexIndex = new ShortInteger[3];
            }

            /// <summary>
            /// Added after the three child blocks, so padding of size 64 is the last entry of a
            /// geometry element.
            /// </summary>
            public Padding padding1 = new Padding(64);
        }

        public TagBlock shaders = new TagBlock("model_shader_reference_blocks", model_shader_reference_block.Layout, Map.HaloVersionEnum.HaloCE);
        /// <summary>
        /// A shader reference holds a HaloCE TagReference, a short permutation and padding of size
        /// 14.
        /// </summary>
        public class model_shader_reference_block : TagBlockLayout
        {
            public model_shader_reference_block()
            {
                Add(Shader);
                Add(Permutation);
                Add(padding1);
            }
            public static readonly model_shader_reference_block Layout = new model_shader_reference_block();

            public TagReference Shader = new TagReference("Shader", Map.HaloVersionEnum.HaloCE);
            public ShortInteger Permutation = new ShortInteger("Permutation");
            public Padding padding1 = new Padding(14);
        }

        /// <summary>
        /// element picks a position in shaders.Chunks. Because of the as cast, the result is null
        /// when that chunk is not a model_shader_reference_block, instead of throwing.
        /// </summary>
        public model_shader_reference_block GetShader(Int32 element)
        {
            return shaders.Chunks[element] as model_shader_reference_block;
        }
    }
}
