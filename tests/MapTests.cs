/*
 * Reads back the map MapFixture writes and checks it against the fixture's arrays and its layout
 * arithmetic. The constructor writes test.map and shared.map into a fresh temporary folder, and
 * Dispose deletes it. The tests go from the file header, tables and magics, through lookups, to
 * single tags' fields, raw data and resolved references, and end with files whose header is wrong.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace core.Tests
{
    /// <summary>
    /// Map reads back the fixture map written by MapFixture.
    /// </summary>
    public class MapTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per instance keeps each test's files apart; xUnit builds a new
        /// instance for every test.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "maptests-" + Guid.NewGuid().ToString("N"));
        private readonly string path;

        public MapTests()
        {
            Directory.CreateDirectory(folder);
            path = Path.Combine(folder, "test.map");
            MapFixture.Write(path);
        }

        public void Dispose()
        {
            // shared.map may still be open through this static after a read. Closing it first lets
            // Directory.Delete remove the folder.
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReadsTheHeaderTablesAndMagics()
        {
            Map map = new Map(path);
            Assert.Equal(Map.HaloVersionEnum.Halo2, map.HaloVersion);
            Assert.Equal(path, map.FilePath);
            Assert.Equal(10, map.Index_Header.Meta_Count);
            Assert.Equal(MapFixture.Types, Enumerable.Range(0, map.Meta.Count).Select(i => map.Meta[i].TagType));
            Assert.Equal(MapFixture.Types.Distinct(), map.Meta.TagTypes);
            Assert.Equal(MapFixture.Names, Enumerable.Range(0, map.Meta.Count).Select(i => map.FileName[i].Name));
            Assert.Equal(Enumerable.Range(0, 10).Select(MapFixture.Ident), map.Meta.Select(m => m.Ident));
            // Every row, BSP rows included, reports -1 here.
            Assert.All(map.Meta, m => Assert.Equal(-1, m.External_Bitmap_Index));
            Assert.Equal(MapFixture.Strings, map.strings.Select(s => s.Name));
            Assert.Equal("test_sound", map.StringIDs[2].Name);

            Assert.Equal(MapFixture.Constant, map.Index_Header.Constant);
            // IndexOffset + PrimaryMagic = Constant - 32, so the class list 32 bytes into the
            // index maps to Constant.
            Assert.Equal(MapFixture.Constant - 32 - map.Map_Header.IndexOffset, map.PrimaryMagic);
            // The tag table follows the 32-byte header and ten 12-byte class entries.
            Assert.Equal(map.Map_Header.IndexOffset + 32 + 12 * 10, map.Index_Header.Tags_Offset);
            Assert.Equal(map.Map_Header.IndexOffset + map.Map_Header.Index_HeaderSize, map.Meta[0].Offset);
            map.io.Open();
            map.io.In.SeekTo(map.Map_Header.GeometryCacheOffset);
            Assert.Equal(MapFixture.GeometryCache, map.io.In.ReadBytes(map.Map_Header.GeometryCacheSize));
            map.io.In.SeekTo(map.Index_Header.Tags_Offset + 8);
            // A tag table entry holds the type (4 bytes) and the ident (4 bytes) before the
            // address, hence the + 8.
            Assert.Equal(map.Meta[0].Offset + map.SecondaryMagic, map.io.In.ReadInt32());
            map.io.Close();

            // The BSP meta lies before the index: the sbsp, then its lightmap up to its end.
            Assert.Single(map.SBSP.sbsp);
            Assert.Equal(4, map.SBSP.sbsp[0].tagnumber);
            Assert.Equal(0, map.SBSP.FindBSPNumberByBSPIdent(MapFixture.Ident(4)));
            Assert.Equal(0, map.SBSP.FindBSPNumberByLightMapIdent(MapFixture.Ident(5)));
            Assert.Equal(map.Meta[5].Offset, map.Meta[4].Offset + map.Meta[4].Size);
            // The sbsp and ltmp together fill a whole number of 4096-byte blocks.
            Assert.Equal(0, (map.Meta[4].Size + map.Meta[5].Size) % 4096);
            Assert.True(map.Meta[5].Offset + map.Meta[5].Size <= map.Map_Header.IndexOffset);
            // This is the magic Write used: address Constant - 32 + 312 less the sbsp's file
            // offset.
            Assert.Equal(MapFixture.Constant - 32 + map.Map_Header.Index_HeaderSize - map.Meta[4].Offset, map.SBSP.sbsp[0].magic);

            Assert.Equal(6, map.FindMetaByID(MapFixture.Ident(6)));
            Assert.Equal(-1, map.FindMetaByID(12345));
            // An offset 4 bytes inside row 8's meta still finds row 8. Offset 0x100 lies in the
            // file header and finds nothing.
            Assert.Equal(8, map.FindMetaByOffset(map.Meta[8].Offset + 4));
            Assert.Equal(5, map.FindMetaByOffset(map.Meta[5].Offset));
            Assert.Equal(-1, map.FindMetaByOffset(0x100));
            // Type comes first, then name. The right name under the wrong type gives -1.
            Assert.Equal(6, map.FindByNameAndTagType("bitm", @"textures\test"));
            Assert.Equal(-1, map.FindByNameAndTagType("snd!", @"textures\test"));

            Assert.Equal("matg", map.matg_Meta.TagType);
            Assert.Equal(map.Map_Header.GeometryCacheOffset, ((H2.matg)map.matg_Meta.Interface.Header.GetChunk(0)).crazy_offset1.Value);
            Assert.Equal(@"sound\sound_data", map.ugh_Meta.Name);
            Assert.Same(map.ugh_Meta.Interface.Header.GetChunk(0), map.ugh_Interface);
            Assert.Equal(1, map.ugh_Interface.Sound_Raw_Data68.ChunkCount);
        }

        [Fact]
        public void ReadsTagFieldsRawAndReferences()
        {
            Map map = new Map(path);
            Assert.Equal(7, ((Halo2.UnknownBlockLayout.Unknown_Layout)((Halo2.UnknownBlockLayout)Chunk(map, 1)).Unknown.GetChunk(0)).Unknown.Value);

            H2.scnr.Structure_BSPS_Layout entry = (H2.scnr.Structure_BSPS_Layout)((H2.scnr)Chunk(map, 3)).Structure_BSPS.GetChunk(0);
            Assert.Equal(map.Meta[4].Offset, entry.Structure_BSP_Offset.Value);
            // The reference written as Ident(4) resolves to row 4 and its name.
            Assert.Equal(4, entry.Structure_BSP_0.TagNumber);
            Assert.Equal(MapFixture.Names[4], entry.Structure_BSP_0.TagName);
            Assert.Equal("ltmp", entry.Light_Map_0.TagType);

            // sbsp and ltmp blocks are read through the BSP's own magic.
            H2.SBSP sbsp = (H2.SBSP)Chunk(map, 4);
            Assert.Equal(12.5f, sbsp.vehicle_ceiling.Value);
            Assert.Equal(3, ((H2.SBSP.Collision_Material)sbsp.collision_materials.GetChunk(0)).unknown.Value);
            H2.ltmp.Unknown17_Layout lightmap = (H2.ltmp.Unknown17_Layout)((H2.ltmp)Chunk(map, 5)).Unknown17.GetChunk(0);
            Assert.Equal(5, lightmap.Unknown.Value);
            Assert.Equal(6, lightmap.lightmap_bitmap.TagNumber);

            H2.bitm.Bitmap_Data_Layout bitmap = (H2.bitm.Bitmap_Data_Layout)((H2.bitm)Chunk(map, 6)).Bitmap_Data.GetChunk(0);
            Assert.Equal(4, bitmap.Width.Value);
            Assert.Equal(MapFixture.Names[6], bitmap.ID.TagName);
            Assert.Equal(MapFixture.Lod0, bitmap.rawdata.LOD_MS[0].ToArray());
            Assert.Equal(MapTypes.MPShared, bitmap.rawdata.LOD_Raw_Data_Offset[1].Map_Location);
            // LOD 1 comes from shared.map at 0x100, not from test.map.
            Assert.Equal(MapFixture.SharedLod1, bitmap.rawdata.LOD_MS[1].ToArray());

            H2.snd_ snd = (H2.snd_)Chunk(map, 7);
            Assert.Equal(1, snd.Format.Value);
            // The snd! tag reaches the raw data stored in the ugh! tag through Sound_Resource.
            H2.ugh_.Sound_Raw_Data68_Layout raw = (H2.ugh_.Sound_Raw_Data68_Layout)snd.Sound_Resource.Sound_Raw_Data.GetChunk(0);
            Assert.Equal(MapFixture.SoundRaw, raw.Sound_Raw.MS.ToArray());
            Assert.Equal("test_sound", ((H2.ugh_.Sound_Names25_Layout)snd.Sound_Resource.Sound_Names.GetChunk(0)).Name.Value);

            Assert.Equal("default", ((H2.coll.Region)((H2.coll)Chunk(map, 8)).regions.GetChunk(0)).name.Value);
        }

        [Fact]
        public void RefusesAFileWithAWrongHeader()
        {
            // File.OpenWrite does not truncate, so only byte 4 changes: the fixture's 8 becomes 9.
            using (FileStream file = File.OpenWrite(path))
            {
                file.Position = 4;
                file.WriteByte(9);
            }
            Assert.Throws<InvalidDataException>(() => new Map(path));
            // A header-sized file of zero bytes, with no "head" marker.
            File.WriteAllBytes(path, new byte[0x800]);
            Assert.Throws<InvalidDataException>(() => new Map(path));
        }

        private static TagInterface.TagBlockLayout Chunk(Map map, int row)
        {
            // Builds a Meta for the row from the map and returns the first chunk of its header.
            return new Meta(row, ref map).Interface.Header.GetChunk(0);
        }
    }
}
