using System;
using System.Collections.Generic;
using System.IO;
using core.IO;
using core.TagInterface;

namespace core
{
    public sealed class TagDecompiler
    {
        static List<int> tagnumbers = new List<int>();
        static EndianIO io;
        static Map tempmap;
        static H2.ugh_ ugh;
        static bool overwrite;
        /// <summary>
        /// Writes the given tag first, adds its number to the visited list, and for an sbsp tag
        /// also writes the .psr scenery file. It then walks the tag's header block to reach every
        /// tag it references, directly or through other tags.
        /// </summary>
        public static void DecompileRecursive(Meta m, Map map, bool overwrite)
        {
            // Reset the shared state so that tags visited in an earlier run are not skipped in
            // this one.
            tagnumbers = new List<int>();
            tempmap = map;
            TagDecompiler.overwrite = overwrite;
            ugh = map.ugh_Interface;
            Decompile(m, overwrite);
            tagnumbers.Add(m.tagnumber);
            if (m.TagType == "sbsp") SaveBSPScenery(PSRTagPath(ref m), ref m);
            DecompileRecursivelyRoutine(m.Interface.Header);
        }

        /// <summary>
        /// Depth-first walk that uses a stack instead of recursion, so deep block nesting cannot
        /// exhaust the call stack. Each popped block's fields are scanned for three reference
        /// forms, all of which are handled the same way, and nested blocks are pushed to be scanned
        /// later. A newly found tag is written at once, and its header is pushed so that the
        /// references inside it are followed too.
        /// </summary>
        static void DecompileRecursivelyRoutine(TagBlock tagblock)
        {
            Stack<TagBlock> blockstack = new Stack<TagBlock>();
            blockstack.Push(tagblock);
            while (blockstack.Count > 0)
            {
                TagBlock tagblockinsert = blockstack.Pop();
                // Lets the Windows Forms message loop run between blocks so the UI stays
                // responsive during a long walk.
                System.Windows.Forms.Application.DoEvents();
                foreach (TagBlockLayout chunk in tagblockinsert.chunks)
                {
                    foreach (BaseObject obj in chunk)
                    {
                        if (obj.Type == BaseObjectType.TagReference)
                        {
                            TagReference tagref = (TagReference)obj;
                            // A reference whose name is "null" points to no tag, so there is
                            // nothing to load.
                            if (tagref.Ident.TagName == "null")
                            {
                                continue;
                            }
                            // The tag number is added before the tag is loaded and written. Any
                            // later reference to it, including one reached from inside its own
                            // blocks, then finds it already listed.
                            if (tagnumbers.IndexOf(tagref.Ident.TagNumber) == -1)
                            {
                                tagnumbers.Add(tagref.Ident.TagNumber);
                                Meta tagmeta = new Meta(tagref.Ident.TagNumber, ref tempmap);
                                // The .psr file is written before the tag itself. Its paths come
                                // only from the tag name, so the order does not change the output.
                                if (tagmeta.TagType == "sbsp" && tempmap != null) SaveBSPScenery(PSRTagPath(ref tagmeta), ref tagmeta);
                                Decompile(tagmeta, overwrite);
                                blockstack.Push(tagmeta.Interface.Header);
                                // Dropping the local reference lets the loaded meta be collected
                                // once its header block has been processed off the stack.
                                tagmeta = null;
                            }
                        }
                        else if (obj.Type == BaseObjectType.TagIdent)
                        {
                            TagIdent tagref = (TagIdent)obj;
                            if (tagref.TagName == "null")
                            {
                                continue;
                            }
                            if (tagnumbers.IndexOf(tagref.TagNumber) == -1)
                            {
                                tagnumbers.Add(tagref.TagNumber);
                                Meta tagmeta = new Meta(tagref.TagNumber, ref tempmap);
                                if (tagmeta.TagType == "sbsp" && tempmap != null) SaveBSPScenery(PSRTagPath(ref tagmeta), ref tagmeta);
                                Decompile(tagmeta, overwrite);
                                blockstack.Push(tagmeta.Interface.Header);
                                tagmeta = null;
                            }
                        }
                        else if (obj.Type == BaseObjectType.Syntax_Block)
                        {
                            // A syntax block carries its tag reference as a field, and that
                            // reference goes through the same visited check as the other two
                            // forms.
                            TagIdent tagref = ((Syntax_Block)obj).Tag_Reference;
                            if (tagref.TagName == "null")
                            {
                                continue;
                            }
                            if (tagnumbers.IndexOf(tagref.TagNumber) == -1)
                            {
                                tagnumbers.Add(tagref.TagNumber);
                                Meta tagmeta = new Meta(tagref.TagNumber, ref tempmap);
                                if (tagmeta.TagType == "sbsp" && tempmap != null) SaveBSPScenery(PSRTagPath(ref tagmeta), ref tagmeta);
                                Decompile(tagmeta, overwrite);
                                blockstack.Push(tagmeta.Interface.Header);
                                tagmeta = null;
                            }
                        }
                        else if (obj.Type == BaseObjectType.TagBlock)
                        {
                            blockstack.Push((TagBlock)obj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every tag in the map by index, from 0 to Meta_Count - 1, skipping entries of type
        /// "ugh!". Tags are loaded by index rather than reached by reference, so the visited list
        /// only affects the walks started from inside SaveBSPScenery.
        /// </summary>
        public static void DecompileMap(Map map, bool overwrite)
        {
            tagnumbers = new List<int>();
            tempmap = map;
            TagDecompiler.overwrite = overwrite;
            ugh = map.ugh_Interface;
            for (int i = 0; i < map.Index_Header.Meta_Count; i++)
            {
                if (map.Meta[i].TagType == "ugh!") continue;
                Meta m = new Meta(i, ref map);
                // An sbsp tag gets its .psr file first and is then written through the overload
                // that sets tempmap. The continue skips the general path below.
                if (m.TagType == "sbsp")
                {
                    SaveBSPScenery(PSRTagPath(ref m), ref m);
                    Decompile(m, overwrite, map);
                    continue;
                }
                Decompile(m, overwrite);
                m = null;
            }
        }

        /// <summary>
        /// Throws IOException unless path resolves to a location under basePath. GetFullPath
        /// collapses ".." segments, so a tag name such as "..\..\x" is caught here. The trailing
        /// separator matters: with root "C:\tags\", the path "C:\tagsOther\a" does not pass, which
        /// a plain prefix test on "C:\tags" would allow. The comparison ignores case.
        /// </summary>
        private static void EnsureInsideFolder(string basePath, string path)
        {
            string root = Path.GetFullPath(basePath);
            if (root[root.Length - 1] != Path.DirectorySeparatorChar) root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new IOException("Tag path lies outside the decompiled tags folder: " + path);
        }

        /// <summary>
        /// Builds the output path for a tag and creates its folder. Example: with base "D:\out", a
        /// Halo2 tag named "objects\weapons\rifle" gives the folder "D:\out\H2\objects\weapons\"
        /// and the file "rifle." plus the tag definition's extension. A name without a backslash
        /// gives LastIndexOf -1, so the directory part is empty and the whole name becomes the file
        /// name.
        /// </summary>
        static string TagPath(ref Meta m)
        {
            string BasePath = ProgramSettings.DecompiledTagsPath;
            if (BasePath[BasePath.Length - 1] != '\\') BasePath += '\\';
            int BackSlashIndex = m.Name.LastIndexOf('\\');
            switch (m.HaloVersion)
            {
                // Versions other than these two add no subfolder, so their tags go straight under
                // the base path.
                case Map.HaloVersionEnum.Halo2:
                    BasePath += "H2\\";
                    break;
                case Map.HaloVersionEnum.HaloCE:
                    BasePath += "H1\\";
                    break;
            }
            BasePath += m.Name.Substring(0, BackSlashIndex + 1);
            // The full file path is checked before any directory is created, so a name that
            // escapes the base folder throws before anything is made on disk.
            EnsureInsideFolder(ProgramSettings.DecompiledTagsPath, BasePath + m.Name.Substring(BackSlashIndex + 1));
            if (!Directory.Exists(BasePath)) Directory.CreateDirectory(BasePath);
            BasePath += m.Name.Substring(BackSlashIndex + 1);
            string tagpath= BasePath + '.' + m.Interface.Tag_Definition.Extension;
            return tagpath;
        }

        /// <summary>
        /// Same folder layout and containment check as TagPath, but with a fixed ".psr" extension.
        /// SaveBSPScenery writes to this path.
        /// </summary>
        static string PSRTagPath(ref Meta m)
        {
            string BasePath = ProgramSettings.DecompiledTagsPath;
            if (BasePath[BasePath.Length - 1] != '\\') BasePath += '\\';
            int BackSlashIndex = m.Name.LastIndexOf('\\');
            switch (m.HaloVersion)
            {
                case Map.HaloVersionEnum.Halo2:
                    BasePath += "H2\\";
                    break;
                case Map.HaloVersionEnum.HaloCE:
                    BasePath += "H1\\";
                    break;
            }
            BasePath += m.Name.Substring(0, BackSlashIndex + 1);
            EnsureInsideFolder(ProgramSettings.DecompiledTagsPath, BasePath + m.Name.Substring(BackSlashIndex + 1));
            if (!Directory.Exists(BasePath)) Directory.CreateDirectory(BasePath);
            BasePath += m.Name.Substring(BackSlashIndex + 1);
            string tagpath = BasePath + ".psr";
            return tagpath;
        }

        /// <summary>
        /// Same folder layout and containment check as TagPath, but with a fixed ".srl" extension.
        /// </summary>
        static string SRLTagPath(ref Meta m)
        {
            string BasePath = ProgramSettings.DecompiledTagsPath;
            if (BasePath[BasePath.Length - 1] != '\\') BasePath += '\\';
            int BackSlashIndex = m.Name.LastIndexOf('\\');
            switch (m.HaloVersion)
            {
                case Map.HaloVersionEnum.Halo2:
                    BasePath += "H2\\";
                    break;
                case Map.HaloVersionEnum.HaloCE:
                    BasePath += "H1\\";
                    break;
            }
            BasePath += m.Name.Substring(0, BackSlashIndex + 1);
            EnsureInsideFolder(ProgramSettings.DecompiledTagsPath, BasePath + m.Name.Substring(BackSlashIndex + 1));
            if (!Directory.Exists(BasePath)) Directory.CreateDirectory(BasePath);
            BasePath += m.Name.Substring(BackSlashIndex + 1);
            string tagpath = BasePath + ".srl";
            return tagpath;
        }

        /// <summary>
        /// Writes one tag to its computed path. When overwrite is false and the file already
        /// exists, nothing is written, but TagPath has still created the folder.
        /// </summary>
        public static void Decompile(Meta m, bool overwrite)
        {
            string tagpath = TagPath(ref m);
            if (!overwrite) if (File.Exists(tagpath)) return;
            DecompileRoutine(tagpath, m, overwrite);
        }

        /// <summary>
        /// Same as the two-argument overload, but it first sets tempmap. Later Meta loads made
        /// through the static state then read from this map.
        /// </summary>
        public static void Decompile(Meta m, bool overwrite, Map map)
        {
            tempmap = map;
            string tagpath = TagPath(ref m);
            if (!overwrite) if (File.Exists(tagpath)) return;
            DecompileRoutine(tagpath, m, overwrite);
        }

        /// <summary>
        /// Lets the user choose where one tag is written. The suggested name is built with the same
        /// layout and containment check as TagPath. Cancelling the dialog writes nothing; otherwise
        /// the tag goes to the chosen file with overwrite forced to true. The chosen file itself is
        /// not checked against the tags folder.
        /// </summary>
        public static void DecompileAs(Meta m)
        {
            string BasePath = ProgramSettings.DecompiledTagsPath;
            if (BasePath[BasePath.Length - 1] != '\\') BasePath += '\\';
            int BackSlashIndex = m.Name.LastIndexOf('\\');
            switch (m.HaloVersion)
            {
                case Map.HaloVersionEnum.Halo2:
                    BasePath += "H2\\";
                    break;
                case Map.HaloVersionEnum.HaloCE:
                    BasePath += "H1\\";
                    break;
            }
            BasePath += m.Name.Substring(0, BackSlashIndex + 1);
            EnsureInsideFolder(ProgramSettings.DecompiledTagsPath, BasePath + m.Name.Substring(BackSlashIndex + 1));
            if (!Directory.Exists(BasePath)) Directory.CreateDirectory(BasePath);
            BasePath += m.Name.Substring(BackSlashIndex + 1);
            string tagpath = BasePath + '.' + m.Interface.Tag_Definition.Extension;
            System.Windows.Forms.SaveFileDialog sf = new System.Windows.Forms.SaveFileDialog();
            sf.FileName = tagpath;
            // The filter shows only files with the tag definition's extension.
            sf.Filter = m.Interface.Tag_Definition.Extension + "|*." + m.Interface.Tag_Definition.Extension;
            if (sf.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            DecompileRoutine(sf.FileName, m, true);
        }

        /// <summary>
        /// Writes a big-endian header, then the tag data. The field order and sizes here make up
        /// the file format, so any change breaks files that are read back. Sound tags also get
        /// their resource layout side file beside it after the tag is closed.
        /// </summary>
        private static void DecompileRoutine(string tagpath, Meta m, bool overwrite)
        {
            io = new EndianIO(tagpath, EndianType.BigEndian);
            io.Open();
            // Truncating the file means that a shorter tag written over a longer existing file
            // leaves no old bytes at the end.
            io.Out.BaseStream.SetLength(0);
            io.Out.Write((int)m.HaloVersion);

            // Header layout: the version as an int, 32 bytes of padding, the 4-character tag type,
            // the ints 0 and 0x40, 8 bytes of padding, the definition ID, the bytes 0 and 255,
            // then "blam".
            Padding.Write(ref io.Out, 32);
            TagInterface.String.WriteString(ref io.Out, m.TagType, 4);
            io.Out.Write(0);
            io.Out.Write(0x40);
            Padding.Write(ref io.Out, 8);

            io.Out.Write(m.Interface.Tag_Definition.ID);

            io.Out.Write((byte)0);
            io.Out.Write((byte)255);

            TagInterface.String.WriteString(ref io.Out, "blam", 4);

            // The block data follows the header directly, in the order set by
            // RecursivelyWriteElements.
            RecursivelyWriteElements(m.Interface.Header, ref io.Out);
            io.Close();

            // The side file takes the tag's path with its last extension replaced. For example,
            // "a\b.ext" becomes "a\b.srl".
            if (m.tagType == "snd!") SaveSoundResourceLayout(tagpath.Substring(0, tagpath.LastIndexOf('.')) + ".srl", ref m);
        }
        /// <summary>
        /// Writes a block tree through bw, one block at a time, using an explicit stack. For each
        /// block, its chunks are written first, followed by the raw data of its fields in field
        /// order. The nested blocks it pushes are written later, in reverse push order because a
        /// stack pops last-in first. This pop order fixes the byte layout of the file, so changing
        /// the traversal changes the format.
        /// </summary>
        public static void RecursivelyWriteElements(TagBlock tagblock, ref EndianIO.EndianWriter bw)
        {
            Stack<TagBlock> blockstack = new Stack<TagBlock>();
            blockstack.Push(tagblock);
            while (blockstack.Count > 0)
            {
                TagBlock tagblockinsert = blockstack.Pop();
                System.Windows.Forms.Application.DoEvents();
                // A block with no chunks contributes no bytes, and its fields are not scanned.
                if (tagblockinsert.ChunkCount == 0) continue;

                tagblockinsert.WriteChunks(ref bw, MetaInterface.InterfaceMode.DecompiledTagMode);
                foreach (TagBlockLayout chunk in tagblockinsert.chunks)
                {
                    foreach (BaseObject obj in chunk)
                    {
                        if (obj.Type == BaseObjectType.Raw_Tag_Block)
                        {
                            // The resource block is queued even when the raw data is skipped, so
                            // its chunks are still written after the current block's raw data.
                            Raw_Tag_Block tagref = (Raw_Tag_Block)obj;
                            TagBlock tempblock = tagref.Resource_Block;
                            blockstack.Push(tempblock);
                            // An offset of -1 marks raw data that is absent, so nothing is written
                            // for it.
                            if (tagref.Raw_Offset.Data_Offset == -1) continue;
                            tagref.Write_Raw(ref bw);
                        }
                        else if (obj.Type == BaseObjectType.Data)
                        {
                            Data tagdata = (Data)obj;
                            tagdata.Write_Raw(ref bw);
                        }
                        else if (obj.Type == BaseObjectType.Sound_Raw)
                        {
                            Data tagdata = (Data)obj;
                            tagdata.Write_Raw(ref bw); 
                        }
                        else if (obj.Type == BaseObjectType.Animation_Raw)
                        {
                            Data tagdata = (Data)obj;
                            tagdata.Write_Raw(ref bw);
                        }
                        else if (obj.Type == BaseObjectType.Bitmap_Raw)
                        {
                            Bitmap_Raw tagdata = (Bitmap_Raw)obj;
                            // A bitmap carries six LOD raw slots. Each one is written in slot
                            // order unless its offset is -1.
                            for (int i = 0; i < 6; i++)
                            {
                                if (tagdata.LOD_Raw_Data_Offset[i].Data_Offset == -1) continue;
                                tagdata.Write_LOD_Raw(ref bw, i);
                            }
                        }
                        else if (obj.Type == BaseObjectType.TagBlock)
                        {
                            TagBlock tag_block = (TagBlock)obj;

                            blockstack.Push(tag_block);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the first header chunk's Sound_Resource through a temporary block that uses the
        /// sound resource layout. The same writer as tag files is used, but no header is written.
        /// It always returns true.
        /// </summary>
        static bool SaveSoundResourceLayout(string tagpath, ref Meta meta)
        {
            H2.snd_ ct = (H2.snd_)meta.Interface.Header.GetChunk(0);
            // This local writer hides the static io field, so the tag file being written through
            // that field is not touched.
            EndianIO io = new EndianIO(tagpath, EndianType.BigEndian);
            io.Open();
            io.Out.BaseStream.SetLength(0);

            TagBlock tagblk = new TagBlock("Temp", H2.Sound_Resource_Layout.Layout, Map.HaloVersionEnum.Halo2);
            tagblk.AddChunk(ct.Sound_Resource);

            RecursivelyWriteElements(tagblk, ref io.Out);
            io.Close();
            return true;
        }

        static bool SaveBSPScenery(string tagpath, ref Meta meta)
        {
            Meta scenariometa = new Meta(3, ref tempmap);
            H2.scnr ct = (H2.scnr)scenariometa.Interface.Header.GetChunk(0);
            // bsp_index is the position of this BSP among the scenario's BSP references, matched
            // by name and type. If none matches, it ends up equal to the number of entries.
            int bsp_index = 0;
            foreach (H2.scnr.Structure_BSPS_Layout chunk in ct.Structure_BSPS.Chunks)
            {
                if (chunk.Structure_BSP_0.TagName == meta.Name && chunk.Structure_BSP_0.TagType == meta.TagType)
                {
                    break;
                }
                else bsp_index++;
            }

            EndianIO io = new EndianIO(tagpath, EndianType.BigEndian);
            io.Open();
            io.Out.BaseStream.SetLength(0);
            H2.Predicted_Scenario_Resources scenr = new H2.Predicted_Scenario_Resources();

            // dump maps new index to old index: a value's position in the list is its new index.
            // The list is replaced for each placement kind.
            List<int> dump = new List<int>();

            //Scenery
            foreach (H2.scnr.Scenery_Placement_Layout chunk in ct.Scenery_Placement.Chunks)
            {
                if (chunk.Scenery_Chunk__Number_.Value == -1) continue;
                // Scenery is kept when either of its two BSP index fields names this BSP. The
                // other placement kinds test only one field.
                if (chunk.bsp_index_1.Value != bsp_index && chunk.bsp_index_2.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.Scenery_Chunk__Number_.Value);
                // The new index is written into the placement chunk itself before that chunk is
                // added to the record.
                if (index == -1) { dump.Add(chunk.Scenery_Chunk__Number_.Value); chunk.Scenery_Chunk__Number_.Value = (short)(dump.Count - 1); }
                else chunk.Scenery_Chunk__Number_.Value = (short)index;
                scenr.scenery_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Scenery_Palette_Layout pchunk = (H2.scnr.Scenery_Palette_Layout)ct.Scenery_Palette.Chunks[dump[i]];
                scenr.scenery_pallete.AddChunk(pchunk);
                if (pchunk.Scenery_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Scenery_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                // The tag is written even if it is on the visited list, and only the tags it
                // references go through the visited check.
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            //Machines
            dump = new List<int>();
            // Device group indices are collected in dumpa across both machines and controls.
            // Groups used by either kind therefore share one compact numbering, and they are
            // written once in the Groups step after both kinds.
            List<int> dumpa = new List<int>();

            foreach (H2.scnr.Machine_Placement_Layout chunk in ct.Machine_Placement.Chunks)
            {
                if (chunk.Palette_Chunk__Number_.Value == -1) continue;
                if (chunk.bsp_index_1.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.Palette_Chunk__Number_.Value);
                if (index == -1) { dump.Add(chunk.Palette_Chunk__Number_.Value); chunk.Palette_Chunk__Number_.Value = (short)(dump.Count - 1); }
                else chunk.Palette_Chunk__Number_.Value = (short)index;
                // A device group index of -1 means the placement has no group. It is left as -1
                // and not collected.
                if (chunk.Device_Group_Chunk__Number_.Value != -1)
                {
                    index = dumpa.IndexOf(chunk.Device_Group_Chunk__Number_.Value);
                    if (index == -1) { dumpa.Add(chunk.Device_Group_Chunk__Number_.Value); chunk.Device_Group_Chunk__Number_.Value = (short)(dumpa.Count - 1); }
                    else chunk.Device_Group_Chunk__Number_.Value = (short)index;
                }
                scenr.machine_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Machine_Palette_Layout pchunk = (H2.scnr.Machine_Palette_Layout)ct.Machine_Palette.Chunks[dump[i]];
                scenr.machine_pallete.AddChunk(pchunk);
                if (pchunk.Machine_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Machine_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            //Controls
            dump = new List<int>();

            foreach (H2.scnr.Control_Placement_Layout chunk in ct.Control_Placement.Chunks)
            {
                if (chunk.Palette_Chunk__Number_.Value == -1) continue;
                if (chunk.bsp_index_1.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.Palette_Chunk__Number_.Value);
                if (index == -1) { dump.Add(chunk.Palette_Chunk__Number_.Value); chunk.Palette_Chunk__Number_.Value = (short)(dump.Count - 1); }
                else chunk.Palette_Chunk__Number_.Value = (short)index;
                if (chunk.Device_Group_Chunk__Number_.Value != -1)
                {
                    index = dumpa.IndexOf(chunk.Device_Group_Chunk__Number_.Value);
                    if (index == -1) { dumpa.Add(chunk.Device_Group_Chunk__Number_.Value); chunk.Device_Group_Chunk__Number_.Value = (short)(dumpa.Count - 1); }
                    else chunk.Device_Group_Chunk__Number_.Value = (short)index;
                }
                scenr.control_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Control_Palette_Layout pchunk = (H2.scnr.Control_Palette_Layout)ct.Control_Palette.Chunks[dump[i]];
                scenr.control_pallete.AddChunk(pchunk);
                if (pchunk.Control_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Control_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            //Groups
            for (int i = 0; i < dumpa.Count; i++)
            {
                H2.scnr.Device_Groups_Layout pchunk = (H2.scnr.Device_Groups_Layout)ct.Device_Groups.Chunks[dumpa[i]];
                scenr.device_groups.AddChunk(pchunk);
            }

            //Obstacles
            dump = new List<int>();
            foreach (H2.scnr.Obstacle_Placement_Layout chunk in ct.Obstacle_Placement.Chunks)
            {
                if (chunk.Palette_Chunk__Number_.Value == -1) continue;
                if (chunk.bsp_index_1.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.Palette_Chunk__Number_.Value);
                if (index == -1) { dump.Add(chunk.Palette_Chunk__Number_.Value); chunk.Palette_Chunk__Number_.Value = (short)(dump.Count - 1); }
                else chunk.Palette_Chunk__Number_.Value = (short)index;
                scenr.obstacle_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Obstacle_Palette_Layout pchunk = (H2.scnr.Obstacle_Palette_Layout)ct.Obstacle_Palette.Chunks[dump[i]];
                scenr.obstacle_pallete.AddChunk(pchunk);
                if (pchunk.Obstacle_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Obstacle_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            //Vehicle
            dump = new List<int>();
            foreach (H2.scnr.Vehicle_Placement_Layout chunk in ct.Vehicle_Placement.Chunks)
            {
                if (chunk.Vehicle_Chunk__Number_.Value == -1) continue;
                if (chunk.bsp_index_1.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.Vehicle_Chunk__Number_.Value);
                if (index == -1) { dump.Add(chunk.Vehicle_Chunk__Number_.Value); chunk.Vehicle_Chunk__Number_.Value = (short)(dump.Count - 1); }
                else chunk.Vehicle_Chunk__Number_.Value = (short)index;
                scenr.vehicle_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Vehicle_Palette_Layout pchunk = (H2.scnr.Vehicle_Palette_Layout)ct.Vehicle_Palette.Chunks[dump[i]];
                scenr.vehicle_pallete.AddChunk(pchunk);
                if (pchunk.Vehicle_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Vehicle_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            //Weapons
            dump = new List<int>();
            foreach (H2.scnr.Weapon_Placement_Layout chunk in ct.Weapon_Placement.Chunks)
            {
                if (chunk.Palette_Chunk__Number_.Value == -1) continue;
                if (chunk.bsp_index_1.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.Palette_Chunk__Number_.Value);
                if (index == -1) { dump.Add(chunk.Palette_Chunk__Number_.Value); chunk.Palette_Chunk__Number_.Value = (short)(dump.Count - 1); }
                else chunk.Palette_Chunk__Number_.Value = (short)index;
                scenr.weapon_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Weapon_Palette_Layout pchunk = (H2.scnr.Weapon_Palette_Layout)ct.Weapon_Palette.Chunks[dump[i]];
                scenr.weapon_pallete.AddChunk(pchunk);
                if (pchunk.Weapon_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Weapon_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            // Sound Scenery
            H2.SBSP bsp = (H2.SBSP)meta.Interface.Header.Chunks[0];
            dump = new List<int>();
            foreach (H2.scnr.Sound_Scenery_Placement_Layout chunk in ct.Sound_Scenery_Placement.Chunks)
            {
                if (chunk.palette_index.Value == -1) continue;
                if (chunk.bsp_index.Value != bsp_index) continue;
                int index = dump.IndexOf(chunk.palette_index.Value);
                if (index == -1) { dump.Add(chunk.palette_index.Value); chunk.palette_index.Value = (short)(dump.Count - 1); }
                else chunk.palette_index.Value = (short)index;
                scenr.sound_scenery_placement.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Sound_Scenery_Palette_Layout pchunk = (H2.scnr.Sound_Scenery_Palette_Layout)ct.Sound_Scenery_Palette.Chunks[dump[i]];
                scenr.sound_scenery_palette.AddChunk(pchunk);
                if (pchunk.Sound_Scenery_0.TagNumber == -1) continue;
                Meta tm = new Meta(pchunk.Sound_Scenery_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
            }

            // Looping Sounds
            dump = new List<int>();
            // For each looping sound in the BSP, every scenario ambient sound with the same name
            // is added. A name that matches several entries adds all of them, and a repeated name
            // adds them again.
            foreach (H2.SBSP.Looping_Sound chunk in bsp.looping_sounds.Chunks)
            {
                foreach (core.H2.scnr.Ambient_Sounds_Layout chunka in ct.Ambient_Sounds.Chunks)
                {
                    if (chunka.Name.Value != chunk.name.Value) continue;
                    scenr.looping_sounds.AddChunk(chunka);
                }
            }

            // Lights
            //light_pallete
            foreach (H2.scnr.Light_Palette_Layout chunk in ct.Light_Palette.Chunks)
            {
                if (chunk.Light_0.TagNumber != -1)
                {
                    Meta tm = new Meta(chunk.Light_0.TagNumber, ref tempmap);
                    Decompile(tm, overwrite);
                    DecompileRecursivelyRoutine(tm.Interface.Header);
                }
                scenr.light_pallete.AddChunk(chunk);
            }
            //light_placement
            foreach (H2.scnr.Light_Placement_Layout chunk in ct.Light_Placement.Chunks)
            {
                scenr.light_placement.AddChunk(chunk);
            }

            // Skies
            dump = new List<int>();
            // sky_index records, for each visual cluster in cluster order, its index into the new
            // sky palette, or -1 when the cluster has no sky.
            List<int> sky_index = new List<int>();
            int count;
            foreach (H2.SBSP.Cluster chunk in bsp.visual_clusters.Chunks)
            {
                // A sky index of 255 means no sky for that cluster.
                if (chunk.sky_index.Value == 255) { sky_index.Add(-1); continue; }
                // A sky already seen reuses its new index. Example: cluster skies 4, 4, 255, 1
                // give new palette entries 4 then 1 and the cluster indices 0, 0, -1, 1.
                count = dump.IndexOf(chunk.sky_index.Value);
                if (count == -1)
                {
                    dump.Add(chunk.sky_index.Value);
                    core.H2.scnr.Skies_Layout chunka = (core.H2.scnr.Skies_Layout)ct.Skies.Chunks[chunk.sky_index.Value];
                    scenr.sky_pallete.AddChunk(chunka);
                    sky_index.Add(scenr.sky_pallete.ChunkCount - 1);
                    Meta tm = new Meta(chunka.Sky_0.TagNumber, ref tempmap);
                    Decompile(tm, overwrite);
                    DecompileRecursivelyRoutine(tm.Interface.Header);
                }
                else
                {
                    sky_index.Add(count);
                }
            }
            //sky index
            foreach (int i in sky_index)
            {
                H2.Predicted_Scenario_Resources.Sky_Cluster_Index chunka = new core.H2.Predicted_Scenario_Resources.Sky_Cluster_Index();
                // Cast to byte, -1 becomes 255 in the default unchecked context, which is the same
                // no-sky value read above.
                chunka.Index.Value = (byte)i;
                scenr.sky_indexes.AddChunk(chunka);
            }

            // Every decal palette entry is copied and its tag written, and every decal placement
            // is copied unchanged, so decal indices keep their order.
            foreach (H2.scnr.Decal_Palette_Layout chunk in ct.Decal_Palette.Chunks)
            {
                Meta tm = new Meta(chunk.Decal_0.TagNumber, ref tempmap);
                Decompile(tm, overwrite);
                DecompileRecursivelyRoutine(tm.Interface.Header);
                scenr.decal_pallete.AddChunk(chunk);
            }
            foreach (H2.scnr.Decal_Placement_Layout chunk in ct.Decal_Placement.Chunks)
            {
                scenr.decal_placement.AddChunk(chunk);
            }

            // Kill Zones
            dump = new List<int>();
            // Kill zones are not filtered by BSP. Their trigger zone index is compacted into the
            // death zone entries copied below, and zones with -1 are dropped.
            foreach (H2.scnr.Kill_Zone chunk in ct.Kill_Zones.Chunks)
            {
                count = chunk.triggerzone_index.Value;
                if (count == -1) continue;
                int count2 = dump.IndexOf(count);
                if (count2 == -1)
                {
                    dump.Add(count);
                    chunk.triggerzone_index.Value = (short)(dump.Count - 1);
                }
                else
                {
                    chunk.triggerzone_index.Value = (short)count2;
                }
                scenr.kill_zones.AddChunk(chunk);
            }
            for (int i = 0; i < dump.Count; i++)
            {
                H2.scnr.Death_Zones_Layout chunka = (core.H2.scnr.Death_Zones_Layout)ct.Death_Zones.Chunks[dump[i]];
                scenr.death_zones.AddChunk(chunka);
            }

            // Decorators
            foreach (H2.scnr.Decorators_Layout chunk in ct.Decorators.Chunks)
            {
                // Only decorators that name a tag are copied, so entries with tag number -1 do not
                // appear in the record.
                if (chunk.Decorator_0.TagNumber != -1)
                {
                    Meta tm = new Meta(chunk.Decorator_0.TagNumber, ref tempmap);
                    Decompile(tm, overwrite);
                    DecompileRecursivelyRoutine(tm.Interface.Header);
                    scenr.decorators.AddChunk(chunk);
                }
            }
            
            // The record is written through a temporary block in the predicted-resources layout,
            // with no tag header, to the .psr file opened above.
            TagBlock tagblk = new TagBlock("Temp", H2.Predicted_Scenario_Resources.Layout, Map.HaloVersionEnum.Halo2);
            tagblk.AddChunk(scenr);
            RecursivelyWriteElements(tagblk, ref io.Out);
            io.Close();

            return true;
        }
    }
}
