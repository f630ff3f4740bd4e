using System;
using core.TagInterface;

namespace core.H1
{
    /// <summary>
    /// Field layout of a first-generation structure BSP record (648 bytes). Only the vehicle
    /// bounds and the collision BSP block are described; everything else is kept as padding of
    /// the right size so the fields after it stay at their offsets.
    /// </summary>
    public class SBSP : TagBlockLayout
    {
        public SBSP()
        {
            // 0x00: the lightmaps bitmap reference (16 bytes).
            Add(padding1);
            Add(vehicle_floor);
            Add(vehicle_ceiling);
            // 0x18: lighting defaults, then the collision materials block ending at 0xB0.
            Add(padding2);
            Add(bsp);
            // 0xBC: nodes block through the end of the record.
            Add(padding3);
        }

        public static readonly SBSP Layout = new SBSP();

        public Padding padding1 = new Padding("Padding 1", 16);
        public RealFloat vehicle_floor = new RealFloat("Vehicle Floor");
        public RealFloat vehicle_ceiling = new RealFloat("Vehicle Ceiling");
        public Padding padding2 = new Padding("Padding 2", 152);
        public TagBlock bsp = new TagBlock("BSP Collision", BSP.Layout, Map.HaloVersionEnum.HaloCE);
        public Padding padding3 = new Padding("Padding 3", 460);

        /// <summary>
        /// The collision BSP: eight blocks in a fixed order (96 bytes). coll.Node reuses this
        /// layout. Indices in the first-generation records are 32-bit, with the flag in bit 31.
        /// </summary>
        public class BSP : TagBlockLayout
        {
            public BSP()
            {
                Add(bsp_3d_nodes);
                Add(bsp_planes);
                Add(bsp_leaves);
                Add(bsp_2d_references);
                Add(bsp_2d_nodes);
                Add(bsp_surfaces);
                Add(bsp_edges);
                Add(bsp_vertices);
            }

            public static readonly BSP Layout = new BSP();

