/*
 * Declares Halo 2 tag layouts as field lists built in their constructors, and rebuilds a sound's
 * own resource data from the shared ugh_ tag. LoadSoundDataFromUgh walks the range of permutations
 * that an snd_ names. It copies each permutation with its choices, their names, their raw data and
 * its fourth-block entry into this layout's blocks. Every copied index is rewritten so it points
 * into the new blocks instead of into ugh_. Raw sound bytes are read during the copy from
 * whichever map stream each raw chunk's offset names.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using core.TagInterface;
using static core.IO.EndianIO;
using core.Bitmaps.H2Bitmap;
using core.H2;


namespace core.H2
{
    /// <summary>
    /// Each layout exposes a static Layout instance that TagBlock fields use as the shape of their
    /// chunks; fields are registered with Add in the constructor.
    /// </summary>
    public class vehc : TagBlockLayout
    {
        public static readonly vehc Layout = new vehc();

        public class Vehicle_Permutations_Layout : TagBlockLayout
        {
            public static readonly Vehicle_Permutations_Layout Layout = new Vehicle_Permutations_Layout();
            public Vehicle_Permutations_Layout()
            {
                Add(Weight);
                Add(Vehicle);
                Add(Vehicle_0);
                Add(Permutation);
            }
            public RealFloat Weight = new RealFloat("Weight");
            public HaloTagType Vehicle = new HaloTagType("Vehicle");
            public TagIdent Vehicle_0 = new TagIdent("Vehicle_0");
            public StringID Permutation = new StringID("Permutation");
        }

        public vehc()
        {
            Add(Vehicle_Permutations);
            Add(Spawn_Time);
        }

        public TagBlock Vehicle_Permutations = new TagBlock("Vehicle_Permutations", Vehicle_Permutations_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public LongInteger Spawn_Time = new LongInteger("Unused_Spawn_Time_____in_seconds,_0_=_default_");
    }
    public class snd_ : TagBlockLayout
    {
        public static readonly snd_ Layout = new snd_();
        /// <summary>
        /// Sound_Resource is not registered with Add, so it stays outside the field list built here
        /// and is only set through its property.
        /// </summary>
        public snd_()
        {
            this.Add(Unknown);
            this.Add(Format);
            this.Add(Unknown_0);
            this.Add(Unknown_1);
            this.Add(Unknown_2);
            this.Add(Index_to_5th);
            this.Add(Chunk_Count);
            this.Add(Unknown_3);
            this.Add(Unknown_4);
            this.Add(Unknown_5);
        }

        #region Fields

        public LongInteger Unknown = new LongInteger("Unknown");
        public ByteInteger Format = new ByteInteger("Format");
        public ByteInteger Unknown_0 = new ByteInteger("Unknown");
        public ByteInteger Unknown_1 = new ByteInteger("Unknown");
        public ByteInteger Unknown_2 = new ByteInteger("Unknown");
        public ShortInteger Index_to_5th = new ShortInteger("Index to 5th");
        public ByteInteger Chunk_Count = new ByteInteger("Chunk Count");
        private Sound_Resource_Layout srl;

        public Sound_Resource_Layout Sound_Resource { get { return srl; } set { srl = value; } }

        public ByteInteger Unknown_3 = new ByteInteger("Unknown");
        public LongInteger Unknown_4 = new LongInteger("Unknown");
        public LongInteger Unknown_5 = new LongInteger("Unknown");
        #endregion
    }

    /// <summary>
    /// Holds the five blocks that a sound's resource is rebuilt into by LoadSoundDataFromUgh.
    /// </summary>
    public class Sound_Resource_Layout : TagBlockLayout
    {
        public TagBlock Sound_Permutations = new TagBlock("Sound Permutations", ugh_.Sound_Permutations35_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Sound_Choices = new TagBlock("Sound Choices", ugh_.Sound_Choices44_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Sound_Raw_Data = new TagBlock("Sound Raw Data", ugh_.Sound_Raw_Data68_Layout.Layout, Map.HaloVersionEnum.Halo2, 4);
        public TagBlock Sound_Names = new TagBlock("Sound Names", ugh_.Sound_Names25_Layout.Layout, Map.HaloVersionEnum.Halo2, 4);
        public TagBlock Sound_unknown4thblock = new TagBlock("unknown4thblock", ugh_.Unknown28_Layout.Layout, Map.HaloVersionEnum.Halo2, 4);

        public Sound_Resource_Layout()
        {
            this.Add(Sound_Permutations);
            this.Add(Sound_Choices);
            this.Add(Sound_Raw_Data);
            this.Add(Sound_Names);
            this.Add(Sound_unknown4thblock);
        }

        public static readonly Sound_Resource_Layout Layout = new Sound_Resource_Layout();

        /// <summary>
        /// snd's Index_to_5th and Chunk_Count select a contiguous run of ugh_ permutations, e.g. 10
        /// and 2 select permutations 10 and 11. Start positions are taken from ChunkCount before
        /// each append, so the rewritten indexes stay correct even if the blocks already hold
        /// chunks.
        /// </summary>
        public void LoadSoundDataFromUgh(core.Map map, snd_ snd, ugh_ ugh)
        {
            // Records the ugh_ fourth-block indexes already copied; an index's position in this
            // list is its new index in Sound_unknown4thblock.
            List<int> resource_4th_block_indexes = new List<int>();

            for (int i = 0; i < snd.Chunk_Count.Value; i++)
            {

                /* HANDLES PERMUTATIONS AND THE 5TH  RESOURCE CHUNKS THEY POINT TOO */
                var perm35_chunk = (ugh_.Sound_Permutations35_Layout)ugh.Sound_Permutations35.Chunks[snd.Index_to_5th.Value + i].Clone();
                // The copied choices for this permutation start at the current end of
                // Sound_Choices; this position is written into the permutation's Index after they
                // are added.
                int choice_index = Sound_Choices.ChunkCount;
                if (perm35_chunk.indexto4thblock1.Value != -1)
                {
                    // Shared fourth-block entries are copied once: if permutations reference ugh_
                    // entries 7, 3 and 7, entries 7 and 3 are appended once each and the
                    // references become 0, 1 and 0.
                    int index = resource_4th_block_indexes.IndexOf(perm35_chunk.indexto4thblock1.Value);
                    if (index == -1)
                    {
                        Sound_unknown4thblock.AddChunk(ugh.Unknown28.Chunks[perm35_chunk.indexto4thblock1.Value]);
                        resource_4th_block_indexes.Add(perm35_chunk.indexto4thblock1.Value);
                        perm35_chunk.indexto4thblock1.Value = (short)(resource_4th_block_indexes.Count - 1);
                    }
                    else
                        perm35_chunk.indexto4thblock1.Value = (short)index;
                }
                if (perm35_chunk.indexto4thblock2.Value != -1)
                {
                }
                if (perm35_chunk.indexto4thblock3.Value != -1)
                {
                }

                for (int j = 0; j < perm35_chunk.chunkCount.Value; j++)
                {
                    var choice44_chunk = (ugh_.Sound_Choices44_Layout)ugh.Sound_Choices44.Chunks[perm35_chunk.Index.Value + j].Clone();
                    
                    /* ADDS NAMES TO NEW RESOURCE */
                    ugh_.Sound_Names25_Layout names_chunk = (ugh_.Sound_Names25_Layout)ugh.Sound_Names25.Chunks[choice44_chunk.Name_Index.Value];
                    // A name chunk is appended for every choice, with no duplicate check, and the
                    // choice's Name_Index is set to that last position.
                    Sound_Names.AddChunk(names_chunk);
                    choice44_chunk.Name_Index.Value = (short)(Sound_Names.ChunkCount - 1);

                    /* CLONES AND ADDS RAW DATA TO NEW RESOURCE */
                    int raw68_index = Sound_Raw_Data.ChunkCount;
                    for (int k = 0; k < choice44_chunk.chunkCount.Value; k++)
                    {
                        var raw68_chunk = (ugh_.Sound_Raw_Data68_Layout)ugh.Sound_Raw_Data68.Chunks[choice44_chunk.Index.Value + k].Clone();

                        core.TagInterface.Sound_Raw sound_raw = raw68_chunk.Sound_Raw;
                        // Raw bytes are read from the current map or from one of the shared map
                        // streams, chosen by the offset's location; for any other location no read
                        // happens here, and the chunk is still appended.
                        switch (sound_raw.Raw_Offset.Map_Location)
                        {
                            case MapTypes.Internal:
                                map.io.In.SeekTo(sound_raw.Raw_Offset.Data_Offset);
                                sound_raw.Read_Raw(ref map.io.In);
                                break;
                            case MapTypes.MPShared:
                                ProgramSettings.MP_Shared_IO.In.SeekTo(sound_raw.Raw_Offset.Data_Offset);
                                sound_raw.Read_Raw(ref ProgramSettings.MP_Shared_IO.In);
                                break;
                            case MapTypes.SPShared:
                                ProgramSettings.SP_Shared_IO.In.SeekTo(sound_raw.Raw_Offset.Data_Offset);
                                sound_raw.Read_Raw(ref ProgramSettings.SP_Shared_IO.In);
                                break;
                            case MapTypes.MainMenu:
                                ProgramSettings.Main_Menu_IO.In.SeekTo(sound_raw.Raw_Offset.Data_Offset);
                                sound_raw.Read_Raw(ref ProgramSettings.Main_Menu_IO.In);
                                break;
                        }

                        Sound_Raw_Data.AddChunk(raw68_chunk);
                    }

                    choice44_chunk.Index.Value = (short)raw68_index;
                    Sound_Choices.AddChunk(choice44_chunk);
                }

                // For example, a permutation whose ugh_ Index is 40 with 3 choices, copied when
                // Sound_Choices holds 5 chunks, ends with its choices at 5 to 7 and Index set to
                // 5.
                perm35_chunk.Index.Value = (short)choice_index;
                Sound_Permutations.AddChunk(perm35_chunk);
            }
        }
    }
}
