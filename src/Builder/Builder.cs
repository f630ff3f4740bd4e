using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using core.TagInterface;
using core.Halo2;
namespace core.Builder {
    public partial class Builder: Form {
        /// <summary>
        /// Source map. It supplies the original tags, string names, ugh interface and header
        /// values, and the io streams that Build reads from and writes to.
        /// </summary>
        Map map;
        /// <summary>
        /// Full tag paths, one per entry in metas and in the same order; IndexOf on this list is
        /// how every tag reference is turned into a position in metas and idents.
        /// </summary>
        List<string> addedfilepaths;
        /// <summary>
        /// Tag interfaces to be written, in tag index order; Build reads position 0 as a matg and
        /// position 3 as a scnr.
        /// </summary>
        List<MetaInterface> metas;
        /// <summary>
        /// String id names. It starts as the map's strings, and FixTagReferences appends any text
        /// not yet present, so an entry's position is the index written into tags.
        /// </summary>
        List<string> stringids;
        /// <summary>
        /// Ident for each entry in metas, in the same order; every append to metas in this class
        /// pairs with exactly one append here.
        /// </summary>
        List<int> idents;
        /// <summary>
        /// Per-tag flag that is true once an entry has been added from outside the map or has
        /// replaced a map tag, so later references neither reload nor replace it again.
        /// </summary>
        List<bool> overwritten;
        /// <summary>
        /// Next ident to hand out. Each use adds 0x10001, so because it starts with a low word of 0
        /// and every metas append takes one ident, an ident's low 16 bits equal its position in
        /// metas.
        /// </summary>
        uint tempident;

