using System;
using System.Collections.Generic;
using static core.IO.EndianIO;
using core.TagInterface;
using core.H2;

namespace core.H1.tagconverter
{
    /// <summary>
    /// Copies first-generation collision BSP data into a second-generation map's structure BSP,
    /// then builds that tag back into the map file.
    /// </summary>
    public class BSPConvert
    {
        public static void Convert(Map h1map, Map h2map)
        {
            // Only the first structure BSP of each map, and only its first BSP chunk, takes part.
            CompiledTagInterface h1h = new CompiledTagInterface(h1map.SBSP.sbsp[0].tagnumber, h1map);
            CompiledTagInterface h2h = new CompiledTagInterface(h2map.SBSP.sbsp[0].tagnumber, h2map);
            H1.SBSP sbsp1 =(H1.SBSP)h1h.Header.GetChunk(0);
            H1.SBSP.BSP bsp1 = (H1.SBSP.BSP)sbsp1.bsp.GetChunk(0);

            H2.SBSP modsbsp = (H2.SBSP)h2h.Header.GetChunk(0);
            H2.SBSP.BSP bsp2 = (H2.SBSP.BSP)modsbsp.bsp.GetChunk(0);
            ConvertBSP(bsp1, bsp2);

            // store vehicle groupings
            modsbsp.vehicle_ceiling = sbsp1.vehicle_ceiling;
            modsbsp.vehicle_floor = sbsp1.vehicle_floor;

            // The converted blocks change size, so the whole tag is built back into the map.
            new Builder.Builder(h2map).Build(new List<MetaInterface> { h2h }, true);
        }

