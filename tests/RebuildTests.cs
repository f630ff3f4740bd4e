using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using core.GUI;
using core.IO;
using core.TagInterface;
using Xunit;

namespace core.Tests
{
    /// <summary>
    /// The Rebuilder and Builder forms write the decompiled tags of the fixture map back into it.
    /// </summary>
    public class RebuildTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rebuildtests-" + Guid.NewGuid().ToString("N"));
        private readonly string path;
        private readonly string savedTagsPath = ProgramSettings.DecompiledTagsPath;
        /// <summary>
        /// The message boxes a click showed, in order.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public RebuildTests()
        {
            Tag_Layouts.Layouts = new Tag_Layouts();
            Directory.CreateDirectory(folder);
            path = Path.Combine(folder, "test.map");
            MapFixture.Write(path);
            ProgramSettings.DecompiledTagsPath = Path.Combine(folder, "tags");
            TagDecompiler.DecompileMap(new Map(path), true);
        }

        public void Dispose()
        {
            ProgramSettings.DecompiledTagsPath = savedTagsPath;
            ProgramSettings.MP_Shared_IO?.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RebuilderRewritesTheMapFromTheDecompiledScenario()
        {
            // The fixture's scenario references only its BSP; let it also reference the sound and
            // the collision model, and name a death zone with a string the map lacks.
            Edit(3, c =>
            {
                H2.scnr scnr = (H2.scnr)c;
                scnr.Unused_0.TagType = "snd!";
                scnr.Unused_0.TagName = MapFixture.Names[7];
                scnr.Unused_2.TagType = "coll";
                scnr.Unused_2.TagName = MapFixture.Names[8];
                ((H2.scnr.Death_Zones_Layout)AddChunk(scnr.Death_Zones)).Name.Text = "new_zone";
            });
            AddBSPRaw();

            Rebuilder.Rebuilder form = new Rebuilder.Rebuilder(new Map(path));
            Set(form, "scenariopath", TagFile(3));
            Click(form);
            Assert.Equal(new[] { "Done" }, messages);

            // Rows: matg, sncl, spk!, the scenario, the tags it references as found, ugh! last.
            Map map = new Map(path);
            string[] rows = { "matg", "sncl", "spk!", "scnr", "snd!", "coll", "sbsp", "ltmp", "bitm", "ugh!" };
            Assert.Equal(rows, map.Meta.Select(m => m.TagType));
            Assert.Equal(rows.Select(t => MapFixture.Names[Array.IndexOf(MapFixture.Types, t)]), map.FileName.Select(n => n.Name));
            Assert.Equal(Enumerable.Range(0, 10).Select(i => unchecked((int)(0xE1EF0000 + i * 0x10001))), map.Meta.Select(m => m.Ident));
            Assert.Equal(MapFixture.Strings.Concat(new[] { "new_zone" }), map.strings.Select(s => s.Name));
            map.io.Open();
            map.io.In.SeekTo(map.Map_Header.IndexOffset + 12);
            Assert.Equal(map.Meta[3].Ident, map.io.In.ReadInt32());
            map.io.In.SeekTo(map.Map_Header.GeometryCacheOffset);
            Assert.Equal(MapFixture.GeometryCache, map.io.In.ReadBytes(map.Map_Header.GeometryCacheSize));
            map.io.Close();

            Assert.Equal(7, ((Halo2.UnknownBlockLayout.Unknown_Layout)((Halo2.UnknownBlockLayout)Chunk(map, 1)).Unknown.GetChunk(0)).Unknown.Value);
            H2.scnr scenario = (H2.scnr)Chunk(map, 3);
            Assert.Equal(4, scenario.Unused_0.TagNumber);
            Assert.Equal(MapFixture.Names[8], scenario.Unused_2.TagName);
            Assert.Equal("new_zone", ((H2.scnr.Death_Zones_Layout)scenario.Death_Zones.GetChunk(0)).Name.Value);
            H2.scnr.Structure_BSPS_Layout entry = (H2.scnr.Structure_BSPS_Layout)scenario.Structure_BSPS.GetChunk(0);
            Assert.Equal(6, entry.Structure_BSP_0.TagNumber);
            Assert.Equal(7, entry.Light_Map_0.TagNumber);
            AssertBSP(map, 6, 12.5f);
            Assert.Equal(8, ((H2.ltmp.Unknown17_Layout)((H2.ltmp)Chunk(map, 7)).Unknown17.GetChunk(0)).lightmap_bitmap.TagNumber);
            AssertBitmap(map, 8, 4);
            AssertSound(map, 4);
            Assert.Equal("default", ((H2.coll.Region)((H2.coll)Chunk(map, 5)).regions.GetChunk(0)).name.Value);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RebuilderMovesTickedSpawnsOfTheBSPIntoTheScenario(bool keepExisting)
        {
            // The scenario holds one scenery, machine and death zone spawn of its own.
            Edit(3, c =>
            {
                H2.scnr scnr = (H2.scnr)c;
                AddChunk(scnr.Scenery_Palette);
                AddChunk(scnr.Scenery_Placement);
                AddChunk(scnr.Device_Groups);
                AddChunk(scnr.Machine_Palette);
                AddChunk(scnr.Machine_Placement);
                ((H2.scnr.Death_Zones_Layout)AddChunk(scnr.Death_Zones)).Name.Text = "own_zone";
                AddChunk(scnr.Kill_Zones);
            });
            // The BSP's .psr: two scenery types placed in the reverse order, a machine type placed
            // once in its device group and once in none, and a death zone with its kill zone.
            WritePSR(psr =>
            {
                AddChunk(psr.scenery_pallete);
                AddChunk(psr.scenery_pallete);
                for (int i = 1; i >= 0; i--)
                {
                    H2.scnr.Scenery_Placement_Layout scenery = (H2.scnr.Scenery_Placement_Layout)AddChunk(psr.scenery_placement);
                    scenery.Scenery_Chunk__Number_.Value = (short)i;
                    scenery.bsp_index_1.Value = scenery.bsp_index_2.Value = 5;
                }
                AddChunk(psr.device_groups);
                AddChunk(psr.machine_pallete);
                ((H2.scnr.Machine_Placement_Layout)AddChunk(psr.machine_placement)).Device_Group_Chunk__Number_.Value = 0;
                ((H2.scnr.Machine_Placement_Layout)AddChunk(psr.machine_placement)).Device_Group_Chunk__Number_.Value = -1;
                ((H2.scnr.Death_Zones_Layout)AddChunk(psr.death_zones)).Name.Text = "bsp_zone";
                AddChunk(psr.kill_zones);
            });

            H2.scnr scenario = RebuildWith(keepExisting, "sbspscenery", "sbspmachine", "deathzones");

            // Kept spawns stay first; the BSP's palette, device group and death zone indexes move
            // past the kept entries, and its placements name BSP 0.
            int kept = keepExisting ? 1 : 0;
            int[] own = keepExisting ? new[] { 0 } : new int[0];
            Assert.Equal(2 + kept, scenario.Scenery_Palette.ChunkCount);
            H2.scnr.Scenery_Placement_Layout[] sceneries = scenario.Scenery_Placement.Chunks.Cast<H2.scnr.Scenery_Placement_Layout>().ToArray();
            Assert.Equal(own.Concat(new[] { 1 + kept, kept }), sceneries.Select(p => (int)p.Scenery_Chunk__Number_.Value));
            Assert.All(sceneries.Skip(kept), p => Assert.Equal(new short[] { 0, 0 }, new[] { p.bsp_index_1.Value, p.bsp_index_2.Value }));
            Assert.Equal(1 + kept, scenario.Machine_Palette.ChunkCount);
            Assert.Equal(1 + kept, scenario.Device_Groups.ChunkCount);
            H2.scnr.Machine_Placement_Layout[] machines = scenario.Machine_Placement.Chunks.Cast<H2.scnr.Machine_Placement_Layout>().Skip(kept).ToArray();
            Assert.Equal(new[] { kept, kept }, machines.Select(p => (int)p.Palette_Chunk__Number_.Value));
            Assert.Equal(new[] { kept, -1 }, machines.Select(p => (int)p.Device_Group_Chunk__Number_.Value));
            Assert.Equal((keepExisting ? new[] { "own_zone" } : new string[0]).Concat(new[] { "bsp_zone" }), scenario.Death_Zones.Chunks.Cast<H2.scnr.Death_Zones_Layout>().Select(z => z.Name.Value));
            Assert.Equal(own.Concat(new[] { kept }), scenario.Kill_Zones.Chunks.Cast<H2.scnr.Kill_Zone>().Select(z => (int)z.triggerzone_index.Value));
        }

        [Fact]
        public void RebuilderMovesLightsWhenOnlyLightsAreTicked()
        {
            // The scenario's own light stays first; the BSP's light points at its appended entry.
            Edit(3, c =>
            {
                AddChunk(((H2.scnr)c).Light_Palette);
                AddChunk(((H2.scnr)c).Light_Placement);
            });
            WritePSR(psr =>
            {
                AddChunk(psr.light_pallete);
                AddChunk(psr.light_placement);
            });
            H2.scnr scenario = RebuildWith(true, "sbsplights");
            Assert.Equal(2, scenario.Light_Palette.ChunkCount);
            Assert.Equal(new short[] { 0, 1 }, scenario.Light_Placement.Chunks.Cast<H2.scnr.Light_Placement_Layout>().Select(p => p.Light_Chunk__Number_.Value));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ABSPWithoutALightmapIsWritten(bool builder)
        {
            Edit(3, c => ((H2.scnr.Structure_BSPS_Layout)((H2.scnr)c).Structure_BSPS.GetChunk(0)).Light_Map_0.TagName = "null");
            Form form = builder ? (Form)new Builder.Builder(new Map(path)) : new Rebuilder.Rebuilder(new Map(path));
            Set(form, "scenariopath", TagFile(3));
            if (builder)
                Set(form, "overwrite", true);
            Click(form);
            Assert.Equal(new[] { "Done" }, messages);

            // The Rebuilder keeps only the tags the scenario reaches; the Builder keeps every row.
            Map map = new Map(path);
            Assert.Equal(builder ? MapFixture.Types : new[] { "matg", "sncl", "spk!", "scnr", "sbsp", "ugh!" }, map.Meta.Select(m => m.TagType));
            Assert.Equal(12.5f, ((H2.SBSP)Chunk(map, 4)).vehicle_ceiling.Value);
            Assert.Equal(-1, ((H2.scnr.Structure_BSPS_Layout)((H2.scnr)Chunk(map, 3)).Structure_BSPS.GetChunk(0)).Light_Map_0.TagNumber);
        }

        [Fact]
        public void AnErrorOfTheRebuilderGoesToTheLogAndItsWindowStays()
        {
            OutputHelper.outputBox = new RichTextBox();
            Rebuilder.Rebuilder form = new Rebuilder.Rebuilder(new Map(path));
            form.Show();
            Run(((Button)form.GetType().GetField("RebuildButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).PerformClick);
            Assert.Equal(new[] { "Error" }, messages);
            // The scenario path is empty, and the log tells so.
            Assert.Contains("Failed: Path is empty", OutputHelper.outputBox.Text);
            Assert.True(form.Visible);
            form.Close();
        }

        [Fact]
        public void BuilderReplacesTheMapsTagsWithTheDecompiledTagAndItsReferences()
        {
            // The decompiled scenario and the BSP it references are changed; the BSP's new raw
            // moves its meta in the file.
            Edit(3, c => ((H2.scnr)c).Unknown.Value = 3);
            Edit(4, c => ((H2.SBSP)c).vehicle_ceiling.Value = 20f);
            AddBSPRaw();

            Builder.Builder form = new Builder.Builder(new Map(path));
            Set(form, "scenariopath", TagFile(3));
            Set(form, "overwrite", true);
            Click(form);
            Assert.Equal(new[] { "Done" }, messages);

            // Every row keeps its place; ugh! stays last.
            Map map = new Map(path);
            Assert.Equal(MapFixture.Types, map.Meta.Select(m => m.TagType));
            Assert.Equal(MapFixture.Names, map.FileName.Select(n => n.Name));
            Assert.Equal(Enumerable.Range(0, 10).Select(MapFixture.Ident), map.Meta.Select(m => m.Ident));
            Assert.Equal(MapFixture.Strings, map.strings.Select(s => s.Name));
            Assert.Equal(3, ((H2.scnr)Chunk(map, 3)).Unknown.Value);
            AssertBSP(map, 4, 20f);
            AssertBitmap(map, 6, 4);
            AssertSound(map, 7);
        }

        [Fact]
        public void BuilderAppendsATagTheMapLacksAndKeepsTheMapsCopiesWithoutOverwrite()
        {
            // A new bitmap referencing the map's bitmap, whose decompiled copy was changed too.
            Edit(6, c => ((H2.bitm.Bitmap_Data_Layout)((H2.bitm)c).Bitmap_Data.GetChunk(0)).Width.Value = 8);
            Edit(6, c => ((H2.bitm.Bitmap_Data_Layout)((H2.bitm)c).Bitmap_Data.GetChunk(0)).Width.Value = 16, @"textures\other");

            Builder.Builder form = new Builder.Builder(new Map(path));
            Set(form, "scenariopath", Tag_Layouts.GetFullTagPath(@"textures\other", "bitm", Map.HaloVersionEnum.Halo2));
            Click(form);

            Map map = new Map(path);
            Assert.Equal(MapFixture.Types.Take(9).Concat(new[] { "bitm", "ugh!" }), map.Meta.Select(m => m.TagType));
            Assert.Equal(MapFixture.Names.Take(9).Concat(new[] { @"textures\other", MapFixture.Names[9] }), map.FileName.Select(n => n.Name));
            Assert.Equal(6, AssertBitmap(map, 9, 16).ID.TagNumber);
            AssertBitmap(map, 6, 4);
            AssertBSP(map, 4, 12.5f);
            AssertSound(map, 7);
        }

        [Fact]
        public void BuildListPutsGivenInterfacesIntoTheMap()
        {
            // A changed copy of the map's bitmap, as an image injection gives it, and a new tag.
            Map source = new Map(path);
            MetaInterface bitmap = new Meta(6, ref source).Interface;
            ((H2.bitm.Bitmap_Data_Layout)((H2.bitm)bitmap.Header.GetChunk(0)).Bitmap_Data.GetChunk(0)).Width.Value = 8;
            Edit(8, c => ((H2.coll.Region)((H2.coll)c).regions.GetChunk(0)).name.Text = "new_region", @"objects\test\other");
            MetaInterface added = new DecompiledTagInterface(Tag_Layouts.GetFullTagPath(@"objects\test\other", "coll", Map.HaloVersionEnum.Halo2), Map.HaloVersionEnum.Halo2, false);

            Builder.Builder form = new Builder.Builder(source);
            Run(() => form.Build(new List<MetaInterface> { bitmap, added }, true));

            Map map = new Map(path);
            Assert.Equal(MapFixture.Types.Take(9).Concat(new[] { "coll", "ugh!" }), map.Meta.Select(m => m.TagType));
            AssertBitmap(map, 6, 8);
            Assert.Equal("new_region", ((H2.coll.Region)((H2.coll)Chunk(map, 9)).regions.GetChunk(0)).name.Value);
            Assert.Equal(MapFixture.Strings.Concat(new[] { "new_region" }), map.strings.Select(s => s.Name));
            AssertBSP(map, 4, 12.5f);
            AssertSound(map, 7);
        }

        private static readonly byte[] ClusterRaw = Enumerable.Range(0, 40).Select(i => (byte)(0x50 + i)).ToArray();
        private static readonly byte[] LightmapRaw = Enumerable.Range(0, 12).Select(i => (byte)(0x90 + i)).ToArray();

        /// <summary>
        /// Gives the decompiled BSP a cluster and its lightmap a lightmap entry, each with raw
        /// data of its own.
        /// </summary>
        private static void AddBSPRaw()
        {
            Edit(4, c => SetRaw(((H2.SBSP.Cluster)AddChunk(((H2.SBSP)c).visual_clusters)).rawdata, ClusterRaw));
            Edit(5, c => SetRaw(((H2.ltmp.Unknown17_Layout.Lightmap_Raw_Layout)AddChunk(((H2.ltmp.Unknown17_Layout)((H2.ltmp)c).Unknown17.GetChunk(0)).lightmap_raw)).raw_data, LightmapRaw));
        }

        private static void SetRaw(Raw_Tag_Block raw, byte[] bytes)
        {
            raw.Total_Raw_Data_Size = bytes.Length;
            raw.MS = new MemoryStream(bytes);
        }

        /// <summary>
        /// The BSP at row `row` and its lightmap (the next row) hold the fixture's values and the
        /// raw AddBSPRaw gave them.
        /// </summary>
        private static void AssertBSP(Map map, int row, float ceiling)
        {
            H2.SBSP sbsp = (H2.SBSP)Chunk(map, row);
            Assert.Equal(ceiling, sbsp.vehicle_ceiling.Value);
            Assert.Equal(3, ((H2.SBSP.Collision_Material)sbsp.collision_materials.GetChunk(0)).unknown.Value);
            H2.ltmp.Unknown17_Layout lightmap = (H2.ltmp.Unknown17_Layout)((H2.ltmp)Chunk(map, row + 1)).Unknown17.GetChunk(0);
            Assert.Equal(5, lightmap.Unknown.Value);
            if (sbsp.visual_clusters.ChunkCount == 0)
                return;
            Assert.Equal(ClusterRaw, ((H2.SBSP.Cluster)sbsp.visual_clusters.GetChunk(0)).rawdata.MS.ToArray());
            Assert.Equal(LightmapRaw, ((H2.ltmp.Unknown17_Layout.Lightmap_Raw_Layout)lightmap.lightmap_raw.GetChunk(0)).raw_data.MS.ToArray());
        }

        private static H2.bitm.Bitmap_Data_Layout AssertBitmap(Map map, int row, int width)
        {
            H2.bitm.Bitmap_Data_Layout bitmap = (H2.bitm.Bitmap_Data_Layout)((H2.bitm)Chunk(map, row)).Bitmap_Data.GetChunk(0);
            Assert.Equal(width, bitmap.Width.Value);
            Assert.Equal(MapFixture.Lod0, bitmap.rawdata.LOD_MS[0].ToArray());
            Assert.Equal(MapFixture.SharedLod1, bitmap.rawdata.LOD_MS[1].ToArray());
            return bitmap;
        }

        private static void AssertSound(Map map, int row)
        {
            H2.snd_ snd = (H2.snd_)Chunk(map, row);
            Assert.Equal(1, snd.Format.Value);
            Assert.Equal(MapFixture.SoundRaw, ((H2.ugh_.Sound_Raw_Data68_Layout)snd.Sound_Resource.Sound_Raw_Data.GetChunk(0)).Sound_Raw.MS.ToArray());
            Assert.Equal("test_sound", ((H2.ugh_.Sound_Names25_Layout)snd.Sound_Resource.Sound_Names.GetChunk(0)).Name.Value);
        }

        /// <summary>
        /// Writes the BSP's .psr with the spawns fill adds.
        /// </summary>
        private static void WritePSR(Action<H2.Predicted_Scenario_Resources> fill)
        {
            H2.Predicted_Scenario_Resources psr = new H2.Predicted_Scenario_Resources();
            fill(psr);
            TagBlock block = new TagBlock("Temp", H2.Predicted_Scenario_Resources.Layout, Map.HaloVersionEnum.Halo2);
            block.AddChunk(psr);
            Write(Path.ChangeExtension(TagFile(4), ".psr"), new byte[0], block);
        }

        /// <summary>
        /// Runs the Rebuilder on the decompiled scenario with the given spawn boxes ticked and
        /// returns the rebuilt map's scenario.
        /// </summary>
        private H2.scnr RebuildWith(bool keepExisting, params string[] boxes)
        {
            Rebuilder.Rebuilder form = new Rebuilder.Rebuilder(new Map(path));
            Set(form, "scenariopath", TagFile(3));
            foreach (string box in boxes)
                Set(form, box, true);
            Set(form, "keepexistingspawns", keepExisting);
            Click(form);
            return (H2.scnr)Chunk(new Map(path), 3);
        }

        /// <summary>
        /// Lets change edit the first chunk of fixture row `row`'s decompiled tag and writes it
        /// back, or as a new tag of the same type named `name`.
        /// </summary>
        private static void Edit(int row, Action<TagBlockLayout> change, string name = null)
        {
            string from = TagFile(row);
            DecompiledTagInterface tag = new DecompiledTagInterface(from, Map.HaloVersionEnum.Halo2, false);
            change(tag.Header.GetChunk(0));
            Write(Tag_Layouts.GetFullTagPath(name ?? MapFixture.Names[row], MapFixture.Types[row], Map.HaloVersionEnum.Halo2), File.ReadAllBytes(from).Take(64).ToArray(), tag.Header);
        }

        /// <summary>
        /// Writes head, then the block as TagDecompiler writes a decompiled tag's elements.
        /// </summary>
        private static void Write(string file, byte[] head, TagBlock block)
        {
            File.Delete(file);
            EndianIO io = new EndianIO(file, EndianType.BigEndian);
            io.Open();
            io.Out.Write(head);
            TagDecompiler.RecursivelyWriteElements(block, ref io.Out);
            io.Close();
        }

        private static string TagFile(int row)
        {
            return Tag_Layouts.GetFullTagPath(MapFixture.Names[row], MapFixture.Types[row], Map.HaloVersionEnum.Halo2);
        }

        /// <summary>
        /// Adds a chunk read from zero bytes, its string ids empty, so every field holds a value
        /// the writers can write.
        /// </summary>
        private static TagBlockLayout AddChunk(TagBlock block)
        {
            TagBlockLayout chunk = MapFixture.AddChunk(block);
            foreach (StringID id in chunk.OfType<StringID>())
                id.Text = "";
            return chunk;
        }

        private static TagBlockLayout Chunk(Map map, int row)
        {
            return new Meta(row, ref map).Interface.Header.GetChunk(0);
        }

        private static void Set(Form form, string field, object value)
        {
            object control = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            if (control is CheckBox)
                ((CheckBox)control).Checked = (bool)value;
            else
                ((TextBox)control).Text = (string)value;
        }

        /// <summary>
        /// Calls the form's RebuildButton_Click as its button does.
        /// </summary>
        private void Click(Form form)
        {
            Run(() => form.GetType().GetMethod("RebuildButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }));
        }

        private void Run(Action action)
        {
            messages.AddRange(MessageBoxes.Closing(action));
        }
    }
}