        /// <summary>
        /// Only stores the map; nothing is read from it until Build runs.
        /// </summary>
        public Builder(Map map) {
            InitializeComponent();
            this.map = map;
        }
        private void browseforscenario_Click(object sender, EventArgs e) {
            OpenFileDialog o = new OpenFileDialog();
            o.RestoreDirectory = true;
            o.InitialDirectory = ProgramSettings.DecompiledTagsPath;
            if (o.ShowDialog() == DialogResult.Cancel)
                return;

            // The chosen file becomes the path the Rebuild button passes to Build.
            scenariopath.Text = o.FileName;
        }
        private void LoadMeta(Meta m) {

        }
        /// <summary>
        /// Passes the path text box and the overwrite check box straight to the file-based Build.
        /// </summary>
        private void RebuildButton_Click(object sender, EventArgs e) {
            Build(scenariopath.Text,overwrite.Checked);
        }
        public void Build(string filepath, bool overwrite) {
            // All five lists are recreated on each call, so nothing from an earlier rebuild
            // carries over into this one.
            addedfilepaths = new List<string>();
            metas = new List<MetaInterface>();
            idents = new List<int>();
            stringids = new List<string>();
            overwritten = new List<bool>();
            //Prepare the stringids
            foreach (var a in map.strings)
                stringids.Add(a.Name);

            // Worked values: the first tag gets 0xE1740000, the second 0xE1750001, the third
            // 0xE1760002; cast to int, each of these is negative.
            tempident = 0xE1740000; //starting identity, this value increases by 10001hex each time
            debugbox.Text = "Starting rebuild...\n";
            Application.DoEvents();
            //Load the source scenario and check if it is already in the map
            DecompiledTagInterface scenario = new DecompiledTagInterface(filepath, Map.HaloVersionEnum.Halo2, false);
            // Stays -1 when no map tag has both the same type and the same name.
            int scenarioindex = -1; //If this is not equal to -1, then the scenario is already in the current tagset
            // Uses the same bound as the loading loop, so the map's last tag is never compared.
            for (int i = 0; i < map.Meta.Count - 1; i++) {
                if (map.Meta[i].TagType == scenario.Tag_Type && map.FileName[i].Name == scenario.Tag_Name) {
                    scenarioindex = i;
                    break;
                }
            }

            for (int i = 0; i < map.Meta.Count - 1; i++) {
                string fullpath = Tag_Layouts.GetFullTagPath(map.FileName[i].Name, map.Meta[i].TagType, Map.HaloVersionEnum.Halo2);
                debugbox.Text = "Processing " + fullpath + "...\n";
                Application.DoEvents();
                // Meta is built from the map tag at position i; its Interface is the tag tree that
                // later steps edit and compile.
                Meta m = new Meta(i, ref map);
                metas.Add(m.Interface);
                // The path comes from the Meta's own name and type, in the same full-path form
                // that reference lookups build, so IndexOf can match them.
                addedfilepaths.Add(Tag_Layouts.GetFullTagPath(m.Name, m.TagType, Map.HaloVersionEnum.Halo2));
                idents.Add((int)tempident);
                tempident += 0x10001;
                overwritten.Add(false);
            }
            //Add the new scenario to the end of the list
            {
                if (scenarioindex == -1) {
                    metas.Add(scenario);
                    addedfilepaths.Add(Tag_Layouts.GetFullTagPath(scenario.Tag_Name, scenario.Tag_Type, Map.HaloVersionEnum.Halo2));
                    idents.Add((int)tempident);
                    tempident += 0x10001;
                    overwritten.Add(true);//mark that we have already overwritten this meta
                }
                else if (overwrite) {
                    overwritten[scenarioindex] = true;
                    metas[scenarioindex] = scenario;
                }

            }
            RecursivelyLoadDecompiledMetas(scenario.Header, overwrite);
            // Both casts depend on tag order: position 0 must hold a matg and position 3 a scnr,
            // or InvalidCastException is thrown. These objects are edited in place, and their
            // changes reach the file when they are compiled later.
            H2.matg matg = (H2.matg)metas[0].Header.Chunks[0];
            // The map's ugh interface. Its sound tables are rebuilt below, and its Meta is
            // appended as the final tag next.
            H2.ugh_ ugh_Interface = map.ugh_Interface;
            H2.scnr s = (H2.scnr)metas[3].Header.Chunks[0];
            Application.DoEvents();
            // The ugh tag is appended after every other tag with the next ident; no overwritten
            // flag is added for it, since the walk that reads those flags has already finished.
            metas.Add(map.ugh_Meta.Interface);
            addedfilepaths.Add(Tag_Layouts.GetFullTagPath(map.ugh_Meta.Name, map.ugh_Meta.TagType, Map.HaloVersionEnum.Halo2));
            idents.Add((int)tempident);
            tempident += 0x10001;
            Application.DoEvents();
            #region Tag Resources
            //Build the resource library
            s.Predicted_Resources_0.RemoveAllChunks();

            // The predicted resource block, emptied just before, is refilled from metas. Each tag
            // of the first group of types gets one entry, eqip, garb and proj get two, and weap
            // gets three; other types get none. For example, one weap and two scen tags give 3 + 2
            // = 5 entries.
            foreach (var m in metas) {
                switch (m.Tag_Type) {
                    case "bipd":
                    case "bloc":
                    case "ctrl":
                    case "jpt!":
                    case "mach":
                    case "scen":
                    case "ssce":
                    case "vehi": {
                            H2.scnr.Predicted_Resources_0_Layout l = new H2.scnr.Predicted_Resources_0_Layout();
                            l.Resource.TagName = m.Tag_Name;
                            l.Resource.TagType = m.Tag_Type;
                            s.Predicted_Resources_0.AddChunk(l);
                        }
                        break;
                    case "eqip":
                    case "garb":
                    case "proj": {
                            H2.scnr.Predicted_Resources_0_Layout l = new H2.scnr.Predicted_Resources_0_Layout();
                            l.Resource.TagName = m.Tag_Name;
                            l.Resource.TagType = m.Tag_Type;
                            s.Predicted_Resources_0.AddChunk(l);
                            // The extra entries are Clones, so the block never holds the same
                            // layout object twice.
                            s.Predicted_Resources_0.AddChunk(l.Clone());
                        }
                        break;
                    case "weap": {
                            H2.scnr.Predicted_Resources_0_Layout l = new H2.scnr.Predicted_Resources_0_Layout();
                            l.Resource.TagName = m.Tag_Name;
                            l.Resource.TagType = m.Tag_Type;
                            s.Predicted_Resources_0.AddChunk(l);
                            s.Predicted_Resources_0.AddChunk(l.Clone());
                            s.Predicted_Resources_0.AddChunk(l.Clone());
                        }
                        break;
                }
            }
            #endregion

            #region Rebuild the Sound Library
            // Collects the sound resource of each snd! tag in metas order. The second loop walks
            // the same order, so s_res[snd_meta_count] belongs to the snd! being processed.
            List<H2.Sound_Resource_Layout> s_res = new List<H2.Sound_Resource_Layout>();
            for(int i=0;i<metas.Count;i++){
                MetaInterface m=metas[i];
                if (m.Tag_Type != "snd!")
                    continue;
                // GetChunk(0) is the snd! tag's top-level layout, whose Sound_Resource holds this
                // sound's own permutation, choice, raw data and name tables.
                H2.snd_ snd = (H2.snd_)m.Header.GetChunk(0);
                s_res.Add(snd.Sound_Resource);
            }
            // The four global sound tables are emptied and refilled sound by sound, so every index
            // written below is a position in the new combined tables.
            ugh_Interface.Sound_Permutations35.RemoveAllChunks();
            ugh_Interface.Sound_Choices44.RemoveAllChunks();
            ugh_Interface.Sound_Raw_Data68.RemoveAllChunks();
            ugh_Interface.Sound_Names25.RemoveAllChunks();
            int snd_meta_count = 0; //how many metas have been loaded so far? Similar to snd_index;
            for (int i = 0; i < metas.Count; i++) {
                MetaInterface m = metas[i];
                if (m.Tag_Type != "snd!")
                    continue;
                // Index_to_5th is set to the current global permutation count, which is where this
                // sound's first permutation is about to be appended.
                H2.snd_ snd = (H2.snd_)m.Header.GetChunk(0);
                //fix up the snd! tag area
                snd.Index_to_5th.Value = (short)ugh_Interface.Sound_Permutations35.ChunkCount;
                // Advances once per snd! tag, in step with the order s_res was filled.
                H2.Sound_Resource_Layout sr = s_res[snd_meta_count];
                snd_meta_count++;
                //Loop through the permutations
                for (int j = 0; j < sr.Sound_Permutations.ChunkCount; j++) {
                    H2.ugh_.Sound_Permutations35_Layout p = (H2.ugh_.Sound_Permutations35_Layout)sr.Sound_Permutations.Chunks[j];
                    // Records where this permutation's choices will start in the global choice
                    // table, before any of them are added.
                    short perms_index_total = (short)ugh_Interface.Sound_Choices44.ChunkCount;
                    for (int k = 0; k < p.chunkCount.Value;k++) {
                        // p.Index is still the index into this sound's local choice table here; it
                        // is overwritten only after the loop, so that order has to stay.
                        H2.ugh_.Sound_Choices44_Layout c = (H2.ugh_.Sound_Choices44_Layout)sr.Sound_Choices.Chunks[p.Index.Value + k];
                        //Add the raw datas
                        short raw_index_total = (short)ugh_Interface.Sound_Raw_Data68.ChunkCount;
                        // Worked trace: with 10 global raw chunks already present, a choice with
                        // chunkCount 3 copies its local raws c.Index to c.Index + 2 into global
                        // slots 10, 11 and 12, and c.Index is later set to 10.
                        for (int l = 0; l < c.chunkCount.Value; l++) {
                            ugh_Interface.Sound_Raw_Data68.AddChunk(sr.Sound_Raw_Data.Chunks[c.Index.Value + l]);
                        }
                        //Add only the names that havent already been added, adjust the name_index accordingly
                        bool a = false;
                        // c.Name_Index is read here as a local index; it is rewritten to a global
                        // index only after this lookup.
                        H2.ugh_.Sound_Names25_Layout s_name = (H2.ugh_.Sound_Names25_Layout)sr.Sound_Names.Chunks[c.Name_Index.Value];
                        // A linear scan compares name values. A match reuses that name's
                        // Chunk_Number, so each distinct name appears once in the global table
                        // however many sounds use it.
                        foreach (H2.ugh_.Sound_Names25_Layout q in ugh_Interface.Sound_Names25.Chunks) {
                            if (s_name.Name.Value == q.Name.Value) {
                                c.Name_Index.Value = (short)q.Chunk_Number;
                                a = true;
                                break;
                            }
                        }
                        if (!a) {
                            // A new name goes at the end, so its global index is the new count
                            // minus one.
                            ugh_Interface.Sound_Names25.AddChunk(s_name);
                            c.Name_Index.Value = (short)(ugh_Interface.Sound_Names25.ChunkCount - 1);
                        }
                        // Rebased only after the raw copy and the name lookup have used the local
                        // values.
                        c.Index.Value = raw_index_total;
                        ugh_Interface.Sound_Choices44.AddChunk(c);
                    }
                    // Example: if the global choice table held 4 entries when this permutation
                    // began, its Index becomes 4. The permutation is appended after all its
                    // choices, so it points at the run of choices just added.
                    p.Index.Value = perms_index_total;
                    ugh_Interface.Sound_Permutations35.AddChunk(p);
                }
            }
            #endregion
            // Resolves every reference and string id against the final lists. It must run after
            // every tag, ugh included, is in metas, and before the string tables are written,
            // because it can append new string ids.
            FixTagReferences();
            map.io.Open();
            //Load data from the map that will not be changed
            #region Open Map
            //Geo cache
            map.io.In.SeekTo(map.Map_Header.GeometryCacheOffset);
            // The geometry cache and the index header are copied into memory from the old map,
            // ahead of the truncation below, so they can be written back unchanged later.
            byte[] geocache = map.io.In.ReadBytes(map.Map_Header.GeometryCacheSize);
            //Load the index header
            map.io.In.SeekTo(map.Map_Header.IndexOffset);
            // Index_HeaderSize bytes from IndexOffset form the block that is written again at the
            // new index header position.
            byte[] indexheader = map.io.In.ReadBytes(map.Map_Header.Index_HeaderSize);
            #endregion

            //Skip to 0x800
            map.io.Out.BaseStream.SetLength(0x800);
            // After SetLength the output holds only its first 0x800 bytes, the header block that
            // is patched at the end; all new data is written from here on.
            map.io.Out.SeekTo(0x800);

            //Write the internal sound raw data
            debugbox.Text+="Writing internal sound raw\n";
            // Each internal sound raw is written at the current position, and its Data_Offset is
            // updated to that position; raws whose Map_Location is not Internal keep their
            // offsets.
            foreach (H2.ugh_.Sound_Raw_Data68_Layout r in ugh_Interface.Sound_Raw_Data68.Chunks) {
                // DoEvents runs once per written raw so the window keeps repainting through long
                // sound writes.
                if (r.Sound_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                    Application.DoEvents();
                    r.Sound_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                    r.Sound_Raw.Write_Raw(ref map.io.Out);
                    WritePadding();
                }
            }
            //Write internal model1 raw
            //The hell with it, just check if any have the same offsets
                foreach (MetaInterface m in metas) {
                    if (m.Tag_Type != "mode")
                        continue;
                    // j holds original offsets already written for this model and ji the new
                    // offset of each at the same position. A part whose original offset was
                    // already seen is pointed at that copy instead of being written again. The
                    // lists are shared by the Part and Unknown_5 loops but start empty for each
                    // model.
                    List<int> j = new List<int>();
                    List<int> ji = new List<int>();
                    ModelTagLayout mode = (ModelTagLayout)m.Header.GetChunk(0);
                    debugbox.Text += "Writing internal model type1 raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    // Part raws and Unknown_5 raws go through the same j and ji lists, so the two
                    // groups can share copies with each other.
                    foreach (ModelTagLayout.Part_Layout r in mode.Part.Chunks) {
                        if ( r.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                            // The original offset has to be looked up and saved before Data_Offset
                            // is overwritten with the new position.
                            int temp=j.IndexOf(r.Visual_Raw.Raw_Offset.Data_Offset);
                            if (temp == -1) {
                                j.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                                r.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                ji.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                                r.Visual_Raw.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else if(temp!=-1)
                                r.Visual_Raw.Raw_Offset.Data_Offset = ji[temp];
                        }
                    }
                    debugbox.Text += "Writing internal model type2 raw for " + m.Tag_Name + "\n";
                    Application.DoEvents();
                    foreach (ModelTagLayout.Unknown_Raw_Data_Layout r in mode.Unknown_5.Chunks) {
                        if ( r.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                            int temp = j.IndexOf(r.Visual_Raw.Raw_Offset.Data_Offset);
                            if (temp == -1) {
                                j.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                                r.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                ji.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                                r.Visual_Raw.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else if(temp!=-1)
                                r.Visual_Raw.Raw_Offset.Data_Offset = ji[temp];
                        }
                    }
                }
            
            //write internal bsp raw

            List<int> sbsp_clusters_location = new List<int>();
            List<int> sbsp_tagindex_bsp = new List<int>();
            List<int> sbsp_tagindex_light = new List<int>();
            List<int> bsp_sizes = new List<int>();
            // For each scenario bsp entry, finds its lightmap and bsp in metas by full path and
            // writes their internal raw. sbsp_tagindex_light gets -1 when the entry names no
            // lightmap.
            foreach (H2.scnr.Structure_BSPS_Layout r in s.Structure_BSPS.Chunks) {
                int light_index=-1;
                // Light_Map_0 and Structure_BSP_0 are name-and-type idents, and they are looked up
                // with the same full-path form used in addedfilepaths.
                TagIdent a = r.Light_Map_0;
                if (a.TagName != "null") {
                    string path = Tag_Layouts.GetFullTagPath(a.TagName, a.TagType, Map.HaloVersionEnum.Halo2);
                    // IndexOf gives -1 when the path was not loaded, and that -1 is stored and
                    // used exactly as if the entry had no lightmap.
                    int f = addedfilepaths.IndexOf(path);
                    sbsp_tagindex_light.Add(f);
                    light_index = f;
                }
                else
                    sbsp_tagindex_light.Add(-1);
                // Stays 0 when the entry names no bsp; in that case nothing is added to
                // sbsp_tagindex_bsp for this entry.
                int bsp_index=0;
                a = r.Structure_BSP_0;

                if (a.TagName != "null") {
                    string path = Tag_Layouts.GetFullTagPath(a.TagName, a.TagType, Map.HaloVersionEnum.Halo2);
                    int f = addedfilepaths.IndexOf(path);
                    sbsp_tagindex_bsp.Add(f);
                    bsp_index = f;
                }
                // The tag at bsp_index must be an sbsp or this cast throws.
                H2.SBSP bsp = (H2.SBSP)metas[bsp_index].Header.GetChunk(0);

                debugbox.Text += "Writing internal bsp cluster raw for " + a.Name + "\n";
                Application.DoEvents();
                // Cluster and scenery raws are written without offset sharing, so each internal
                // chunk gets its own copy.
                foreach (H2.SBSP.Cluster c in bsp.visual_clusters.Chunks) {
                    if (c.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                        c.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        c.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
                debugbox.Text += "Writing internal bsp scenery raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Scenery_Cluster c in bsp.scenery_palette.Chunks) {
                    if (c.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                        c.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        c.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
                if (light_index != -1) {
                    debugbox.Text += "Writing internal lightmap raw for " + a.Name + "\n";
                    Application.DoEvents();
                    // Lightmap raw sits two levels deep: every internal raw_data in every
                    // lightmap_raw chunk of every Unknown17 entry is written.
                    H2.ltmp ltmp = (H2.ltmp)metas[light_index].Header.Chunks[0];
                    foreach (H2.ltmp.Unknown17_Layout c in ltmp.Unknown17.Chunks)
                        foreach (H2.ltmp.Unknown17_Layout.Lightmap_Raw_Layout q in c.lightmap_raw.Chunks) {
                            if (q.raw_data.Raw_Offset.Map_Location == MapTypes.Internal) {
                                q.raw_data.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                q.raw_data.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                        }
                }
                // The same offset-sharing scheme as for models, with the lists starting empty for
                // each bsp.
                List<int> j = new List<int>();
                List<int> ji = new List<int>();
                debugbox.Text += "Writing internal unknown bsp raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Unknown_Raw_Block c in bsp.unknown_raw_tag_block.Chunks)
                    foreach (H2.SBSP.Unknown_Raw_Block.Raw_Data_Tag_Block q in c.raw_data_block.Chunks) {
                        if (q.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                            int temp = j.IndexOf(q.rawdata.Raw_Offset.Data_Offset);
                            if (temp == -1) {
                                j.Add(q.rawdata.Raw_Offset.Data_Offset);
                                q.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                ji.Add(q.rawdata.Raw_Offset.Data_Offset);
                                q.rawdata.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else {
                                q.rawdata.Raw_Offset.Data_Offset = ji[temp];
                            }
                        }
                    }
               debugbox.Text += "Writing internal bsp raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.SBSP_Water c in bsp.sbsp_water.Chunks) {
                    if (c.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                        c.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        c.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
            }
            //Write weat raw
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "weat")
                    continue;
                debugbox.Text += "Writing internal weather raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                // Weather particle raws are written one per particle, without offset sharing.
                H2.weat weather = (H2.weat)m.Header.GetChunk(0);
                foreach (H2.weat.Particle_Layout r in weather.Particle.Chunks) {
                    if ( r.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        r.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        r.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
            }
            //Write DECR raw
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "DECR")
                    continue;
                debugbox.Text += "Writing internal DECR raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                // DECR and PRTM tags each hold a single Visual_Raw, written only when it is
                // internal.
                H2.DECR a = (H2.DECR)m.Header.GetChunk(0);

                    if ( a.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        a.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        a.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
            }
            //Write prtm raw
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "PRTM")
                    continue;
                debugbox.Text += "Writing internal PRTM raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.PRTM p = (H2.PRTM)m.Header.GetChunk(0);

                    if ( p.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        p.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        p.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
            }
            //Write Internal ugh raw type2
            debugbox.Text += "Writing internal ugh raw type2 \n";
            Application.DoEvents();
            // These raws belong to the ugh tag itself rather than to a tag in the loop above.
            foreach (H2.ugh_.Diff_Model_Raw_Data87_Layout f in ugh_Interface.Diff_Model_Raw_Data87.Chunks) {
                if (f.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                    f.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                    f.Visual_Raw.Write_Raw(ref map.io.Out);
                    WritePadding();
                }
            }

            //Write jmad animation raws
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "jmad")
                    continue;
                debugbox.Text += "Writing internal animation raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.jmad animation = (H2.jmad)m.Header.GetChunk(0);
                // Animation raws share copies by original offset, with the lists starting empty
                // for each jmad.
                List<int> j = new List<int>();
                List<int> ji = new List<int>();
                foreach (H2.jmad.Unknown_11_Layout f in animation.Unknown_11.Chunks) {
                    if ( f.Raw_Data.Raw_Offset.Map_Location == MapTypes.Internal) {
                        int temp = j.IndexOf(f.Raw_Data.Raw_Offset.Data_Offset);
                        if (temp == -1) {
                            j.Add(f.Raw_Data.Raw_Offset.Data_Offset);
                            f.Raw_Data.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                            ji.Add(f.Raw_Data.Raw_Offset.Data_Offset);
                            f.Raw_Data.Write_Raw(ref map.io.Out);
                            WritePadding();
                        }
                        else if (temp != -1)
                            f.Raw_Data.Raw_Offset.Data_Offset = ji[temp];
                    }
                }
            }


            //Compile the sbsp meta and change the offsets and sizes
            for (int i = 0; i < sbsp_tagindex_bsp.Count; i++) {
                // Each bsp found above is compiled right after the raw data, one after another.
                // Its start offset is both the value stored in the scenario and the base for
                // bspmagic, and the bsp and lightmap lists are read in step by i.
                int offset = (int)map.io.Out.BaseStream.Position;
                sbsp_clusters_location.Add(offset);
                // bspmagic is the distance from this offset to bspaddress, and the compiler
                // receives it as the BSP's magic.
                int bspaddress = map.Index_Header.Constant - 32 + map.Map_Header.Index_HeaderSize;
                // Worked example: with bspaddress 0x9000 and a bsp written at file offset 0x5000,
                // bspmagic is 0x4000.
                int bspmagic = bspaddress - offset;
                int size=0;
                Meta result;
                if (sbsp_tagindex_light[i] == -1) {
                    // null is passed in place of the lightmap when the entry had none or its
                    // lightmap was not found.
                    result = TagCompiler.CompileSBSPMetaFromTagInterface(metas[sbsp_tagindex_bsp[i]], offset, bspmagic, null);
                }
                else {
                    result = TagCompiler.CompileSBSPMetaFromTagInterface(metas[sbsp_tagindex_bsp[i]], offset, bspmagic, metas[sbsp_tagindex_light[i]]);
                }
                // The whole compiled stream is written; result.Size is the value recorded in the
                // scenario entry and in bsp_sizes.
                map.io.Out.Write(result.MS.ToArray());
                size = result.Size;
                // bsp_sizes[0] later feeds the index magic and the header sizes, so at least one
                // bsp must be compiled for the rest of Build to run.
                bsp_sizes.Add(size);
                // Entry i of Structure_BSPS receives the offset and size of the i-th compiled bsp.
                H2.scnr.Structure_BSPS_Layout d = (H2.scnr.Structure_BSPS_Layout)s.Structure_BSPS.Chunks[i];
                d.Structure_BSP_Offset.Value = offset;
                d.Structure_BSP_Size.Value = size;
                // The scenario's bsp entry gets the new file offset and size, and bspaddress as its
                // Primary_Magic_Meta_Offset.
                d.Primary_Magic_Meta_Offset.Value = bspaddress;
            }

            // strsize is taken after FixTagReferences, so ids appended from new tags are counted.
            // Three string id sections follow: fixed slots, an offset table and packed strings.
            int strsize = stringids.Count;
            //Write the string table
            int stringid_set_offset = (int)map.io.Out.BaseStream.Position;
            // Each id takes exactly 0x80 bytes in this section, so it spans strsize × 0x80 bytes
            // before padding.
            for (int i = 0; i < strsize; i++)
                core.TagInterface.String.WriteString(ref map.io.Out, stringids[i], 0x80);
            WritePadding();
            //Write the string index area
            int offsets_for_table = (int)map.io.Out.BaseStream.Position;
            int strindex = 0;
            // Each offset is the running sum of earlier lengths plus one per string. For ids "ab"
            // and "cde" the offsets are 0 and 3, and strindex ends at 7, the byte size of the
            // packed table, which is written at 0x160 + 8.
            for (int i = 0; i < strsize; i++) {

                map.io.Out.Write(strindex);
                strindex += stringids[i].Length+1;
            }
            WritePadding();
            //Write the string table
            int stringtable = (int)map.io.Out.BaseStream.Position;

            // Each string takes Length + 1 bytes, so positions here match the offsets just
            // written.
            for (int i = 0; i < strsize; i++) {
                core.TagInterface.String.WriteString(ref map.io.Out, stringids[i], stringids[i].Length + 1);
            }
            WritePadding();
            //write the taglist
            int tagstringtable = (int)map.io.Out.BaseStream.Position;
            // Tag names are written in metas order, so name i belongs to tag index entry i.
            for (int i = 0; i < metas.Count; i++)
                core.TagInterface.String.WriteString(ref map.io.Out, metas[i].Tag_Name, metas[i].Tag_Name.Length + 1);
            WritePadding();
            //Write the string index area
            int tagstrindextable = (int)map.io.Out.BaseStream.Position;
            // Same offset scheme as for the string ids; tagstrindex ends as the total byte size of
            // the name table.
            int tagstrindex = 0;
            for (int i = 0; i < metas.Count; i++) {

                map.io.Out.Write(tagstrindex);
                tagstrindex += metas[i].Tag_Name.Length + 1;
            }
            WritePadding();

            //Write the unicode
            for (int i = 0; i < 8; i++) {
                // Each of the eight matg unicode tables gets its string block and then its raw,
                // each padded to 0x200. Index_Offset and Table_Offset are set to where each part
                // starts before it is written.
                matg.Unicode[i].Index_Offset = (int)map.io.Out.BaseStream.Position;
                matg.Unicode[i].Unicode_Strings.WriteChunks(ref map.io.Out, MetaInterface.InterfaceMode.CompiledTagMode);
                WritePadding();
                matg.Unicode[i].Table_Offset = (int)map.io.Out.BaseStream.Position;
                matg.Unicode[i].Write_Raw(ref map.io.Out);
                WritePadding();
            }
            // Both offsets record where the geometry cache begins; crazy_offset1 is written into
            // the header at 0x158 again at the end.
            matg.crazy_offset1.Value = (int)map.io.Out.BaseStream.Position;
            matg.crazy_offset2.Value = (int)map.io.Out.BaseStream.Position;
            //Write the geocache
            map.io.Out.Write(geocache);
            WritePadding();
            //write the bitmap datas
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "bitm")
                    continue;
                debugbox.Text += "Writing internal bitmap raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.bitm bitmap = (H2.bitm)m.Header.GetChunk(0);
                // Each Bitmap_Data entry carries six LOD slots with their own offsets and
                // in-memory streams.
                foreach (H2.bitm.Bitmap_Data_Layout a in bitmap.Bitmap_Data.Chunks) {
                    //Write raw from least to greatest

                    for (int i = 5; i > -1; i--) {
                        // LODs are visited from slot 5 down to 0; a slot with Data_Offset -1, or
                        // one not stored internally, is skipped.
                        if (a.rawdata.lod_offset[i].Data_Offset != -1) {
                            if (a.rawdata.lod_offset[i].Map_Location == MapTypes.Internal) {
                                a.rawdata.lod_offset[i].Data_Offset = (int)map.io.Out.BaseStream.Position;
                                map.io.Out.Write(a.rawdata.LOD_MS[i].ToArray());
                                WritePadding();
                            }
                        }
                    }
                }
            }
            //Write the index header
            int indexheaderoffset = (int)map.io.Out.BaseStream.Position;
            // Worked example: if Constant were 0x300000 and the index header landed at 0x100000,
            // indexmagic would be 0x1FFFE0, and globalchunkstartoff adds bsp_sizes[0] to that.
            // Index entries later store file offset plus globalchunkstartoff.
            int indexmagic = map.Index_Header.Constant - indexheaderoffset - 32;
            int globalchunkstartoff = indexmagic + bsp_sizes[0];
            // The old index header bytes are written unchanged; only the tag count at +24 is
            // patched inside them later.
            map.io.Out.Write(indexheader);
            //////////////////////////////////////////////
            //Write the tag datas
            //////////////////////////////////////////////
            List<int> ir = new List<int>();
            List<int> irs = new List<int>();
            // ltmp and sbsp tags were compiled with the bsps, so they get 0 offset and 0 size
            // here. Every other tag is compiled at the current position with globalchunkstartoff,
            // which keeps ir and irs aligned with metas.
            for (int i = 0; i < metas.Count; i++) {
                if (metas[i].Tag_Type == "ltmp" || metas[i].Tag_Type == "sbsp") {
                    ir.Add(0);
                    irs.Add(0);
                }
                else {

                    // Text is replaced rather than appended, so the box shows only the tag now
                    // being compiled.
                    debugbox.Text = "Compiling " + metas[i].Tag_Name + "...\n";
                    Application.DoEvents();
                    try {
                        int off = (int)map.io.Out.BaseStream.Position;
                        // The compiler gets the tag's own file offset and globalchunkstartoff;
                        // result.MS holds the bytes and result.size their length.
                        Meta result = TagCompiler.CompileMetaFromTagInterface(metas[i], off, globalchunkstartoff);
                        map.io.Out.Write(result.MS.ToArray());
                        ir.Add(off);
                        irs.Add(result.size);
                    }
                    catch {
                        // A tag that fails keeps its slot with offset 0 and size 0, so its index
                        // entry ends up holding just globalchunkstartoff and size 0; compiling
                        // then continues with the next tag.
                        MessageBox.Show("Error Compiling");
                        ir.Add(0);
                        irs.Add(0);
                    }
                }
            }
            WritePadding();
            //Write the new tagindex
            int off2 = (map.Index_Header.Tags_Offset - map.Map_Header.IndexOffset);
            // The tag entries go at the same distance past the index header as in the old map,
            // Tags_Offset minus IndexOffset.
            map.io.Out.SeekTo(indexheaderoffset + off2);
            for (int i = 0; i < metas.Count; i++) {
                // The four-character type is written reversed, followed by ident, offset and size,
                // once for each entry in metas.
                char[] tagclass = metas[i].Tag_Type.ToCharArray();
                Array.Reverse(tagclass);
                map.io.Out.Write(tagclass);
                map.io.Out.Write(idents[i]);
                // Worked example: a tag compiled at file offset 0x1000 with globalchunkstartoff
                // 0x1FF000 gets 0x200000 in its entry.
                int newoffset = ir[i] + globalchunkstartoff;
                if (metas[i].Tag_Type == "ltmp" || metas[i].Tag_Type == "sbsp") {
                    map.io.Out.Write(0);
                    map.io.Out.Write(0);
                }
                else {
                    map.io.Out.Write(newoffset);
                    map.io.Out.Write(irs[i]);
                }

            }
            //Finally fix the map header to set everything right
            //Go to map header offset 8
            int len = (int)map.io.Out.BaseStream.Length;
            // len is read after every section is written, so offset 0x8 receives the final file
            // length.
            map.io.Out.SeekTo(0x8);
            map.io.Out.Write(len);
            //go to map header offset 16
            map.io.Out.SeekTo(0x10);
            // Offset 0x10 receives where the index header was written in this file.
            map.io.Out.Write(indexheaderoffset);

            //Fix the sizes in the map header
            int textsize1 = len - indexheaderoffset - map.Map_Header.Index_HeaderSize;
            // textsize1 covers everything after the index header, and textsize2 adds the first bsp
            // and the index header size. For example, length 0x40000, index header at 0x30000 and
            // header size 0x20 give a textsize1 of 0xFFE0.
            int textsize2 = textsize1 + bsp_sizes[0] + map.Map_Header.Index_HeaderSize;
            map.io.Out.SeekTo(0x18);
            map.io.Out.Write(textsize1);
            map.io.Out.Write(textsize2);
            //set the old model1_offsets to zero
            map.io.Out.SeekTo(0x140);
            map.io.Out.Write(0);

            
            //Write the geocache offset stuff
            map.io.Out.SeekTo(0x158);
            // Offset 0x158 receives the geometry cache start recorded just before the cache was
            // written.
            map.io.Out.Write(matg.crazy_offset1.Value);
            //Write the new string stuff
            map.io.Out.SeekTo(0x160);
            // Five consecutive ints from 0x160: slot section offset, id count, packed table size,
            // offset table offset and packed table offset.
            map.io.Out.Write(stringid_set_offset);
            map.io.Out.Write(strsize);
            map.io.Out.Write(strindex);
            map.io.Out.Write(offsets_for_table);
            map.io.Out.Write(stringtable);

            //Write the new tag string stuff
            int xs = metas.Count;
            // Four consecutive ints from 0x2C0: tag count, tag name table offset, its byte size
            // and the tag name offset table offset.
            map.io.Out.SeekTo(0x2C0);
            map.io.Out.Write(xs);
            map.io.Out.Write(tagstringtable);
            map.io.Out.Write(tagstrindex);
            map.io.Out.Write(tagstrindextable);
            //Write the tag count into the index header
            map.io.Out.SeekTo(indexheaderoffset + 24);
            // The same tag count goes into the copied index header at offset 24.
            map.io.Out.Write(xs);

            // Streams are closed before the tag list is released; the other lists stay allocated
            // until the next Build recreates them.
            map.io.Close();
            //And thats all
            metas = null;//free the memory used
            // Forces a full collection now so the released tag trees are reclaimed before the
            // message box appears.
            GC.Collect(GC.MaxGeneration);
            MessageBox.Show("Done");
        }
        public void Build(List<MetaInterface> metalist, bool overwrite) {
            
            addedfilepaths = new List<string>();
            metas = new List<MetaInterface>();
            idents = new List<int>();
            stringids = new List<string>();
            overwritten = new List<bool>();

            //Prepare the stringids
            foreach (var a in map.strings)
                stringids.Add(a.Name);

            tempident = 0xE1740000; //starting identity, this value increases by 10001hex each time
            debugbox.Text = "Starting rebuild...\n";
            Application.DoEvents();
            
            H2.ugh_ ugh_Interface = map.ugh_Interface;
            // Loads every map tag except the last, exactly as in the file-based Build.
            for (int i = 0; i < map.Meta.Count - 1; i++) {
                string fullpath = Tag_Layouts.GetFullTagPath(map.FileName[i].Name, map.Meta[i].TagType, Map.HaloVersionEnum.Halo2);
                debugbox.Text = "Processing " + fullpath + "...\n";
                Application.DoEvents();
                Meta m = new Meta(i, ref map);
                metas.Add(m.Interface);
                addedfilepaths.Add(Tag_Layouts.GetFullTagPath(m.Name, m.TagType, Map.HaloVersionEnum.Halo2));
                idents.Add((int)tempident);
                tempident += 0x10001;
                overwritten.Add(false);
            }
            //Now, add the new metas...
            foreach (MetaInterface m in metalist) {
                // Merging rules: an unknown path is appended with a fresh ident; a known path is
                // replaced only when overwrite is true and the entry was not replaced already. So
                // if metalist holds the same path twice, the first copy wins in both cases.
                string fullpath=Tag_Layouts.GetFullTagPath(m.Tag_Name, m.Tag_Type, Map.HaloVersionEnum.Halo2);
                int h = addedfilepaths.IndexOf(fullpath);
                if (h == -1) {//new packtag, import
                    metas.Add(m);
                    addedfilepaths.Add(fullpath);
                    idents.Add((int)tempident);
                    tempident += 0x10001;
                    overwritten.Add(true);
                } else {
                    if (!overwritten[h]&&overwrite) {//overwrite old packtag
                        overwritten[h] = true;
                        metas[h] = m;
                    }
                }
            }
            // Taken after the merge, so a metalist tag that replaced position 0 or 3 is the one
            // edited here; the casts still require matg and scnr types.
            H2.matg matg = (H2.matg)metas[0].Header.Chunks[0];
            H2.scnr s = (H2.scnr)metas[3].Header.Chunks[0];
            Application.DoEvents();
            // ugh is appended after the merged list, keeping it the last tag as in the file-based
            // Build.
            metas.Add(map.ugh_Meta.Interface);
            addedfilepaths.Add(Tag_Layouts.GetFullTagPath(map.ugh_Meta.Name, map.ugh_Meta.TagType, Map.HaloVersionEnum.Halo2));
            idents.Add((int)tempident);
            tempident += 0x10001;
            Application.DoEvents();
            #region Tag Resources
            //Build the resource library
            s.Predicted_Resources_0.RemoveAllChunks();

            // Predicted resources are rebuilt with the same per-type counts as in the file-based
            // Build.
            foreach (var m in metas) {
                switch (m.Tag_Type) {
                    case "bipd":
                    case "bloc":
                    case "ctrl":
                    case "jpt!":
                    case "mach":
                    case "scen":
                    case "ssce":
                    case "vehi": {
                            H2.scnr.Predicted_Resources_0_Layout l = new H2.scnr.Predicted_Resources_0_Layout();
                            l.Resource.TagName = m.Tag_Name;
                            l.Resource.TagType = m.Tag_Type;
                            s.Predicted_Resources_0.AddChunk(l);
                        }
                        break;
                    case "eqip":
                    case "garb":
                    case "proj": {
                            H2.scnr.Predicted_Resources_0_Layout l = new H2.scnr.Predicted_Resources_0_Layout();
                            l.Resource.TagName = m.Tag_Name;
                            l.Resource.TagType = m.Tag_Type;
                            s.Predicted_Resources_0.AddChunk(l);
                            s.Predicted_Resources_0.AddChunk(l.Clone());
                        }
                        break;
                    case "weap": {
                            H2.scnr.Predicted_Resources_0_Layout l = new H2.scnr.Predicted_Resources_0_Layout();
                            l.Resource.TagName = m.Tag_Name;
                            l.Resource.TagType = m.Tag_Type;
                            s.Predicted_Resources_0.AddChunk(l);
                            s.Predicted_Resources_0.AddChunk(l.Clone());
                            s.Predicted_Resources_0.AddChunk(l.Clone());
                        }
                        break;
                }
            }
            #endregion

            #region Rebuild the Sound Library
            // The sound tables are rebuilt exactly as in the file-based Build, including reading
            // Index, Name_Index and p.Index before rebasing them.
            List<H2.Sound_Resource_Layout> s_res = new List<H2.Sound_Resource_Layout>();
            for (int i = 0; i < metas.Count; i++) {
                MetaInterface m = metas[i];
                if (m.Tag_Type != "snd!")
                    continue;
                H2.snd_ snd = (H2.snd_)m.Header.GetChunk(0);
                s_res.Add(snd.Sound_Resource);
            }
            ugh_Interface.Sound_Permutations35.RemoveAllChunks();
            ugh_Interface.Sound_Choices44.RemoveAllChunks();
            ugh_Interface.Sound_Raw_Data68.RemoveAllChunks();
            ugh_Interface.Sound_Names25.RemoveAllChunks();
            int snd_meta_count = 0; //how many metas have been loaded so far? Similar to snd_index;
            for (int i = 0; i < metas.Count; i++) {
                MetaInterface m = metas[i];
                if (m.Tag_Type != "snd!")
                    continue;
                H2.snd_ snd = (H2.snd_)m.Header.GetChunk(0);
                //fix up the snd! tag area
                snd.Index_to_5th.Value = (short)ugh_Interface.Sound_Permutations35.ChunkCount;
                // s_res was filled in the same snd! order, so this pairs each tag with its own
                // resource.
                H2.Sound_Resource_Layout sr = s_res[snd_meta_count];
                snd_meta_count++;
                //Loop through the permutations
                for (int j = 0; j < sr.Sound_Permutations.ChunkCount; j++) {
                    H2.ugh_.Sound_Permutations35_Layout p = (H2.ugh_.Sound_Permutations35_Layout)sr.Sound_Permutations.Chunks[j];
                    // Start of this permutation's choices in the global table, taken before any
                    // are added.
                    short perms_index_total = (short)ugh_Interface.Sound_Choices44.ChunkCount;
                    for (int k = 0; k < p.chunkCount.Value; k++) {
                        H2.ugh_.Sound_Choices44_Layout c = (H2.ugh_.Sound_Choices44_Layout)sr.Sound_Choices.Chunks[p.Index.Value + k];
                        //Add the raw datas
                        short raw_index_total = (short)ugh_Interface.Sound_Raw_Data68.ChunkCount;
                        // Raws are copied from the local table at the choice's local Index before
                        // that Index is rebased below.
                        for (int l = 0; l < c.chunkCount.Value; l++) {
                            ugh_Interface.Sound_Raw_Data68.AddChunk(sr.Sound_Raw_Data.Chunks[c.Index.Value + l]);
                        }
                        //Add only the names that havent already been added, adjust the name_index accordingly
                        bool a = false;
                        H2.ugh_.Sound_Names25_Layout s_name = (H2.ugh_.Sound_Names25_Layout)sr.Sound_Names.Chunks[c.Name_Index.Value];
                        foreach (H2.ugh_.Sound_Names25_Layout q in ugh_Interface.Sound_Names25.Chunks) {
                            if (s_name.Name.Value == q.Name.Value) {
                                c.Name_Index.Value = (short)q.Chunk_Number;
                                a = true;
                                break;
                            }
                        }
                        if (!a) {
                            ugh_Interface.Sound_Names25.AddChunk(s_name);
                            c.Name_Index.Value = (short)(ugh_Interface.Sound_Names25.ChunkCount - 1);
                        }
                        c.Index.Value = raw_index_total;
                        ugh_Interface.Sound_Choices44.AddChunk(c);
                    }
                    p.Index.Value = perms_index_total;
                    ugh_Interface.Sound_Permutations35.AddChunk(p);
                }
            }
            #endregion
            // Has to follow the merge and the ugh append, and precede the string table writes,
            // because it may append string ids.
            FixTagReferences();
            map.io.Open();
            //Load data from the map that will not be changed
            #region Open Map
            //Geo cache
            map.io.In.SeekTo(map.Map_Header.GeometryCacheOffset);
            // Copied into memory before the output is cut to 0x800 bytes, as in the file-based
            // Build.
            byte[] geocache = map.io.In.ReadBytes(map.Map_Header.GeometryCacheSize);
            //Load the index header
            map.io.In.SeekTo(map.Map_Header.IndexOffset);
            byte[] indexheader = map.io.In.ReadBytes(map.Map_Header.Index_HeaderSize);
            #endregion

            //Skip to 0x800
            map.io.Out.BaseStream.SetLength(0x800);
            map.io.Out.SeekTo(0x800);

            //Write the internal sound raw data
            debugbox.Text += "Writing internal sound raw\n";
            // From here on, the write order and layout match the file-based Build, so the header
            // offsets patched at the end describe the same sections in both.
            foreach (H2.ugh_.Sound_Raw_Data68_Layout r in ugh_Interface.Sound_Raw_Data68.Chunks) {
                if (r.Sound_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                    Application.DoEvents();
                    r.Sound_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                    r.Sound_Raw.Write_Raw(ref map.io.Out);
                    WritePadding();
                }
            }
            //Write internal model1 raw
            //The hell with it, just check if any have the same offsets
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "mode")
                    continue;
                // Per-model offset sharing across Part and Unknown_5, reset for each model.
                List<int> j = new List<int>();
                List<int> ji = new List<int>();
                ModelTagLayout mode = (ModelTagLayout)m.Header.GetChunk(0);
                debugbox.Text += "Writing internal model type1 raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                foreach (ModelTagLayout.Part_Layout r in mode.Part.Chunks) {
                   if ( r.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        int temp = j.IndexOf(r.Visual_Raw.Raw_Offset.Data_Offset);
                        if (temp == -1) {
                            j.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                            r.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                            ji.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                            r.Visual_Raw.Write_Raw(ref map.io.Out);
                            WritePadding();
                        }
                        else if (temp != -1)
                            r.Visual_Raw.Raw_Offset.Data_Offset = ji[temp];
                    }
                }
                debugbox.Text += "Writing internal model type2 raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                foreach (ModelTagLayout.Unknown_Raw_Data_Layout r in mode.Unknown_5.Chunks) {
                    if ( r.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        int temp = j.IndexOf(r.Visual_Raw.Raw_Offset.Data_Offset);
                        if (temp == -1) {
                            j.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                            r.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                            ji.Add(r.Visual_Raw.Raw_Offset.Data_Offset);
                            r.Visual_Raw.Write_Raw(ref map.io.Out);
                            WritePadding();
                        }
                        else if (temp != -1)
                            r.Visual_Raw.Raw_Offset.Data_Offset = ji[temp];
                    }
                }
            }