        /// <summary>
        /// Converts one first-generation collision BSP into a second-generation one; coll_converter
        /// uses it for the BSPs of each permutation.
        /// </summary>
        public static void ConvertBSP(H1.SBSP.BSP bsp1, H2.SBSP.BSP bsp2)
        {
            // Each target block is resized to the source count so chunk i maps to chunk i. Indices
            // stored inside chunks (planes, edges, surfaces, children) stay valid only because of
            // this one-to-one order.
            bsp2.bsp_3d_nodes.CreateChunks(bsp1.bsp_3d_nodes.ChunkCount);
            for (int i = 0; i < bsp1.bsp_3d_nodes.ChunkCount; i++)
            {
                H1.SBSP.BSP.BSP3DNode node = (H1.SBSP.BSP.BSP3DNode)bsp1.bsp_3d_nodes.GetChunk(i);
                H2.SBSP.BSP.BSP3DNode newnode = (H2.SBSP.BSP.BSP3DNode)bsp2.bsp_3d_nodes.GetChunk(i);

                newnode.plane_index.Value = (short)node.plane_index.Value;
                // Each child is a short and the byte above it. A child's flag (a leaf) moves from
                // bit 31 of the source's 32-bit child to the top bit of that byte.
                newnode.backchild.Value = node.backchild.Value;
                newnode.unknown1.Value = (byte)(node.unknown1.Value < 0 ? node.unknown1.Value & 0x7F | 0x80 : node.unknown1.Value);
                newnode.frontchild.Value = node.frontchild.Value;
                newnode.unknown2.Value = (byte)(node.unknown2.Value < 0 ? node.unknown2.Value & 0x7F | 0x80 : node.unknown2.Value);
            }

            bsp2.bsp_planes.CreateChunks(bsp1.bsp_planes.ChunkCount);
            for (int i = 0; i < bsp1.bsp_planes.ChunkCount; i++)
            {
                H1.SBSP.BSP.BSP_Plane plane = (H1.SBSP.BSP.BSP_Plane)bsp1.bsp_planes.GetChunk(i);
                H2.SBSP.BSP.BSP_Plane newplane = (H2.SBSP.BSP.BSP_Plane)bsp2.bsp_planes.GetChunk(i);

                newplane.plane = (RealPlane3D)plane.plane.Clone();
            }

            bsp2.bsp_leaves.CreateChunks(bsp1.bsp_leaves.ChunkCount);
            for (int i = 0; i < bsp1.bsp_leaves.ChunkCount; i++)
            {
                H1.SBSP.BSP.Leaf leaf = (H1.SBSP.BSP.Leaf)bsp1.bsp_leaves.GetChunk(i);
                H2.SBSP.BSP.Leaf newleaf = (H2.SBSP.BSP.Leaf)bsp2.bsp_leaves.GetChunk(i);

                // Flags are written from their Bits, not from Value.
                newleaf.flags.Bits = leaf.flags.Bits;
                newleaf.bsp2drefcount.Value = (byte)leaf.bsp2drefcount.Value;
                newleaf.bsp2drefindex.Value = (short)leaf.bsp2drefindex.Value;
            }

            bsp2.bsp_2d_references.CreateChunks(bsp1.bsp_2d_references.ChunkCount);
            for (int i = 0; i < bsp1.bsp_2d_references.ChunkCount; i++)
            {
                H1.SBSP.BSP.BSP_2D_Reference reference = (H1.SBSP.BSP.BSP_2D_Reference)bsp1.bsp_2d_references.GetChunk(i);
                H2.SBSP.BSP.BSP_2D_Reference newreference = (H2.SBSP.BSP.BSP_2D_Reference)bsp2.bsp_2d_references.GetChunk(i);

                // Plane, child and node indices carry a flag in the top bit. The source uses bit 31
                // of a 32-bit value, the target bit 15 of a 16-bit value. For example, 0x80000005
                // becomes 0x8005, stored as the short -32763.
                newreference.plane_index.Value = (short)(reference.plane_index.Value < 0 ? reference.plane_index.Value & 0x7FFF | 0x8000 : reference.plane_index.Value);
                uint bspvalue = (uint)reference.bsp_2d_node_index.Value;
                //convly to have bit 16 on and updatng bitmask
                if ((bspvalue & 0x80000000) != 0)
                {
                    // Keeping only 15 bits leaves room for the flag in bit 15; an index above
                    // 0x7FFF loses its high bits here.
                    bspvalue &= 0x7FFF;
                    bspvalue |= 0x8000;
                }
                // Unflagged values are cast directly, keeping only their low 16 bits.
                newreference.bsp_2d_node_index.Value = (short)bspvalue;
            }

            bsp2.bsp_2d_nodes.CreateChunks(bsp1.bsp_2d_nodes.ChunkCount);
            for (int i = 0; i < bsp1.bsp_2d_nodes.ChunkCount; i++)
            {
                H1.SBSP.BSP.BSP_2D_Node node = (H1.SBSP.BSP.BSP_2D_Node)bsp1.bsp_2d_nodes.GetChunk(i);
                H2.SBSP.BSP.BSP_2D_Node newnode = (H2.SBSP.BSP.BSP_2D_Node)bsp2.bsp_2d_nodes.GetChunk(i);

                // Same 32-to-16-bit flag conversion as the 2D references, applied to both
                // children.
                newnode.plane.CopyFrom(node.plane);
                uint bspvalue = (uint)node.leftchild.Value;
                //convly to have bit 16 on and updatng bitmask
                if ((bspvalue & 0x80000000) != 0)
                {
                    bspvalue &= 0x7FFF;
                    bspvalue |= 0x8000;
                }
                uint bspvalue2 = (uint)node.rightchild.Value;
                //convly to have bit 16 on and updatng bitmask
                if ((bspvalue2 & 0x80000000) != 0)
                {
                    bspvalue2 &= 0x7FFF;
                    bspvalue2 |= 0x8000;
                }
                newnode.leftchild.Value = (short)bspvalue;
                newnode.rightchild.Value = (short)bspvalue2;
            }

            bsp2.bsp_surfaces.CreateChunks(bsp1.bsp_surfaces.ChunkCount);
            for (int i = 0; i < bsp1.bsp_surfaces.ChunkCount; i++)
            {
                H1.SBSP.BSP.BSP_Surface surface = (H1.SBSP.BSP.BSP_Surface)bsp1.bsp_surfaces.GetChunk(i);
                H2.SBSP.BSP.BSP_Surface newsurface = (H2.SBSP.BSP.BSP_Surface)bsp2.bsp_surfaces.GetChunk(i);

                // A flagged plane index becomes the 16-bit flagged index, as the 2D children do.
                newsurface.plane_index.Value = (short)(surface.plane_index.Value < 0 ? surface.plane_index.Value & 0x7FFF | 0x8000 : surface.plane_index.Value);
                newsurface.first_edge.Value = (short)surface.first_edge.Value;
                newsurface.flags.Bits = surface.flags.Bits;
                newsurface.breakablesurface_index.Value = surface.breakablesurface_index.Value;
                newsurface.collision_material_index.Value = surface.collision_material_index.Value;
            }

            bsp2.bsp_edges.CreateChunks(bsp1.bsp_edges.ChunkCount);
            for (int i = 0; i < bsp1.bsp_edges.ChunkCount; i++)
            {
                H1.SBSP.BSP.Edge edge = (H1.SBSP.BSP.Edge)bsp1.bsp_edges.GetChunk(i);
                H2.SBSP.BSP.Edge newedge = (H2.SBSP.BSP.Edge)bsp2.bsp_edges.GetChunk(i);

                newedge.StartVertex.Value = (short)edge.StartVertex.Value;
                newedge.EndVertex.Value = (short)edge.EndVertex.Value;
                newedge.ForwardEdge.Value = (short)edge.ForwardEdge.Value;
                newedge.ReverseEdge.Value = (short)edge.ReverseEdge.Value;
                newedge.LeftSurface.Value = (short)edge.LeftSurface.Value;
                newedge.RightSurface.Value = (short)edge.RightSurface.Value;
            }

            bsp2.bsp_vertices.CreateChunks(bsp1.bsp_vertices.ChunkCount);
            for (int i = 0; i < bsp1.bsp_vertices.ChunkCount; i++)
            {
                H1.SBSP.BSP.Vertice vertice = (H1.SBSP.BSP.Vertice)bsp1.bsp_vertices.GetChunk(i);
                H2.SBSP.BSP.Vertice newvertice = (H2.SBSP.BSP.Vertice)bsp2.bsp_vertices.GetChunk(i);

                newvertice.vertice = (RealPoint3D)vertice.vertice.Clone();
                newvertice.firstedge.Value = vertice.firstedge.Value;
            }
        }
    }
}
