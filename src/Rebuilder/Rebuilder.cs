using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using core.IO;
using core.TagInterface;

namespace core.Rebuilder
{
    public partial class Rebuilder : Form
    {
        /// <summary>
        /// The map being rebuilt. Its io stream is cut back to 2048 bytes and written again from
        /// there. Its strings, matg, ugh! and in-memory header values supply the starting data and
        /// the offsets read before the cut.
        /// </summary>
        private Map map;
        /// <summary>
        /// Full tag path of each collected tag, in the same order as metas and idents, so position
        /// i is also tag-table row i. IndexOf on this list is how references are resolved and how
        /// repeated tags are skipped, so every key must come from GetFullTagPath to match.
        /// </summary>
        private List<string> addedfilepaths;
        /// <summary>
        /// Tag interfaces to write, in tag-table order: matg at 0, sncl at 1, spk! at 2, the
        /// scenario at 3, then the tags found by the reference walk, and ugh! last.
        /// </summary>
        private List<MetaInterface> metas;
        /// <summary>
        /// String-id names. It starts with the map's own strings in their existing order, so their
        /// positions don't change. Names first seen while resolving are appended, and each StringID
        /// field gets its position here as its Index.
        /// </summary>
        private List<string> stringids;
        /// <summary>
        /// Ident given to each entry of metas at the same position. It is written into the
        /// tag-table row and into every reference that resolves to that tag's path.
        /// </summary>
        private List<int> idents;
        /// <summary>
        /// Next ident to hand out. It resets to 0xE1EF0000 on each rebuild and grows by 65537
        /// (0x10001) per tag, so both 16-bit halves step by one: the first three tags get
        /// 0xE1EF0000, 0xE1F00001 and 0xE1F10002.
        /// </summary>
        private uint tempident;

        /// <summary>
        /// Only stores the map; nothing is read or written until Rebuild is pressed.
        /// </summary>
        public Rebuilder(Map map)
        {
            InitializeComponent();
            this.map = map;
        }

        /// <summary>
        /// Lets the user pick a scenario file and puts its path in scenariopath, which
        /// RebuildButton_Click reads. Cancel leaves the current text as it was.
        /// </summary>
        private void browseforscenario_Click(object sender, EventArgs e)
        {
            OpenFileDialog a = new OpenFileDialog();
            a.RestoreDirectory = true;
            a.InitialDirectory = ProgramSettings.DecompiledTagsPath;
            // The extension in both halves of the filter comes from the scnr tag definition, so
            // only files with that extension are listed.
            a.Filter = "Scenario (*." + Tag_Layouts.h2tagdefs.GetTagDefinitionByTagType("scnr").Extension + ")|*." + Tag_Layouts.h2tagdefs.GetTagDefinitionByTagType("scnr").Extension;
            if (a.ShowDialog() == DialogResult.Cancel)
                return;
            scenariopath.Text = a.FileName;
        }

        private void LoadMeta(Meta m)
        {
        }

