/*
 * Loads a tag file saved on disk into a TagBlock tree. The constructor reads the four-character
 * tag type at 0x24, derives the tag name from the path, looks up the matching definition and reads
 * element data from offset 64. For Halo 2 "snd!" tags it also reads the companion .srl file the
 * same way and attaches the result as the sound resource. RecursivelyReadElements walks nested
 * blocks with an explicit stack and reads them all in sequence from one shared reader.
 */
namespace core
{
    public class DecompiledTagInterface : MetaInterface
    {
        protected Map.HaloVersionEnum haloversion;
        protected core.IO.EndianIO io;

        /// <summary>
        /// For inheriting classes, does not load anything.
        /// </summary>
        public DecompiledTagInterface()
            : base(MetaInterface.InterfaceMode.DecompiledTagMode)
        {
        }

        /// <summary>
        /// Opens a decompiled tag interface and parses it.
        /// </summary>
        /// <param name="filename">Filename of the tag to open.</param>
        public DecompiledTagInterface(string filename, Map.HaloVersionEnum haloversion, bool force_soft_coded)
            : base(MetaInterface.InterfaceMode.DecompiledTagMode)
        {
            this.haloversion = haloversion;
            io = new core.IO.EndianIO(filename, core.IO.EndianType.BigEndian);
            io.Open();
            io.In.SeekTo(0x24);

            // A failed read is swallowed, so tagtype keeps whatever value it already had, and the
            // definition lookup below uses that value.
            try { tagtype = core.TagInterface.String.ReadString(ref io.In, 4); }
            catch { }
            // The tag name is the path relative to the tag folder with its extension removed, e.g.
            // "<tagpath>a\b.snd!" gives "a\b". The file must sit under that folder and its name
            // must contain a '.'. A path with '/' separators (a file dialog under Mono) gives the
            // same '\'-separated name.
            string tmp_name = filename.Substring(Tag_Layouts.GetTagPath(haloversion).Length);
            tmp_name = tmp_name.Substring(0, tmp_name.LastIndexOf('.'));
            tagname = tmp_name.Replace('/', '\\');
            tagdef = Tag_Layouts.GetTagCategory(haloversion).GetTagDefinitionByTagType(tagtype);

            // For an unknown type, Header stays unset and the constructor returns early, so the
            // sound branch below is never reached.
            if (tagdef == null)
            {
                io.Close();
                return;
            }

            // force_soft_coded builds the block from the definition's XML layout instead of its
            // compiled Layout.
            if (force_soft_coded)
                Header = new core.TagInterface.TagBlock(tagdef.TagType, tagdef.XML_Layout, 1, haloversion);
            else
                Header = new core.TagInterface.TagBlock(tagdef.TagType, tagdef.Layout, 1, haloversion);
            io.In.SeekTo(64);
            // Read errors are swallowed, so a truncated file leaves the header partly filled and
            // loading still goes on.
            try
            {
                RecursivelyReadElements(header, ref io.In, haloversion);
            }
            catch
            {

            }
            io.Close();

            // The cast assumes chunk 0 of a Halo 2 sound header is an snd_. The .srl path swaps
            // the last extension, e.g. "x\y.snd!" becomes "x\y.srl".
            if (tagtype == "snd!" && haloversion == Map.HaloVersionEnum.Halo2)
            {
                core.H2.snd_ snd = (core.H2.snd_)header.GetChunk(0);
                string filename_srl = filename;
                int pos = filename_srl.LastIndexOf(".");
                filename_srl = filename_srl.Substring(0, pos);
                filename_srl += ".srl";
                core.IO.EndianIO eio_srl = new core.IO.EndianIO(filename_srl, core.IO.EndianType.BigEndian);
                eio_srl.Open();
                eio_srl.In.SeekTo(0);
                core.TagInterface.TagBlock srl = new core.TagInterface.TagBlock("", (core.TagInterface.TagBlockLayout)core.H2.Sound_Resource_Layout.Layout, 1, Map.HaloVersionEnum.Halo2);
                RecursivelyReadElements(srl, ref eio_srl.In, Map.HaloVersionEnum.Halo2);
                snd.Sound_Resource = (core.H2.Sound_Resource_Layout)srl.GetChunk(0);
                eio_srl.Close();
            }
        }

