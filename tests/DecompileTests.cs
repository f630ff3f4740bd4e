using System;
using System.IO;
using System.Linq;
using core.IO;
using core.TagInterface;
using Xunit;

namespace core.Tests
{
    /// <summary>
    /// The Tag menu's decompile actions and Save Meta on the fixture map, read back as the
    /// Builder and Rebuilder read them.
    /// </summary>
    public class DecompileTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "decompiletests-" + Guid.NewGuid().ToString("N"));
        private readonly string tags;
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the setting before
        /// the constructor replaces it, and Dispose can put it back.
        /// </summary>
        private readonly string oldTagsPath = ProgramSettings.DecompiledTagsPath;
        /// <summary>
        /// This field is not readonly because the name-refusal test closes the map and reopens it
        /// after rewriting its file.
        /// </summary>
        private Map map;

        public DecompileTests()
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "test.map");
            MapFixture.Write(path);
            Tag_Layouts.Layouts = new Tag_Layouts();
            tags = Path.Combine(folder, "Decompiled Tags");
            ProgramSettings.DecompiledTagsPath = tags;
            map = new Map(path);
        }

        public void Dispose()
        {
            ProgramSettings.DecompiledTagsPath = oldTagsPath;
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DecompileWritesTheTagThatReadsBackToItsValues()
        {
            // The second argument is the overwrite flag, as the overwrite test below shows. With
            // false, an existing file stays as it is.
            TagDecompiler.Decompile(new Meta(3, ref map), false);
            Assert.Equal(new[] { @"H2/scenarios/test/test.scenario" }, Written());
            H2.scnr.Structure_BSPS_Layout entry = (H2.scnr.Structure_BSPS_Layout)((H2.scnr)ReadsBack(3).Header.GetChunk(0)).Structure_BSPS.GetChunk(0);
            Assert.Equal(map.Meta[4].Offset, entry.Structure_BSP_Offset.Value);
            Assert.Equal(MapFixture.Names[4], entry.Structure_BSP_0.TagName);
            Assert.Equal("ltmp", entry.Light_Map_0.TagType);
            // A file dialog under Mono gives '/'-separated paths; the tag keeps its '\' name.
            string slashed = Tag_Layouts.GetFullTagPath(MapFixture.Names[3], "scnr", Map.HaloVersionEnum.Halo2).Replace('\\', '/');
            Assert.Equal(MapFixture.Names[3], new DecompiledTagInterface(slashed, Map.HaloVersionEnum.Halo2, false).Tag_Name);
        }

        [Fact]
        public void DecompileRecursiveWritesTheTagAndEveryTagItReaches()
        {
            TagDecompiler.DecompileRecursive(new Meta(3, ref map), map, false);
            // scnr -> sbsp (+ .psr), ltmp -> bitm, which refers to itself.
            Assert.Equal(new[] { @"H2/scenarios/test/test.scenario", @"H2/scenarios/test/test_bsp.psr", @"H2/scenarios/test/test_bsp.scenario_structure_bsp",
                @"H2/scenarios/test/test_bsp_lightmap.lightmap", @"H2/textures/test.bitmap" }, Written());

            // Row 4 is the BSP. ReadsBack compares all of its values, and the vehicle ceiling is
            // also checked by value.
            Assert.Equal(12.5f, ((H2.SBSP)ReadsBack(4).Header.GetChunk(0)).vehicle_ceiling.Value);
            // The .psr as the Rebuilder reads it, beside the BSP the decompiled scenario names.
            H2.scnr.Structure_BSPS_Layout entry = (H2.scnr.Structure_BSPS_Layout)((H2.scnr)ReadsBack(3).Header.GetChunk(0)).Structure_BSPS.GetChunk(0);
            // The .psr file sits beside the BSP file and has the same name, with the extension
            // after the last '.' swapped for .psr.
            string psr = ProgramSettings.DecompiledTagsPath + @"\H2\" + entry.Structure_BSP_0.GetTagPath();
            EndianIO io = new EndianIO(psr.Substring(0, psr.LastIndexOf(".")) + ".psr", EndianType.BigEndian);
            io.Open();
            // This is a one-chunk block in the predicted-resource layout. Reading into it must use
            // up the whole file, which the position check below asserts.
            TagBlock block = new TagBlock("", H2.Predicted_Scenario_Resources.Layout, 1, Map.HaloVersionEnum.Halo2);
            DecompiledTagInterface.RecursivelyReadElements(block, ref io.In, Map.HaloVersionEnum.Halo2);
            Assert.Equal(io.In.BaseStream.Length, io.In.BaseStream.Position);
            io.Close();
        }

        [Fact]
        public void DecompileMapWritesEveryTagButUghWithItsSideFiles()
        {
            TagDecompiler.DecompileMap(map, false);
            // Rows 0 to 8 each give one tag file, plus two side files: the sound's .srl and the
            // BSP's .psr.
            Assert.Equal(9 + 2, Written().Length);
            Assert.Contains(@"H2/sound/test.srl", Written());
            Assert.Contains(@"H2/scenarios/test/test_bsp.psr", Written());
            Assert.DoesNotContain(Written(), f => f.StartsWith(@"H2/sound/sound_data"));
            for (int row = 0; row < 9; row++)
                ReadsBack(row);

            H2.bitm.Bitmap_Data_Layout bitmap = (H2.bitm.Bitmap_Data_Layout)((H2.bitm)ReadsBack(6).Header.GetChunk(0)).Bitmap_Data.GetChunk(0);
            Assert.Equal(MapFixture.Lod0, bitmap.rawdata.LOD_MS[0].ToArray());
            // The second level of detail must match MapFixture.SharedLod1, not data from the open
            // map alone.
            Assert.Equal(MapFixture.SharedLod1, bitmap.rawdata.LOD_MS[1].ToArray());
            // The sound's resource data comes from its .srl.
            H2.Sound_Resource_Layout resource = ((H2.snd_)ReadsBack(7).Header.GetChunk(0)).Sound_Resource;
            Assert.Equal(MapFixture.SoundRaw, ((H2.ugh_.Sound_Raw_Data68_Layout)resource.Sound_Raw_Data.GetChunk(0)).Sound_Raw.MS.ToArray());
            Assert.Equal("test_sound", ((H2.ugh_.Sound_Names25_Layout)resource.Sound_Names.GetChunk(0)).Name.Value);
            Assert.Equal("default", ((H2.coll.Region)((H2.coll)ReadsBack(8).Header.GetChunk(0)).regions.GetChunk(0)).name.Value);
        }

        [Fact]
        public void AnExistingFileIsReplacedOnlyWithOverwriteByTheFreshTagAlone()
        {
            TagDecompiler.Decompile(new Meta(3, ref map), false);
            string file = Tag_Layouts.GetFullTagPath(MapFixture.Names[3], "scnr", Map.HaloVersionEnum.Halo2);
            // older is 100 bytes longer than fresh. If a write did not truncate the file, it would
            // leave a tail of 7s behind, and the last check would fail.
            byte[] fresh = File.ReadAllBytes(file), older = Enumerable.Repeat((byte)7, fresh.Length + 100).ToArray();
            File.WriteAllBytes(file, older);
            TagDecompiler.Decompile(new Meta(3, ref map), false);
            TagDecompiler.DecompileMap(map, false);
            Assert.Equal(older, File.ReadAllBytes(file));
            // With overwrite the file is replaced by exactly the fresh bytes, with nothing of the
            // longer old file left.
            TagDecompiler.Decompile(new Meta(3, ref map), true);
            Assert.Equal(fresh, File.ReadAllBytes(file));
        }

        [Fact]
        public void DecompileAsPutsASoundsResourceFileBesideTheSavedTag()
        {
            string file = Path.Combine(tags, "H2", "other", "snd_as.sound");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            MessageBoxes.Answering(file, () => TagDecompiler.DecompileAs(new Meta(7, ref map)));
            // Row 7 is the sound. The chosen name "snd_as.sound" gives the side file the name
            // "snd_as.srl" in the same folder.
            Assert.Equal(new[] { "snd_as.sound", "snd_as.srl" }, Directory.GetFiles(Path.GetDirectoryName(file)).Select(Path.GetFileName).OrderBy(f => f));
            H2.Sound_Resource_Layout resource = ((H2.snd_)new DecompiledTagInterface(file, Map.HaloVersionEnum.Halo2, false).Header.GetChunk(0)).Sound_Resource;
            Assert.Equal(MapFixture.SoundRaw, ((H2.ugh_.Sound_Raw_Data68_Layout)resource.Sound_Raw_Data.GetChunk(0)).Sound_Raw.MS.ToArray());
        }

        [Fact]
        public void ATagNameLeadingOutsideTheFolderIsRefused()
        {
            // The bitmap's name "textures\test" becomes a name of the same length, so the map
            // keeps its layout.
            byte[] bytes = File.ReadAllBytes(map.FilePath);
            // The name is searched for with its terminating zero, so the text found is the name
            // itself and not a longer name that starts the same way. Both names are 13 characters.
            int at = System.Text.Encoding.ASCII.GetString(bytes).IndexOf(MapFixture.Names[6] + "\0");
            System.Text.Encoding.ASCII.GetBytes(@"..\..\..\outx").CopyTo(bytes, at);
            // Both handles are closed before the file is rewritten, so the reopened map reads the
            // new bytes.
            map.io.Close();
            ProgramSettings.MP_Shared_IO?.Close();
            File.WriteAllBytes(map.FilePath, bytes);
            map = new Map(map.FilePath);
            Meta meta = new Meta(6, ref map);
            Assert.Equal(@"..\..\..\outx", meta.Name);

            Assert.Throws<IOException>(() => TagDecompiler.Decompile(meta, true));
            Assert.Throws<IOException>(() => TagDecompiler.DecompileAs(meta));
            Assert.Throws<IOException>(() => TagDecompiler.DecompileRecursive(new Meta(5, ref map), map, true));
            // The name leads one level above the temp folder, and nothing may appear there.
            Assert.False(File.Exists(Path.Combine(folder, "..", "outx.bitmap")));
        }

        [Fact]
        public void TextLongerThanItsFieldIsCutToTheFieldAndLeavesTheFieldsAfterIt()
        {
            // Text as the property grid sets it: a 32-byte name and a string id, 64 bytes in a file.
            Meta bitmap = new Meta(6, ref map), coll = new Meta(8, ref map);
            H2.bitm.Squences_Layout sequence = (H2.bitm.Squences_Layout)MapFixture.AddChunk(((H2.bitm)bitmap.Interface.Header.GetChunk(0)).Squences);
            sequence.Name.Text = new string('s', 40);
            // This value sits after Name, so it shows whether the too-long text spilled into the
            // next field.
            sequence.Bitmap_Count.Value = 5;
            ((H2.coll.Region)((H2.coll)coll.Interface.Header.GetChunk(0)).regions.GetChunk(0)).name.Text = new string('r', 70);
            TagDecompiler.Decompile(bitmap, true);
            TagDecompiler.Decompile(coll, true);

            sequence = (H2.bitm.Squences_Layout)((H2.bitm)Read(6).Header.GetChunk(0)).Squences.GetChunk(0);
            // The 40 characters are cut to the 32 bytes of the field.
            Assert.Equal(new string('s', 32), sequence.Name.Value);
            Assert.Equal(5, sequence.Bitmap_Count.Value);
            H2.coll.Region region = (H2.coll.Region)((H2.coll)Read(8).Header.GetChunk(0)).regions.GetChunk(0);
            // The 70 characters are cut to 64 bytes. The permutation block after the name must
            // still be empty.
            Assert.Equal(new string('r', 64), region.name.Value);
            Assert.Equal(0, region.permutation.ChunkCount);
        }

        [Fact]
        public void SaveMetaWritesTheMapsBytesOfTheTag()
        {
            string file = Path.Combine(folder, "test.meta");
            foreach (int row in new[] { 3, 4 })
            {
                new Meta(row, ref map).SaveMetaToFile(file);
                byte[] bytes = File.ReadAllBytes(map.FilePath);
                // Save Meta must write exactly the map's bytes from the row's Offset for its Size,
                // for both the scenario and the BSP.
                Assert.Equal(bytes.Skip(map.Meta[row].Offset).Take(map.Meta[row].Size), File.ReadAllBytes(file));
            }
        }

        /// <summary>
        /// Files under the decompiled tags folder, relative and sorted.
        /// </summary>
        private string[] Written()
        {
            // Substring drops the folder and its separator. The ordinal sort gives an order that
            // does not depend on the culture.
            return Directory.GetFiles(tags, "*", SearchOption.AllDirectories).Select(f => f.Substring(tags.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Reads the row's decompiled file as the Builder does and checks that it holds what the
        /// map holds: the decompiled writer gives the same bytes (field values, block counts,
        /// reference paths, raw data) for both, once the blocks' map addresses, which a file
        /// keeps but never reads, are set to zero.
        /// </summary>
        private DecompiledTagInterface ReadsBack(int row)
        {
            DecompiledTagInterface tag = Read(row);
            Assert.Equal(MapFixture.Types[row], tag.Tag_Type);
            Assert.Equal(MapFixture.Names[row], tag.Tag_Name);
            // Each side is built from a fresh Meta or a fresh file, so zeroing its addresses
            // changes nothing that is reused later.
            Assert.Equal(Decompiled(new Meta(row, ref map).Interface.Header), Decompiled(tag.Header));
            return tag;
        }

        private static DecompiledTagInterface Read(int row)
        {
            // The file is read from the path that GetFullTagPath builds from the row's name and
            // type.
            return new DecompiledTagInterface(Tag_Layouts.GetFullTagPath(MapFixture.Names[row], MapFixture.Types[row], Map.HaloVersionEnum.Halo2), Map.HaloVersionEnum.Halo2, false);
        }

        private static byte[] Decompiled(TagBlock header)
        {
            // This changes the header it is given, so the caller passes a tag that nothing else
            // reads.
            ZeroAddresses(header);
            MemoryStream stream = new MemoryStream();
            EndianIO.EndianWriter writer = new EndianIO.EndianWriter(stream, EndianType.BigEndian);
            TagDecompiler.RecursivelyWriteElements(header, ref writer);
            return stream.ToArray();
        }

        private static void ZeroAddresses(TagBlock block)
        {
            block.Translation.Magic = 0;
            // The magic is set to zero, and the meta offset is made relative to the map offset.
            // For example, 0x1040 over 0x1000 becomes 0x40.
            block.Translation.Meta_Translation_Offset -= block.Translation.Map_Translation_Offset;
            // The method recurses into nested blocks and into each raw block's resource block, so
            // every level is zeroed.
            foreach (TagBlockLayout chunk in block.Chunks)
                foreach (BaseObject field in chunk)
                    if (field is TagBlock)
                        ZeroAddresses((TagBlock)field);
                    else if (field is Raw_Tag_Block)
                        ZeroAddresses(((Raw_Tag_Block)field).Resource_Block);
        }
    }
}
