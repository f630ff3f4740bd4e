using System;
using System.Collections.Generic;
using static core.IO.EndianIO;
using static core.MetaInterface;

namespace core.TagInterface
{
    [System.ComponentModel.DefaultProperty("Name")]
    public class TagBlock : BaseObject
    {
        private Int32 paddinginterval = 0;
        private Int32 chunknumber;
        private Int32 chunkCount;
        /// <summary>
        /// Template for new chunks: Layout.New() produces each blank chunk. A null layout passed to
        /// a constructor leaves this default in place.
        /// </summary>
        private TagBlockLayout layout = new TagBlockLayout();
        internal ChunkCollection chunks = new ChunkCollection();
        private Pointer translation;
        /// <summary>
        /// Every version other than Halo2 adds a four-byte field after the pointer in the header.
        /// That raises size from 8 to 12 and adds one extra read and one extra write of that field.
        /// </summary>
        private Map.HaloVersionEnum HaloVersion;

        public override BaseObject Clone()
        {
            // The copy receives the results of the layout's, pointer's and each chunk's Clone
            // methods rather than the same instances this block holds.
            TagBlock clone = new TagBlock(name, layout.Clone(), HaloVersion, paddinginterval);
            clone.chunknumber = chunknumber;
            clone.chunkCount = chunkCount;
            clone.translation = (Pointer)translation.Clone();

            
            foreach (TagBlockLayout chunk in chunks)
            {
                clone.chunks.Add(chunk.Clone());
            }

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }

        public Int32 Padding_Interval
        {
            get { return paddinginterval; }
            set { paddinginterval = value; }

        }

        [System.ComponentModel.Category("Chunk Info")]
        public int Current_Chunk_Number
        {
            get { return chunknumber; }
            set { chunknumber = value; }
        }
        public ChunkCollection Chunks
        {
            get { return chunks; }
        }
        [System.ComponentModel.TypeConverter(typeof(BaseObjectConverter))]
        public TagBlockLayout Layout
        {
            get { return layout; }
        }
        [System.ComponentModel.TypeConverter(typeof(BaseObjectConverter))]
        [System.ComponentModel.Category("Chunk Info")]
        public TagBlockLayout ChunkInfo
        {
            // Returns null when Current_Chunk_Number is outside the list, because
            // ChunkCollection's indexer returns null there instead of throwing.
            get { return chunks[chunknumber]; }
        }
        [System.ComponentModel.TypeConverter(typeof(BaseObjectConverter))]
        [System.ComponentModel.Category("Chunk Info")]
        public Pointer Translation
        {
            get { return translation; }
        }
        [System.ComponentModel.Category("Chunk Info")]
        public Int32 ChunkCount
        {
            get { return chunkCount; }
        }
        [System.ComponentModel.Category("Chunk Info")]
        public Int32 ChunkSize
        {
            get { return Layout.Chunk_Size; }
        }


        #region Constructors

        public TagBlock(string name, TagBlockLayout tagblocklayout, Map.HaloVersionEnum haloversion)
            : base(name)
        {

            if (tagblocklayout != null)
                layout = tagblocklayout;
            
            translation = new Pointer(name);
            translation.SetParent(this);
            Layout.Parent = this;
            // Header size: the count plus the pointer, four bytes each.
            size = 0x8;
            if (haloversion != Map.HaloVersionEnum.Halo2)
                size += 4;
            this.HaloVersion = haloversion;
            type = BaseObjectType.TagBlock;
        }
        public TagBlock(string name, TagBlockLayout tagblocklayout,Map.HaloVersionEnum haloversion, Int32 padding_alignment_size)
            : base(name)
        {

            if (tagblocklayout != null)
                layout = tagblocklayout;
            
            translation = new Pointer(name);
            translation.SetParent(this);
            Layout.Parent = this;
            size = 0x8;
            if (haloversion != Map.HaloVersionEnum.Halo2)
                size += 4;

            this.HaloVersion = haloversion;
            paddinginterval = padding_alignment_size;
            type = BaseObjectType.TagBlock;
        }
        public TagBlock(string name, TagBlockLayout tagblocklayout, Int32 ChunkCount, Map.HaloVersionEnum haloversion, Int32 padding_interval)
            : base(name)
        {

            if (tagblocklayout != null)
                layout = tagblocklayout;
            
            translation = new Pointer(name);
            translation.SetParent(this);
            this.paddinginterval = padding_interval;
            Layout.Parent = this;
            size = 0x8;
            if (haloversion != Map.HaloVersionEnum.Halo2)
                size += 4;

            this.HaloVersion = haloversion;
            this.chunkCount = ChunkCount;
            // Builds ChunkCount blank chunks from the layout right away, so these overloads give a
            // block that is ready to fill without calling Read.
            CreateChunks();

            type = BaseObjectType.TagBlock;
        }
        public TagBlock(string name, TagBlockLayout tagblocklayout, Int32 ChunkCount, Map.HaloVersionEnum haloversion)
            : base(name)
        {

            if (tagblocklayout != null)
                layout = tagblocklayout;
            translation = new Pointer(name);
            translation.SetParent(this);
            Layout.Parent = this;
            size = 0x8;
            if (haloversion != Map.HaloVersionEnum.Halo2)
                size += 4;

            this.HaloVersion = haloversion;
            this.chunkCount = ChunkCount;
            CreateChunks();

            type = BaseObjectType.TagBlock;
        }