        public static void RecursivelyReadElements(core.TagInterface.TagBlock tagblock, ref core.IO.EndianIO.EndianReader br, Map.HaloVersionEnum haloversion)
        {
            // An explicit stack replaces recursion. Because Pop is last-in-first-out and every
            // read advances the same reader, the expected layout is one block's chunks, then its
            // elements' raw data in element order. After that comes the most recently pushed child
            // block, so sibling child blocks are read in reverse order.
            System.Collections.Generic.Stack<core.TagInterface.TagBlock> stack = new System.Collections.Generic.Stack<core.TagInterface.TagBlock>();

            stack.Push(tagblock);
            while (stack.Count > 0)
            {
                core.TagInterface.TagBlock tb = stack.Pop();
                // Pumps the Windows message loop on each block so the UI stays responsive during
                // long loads.
                System.Windows.Forms.Application.DoEvents();

                // A block with no chunks has no bytes in the file, so it is skipped without
                // reading.
                if (tb.ChunkCount == 0)
                    continue;
                tb.ReadChunks(ref br, core.MetaInterface.InterfaceMode.DecompiledTagMode, haloversion);

                foreach (core.TagInterface.TagBlockLayout tbl in tb.chunks)
                    foreach (core.TagInterface.BaseObject bo in tbl)
                    {
                        if (bo.Type == core.TagInterface.BaseObjectType.Raw_Tag_Block)
                        {
                            core.TagInterface.Raw_Tag_Block tmp_trb = (core.TagInterface.Raw_Tag_Block)bo;
                            // The resource block is pushed even when the raw offset is -1. Only
                            // the raw read is skipped, and it happens inline, before the next
                            // element.
                            stack.Push(tmp_trb.Resource_Block);
                            if (tmp_trb.Raw_Offset.Data_Offset == -1)
                                continue;
                            tmp_trb.Read_Raw(ref br);
                        }
                        else if (bo.Type == core.TagInterface.BaseObjectType.Data)
                        {
                            core.TagInterface.Data tmp_d = (core.TagInterface.Data)bo;
                            tmp_d.Read_Raw(ref br);
                        }
                        else if (bo.Type == core.TagInterface.BaseObjectType.Sound_Raw)
                        {
                            // Sound and animation raw elements are read through the same Data path
                            // as plain data.
                            core.TagInterface.Data tmp_d = (core.TagInterface.Data)bo;
                            tmp_d.Read_Raw(ref br);
                        }
                        else if (bo.Type == core.TagInterface.BaseObjectType.Animation_Raw)
                        {
                            core.TagInterface.Data tmp_d = (core.TagInterface.Data)bo;
                            tmp_d.Read_Raw(ref br);
                        }
                        else if (bo.Type == core.TagInterface.BaseObjectType.Bitmap_Raw)
                        {
                            core.TagInterface.Bitmap_Raw tmp_b = (core.TagInterface.Bitmap_Raw)bo;
                            // Each of the six LOD entries is read only when its offset is not -1.
                            for (int i = 0; i < 6; i++)
                            {
                                if (tmp_b.LOD_Raw_Data_Offset[i].Data_Offset == -1)
                                    continue;
                                tmp_b.Read_LOD_Raw(ref br, i);
                            }
                        }
                        else if (bo.Type == core.TagInterface.BaseObjectType.TagBlock)
                        {
                            core.TagInterface.TagBlock tmp_tmp_block = (core.TagInterface.TagBlock)bo;
                            stack.Push(tmp_tmp_block);
                        }
                    }
            }
        }
    }
}
