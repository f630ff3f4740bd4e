/*
 * Builds a small first-generation map byte by byte. The BSP block comes first, at 0x800, compiled
 * with its own magic. Then comes the index: header, tag array, names, the scenario and the other
 * metas, compiled with the primary magic. The map header and footer are written last, once the
 * offsets and length are known. Tag data comes from the H1 layouts, filled through
 * MapFixture.NewTag and AddChunk and compiled by TagCompiler. The tests compare what Map and
 * ConvertForm find against the constants and names here.
 */
using System.IO;
using System.Linq;
using core.IO;
using core.TagInterface;

namespace core.Tests
{
    /// <summary>
    /// Writes a small first-generation map (map-format.md §8) from the program's own H1 layouts
    /// compiled by TagCompiler. Rows: scnr (one structure BSP, written by hand: there is no H1
    /// scenario layout), sbsp (a collision BSP with two records in each block), coll (two nodes,
    /// each pointing at the other's region, with one BSP per permutation, and a third node with
    /// no region), mod2.
    /// </summary>
    public static class H1MapFixture
    {
        /// <summary>
        /// Types, Names and Ident all share the same row numbers, and the tests look rows up by
        /// these indices.
        /// </summary>
        public static readonly string[] Types = { "scnr", "sbsp", "coll", "mod2" };
        public static readonly string[] Names = { @"levels\test\test", @"levels\test\test_bsp", @"objects\test\test_coll", @"objects\test\test_model" };
        public static readonly string[] NodeNames = { "head", "body", "hand" };
        public static readonly string[] RegionNames = { "torso", "skull" };
        /// <summary>
        /// PermutationNames[r] holds the permutations of region r.
        /// </summary>
        public static readonly string[][] PermutationNames = { new[] { "base", "damaged" }, new[] { "base" } };
        /// <summary>
        /// Address of the tag array, 40 bytes into the index.
        /// </summary>
        public const int TagArrayAddress = 0x40440000;
        public const int BSPOffset = 0x800;
        public const int BSPAddress = 0x40000000;
        public const float VehicleFloor = -2.5f;
        public const float VehicleCeiling = 30f;

        /// <summary>
        /// Worked number: row 2 gives 0xE1740000 + 0x20002 = 0xE1760002. Unchecked, this becomes a
        /// negative int.
        /// </summary>
        public static int Ident(int row) { return unchecked((int)(0xE1740000 + row * 0x10001)); }

