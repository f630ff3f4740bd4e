/*
 * Builds a small little-endian map file for the tests to read back, with a shared.map beside it.
 * Write creates one zero-filled tag per row with NewTag and AddChunk and fills the fields the
 * tests check. It then writes, from offset 0x800 on, the raw data, the BSP meta, the string and
 * name tables and the geometry cache, each section padded to 0x200. The index comes last: its
 * header and class list, then the compiled metas, then the tag table, filled in once every address
 * and size is known. The 0x800-byte file header pointing at all of these is written at the very
 * end. The assembly attribute turns off parallel test runs, so tests that set Tag_Layouts.Layouts
 * or close ProgramSettings.MP_Shared_IO never overlap.
 */
using System.IO;
using System.Linq;
using core.IO;
using core.TagInterface;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace core.Tests
{
    /// <summary>
    /// Writes a small second-generation map in the layout the program's writers produce
    /// (map-format.md), from the program's own tag layouts compiled by TagCompiler. Rows: matg,
    /// sncl, spk!, scnr (one structure BSP), sbsp, ltmp, bitm, snd!, coll, ugh!. One bitmap LOD
    /// lies in a shared.map written beside the map.
    /// </summary>
    public static class MapFixture
    {
        /// <summary>
        /// An index into these arrays is the tag's row, its Ident and its place in the tag table,
        /// and Write reaches each tag through tags[row], so the order cannot change on its own.
        /// </summary>
        public static readonly string[] Types = { "matg", "sncl", "spk!", "scnr", "sbsp", "ltmp", "bitm", "snd!", "coll", "ugh!" };
        /// <summary>
        /// Names line up with Types by row; row 3's name is also written into the file header as
        /// the scenario path.
        /// </summary>
        public static readonly string[] Names = { @"globals\globals", @"sound\sound_classes", @"sound\dialog\default_settings", @"scenarios\test\test", @"scenarios\test\test_bsp", @"scenarios\test\test_bsp_lightmap", @"textures\test", @"sound\test", @"objects\test\test", @"sound\sound_data" };
        /// <summary>
        /// SetString points fields at indexes 1 and 2. The header's table size counts each string
        /// with one terminator byte: 1 + 8 + 11 = 20.
        /// </summary>
        public static readonly string[] Strings = { "", "default", "test_sound" };
        /// <summary>
        /// Address of the tag class list, 32 bytes into the index.
        /// </summary>
        public const int Constant = 0x20000000;
        /// <summary>
        /// Each buffer counts up from seed * 16, so SoundRaw holds the bytes 16 through 39.
        /// </summary>
        public static readonly byte[] SoundRaw = Bytes(24, 1);
        public static readonly byte[] Lod0 = Bytes(32, 2);
        public static readonly byte[] SharedLod1 = Bytes(8, 3);
        /// <summary>
        /// The bitmap's second LOD offset points here inside shared.map.
        /// </summary>
        public const int SharedLod1Offset = 0x100;
        public static readonly byte[] GeometryCache = Bytes(64, 4);

        /// <summary>
        /// Both 16-bit halves grow with the row: row 0 gives 0xE1740000 and row 6 gives 0xE17A0006.
        /// These exceed int.MaxValue, hence the unchecked cast to a negative int.
        /// </summary>
        public static int Ident(int row) { return unchecked((int)(0xE1740000 + row * 0x10001)); }

        /// <summary>
        /// For Lod0, seed 2 and count 32 give the bytes 32, 33, ..., 63.
        /// </summary>
        private static byte[] Bytes(int count, int seed) { return Enumerable.Range(0, count).Select(i => (byte)(seed * 16 + i)).ToArray(); }

        /// <summary>
        /// Writes the map at path and shared.map beside it, replacing both.
        /// </summary>
        public static void Write(string path)
        {
            // MapTests calls Write without setting the layouts first, and NewTag reads every tag
            // definition from them.
            if (Tag_Layouts.Layouts == null)
                Tag_Layouts.Layouts = new Tag_Layouts();
            // shared.map is just long enough for SharedLod1 at its offset (0x108 bytes), with
            // zeros before it.
            byte[] shared = new byte[SharedLod1Offset + SharedLod1.Length];
            SharedLod1.CopyTo(shared, SharedLod1Offset);
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), "shared.map"), shared);

            MetaInterface[] tags = Enumerable.Range(0, Types.Length).Select(i => NewTag(Map.HaloVersionEnum.Halo2, Types[i], Names[i])).ToArray();
            // All ten types differ, so the class list has ten entries.
            string[] classes = Types.Distinct().ToArray();
            // A 32-byte index header, 12 bytes per class and 16 bytes per tag: 32 + 120 + 160 =
            // 312 with these rows.
            int indexHeaderSize = 32 + 12 * classes.Length + 16 * Types.Length;

            File.Delete(path);
            EndianIO io = new EndianIO(path, EndianType.LittleEndian);
            io.Open();
            EndianIO.EndianWriter w = io.Out;
            // The first 0x800 bytes are kept for the file header, which can only be filled at the
            // end, once every offset is known. Writing starts right after it.
            w.BaseStream.SetLength(0x800);
            w.SeekTo(0x800);

            H2.ugh_ ugh = (H2.ugh_)tags[9].Header.GetChunk(0);
            H2.ugh_.Sound_Raw_Data68_Layout raw = (H2.ugh_.Sound_Raw_Data68_Layout)AddChunk(ugh.Sound_Raw_Data68);
            // The raw offset is the file position SoundRaw is about to be written at, and MS gives
            // the compiler the same bytes.
            raw.Sound_Raw.Raw_Offset.Data_Offset = Position(w);
            raw.Sound_Raw.Total_Raw_Data_Size = SoundRaw.Length;
            raw.Sound_Raw.MS = new MemoryStream(SoundRaw);
            w.Write(SoundRaw);
            Pad(w);

            // The BSP meta (sbsp then ltmp) with the per-BSP magic the writers use.
            H2.SBSP sbsp = (H2.SBSP)tags[4].Header.GetChunk(0);
            sbsp.vehicle_ceiling.Value = 12.5f;
            sbsp.vehicle_floor.Value = -3f;
            ((H2.SBSP.Collision_Material)AddChunk(sbsp.collision_materials)).unknown.Value = 3;
            AddChunk(sbsp.bsp);
            H2.ltmp ltmp = (H2.ltmp)tags[5].Header.GetChunk(0);
            H2.ltmp.Unknown17_Layout lightmap = (H2.ltmp.Unknown17_Layout)AddChunk(ltmp.Unknown17);
            lightmap.Unknown.Value = 5;
            lightmap.Unknown_1.TagType = "bitm";
            lightmap.lightmap_bitmap.Ident = Ident(6);
            // The BSP meta's file offset. Together with bspAddress it sets the magic passed to the
            // compiler: address minus offset.
            int bspOffset = Position(w);
            // The class list sits at Constant, so the index starts at address Constant - 32. The
            // BSP meta's addresses begin where the 312-byte index header ends: Constant - 32 +
            // 312.
            int bspAddress = Constant - 32 + indexHeaderSize;
            // sbsp and ltmp compile into one buffer, sbsp first, which MapTests expects to find
            // directly followed by the ltmp.
            Meta bsp = TagCompiler.CompileSBSPMetaFromTagInterface(tags[4], bspOffset, bspAddress - bspOffset, tags[5]);
            w.Write(bsp.MS.ToArray());

            // String ids: 128-byte slots, then offsets, then the packed strings; then tag names.
            int stringSlots = Position(w);
            // Each string id gets a fixed 128-byte slot.
            foreach (string s in Strings)
                core.TagInterface.String.WriteString(ref w, s, 128);
            Pad(w);
            // Offsets into the packed table: "" at 0, "default" at 1, "test_sound" at 9.
            int stringIndex = WriteOffsets(w, Strings);
            int stringTable = WritePacked(w, Strings);
            int nameTable = WritePacked(w, Names);
            int nameIndex = WriteOffsets(w, Names);

            int geometryCache = Position(w);
            w.Write(GeometryCache);
            Pad(w);
            H2.matg matg = (H2.matg)tags[0].Header.GetChunk(0);
            // Both fields hold the geometry cache's file offset, which MapTests compares with the
            // header's GeometryCacheOffset.
            matg.crazy_offset1.Value = geometryCache;
            matg.crazy_offset2.Value = geometryCache;

            H2.bitm.Bitmap_Data_Layout bitmap = (H2.bitm.Bitmap_Data_Layout)AddChunk(((H2.bitm)tags[6].Header.GetChunk(0)).Bitmap_Data);
            bitmap.Tag.TagType = "bitm";
            bitmap.Width.Value = 4;
            bitmap.Height.Value = 2;
            // DXT1, which the preview decodes: two 4x4 blocks cover the width, padded to 8.
            bitmap.Format.Value = (short)H2.bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT1;
            bitmap.ID.Ident = Ident(6);
            for (int i = 0; i < 6; i++)
                bitmap.rawdata.lod_offset[i] = new RawDataOffset("", -1, MapTypes.Internal);
            bitmap.rawdata.lod_offset[0].Data_Offset = Position(w);
            bitmap.rawdata.lod_size[0] = Lod0.Length;
            // LOD 1 lives in shared.map at SharedLod1Offset, not in this file.
            bitmap.rawdata.lod_offset[1] = new RawDataOffset("", SharedLod1Offset, MapTypes.MPShared);
            bitmap.rawdata.lod_size[1] = SharedLod1.Length;
            w.Write(Lod0);
            Pad(w);

            H2.scnr.Structure_BSPS_Layout entry = (H2.scnr.Structure_BSPS_Layout)AddChunk(((H2.scnr)tags[3].Header.GetChunk(0)).Structure_BSPS);
            entry.Structure_BSP_Offset.Value = bspOffset;
            entry.Structure_BSP_Size.Value = bsp.Size;
            // Offset and address here give the same magic that was used to compile the BSP meta.
            entry.Primary_Magic_Meta_Offset.Value = bspAddress;
            entry.Structure_BSP.TagType = "sbsp";
            entry.Structure_BSP_0.Ident = Ident(4);
            entry.Light_Map.TagType = "ltmp";
            entry.Light_Map_0.Ident = Ident(5);

            ((Halo2.UnknownBlockLayout.Unknown_Layout)AddChunk(((Halo2.UnknownBlockLayout)tags[1].Header.GetChunk(0)).Unknown)).Unknown.Value = 7;
            H2.snd_ snd = (H2.snd_)tags[7].Header.GetChunk(0);
            snd.Format.Value = 1;
            snd.Chunk_Count.Value = 1;
            H2.coll.Region region = (H2.coll.Region)AddChunk(((H2.coll)tags[8].Header.GetChunk(0)).regions);
            // Points the region name at string index 1, "default", with its length 7.
            SetString(region.name, 1);
            SetString(((H2.ugh_.Sound_Names25_Layout)AddChunk(ugh.Sound_Names25)).Name, 2);
            H2.ugh_.Sound_Permutations35_Layout permutation = (H2.ugh_.Sound_Permutations35_Layout)AddChunk(ugh.Sound_Permutations35);
            permutation.indexto4thblock1.Value = permutation.indexto4thblock2.Value = permutation.indexto4thblock3.Value = -1;
            permutation.chunkCount.Value = 1;
            ((H2.ugh_.Sound_Choices44_Layout)AddChunk(ugh.Sound_Choices44)).chunkCount.Value = 1;

            // The index: header, tag class list, tag table, then every meta but sbsp and ltmp.
            int indexOffset = Position(w);
            // Index metas start at file offset indexOffset + 312, which this magic maps to
            // Constant - 32 + 312 + bsp.Size. That lands directly after the BSP meta's addresses,
            // so the two ranges never overlap.
            int secondaryMagic = Constant - indexOffset - 32 + bsp.Size;
            w.Write(Constant);
            w.Write(classes.Length);
            w.Write(Constant + 12 * classes.Length);
            // The idents of row 3 (scnr) and row 0 (matg).
            w.Write(Ident(3));
            w.Write(Ident(0));
            w.Write(0);
            w.Write(Types.Length);
            WriteType(w, "tags");
            foreach (string c in classes)
            {
                WriteType(w, c);
                // Each class entry is the type followed by two -1 values: 12 bytes.
                w.Write(-1);
                w.Write(-1);
            }
            int[] address = new int[Types.Length], size = new int[Types.Length];
            // Skips the tag table, which stays blank until the loop below has found every address
            // and size.
            w.SeekTo(indexOffset + indexHeaderSize);
            for (int i = 0; i < Types.Length; i++)
            {
                // sbsp and ltmp were already written before the index. Their table rows keep
                // address and size 0; the scnr entry carries their offset, size and magic.
                if (i == 4 || i == 5)
                    continue;
                // The address is the file offset plus secondaryMagic. The compiler gets the same
                // magic, so the pointers inside each meta agree with its address.
                address[i] = Position(w) + secondaryMagic;
                Meta meta = TagCompiler.CompileMetaFromTagInterface(tags[i], Position(w), secondaryMagic);
                w.Write(meta.MS.ToArray());
                size[i] = meta.Size;
            }
            Pad(w);
            int length = Position(w);
            // Back to the tag table, 32 + 12 bytes per class into the index.
            w.SeekTo(indexOffset + 32 + 12 * classes.Length);
            for (int i = 0; i < Types.Length; i++)
            {
                WriteType(w, Types[i]);
                w.Write(Ident(i));
                w.Write(address[i]);
                w.Write(size[i]);
            }

            w.SeekTo(0);
            WriteType(w, "head");
            // MapTests turns this 8 into a 9 and expects the map to be refused.
            w.Write(8);
            w.Write(length);
            w.SeekTo(0x10);
            w.Write(indexOffset);
            w.Write(indexHeaderSize);
            w.Write(length - indexOffset - indexHeaderSize);
            // The span from the index to the end of the file, plus the BSP meta's size.
            w.Write(length - indexOffset + bsp.Size);
            // From 0x158: geometry cache offset and size, then the string id slots, count, packed
            // size, index and table.
            w.SeekTo(0x158);
            w.Write(geometryCache);
            w.Write(GeometryCache.Length);
            w.Write(stringSlots);
            w.Write(Strings.Length);
            w.Write(Strings.Sum(s => s.Length + 1));
            w.Write(stringIndex);
            w.Write(stringTable);
            w.SeekTo(0x198);
            // A 36-byte map name, then row 3's name as a 256-byte scenario path.
            core.TagInterface.String.WriteString(ref w, "test", 36);
            core.TagInterface.String.WriteString(ref w, Names[3], 256);
            w.SeekTo(0x2C0);
            w.Write(Names.Length);
            w.Write(nameTable);
            w.Write(Names.Sum(s => s.Length + 1));
            w.Write(nameIndex);
            w.SeekTo(0x7FC);
            // "foot" takes the last four bytes of the reserved header region.
            WriteType(w, "foot");
            io.Close();
        }

        /// <summary>
        /// A new tag of the version's layout for the type, its first chunk read from zero bytes.
        /// </summary>
        internal static MetaInterface NewTag(Map.HaloVersionEnum version, string type, string name)
        {
            TagDefinition definition = Tag_Layouts.GetTagCategory(version).GetTagDefinitionByTagType(type);
            CompiledTagInterface tag = new CompiledTagInterface(version);
            tag.Header = new TagBlock(definition.TagType, definition.Layout, 1, version);
            Zeroed(tag.Header.GetChunk(0));
            tag.Tag_Type = type;
            tag.Tag_Name = name;
            return tag;
        }

        internal static TagBlockLayout AddChunk(TagBlock block)
        {
            block.AddNewChunk();
            // A newly added chunk is the last one, so ChunkCount - 1 finds it.
            return Zeroed(block.GetChunk(block.ChunkCount - 1));
        }

        private static void SetString(core.TagInterface.StringID id, int index)
        {
            // Only the index and length are set; MapTests expects to read the text back as
            // Strings[index].
            id.Index = (short)index;
            id.StringLength = Strings[index].Length;
        }

        /// <summary>
        /// Reads a new chunk from zero bytes, so every field holds what a read tag would hold
        /// (a fresh layout leaves some null, which the compiler cannot write).
        /// </summary>
        private static TagBlockLayout Zeroed(TagBlockLayout chunk)
        {
            // The zero buffer is exactly Chunk_Size long, so ReadFields reads one whole chunk of
            // zeros.
            EndianIO.EndianReader zeros = new EndianIO.EndianReader(new MemoryStream(new byte[chunk.Chunk_Size]), EndianType.LittleEndian);
            chunk.ReadFields(ref zeros, MetaInterface.InterfaceMode.CompiledTagMode);
            return chunk;
        }

        private static int Position(EndianIO.EndianWriter w) { return (int)w.BaseStream.Position; }

        /// <summary>
        /// At 0x818 this writes 0x1E8 zero bytes. At an exact multiple such as 0xA00, the outer %
        /// turns 0x200 into 0, so nothing is written.
        /// </summary>
        private static void Pad(EndianIO.EndianWriter w) { w.Write(new byte[(0x200 - Position(w) % 0x200) % 0x200]); }

        /// <summary>
        /// Writes the characters in reverse order, so "head" goes out as d, a, e, h.
        /// </summary>
        private static void WriteType(EndianIO.EndianWriter w, string type) { w.Write(type.Reverse().ToArray()); }

        private static int WritePacked(EndianIO.EndianWriter w, string[] strings)
        {
            int start = Position(w);
            foreach (string s in strings)
                core.TagInterface.String.WriteString(ref w, s, s.Length + 1);
            Pad(w);
            return start;
        }

        private static int WriteOffsets(EndianIO.EndianWriter w, string[] strings)
        {
            int start = Position(w), offset = 0;
            foreach (string s in strings)
            {
                w.Write(offset);
                offset += s.Length + 1;
            }
            Pad(w);
            return start;
        }
    }
}
