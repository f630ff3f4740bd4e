/*
 * Writes a first-generation map and a second-generation map into a fresh temp folder for each
 * test. The tests check that Map parses the first one: its version, rows, idents, magics, BSP and
 * collision data. They also check that ConvertForm copies its collision BSP and collision model
 * into the second one. The constructor sets the static tag layouts before writing the fixtures,
 * because both the writers and Map look up layouts there. Dispose closes the shared map handle
 * that Map opens, then deletes the folder. Run collects every message box an action shows, so each
 * test can require that the action ended with a single "Done".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using core.GUI;
using core.TagInterface;
using Xunit;

namespace core.Tests
{
    /// <summary>
    /// Map reads the first-generation fixture map, and the convert window puts its collision BSP
    /// and collision model into the second-generation fixture map.
    /// </summary>
    public class ConvertTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder. The two fixtures are both named test.map, so the
        /// first-generation one goes in an "h1" subfolder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "converttests-" + Guid.NewGuid().ToString("N"));
        private readonly string h1path;
        private readonly string h2path;
        /// <summary>
        /// The message boxes an action showed, in order.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public ConvertTests()
        {
            Tag_Layouts.Layouts = new Tag_Layouts();
            Directory.CreateDirectory(Path.Combine(folder, "h1"));
            h1path = Path.Combine(folder, "h1", "test.map");
            h2path = Path.Combine(folder, "test.map");
            H1MapFixture.Write(h1path);
            MapFixture.Write(h2path);
        }

        public void Dispose()
        {
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReadsAFirstGenerationMap()
        {
            Map map = new Map(h1path);
            Assert.Equal(Map.HaloVersionEnum.Halo1, map.HaloVersion);
            Assert.Equal(H1MapFixture.Types, map.Meta.Select(m => m.TagType));
            Assert.Equal(H1MapFixture.Names, map.FileName.Select(n => n.Name));
            Assert.Equal(Enumerable.Range(0, 4).Select(H1MapFixture.Ident), map.Meta.Select(m => m.Ident));
            // The tag array lies 40 bytes after the index offset and is given TagArrayAddress as
            // its address. The primary magic is therefore TagArrayAddress - (IndexOffset + 40).
            Assert.Equal(H1MapFixture.TagArrayAddress - (map.Map_Header.IndexOffset + 40), map.PrimaryMagic);
            Assert.Equal(map.Map_Header.IndexOffset + 40, map.Index_Header.Tags_Offset);
            Assert.Single(map.SBSP.sbsp);
            Assert.Equal(1, map.SBSP.sbsp[0].tagnumber);
            // The BSP has its own magic, 0x40000000 - 0x800 = 0x3FFFF800. Its meta starts 16 bytes
            // into its block, after the address word and 12 zero bytes that the fixture writes.
            Assert.Equal(H1MapFixture.BSPAddress - H1MapFixture.BSPOffset, map.SBSP.sbsp[0].magic);
            Assert.Equal(H1MapFixture.BSPOffset + 16, map.Meta[1].Offset);

            // The BSP reads through its own magic, the other tags through PrimaryMagic.
            H1.SBSP sbsp = (H1.SBSP)Chunk(map, 1);
            Assert.Equal(H1MapFixture.VehicleFloor, sbsp.vehicle_floor.Value);
            Assert.Equal(H1MapFixture.VehicleCeiling, sbsp.vehicle_ceiling.Value);
            H1.SBSP.BSP bsp = (H1.SBSP.BSP)sbsp.bsp.GetChunk(0);
            Assert.Equal(2, bsp.bsp_vertices.ChunkCount);
            // Record 1 of the seed-1 BSP has v = 100 + 10 = 110, so firstedge = v + 17 = 127.
            Assert.Equal(127, ((H1.SBSP.BSP.Vertice)bsp.bsp_vertices.GetChunk(1)).firstedge.Value);

            H1.coll coll = (H1.coll)Chunk(map, 2);
            Assert.Equal(H1MapFixture.NodeNames, coll.nodes.Chunks.Select(n => ((H1.coll.Node)n).name.Value.TrimEnd('\0')));
            // Node 0 points at region 1, which has one permutation, so it holds one BSP. Node 1
            // points at region 0, which has two, so it holds two. Node 2 has no region and holds
            // none.
            Assert.Equal(new[] { 1, 2, 0 }, coll.nodes.Chunks.Select(n => ((H1.coll.Node)n).bsp.ChunkCount));
            // Region 0, "torso", lists "base" and then "damaged", so permutation 1 is "damaged".
            Assert.Equal("damaged", ((H1.coll.Region.Permutation)((H1.coll.Region)coll.regions.GetChunk(0)).permutations.GetChunk(1)).name.Value.TrimEnd('\0'));
            H1.mod2 model = (H1.mod2)new CompiledTagInterface(3, map).Header.GetChunk(0);
            Assert.Equal(2f, model.base_map_u_scale.Value);
            Assert.Equal("base", ((H1.mod2.Region)model.regions.GetChunk(0)).name.Value.TrimEnd('\0'));
        }

        [Fact]
        public void ReadsBothFirstGenerationEditionsAndRefusesAnIndexWithoutItsSignature()
        {
            // Replaces the version word at offset 4, which the fixture wrote as 7, with 609. Map
            // must still report Halo1.
            WriteInt(4, 609);
            Assert.Equal(Map.HaloVersionEnum.Halo1, new Map(h1path).HaloVersion);
            // Offset +36 of the index is where the fixture wrote the "tags" signature, just before
            // the tag array at +40. Zeroing it must make Map throw.
            WriteInt(new Map(h1path).Map_Header.IndexOffset + 36, 0);
            Assert.Throws<InvalidDataException>(() => new Map(h1path));
        }

        [Fact]
        public void ConvertsTheCollisionBSPIntoTheOpenMapsStructureBSP()
        {
            ConvertForm form = new ConvertForm(new Map(h2path), false);
            form.OpenSource(h1path);
            // Run keeps the message texts so the test can check that the conversion reported
            // "Done" and nothing else.
            Run(form.ConvertBSP);

            Map map = new Map(h2path);
            H2.SBSP sbsp = (H2.SBSP)Chunk(map, 4);
            Assert.Equal(H1MapFixture.VehicleFloor, sbsp.vehicle_floor.Value);
            Assert.Equal(H1MapFixture.VehicleCeiling, sbsp.vehicle_ceiling.Value);
            // The first collision material's unknown field must read 3 after the conversion.
            Assert.Equal(3, ((H2.SBSP.Collision_Material)sbsp.collision_materials.GetChunk(0)).unknown.Value);
            H2.SBSP.BSP result = (H2.SBSP.BSP)sbsp.bsp.GetChunk(0);
            // Each block's count and every field value must match the source BSP. Values maps each
            // flagged 32-bit source index to the 16-bit form it converts to before comparing.
            Assert.Equal(Values((H1.SBSP.BSP)((H1.SBSP)Chunk(new Map(h1path), 1)).bsp.GetChunk(0)), Values(result));
            // A flagged index keeps its low 15 bits and moves the flag from bit 31 to bit 15.
            Assert.Equal(unchecked((short)0x8074), ((H2.SBSP.BSP.BSP_2D_Reference)result.bsp_2d_references.GetChunk(1)).bsp_2d_node_index.Value);
            // The first 2D node has v = 100, so its left child is 107 = 0x6B, flagged, which gives
            // 0x806B.
            Assert.Equal(unchecked((short)0x806B), ((H2.SBSP.BSP.BSP_2D_Node)result.bsp_2d_nodes.GetChunk(0)).leftchild.Value);
            // The second reference's plane index is 110 + 5 = 115 = 0x73, flagged, which gives
            // 0x8073.
            Assert.Equal(unchecked((short)0x8073), ((H2.SBSP.BSP.BSP_2D_Reference)result.bsp_2d_references.GetChunk(1)).plane_index.Value);
            // The first surface's plane index is 100 + 9 = 109 = 0x6D, flagged, which gives
            // 0x806D.
            Assert.Equal(unchecked((short)0x806D), ((H2.SBSP.BSP.BSP_Surface)result.bsp_surfaces.GetChunk(0)).plane_index.Value);
            // A flagged 3D child (a leaf) moves the flag from bit 31 to bit 23, the top of its byte.
            Assert.Equal(0x80, ((H2.SBSP.BSP.BSP3DNode)result.bsp_3d_nodes.GetChunk(1)).unknown1.Value);
            // In the first node the flag is on unknown2, the front child's upper half, because
            // FillBSP sets it there when k is 0.
            Assert.Equal(0x80, ((H2.SBSP.BSP.BSP3DNode)result.bsp_3d_nodes.GetChunk(0)).unknown2.Value);
            Assert.Equal(new[] { "Done" }, messages);
        }

        [Fact]
        public void ConvertsTheCollisionModelIntoTheOpenMapsCollTag()
        {
            ConvertForm form = new ConvertForm(new Map(h2path), true);
            form.OpenSource(h1path);
            // Takes source row 2, the first-generation coll, into row 8 of the open map.
            // Chunk(map, 8) reads that row back below.
            Run(() => form.ConvertCollision(2, 8));

            Map map = new Map(h2path);
            // The conversion adds, removes and retypes no row of the open map.
            Assert.Equal(MapFixture.Types, map.Meta.Select(m => m.TagType));
            H2.coll coll = (H2.coll)Chunk(map, 8);
            H1.coll source = (H1.coll)Chunk(new Map(h1path), 2);
            // One region per node, named after it, holding the permutations of the node's region,
            // each with the node's BSP of the same place; a node with no region gets none.
            Assert.Equal(H1MapFixture.NodeNames, coll.regions.Chunks.Select(r => ((H2.coll.Region)r).name.Value));
            // Node 2, "hand", has region -1, so its region gets no permutations.
            Assert.Equal(0, ((H2.coll.Region)coll.regions.GetChunk(2)).permutation.ChunkCount);
            for (int n = 0; n < 2; n++)
            {
                H1.coll.Node node = (H1.coll.Node)source.nodes.GetChunk(n);
                TagBlock permutations = ((H2.coll.Region)coll.regions.GetChunk(n)).permutation;
                // Node n points at region 1 - n, so its permutations carry that region's names.
                Assert.Equal(H1MapFixture.PermutationNames[1 - n], permutations.Chunks.Select(p => ((H2.coll.Region.Permutation)p).name.Value));
                for (int p = 0; p < permutations.ChunkCount; p++)
                {
                    TagBlock bsps = ((H2.coll.Region.Permutation)permutations.GetChunk(p)).bsp;
                    Assert.Equal(1, bsps.ChunkCount);
                    // Permutation p takes the node's p-th BSP, and the values are compared the
                    // same way as in the BSP test.
                    Assert.Equal(Values(node.bsp.GetChunk(p)), Values(bsps.GetChunk(0)));
                }
            }
            Assert.Equal(new[] { "Done" }, messages);
        }

        /// <summary>
        /// Every block's count, then the numbers of its records in field order. A negative 32-bit
        /// source index is flagged: it compares as the 16-bit flagged index it converts to; the top
        /// short of a source 3D child, as the byte it converts to, its flag from bit 15 to bit 7.
        /// </summary>
        private static IEnumerable<double> Values(TagBlockLayout bsp)
        {
            // Only the blocks directly inside the layout are walked. Other top-level fields and
            // deeper blocks are left out, and field types not listed below yield nothing.
            foreach (TagBlock block in bsp.OfType<TagBlock>())
            {
                yield return block.ChunkCount;
                foreach (TagBlockLayout chunk in block.Chunks)
                    foreach (BaseObject field in chunk)
                    {
                        // Worked number: a source long 0x80000074 is negative. & 0x7FFF keeps 0x74
                        // and | 0x8000 gives 0x8074, which as a short is -32652, the signed value
                        // of the converted field. An "Unknown" short of -0x8000 gives 0 | 0x80 =
                        // 128, which is the converted byte.
                        if (field is LongInteger l)
                            yield return l.Value < 0 ? (short)((l.Value & 0x7FFF) | 0x8000) : l.Value;
                        else if (field is ShortInteger s)
                            yield return s.Name.StartsWith("Unknown") ? (byte)(s.Value < 0 ? s.Value & 0x7F | 0x80 : s.Value) : s.Value;
                        else if (field is ByteInteger b)
                            yield return b.Value;
                        else if (field is Flags f)
                            yield return f.Value;
                        else if (field is RealPlane3D p3)
                            foreach (float x in new[] { p3.I, p3.J, p3.K, p3.D })
                                yield return x;
                        else if (field is RealPlane2D p2)
                            foreach (float x in new[] { p2.I, p2.J, p2.D })
                                yield return x;
                        else if (field is RealPoint3D v)
                            foreach (float x in new[] { v.X, v.Y, v.Z })
                                yield return x;
                    }
            }
        }

        /// <summary>
        /// Overwrites four bytes at offset, in the machine's byte order as BitConverter gives them.
        /// OpenWrite does not truncate, so the rest of the map stays as it was.
        /// </summary>
        private void WriteInt(int offset, int value)
        {
            using (FileStream file = File.OpenWrite(h1path))
            {
                file.Position = offset;
                file.Write(BitConverter.GetBytes(value), 0, 4);
            }
        }

        private static TagBlockLayout Chunk(Map map, int row)
        {
            // A new Meta for the row reads the tag. Chunk 0 of its header is the tag's top-level
            // record.
            return new Meta(row, ref map).Interface.Header.GetChunk(0);
        }

        private void Run(Action action)
        {
            // Appends the texts of the message boxes that MessageBoxes.Closing reports for the
            // action, in the order they were shown.
            messages.AddRange(MessageBoxes.Closing(action));
        }
    }
}