        /// <summary>
        /// Writes the map at path, replacing it.
        /// </summary>
        public static void Write(string path)
        {
            if (Tag_Layouts.Layouts == null)
                Tag_Layouts.Layouts = new Tag_Layouts();
            // File.Delete does nothing if the file is missing.
            File.Delete(path);
            EndianIO io = new EndianIO(path, EndianType.LittleEndian);
            io.Open();
            EndianIO.EndianWriter w = io.Out;
            // Reserves the first 0x800 bytes for the header and footer, which are written at the
            // end.
            w.BaseStream.SetLength(BSPOffset);
            w.SeekTo(BSPOffset);

            // The BSP: the address of its data, then the data, compiled with the BSP's magic.
            MetaInterface sbspTag = MapFixture.NewTag(Map.HaloVersionEnum.Halo1, Types[1], Names[1]);
            H1.SBSP sbsp = (H1.SBSP)sbspTag.Header.GetChunk(0);
            sbsp.vehicle_floor.Value = VehicleFloor;
            sbsp.vehicle_ceiling.Value = VehicleCeiling;
            FillBSP((H1.SBSP.BSP)MapFixture.AddChunk(sbsp.bsp), 1);
            // The magic is 0x40000000 - 0x800 = 0x3FFFF800.
            int bspMagic = BSPAddress - BSPOffset;
            // The tag is compiled at 0x810 so that its addresses are those of its bytes after the
            // 16-byte lead.
            Meta bsp = TagCompiler.CompileMetaFromTagInterface(sbspTag, BSPOffset + 16, bspMagic);
            // The data's address is 0x810 + 0x3FFFF800 = 0x40000010.
            w.Write(BSPOffset + 16 + bspMagic);
            w.Write(new byte[12]);
            w.Write(bsp.MS.ToArray());
            // The size is counted from 0x800, so it includes the 16-byte lead.
            int bspSize = Position(w) - BSPOffset;
            // Pad uses the position to bring the index up to a 0x200 boundary.
            Pad(w);

            // The index: header, tag array, names, then the metas, all with PrimaryMagic.
            int indexOffset = Position(w);
            // The tag array, at indexOffset + 40, must get TagArrayAddress as its address.
            int primaryMagic = TagArrayAddress - (indexOffset + 40);
            // Skips the 40-byte header and the 4 × 32-byte tag array, which are filled in once the
            // names and metas are placed.
            w.SeekTo(indexOffset + 40 + 32 * Types.Length);
            int[] name = new int[Types.Length], address = new int[Types.Length];
            for (int i = 0; i < Types.Length; i++)
            {
                name[i] = Position(w) + primaryMagic;
                // Each name is written with its terminating zero, so it takes its length + 1
                // bytes.
                core.TagInterface.String.WriteString(ref w, Names[i], Names[i].Length + 1);
            }
            // Aligns to 4 bytes. A position that ends in 3 gets 1 byte of padding, and a position
            // already aligned gets none.
            w.Write(new byte[(4 - Position(w) % 4) % 4]);

            // The scenario's structure BSP block at +0x5A4 and its one 32-byte entry after it.
            address[0] = Position(w) + primaryMagic;
            w.Write(new byte[0x5A4]);
            // The block's count is 1. Its pointer is 0x5A4 + 12 = 0x5B0, right after this 12-byte
            // block.
            w.Write(1);
            w.Write(address[0] + 0x5B0);
            w.Write(0);
            // This is the 32-byte entry: offset, size, address, a zero word, then a reference made
            // of type, two zero words and the BSP's ident.
            w.Write(BSPOffset);
            w.Write(bspSize);
            w.Write(BSPAddress);
            w.Write(0);
            WriteType(w, "sbsp");
            w.Write(0);
            w.Write(0);
            w.Write(Ident(1));

            MetaInterface collTag = MapFixture.NewTag(Map.HaloVersionEnum.Halo1, Types[2], Names[2]);
            H1.coll coll = (H1.coll)collTag.Header.GetChunk(0);
            for (int r = 0; r < 2; r++)
            {
                H1.coll.Region region = (H1.coll.Region)MapFixture.AddChunk(coll.regions);
                region.name.Value = RegionNames[r];
                foreach (string permutation in PermutationNames[r])
                    ((H1.coll.Region.Permutation)MapFixture.AddChunk(region.permutations)).name.Value = permutation;
            }
            for (int n = 0; n < NodeNames.Length; n++)
            {
                H1.coll.Node node = (H1.coll.Node)MapFixture.AddChunk(coll.nodes);
                node.name.Value = NodeNames[n];
                // Node 0 points at region 1, node 1 at region 0, and node 2 at -1, meaning no
                // region.
                node.region.Value = n < 2 ? 1 - n : -1;
                // The n < 2 test stops node 2 before PermutationNames[1 - n] would be read at
                // index -1.
                for (int p = 0; n < 2 && p < PermutationNames[1 - n].Length; p++)
                    FillBSP((H1.SBSP.BSP)MapFixture.AddChunk(node.bsp), 10 * n + p + 2);
            }

            MetaInterface modelTag = MapFixture.NewTag(Map.HaloVersionEnum.Halo1, Types[3], Names[3]);
            H1.mod2 model = (H1.mod2)modelTag.Header.GetChunk(0);
            model.base_map_u_scale.Value = 2f;
            ((H1.mod2.Region)MapFixture.AddChunk(model.regions)).name.Value = "base";

            foreach (MetaInterface tag in new[] { collTag, modelTag })
            {
                // Looking the type up puts each compiled tag's address in its own row.
                address[System.Array.IndexOf(Types, tag.Tag_Type)] = Position(w) + primaryMagic;
                w.Write(TagCompiler.CompileMetaFromTagInterface(tag, Position(w), primaryMagic).MS.ToArray());
            }
            // The end of the last meta becomes the file length recorded in the header.
            int length = Position(w);

            w.SeekTo(indexOffset);
            w.Write(TagArrayAddress);
            // This is the index header: tag array address, the scenario's ident, a zero, the tag
            // count and 20 zero bytes. The "tags" signature follows at +36.
            w.Write(Ident(0));
            w.Write(0);
            w.Write(Types.Length);
            w.Write(new byte[20]);
            WriteType(w, "tags");
            for (int i = 0; i < Types.Length; i++)
            {
                WriteType(w, Types[i]);
                w.Write(-1);
                w.Write(-1);
                w.Write(Ident(i));
                w.Write(name[i]);
                w.Write(address[i]);
                w.Write(0);
                w.Write(0);
            }

            w.SeekTo(0);
            WriteType(w, "head");
            // The header holds the version word 7 and then the file length. At 0x10 come the index
            // offset and the index size.
            w.Write(7);
            w.Write(length);
            w.SeekTo(0x10);
            w.Write(indexOffset);
            w.Write(length - indexOffset);
            w.SeekTo(0x20);
            core.TagInterface.String.WriteString(ref w, "test", 32);
            // The footer ends at 0x800, exactly where the BSP block starts.
            w.SeekTo(0x7FC);
            WriteType(w, "foot");
            io.Close();
        }