            //write internal bsp raw

            List<int> sbsp_clusters_location = new List<int>();
            List<int> sbsp_tagindex_bsp = new List<int>();
            List<int> sbsp_tagindex_light = new List<int>();
            List<int> bsp_sizes = new List<int>();
            // Same bsp raw pass as in the file-based Build; bsp_index stays 0 when an entry names
            // no bsp.
            foreach (H2.scnr.Structure_BSPS_Layout r in s.Structure_BSPS.Chunks) {
                int light_index = -1;
                TagIdent a = r.Light_Map_0;
                if (a.TagName != "null") {
                    string path = Tag_Layouts.GetFullTagPath(a.TagName, a.TagType, Map.HaloVersionEnum.Halo2);
                    int f = addedfilepaths.IndexOf(path);
                    sbsp_tagindex_light.Add(f);
                    light_index = f;
                }
                else
                    sbsp_tagindex_light.Add(-1);
                int bsp_index = 0;
                a = r.Structure_BSP_0;

                if (a.TagName != "null") {
                    string path = Tag_Layouts.GetFullTagPath(a.TagName, a.TagType, Map.HaloVersionEnum.Halo2);
                    int f = addedfilepaths.IndexOf(path);
                    sbsp_tagindex_bsp.Add(f);
                    bsp_index = f;
                }
                // The tag found for this entry must be an sbsp or the cast throws.
                H2.SBSP bsp = (H2.SBSP)metas[bsp_index].Header.GetChunk(0);

                debugbox.Text += "Writing internal bsp cluster raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Cluster c in bsp.visual_clusters.Chunks) {
                    if (c.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                        c.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        c.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
                debugbox.Text += "Writing internal bsp scenery raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Scenery_Cluster c in bsp.scenery_palette.Chunks) {
                    if (c.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                        c.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        c.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
                if (light_index != -1) {
                    debugbox.Text += "Writing internal lightmap raw for " + a.Name + "\n";
                    Application.DoEvents();
                    H2.ltmp ltmp = (H2.ltmp)metas[light_index].Header.Chunks[0];
                    foreach (H2.ltmp.Unknown17_Layout c in ltmp.Unknown17.Chunks)
                        foreach (H2.ltmp.Unknown17_Layout.Lightmap_Raw_Layout q in c.lightmap_raw.Chunks) {
                            if (q.raw_data.Raw_Offset.Map_Location == MapTypes.Internal) {
                                q.raw_data.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                q.raw_data.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                        }
                }
                // Unknown bsp raws share copies by original offset within this bsp only.
                List<int> j = new List<int>();
                List<int> ji = new List<int>();
                debugbox.Text += "Writing internal unknown bsp raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.Unknown_Raw_Block c in bsp.unknown_raw_tag_block.Chunks)
                    foreach (H2.SBSP.Unknown_Raw_Block.Raw_Data_Tag_Block q in c.raw_data_block.Chunks) {
                        if (q.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                            int temp = j.IndexOf(q.rawdata.Raw_Offset.Data_Offset);
                            if (temp == -1) {
                                j.Add(q.rawdata.Raw_Offset.Data_Offset);
                                q.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                                ji.Add(q.rawdata.Raw_Offset.Data_Offset);
                                q.rawdata.Write_Raw(ref map.io.Out);
                                WritePadding();
                            }
                            else {
                                q.rawdata.Raw_Offset.Data_Offset = ji[temp];
                            }
                        }
                    }
                debugbox.Text += "Writing internal bsp raw for " + a.Name + "\n";
                Application.DoEvents();
                foreach (H2.SBSP.SBSP_Water c in bsp.sbsp_water.Chunks) {
                    if (c.rawdata.Raw_Offset.Map_Location == MapTypes.Internal) {
                        c.rawdata.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        c.rawdata.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
            }
            //Write weat raw
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "weat")
                    continue;
                debugbox.Text += "Writing internal weather raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.weat weather = (H2.weat)m.Header.GetChunk(0);
                foreach (H2.weat.Particle_Layout r in weather.Particle.Chunks) {
                    if ( r.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        r.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        r.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
                }
            }
            //Write DECR raw
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "DECR")
                    continue;
                debugbox.Text += "Writing internal DECR raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.DECR a = (H2.DECR)m.Header.GetChunk(0);

                    if ( a.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        a.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        a.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
            }
            //Write prtm raw
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "PRTM")
                    continue;
                debugbox.Text += "Writing internal PRTM raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.PRTM p = (H2.PRTM)m.Header.GetChunk(0);

                    if ( p.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                        p.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                        p.Visual_Raw.Write_Raw(ref map.io.Out);
                        WritePadding();
                    }
            }
            //Write Internal ugh raw type2
            debugbox.Text += "Writing internal ugh raw type2 \n";
            Application.DoEvents();
            foreach (H2.ugh_.Diff_Model_Raw_Data87_Layout f in ugh_Interface.Diff_Model_Raw_Data87.Chunks) {
                if (f.Visual_Raw.Raw_Offset.Map_Location == MapTypes.Internal) {
                    f.Visual_Raw.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                    f.Visual_Raw.Write_Raw(ref map.io.Out);
                    WritePadding();
                }
            }

            //Write jmad animation raws
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "jmad")
                    continue;
                debugbox.Text += "Writing internal animation raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                // Animation raws with the same original offset are written once per jmad.
                H2.jmad animation = (H2.jmad)m.Header.GetChunk(0);
                List<int> j = new List<int>();
                List<int> ji = new List<int>();
                foreach (H2.jmad.Unknown_11_Layout f in animation.Unknown_11.Chunks) {
                    if ( f.Raw_Data.Raw_Offset.Map_Location == MapTypes.Internal) {
                        int temp = j.IndexOf(f.Raw_Data.Raw_Offset.Data_Offset);
                        if (temp == -1) {
                            j.Add(f.Raw_Data.Raw_Offset.Data_Offset);
                            f.Raw_Data.Raw_Offset.Data_Offset = (int)map.io.Out.BaseStream.Position;
                            ji.Add(f.Raw_Data.Raw_Offset.Data_Offset);
                            f.Raw_Data.Write_Raw(ref map.io.Out);
                            WritePadding();
                        }
                        else if (temp != -1)
                            f.Raw_Data.Raw_Offset.Data_Offset = ji[temp];
                    }
                }
            }


            //Compile the sbsp meta and change the offsets and sizes
            for (int i = 0; i < sbsp_tagindex_bsp.Count; i++) {
                // Compiled sbsp metas follow the raw data; see the file overload for the bspaddress
                // and bspmagic rules.
                int offset = (int)map.io.Out.BaseStream.Position;
                sbsp_clusters_location.Add(offset);
                // bspaddress does not depend on the bsp, so every entry gets the same
                // Primary_Magic_Meta_Offset, while bspmagic shrinks as later bsps sit at larger
                // offsets.
                int bspaddress = map.Index_Header.Constant - 32 + map.Map_Header.Index_HeaderSize;
                int bspmagic = bspaddress - offset;
                int size = 0;
                Meta result;
                if (sbsp_tagindex_light[i] == -1) {
                    result = TagCompiler.CompileSBSPMetaFromTagInterface(metas[sbsp_tagindex_bsp[i]], offset, bspmagic, null);
                }
                else {
                    result = TagCompiler.CompileSBSPMetaFromTagInterface(metas[sbsp_tagindex_bsp[i]], offset, bspmagic, metas[sbsp_tagindex_light[i]]);
                }
                // bsp_sizes collects each compiled size; only its first entry is read later.
                map.io.Out.Write(result.MS.ToArray());
                size = result.Size;
                bsp_sizes.Add(size);
                H2.scnr.Structure_BSPS_Layout d = (H2.scnr.Structure_BSPS_Layout)s.Structure_BSPS.Chunks[i];
                d.Structure_BSP_Offset.Value = offset;
                d.Structure_BSP_Size.Value = size;
                d.Primary_Magic_Meta_Offset.Value = bspaddress;
            }

            // stringids may be longer than the map's string list here, because FixTagReferences
            // appended ids found in the merged tags.
            int strsize = stringids.Count;
            //Write the string table
            int stringid_set_offset = (int)map.io.Out.BaseStream.Position;
            // Fixed 0x80-byte slot per id, as in the file-based Build.
            for (int i = 0; i < strsize; i++)
                core.TagInterface.String.WriteString(ref map.io.Out, stringids[i], 0x80);
            WritePadding();
            //Write the string index area
            int offsets_for_table = (int)map.io.Out.BaseStream.Position;
            // strindex ends as the byte size of the packed string table.
            int strindex = 0;
            for (int i = 0; i < strsize; i++) {

                map.io.Out.Write(strindex);
                strindex += stringids[i].Length + 1;
            }
            WritePadding();
            //Write the string table
            int stringtable = (int)map.io.Out.BaseStream.Position;

            for (int i = 0; i < strsize; i++) {
                core.TagInterface.String.WriteString(ref map.io.Out, stringids[i], stringids[i].Length + 1);
            }
            WritePadding();
            //write the taglist
            int tagstringtable = (int)map.io.Out.BaseStream.Position;
            // Names are written in metas order to match the tag index entries.
            for (int i = 0; i < metas.Count; i++)
                core.TagInterface.String.WriteString(ref map.io.Out, metas[i].Tag_Name, metas[i].Tag_Name.Length + 1);
            WritePadding();
            //Write the string index area
            int tagstrindextable = (int)map.io.Out.BaseStream.Position;
            int tagstrindex = 0;
            for (int i = 0; i < metas.Count; i++) {

                map.io.Out.Write(tagstrindex);
                tagstrindex += metas[i].Tag_Name.Length + 1;
            }
            WritePadding();

            //Write the unicode
            for (int i = 0; i < 8; i++) {
                // Eight unicode tables, each written as a string block and then its raw, with both
                // start offsets recorded in matg.
                matg.Unicode[i].Index_Offset = (int)map.io.Out.BaseStream.Position;
                matg.Unicode[i].Unicode_Strings.WriteChunks(ref map.io.Out, MetaInterface.InterfaceMode.CompiledTagMode);
                WritePadding();
                matg.Unicode[i].Table_Offset = (int)map.io.Out.BaseStream.Position;
                matg.Unicode[i].Write_Raw(ref map.io.Out);
                WritePadding();
            }
            // The geometry cache start is recorded twice, and crazy_offset1 goes into the header
            // at 0x158.
            matg.crazy_offset1.Value = (int)map.io.Out.BaseStream.Position;
            matg.crazy_offset2.Value = (int)map.io.Out.BaseStream.Position;
            //Write the geocache
            map.io.Out.Write(geocache);
            WritePadding();
            //write the bitmap datas
            foreach (MetaInterface m in metas) {
                if (m.Tag_Type != "bitm")
                    continue;
                debugbox.Text += "Writing internal bitmap raw for " + m.Tag_Name + "\n";
                Application.DoEvents();
                H2.bitm bitmap = (H2.bitm)m.Header.GetChunk(0);
                // Bitmap LODs are written from slot 5 down to 0, skipping slots at -1 or stored
                // outside the map.
                foreach (H2.bitm.Bitmap_Data_Layout a in bitmap.Bitmap_Data.Chunks) {
                    //Write raw from least to greatest

                    for (int i = 5; i > -1; i--) {
                        if (a.rawdata.lod_offset[i].Data_Offset != -1) {
                            if (a.rawdata.lod_offset[i].Map_Location == MapTypes.Internal) {
                                a.rawdata.lod_offset[i].Data_Offset = (int)map.io.Out.BaseStream.Position;
                                map.io.Out.Write(a.rawdata.LOD_MS[i].ToArray());
                                WritePadding();
                            }
                        }
                    }
                }
            }
            //Write the index header
            int indexheaderoffset = (int)map.io.Out.BaseStream.Position;
            // indexheaderoffset is fixed before the index header bytes are written; every tag
            // compiled after it uses globalchunkstartoff.
            int indexmagic = map.Index_Header.Constant - indexheaderoffset - 32;
            int globalchunkstartoff = indexmagic + bsp_sizes[0];
            map.io.Out.Write(indexheader);
            //////////////////////////////////////////////
            //Write the tag datas
            //////////////////////////////////////////////
            List<int> ir = new List<int>();
            List<int> irs = new List<int>();
            // ir holds file offsets and irs sizes, one pair per metas entry, so their positions
            // match the index entries written next.
            for (int i = 0; i < metas.Count; i++) {
                if (metas[i].Tag_Type == "ltmp" || metas[i].Tag_Type == "sbsp") {
                    ir.Add(0);
                    irs.Add(0);
                }
                else {

                    debugbox.Text = "Compiling " + metas[i].Tag_Name + "...\n";
                    Application.DoEvents();
                    try {
                        int off = (int)map.io.Out.BaseStream.Position;
                        // A failing tag is caught below and recorded as offset 0 and size 0, and
                        // compiling continues.
                        Meta result = TagCompiler.CompileMetaFromTagInterface(metas[i], off, globalchunkstartoff);
                        map.io.Out.Write(result.MS.ToArray());
                        ir.Add(off);
                        irs.Add(result.size);
                    }
                    catch {
                        // The message box blocks until dismissed, once for each tag that fails.
                        MessageBox.Show("Error Compiling");
                        ir.Add(0);
                        irs.Add(0);
                    }
                }
            }
            WritePadding();
            //Write the new tagindex
            int off2 = (map.Index_Header.Tags_Offset - map.Map_Header.IndexOffset);
            // All metas.Count entries are written in metas order from this position.
            map.io.Out.SeekTo(indexheaderoffset + off2);
            for (int i = 0; i < metas.Count; i++) {
                char[] tagclass = metas[i].Tag_Type.ToCharArray();
                Array.Reverse(tagclass);
                map.io.Out.Write(tagclass);
                map.io.Out.Write(idents[i]);
                // ltmp and sbsp entries write zeros instead of this value.
                int newoffset = ir[i] + globalchunkstartoff;
                if (metas[i].Tag_Type == "ltmp" || metas[i].Tag_Type == "sbsp") {
                    map.io.Out.Write(0);
                    map.io.Out.Write(0);
                }
                else {
                    map.io.Out.Write(newoffset);
                    map.io.Out.Write(irs[i]);
                }

            }
            //Finally fix the map header to set everything right
            //Go to map header offset 8
            int len = (int)map.io.Out.BaseStream.Length;
            map.io.Out.SeekTo(0x8);
            map.io.Out.Write(len);
            //go to map header offset 16
            map.io.Out.SeekTo(0x10);
            map.io.Out.Write(indexheaderoffset);

            //Fix the sizes in the map header
            int textsize1 = len - indexheaderoffset - map.Map_Header.Index_HeaderSize;
            // textsize2 exceeds textsize1 by the first bsp's size plus the index header size.
            int textsize2 = textsize1 + bsp_sizes[0] + map.Map_Header.Index_HeaderSize;
            map.io.Out.SeekTo(0x18);
            map.io.Out.Write(textsize1);
            map.io.Out.Write(textsize2);
            //set the old model1_offsets to zero
            map.io.Out.SeekTo(0x140);
            map.io.Out.Write(0);

            //Write the geocache offset stuff
            map.io.Out.SeekTo(0x158);
            map.io.Out.Write(matg.crazy_offset1.Value);
            //Write the new string stuff
            map.io.Out.SeekTo(0x160);
            // Five ints from 0x160 describe the three string id sections.
            map.io.Out.Write(stringid_set_offset);
            map.io.Out.Write(strsize);
            map.io.Out.Write(strindex);
            map.io.Out.Write(offsets_for_table);
            map.io.Out.Write(stringtable);

            //Write the new tag string stuff
            int tagcount = metas.Count;
            // The tag count is written at 0x2C0 and again at indexheaderoffset + 24.
            map.io.Out.SeekTo(0x2C0);
            map.io.Out.Write(tagcount);
            map.io.Out.Write(tagstringtable);
            map.io.Out.Write(tagstrindex);
            map.io.Out.Write(tagstrindextable);
            //Write the tag count into the index header
            map.io.Out.SeekTo(indexheaderoffset + 24);
            map.io.Out.Write(tagcount);

            // Closing ends all writes; the tag list is released only afterward.
            map.io.Close();
            //And thats all
            metas = null;//free the memory used
            GC.Collect(GC.MaxGeneration);
            MessageBox.Show("Done");
        }
        /// <summary>
        /// Advances the output to the next multiple of 0x200 by writing paddingsize bytes through
        /// Padding.Write. Worked example: at position 0x1234 the remainder is 0x34, so 0x1CC bytes
        /// are written and the next section starts at 0x1400. A position already on a boundary
        /// gives 0x200, and nothing is written.
        /// </summary>
        private void WritePadding() {
            int paddingsize = 0x200 - (int)map.io.Out.BaseStream.Position % 0x200;
            if (paddingsize != 0x200)
                core.TagInterface.Padding.Write(ref map.io.Out, paddingsize);
        }
        /// <summary>
        /// Walks every tag's block tree with an explicit stack and rewrites each reference's ident
        /// from the final lists. A path found in addedfilepaths gets that entry's ident, while an
        /// unknown path or a "null" name gets -1. String ids and unicode string names are added to
        /// stringids if absent, and their Index is set to that position.
        /// </summary>
        private void FixTagReferences() {
            //Fix the indexes used
            Stack<TagBlock> blocks = new Stack<TagBlock>();
            // i advances once per tag at the bottom of the outer loop, so idents[i] is the ident
            // of the tag being walked.
            int i = 0;
            
            foreach (MetaInterface m in metas) {
                // The stack is empty between tags, so each tag's tree is finished before the next
                // begins; nested tag blocks are pushed as they are met.
                blocks.Push(m.Header);
                while (blocks.Count > 0) {
                    TagBlock block = blocks.Pop();
                    foreach (TagBlockLayout bto in block.Chunks) {
                        foreach (BaseObject bo in bto) {
                            if (bo.Type == BaseObjectType.TagIdent) {
                                TagIdent ti = (TagIdent)bo;
                                if (ti.TagName != "null") {
                                    string fullpath = Tag_Layouts.GetFullTagPath(ti.TagName, ti.TagType, Map.HaloVersionEnum.Halo2);
                                    // The lookup uses the same full-path form as the entries in
                                    // addedfilepaths, so any name or type that does not match
                                    // exactly resolves to -1.
                                    int index = addedfilepaths.IndexOf(fullpath);
                                    if (index == -1)
                                        ti.Ident = -1;
                                    else
                                        ti.Ident = idents[index];

                                }
                                else
                                    ti.Ident = -1;
                            }
                            else if (bo.Type == BaseObjectType.TagReference) {
                                TagReference tr = (TagReference)bo;
                                if (tr.Ident.TagName != "null") {
                                    string fullpath = Tag_Layouts.GetFullTagPath(tr.Ident.TagName, tr.Ident.TagType, Map.HaloVersionEnum.Halo2);
                                    // TagReference fields follow the same rule as bare TagIdents,
                                    // applied to the ident they wrap.
                                    int index = addedfilepaths.IndexOf(fullpath);
                                    if (index == -1)
                                        tr.Ident.Ident = -1;
                                    else
                                        tr.Ident.Ident = idents[index];

                                }
                                else
                                    tr.Ident.Ident = -1;
                            }
                            else if (bo.Type == BaseObjectType.Raw_Tag_Block) {
                                Raw_Tag_Block rtb = (Raw_Tag_Block)bo;
                                if (rtb.Tag_Ident.TagName != "null") {
                                    // A raw tag block with a name is stamped with the ident of the
                                    // tag that contains it, not with the ident its own name would
                                    // resolve to.
                                    rtb.Tag_Ident.Ident = idents[i];
                                }
                                else
                                    rtb.Tag_Ident.Ident = -1;
                            }
                            else if (bo.Type == BaseObjectType.Unicode_Raw) {
                                Unicode_Raw ti = (Unicode_Raw)bo;
                                foreach (Unicode_Raw.Unicode_String s in ti.Unicode_Strings.Chunks) {
                                    // A name already present reuses its position, and a new one is
                                    // appended; for example, a new name added to 500 existing ids
                                    // gets index 500.
                                    int u = stringids.IndexOf(s.name.Value);
                                    if (u == -1) {
                                        stringids.Add(s.name.Value);
                                        u = stringids.Count - 1;
                                    }
                                    s.name.Index = (short)u;
                                }

                            }
                            else if (bo.Type == BaseObjectType.StringID) {
                                StringID ti = (StringID)bo;
                                int index = stringids.IndexOf(ti.Text);
                                if (index == -1) {
                                    stringids.Add(ti.Text);
                                    index = stringids.Count - 1;
                                }
                                ti.Index = (short)index;
                                // StringLength is refreshed from Text, so it matches the string
                                // now in stringids.
                                ti.StringLength=ti.Text.Length;
                            }
                            else if (bo.Type == BaseObjectType.TagBlock) {
                                // Nested blocks are pushed and handled after the current block's
                                // remaining fields.
                                blocks.Push((TagBlock)bo);
                            }
                        }
                    }
                }
                i++;
            }
        }
        private void RecursivelyLoadDecompiledMetas(TagBlock tagblock,bool overwrite) {
            Stack<TagBlock> blocks = new Stack<TagBlock>();
            blocks.Push(tagblock);
            while (blocks.Count > 0) {
                TagBlock block = blocks.Pop();
                // DoEvents per block keeps the debug box repainting during long walks.
                Application.DoEvents();
                foreach (TagBlockLayout bto in block.Chunks) {
                    foreach (BaseObject bo in bto) {
                        if (bo.Type == BaseObjectType.TagReference) {
                            TagReference tr = (TagReference)bo;
                            if (tr.Ident.TagName != "null") {
                                // References of these four types are left as they are and never
                                // loaded from disk.
                                if (tr.Ident.TagType == "sncl" || tr.Ident.TagType == "spk!" || tr.Ident.TagType == "matg" || tr.Ident.TagType == "ugh!")
                                    continue;
                                string fullpath = Tag_Layouts.GetFullTagPath(tr.Ident.TagName, tr.Ident.TagType, Map.HaloVersionEnum.Halo2);
                                debugbox.Text = "Processing " + fullpath + "...\n";
                                Application.DoEvents();
                                int index = addedfilepaths.IndexOf(fullpath);
                                // With overwrite false, any path already present, whether a map
                                // tag or a loaded one, is kept.
                                if (index != -1 && !overwrite) {
                                    continue;
                                }
                                // Every loaded or replaced entry is marked overwritten, so a tag
                                // reached again through another reference, including through a
                                // reference cycle, is not loaded twice, and the walk ends.
                                if (index != -1 && overwritten[index])
                                    continue;
                                // Only files that exist on disk are loaded; when the file is
                                // missing, the reference's name becomes "null" in place, and
                                // FixTagReferences later gives it ident -1.
                                if (File.Exists(fullpath)) {
                                    DecompiledTagInterface dti = new DecompiledTagInterface(fullpath, Map.HaloVersionEnum.Halo2, false);
                                    // Replacement keeps the entry's position, path and ident, so
                                    // references resolved later still find it.
                                    if (index != -1) {
                                        overwritten[index] = true;
                                        metas[index] = dti;
                                        blocks.Push(dti.Header);
                                    }
                                    else {
                                        metas.Add(dti);
                                        addedfilepaths.Add(fullpath);

                                        // A new entry gets the next ident in step with metas and
                                        // addedfilepaths.
                                        idents.Add((int)tempident);
                                        tempident += 0x10001;
                                        overwritten.Add(true);
                                        blocks.Push(dti.Header);
                                    }
                                }
                                else
                                    tr.Ident.TagName = "null";
                            }
                        }
                        else if (bo.Type == BaseObjectType.TagIdent) {
                            // Same rules as the TagReference branch, applied to a bare TagIdent.
                            TagIdent tr = (TagIdent)bo;
                            if (tr.TagName != "null") {
                                if (tr.TagType == "sncl" || tr.TagType == "spk!" || tr.TagType == "matg" || tr.TagType == "ugh!")
                                    continue;
                                string fullpath = Tag_Layouts.GetFullTagPath(tr.TagName, tr.TagType, Map.HaloVersionEnum.Halo2);
                                debugbox.Text = "Processing " + fullpath + "...\n";
                                Application.DoEvents();
                                int index = addedfilepaths.IndexOf(fullpath);
                                if (index != -1 && !overwrite) {
                                    continue;
                                }
                                if (index != -1 && overwritten[index])
                                    continue;
                                // The loaded tag's header is pushed below, so its references are
                                // walked in turn.
                                if (File.Exists(fullpath)) {
                                    DecompiledTagInterface dti = new DecompiledTagInterface(fullpath, Map.HaloVersionEnum.Halo2, false);

                                    if (index != -1) {
                                        metas[index] = dti;
                                        blocks.Push(dti.Header);
                                        overwritten[index] = true;
                                    }
                                    else {
                                        metas.Add(dti);
                                        addedfilepaths.Add(fullpath);

                                        idents.Add((int)tempident);
                                        tempident += 0x10001;
                                        overwritten.Add(true);
                                        blocks.Push(dti.Header);
                                    }
                                }
                                else
                                    tr.TagName="null";
                            }
                        }
                        else if (bo.Type == BaseObjectType.TagBlock) {
                            // Nested blocks of the current layout are pushed so their fields are
                            // visited later in the same walk.
                            blocks.Push((TagBlock)bo);
                        }
                    }
                }
            }
        }
    }
}
