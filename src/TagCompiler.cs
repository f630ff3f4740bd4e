/*
 * Serializes a tag's block tree into a little-endian memory stream and returns it as a Meta in
 * compiled layout. Compilation runs in two passes. In the first, RecursivelyWriteElements writes
 * each non-empty block's chunks depth-first and records where each block landed. In the second,
 * RecursivelyFixTagBlocks seeks back to every block reference and writes its translation from
 * those offsets, the map offset and the magic. The static io and meta fields carry the stream and
 * target tag across both passes and are replaced at the start of each compile call. The BSP
 * variant also appends an optional lightmap and overwrites the first 12 bytes with a header.
 */
using System;
using System.Windows;
using System.IO;
using core;
using core.IO;
using core.TagInterface;


namespace core
{
    /// <summary>
    /// Compiles Tags from the tagInterface classes
    /// </summary>
    public unsafe sealed class TagCompiler
    {
        /// <summary>
        /// Writer for the stream being built. It is shared by the recursive helpers, which take no
        /// stream parameter.
        /// </summary>
        private static EndianIO io;

        /// <summary>
        /// Tag being compiled. Its offset, magic and tag type steer padding and pointer translation
        /// in the helpers.
        /// </summary>
        private static Meta meta;

        public static Meta CompileMetaFromTagInterface(MetaInterface metainterface, int mapoffset, int magic)
        {
            meta = new Meta();
            meta.offset = mapoffset;
            meta.MS = new MemoryStream();
            meta.magic = magic;
            meta.Interface = new CompiledTagInterface(metainterface.Type);
            // The caller's header object is used directly, so the offsets recorded during the
            // write pass end up on metainterface.Header's own blocks.
            meta.Interface.Header = metainterface.Header;
            meta.tagType = metainterface.Tag_Type;
            meta.name = metainterface.Tag_Name;

            io = new EndianIO(meta.MS, EndianType.LittleEndian);
            io.Open();

            io.Out.SeekTo(0);

            //start writing elements and tagblocks
            RecursivelyWriteElements(meta.Interface.Header);

            // Padding with interval 4 is applied after the element pass and before pointers are
            // fixed, so meta.size below includes it.
            Padding.Write(ref io.Out, (int)io.Out.BaseStream.Position, 4);

            // Must follow the write pass, because each nested block's Meta_Translation_Offset is
            // only known once all data has been placed.
            RecursivelyFixTagBlocks(meta.Interface.Header);

            meta.size = (int)io.Out.BaseStream.Length;
            io.Close();

            return meta;
        }

        public static Meta CompileSBSPMetaFromTagInterface(MetaInterface metainterface, int mapoffset, int magic, MetaInterface lightmap)
        {
            meta = new Meta();
            meta.offset = mapoffset;
            meta.MS = new MemoryStream();
            meta.magic = magic;
            meta.Interface = new CompiledTagInterface(metainterface.Type);
            // Works on a clone of the header, so the offsets recorded while compiling land on the
            // copy rather than on the caller's interface.
            meta.Interface.Header = (TagBlock)metainterface.Header.Clone();
            meta.tagType = metainterface.Tag_Type;
            meta.name = metainterface.Tag_Name;

            io = new EndianIO(meta.MS, EndianType.LittleEndian);
            io.Open();

            io.Out.SeekTo(0);

            //start writing elements and tagblocks
            RecursivelyWriteElements(meta.Interface.Header);

            RecursivelyFixTagBlocks(meta.Interface.Header);

            // The lightmap starts at the current end of the stream, once the structure's blocks
            // are written and fixed. A BSP without a lightmap (null) writes none there.
            int LightmapAddress = (int)io.Out.BaseStream.Length;

            io.Out.SeekTo(LightmapAddress);

            if (lightmap != null)
            {
                RecursivelyWriteElements(lightmap.Header);

                RecursivelyFixTagBlocks(lightmap.Header);
            }

            // The fix pass leaves the writer wherever its last seek put it, so return to the end
            // before padding.
            io.Out.SeekTo((int)io.Out.BaseStream.Length);

            // Pads with interval 4096, and meta.size below includes this padding.
            Padding.Write(ref io.Out, (int)io.Out.BaseStream.Length, 4096);

            meta.size = (int)io.Out.BaseStream.Length;

            // Both values are absolute. For example, mapoffset 0x1000, magic 0x10 and
            // LightmapAddress 0x800 give VB1 = 0x1020 and VB3 = 0x1810.
            int VB1 = mapoffset + 16 + magic;
            int VB3 = mapoffset + LightmapAddress + magic;

            // Done last so that meta.size is final: the first 12 bytes are overwritten with size,
            // VB1 and VB3 as three 32-bit integers.
            io.Out.SeekTo(0);

            io.Out.Write(meta.size);
            io.Out.Write(VB1);
            io.Out.Write(VB3);
            io.Close();

            
            return meta;
        }