        #endregion


        #region Methods

        public virtual void Read(ref EndianReader BR, InterfaceMode mode)
        {
            // The header is the count, then the pointer, then (outside Halo2) a four-byte value
            // that is read and discarded.
            chunkCount = BR.ReadInt32();
            translation.Read(ref BR);
            if (HaloVersion != Map.HaloVersionEnum.Halo2)
                BR.ReadInt32();

            // Chunks are created here, but their fields stay empty until ReadChunks is called.
            CreateChunks();
        }
        public virtual void Write(ref EndianWriter BW)
        {
            BW.Write(chunkCount);
            int t = 0;
            // With no elements, a zero is written in place of the pointer, so an empty block
            // carries no address.
            if (ChunkCount != 0)
                translation.Write(ref BW);
            else
                BW.Write(t);

            // The extra header field is always written as zero.
            if (HaloVersion != Map.HaloVersionEnum.Halo2)
                BW.Write(t);
        }

        /// <summary>
        /// Sets the count and rebuilds the list, discarding any existing chunks.
        /// </summary>
        public virtual void CreateChunks(int chunkcount)
        {
            chunkCount = chunkcount;
            CreateChunks();
        }
        private void CreateChunks()
        {
            // Clearing first means that calling this again replaces the chunks rather than
            // appending to them.
            chunks.Clear();
            for (int i = 0; i < ChunkCount; i++)
            {
                chunks.Add(Layout.New());
                chunks[i].Chunk_Number = i;
                chunks[i].Parent = this;
            }
        }

        
        

        public void AddNewChunk()
        {
            chunks.Add(Layout.New());
            // The number is taken from the position just filled, so chunk numbers keep matching
            // list indices.
            chunks[chunks.Count - 1].Chunk_Number = (chunks.Count - 1);
            chunks[chunks.Count - 1].Parent = this;
            chunkCount++;
        }
        public void AddChunk(TagBlockLayout tagblocklayout)
        {
            // Unlike InsertChunk, this adds the caller's object itself, and its number and parent
            // are overwritten.
            chunks.Add(tagblocklayout);
            chunks[chunks.Count - 1].Chunk_Number = (chunks.Count - 1);
            chunks[chunks.Count - 1].Parent = this;
            chunkCount++;
        }
        public void CloneChunk(int index)
        {
            // An out-of-range index makes the indexer return null, so the Clone call throws
            // NullReferenceException.
            chunks.Add(chunks[index].Clone());
            chunks[chunks.Count - 1].Chunk_Number = (chunks.Count - 1);
            chunks[chunks.Count - 1].Parent = this;
            chunkCount++;
        }
        public void InsertChunk(TagBlockLayout chunk, int index)
        {
            // The chunk is cloned before insertion, so the caller's object is not placed in the
            // block. Chunks after the inserted one shift up by one, so their numbers are rewritten.
            chunks.Insert(index, chunk.Clone());
            chunks[index].Chunk_Number = index;
            chunks[index].Parent = this;
            for (int i = index + 1; i < chunks.Count; i++)
                chunks[i].Chunk_Number = i;
            chunkCount++;
        }
        public void RemoveChunk(int index)
        {
            // Only chunks from index onward change position, so renumbering starts there.
            chunks.RemoveAt(index);
            for (int i = index; i < chunks.Count; i++)
            {
                chunks[i].Chunk_Number = i;
            }

            chunkCount--;
        }
        public void RemoveChunks(int index, int count)
        {
            // List.RemoveRange throws if index and count run past the end. Because the count is
            // reduced only after this call, it stays unchanged when that happens.
            chunks.RemoveRange(index, count);
            for (int i = index; i < chunks.Count; i++)
            {
                chunks[i].Chunk_Number = i;
            }

            chunkCount -= count;
        }
        public void PadReflexive(TagBlockLayout chunk, int count)
        {
            // Rounds the chunk count up to a multiple of count. With 5 chunks and count 4: (4 / 4
            // + 1) * 4 = 8, so three clones numbered 5 to 7 are added. With 8 chunks: (7 / 4 + 1)
            // * 4 = 8, so none are added.
            int total = ((chunkCount - 1) / count + 1) * count;
            // With zero chunks the formula yields (-1 / 4 + 1) * 4 = 4, because integer division
            // truncates toward zero. The total is therefore forced back to 0.
            if (chunkCount == 0)
                total = 0;
            for (int i = chunkCount; i < total; i++)
            {
                // Indexing by i assumes the list length equals chunkCount before padding, so that
                // each added clone lands at index i.
                chunks.Add(chunk.Clone());
                chunks[i].Chunk_Number = i;
                chunks[i].Parent = this;
            }

            chunkCount = total;
        }
        public void RemoveAllChunks()
        {
            chunks.Clear();
            chunkCount = 0;
        }