        /// <summary>
        /// Runs the whole rebuild on the UI thread and calls Application.DoEvents between steps so
        /// the form keeps repainting. The designer wires the handler through MainForm.Logged. Only
        /// meta compilation is caught here; any other exception leaves the method with the file
        /// partly written.
        /// </summary>
        private void RebuildButton_Click(object sender, EventArgs e)
        {
            // New lists on every click, so a second rebuild starts without the previous run's
            // tags, paths or idents.
            addedfilepaths = new List<string>();
            metas = new List<MetaInterface>();
            idents = new List<int>();
            stringids = new List<string>();

            // Copies the map's string names in order, so existing string ids keep their indexes
            // and only new names are appended.
            foreach (Map.StringID a in map.strings)
                stringids.Add(a.Name);

            // The ident counter restarts for each rebuild, so the same set of tags gets the same
            // idents in the same order.
            tempident = 0xE1EF0000;
            // Assigning debugbox.Text replaces the log; the later "Processing" and "Compiling"
            // lines also replace it, while the raw-writing lines use += and append.
            debugbox.Text = "Starting rebuild...\n";
            Application.DoEvents();

            // matg comes from the loaded map, not from a file. Its first chunk is kept as matgi
            // because its eight unicode tables and two offsets are filled in during writing,
            // before matg itself is compiled into the index.
            Meta matg = map.matg_Meta;
            H2.matg matgi = (H2.matg)matg.Interface.Header.Chunks[0];
            metas.Add(matg.Interface);
            // Each of the first tags is registered the same way: interface, full path and ident
            // are appended at the same position, then tempident moves on by 65537. Keeping these
            // three appends together is what keeps the parallel lists aligned.
            addedfilepaths.Add(Tag_Layouts.GetFullTagPath(matg.Name, matg.TagType, Map.HaloVersionEnum.Halo2));
            idents.Add((int)tempident);
            tempident += 65537;

            // The ugh! interface from the map. Its sound blocks are emptied and refilled from the
            // snd! tags below, and its meta is appended as the last tag, after the reference walk.
            H2.ugh_ uph = map.ugh_Interface;

            // sncl and spk! are built from the map through the Meta constructor and take positions
            // 1 and 2 of the parallel lists.
            Meta sncl = new Meta(1, ref map);
            Halo2.UnknownBlockLayout snclinterface = (Halo2.UnknownBlockLayout)sncl.Interface.Header.Chunks[0];
            metas.Add(sncl.Interface);
            addedfilepaths.Add(Tag_Layouts.GetFullTagPath(sncl.Name, sncl.TagType, Map.HaloVersionEnum.Halo2));
            idents.Add((int)tempident);
            tempident += 65537;

            Meta spkm = new Meta(2, ref map);
            H2.spk_ spkminterface = (H2.spk_)spkm.Interface.Header.Chunks[0];
            metas.Add(spkm.Interface);
            addedfilepaths.Add(Tag_Layouts.GetFullTagPath(spkm.Name, spkm.TagType, Map.HaloVersionEnum.Halo2));
            idents.Add((int)tempident);
            tempident += 65537;

            LoadScenarioFirst(scenariopath.Text);
            // The scenario is assumed to be at index 3, right after matg, sncl and spk!.
            // LoadScenarioFirst only adds it if the file loads; a failed load shows "Error" and
            // stops the rebuild there. idents[3] is also written into the index header near the end.
            H2.scnr scnr_Interface = (H2.scnr)(metas[3].Header.Chunks[0]);

            // One array per BSP when skies are transferred. It maps each visual-cluster number to
            // its new sky index and is used in BSP order, through count1, in the BSP raw pass.
            List<int[]> Scenario_Skies_indexes = new List<int[]>();

            // The transfer runs only if at least one spawn checkbox is ticked; ticking
            // keepexistingspawns alone changes nothing.
            if (sbspscenery.Checked || sbspmachine.Checked || sbspobstacle.Checked || sbspskies.Checked || sbspsoundscenery.Checked || sbsploopingsounds.Checked || sbsplights.Checked || transferdecr.Checked || sbspdecals.Checked || vehicles.Checked || deathzones.Checked || weapons.Checked)
            {
                // Running counts of palette entries, device groups and death zones already in the
                // scenario. Each BSP's placement indexes are shifted by these so they still point
                // at that BSP's own entries once the palettes are joined end to end.
                int totalsceneries = 0;
                int totalmachines = 0;
                int totalskies = 0;
                int totalobstacles = 0;
                int totallights = 0;
                int totalsoundscenery = 0;
                int totaldevicegroups = 0;
                int totalcontrols = 0;
                int totalvehicles = 0;
                int totalweapons = 0;
                int totaldeatchzones = 0;

                // Unticked: each chosen kind is emptied first and its counter stays 0. Ticked:
                // existing entries stay and the counters start at the current block sizes, so new
                // entries go after them.
                if (!keepexistingspawns.Checked)
                {
                    if (sbspscenery.Checked)
                    {
                        scnr_Interface.Scenery_Placement.RemoveAllChunks();
                        scnr_Interface.Scenery_Palette.RemoveAllChunks();
                    }
                    if (sbspmachine.Checked)
                    {
                        // Machines, controls and device groups are cleared together, because
                        // machine and control placements both index into Device_Groups.
                        scnr_Interface.Machine_Placement.RemoveAllChunks();
                        scnr_Interface.Machine_Palette.RemoveAllChunks();
                        scnr_Interface.Control_Palette.RemoveAllChunks();
                        scnr_Interface.Control_Placement.RemoveAllChunks();
                        scnr_Interface.Device_Groups.RemoveAllChunks();
                    }
                    if (sbspobstacle.Checked)
                    {
                        scnr_Interface.Obstacle_Placement.RemoveAllChunks();
                        scnr_Interface.Obstacle_Palette.RemoveAllChunks();
                    }
                    if (sbspskies.Checked)
                    {
                        scnr_Interface.Skies.RemoveAllChunks();
                    }
                    if (sbspsoundscenery.Checked)
                    {
                        scnr_Interface.Sound_Scenery_Palette.RemoveAllChunks();
                        scnr_Interface.Sound_Scenery_Placement.RemoveAllChunks();
                    }
                    if (sbsploopingsounds.Checked)
                    {
                        scnr_Interface.Ambient_Sounds.RemoveAllChunks();
                    }
                    if (sbsplights.Checked)
                    {
                        scnr_Interface.Light_Palette.RemoveAllChunks();
                        scnr_Interface.Light_Placement.RemoveAllChunks();
                    }
                    if (vehicles.Checked)
                    {
                        scnr_Interface.Vehicle_Palette.RemoveAllChunks();
                        scnr_Interface.Vehicle_Placement.RemoveAllChunks();
                    }
                    if (deathzones.Checked)
                    {
                        scnr_Interface.Kill_Zones.RemoveAllChunks();
                        scnr_Interface.Death_Zones.RemoveAllChunks();
                    }
                    if (weapons.Checked)
                    {
                        scnr_Interface.Weapon_Palette.RemoveAllChunks();
                        scnr_Interface.Weapon_Placement.RemoveAllChunks();
                    }
                }
                else
                {
                    // Counts are read for every kind whether or not its box is ticked; only ticked
                    // kinds use them later. Kill zones are not counted because nothing below
                    // indexes them.
                    totalsceneries = scnr_Interface.Scenery_Palette.ChunkCount;
                    totalmachines = scnr_Interface.Machine_Palette.ChunkCount;
                    totalobstacles = scnr_Interface.Obstacle_Palette.ChunkCount;
                    totalskies = scnr_Interface.Skies.ChunkCount;
                    totallights = scnr_Interface.Light_Palette.ChunkCount;
                    totalsoundscenery = scnr_Interface.Sound_Scenery_Palette.ChunkCount;
                    totaldevicegroups = scnr_Interface.Device_Groups.ChunkCount;
                    totalcontrols = scnr_Interface.Control_Palette.ChunkCount;
                    totalvehicles = scnr_Interface.Vehicle_Palette.ChunkCount;
                    totalweapons = scnr_Interface.Weapon_Palette.ChunkCount;
                    totaldeatchzones = scnr_Interface.Death_Zones.ChunkCount;
                }

                foreach (H2.scnr.Structure_BSPS_Layout a in scnr_Interface.Structure_BSPS.Chunks)
                {
                    string psrpath = ProgramSettings.DecompiledTagsPath + @"\H2\" + a.Structure_BSP_0.GetTagPath();
                    int temp = psrpath.LastIndexOf(".");
                    psrpath = psrpath.Substring(0, temp); psrpath += ".psr";
                    // The .psr is read big-endian from offset 0 into a one-chunk block with the
                    // Predicted_Scenario_Resources layout. The stream is closed before its data is
                    // merged, so only the parsed chunk is used after this.
                    EndianIO predictedresources = new EndianIO(psrpath, IO.EndianType.BigEndian);
                    predictedresources.Open();
                    predictedresources.In.SeekTo(0);

                    TagBlock tempblock = new TagBlock("", H2.Predicted_Scenario_Resources.Layout, 1, Map.HaloVersionEnum.Halo2);
                    DecompiledTagInterface.RecursivelyReadElements(tempblock, ref predictedresources.In, Map.HaloVersionEnum.Halo2);
                    H2.Predicted_Scenario_Resources pscs = (H2.Predicted_Scenario_Resources)tempblock.GetChunk(0);
                    predictedresources.Close();

                    // Scenery palette entries are appended and each placement is shifted. With 3
                    // scenery palette entries already present, a placement using entry 1 of this
                    // .psr becomes 4. Both of its bsp indexes are set to this BSP's chunk number.
                    if (sbspscenery.Checked)
                    {
                        for (int g = 0; g < pscs.scenery_pallete.ChunkCount; g++)
                        {
                            scnr_Interface.Scenery_Palette.AddChunk(pscs.scenery_pallete.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.scenery_placement.ChunkCount; h++)
                        {
                            H2.scnr.Scenery_Placement_Layout placement = (H2.scnr.Scenery_Placement_Layout)pscs.scenery_placement.Chunks[h];
                            placement.Scenery_Chunk__Number_.Value += (short)totalsceneries;
                            placement.bsp_index_1.Value = (short)a.Chunk_Number;
                            placement.bsp_index_2.Value = (short)a.Chunk_Number;
                            scnr_Interface.Scenery_Placement.AddChunk(placement);
                        }
                        // The counter grows by this BSP's palette size, not its placement count,
                        // because placement indexes point into the palette.
                        totalsceneries += pscs.scenery_pallete.ChunkCount;
                    }

                    if (sbspmachine.Checked)
                    {
                        // Device groups are appended first so that the device-group shift used for
                        // this BSP's machines and controls matches where they land.
                        for (int j = 0; j < pscs.device_groups.ChunkCount; j++)
                        {
                            scnr_Interface.Device_Groups.AddChunk(pscs.device_groups.Chunks[j]);
                        }
                        for (int g = 0; g < pscs.machine_pallete.ChunkCount; g++)
                        {
                            scnr_Interface.Machine_Palette.AddChunk(pscs.machine_pallete.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.machine_placement.ChunkCount; h++)
                        {
                            H2.scnr.Machine_Placement_Layout placement = (H2.scnr.Machine_Placement_Layout)pscs.machine_placement.Chunks[h];
                            placement.Palette_Chunk__Number_.Value += (short)totalmachines;
                            placement.bsp_index_1.Value = (short)a.Chunk_Number;
                            // -1 means no device group and is kept. Other values shift by the
                            // device groups from earlier BSPs. totaldevicegroups only moves on
                            // after the controls, so machines and controls of the same BSP use the
                            // same offset.
                            if (placement.Device_Group_Chunk__Number_.Value != -1)
                                placement.Device_Group_Chunk__Number_.Value += (short)totaldevicegroups;
                            scnr_Interface.Machine_Placement.AddChunk(placement);
                        }
                        // Machine and control palettes have separate counters because their
                        // placements index separate palettes.
                        totalmachines += pscs.machine_pallete.ChunkCount;

                        for (int g = 0; g < pscs.control_pallete.ChunkCount; g++)
                        {
                            scnr_Interface.Control_Palette.AddChunk(pscs.control_pallete.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.control_placement.ChunkCount; h++)
                        {
                            H2.scnr.Control_Placement_Layout placement = (H2.scnr.Control_Placement_Layout)pscs.control_placement.Chunks[h];
                            placement.Palette_Chunk__Number_.Value += (short)totalcontrols;
                            placement.bsp_index_1.Value = (short)a.Chunk_Number;
                            if (placement.Device_Group_Chunk__Number_.Value != -1)
                                placement.Device_Group_Chunk__Number_.Value += (short)totaldevicegroups;
                            scnr_Interface.Control_Placement.AddChunk(placement);
                        }
                        totalcontrols += pscs.control_pallete.ChunkCount;
                        totaldevicegroups += pscs.device_groups.ChunkCount;
                    }

                    if (sbsplights.Checked)
                    {
                        // Light placements are shifted past the palette entries already there, as
                        // the other kinds are; their BSP index is kept.
                        foreach (H2.scnr.Light_Palette_Layout lightpalette in pscs.light_pallete.Chunks)
                        {
                            scnr_Interface.Light_Palette.AddChunk(lightpalette);
                        }
                        foreach (H2.scnr.Light_Placement_Layout lightplacement in pscs.light_placement.Chunks)
                        {
                            lightplacement.Light_Chunk__Number_.Value += (short)totallights;
                            scnr_Interface.Light_Placement.AddChunk(lightplacement);
                        }
                        totallights += pscs.light_pallete.ChunkCount;
                    }

                    // Obstacles follow the same palette-then-placement pattern, with the
                    // placement's first bsp index set to this BSP.
                    if (sbspobstacle.Checked)
                    {
                        for (int g = 0; g < pscs.obstacle_pallete.ChunkCount; g++)
                        {
                            scnr_Interface.Obstacle_Palette.AddChunk(pscs.obstacle_pallete.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.obstacle_placement.ChunkCount; h++)
                        {
                            H2.scnr.Obstacle_Placement_Layout placement = (H2.scnr.Obstacle_Placement_Layout)pscs.obstacle_placement.Chunks[h];
                            placement.Palette_Chunk__Number_.Value += (short)totalobstacles;
                            placement.bsp_index_1.Value = (short)a.Chunk_Number;
                            scnr_Interface.Obstacle_Placement.AddChunk(placement);
                        }
                        totalobstacles += pscs.obstacle_pallete.ChunkCount;
                    }

                    // Sound scenery uses the field names palette_index and bsp_index, but the same
                    // shift-and-stamp rule as the other kinds.
                    if (sbspsoundscenery.Checked)
                    {
                        for (int g = 0; g < pscs.sound_scenery_palette.ChunkCount; g++)
                        {
                            scnr_Interface.Sound_Scenery_Palette.AddChunk(pscs.sound_scenery_palette.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.sound_scenery_placement.ChunkCount; h++)
                        {
                            H2.scnr.Sound_Scenery_Placement_Layout placement = (H2.scnr.Sound_Scenery_Placement_Layout)pscs.sound_scenery_placement.Chunks[h];
                            placement.palette_index.Value += (short)totalsoundscenery;
                            placement.bsp_index.Value = (short)a.Chunk_Number;
                            scnr_Interface.Sound_Scenery_Placement.AddChunk(placement);
                        }
                        totalsoundscenery += pscs.sound_scenery_palette.ChunkCount;
                    }

                    // Looping sounds are appended unchanged, with no index shift and no counter.
                    if (sbsploopingsounds.Checked)
                    {
                        for (int g = 0; g < pscs.looping_sounds.ChunkCount; g++)
                        {
                            H2.scnr.Ambient_Sounds_Layout f = (H2.scnr.Ambient_Sounds_Layout)pscs.looping_sounds.Chunks[g];
                            scnr_Interface.Ambient_Sounds.AddChunk(f);
                        }
                    }

                    // Sky palette entries are appended, and this BSP's per-cluster sky indexes are
                    // remapped: -1 stays -1, and other values shift by the skies already placed.
                    // With 2 skies already present, a cluster pointing at sky 0 gets 2.
                    if (sbspskies.Checked)
                    {
                        foreach (H2.scnr.Skies_Layout f in pscs.sky_pallete.Chunks)
                        {
                            scnr_Interface.Skies.AddChunk(f);
                        }
                        // Sized by the number of sky index chunks. Each chunk writes to the slot
                        // given by its own Chunk_Number.
                        int[] tempindexes = new int[pscs.sky_indexes.ChunkCount];
                        foreach (H2.Predicted_Scenario_Resources.Sky_Cluster_Index f in pscs.sky_indexes.Chunks)
                        {
                            tempindexes[f.Chunk_Number] = f.Index.Value;
                            if (tempindexes[f.Chunk_Number] != -1)
                                tempindexes[f.Chunk_Number] += totalskies;
                        }
                        Scenario_Skies_indexes.Add(tempindexes);
                        totalskies += pscs.sky_pallete.ChunkCount;
                    }

                    // Decal blocks are emptied before each BSP's decals are added, so after the
                    // loop they hold only the decals of the last BSP processed. Decal placements
                    // are not shifted.
                    if (sbspdecals.Checked)
                    {
                        scnr_Interface.Decal_Palette.RemoveAllChunks();
                        scnr_Interface.Decal_Placement.RemoveAllChunks();
                        foreach (H2.scnr.Decal_Palette_Layout f in pscs.decal_pallete.Chunks)
                        {
                            scnr_Interface.Decal_Palette.AddChunk(f);
                        }
                        foreach (H2.scnr.Decal_Placement_Layout f in pscs.decal_placement.Chunks)
                        {
                            scnr_Interface.Decal_Placement.AddChunk(f);
                        }
                    }

                    // Decorators are also emptied before each BSP's entries are added, so the last
                    // BSP's decorators are the ones left.
                    if (transferdecr.Checked)
                    {
                        scnr_Interface.Decorators.RemoveAllChunks();
                        foreach (H2.scnr.Decorators_Layout f in pscs.decorators.Chunks)
                        {
                            scnr_Interface.Decorators.AddChunk(f);
                        }
                    }

                    // Kill zones refer to death zones through triggerzone_index, which is shifted
                    // by the death zones already present. With 4 death zones before this BSP, a
                    // kill zone pointing at 1 becomes 5.
                    if (deathzones.Checked)
                    {
                        for (int g = 0; g < pscs.death_zones.ChunkCount; g++)
                        {
                            scnr_Interface.Death_Zones.AddChunk(pscs.death_zones.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.kill_zones.ChunkCount; h++)
                        {
                            H2.scnr.Kill_Zone placement = (H2.scnr.Kill_Zone)pscs.kill_zones.Chunks[h];
                            placement.triggerzone_index.Value += (short)totaldeatchzones;
                            scnr_Interface.Kill_Zones.AddChunk(placement);
                        }
                        totaldeatchzones += pscs.death_zones.ChunkCount;
                    }

                    // Vehicles follow the palette-then-placement pattern: the vehicle index shifts
                    // by earlier palette entries and the first bsp index is set to this BSP.
                    if (vehicles.Checked)
                    {
                        for (int g = 0; g < pscs.vehicle_pallete.ChunkCount; g++)
                        {
                            scnr_Interface.Vehicle_Palette.AddChunk(pscs.vehicle_pallete.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.vehicle_placement.ChunkCount; h++)
                        {
                            H2.scnr.Vehicle_Placement_Layout placement = (H2.scnr.Vehicle_Placement_Layout)pscs.vehicle_placement.Chunks[h];
                            placement.Vehicle_Chunk__Number_.Value += (short)totalvehicles;
                            placement.bsp_index_1.Value = (short)a.Chunk_Number;
                            scnr_Interface.Vehicle_Placement.AddChunk(placement);
                        }
                        totalvehicles += pscs.vehicle_pallete.ChunkCount;
                    }

                    // Weapons work like vehicles, with their own palette counter.
                    if (weapons.Checked)
                    {
                        for (int g = 0; g < pscs.weapon_pallete.ChunkCount; g++)
                        {
                            scnr_Interface.Weapon_Palette.AddChunk(pscs.weapon_pallete.Chunks[g]);
                        }
                        for (int h = 0; h < pscs.weapon_placement.ChunkCount; h++)
                        {
                            H2.scnr.Weapon_Placement_Layout placement = (H2.scnr.Weapon_Placement_Layout)pscs.weapon_placement.Chunks[h];
                            placement.Palette_Chunk__Number_.Value += (short)totalweapons;
                            placement.bsp_index_1.Value = (short)a.Chunk_Number;
                            scnr_Interface.Weapon_Placement.AddChunk(placement);
                        }
                        totalweapons += pscs.weapon_pallete.ChunkCount;
                    }
                }
            }
            
            // Depth-first walk over blocks, starting from matg and the scenario and using an
            // explicit stack. Each referenced tag whose file exists is loaded, registered and
            // pushed, so its own references are walked too. A path already in addedfilepaths is
            // not loaded again, which also stops reference cycles.
            Stack<TagBlock> stack = new Stack<TagBlock>();
            stack.Push(matg.Interface.Header);
            stack.Push(metas[3].Header);
            string t;
            while (stack.Count > 0)
            {
                TagBlock tb = stack.Pop();
                Application.DoEvents();
                foreach (TagBlockLayout t2 in tb.Chunks)
                {
                    foreach (BaseObject t3 in t2)
                    {
                        if (t3.Type == BaseObjectType.TagReference)
                        {
                            TagReference o = (TagReference)t3;
                            // A TagName of "null" means the field refers to nothing; such a field
                            // is left as it is here.
                            if (o.Ident.TagName != "null")
                            {
                                t = o.Ident.TagType;
                                // These types are either already in the lists or appended at the
                                // end, so they are never loaded from disk. The continue inside the
                                // switch moves on to the next field.
                                switch (t)
                                {
                                    case "sncl":
                                    case "spk!":
                                    case "matg":
                                    case "ugh!":
                                        continue;
                                    default:
                                        break;
                                }
                                // The same GetFullTagPath call builds every key in addedfilepaths,
                                // so this lookup matches tags registered earlier.
                                string a = Tag_Layouts.GetFullTagPath(o.Ident.TagName, o.Ident.TagType, Map.HaloVersionEnum.Halo2);
                                debugbox.Text = "Processing " + a + "...\n";
                                Application.DoEvents();

                                if (addedfilepaths.IndexOf(a) == -1)
                                {
                                    // A referenced file that is not on disk is set to the name
                                    // "null", so later passes treat it as empty and give it ident
                                    // -1.
                                    if (System.IO.File.Exists(a))
                                    {
                                        DecompiledTagInterface b = new DecompiledTagInterface(a, Map.HaloVersionEnum.Halo2, false);
                                        metas.Add(b);
                                        addedfilepaths.Add(a);
                                        idents.Add((int)tempident);
                                        tempident += 65537;
                                        stack.Push(b.Header);
                                    }
                                    else
                                        o.Ident.TagName = "null";
                                }
                                continue;
                            }
                        }
                        // Bare TagIdent fields are handled like references, except that the
                        // progress message appears only for paths not seen before.
                        if (t3.Type == BaseObjectType.TagIdent)
                        {
                            TagIdent o = (TagIdent)t3;

                            if (o.TagName != "null")
                            {
                                t = o.TagType;
                                switch (t)
                                {
                                    case "sncl":
                                    case "spk!":
                                    case "matg":
                                    case "ugh!":
                                        continue;
                                    default:
                                        break;
                                }
                                string a = Tag_Layouts.GetFullTagPath(o.TagName, o.TagType, Map.HaloVersionEnum.Halo2);

                                if (addedfilepaths.IndexOf(a) == -1)
                                {
                                    debugbox.Text = "Processing " + a + "...\n";
                                    Application.DoEvents();

                                    if (System.IO.File.Exists(a))
                                    {
                                        DecompiledTagInterface b = new DecompiledTagInterface(a, Map.HaloVersionEnum.Halo2, false);
                                        metas.Add(b);
                                        addedfilepaths.Add(a);
                                        idents.Add((int)tempident);
                                        tempident += 65537;
                                        stack.Push(b.Header);
                                    }
                                    else
                                        o.TagName = "null";
                                }
                            }
                            continue;
                        }
                        // A Syntax_Block carries its own tag ident, which is loaded the same way.
                        if (t3.Type == BaseObjectType.Syntax_Block)
                        {
                            TagIdent o = ((Syntax_Block)t3).Tag_Reference;

                            if (o.TagName != "null")
                            {
                                t = o.TagType;
                                switch (t)
                                {
                                    case "sncl":
                                    case "spk!":
                                    case "matg":
                                    case "ugh!":
                                        continue;
                                    default:
                                        break;
                                }
                                string a = Tag_Layouts.GetFullTagPath(o.TagName, o.TagType, Map.HaloVersionEnum.Halo2);

                                if (addedfilepaths.IndexOf(a) == -1)
                                {
                                    debugbox.Text = "Processing " + a + "...\n";
                                    Application.DoEvents();

                                    if (System.IO.File.Exists(a))
                                    {
                                        DecompiledTagInterface b = new DecompiledTagInterface(a, Map.HaloVersionEnum.Halo2, false);
                                        metas.Add(b);
                                        addedfilepaths.Add(a);
                                        idents.Add((int)tempident);
                                        tempident += 65537;
                                        stack.Push(b.Header);
                                    }
                                    else
                                        o.TagName = "null";
                                }
                            }
                            continue;
                        }

                        // Nested blocks are pushed so their chunks are scanned on a later pop.
                        if (t3.Type == BaseObjectType.TagBlock)
                        {
                            stack.Push((TagBlock)t3);
                            continue;
                        }
                    }
                }
            }

            Application.DoEvents();

            // ugh! is appended after the walk so it takes the last position in the tag table.
            metas.Add(map.ugh_Meta.Interface);
            addedfilepaths.Add(Tag_Layouts.GetFullTagPath(map.ugh_Meta.Name, map.ugh_Meta.TagType, Map.HaloVersionEnum.Halo2));
            idents.Add((int)tempident);
            tempident += 65537;

            Application.DoEvents();

            // Predicted resources are rebuilt from the collected tags. Types in the first group
            // get one entry; eqip, garb and proj get two; weap gets three, the extra ones being
            // clones. Any other type gets none.
            scnr_Interface.Predicted_Resources_0.RemoveAllChunks();
            foreach (MetaInterface m in metas)
            {
                switch (m.Tag_Type)
                { 
                    #region prefixed with bipd
                    case "bipd":
                    case "bloc":
                    case "ctrl":
                    case "jpt!":
                    case "mach":
                    case "scen":
                    case "ssce":
                    case "vehi":
                        {
                            H2.scnr.Predicted_Resources_0_Layout tempchunk = new H2.scnr.Predicted_Resources_0_Layout();
                            tempchunk.Resource.TagName = m.Tag_Name;
                            tempchunk.Resource.TagType = m.Tag_Type;
                            scnr_Interface.Predicted_Resources_0.AddChunk(tempchunk);
                        }
                        break;
                        #endregion

                        #region prefixed with eqip
                    case "eqip":
                    case "garb":
                    case "proj":
                        {
                            H2.scnr.Predicted_Resources_0_Layout tempchunk = new H2.scnr.Predicted_Resources_0_Layout();
                            tempchunk.Resource.TagName = m.Tag_Name;
                            tempchunk.Resource.TagType = m.Tag_Type;
                            scnr_Interface.Predicted_Resources_0.AddChunk(tempchunk);
                            scnr_Interface.Predicted_Resources_0.AddChunk(tempchunk.Clone());
                        }
                        break;
                        #endregion

                        #region prefixed with weap
                    case "weap":
                        {
                            H2.scnr.Predicted_Resources_0_Layout tempchunk = new H2.scnr.Predicted_Resources_0_Layout();
                            tempchunk.Resource.TagName = m.Tag_Name;
                            tempchunk.Resource.TagType = m.Tag_Type;
                            scnr_Interface.Predicted_Resources_0.AddChunk(tempchunk);
                            scnr_Interface.Predicted_Resources_0.AddChunk(tempchunk.Clone());
                            scnr_Interface.Predicted_Resources_0.AddChunk(tempchunk.Clone());
                        }
                        break;
                        #endregion
                }
            }

            // The five ugh! sound blocks are emptied and then refilled from each snd! tag in metas
            // order, so their indexes are rebuilt from zero.
            uph.Sound_Permutations35.RemoveAllChunks();
            uph.Sound_Choices44.RemoveAllChunks();
            uph.Sound_Raw_Data68.RemoveAllChunks();
            uph.Sound_Names25.RemoveAllChunks();
            uph.Unknown28.RemoveAllChunks();

            for (int j = 0; j < metas.Count; j++)
            {
                MetaInterface m = metas[j];
                if (m.Tag_Type == "snd!")
                {
                    H2.snd_ snd = ((H2.snd_)m.Header.GetChunk(0));
                    // The sound records where its permutations begin in the shared
                    // Sound_Permutations35 block, which is its current count before its own
                    // permutations are added.
                    snd.Index_to_5th.Value = (short)uph.Sound_Permutations35.ChunkCount;

                    H2.Sound_Resource_Layout sound = snd.Sound_Resource;
                    for (int i = 0; i < sound.Sound_Permutations.ChunkCount; i++)
                    {
                        H2.ugh_.Sound_Permutations35_Layout permutation = (H2.ugh_.Sound_Permutations35_Layout)sound.Sound_Permutations.Chunks[i];
                        // Remembers where this permutation's choices will begin in the shared
                        // Sound_Choices44 block; the permutation's Index is set to it after the
                        // choices are added.
                        int indexhold1 = uph.Sound_Choices44.ChunkCount;
                        if (permutation.indexto4thblock1.Value != -1)
                        {
                            // Entries of this block are shared between sounds. If an entry with
                            // all five values equal already exists, the permutation points at it,
                            // and with several matches the last one in the loop wins. Otherwise
                            // the entry is appended and the index becomes the new last position.
                            H2.ugh_.Unknown28_Layout tempchunk1 = (H2.ugh_.Unknown28_Layout)sound.Sound_unknown4thblock.Chunks[permutation.indexto4thblock1.Value];
                            bool alreadyexists = false;
                            foreach (H2.ugh_.Unknown28_Layout tempchunk2 in uph.Unknown28.Chunks)
                            {
                                if (
                                    tempchunk1.No_Name.Value == tempchunk2.No_Name.Value &&
                                    tempchunk1.No_Name_0.Value == tempchunk2.No_Name_0.Value &&
                                    tempchunk1.No_Name_1.Value == tempchunk2.No_Name_1.Value &&
                                    tempchunk1.No_Name_2.Value == tempchunk2.No_Name_2.Value &&
                                    tempchunk1.No_Name_3.Value == tempchunk2.No_Name_3.Value)
                                {
                                    alreadyexists = true;
                                    permutation.indexto4thblock1.Value = (short)tempchunk2.Chunk_Number;
                                }
                            }
                            if (!alreadyexists)
                            {
                                uph.Unknown28.AddChunk(tempchunk1);
                                permutation.indexto4thblock1.Value = (short)(uph.Unknown28.ChunkCount - 1);
                            }
                        }
                        // Each choice of the permutation is copied: its raw chunks are appended to
                        // Sound_Raw_Data68 and its Index is changed to where they start. With 10
                        // raw chunks already present and a choice holding 2, the choice's Index
                        // becomes 10 and the block grows to 12.
                        for (int x = 0; x < permutation.chunkCount.Value; x++)
                        {
                            H2.ugh_.Sound_Choices44_Layout tempchoice = (H2.ugh_.Sound_Choices44_Layout)sound.Sound_Choices.Chunks[permutation.Index.Value + x];
                            int temprawindexer = uph.Sound_Raw_Data68.ChunkCount;
                            for (int y = 0; y < tempchoice.chunkCount.Value; y++)
                            {
                                uph.Sound_Raw_Data68.AddChunk(sound.Sound_Raw_Data.Chunks[tempchoice.Index.Value + y]);
                            }
                            bool foundnameindex = false;
                            // Names are shared too: the first stored name with equal text is
                            // reused, otherwise the name is appended and its new position used.
                            H2.ugh_.Sound_Names25_Layout tempsoundname = (H2.ugh_.Sound_Names25_Layout)sound.Sound_Names.Chunks[tempchoice.Name_Index.Value];
                            foreach (H2.ugh_.Sound_Names25_Layout containedsoundname in uph.Sound_Names25.Chunks)
                            {
                                if (tempsoundname.Name.Value == containedsoundname.Name.Value)
                                {
                                    tempchoice.Name_Index.Value = (short)containedsoundname.Chunk_Number;
                                    foundnameindex = true;
                                    break;
                                }
                            }
                            if (!foundnameindex)
                            {
                                uph.Sound_Names25.AddChunk(tempsoundname);
                                tempchoice.Name_Index.Value = (short)(uph.Sound_Names25.ChunkCount - 1);
                            }
                            tempchoice.Index.Value = (short)temprawindexer;
                            uph.Sound_Choices44.AddChunk(tempchoice);
                        }
                        // Index and chunkCount of the permutation now refer to the shared choices
                        // block instead of the sound's own.
                        permutation.Index.Value = (short)indexhold1;
                        uph.Sound_Permutations35.AddChunk(permutation);
                    }
                }
            }
            #region loop of death
            // Second walk over every collected tag. It sets each TagIdent and TagReference to the
            // ident of the tag at the same path, or -1, and gives every string id its position in
            // stringids, appending names not seen before. metacounter is the metas position of the
            // tag being walked.
            int metacounter = 0;
            foreach (MetaInterface m in metas)
            {
                stack.Push(m.Header);
                while (stack.Count > 0)
                {
                    TagBlock tb = stack.Pop();
                    foreach (TagBlockLayout t2 in tb.Chunks)
                    {
                        foreach (BaseObject t3 in t2)
                        {
                            if (t3.Type == BaseObjectType.TagIdent)
                            {
                                TagIdent tte = (TagIdent)t3;
                                if (tte.TagName != "null")
                                {
                                    string temppath = Tag_Layouts.GetFullTagPath(tte.TagName, tte.TagType, Map.HaloVersionEnum.Halo2);
                                    int tempindex = addedfilepaths.IndexOf(temppath);
                                    // A path that was never collected gets -1, as does a null
                                    // name, so no reference keeps an ident from the old map.
                                    if (tempindex == -1)
                                        tte.Ident = -1;
                                    else
                                        tte.Ident = idents[tempindex];
                                }
                                else
                                {
                                    tte.Ident = -1;
                                }
                            }
                            else if (t3.Type == BaseObjectType.TagReference)
                            {
                                TagReference o = (TagReference)t3;
                                if (o.Ident.TagName != "null")
                                {
                                    string temppath = Tag_Layouts.GetFullTagPath(o.Ident.TagName, o.Ident.TagType, Map.HaloVersionEnum.Halo2);
                                    int tempindex = addedfilepaths.IndexOf(temppath);
                                    if (tempindex == -1)
                                        o.Ident.Ident = -1;
                                    else
                                        o.Ident.Ident = idents[tempindex];
                                }
                                else
                                {
                                    o.Ident.Ident = -1;
                                }
                            }
                            else if (t3.Type == BaseObjectType.Raw_Tag_Block)
                            {
                                Raw_Tag_Block o = (Raw_Tag_Block)t3;
                                if (o.Tag_Ident.TagName != "null")
                                {
                                    string temppath = Tag_Layouts.GetFullTagPath(o.Tag_Ident.TagName, o.Tag_Ident.TagType, Map.HaloVersionEnum.Halo2);
                                    int tempindex = addedfilepaths.IndexOf(temppath);
                                    // A Raw_Tag_Block with a name gets the ident of the tag that
                                    // owns the block, idents[metacounter], not of a looked-up
                                    // path.
                                    o.Tag_Ident.Ident = idents[metacounter];
                                }
                                else
                                    o.Tag_Ident.Ident = -1;
                            }
                            else if (t3.Type == BaseObjectType.Unicode_Raw)
                            {
                                Unicode_Raw o = (Unicode_Raw)t3;
                                // Names of unicode strings are resolved into stringids the same
                                // way as StringID fields, with the index stored on the name.
                                foreach (Unicode_Raw.Unicode_String ustring in o.Unicode_Strings.Chunks)
                                {
                                    int tempindex = stringids.IndexOf(ustring.name.Value);
                                    if (tempindex == -1)
                                    {
                                        stringids.Add(ustring.name.Value);
                                        tempindex = stringids.Count - 1;
                                    }
                                    ustring.name.Index = (short)tempindex;
                                }
                            }
                            else if (t3.Type == BaseObjectType.StringID)
                            {
                                StringID o = (StringID)t3;
                                int tempindex = stringids.IndexOf(o.Text);
                                if (tempindex == -1)
                                {
                                    stringids.Add(o.Text);
                                    tempindex = stringids.Count - 1;
                                }
                                o.Index = (short)tempindex;
                                // Besides the index, StringLength is set to the text's character
                                // count.
                                o.StringLength = o.Text.Length;
                            }
                            else if (t3.Type == BaseObjectType.Syntax_Block)
                            {
                                if (((Syntax_Block)t3).Is_String_ID_Referenced)
                                {
                                    StringID o = ((Syntax_Block)t3).String_ID;
                                    int tempindex = stringids.IndexOf(o.Text);
                                    if (tempindex == -1)
                                    {
                                        stringids.Add(o.Text);
                                        tempindex = stringids.Count - 1;
                                    }
                                    o.Index = (short)tempindex;
                                    o.StringLength = o.Text.Length;
                                }
                            }
                            else if (t3.Type == BaseObjectType.TagBlock)
                            {
                                stack.Push((TagBlock)t3);
                            }
                        }
                    }
                }
                metacounter++;
            }
            #endregion

            // Before the file is cut, the geometry cache and the raw index-header bytes are read
            // from the old file, using offsets and sizes from the in-memory map header; both are
            // written back later.
            map.io.Open();
            map.io.In.SeekTo(map.Map_Header.GeometryCacheOffset);
            byte[] gemocache = map.io.In.ReadBytes(map.Map_Header.GeometryCacheSize);
            map.io.In.SeekTo(map.Map_Header.IndexOffset);
            byte[] Index_Header = map.io.In.ReadBytes(map.Map_Header.Index_HeaderSize);

            // Everything past byte 2048 is dropped. The first 2048 bytes stay and are patched at
            // the end, and every new section is appended from here.
            map.io.Out.BaseStream.SetLength(2048);
            map.io.Out.SeekTo(2048);

            #region Sounds Raw
            // Only raw stored inside this map is copied. Its offset is changed to the new write
            // position first, so the meta compiled later holds the new location.
            debugbox.Text += "Writing internal sound raw\n";
            foreach (H2.ugh_.Sound_Raw_Data68_Layout x in uph.Sound_Raw_Data68.Chunks)
            {
                if (x.Sound_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                {
                    Application.DoEvents();
                    x.Sound_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                    x.Sound_Raw.Write_Raw(ref map.io.Out);
                    WritePadding();
                }
            }
            // modeholder1 holds old offsets already written and modeholder2 their new offsets at
            // the same position. Model parts and type-2 entries sharing one old offset are written
            // once and all point to the same copy. Both lists are made for each model tag, so
            // matches are only found within one model.
            foreach (MetaInterface m in metas)
            {
                if (m.Tag_Type == "mode")
                {
                    Halo2.ModelTagLayout md = (Halo2.ModelTagLayout)m.Header.GetChunk(0);
                    List<int> modeholder1 = new List<int>();
                    List<int> modeholder2 = new List<int>();

                    debugbox.Text += "Writing internal model type1 raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    foreach (Halo2.ModelTagLayout.Part_Layout x in md.Part.Chunks)
                    {
                        if (x.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                        {
                            int return_it = modeholder1.IndexOf(x.Visual_Raw.Raw_Offset.Data_Offset);
                            if (return_it == -1)
                            {
                                modeholder1.Add(x.Visual_Raw.Raw_Offset.Data_Offset);
                                x.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                modeholder2.Add(x.Visual_Raw.Raw_Offset.Data_Offset);
                                x.Visual_Raw.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else
                            {
                                if (return_it != -1)
                                    x.Visual_Raw.Raw_Offset.Data_Offset = modeholder2[return_it];
                            }
                        }
                    }
                    if (md.Unknown_5.ChunkCount > 0)
                    {
                        debugbox.Text += "Writing internal model type2 raw for " + m.Tag_Name + "\n";
                        Application.DoEvents();
                    }
                    foreach (Halo2.ModelTagLayout.Unknown_Raw_Data_Layout x in md.Unknown_5.Chunks)
                    {
                        if (x.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                        {
                            int return_it = modeholder1.IndexOf(x.Visual_Raw.Raw_Offset.Data_Offset);
                            if (return_it == -1)
                            {
                                modeholder1.Add(x.Visual_Raw.Raw_Offset.Data_Offset);
                                x.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                modeholder2.Add(x.Visual_Raw.Raw_Offset.Data_Offset);
                                x.Visual_Raw.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else
                            {
                                if (return_it != -1)
                                    x.Visual_Raw.Raw_Offset.Data_Offset = modeholder2[return_it];
                            }
                        }
                    }
                }
            }
            #endregion

            // Per-BSP lists: nametable2offsets holds the metas position of each structure tag,
            // Light_Map_0_indexes that of its lightmap or -1, and sbsp_raw_offset and
            // sbsp_raw_size the compiled BSP's place. count1 counts BSPs to choose the sky array.
            List<int> sbsp_raw_size = new List<int>();
            List<int> sbsp_raw_offset = new List<int>();
            List<int> nametable2sizes = new List<int>();
            List<int> nametable2offsets = new List<int>();
            List<int> Light_Map_0_indexes = new List<int>();
            int count1 = 0;

            #region sbsp stuff
            foreach (H2.scnr.Structure_BSPS_Layout a in scnr_Interface.Structure_BSPS.Chunks)
            {
                int lightmapindex = -1;
                TagIdent lightmaptag = a.Light_Map_0;
                if (lightmaptag.TagName != "null")
                {
                    string tempstring = Tag_Layouts.GetFullTagPath(lightmaptag.TagName, lightmaptag.TagType, Map.HaloVersionEnum.Halo2);
                    // -1 if the lightmap tag was not collected, which also skips its raw and
                    // compiles the BSP without a lightmap.
                    int tempint = addedfilepaths.IndexOf(tempstring);
                    Light_Map_0_indexes.Add(tempint);
                    lightmapindex = tempint;
                }
                else
                    Light_Map_0_indexes.Add(-1);

                int structureindex = 0;
                TagIdent structuretag = a.Structure_BSP_0;
                if (structuretag.TagName != "null")
                {
                    string tempstring = Tag_Layouts.GetFullTagPath(structuretag.TagName, structuretag.TagType, Map.HaloVersionEnum.Halo2);
                    int tempint = addedfilepaths.IndexOf(tempstring);
                    nametable2offsets.Add(tempint);
                    structureindex = tempint;
                }

                // The BSP's first chunk, taken from the collected tag. Its raw blocks are written
                // in the order clusters, scenery, lightmap, unknown, water.
                H2.SBSP sbsp = (H2.SBSP)metas[structureindex].Header.GetChunk(0);

                #region Visual Raw
                debugbox.Text += "Writing internal bsp cluster raw for " + structuretag.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Cluster x in sbsp.visual_clusters.Chunks)
                {
                    if (x.rawdata.Raw_Offset.Map_Location == MapTypes.Internal)
                    {
                        x.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        x.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                    // Sky indexes from the transfer are stored per cluster as bytes, with count1
                    // choosing this BSP's array; a -1 index is cast to byte and stored as 255.
                    if (sbspskies.Checked)
                    {
                        x.sky_index.Value = (byte)Scenario_Skies_indexes[count1][x.Chunk_Number];
                    }
                }
                #endregion

                #region Scenery Raw
                count1++;
                debugbox.Text += "Writing internal bsp scenery raw for " + structuretag.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Scenery_Cluster x in sbsp.scenery_palette.Chunks)
                {
                    if (x.rawdata.Raw_Offset.Map_Location == MapTypes.Internal)
                    {
                        x.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        x.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
                #endregion

                #region Lightmap Raw
                if (lightmapindex != -1)
                {
                    debugbox.Text += "Writing internal lightmap raw for " + structuretag.Name + "\n";
                    Application.DoEvents();
                    H2.ltmp ltmpmeta = (H2.ltmp)metas[lightmapindex].Header.Chunks[0];
                    foreach (H2.ltmp.Unknown17_Layout x in ltmpmeta.Unknown17.Chunks)
                    {
                        foreach (H2.ltmp.Unknown17_Layout.Lightmap_Raw_Layout x2 in x.lightmap_raw.Chunks)
                        {
                            if (x2.raw_data.Raw_Offset.Map_Location == MapTypes.Internal)
                            {
                                x2.raw_data.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                x2.raw_data.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                        }
                    }
                }
                #endregion

                #region Unknown Raw
                List<int> modeholder1 = new List<int>();
                List<int> modeholder2 = new List<int>();

                debugbox.Text += "Writing internal unknown bsp raw for " + structuretag.Name + "\n";
                Application.DoEvents();
                // Unknown raw uses the same old-offset to new-offset lists as the models, made for
                // each BSP, so repeated raw inside one BSP is written once.
                foreach (H2.SBSP.Unknown_Raw_Block x in sbsp.unknown_raw_tag_block.Chunks)
                {
                    foreach (H2.SBSP.Unknown_Raw_Block.Raw_Data_Tag_Block x2 in x.raw_data_block.Chunks)
                    {
                        if (x2.rawdata.Raw_Offset.Map_Location == MapTypes.Internal)
                        {
                            int return_it = modeholder1.IndexOf(x2.rawdata.Raw_Offset.Data_Offset);

                            if (return_it == -1)
                            {
                                modeholder1.Add(x2.rawdata.Raw_Offset.Data_Offset);
                                x2.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                modeholder2.Add(x2.rawdata.Raw_Offset.Data_Offset);
                                x2.rawdata.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else
                            {
                                x2.rawdata.Raw_Offset.Data_Offset = modeholder2[return_it];
                            }
                        }
                    }
                }
                #endregion

                #region Water
                debugbox.Text += "Writing internal bsp raw for " + structuretag.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.SBSP_Water x in sbsp.sbsp_water.Chunks)
                {
                    if (x.rawdata.Raw_Offset.Map_Location == MapTypes.Internal)
                    {
                        // Internal water raw with offset -1 is skipped and keeps -1.
                        if (x.rawdata.Raw_Offset.Data_Offset == -1)
                            continue;
                        x.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        x.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
                #endregion
            }
            #endregion

            #region Wether Raw
            // Weather particles each carry one raw block; internal ones are rewritten and moved.
            foreach (MetaInterface m in metas)
            {
                if (m.Tag_Type == "weat")
                {
                    debugbox.Text += "Writing internal weather raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    H2.weat weatmeta = (H2.weat)m.Header.GetChunk(0);

                    foreach (H2.weat.Particle_Layout x in weatmeta.Particle.Chunks)
                    {
                        if (x.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                        {
                            x.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                            x.Visual_Raw.Write_Raw(ref map.io.Out);
                            WritePadding();
                        }
                    }
                }
            }
            #endregion

            #region DECR RAW
            // A DECR tag has a single raw block, moved only if it is stored internally.
            foreach (MetaInterface m in metas)
            {
                if (m.Tag_Type == "DECR")
                {
                    debugbox.Text += "Writing internal DECR raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    H2.DECR DECRmeta = (H2.DECR)m.Header.GetChunk(0);

                    if (DECRmeta.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                    {
                        DECRmeta.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        DECRmeta.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
            }
            #endregion

            #region PRTM RAW
            // A PRTM tag has a single raw block, handled like DECR.
            foreach (MetaInterface m in metas)
            {
                if (m.Tag_Type == "PRTM")
                {
                    debugbox.Text += "Writing internal PRTM raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    H2.PRTM PRTMmeta = (H2.PRTM)m.Header.GetChunk(0);

                    if (PRTMmeta.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                    {
                        PRTMmeta.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        PRTMmeta.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
            }
            #endregion

            #region UGH! RAW TYPE 2
            // This ugh! raw comes from the map's own ugh! interface, not from a collected tag.
            debugbox.Text += "Writing internal ugh raw type2 \n";
            Application.DoEvents();
            foreach (H2.ugh_.Diff_Model_Raw_Data87_Layout x in uph.Diff_Model_Raw_Data87.Chunks)
            {
                if (x.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal)
                {
                    x.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                    x.Visual_Raw.Write_Raw(ref map.io.Out);
                    WritePadding();
                }
            }
            #endregion

            #region JMAD RAW
            // Animation raw uses the same old-offset to new-offset lists, made for each jmad tag,
            // so chunks sharing an offset are written once.
            foreach (MetaInterface m in metas)
            {
                if (m.Tag_Type == "jmad")
                {
                    debugbox.Text += "Writing internal animation raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    H2.jmad JMADmeta = (H2.jmad)m.Header.GetChunk(0);

                    List<int> modeholder1 = new List<int>();
                    List<int> modeholder2 = new List<int>();

                    foreach (H2.jmad.Unknown_11_Layout x in JMADmeta.Unknown_11.Chunks)
                    {
                        if (x.Raw_Data.Raw_Offset.Map_Location == MapTypes.Internal)
                        {
                            int return_it = modeholder1.IndexOf(x.Raw_Data.Raw_Offset.Data_Offset);
                            if (return_it == -1)
                            {
                                modeholder1.Add(x.Raw_Data.Raw_Offset.Data_Offset);
                                x.Raw_Data.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                modeholder2.Add(x.Raw_Data.Raw_Offset.Data_Offset);
                                x.Raw_Data.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else
                            {
                                if (return_it != -1)
                                    x.Raw_Data.Raw_Offset.Data_Offset = modeholder2[return_it];
                            }
                        }
                    }
                }
            }
            #endregion

            #region METAS
            // Writes one compiled BSP meta per structure tag, together with its lightmap when one
            // was found. The BSPS entry then gets the file offset, the size and bspaddress.
            for (int i = 0; i < nametable2offsets.Count; i++)
            {
                int bspoffset = (int)map.io.Out.BaseStream.Position;
                sbsp_raw_offset.Add(bspoffset);
                // bspaddress depends only on map.Index_Header.Constant and the index header size. bspmagic
                // is that value minus the position where this BSP meta starts, so each BSP gets
                // its own offset.
                int bspaddress = map.Index_Header.Constant - 32 + map.Map_Header.Index_HeaderSize;
                int bspmagic = bspaddress - bspoffset;
                int structuresize = 0;

                // The collected lightmap meta is passed to the BSP compiler when one was found;
                // otherwise null is passed.
                if (Light_Map_0_indexes[i] == -1)
                {
                    Meta temp = TagCompiler.CompileSBSPMetaFromTagInterface(metas[nametable2offsets[i]], bspoffset, bspmagic, null);
                    map.io.Out.Write(temp.MS.ToArray());
                    structuresize = temp.Size;
                }
                else
                {
                    Meta temp = TagCompiler.CompileSBSPMetaFromTagInterface(metas[nametable2offsets[i]], bspoffset, bspmagic, metas[Light_Map_0_indexes[i]]);
                    map.io.Out.Write(temp.MS.ToArray());
                    structuresize = temp.Size;
                }

                // sbsp_raw_size[0], the first BSP's compiled size, is used again for metamagic and
                // for the second size field in the header.
                sbsp_raw_size.Add(structuresize);
                H2.scnr.Structure_BSPS_Layout stb = (H2.scnr.Structure_BSPS_Layout)scnr_Interface.Structure_BSPS.Chunks[i];
                stb.Structure_BSP_Offset.Value = bspoffset;
                stb.Structure_BSP_Size.Value = structuresize;
                stb.Primary_Magic_Meta_Offset.Value = bspaddress;
            }
            #endregion

            // Three string sections follow: each name written with a length of 128, then a table
            // of offsets, then the names packed with one terminator each. Their positions and
            // counts go into the header at 352.
            int amount_of_strings = stringids.Count;
            int stringid_set_offset = (int)map.io.Out.BaseStream.Position;
            for (int i = 0; i < amount_of_strings; i++)
                TagInterface.String.WriteString(ref map.io.Out, stringids[i], 128);
            WritePadding();

            int offsets_for_table = (int)map.io.Out.BaseStream.Position;
            int stringtablesize = 0;
            // Each offset is the running total of the previous lengths plus one terminator byte
            // each. For "a" and "bc" the offsets are 0 and 2, and stringtablesize ends at 5, which is the
            // packed table size written to the header at 352.
            for (int i = 0; i < amount_of_strings; i++)
            {
                map.io.Out.Write(stringtablesize);
                stringtablesize += stringids[i].Length + 1;
            }
            WritePadding();

            int actual_strings_for_table = (int)map.io.Out.BaseStream.Position;
            for (int i = 0; i < amount_of_strings; i++)
            {
                TagInterface.String.WriteString(ref map.io.Out, stringids[i], stringids[i].Length + 1);
            }
            WritePadding();

            // Tag names are written in metas order, so name i belongs to tag-table row i.
            // nametable2 holds their offsets, built the same way as the string offsets, and nametablesize
            // is the total size.
            int nametable1 = (int)map.io.Out.BaseStream.Position;
            for (int i = 0; i < metas.Count; i++)
                TagInterface.String.WriteString(ref map.io.Out, metas[i].Tag_Name, metas[i].Tag_Name.Length + 1);
            WritePadding();

            int nametable2 = (int)map.io.Out.BaseStream.Position;
            int nametablesize = 0;
            for (int i = 0; i < metas.Count; i++)
            {
                map.io.Out.Write(nametablesize);
                nametablesize += metas[i].Tag_Name.Length + 1;
            }
            WritePadding();

            #region Ugh! Stuff
            // The eight matg unicode tables: for each, the strings block and then the raw are
            // written, and Index_Offset and Table_Offset record where each starts. matg is
            // compiled later in the index, so these values end up in its meta.
            for (int i = 0; i < 8; i++)
            {
                matgi.Unicode[i].Index_Offset = (int)map.io.Out.BaseStream.Position;
                matgi.Unicode[i].Unicode_Strings.WriteChunks(ref map.io.Out, MetaInterface.InterfaceMode.CompiledTagMode);
                WritePadding();
                matgi.Unicode[i].Table_Offset = (int)map.io.Out.BaseStream.Position;
                matgi.Unicode[i].Write_Raw(ref map.io.Out);
                WritePadding();
            }

            // Both matg offsets and header position 344 get the start of the geometry cache, which
            // is copied back byte for byte.
            matgi.crazy_offset1.Value = (int)map.io.Out.BaseStream.Position;
            matgi.crazy_offset2.Value = (int)map.io.Out.BaseStream.Position;
            map.io.Out.Write(gemocache);
            WritePadding();
            #endregion

            #region Bitmap Raw
            // Each bitmap's LODs are visited from 5 down to 0. Only internal LODs with an offset
            // other than -1 are written, from the in-memory LOD streams, each with its own
            // padding.
            foreach (MetaInterface m in metas)
            {
                if (m.Tag_Type == "bitm")
                {
                    debugbox.Text += "Writing internal bitmap raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    H2.bitm bitmapmeta = (H2.bitm)m.Header.GetChunk(0);

                    foreach (H2.bitm.Bitmap_Data_Layout x in bitmapmeta.Bitmap_Data.Chunks)
                    {
                        for (int i = 5; i > -1; i--)
                        {
                            if (x.rawdata.lod_offset[i].Data_Offset != -1)
                            {
                                if (x.rawdata.lod_offset[i].Map_Location == MapTypes.Internal)
                                {
                                    x.rawdata.lod_offset[i].Data_Offset = (int)map.io.Out.BaseStream.Position;
                                    map.io.Out.Write(x.rawdata.LOD_MS[i].ToArray());
                                    WritePadding();
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            // The index starts here: the old index header bytes are copied, then compiled metas
            // follow. indexheaderoffset goes to the header at 0x10.
            int indexheaderoffset = (int)map.io.Out.BaseStream.Position;
            // metamagic is added to a file offset to get the address stored for a meta, both inside
            // the compiled meta and in the tag table. It depends on the index position and the
            // first BSP's compiled size.
            int indexmagic = map.Index_Header.Constant - indexheaderoffset - 32;           //bsp
            int metamagic = indexmagic + sbsp_raw_size[0];

            // The old index-header bytes are copied unchanged. The tag table inside them is
            // overwritten below, and two fields are patched near the end.
            map.io.Out.Write(Index_Header);
            List<int> metaoffsets = new List<int>();
            List<int> metasizes = new List<int>();

            int metaindex = 0;
            while (metaindex < metas.Count)
            {
                // ltmp and sbsp tags were handled in the BSP pass, so their rows get zero offset
                // and size. This keeps metaoffsets aligned with metas.
                if (metas[metaindex].Tag_Type == "ltmp" || metas[metaindex].Tag_Type == "sbsp")
                {
                    metaoffsets.Add(0);
                    metasizes.Add(0);
                }
                else
                {
                    debugbox.Text = "Compiling " + metas[metaindex].Tag_Name + "...\n";
                    Application.DoEvents();
                    // A meta that fails to compile shows a message, gets a zero offset and size so
                    // later rows stay aligned, and the loop carries on with the next tag.
                    try
                    {
                        int writemetaoffset = (int)map.io.Out.BaseStream.Position;
                        Meta compiledmeta = TagCompiler.CompileMetaFromTagInterface(metas[metaindex], writemetaoffset, metamagic);
                        map.io.Out.Write(compiledmeta.MS.ToArray());
                        metaoffsets.Add(writemetaoffset);
                        metasizes.Add(compiledmeta.size);
                    }
                    catch
                    {
                        MessageBox.Show("Error Compiling");
                        metaoffsets.Add(0);
                        metasizes.Add(0);
                    }
                }
                metaindex++;
            }
            WritePadding();

            // Tags_Offset and IndexOffset come from the loaded map, so the tag table keeps the
            // same distance from the index start as in the old file.
            int tagoffset = map.Index_Header.Tags_Offset - map.Map_Header.IndexOffset;
            map.io.Out.SeekTo(indexheaderoffset + tagoffset);

            // One row per tag, in metas order. The type's characters are reversed before writing,
            // so "scnr" becomes r,n,c,s; then come the ident, the address (offset plus metamagic)
            // and the size. ltmp and sbsp rows write zeros for both.
            for (int i = 0; i < metas.Count; i++)
            {
                char[] tag = metas[i].Tag_Type.ToCharArray();
                Array.Reverse(tag);
                map.io.Out.Write(tag);
                map.io.Out.Write(idents[i]);
                int addroffset = metaoffsets[i] + metamagic;
                if (metas[i].Tag_Type == "ltmp" || metas[i].Tag_Type == "sbsp")
                {
                    map.io.Out.Write(0);
                    map.io.Out.Write(0);
                }
                else
                {
                    map.io.Out.Write(addroffset);
                    map.io.Out.Write(metasizes[i]);
                }
            }

            // The new file length goes to 0x8 and the index start to 0x10.
            int len = (int)map.io.Out.BaseStream.Length;
            map.io.Out.SeekTo(0x8);
            map.io.Out.Write(len);
            map.io.Out.SeekTo(0x10);
            map.io.Out.Write(indexheaderoffset);
            // textsize1 is the byte count from the end of the index header to the end of the file. For
            // example, with a length of 100000, the index at 60000 and a 32-byte index header, it
            // is 39968. textsize2 adds back the header size and the first BSP's size.
            int textsize1 = len - indexheaderoffset - map.Map_Header.Index_HeaderSize;
            int textsize2 = textsize1 + map.Map_Header.Index_HeaderSize + sbsp_raw_size[0];
            map.io.Out.SeekTo(0x18);
            map.io.Out.Write(textsize1);
            map.io.Out.Write(textsize2);

            //unknown areas that serve no current purpose
            map.io.Out.SeekTo(320);
            map.io.Out.Write(0);
            map.io.Out.SeekTo(344);
            map.io.Out.Write(matgi.crazy_offset1.Value);

            //index stuffs
            map.io.Out.SeekTo(352);
            // Writes the string-id section values in order from 352: the fixed-length set, the
            // count, the packed size, the offset table and the packed strings.
            map.io.Out.Write(stringid_set_offset);
            map.io.Out.Write(amount_of_strings);
            map.io.Out.Write(stringtablesize);
            map.io.Out.Write(offsets_for_table);
            map.io.Out.Write(actual_strings_for_table);

            //this'll fix index items
            int Index_item_count = metas.Count;
            // From 704: the tag count, then the name list's position, its packed size and its
            // offset table.
            map.io.Out.SeekTo(704);
            map.io.Out.Write(Index_item_count);
            map.io.Out.Write(nametable1);
            map.io.Out.Write(nametablesize);
            map.io.Out.Write(nametable2);

            //physical header
            map.io.Out.SeekTo(indexheaderoffset + 12);
            map.io.Out.Write(idents[3]);
            map.io.Out.SeekTo(indexheaderoffset + 24);
            // The tag count is written into the copied index header too, so it matches the number
            // of rows written.
            map.io.Out.Write(Index_item_count);

            map.io.Close();

            // Drops the tag list and asks for a full collection to free the loaded tags;
            // addedfilepaths and idents are kept until the next click.
            metas = null;
            GC.Collect(GC.MaxGeneration);
            MessageBox.Show("Done");
        }

        /// <summary>
        /// Pads the output to the next multiple of 512. At position 1300, 1300 % 512 = 276, so 236
        /// bytes are written and the stream ends at 1536. At 1536 the remainder is 0, paddingsize
        /// is 512, and nothing is written.
        /// </summary>
        private void WritePadding()
        {
            int paddingsize = 512 - ((int)(map.io.Out.BaseStream.Position) % 512);
            if (paddingsize != 512)
            {
                TagInterface.Padding.Write(ref map.io.Out, paddingsize);
            }
        }
        
        /// <summary>
        /// Adds the scenario file to the parallel lists unless its path is already there. The path
        /// is stored exactly as given, so the later reference walk treats it as already loaded only
        /// if GetFullTagPath gives the same string.
        /// </summary>
        private void LoadScenarioFirst(string filename)
        {
            if (addedfilepaths.IndexOf(filename) != -1)
                return;
            try
            {
                DecompiledTagInterface a = new DecompiledTagInterface(filename, Map.HaloVersionEnum.Halo2, false);
                debugbox.Text = "Processing " + filename + "...\n";
                Application.DoEvents();
                metas.Add(a);
                addedfilepaths.Add(filename);
                idents.Add((int)tempident);
                tempident += 65537;
            }
            catch
            {
                MessageBox.Show("Error");
                // Rethrows after the message, so the click handler stops before it reads metas[3].
                throw;
            }
        }

        private void Rebuilder_Load(object sender, EventArgs e)
        {

        }
    }
}
