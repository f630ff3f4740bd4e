using System;
using System.ComponentModel;

using core.IO;
using static core.IO.EndianIO;
using static core.MetaInterface;

namespace core.TagInterface
{
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Raw_Tag_Block : Data
    {
        #region Variables

        /// <summary>
        /// Opaque values read after the tag ident and written back unchanged in the same order, so
        /// a read/write round trip keeps them intact.
        /// </summary>
        protected short unk1;
        protected short unk2;
        protected int unk3;
        protected TagIdent tagident = new TagIdent("Tag Ident");
        protected TagBlock header;
        protected int header_Size;
        protected int datasize;
        protected TagBlock resourceblock;
        /// <summary>
        /// Splits and rejoins the map-location bits of the stored offset; see RawDataOffset.
        /// </summary>
        protected RawDataOffset raw_offset;

        #endregion

        #region Properties

        public TagIdent Tag_Ident { get { return tagident; } }
        /// <summary>
        /// Returns the header's only chunk, the layout given to the constructor.
        /// </summary>
        public TagBlockLayout Header { get { return header.Chunks[0]; } }
        public int Header_Size { get { return header.ChunkSize; } }
        [Category("Values")]
        public int Data_Size
        {
            get { return datasize; }
            set { datasize = value; }
        }
        [TypeConverter(typeof(BaseObjectConverter))]
        public TagBlock Resource_Block { get { return resourceblock; } }
        /// <summary>
        /// Casts the chunk at index to Rsrc_Block; callers index it in header order, with extra
        /// entries for vertex declarations.
        /// </summary>
        public Raw_Tag_Block.Rsrc_Block GetResource(int index) { return (Rsrc_Block)resourceblock.Chunks[index]; }
        [TypeConverter(typeof(BaseObjectConverter))]
        public RawDataOffset Raw_Offset { get { return raw_offset; } }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new Raw Data Object
        /// </summary>
        /// <param name="name">Name of the object</param>
        public Raw_Tag_Block(string name, Map.HaloVersionEnum haloversion, Data.RawDataTypes rawdatatype, TagBlockLayout layout)
            : base(name, haloversion, rawdatatype)
        {
            // Only Halo 2 with one of the listed raw types builds header, resourceblock and
            // raw_offset; for any other combination those fields stay null and size is not set
            // here.
            switch (haloversion)
            {
                case Map.HaloVersionEnum.Halo2:
                    switch (rawdatatype)
                    {
                        case RawDataTypes.H2_mode1:
                        case RawDataTypes.H2_mode2:
                        case RawDataTypes.H2_weat:
                        case RawDataTypes.H2_DECR:
                        case RawDataTypes.H2_PRTM:
                        case RawDataTypes.H2_ugh_coconuts:
                        case RawDataTypes.H2_sbsp_visualmesh:
                        case RawDataTypes.H2_sbsp_water:
                        case RawDataTypes.H2_sbsp_scenery:
                        case RawDataTypes.H2_sbsp_lightmap:
                        case RawDataTypes.H2_sbsp_unknown1:
                            // Size of the reference record handled by Read and Write.
                            size = 36;
                            // The header is created with one chunk of the caller's layout, so
                            // header.Chunks[0] is always that layout instance.
                            header = new TagBlock("Raw Header", (TagBlockLayout)layout, 1, haloversion);
                            resourceblock = new TagBlock("Resource_Block", (TagBlockLayout)Rsrc_Block.Layout, haloversion, 4);
                            // Starts with offset 0 and Internal location until Read fills it.
                            raw_offset = new RawDataOffset("");
                            break;
                    }
                    break;
            }



            // Set last, after the base constructor, so the object reports itself as a
            // Raw_Tag_Block.
            type = BaseObjectType.Raw_Tag_Block;
        }

        /// <summary>
        /// Reads the header and resource chunks from the raw data
        /// </summary>
        public void DecompileRawData()
        {
            // Without raw bytes (Read_Raw or CompileRawData not yet run) there is nothing to
            // parse, and the blocks keep their current contents.
            if (ms == null) return;
            int resourceindex = 0;
            EndianReader BR = new EndianReader(ms, EndianType.LittleEndian);
            // Skips the "hklb" marker and the zero int that CompileRawData writes first, so the
            // header begins at byte 8.
            BR.BaseStream.Position = 8;
            header.ReadChunks(ref BR, InterfaceMode.DecompiledTagMode, Map.HaloVersionEnum.Halo2);
            // Each non-empty TagBlock field of the header uses the next resource entry in order;
            // empty blocks are skipped and use none.
            foreach (BaseObject obj in header.Chunks[0])
            {
                if (obj.Type == BaseObjectType.TagBlock && ((TagBlock)obj).ChunkCount != 0)
                {
                    TagBlock block = (TagBlock)obj;
                    // Block offsets are relative to the end of the header. For example, with
                    // header_Size 0x40 and block_offset 0x100, reading starts at 8 + 0x40 + 0x100
                    // = 0x148.
                    BR.BaseStream.Position = 8 + header_Size + GetResource(resourceindex).block_offset.Value;
                    block.ReadChunks(ref BR, InterfaceMode.DecompiledTagMode, Map.HaloVersionEnum.Halo2);
                    // A vertex declaration block is followed by one resource entry per
                    // declaration, holding that declaration's vertex data.
                    if (block.Layout is Vertex_Declaration)
                    {
                        foreach (Vertex_Declaration declaration in block.Chunks)
                        {
                            // Uses the entry after the current one; resourceindex is advanced per
                            // declaration so the next declaration takes the following entry.
                            BR.BaseStream.Position = 8 + header_Size + GetResource(resourceindex + 1).block_offset.Value;
                            // Sizes the declaration's block from the entry's byte size before
                            // reading, since the element count is derived from it.
                            declaration.SetUpTagBlock(GetResource(resourceindex + 1).block_size.Value);
                            declaration.Tag_Block.ReadChunks(ref BR, InterfaceMode.DecompiledTagMode, Map.HaloVersionEnum.Halo2);
                            resourceindex++;
                        }
                    }
                    // Trace: an index block takes entry 0; a following vertex declaration block
                    // with two declarations reads itself from entry 1 and its declarations from
                    // entries 2 and 3, leaving resourceindex at 4 for the next block.
                    resourceindex++;
                }
            }
        }
        /// <summary>
        /// Rebuilds the raw data from the header and resource chunks
        /// </summary>
        public void CompileRawData()
        {
            // Replaces ms with a new stream on this object only; a clone that shares the old
            // stream keeps the old bytes.
            ms = new System.IO.MemoryStream();
            EndianWriter BW = new EndianWriter(ms, EndianType.LittleEndian);
            BW.BaseStream.Position = 0;
            String.WriteString(ref BW, "hklb", 4);
            BW.Write(0);
            header.WriteChunks(ref BW, InterfaceMode.DecompiledTagMode);
            foreach (BaseObject obj in header.Chunks[0])
            {
                if (obj.Type == BaseObjectType.TagBlock && ((TagBlock)obj).ChunkCount != 0)
                {
                    TagBlock block = (TagBlock)obj;
                    // Calls Padding.Write with the current position and 4 before each block's
                    // "crsr" marker; vertex data written below gets no such call.
                    Padding.Write(ref BW, BW.BaseStream.Position, 4);
                    String.WriteString(ref BW, "crsr", 4);
                    block.WriteChunks(ref BW, InterfaceMode.DecompiledTagMode);
                    if (block.Layout is Vertex_Declaration)
                    {
                        foreach (Vertex_Declaration declaration in block.Chunks)
                        {
                            // Each declaration's vertex data follows its declaration block, with
                            // its own "crsr" marker.
                            String.WriteString(ref BW, "crsr", 4);
                            declaration.Tag_Block.WriteChunks(ref BW, InterfaceMode.DecompiledTagMode);
                        }
                    }
                }
            }
            // Closing marker after the last block.
            String.WriteString(ref BW, "fklb", 4);
        }
        
        #endregion

        #region Input/Output

        /// <summary>
        /// Reads data from the current stream
        /// </summary>
        /// <param name="BR"></param>
        public void Read(ref EndianReader BR, InterfaceMode mode)
        {
            // Only Halo 2 records of the listed raw types are read; other versions or types
            // consume nothing from BR.
            switch (HaloVersion)
            {
                case Map.HaloVersionEnum.Halo2:
                    switch (rawdatatype)
                    {
                        case RawDataTypes.H2_mode1:
                        case RawDataTypes.H2_mode2:
                        case RawDataTypes.H2_weat:
                        case RawDataTypes.H2_DECR:
                        case RawDataTypes.H2_PRTM:
                        case RawDataTypes.H2_ugh_coconuts:
                        case RawDataTypes.H2_sbsp_visualmesh:
                        case RawDataTypes.H2_sbsp_water:
                        case RawDataTypes.H2_sbsp_scenery:
                        case RawDataTypes.H2_sbsp_lightmap:
                        case RawDataTypes.H2_sbsp_unknown1:
                            // Field order here must match Write exactly. The raw offset is split
                            // as it is read; for example, a stored 0x80001000 becomes offset
                            // 0x1000 in MPShared.
                            raw_offset.Read(ref BR);
                            rawdatasize = BR.ReadInt32();
                            header_Size = BR.ReadInt32();
                            datasize = BR.ReadInt32();
                            resourceblock.Read(ref BR, mode);
                            tagident.Read(ref BR, mode);
                            unk1 = BR.ReadInt16();
                            unk2 = BR.ReadInt16();
                            unk3 = BR.ReadInt32();
                            break;
                    }
                    break;
            }


            
        }
        /// <summary>
        /// Writes the data to the specified writer
        /// </summary>
        /// <param name="BW"></param>
        public void Write(ref EndianWriter BW, InterfaceMode mode)
        {
            // Unlike Read, this switches on the raw type alone and does not check HaloVersion.
            switch (rawdatatype)
            {
                case RawDataTypes.H2_mode1:
                case RawDataTypes.H2_mode2:
                case RawDataTypes.H2_weat:
                case RawDataTypes.H2_DECR:
                case RawDataTypes.H2_PRTM:
                case RawDataTypes.H2_ugh_coconuts:
                case RawDataTypes.H2_sbsp_visualmesh:
                case RawDataTypes.H2_sbsp_water:
                case RawDataTypes.H2_sbsp_scenery:
                case RawDataTypes.H2_sbsp_lightmap:
                case RawDataTypes.H2_sbsp_unknown1:
                    // Rejoins offset and map location into one stored value, so 0x1000 in MPShared
                    // is written back as 0x80001000.
                    raw_offset.Write(ref BW);
                    BW.Write(rawdatasize);
                    BW.Write(header_Size);
                    BW.Write(datasize);
                    resourceblock.Write(ref BW);
                    tagident.Write(ref BW, mode);
                    BW.Write(unk1);
                    BW.Write(unk2);
                    BW.Write(unk3);
                    break;
            }
        }
        public override void Read_Raw(ref EndianReader BR)
        {
            ms = new System.IO.MemoryStream(Total_Raw_Data_Size);
            ms.Write(BR.ReadBytes(Total_Raw_Data_Size), 0, Total_Raw_Data_Size);
        }


        #endregion
        #region Overrides
        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>A copy of the object.</returns>
        public override BaseObject Clone()
        {
            // A blank layout is enough here, because the header built by the constructor is
            // replaced by a clone of this header below.
            Raw_Tag_Block clone = new Raw_Tag_Block(name, HaloVersion, rawdatatype, new TagBlockLayout());

            // The memory stream is shared with the clone, not copied; assigning the same reference
            // gives both objects the same bytes until one of them runs CompileRawData.
            clone.ms = this.ms;
            clone.rawdatasize = this.rawdatasize;
            clone.size = this.size;
            clone.unk1 = this.unk1;
            clone.unk2 = this.unk2;
            clone.unk3 = this.unk3;
            // Assigned by reference rather than through Clone, unlike header, resourceblock and
            // raw_offset.
            clone.tagident = this.tagident;
            clone.header = (TagBlock)this.header.Clone();
            clone.resourceblock = (TagBlock)this.resourceblock.Clone();
            clone.raw_offset = (RawDataOffset)this.raw_offset.Clone();
            clone.datasize = this.datasize;
            clone.header_Size = this.header_Size;

            // Copies the base object's position and identity values so the clone reports the same
            // offsets, name and type.
            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }

        #endregion
        #region Layouts

        /// <summary>
        /// One resource entry; block_offset is relative to the end of the raw header, and
        /// block_size is the byte size that SetUpTagBlock divides into elements.
        /// </summary>
        public class Rsrc_Block : TagBlockLayout
        {
            public core.TagInterface.Enumerator child_type = new core.TagInterface.Enumerator("Child Type", core.TagInterface.Enumerator.EnumeratorIndexType.Byte);
            public ByteInteger unknown = new ByteInteger("Unknown");
            public core.TagInterface.Enumerator chunk_type = new core.TagInterface.Enumerator("Chunk Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public core.TagInterface.Enumerator chunk_type2 = new core.TagInterface.Enumerator("Chunk Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
            public ShortInteger chunk_size = new ShortInteger("Chunk Size");
            public LongInteger block_size = new LongInteger("Block Size");
            public LongInteger block_offset = new LongInteger("Block Offset");

            public Rsrc_Block()
            {
                // The order of Add calls sets the order the fields are read and written, so fields
                // must not be reordered.
                Add(child_type);
                Add(unknown);
                Add(chunk_type);
                Add(chunk_type2);
                Add(chunk_size);
                Add(block_size);
                Add(block_offset);
            }

            /// <summary>
            /// Shared layout instance passed to the resource TagBlock in the constructor.
            /// </summary>
            public static readonly Rsrc_Block Layout = new Rsrc_Block();
        }

        /// <summary>
        /// Fills a 68-byte chunk with padding, so its contents round-trip as opaque bytes.
        /// </summary>
        public class Unknown_1 : TagBlockLayout
        {
            public Padding pad2 = new Padding(68);

            public Unknown_1()
            {
                Add(pad2); 
            }

            public static readonly Unknown_1 Layout = new Unknown_1();
        }

        /// <summary>
        /// Fills a 4-byte chunk with padding.
        /// </summary>
        public class Unknown_2 : TagBlockLayout
        {
            public Padding pad2 = new Padding(4);

            public Unknown_2()
            {
                Add(pad2);
            }

            public static readonly Unknown_2 Layout = new Unknown_2();
        }

        /// <summary>
        /// Fills a 2-byte chunk with padding.
        /// </summary>
        public class Unknown_3 : TagBlockLayout
        {
            public Padding pad2 = new Padding(2);

            public Unknown_3()
            {
                Add(pad2);
            }

            public static readonly Unknown_3 Layout = new Unknown_3();
        }

        /// <summary>
        /// Seven short fields plus two padding bytes come before the centroid; the padding fields
        /// hold byte gaps in the chunk.
        /// </summary>
        public class Sub_Cluster : TagBlockLayout
        {
            public ShortInteger constant1 = new ShortInteger("Constant");
            public ShortInteger constant2 = new ShortInteger("Constant");
            public ShortInteger starting_leaf_number = new ShortInteger("Starting Leaf Number #");
            public ShortInteger face_start = new ShortInteger("Face Start");
            public ShortInteger face_count = new ShortInteger("Face Count");
            public ShortInteger leaf_start = new ShortInteger("Leaf Start");
            public ShortInteger leaf_count = new ShortInteger("Leaf Count");
            public Padding pad1 = new Padding(2);

            public RealPoint3D centroid = new RealPoint3D("Centroid");
            public Padding pad2 = new Padding(16);

            public RealFloat bounding_radius = new RealFloat("Bounding Radius");

            public RealBounds world_bounds_x = new RealBounds("World Bounds X");
            public RealBounds world_bounds_y = new RealBounds("World Bounds Y");
            public RealBounds world_bounds_z = new RealBounds("World Bounds Z");

            /// <summary>
            /// The Add order below is the serialized field order.
            /// </summary>
            public Sub_Cluster()
            {
                Add(constant1);
                Add(constant2);
                Add(starting_leaf_number);
                Add(face_start);
                Add(face_count);
                Add(leaf_start);
                Add(leaf_count);
                Add(pad1);

                Add(centroid);
                Add(pad2);
                Add(bounding_radius);

                Add(world_bounds_x);
                Add(world_bounds_y);
                Add(world_bounds_z);
            }

            public static readonly Sub_Cluster Layout = new Sub_Cluster();
        }

        /// <summary>
        /// Four short fields in the order added below.
        /// </summary>
        public class Sub_Cluster_Data : TagBlockLayout
        {
            public ShortInteger start_index = new ShortInteger("start_index");
            public ShortInteger count = new ShortInteger("count");
            public ShortInteger nulled = new ShortInteger("null");
            public ShortInteger sub_cluster_index = new ShortInteger("Sub-Cluster Index");

            public Sub_Cluster_Data()
            {
                Add(start_index);
                Add(count);
                Add(nulled);
                Add(sub_cluster_index);
            }


            public static readonly Sub_Cluster_Data Layout = new Sub_Cluster_Data();
        }
        
        /// <summary>
        /// Indice Layout
        /// </summary>
        public class Indice : TagBlockLayout
        {
            //Fields
            public ShortInteger vertex_index = new ShortInteger("vertex_index");
            

            //Constructors
            public Indice()
            {
                // A single short per chunk, so each chunk of an index block holds one vertex
                // index.
                Add(vertex_index);
            }


            //Layout
            public static readonly Indice Layout = new Indice();
        }

        /// <summary>
        /// BVH Layout
        /// </summary>
        public class BVH : TagBlockLayout
        {
            //Fields
            public ByteInteger unk1 = new ByteInteger("");


            //Constructors
            public BVH()
            {
                // A single byte per chunk.
                Add(unk1);
            }


            //Layout
            public static readonly BVH Layout = new BVH();
        }

        /// <summary>
        /// Mesh BVH Order Layout
        /// </summary>
        public class Mesh_BVH_Order : TagBlockLayout
        {
            //Fields
            public ShortInteger unk1 = new ShortInteger("");


            //Constructors
            public Mesh_BVH_Order()
            {
                // A single short per chunk.
                Add(unk1);
            }


            //Layout
            public static readonly Mesh_BVH_Order Layout = new Mesh_BVH_Order();
        }

        /// <summary>
        /// One declaration chunk: a byte type, a byte size and 30 bytes of padding; its vertex data
        /// lives in a separate TagBlock built by SetUpTagBlock.
        /// </summary>
        public class Vertex_Declaration : TagBlockLayout
        {
            //Fields
            public core.TagInterface.Enumerator chunktype = new core.TagInterface.Enumerator("chunktype", core.TagInterface.Enumerator.EnumeratorIndexType.Byte);
            /// <summary>
            /// Read and written with the declaration; SetUpTagBlock sizes the vertex block from the
            /// resource entry's block_size instead.
            /// </summary>
            public ByteInteger chunksize = new ByteInteger("chunk size");
            public Padding nulled = new Padding(30);

            private TagBlock tagblock;
            public TagBlock Tag_Block { get { return tagblock; } }

            //Constructors
            public Vertex_Declaration()
            {
                Add(chunktype);
                Add(chunksize);
                Add(nulled);
            }

            /// <summary>
            /// Picks the element layout from chunktype and sets the element count to totalchunksize
            /// divided by that layout's Chunk_Size. Integer division drops any remainder: with a
            /// 12-byte layout, both 120 and 125 give 10 elements. A type value not in the enum
            /// matches no case and leaves tagblock unchanged.
            /// </summary>
            public void SetUpTagBlock(int totalchunksize)
            {
                // chunktype.Value is cast to short first, so it can be converted to the
                // short-based enum.
                switch ((Vertex_Chunk_Type)(short)chunktype.Value)
                {
                    case Vertex_Chunk_Type.Vertex_Chunk_Type_1:
                        tagblock = new TagBlock("Vertex Chunk Type 1", Vertex_Chunk_Type_1.Layout, totalchunksize / Vertex_Chunk_Type_1.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Vertex_Chunk_Type_2:
                        tagblock = new TagBlock("Vertex Chunk Type 2", Vertex_Chunk_Type_2.Layout, totalchunksize / Vertex_Chunk_Type_2.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Vertex_Chunk_Type_3:
                        tagblock = new TagBlock("Vertex Chunk Type 3", Vertex_Chunk_Type_3.Layout, totalchunksize / Vertex_Chunk_Type_3.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Vertex_Chunk_Type_6:
                        tagblock = new TagBlock("Vertex Chunk Type 6", Vertex_Chunk_Type_6.Layout, totalchunksize / Vertex_Chunk_Type_6.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Vertex_Chunk_Type_8:
                        tagblock = new TagBlock("Vertex Chunk Type 8", Vertex_Chunk_Type_8.Layout, totalchunksize / Vertex_Chunk_Type_8.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Uncompressed_UV:
                        tagblock = new TagBlock("Uncompressed UV", Uncompressed_UV.Layout, totalchunksize / Uncompressed_UV.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Compressed_UV:
                        tagblock = new TagBlock("Compressed UV", Compressed_UV.Layout, totalchunksize / Compressed_UV.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Compressed_Normal:
                        tagblock = new TagBlock("Compressed Normal", Compressed_Normal.Layout, totalchunksize / Compressed_Normal.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Compressed_Lightmap_UV:
                        tagblock = new TagBlock("Compressed Lightmap UV", Compressed_Lightmap_UV.Layout, totalchunksize / Compressed_Lightmap_UV.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                    case Vertex_Chunk_Type.Unknown:
                        tagblock = new TagBlock("unknown", Unknown.Layout, totalchunksize / Unknown.Layout.Chunk_Size, Map.HaloVersionEnum.Halo2);
                        break;
                }
            }

            //Layout
            public static readonly Vertex_Declaration Layout = new Vertex_Declaration();

            /// <summary>
            /// Values match the chunktype byte of a declaration; Vertex_Chunk_Type_3 is matched by
            /// the value 4, not 3.
            /// </summary>
            public enum Vertex_Chunk_Type : short
            {
                Vertex_Chunk_Type_1 = 1,
                Vertex_Chunk_Type_2 = 2,
                Vertex_Chunk_Type_3 = 4,
                Vertex_Chunk_Type_6 = 6,
                Vertex_Chunk_Type_8 = 8,
                Uncompressed_UV = 0x18,
                Compressed_UV = 0x19,
                Compressed_Normal = 0x1B,
                Compressed_Lightmap_UV = 0x1F,
                Unknown = 0x30
            }

            /// <summary>
            /// One RealPoint3D per vertex.
            /// </summary>
            public class Vertex_Chunk_Type_1 : TagBlockLayout
            {
                public RealPoint3D translation = new RealPoint3D("Translation");

                public Vertex_Chunk_Type_1()
                {
                    Add(translation);
                }

                public static readonly Vertex_Chunk_Type_1 Layout = new Vertex_Chunk_Type_1();
            }//scenery - 12 bytes
            /// <summary>
            /// Three shorts per vertex, 6 bytes.
            /// </summary>
            public class Vertex_Chunk_Type_2 : TagBlockLayout
            {
                public ShortInteger translation_x = new ShortInteger("x");
                public ShortInteger translation_y = new ShortInteger("y");
                public ShortInteger translation_z = new ShortInteger("z");

                public Vertex_Chunk_Type_2()
                {
                    Add(translation_x);
                    Add(translation_y);
                    Add(translation_z);
                }

                public static readonly Vertex_Chunk_Type_2 Layout = new Vertex_Chunk_Type_2();
            }//bsp - 6 bytes
            /// <summary>
            /// Three shorts and a bone short, 8 bytes.
            /// </summary>
            public class Vertex_Chunk_Type_3 : TagBlockLayout
            {
                public ShortInteger translation_x = new ShortInteger("x");
                public ShortInteger translation_y = new ShortInteger("y");
                public ShortInteger translation_z = new ShortInteger("z");
                public ShortInteger bone = new ShortInteger("bone");

                public Vertex_Chunk_Type_3()
                {
                    Add(translation_x);
                    Add(translation_y);
                    Add(translation_z);
                    Add(bone);
                }

                public static readonly Vertex_Chunk_Type_3 Layout = new Vertex_Chunk_Type_3();
            }//bsp - 8 byes
            /// <summary>
            /// Three shorts followed by 6 opaque padding bytes.
            /// </summary>
            public class Vertex_Chunk_Type_6 : TagBlockLayout
            {
                public ShortInteger translation_x = new ShortInteger("x");
                public ShortInteger translation_y = new ShortInteger("y");
                public ShortInteger translation_z = new ShortInteger("z");
                public Padding unk = new Padding(6);

                public Vertex_Chunk_Type_6()
                {
                    Add(translation_x);
                    Add(translation_y);
                    Add(translation_z);
                    Add(unk);
                }

                public static readonly Vertex_Chunk_Type_6 Layout = new Vertex_Chunk_Type_6();
            }//bsp - 12
            /// <summary>
            /// Same field order as Vertex_Chunk_Type_6.
            /// </summary>
            public class Vertex_Chunk_Type_8 : TagBlockLayout
            {
                public ShortInteger translation_x = new ShortInteger("x");
                public ShortInteger translation_y = new ShortInteger("y");
                public ShortInteger translation_z = new ShortInteger("z");
                public Padding unk = new Padding(6);

                public Vertex_Chunk_Type_8()
                {
                    Add(translation_x);
                    Add(translation_y);
                    Add(translation_z);
                    Add(unk);
                }

                public static readonly Vertex_Chunk_Type_8 Layout = new Vertex_Chunk_Type_8();
            }//bsp - 12

            /// <summary>
            /// Two floats per vertex; the display names are "x" and "y" although the fields are u
            /// and v.
            /// </summary>
            public class Uncompressed_UV : TagBlockLayout
            {
                public RealFloat u = new RealFloat("x");
                public RealFloat v = new RealFloat("y");

                public Uncompressed_UV()
                {
                    Add(u);
                    Add(v);
                }

                public static readonly Uncompressed_UV Layout = new Uncompressed_UV();
            }
            /// <summary>
            /// Two shorts per vertex.
            /// </summary>
            public class Compressed_UV : TagBlockLayout
            {
                public ShortInteger u = new ShortInteger("u");
                public ShortInteger v = new ShortInteger("v");

                public Compressed_UV()
                {
                    Add(u);
                    Add(v);
                }

                public static readonly Compressed_UV Layout = new Compressed_UV();
            }
            /// <summary>
            /// Two shorts per vertex, in the same order as Compressed_UV.
            /// </summary>
            public class Compressed_Lightmap_UV : TagBlockLayout
            {
                public ShortInteger u = new ShortInteger("u");
                public ShortInteger v = new ShortInteger("v");

                public Compressed_Lightmap_UV()
                {
                    Add(u);
                    Add(v);
                }

                public static readonly Compressed_Lightmap_UV Layout = new Compressed_Lightmap_UV();
            }
            /// <summary>
            /// Three 32-bit values per vertex, displayed as "x", "y" and "z".
            /// </summary>
            public class Compressed_Normal : TagBlockLayout
            {
                public LongInteger normal = new LongInteger("x");
                public LongInteger binormal = new LongInteger("y");
                public LongInteger tangent = new LongInteger("z");

                public Compressed_Normal()
                {
                    Add(normal);
                    Add(binormal);
                    Add(tangent);
                }

                public static readonly Compressed_Normal Layout = new Compressed_Normal();
            }
            /// <summary>
            /// Two shorts per vertex, selected by the Unknown type value.
            /// </summary>
            public class Unknown : TagBlockLayout
            {
                public ShortInteger u = new ShortInteger("u");
                public ShortInteger v = new ShortInteger("v");

                public Unknown()
                {
                    Add(u);
                    Add(v);
                }

                public static readonly Unknown Layout = new Unknown();
            }
        }

        #endregion

        #region Enumerators

        /// <summary>
        /// Most names match a nested layout above (Indice, Sub_Cluster, Sub_Cluster_Data, BVH,
        /// Mesh_BVH_Order, Unknown_1 to Unknown_3); Vertex_Declaration_Element goes with
        /// Vertex_Declaration, and Byte has no layout here.
        /// </summary>
        public enum ChunkType : short
        {
            Indice = 0x20,
            Sub_Cluster = 0,
            Sub_Cluster_Data = 8,
            BVH = 0x28,
            Mesh_BVH_Order = 0x30,
            Vertex_Declaration_Element = 0x38,
            Unknown_1 = 0x44,
            Unknown_2 = 0x54,
            Unknown_3 = 0x5c,
            Byte = 0x64
        }

        /// <summary>
        /// Byte-based values; BVH and Vertex_Declaration_Child share their names with layouts
        /// above.
        /// </summary>
        public enum UnknownType : byte
        {
            Null = 0,
            BVH = 1,
            Vertex_Declaration_Child = 2,
        }

        #endregion
    }
}