        public virtual void ReadChunks(ref EndianReader BR, InterfaceMode mode, Map.HaloVersionEnum haloversion)
        {
            
            // Fields are read chunk after chunk from the reader's current position, so the reader
            // must already sit at the first element's data.
            for (int i = 0; i < ChunkCount; i++)
                chunks[i].ReadFields(ref BR, mode);


            if (mode == InterfaceMode.DecompiledTagMode)
                Read_Reference_Tag_Paths(ref BR, haloversion);

        }
        public virtual void WriteChunks(ref EndianWriter BW, InterfaceMode mode)
        {
            for (int i = 0; i < ChunkCount; i++)
                chunks[i].WriteFields(ref BW, mode);

            if (mode == InterfaceMode.DecompiledTagMode)
                Write_Reference_Tag_Paths(ref BW);

            
        }

        /// <summary>
        /// Walks every field of every chunk in order and reads one path string for each
        /// reference-carrying field whose ident is not -1. Ident + 1 is passed as the string
        /// length, so in this mode the ident serves as the path length. The text before the last
        /// '.' becomes the tag name, and the text after it is looked up as an extension to set the
        /// tag type. A path with no '.' makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private void Read_Reference_Tag_Paths(ref EndianReader BR, Map.HaloVersionEnum haloversion)
        {
            foreach (TagBlockLayout chunk in chunks)
            {
                foreach (BaseObject f in chunk)
                {
                    if (f.Type == BaseObjectType.TagReference)
                    {
                        TagReference t = (TagReference)f;
                        if (t.Ident.Ident != -1)
                        {
                            string tagpath = String.ReadString(ref BR, t.Ident.Ident + 1);
                            // Example: the path "dir/name.ext" splits at its last '.' into name
                            // "dir/name" and extension "ext".
                            int index = tagpath.LastIndexOf('.');

                            t.Ident.TagName = tagpath.Substring(0, index);
                            t.Ident.TagType = Tag_Layouts.GetTagCategory(haloversion).GetTagDefinitionByExtension(tagpath.Substring(index + 1)).TagType;
                        }

                    }
                    else if (f.Type == BaseObjectType.TagIdent)
                    {
                        TagIdent i = (TagIdent)f;
                        if (i.Ident != -1)
                        {
                            string tagpath = String.ReadString(ref BR, i.Ident + 1);
                            int index = tagpath.LastIndexOf('.');

                            i.TagName = tagpath.Substring(0, index);
                            string tagextension = tagpath.Substring(index + 1);
                           
                            TagDefinition definition = Tag_Layouts.GetTagCategory(haloversion).GetTagDefinitionByExtension(tagextension);
                            i.TagType = definition.TagType;
                        }
                    }
                    else if (f.Type == BaseObjectType.Raw_Tag_Block)
                    {
                        Raw_Tag_Block t = (Raw_Tag_Block)f;
                        TagIdent i = t.Tag_Ident;

                        if (i.Ident != -1)
                        {
                            string tagpath = String.ReadString(ref BR, i.Ident + 1);
                            int index = tagpath.LastIndexOf('.');

                            i.TagName = tagpath.Substring(0, index);
                            string tagextension = tagpath.Substring(index + 1);
                            i.TagType = Tag_Layouts.GetTagCategory(haloversion).GetTagDefinitionByExtension(tagextension).TagType;
                        }
                    }
                    else if (f.Type == BaseObjectType.Syntax_Block)
                    {
                        Syntax_Block t = (Syntax_Block)f;
                        // Syntax blocks carry a path only when they are flagged as tag-referenced.
                        if (t.Is_Tag_Referenced)
                        {
                            if (t.Tag_Reference.Ident != -1)
                            {
                                TagIdent i = t.Tag_Reference;
                                string tagpath = String.ReadString(ref BR, i.Ident + 1);
                                int index = tagpath.LastIndexOf('.');

                                i.TagName = tagpath.Substring(0, index);
                                string tagextension = tagpath.Substring(index + 1);
                                i.TagType = Tag_Layouts.GetTagCategory(haloversion).GetTagDefinitionByExtension(tagextension).TagType;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This function goes through the chunks and writes the path
        /// of every referenced tag
        /// </summary>
        /// <param name="BW"></param>
        private void Write_Reference_Tag_Paths(ref EndianWriter BW)
        {
            // The strings are written with no field markers. This traversal therefore has to visit
            // fields in the same order as Read_Reference_Tag_Paths, which skips idents of -1 where
            // this method skips names of "null".
            foreach (TagBlockLayout chunk in chunks)
            {
                // traverse all of the fields in the layout
                foreach (BaseObject f in chunk)
                {
                    if (f.Type == BaseObjectType.TagReference)
                    {
                        TagReference t = (TagReference)f;
                        if (t.Ident.TagName != "null")
                        {
                            // Length + 1 is passed as the write length, mirroring the Ident + 1
                            // the reader uses. The path is built with the Halo2 version whatever
                            // this block's version is.
                            string tagstring = Tag_Layouts.GetMetaPath(t.Ident.TagName, t.Ident.TagType, Map.HaloVersionEnum.Halo2);
                            String.WriteString(ref BW, tagstring, tagstring.Length + 1);
                        }
                    }
                    else if (f.Type == BaseObjectType.TagIdent)
                    {
                        TagIdent t = (TagIdent)f;
                        if (t.TagName != "null")
                        {
                            string tagstring = Tag_Layouts.GetMetaPath(t.TagName, t.TagType, Map.HaloVersionEnum.Halo2);
                            String.WriteString(ref BW, tagstring, tagstring.Length + 1);
                        }
                    }
                    else if (f.Type == BaseObjectType.Raw_Tag_Block)
                    {
                        Raw_Tag_Block t = (Raw_Tag_Block)f;
                        TagIdent i2 = t.Tag_Ident;

                        if (i2.TagName != "null")
                        {
                            string tagstring = Tag_Layouts.GetMetaPath(i2.TagName, i2.TagType, Map.HaloVersionEnum.Halo2);
                            String.WriteString(ref BW, tagstring, tagstring.Length + 1);
                        }
                    }
                    else if (f.Type == BaseObjectType.Syntax_Block)
                    {
                        Syntax_Block t = (Syntax_Block)f;
                        if (t.Is_Tag_Referenced)
                        {
                            TagIdent i2 = t.Tag_Reference;
                            if(i2.TagName != "null")
                            {
                                string tagstring = Tag_Layouts.GetMetaPath(i2.TagName, i2.TagType, Map.HaloVersionEnum.Halo2);
                                String.WriteString(ref BW, tagstring, tagstring.Length + 1);
                            }
                        }

                    }
                }
            }

                
        }
          

        
        /// <summary>
        /// Returns null for an out-of-range index, through ChunkCollection's indexer.
        /// </summary>
        public TagBlockLayout GetChunk(int index)
        {
            return chunks[index];
        }

        /// <summary>
        /// Changes only the count and leaves the chunk list as it is. ChunkCount is what bounds the
        /// loops in ReadChunks, WriteChunks and CreateChunks.
        /// </summary>
        public virtual void SetChunkCount(Int32 count)
        {
            chunkCount = count;
        }

        #endregion

        /// <summary>
        /// A List subclass whose indexer hides List's own: out-of-range reads return null and
        /// out-of-range writes are ignored instead of throwing. This applies only when the object
        /// is accessed through a ChunkCollection-typed reference, and methods such as RemoveAt keep
        /// List's throwing behavior.
        /// </summary>
        public class ChunkCollection : List<TagBlockLayout>
        {
            public new TagBlockLayout this[int indexer]
            {
                get
                {
                    if (indexer < 0 || indexer >= Count)
                        return null;
                    else
                        return base[indexer];
                }
                set
                {
                    if (indexer < 0 || indexer >= Count)
                        return;
                    base[indexer] = value;
                }
            }

            public ChunkCollection()
            {
            }
        }
    }
}