        /// <summary>
        /// Two records in each block of bsp, their values drawn from seed. Flagged in bit 31: the
        /// second 3D node's back child and the first's front child (leaves), the second 2D
        /// reference's plane and node indices, the first 2D node's left child, the first
        /// surface's plane index.
        /// </summary>
        private static void FillBSP(H1.SBSP.BSP bsp, int seed)
        {
            for (int k = 0; k < 2; k++)
            {
                // For example, seed 1 gives v = 100 for k = 0 and v = 110 for k = 1.
                int v = seed * 100 + k * 10;
                H1.SBSP.BSP.BSP3DNode node = (H1.SBSP.BSP.BSP3DNode)MapFixture.AddChunk(bsp.bsp_3d_nodes);
                node.plane_index.Value = v + 1;
                node.backchild.Value = (short)(v + 2);
                // As a short, -0x8000 is 0x8000. It sets bit 31 of the child whose upper half this
                // is.
                node.unknown1.Value = (short)(k == 0 ? 0 : -0x8000);
                node.frontchild.Value = (short)(v + 3);
                node.unknown2.Value = (short)(k == 0 ? -0x8000 : 2);
                H1.SBSP.BSP.BSP_Plane plane = (H1.SBSP.BSP.BSP_Plane)MapFixture.AddChunk(bsp.bsp_planes);
                plane.plane.I = v + 0.5f;
                plane.plane.J = -v;
                plane.plane.K = 0.25f;
                plane.plane.D = v * 2;
                H1.SBSP.BSP.Leaf leaf = (H1.SBSP.BSP.Leaf)MapFixture.AddChunk(bsp.bsp_leaves);
                leaf.flags.Bits[k].BitEnabled = true;
                leaf.bsp2drefcount.Value = (short)(k + 1);
                leaf.bsp2drefindex.Value = v + 4;
                H1.SBSP.BSP.BSP_2D_Reference reference = (H1.SBSP.BSP.BSP_2D_Reference)MapFixture.AddChunk(bsp.bsp_2d_references);
                // OR with 0x80000000 sets bit 31 and keeps the index in the low bits.
                reference.plane_index.Value = k == 0 ? v + 5 : unchecked((int)0x80000000) | (v + 5);
                reference.bsp_2d_node_index.Value = k == 0 ? v + 6 : unchecked((int)0x80000000) | (v + 6);
                H1.SBSP.BSP.BSP_2D_Node node2d = (H1.SBSP.BSP.BSP_2D_Node)MapFixture.AddChunk(bsp.bsp_2d_nodes);
                node2d.plane.I = v + 0.75f;
                node2d.plane.J = 1f;
                node2d.plane.D = -v;
                node2d.leftchild.Value = k == 0 ? unchecked((int)0x80000000) | (v + 7) : v + 7;
                node2d.rightchild.Value = v + 8;
                H1.SBSP.BSP.BSP_Surface surface = (H1.SBSP.BSP.BSP_Surface)MapFixture.AddChunk(bsp.bsp_surfaces);
                surface.plane_index.Value = k == 0 ? unchecked((int)0x80000000) | (v + 9) : v + 9;
                surface.first_edge.Value = v + 10;
                surface.flags.Bits[k + 2].BitEnabled = true;
                surface.breakablesurface_index.Value = (byte)(k + 3);
                surface.collision_material_index.Value = (short)(k + 4);
                H1.SBSP.BSP.Edge edge = (H1.SBSP.BSP.Edge)MapFixture.AddChunk(bsp.bsp_edges);
                edge.StartVertex.Value = v + 11;
                edge.EndVertex.Value = v + 12;
                edge.ForwardEdge.Value = v + 13;
                edge.ReverseEdge.Value = v + 14;
                edge.LeftSurface.Value = v + 15;
                edge.RightSurface.Value = v + 16;
                H1.SBSP.BSP.Vertice vertex = (H1.SBSP.BSP.Vertice)MapFixture.AddChunk(bsp.bsp_vertices);
                vertex.vertice.X = v;
                vertex.vertice.Y = v + 1.5f;
                vertex.vertice.Z = -1f;
                vertex.firstedge.Value = v + 17;
            }
        }

        private static int Position(EndianIO.EndianWriter w) { return (int)w.BaseStream.Position; }

        /// <summary>
        /// Worked number: from 0x8A4 it writes 0x200 - 0xA4 = 0x15C bytes, reaching 0xA00. On a
        /// boundary, the outer % makes the padding 0.
        /// </summary>
        private static void Pad(EndianIO.EndianWriter w) { w.Write(new byte[(0x200 - Position(w) % 0x200) % 0x200]); }

        /// <summary>
        /// The four characters are written in reverse order, so "tags" goes to the file as "sgat".
        /// </summary>
        private static void WriteType(EndianIO.EndianWriter w, string type) { w.Write(type.Reverse().ToArray()); }
    }
}
