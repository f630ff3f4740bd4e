/*
 * Describes the field sequence of a Halo 2 collision tag as nested layout classes: a leading
 * padding, then blocks of materials, regions, pathfinding spheres and nodes. Each layout class
 * declares its fields and passes them to Add in its constructor. Each also exposes one shared
 * static Layout instance, which parent TagBlock fields take as their row layout. Regions nest
 * permutations, and permutations nest BSP blocks whose child blocks hold tree nodes, planes,
 * leaves, surfaces, edges and vertices. Nothing here reads or writes data; the classes only build
 * these layouts.
 */
using System;
using core.TagInterface;

namespace core.H2
{
    /// <summary>
    /// Top-level layout. Its instance field initializers run before the constructor body, so every
    /// TagBlock already exists when Add is called on it.
    /// </summary>
    public class coll : TagBlockLayout
    {
        /// <summary>
        /// Padding(20) is the first entry, so the materials block comes after it rather than
        /// opening the layout.
        /// </summary>
        public Padding padding = new Padding(20);
        /// <summary>
        /// Each TagBlock gets a display name, the row layout of a nested class and the Halo2
        /// version. Reading Material.Layout here runs Material's static initializer first, so a
        /// child layout is always built before the block that takes it.
        /// </summary>
        public TagBlock materials = new TagBlock("Materials", Material.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock regions = new TagBlock("Regions", Region.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock pathfinding_spheres = new TagBlock("Pathfinding Sphere", Pathfinding_Sphere.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock nodes = new TagBlock("Nodes", Node.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// This shared instance is built by the type's static initializer. Its field initializers
        /// read the static Layout of every nested class, so building it builds the whole chain down
        /// to the BSP row types.
        /// </summary>
        public static readonly coll Layout = new coll();
        /// <summary>
        /// Declaring a field is not enough: only the fields passed to Add here, in this order, are
        /// registered with the layout.
        /// </summary>
        public coll()
        {
            Add(padding);
            Add(materials);
            Add(regions);
            Add(pathfinding_spheres);
            Add(nodes);
        }
        /// <summary>
        /// A material row holds only a name StringID, and it is declared without public, so outside
        /// code cannot reach it as a field.
        /// </summary>
        public class Material : TagBlockLayout
        {
            StringID name = new StringID("Name");
            public static readonly Material Layout = new Material();
            public Material()
            {
                Add(name);
            }
        }
        /// <summary>
        /// A region row pairs a name with its own nested block of permutations.
        /// </summary>
        public class Region : TagBlockLayout
        {
            public StringID name = new StringID("Name");
            public TagBlock permutation = new TagBlock("Permutations", Permutation.Layout, Map.HaloVersionEnum.Halo2);
            public static readonly Region Layout = new Region();
            public Region()
            {
                Add(name);
                Add(permutation);
            }
            /// <summary>
            /// A permutation row holds a name, a block of BSP rows and a block labelled unknown
            /// whose rows use Unknown_Tag_Block.
            /// </summary>
            public class Permutation : TagBlockLayout
            {
                public StringID name = new StringID("Name");
                public TagBlock bsp = new TagBlock("BSP", BSP.Layout, Map.HaloVersionEnum.Halo2);
                public TagBlock unk1 = new TagBlock("unknown", Unknown_Tag_Block.Layout, Map.HaloVersionEnum.Halo2);
                public static readonly Permutation Layout = new Permutation();
                public Permutation()
                {
                    Add(name);
                    Add(bsp);
                    Add(unk1);
                }
                /// <summary>
                /// One collision BSP: a leading LongInteger followed by eight child blocks. Rows in
                /// these blocks refer to one another only through plain ShortInteger or LongInteger
                /// fields, such as a 3D node's plane index or an edge's vertex and surface indices,
                /// not through TagBlockIndex.
                /// </summary>
                public class BSP : TagBlockLayout
                {
                    public LongInteger unknown1 = new LongInteger("Unknown1");
                    /// <summary>
                    /// The 3D node and surface blocks pass 8 as a fourth TagBlock argument, and the
                    /// plane, leaf, 2D node and vertex blocks pass 16. The 2D reference and edge
                    /// blocks use the three-argument form, so keep this argument when copying one
                    /// of these lines.
                    /// </summary>
                    public TagBlock bsp_3d_nodes = new TagBlock("BSP_3D_Nodes", BSP3DNode.Layout, Map.HaloVersionEnum.Halo2, 8);
                    public TagBlock bsp_planes = new TagBlock("BSP_Planes", BSP_Plane.Layout, Map.HaloVersionEnum.Halo2, 16);
                    public TagBlock bsp_leaves = new TagBlock("BSP_Leaves", Leaf.Layout, Map.HaloVersionEnum.Halo2, 16);
                    public TagBlock bsp_2d_references = new TagBlock("BSP_2D_References", BSP_2D_Reference.Layout, Map.HaloVersionEnum.Halo2);
                    public TagBlock bsp_2d_nodes = new TagBlock("BSP_2D_Nodes", BSP_2D_Node.Layout, Map.HaloVersionEnum.Halo2, 16);
                    public TagBlock bsp_surfaces = new TagBlock("BSP_Surfaces", BSP_Surface.Layout, Map.HaloVersionEnum.Halo2, 8);
                    public TagBlock bsp_edges = new TagBlock("BSP_Edges", Edge.Layout, Map.HaloVersionEnum.Halo2);
                    public TagBlock bsp_vertices = new TagBlock("BSP_Vertices", Vertice.Layout, Map.HaloVersionEnum.Halo2, 16);
                    public static readonly BSP Layout = new BSP();
                    public BSP()
                    {
                        Add(unknown1);
                        Add(bsp_3d_nodes);
                        Add(bsp_planes);
                        Add(bsp_leaves);
                        Add(bsp_2d_references);
                        Add(bsp_2d_nodes);
                        Add(bsp_surfaces);
                        Add(bsp_edges);
                        Add(bsp_vertices);
                    }
                    /// <summary>
                    /// After the plane index, short and byte fields alternate: back child (short),
                    /// a byte, front child (short), another byte.
                    /// </summary>
                    public class BSP3DNode : TagBlockLayout
                    {
                        public ShortInteger plane_index = new ShortInteger("BSP_Plane Index");
                        public ShortInteger backchild = new ShortInteger("Back Child");
                        public ByteInteger unknown1 = new ByteInteger("Unknown 1");
                        public ShortInteger frontchild = new ShortInteger("Front Child");
                        public ByteInteger unknown2 = new ByteInteger("Unknown 2");
                        public static readonly BSP3DNode Layout = new BSP3DNode();
                        public BSP3DNode()
                        {
                            Add(plane_index);
                            Add(backchild);
                            Add(unknown1);
                            Add(frontchild);
                            Add(unknown2);
                        }
                    }
                    public class BSP_Plane : TagBlockLayout
                    {
                        public RealPlane3D plane = new RealPlane3D("BSP_Plane");
                        public static readonly BSP_Plane Layout = new BSP_Plane();
                        public BSP_Plane()
                        {
                            Add(plane);
                        }
                    }
                    /// <summary>
                    /// A leaf holds a byte-wide Flags field, then a byte count and a short start
                    /// index. By their labels, these two pick a run of rows in the
                    /// BSP_2D_References block; a count of 3 with start 10 would cover rows 10, 11
                    /// and 12.
                    /// </summary>
                    public class Leaf : TagBlockLayout
                    {
                        public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Byte);
                        public ByteInteger bsp2drefcount = new ByteInteger("BSP_2D_Reference Count");
                        public ShortInteger bsp2drefindex = new ShortInteger("BSP_2D_Reference Start Index");
                        public static readonly Leaf Layout = new Leaf();
                        public Leaf()
                        {
                            Add(flags);
                            Add(bsp2drefcount);
                            Add(bsp2drefindex);
                        }
                    }
                    /// <summary>
                    /// Pairs a plane index with a 2D node index. Both are ShortIntegers rather than
                    /// TagBlockIndex fields, so nothing here names the block they point into.
                    /// </summary>
                    public class BSP_2D_Reference : TagBlockLayout
                    {
                        public ShortInteger plane_index = new ShortInteger("BSP_Plane Index");
                        public ShortInteger bsp_2d_node_index = new ShortInteger("BSP_2D_Node Index");
                        public static readonly BSP_2D_Reference Layout = new BSP_2D_Reference();
                        public BSP_2D_Reference()
                        {
                            Add(plane_index);
                            Add(bsp_2d_node_index);
                        }
                    }
                    /// <summary>
                    /// A 2D node stores its own RealPlane2D inline, unlike a 3D node, which holds a
                    /// plane index. It also holds left and right child indices.
                    /// </summary>
                    public class BSP_2D_Node : TagBlockLayout
                    {
                        public RealPlane2D plane = new RealPlane2D("Plane");
                        public ShortInteger leftchild = new ShortInteger("Left Child");
                        public ShortInteger rightchild = new ShortInteger("Right Child");
                        public static readonly BSP_2D_Node Layout = new BSP_2D_Node();
                        public BSP_2D_Node()
                        {
                            Add(plane);
                            Add(leftchild);
                            Add(rightchild);
                        }
                    }
                    /// <summary>
                    /// Field order: plane index and first edge as shorts, a byte-wide Flags, a byte
                    /// breakable-surface index, then a short collision material index.
                    /// </summary>
                    public class BSP_Surface : TagBlockLayout
                    {
                        public ShortInteger plane_index = new ShortInteger("Plane Index");
                        public ShortInteger first_edge = new ShortInteger("First Edge");
                        public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Byte);
                        public ByteInteger breakablesurface_index = new ByteInteger("Breakable Surface Index");
                        public ShortInteger collision_material_index = new ShortInteger("Collision Material Index");
                        public static readonly BSP_Surface Layout = new BSP_Surface();
                        public BSP_Surface()
                        {
                            Add(plane_index);
                            Add(first_edge);
                            Add(flags);
                            Add(breakablesurface_index);
                            Add(collision_material_index);
                        }
                    }
                    /// <summary>
                    /// Each edge holds six shorts: two vertex indices, two edge indices and two
                    /// surface indices.
                    /// </summary>
                    public class Edge : TagBlockLayout
                    {
                        public ShortInteger StartVertex = new ShortInteger("Start Vertex");
                        public ShortInteger EndVertex = new ShortInteger("End Vertex");
                        public ShortInteger ForwardEdge = new ShortInteger("Forward Edge");
                        public ShortInteger ReverseEdge = new ShortInteger("Reverse Edge");
                        public ShortInteger LeftSurface = new ShortInteger("Left Surface");
                        public ShortInteger RightSurface = new ShortInteger("Right Surface");
                        public static readonly Edge Layout = new Edge();
                        public Edge()
                        {
                            Add(StartVertex);
                            Add(EndVertex);
                            Add(ForwardEdge);
                            Add(ReverseEdge);
                            Add(LeftSurface);
                            Add(RightSurface);
                        }
                    }
                    /// <summary>
                    /// A vertex pairs a RealPoint3D with a first-edge value stored as a
                    /// LongInteger, which is wider than the ShortInteger first edge in BSP_Surface.
                    /// </summary>
                    public class Vertice : TagBlockLayout
                    {
                        public RealPoint3D vertice = new RealPoint3D("Vertice");
                        public LongInteger firstedge = new LongInteger("First Edge");
                        public static readonly Vertice Layout = new Vertice();
                        public Vertice()
                        {
                            Add(vertice);
                            Add(firstedge);
                        }
                    }
                }
                /// <summary>
                /// Rows of the permutation's unknown block, in order: Padding(48), a TagIdent,
                /// another Padding(48), a nested block of single-byte rows, then Padding(4).
                /// </summary>
                public class Unknown_Tag_Block : TagBlockLayout
                {
                    public Padding unknown = new Padding(48);
                    public TagIdent ident = new TagIdent("ident");
                    public Padding unknown2 = new Padding(48);
                    public TagBlock unk1 = new TagBlock("unknown", Unknown_Tag_Block_Child.Layout, Map.HaloVersionEnum.Halo2);
                    public Padding unknown3 = new Padding(4);
                    public static readonly Unknown_Tag_Block Layout = new Unknown_Tag_Block();
                    public Unknown_Tag_Block()
                    {
                        Add(unknown);
                        Add(ident);
                        Add(unknown2);
                        Add(unk1);
                        Add(unknown3);
                    }
                    public class Unknown_Tag_Block_Child : TagBlockLayout
                    {
                        public ByteInteger unk1 = new ByteInteger("unknown");
                        public static readonly Unknown_Tag_Block_Child Layout = new Unknown_Tag_Block_Child();
                        public Unknown_Tag_Block_Child()
                        {
                            Add(unk1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Its node reference is a TagBlockIndex of Long type, while the Node layout's own indices
        /// below use Word.
        /// </summary>
        public class Pathfinding_Sphere : TagBlockLayout
        {
            public TagBlockIndex node = new TagBlockIndex("Node", TagBlockIndex.TagBlockIndexType.Long);
            public RealPoint3D center = new RealPoint3D("Center");
            public RealFloat radius = new RealFloat("Radius");
            public static readonly Pathfinding_Sphere Layout = new Pathfinding_Sphere();
            public Pathfinding_Sphere()
            {
                Add(node);
                Add(center);
                Add(radius);
            }
        }
        /// <summary>
        /// A node row has a name and four Word-type TagBlockIndex fields: one labelled Region and
        /// three labelled parent, sibling and child node.
        /// </summary>
        public class Node : TagBlockLayout
        {
            public StringID name = new StringID("Name");
            public TagBlockIndex region = new TagBlockIndex("Region", TagBlockIndex.TagBlockIndexType.Word);
            public TagBlockIndex parent_node = new TagBlockIndex("Parent Node", TagBlockIndex.TagBlockIndexType.Word);
            public TagBlockIndex sibling_node = new TagBlockIndex("Sibling Node", TagBlockIndex.TagBlockIndexType.Word);
            public TagBlockIndex child_node = new TagBlockIndex("Child Node", TagBlockIndex.TagBlockIndexType.Word);
            public static readonly Node Layout = new Node();
            public Node()
            {
                Add(name);
                Add(region);
                Add(parent_node);
                Add(sibling_node);
                Add(child_node);
            }
        }
    }
}
