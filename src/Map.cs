using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace core
{
    using IO;

    /// <summary>
    /// A second-generation map file: its header, index header, tag table, tag names, string ids
    /// and BSP table; of a first-generation map (read for the converters), its tags, names and
    /// BSPs. Tag data stays in the file and is read through io on demand; io is left closed once
    /// the constructor returns.
    /// </summary>
    public class Map
    {
        public enum HaloVersionEnum
        {
            Halo1,
            HaloCE,
            Halo2
        }

        /// <summary>
        /// One row of the tag table. offset and size locate the tag's data in the file.
        /// </summary>
        public class MetaInfo
        {
            internal int offset;
            internal int size;
            internal string tagType;
            internal int ident;
            internal int bitmap_index;

            public int Offset { get { return offset; } }
            public int Size { get { return size; } }
            public string TagType { get { return tagType; } }
            public int Ident { get { return ident; } }
            /// <summary>
            /// -1 when the tag is stored in this map, else its place in the shared bitmap archive.
            /// </summary>
            public int External_Bitmap_Index { get { return bitmap_index; } }
        }

        /// <summary>
        /// One string of a packed string table: a string id or a tag name.
        /// </summary>
        public class StringID
        {
            public string Name;
        }

        /// <summary>
        /// The tag table rows in table order; the row number is the tag number.
        /// </summary>
        public class MetaCollection : List<MetaInfo>
        {
            /// <summary>
            /// Every tag type present, once each, in the order of its first row.
            /// </summary>
            public IEnumerable<string> TagTypes { get { return this.Select(m => m.TagType).Distinct(); } }
        }

        public class MapHeader
        {
            public int IndexOffset;
            /// <summary>
            /// Bytes from IndexOffset to the first tag's data: index header, tag class list and
            /// tag table.
            /// </summary>
            public int Index_HeaderSize;
            public int GeometryCacheOffset;
            public int GeometryCacheSize;
        }

        public class IndexHeader
        {
            public int Constant;
            /// <summary>
            /// File offset of the tag table.
            /// </summary>
            public int Tags_Offset;
            public int Meta_Count;
        }

        /// <summary>
        /// The scenario's structure BSPs in Structure_BSPS order. Each BSP and its lightmap are
        /// read with that BSP's own magic.
        /// </summary>
        public class BSPTable
        {
            public class BSPInfo
            {
                public int magic;
                public int tagnumber;
                public int ident;
                public int lightmapident;
            }

            public List<BSPInfo> sbsp = new List<BSPInfo>();

            public int FindBSPNumberByBSPIdent(int ident) { return sbsp.FindIndex(b => b.ident == ident); }
            public int FindBSPNumberByLightMapIdent(int ident) { return sbsp.FindIndex(b => b.lightmapident == ident); }
        }

        public class BitmapArchive
        {
            public EndianIO io;
        }

        public EndianIO io;
        public HaloVersionEnum HaloVersion = HaloVersionEnum.Halo2;
        public string FilePath;
        public MapHeader Map_Header = new MapHeader();
        public IndexHeader Index_Header = new IndexHeader();
        public MetaCollection Meta = new MetaCollection();
        /// <summary>
        /// Tag names by tag number: the path, '\'-separated, without extension.
        /// </summary>
        public List<StringID> FileName;
        public List<StringID> StringIDs;
        public IEnumerable<StringID> strings { get { return StringIDs; } }
        public BSPTable SBSP = new BSPTable();
        /// <summary>
        /// The shared bitmap archive, used only for tags whose External_Bitmap_Index is not -1.
        /// This reader keeps every tag in the map, so it stays null.
        /// </summary>
        public BitmapArchive BitmapLibary;
        public int PrimaryMagic;
        /// <summary>
        /// Address minus file offset for every tag but sbsp and ltmp.
        /// </summary>
        public int SecondaryMagic;
        public core.Meta matg_Meta;
        public core.Meta ugh_Meta;
        /// <summary>
        /// The sound tables of ugh_Meta: the same object as its first chunk, so edits made here
        /// are compiled with ugh_Meta.Interface.
        /// </summary>
        public H2.ugh_ ugh_Interface;

        /// <summary>
        /// Reads the map at filePath and opens the shared maps lying beside it. A first-generation
        /// map (version 7, or 609) is read by ReadFirstGeneration and opens no shared maps. Throws
        /// InvalidDataException when the header is not that of a map file.
        /// </summary>
        public Map(string filePath)
        {
            FilePath = filePath;
            io = new EndianIO(filePath, EndianType.LittleEndian);
            io.Open();
            EndianIO.EndianReader r = io.In;

            r.SeekTo(0x7FC);
            string foot = Encoding.ASCII.GetString(r.ReadBytes(4));
            r.SeekTo(0);
            string head = Encoding.ASCII.GetString(r.ReadBytes(4));
            int version = r.ReadInt32();
            if (head != "daeh" || (version != 8 && version != 7 && version != 609) || foot != "toof")
            {
                io.Close();
                throw new InvalidDataException(filePath + " is not a map file.");
            }
            if (version != 8)
            {
                ReadFirstGeneration(r);
                io.Close();
                return;
            }

            r.SeekTo(0x10);
            Map_Header.IndexOffset = r.ReadInt32();
            Map_Header.Index_HeaderSize = r.ReadInt32();
            r.SeekTo(0x158);
            Map_Header.GeometryCacheOffset = r.ReadInt32();
            Map_Header.GeometryCacheSize = r.ReadInt32();
            r.SeekTo(0x164);
            int stringCount = r.ReadInt32();
            r.ReadInt32();
            int stringIndex = r.ReadInt32();
            int stringTable = r.ReadInt32();
            r.SeekTo(0x2C4);
            int nameTable = r.ReadInt32();
            r.ReadInt32();
            int nameIndex = r.ReadInt32();

            // The index header: the constant is the address of the tag class list at +32, so
            // PrimaryMagic turns the tag table's address at +8 into its file offset.
            r.SeekTo(Map_Header.IndexOffset);
            Index_Header.Constant = r.ReadInt32();
            r.ReadInt32();
            int tagsAddress = r.ReadInt32();
            r.SeekTo(Map_Header.IndexOffset + 24);
            Index_Header.Meta_Count = r.ReadInt32();
            PrimaryMagic = Index_Header.Constant - (Map_Header.IndexOffset + 32);
            Index_Header.Tags_Offset = tagsAddress - PrimaryMagic;

            StringIDs = ReadStrings(r, stringCount, stringIndex, stringTable);
            FileName = ReadStrings(r, Index_Header.Meta_Count, nameIndex, nameTable);

            // Rows of 16 bytes: type (stored reversed), ident, address, size.
            int[] address = new int[Index_Header.Meta_Count];
            r.SeekTo(Index_Header.Tags_Offset);
            for (int i = 0; i < Index_Header.Meta_Count; i++)
            {
                MetaInfo m = new MetaInfo();
                char[] type = Encoding.ASCII.GetChars(r.ReadBytes(4));
                Array.Reverse(type);
                m.tagType = new string(type);
                m.ident = r.ReadInt32();
                address[i] = r.ReadInt32();
                m.size = r.ReadInt32();
                m.bitmap_index = -1;
                Meta.Add(m);
            }

            // matg (row 0) holds the first byte after the index, which fixes the magic of every
            // tag but sbsp and ltmp. A null tag (address and size 0) keeps offset 0.
            SecondaryMagic = address[0] - (Map_Header.IndexOffset + Map_Header.Index_HeaderSize);
            for (int i = 0; i < Meta.Count; i++)
            {
                if (address[i] != 0 || Meta[i].size != 0)
                    Meta[i].offset = address[i] - SecondaryMagic;
            }

            // The scenario (row 3) lists the BSPs in its Structure_BSPS block at +528, 68 bytes an
            // entry. Each BSP meta holds the sbsp data, then the ltmp data from the address at +8.
            r.SeekTo(Meta[3].offset + 528);
            int bspCount = r.ReadInt32();
            int bspEntries = r.ReadInt32() - SecondaryMagic;
            for (int i = 0; i < bspCount; i++)
            {
                r.SeekTo(bspEntries + i * 68);
                int bspOffset = r.ReadInt32();
                int bspSize = r.ReadInt32();
                int bspAddress = r.ReadInt32();
                r.SeekTo(bspEntries + i * 68 + 20);
                BSPTable.BSPInfo bsp = new BSPTable.BSPInfo();
                bsp.ident = r.ReadInt32();
                r.ReadInt32();
                bsp.lightmapident = r.ReadInt32();
                bsp.magic = bspAddress - bspOffset;
                bsp.tagnumber = FindMetaByID(bsp.ident);
                SBSP.sbsp.Add(bsp);

                r.SeekTo(bspOffset + 8);
                int lightmapOffset = r.ReadInt32() - bsp.magic;
                MetaInfo structure = Meta[bsp.tagnumber];
                structure.offset = bspOffset;
                structure.size = lightmapOffset - bspOffset;
                // A BSP without a lightmap has none to place.
                int lightmaprow = FindMetaByID(bsp.lightmapident);
                if (lightmaprow == -1)
                    continue;
                MetaInfo lightmap = Meta[lightmaprow];
                lightmap.offset = lightmapOffset;
                lightmap.size = bspOffset + bspSize - lightmapOffset;
            }
            io.Close();

            // The shared maps beside this one replace the previous map's only once its reads
            // have succeeded, so a map that can't be read leaves the one still open working.
            string folder = Path.GetDirectoryName(Path.GetFullPath(filePath));
            EndianIO[] previous = SetSharedMaps(OpenSharedMap(Path.Combine(folder, "mainmenu.map")), OpenSharedMap(Path.Combine(folder, "shared.map")), OpenSharedMap(Path.Combine(folder, "single_player_shared.map")));
            try
            {
                // ugh! (the last row) comes before any snd! is read, as a sound copies its tables
                // from ugh_Interface.
                Map map = this;
                ugh_Meta = new core.Meta(Meta.Count - 1, ref map);
                ugh_Interface = (H2.ugh_)ugh_Meta.Interface.Header.GetChunk(0);
                matg_Meta = new core.Meta(0, ref map);
            }
            catch
            {
                CloseSharedMaps(SetSharedMaps(previous));
                throw;
            }
            CloseSharedMaps(previous);
        }

        /// <summary>
        /// Reads a first-generation map (map-format.md §8): the tag array, the names and the
        /// scenario's structure BSPs. Both editions (7 and 609) take the first-generation version
        /// that has a tag category. There are no string ids, matg or ugh! to read.
        /// </summary>
        private void ReadFirstGeneration(EndianIO.EndianReader r)
        {
            HaloVersion = HaloVersionEnum.Halo1;
            r.SeekTo(0x10);
            Map_Header.IndexOffset = r.ReadInt32();
            int metaSize = r.ReadInt32();
            r.SeekTo(Map_Header.IndexOffset + 36);
            if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "sgat")
            {
                io.Close();
                throw new InvalidDataException(FilePath + " is not a first-generation map file.");
            }

            // The 40-byte index header: tag array address, scenario ident, map id, tag count.
            r.SeekTo(Map_Header.IndexOffset);
            Index_Header.Constant = r.ReadInt32();
            int scenarioIdent = r.ReadInt32();
            r.ReadInt32();
            Index_Header.Meta_Count = r.ReadInt32();
            PrimaryMagic = Index_Header.Constant - (Map_Header.IndexOffset + 40);
            Index_Header.Tags_Offset = Index_Header.Constant - PrimaryMagic;

            // Rows of 32 bytes: type (stored reversed), parent and grandparent types, ident, name
            // address, meta address, external flag, unused.
            FileName = new List<StringID>();
            for (int i = 0; i < Index_Header.Meta_Count; i++)
            {
                r.SeekTo(Index_Header.Tags_Offset + i * 32);
                MetaInfo m = new MetaInfo();
                char[] type = Encoding.ASCII.GetChars(r.ReadBytes(4));
                Array.Reverse(type);
                m.tagType = new string(type);
                r.SeekTo(Index_Header.Tags_Offset + i * 32 + 12);
                m.ident = r.ReadInt32();
                int name = r.ReadInt32() - PrimaryMagic;
                m.offset = r.ReadInt32() - PrimaryMagic;
                m.bitmap_index = -1;
                Meta.Add(m);
                r.SeekTo(name);
                FileName.Add(ReadString(r));
            }

            // The rows hold no sizes: a tag's data runs to the next tag's, the last one's to the
            // end of the meta region (IndexOffset + meta size).
            int end = Map_Header.IndexOffset + metaSize;
            foreach (MetaInfo m in Meta)
                m.size = Meta.Select(n => n.offset).Where(o => o > m.offset).DefaultIfEmpty(end).Min() - m.offset;

            // The scenario lists its structure BSPs in the block at +0x5A4, 32 bytes an entry: BSP
            // file offset, size, address, 0, then the sbsp reference with its ident at +28. The
            // BSP's data starts at the address stored at its file offset.
            r.SeekTo(Meta[FindMetaByID(scenarioIdent)].offset + 0x5A4);
            int bspCount = r.ReadInt32();
            int bspEntries = r.ReadInt32() - PrimaryMagic;
            for (int i = 0; i < bspCount; i++)
            {
                r.SeekTo(bspEntries + i * 32);
                int bspOffset = r.ReadInt32();
                int bspSize = r.ReadInt32();
                BSPTable.BSPInfo bsp = new BSPTable.BSPInfo();
                bsp.magic = r.ReadInt32() - bspOffset;
                r.SeekTo(bspEntries + i * 32 + 28);
                bsp.ident = r.ReadInt32();
                bsp.tagnumber = FindMetaByID(bsp.ident);
                SBSP.sbsp.Add(bsp);

                r.SeekTo(bspOffset);
                MetaInfo structure = Meta[bsp.tagnumber];
                structure.offset = r.ReadInt32() - bsp.magic;
                structure.size = bspOffset + bspSize - structure.offset;
            }
        }

        /// <summary>
        /// Reads count zero-terminated strings; the int at index + 4i is string i's offset from
        /// table.
        /// </summary>
        private static List<StringID> ReadStrings(EndianIO.EndianReader r, int count, int index, int table)
        {
            List<StringID> list = new List<StringID>();
            for (int i = 0; i < count; i++)
            {
                r.SeekTo(index + i * 4);
                r.SeekTo(table + r.ReadInt32());
                list.Add(ReadString(r));
            }
            return list;
        }

        /// <summary>
        /// Reads a zero-terminated string, one byte a character, from the reader's position.
        /// </summary>
        private static StringID ReadString(EndianIO.EndianReader r)
        {
            StringBuilder s = new StringBuilder();
            for (byte b = r.ReadByte(); b != 0; b = r.ReadByte())
                s.Append((char)b);
            return new StringID { Name = s.ToString() };
        }

        /// <summary>
        /// Opens the shared map at path, or gives null when there is none.
        /// </summary>
        private static EndianIO OpenSharedMap(string path)
        {
            if (!File.Exists(path))
                return null;
            EndianIO shared = new EndianIO(path, EndianType.LittleEndian);
            shared.Open();
            return shared;
        }

        /// <summary>
        /// Puts main menu, multiplayer and single player shared maps into ProgramSettings and gives
        /// the ones they replace, in the same order.
        /// </summary>
        private static EndianIO[] SetSharedMaps(params EndianIO[] shared)
        {
            EndianIO[] previous = { ProgramSettings.Main_Menu_IO, ProgramSettings.MP_Shared_IO, ProgramSettings.SP_Shared_IO };
            ProgramSettings.Main_Menu_IO = shared[0];
            ProgramSettings.MP_Shared_IO = shared[1];
            ProgramSettings.SP_Shared_IO = shared[2];
            return previous;
        }

        private static void CloseSharedMaps(EndianIO[] shared)
        {
            foreach (EndianIO io in shared)
                if (io != null)
                    io.Close();
        }

        /// <summary>
        /// The tag number whose ident is ident, or -1.
        /// </summary>
        public int FindMetaByID(int ident)
        {
            return Meta.FindIndex(m => m.ident == ident);
        }

        /// <summary>
        /// The tag number whose data holds the file offset, or -1.
        /// </summary>
        public int FindMetaByOffset(int offset)
        {
            return Meta.FindIndex(m => offset >= m.offset && offset < m.offset + m.size);
        }

        /// <summary>
        /// The tag number with this type and name, or -1.
        /// </summary>
        public int FindByNameAndTagType(string tagtype, string name)
        {
            for (int i = 0; i < Meta.Count; i++)
            {
                if (Meta[i].tagType == tagtype && FileName[i].Name == name)
                    return i;
            }
            return -1;
        }
    }
}