            public TagBlock bsp_3d_nodes = new TagBlock("BSP_3D_Nodes", BSP3DNode.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_planes = new TagBlock("BSP_Planes", BSP_Plane.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_leaves = new TagBlock("BSP_Leaves", Leaf.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_2d_references = new TagBlock("BSP_2D_References", BSP_2D_Reference.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_2d_nodes = new TagBlock("BSP_2D_Nodes", BSP_2D_Node.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_surfaces = new TagBlock("BSP_Surfaces", BSP_Surface.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_edges = new TagBlock("BSP_Edges", Edge.Layout, Map.HaloVersionEnum.HaloCE);
            public TagBlock bsp_vertices = new TagBlock("BSP_Vertices", Vertice.Layout, Map.HaloVersionEnum.HaloCE);

            /// <summary>
            /// 12 bytes: a 32-bit plane index and two 32-bit children. Each child is read as its
            /// low short plus the short above it, whose top bit is the child's flag (a leaf).
            /// </summary>
            public class BSP3DNode : TagBlockLayout
            {
                public BSP3DNode()
                {
                    Add(plane_index);
                    Add(backchild);
                    Add(unknown1);
                    Add(frontchild);
                    Add(unknown2);
                }
                public static readonly BSP3DNode Layout = new BSP3DNode();

                public LongInteger plane_index = new LongInteger("BSP_Plane Index");
                public ShortInteger backchild = new ShortInteger("Back Child");
                public ShortInteger unknown1 = new ShortInteger("Unknown 1");
                public ShortInteger frontchild = new ShortInteger("Front Child");
                public ShortInteger unknown2 = new ShortInteger("Unknown 2");
            }

            /// <summary>
            /// 16 bytes: one 3D plane.
            /// </summary>
            public class BSP_Plane : TagBlockLayout
            {
                public BSP_Plane()
                {
                    Add(plane);
                }
                public static readonly BSP_Plane Layout = new BSP_Plane();

                public RealPlane3D plane = new RealPlane3D("BSP_Plane");
            }

            /// <summary>
            /// 8 bytes: flags, then a count and a 32-bit start index into bsp_2d_references.
            /// </summary>
            public class Leaf : TagBlockLayout
            {
                public Leaf()
                {
                    Add(flags);
                    Add(bsp2drefcount);
                    Add(bsp2drefindex);
                }
                public static readonly Leaf Layout = new Leaf();

                public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Word);
                public ShortInteger bsp2drefcount = new ShortInteger("BSP_2D_Reference Count");
                public LongInteger bsp2drefindex = new LongInteger("BSP_2D_Reference Start Index");
            }

            /// <summary>
            /// 8 bytes: a plane index and the root of a 2D node tree, both 32-bit.
            /// </summary>
            public class BSP_2D_Reference : TagBlockLayout
            {
                public BSP_2D_Reference()
                {
                    Add(plane_index);
                    Add(bsp_2d_node_index);
                }
                public static readonly BSP_2D_Reference Layout = new BSP_2D_Reference();

                public LongInteger plane_index = new LongInteger("BSP_Plane Index");
                public LongInteger bsp_2d_node_index = new LongInteger("BSP_2D_Node Index");
            }

            /// <summary>
            /// 20 bytes: a 2D plane and two 32-bit children.
            /// </summary>
            public class BSP_2D_Node : TagBlockLayout
            {
                public BSP_2D_Node()
                {
                    Add(plane);
                    Add(leftchild);
                    Add(rightchild);
                }
                public static readonly BSP_2D_Node Layout = new BSP_2D_Node();

                public RealPlane2D plane = new RealPlane2D("Plane");
                public LongInteger leftchild = new LongInteger("Left Child");
                public LongInteger rightchild = new LongInteger("Right Child");
            }

            /// <summary>
            /// 12 bytes: 32-bit plane and first edge, byte flags and breakable surface, then a
            /// short material index.
            /// </summary>
            public class BSP_Surface : TagBlockLayout
            {
                public BSP_Surface()
                {
                    Add(plane_index);
                    Add(first_edge);
                    Add(flags);
                    Add(breakablesurface_index);
                    Add(collision_material_index);
                }
                public static readonly BSP_Surface Layout = new BSP_Surface();

                public LongInteger plane_index = new LongInteger("Plane Index");
                public LongInteger first_edge = new LongInteger("First Edge");
                public Flags flags = new Flags("Flags", Flags.BitmaskTypeEnum.Byte);
                public ByteInteger breakablesurface_index = new ByteInteger("Breakable Surface Index");
                public ShortInteger collision_material_index = new ShortInteger("Collision Material Index");
            }

            /// <summary>
            /// 24 bytes: six 32-bit indices (two vertices, two edges, two surfaces).
            /// </summary>
            public class Edge : TagBlockLayout
            {
                public Edge()
                {
                    Add(StartVertex);
                    Add(EndVertex);
                    Add(ForwardEdge);
                    Add(ReverseEdge);
                    Add(LeftSurface);
                    Add(RightSurface);
                }
                public static readonly Edge Layout = new Edge();

                public LongInteger StartVertex = new LongInteger("Start Vertex");
                public LongInteger EndVertex = new LongInteger("End Vertex");
                public LongInteger ForwardEdge = new LongInteger("Forward Edge");
                public LongInteger ReverseEdge = new LongInteger("Reverse Edge");
                public LongInteger LeftSurface = new LongInteger("Left Surface");
                public LongInteger RightSurface = new LongInteger("Right Surface");
            }

            /// <summary>
            /// 16 bytes: a point and its 32-bit first edge.
            /// </summary>
            public class Vertice : TagBlockLayout
            {
                public Vertice()
                {
                    Add(vertice);
                    Add(firstedge);
                }
                public static readonly Vertice Layout = new Vertice();

                public RealPoint3D vertice = new RealPoint3D("Vertice");
                public LongInteger firstedge = new LongInteger("First Edge");
            }
        }
    }
}