        private static void RecursivelyWriteElements(TagBlock tagblock)
        {

            // Empty blocks write nothing and record no offset. The fix pass skips them with the
            // same ChunkCount check.
            if (tagblock.ChunkCount == 0)
            {
                return; 
            }

            // For phmo tags, every nested block is padded to an interval of 16 by absolute address
            // (stream position plus map offset plus magic). The block's own Padding_Interval is
            // ignored in that case.
            if (meta.TagType == "phmo" && tagblock.Name != "phmo")
            {

                long add = io.Out.BaseStream.Position + meta.offset + meta.magic;
                Padding.Write(ref io.Out, add, 16);
            }

            if (tagblock.Padding_Interval != 0 && meta.TagType != "phmo")
            {
                long add = io.Out.BaseStream.Position + meta.offset + meta.magic;
                Padding.Write(ref io.Out, add, tagblock.Padding_Interval);
            }

            // Recorded before writing so the fix pass can point the parent's reference at this
            // chunk array.
            tagblock.Translation.Meta_Translation_Offset = (int)io.Out.BaseStream.Position;
            tagblock.WriteChunks(ref io.Out, MetaInterface.InterfaceMode.CompiledTagMode);
            // Child blocks are written only after all of this block's chunks. Each child's whole
            // subtree finishes before the next sibling block starts.
            RecursivelyLookForTagBlocks(tagblock);
        }

        private static void RecursivelyLookForTagBlocks(TagBlock tagblock)
        {
            foreach (TagBlockLayout tb in tagblock.chunks)
                foreach (BaseObject baseobject in tb)
                {
                    if (baseobject is Raw_Tag_Block)
                    {
                        // A raw block is compiled through its Resource_Block like any other block.
                        TagBlock block = ((Raw_Tag_Block)baseobject).Resource_Block;
                        RecursivelyWriteElements(block);
                    }
                    else if (baseobject is TagBlock)
                    {
                        TagBlock block = (TagBlock)baseobject;
                        RecursivelyWriteElements(block);
                    }
                }
        }

        /// <summary>
        /// Relies on the Meta_Translation_Offset values recorded by the write pass, so it must run
        /// after it.
        /// </summary>
        private static void RecursivelyFixTagBlocks(TagBlock tagblock)
        {
            foreach (TagBlockLayout tb in tagblock.chunks)
                foreach (BaseObject baseobject in tb)
                {
                    if (baseobject is Raw_Tag_Block)
                    {
                        // Raw blocks get their translation written 20 bytes past the field's
                        // MetaOffset, ordinary blocks 4 bytes past it. Recursion continues only
                        // into ordinary blocks.
                        io.Out.SeekTo(baseobject.MetaOffset + 20);
                        TagBlock block = ((Raw_Tag_Block)baseobject).Resource_Block;

                        if(block.ChunkCount != 0)
                            block.Translation.Write(meta.magic,meta.offset,ref io.Out);
                    }
                    else if (baseobject is TagBlock)
                    {
                        io.Out.SeekTo(baseobject.MetaOffset + 4);
                        TagBlock block = (TagBlock)baseobject;

                        if (block.ChunkCount != 0)
                            block.Translation.Write(meta.magic,meta.offset,ref io.Out);

                        RecursivelyFixTagBlocks(block);
                    }
                }
        }
    }
}
