/*
 * Loads one compiled tag from a Map into a tree of TagBlock chunks. The main constructor finds the
 * tag's definition by its TagType and builds a one-chunk Header. It copies ident, type, name and
 * offset from the map tables, computes the meta magic, then opens map.io and calls Read; for
 * "snd!" tags it also fills the sound resource before closing map.io. Read anchors the Header at
 * the tag's offset and passes it to RecursivelyReadElements. That method drains a stack of blocks,
 * reading each block's chunks, giving every element its meta and map offset, resolving idents,
 * string IDs and raw data, and pushing child blocks for later.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using core.TagInterface;
using static core.TagInterface.Data;

namespace core
{
    public class CompiledTagInterface : MetaInterface
    {
        #region Basic Properties

        /// <summary>
        /// Source of every seek and lookup in Read; assigned only by the (int, Map) constructor.
        /// </summary>
        private Map map;

        /// <summary>
        /// Meta magic from Meta.GetMetaMagic; Read adds it to offset for the Header's memory
        /// address, and nested blocks receive it through Translation.Load.
        /// </summary>
        private int magic;
        private int ident;
        private int tagnumber;
        /// <summary>
        /// File offset of the tag's meta; each element's map offset is its meta offset plus this
        /// value.
        /// </summary>
        private int offset;

        public int MetaMagic
        {
            get
            {
                return magic;
            }
        }

        public int Ident
        {
            get
            {
                return ident;
            }
        }

        public int Tag_Number
        {
            get
            {
                return tagnumber;
            }
        }

        public int Offset
        {
            get
            {
                return offset;
            }
        }

        #endregion


        #region Constructors
        /// <summary>
        /// Sets only the Halo version; map, tag number, ident, offset and magic keep their defaults
        /// and no Header is built.
        /// </summary>
        public CompiledTagInterface(Map.HaloVersionEnum type)
            : base(InterfaceMode.CompiledTagMode)
        {
            this.type = type;
        }

        public CompiledTagInterface(int tagnumber, Map map)
            : base(InterfaceMode.CompiledTagMode)

        {
            this.map = map;
            type = map.HaloVersion;

            // The definition is chosen by the tag's TagType within the category for the map's Halo
            // version.
            this.tagdef = Tag_Layouts.GetTagCategory(map.HaloVersion).GetTagDefinitionByTagType(map.Meta[tagnumber].TagType);
            // With no definition for this tag type the constructor stops here: Header stays unset,
            // no tag fields are copied and nothing is read.
            if (tagdef == null)
            {
                return;
            }
            // A single chunk of the definition's layout forms the top level of the tree.
            this.Header = new TagBlock(tagdef.TagType, tagdef.Layout, 1, map.HaloVersion);

            this.tagnumber = tagnumber;
            ident = map.Meta[Tag_Number].Ident;
            tagtype = map.Meta[Tag_Number].TagType;
            tagname = map.FileName[Tag_Number].Name;
            offset = map.Meta[Tag_Number].Offset;
            // Magic must be known before Read, which adds it to offset and passes it to every
            // nested Translation.Load.
            magic = Meta.GetMetaMagic(Tag_Number, ref map);
            // map.io stays open across Read and the sound load, both of which read through it, and
            // is closed only after both.
            map.io.Open();
            Read();
            // The walk skips Sound_Raw elements; for "snd!" tags chunk 0 of the Header is cast to
            // H2.snd_, given a fresh Sound_Resource_Layout and filled through map.ugh_Interface.
            if (this.tagtype == "snd!")
            {
                H2.snd_ snd = (H2.snd_)Header.GetChunk(0);
                snd.Sound_Resource = new H2.Sound_Resource_Layout();
                snd.Sound_Resource.LoadSoundDataFromUgh(map, snd, map.ugh_Interface);
            }
            map.io.Close();
        }
        #endregion

        #region Input
        /// <summary>
        /// The Header's memory address is offset + magic, e.g. offset 0x2000 and magic 0x100 give
        /// 0x2100, while its map offset and map translation offset are both the tag's offset, so
        /// its chunks are read from there.
        /// </summary>
        public override void Read()
        {
            Header.Translation.Memory_Address = offset + magic;
            Header.SetMapOffset(Offset);
            Header.Translation.Map_Translation_Offset = Offset;

            RecursivelyReadElements(Header);
        }

        /// <summary>
        /// Despite the name this walks iteratively with a stack, so deep nesting uses no call
        /// stack; blocks pop last-in-first-out, and children pushed while scanning a block are read
        /// only after all of that block's elements are processed.
        /// </summary>
        private void RecursivelyReadElements(TagBlock tagblock)
        {
            Stack<TagBlock> tagblocks = new Stack<TagBlock>();
            tagblocks.Push(tagblock);
            while (tagblocks.Count > 0)
            {
                TagBlock t = tagblocks.Pop();
                // Lets the Windows Forms message loop run once per block so the UI keeps
                // responding during long loads.
                Application.DoEvents();
                if (t.ChunkCount == 0)
                {
                    continue;
                }

                // Map_Translation_Offset was set before the block was pushed, by Read for the
                // Header, by Translation.Load for child blocks, or by the Unicode branch.
                map.io.In.SeekTo(t.Translation.Map_Translation_Offset);
                t.ReadChunks(ref map.io.In, mode, map.HaloVersion);

                int RealOffset;

                foreach (TagBlockLayout tbl in t.chunks)
                {
                    foreach (BaseObject b in tbl)
                    {
                        // Block start plus the element's offset in its chunk plus all whole chunks
                        // before it. E.g. Meta_Translation_Offset 0x40, b.Offset 8, ChunkSize 16
                        // and Chunk_Number 2 give 0x40 + 8 + 32 = 0x68; with tag offset 0x2000 the
                        // map offset becomes 0x2068.
                        RealOffset = t.Translation.Meta_Translation_Offset + b.Offset + t.ChunkSize * tbl.Chunk_Number;
                        b.SetMetaOffset(RealOffset);
                        b.SetMapOffset(b.MetaOffset + this.Offset);
                        // Each type branch ends in continue, so an element is handled by at most
                        // one branch; types with no branch keep just their offsets.
                        if (b.Type == BaseObjectType.TagIdent)
                        {
                            TagIdent ident = (TagIdent)b;
                            ident.Load(map);
                            continue;
                        }

                        if (b.Type == BaseObjectType.TagReference)
                        {
                            TagReference tagreference = (TagReference)b;
                            tagreference.Ident.Load(map);
                            continue;
                        }

                        if (b.Type == BaseObjectType.StringID)
                        {
                            StringID strid = (StringID)b;
                            strid.Value = map.StringIDs[(int)strid.Index].Name;
                            continue;
                        }

                        // The resource block is translated with magic and pushed even when there
                        // is no raw data; only the raw read depends on Data_Offset.
                        if (b.Type == BaseObjectType.Raw_Tag_Block)
                        {
                            Raw_Tag_Block raw = (Raw_Tag_Block)b;
                            raw.Tag_Ident.Load(map);
                            TagBlock temp = raw.Resource_Block;
                            temp.Translation.Load(map, magic);
                            tagblocks.Push(temp);

                            if (raw.Raw_Offset.Data_Offset == -1)
                            {
                                continue;
                            }

                            // Map_Location picks the stream holding the raw data: the map itself
                            // or one of the shared IO objects in ProgramSettings. A location not
                            // listed here reads nothing.
                            switch (raw.Raw_Offset.Map_Location)
                            {
                                case MapTypes.Internal:
                                    map.io.In.SeekTo(raw.Raw_Offset.Data_Offset);
                                    raw.Read_Raw(ref map.io.In);
                                    break;
                                case MapTypes.MPShared:
                                    // The shared streams are neither opened nor closed in this
                                    // method, so they must be ready before a tag with shared raw
                                    // data is loaded.
                                    ProgramSettings.MP_Shared_IO.In.SeekTo(raw.Raw_Offset.Data_Offset);
                                    raw.Read_Raw(ref ProgramSettings.MP_Shared_IO.In);
                                    break;
                                case MapTypes.SPShared:
                                    ProgramSettings.SP_Shared_IO.In.SeekTo(raw.Raw_Offset.Data_Offset);
                                    raw.Read_Raw(ref ProgramSettings.SP_Shared_IO.In);
                                    break;
                                case MapTypes.MainMenu:
                                    ProgramSettings.Main_Menu_IO.In.SeekTo(raw.Raw_Offset.Data_Offset);
                                    raw.Read_Raw(ref ProgramSettings.Main_Menu_IO.In);
                                    break;
                            }

                            continue;
                        }

                        // Sound raw data isn't read in the walk; for "snd!" tags the constructor
                        // loads the sound resource after Read.
                        if (b.Type == BaseObjectType.Sound_Raw)
                        {
                            continue;
                        }

                        if (b.Type == BaseObjectType.Animation_Raw)
                        {
                            Animation_Raw animation = (Animation_Raw)b;

                            // As with raw tag blocks, -1 marks an entry with no data and is
                            // skipped before any seek.
                            if (animation.Raw_Offset.Data_Offset == -1)
                            {
                                continue;
                            }

                            switch (animation.Raw_Offset.Map_Location)
                            {
                                case MapTypes.Internal:
                                    map.io.In.SeekTo(animation.Raw_Offset.Data_Offset);
                                    animation.Read_Raw(ref map.io.In);
                                    break;
                                case MapTypes.MPShared:
                                    ProgramSettings.MP_Shared_IO.In.SeekTo(animation.Raw_Offset.Data_Offset);
                                    animation.Read_Raw(ref ProgramSettings.MP_Shared_IO.In);
                                    break;
                                case MapTypes.SPShared:
                                    ProgramSettings.SP_Shared_IO.In.SeekTo(animation.Raw_Offset.Data_Offset);
                                    animation.Read_Raw(ref ProgramSettings.SP_Shared_IO.In);
                                    break;
                                case MapTypes.MainMenu:
                                    ProgramSettings.Main_Menu_IO.In.SeekTo(animation.Raw_Offset.Data_Offset);
                                    animation.Read_Raw(ref ProgramSettings.Main_Menu_IO.In);
                                    break;
                            }

                            continue;
                        }

                        if (b.Type == BaseObjectType.Syntax_Block)
                        {
                            Syntax_Block sd = (Syntax_Block)b;
                            // The string ID or tag reference sits 16 bytes past the entry's own
                            // meta offset, e.g. meta offset 0x30 puts it at 0x40, and at tag
                            // offset + 0x40 in the map. The string ID check comes first, so it
                            // wins when both flags are set.
                            if (sd.Is_String_ID_Referenced)
                            {
                                sd.String_ID.SetMetaOffset(sd.MetaOffset + 16);
                                sd.String_ID.SetMapOffset(this.offset + sd.MetaOffset + 16);
                                sd.String_ID.Value = map.StringIDs[(int)sd.String_ID.Index].Name;
                            }
                            else if (sd.Is_Tag_Referenced)
                            {
                                sd.Tag_Reference.SetMetaOffset(sd.MetaOffset + 16);
                                sd.Tag_Reference.SetMapOffset(this.offset + sd.MetaOffset + 16);
                                sd.Tag_Reference.Load(map);
                            }
                            continue;
                        }

                        if (b.Type == BaseObjectType.Unicode_Raw)
                        {
                            Unicode_Raw raw = (Unicode_Raw)b;
                            // The strings block's position comes straight from Index_Offset
                            // instead of Translation.Load; the block is pushed for a later pass,
                            // while the table at Table_Offset is read right away.
                            raw.Unicode_Strings.Translation.Map_Translation_Offset = raw.Index_Offset;
                            tagblocks.Push(raw.Unicode_Strings);
                            map.io.In.SeekTo(raw.Table_Offset);
                            raw.Read_Raw(ref map.io.In);
                            continue;
                        }

                        if (b.Type == BaseObjectType.Bitmap_Raw)
                        {
                            Bitmap_Raw raw = (Bitmap_Raw)b;
                            // Six LOD entries, each checked on its own: -1 skips only that entry,
                            // and each entry may sit in a different stream.
                            for (int i = 0; i < 6; ++i)
                            {
                                if (raw.LOD_Raw_Data_Offset[i].Data_Offset == -1)
                                {
                                    continue;
                                }
                                switch (raw.LOD_Raw_Data_Offset[i].Map_Location)
                                {
                                    case MapTypes.Internal:
                                        map.io.In.SeekTo(raw.LOD_Raw_Data_Offset[i].Data_Offset);
                                        raw.Read_LOD_Raw(ref map.io.In, i);
                                        break;
                                    case MapTypes.MPShared:
                                        ProgramSettings.MP_Shared_IO.In.SeekTo(raw.LOD_Raw_Data_Offset[i].Data_Offset);
                                        raw.Read_LOD_Raw(ref ProgramSettings.MP_Shared_IO.In, i);
                                        break;
                                    case MapTypes.SPShared:
                                        ProgramSettings.SP_Shared_IO.In.SeekTo(raw.LOD_Raw_Data_Offset[i].Data_Offset);
                                        raw.Read_LOD_Raw(ref ProgramSettings.SP_Shared_IO.In, i);
                                        break;
                                    case MapTypes.MainMenu:
                                        ProgramSettings.Main_Menu_IO.In.SeekTo(raw.LOD_Raw_Data_Offset[i].Data_Offset);
                                        raw.Read_LOD_Raw(ref ProgramSettings.Main_Menu_IO.In, i);
                                        break;
                                }

                            }
                            continue;
                        }

                        // Child blocks get their translation from the map and magic now, but their
                        // chunks are read only when popped.
                        if (b.Type == BaseObjectType.TagBlock)
                        {
                            TagBlock tb = (TagBlock)b;
                            tb.Translation.Load(map, magic);
                            tagblocks.Push(tb);
                            continue;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
