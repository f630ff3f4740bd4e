using System;
using System.Windows.Forms;

using System.IO;
using System.Media;
using core.H2;
using core.IO;

namespace core.H2Sound
{
    /// <summary>
    /// Wraps one sound tag and its resource layout. The layout is read from a file that sits beside
    /// the meta file and shares its name but ends in ".srl".
    /// </summary>
    public class Sound
    {

        public snd_ snd;
        public Sound_Resource_Layout srl;
        public byte soundFormat;
        public Int32 permutationsCount;
        public string metaLocation = "";


        public Sound(DecompiledTagInterface tagInterface, string MetaLocation)
        {
            metaLocation = MetaLocation;
            snd = (core.H2.snd_)tagInterface.Header.GetChunk(0);
            string meta = metaLocation;
            int index = meta.LastIndexOf(".");
            // Strips everything from the last dot on. A meta path with no dot gives -1 here and
            // Substring throws.
            meta = meta.Substring(0, index);
            meta = meta + ".srl";
            EndianIO srl_File = new EndianIO(meta, EndianType.BigEndian);
            srl_File.Open();
            srl_File.In.SeekTo(0);
            TagInterface.TagBlock srl_block = new TagInterface.TagBlock("", Sound_Resource_Layout.Layout, 1, Map.HaloVersionEnum.Halo2);

            DecompiledTagInterface.RecursivelyReadElements(srl_block, ref srl_File.In, Map.HaloVersionEnum.Halo2);

            srl = (Sound_Resource_Layout)srl_block.Chunks[0];

            snd.Sound_Resource = srl;
            // The stored format is one below the value used for the file type and header, so 2
            // becomes 3, which is treated as WMA below.
            soundFormat = (byte)(snd.Format.Value + 1);
            permutationsCount = snd.Chunk_Count.Value;
        }
        public void ExtractAll(string filePath)
        {
            // Only the first permutation entry is used. Its Index and chunkCount pick the range of
            // sound choices to write out.
            ugh_.Sound_Permutations35_Layout sp = (ugh_.Sound_Permutations35_Layout)srl.Sound_Permutations.GetChunk(0);
            Int32 IndexBeginning = sp.Index.Value;
            for (Int32 i = IndexBeginning; i < (sp.chunkCount.Value + IndexBeginning); i++)
            {
                ExtractPermutation(i, filePath, false);
            }
            
        }
        /// <summary>
        /// Writes one choice to "&lt;filePath&gt;\&lt;name&gt;[-temp].wav" or ".wma" and returns
        /// that path. FileMode.Create overwrites any file already there.
        /// </summary>
        public string ExtractPermutation(Int32 Index, string filePath, bool tempFile)
        {
            ugh_.Sound_Choices44_Layout sc = (ugh_.Sound_Choices44_Layout)srl.Sound_Choices.GetChunk(Index);
            ugh_.Sound_Names25_Layout sn = (ugh_.Sound_Names25_Layout)srl.Sound_Names.GetChunk(sc.Name_Index.Value);
            string meta_Path = filePath + "\\";
            if (tempFile)
                meta_Path = meta_Path + sn.Name.Value + "-temp";
            else
                meta_Path += sn.Name.Value;

            if(soundFormat != 3) //if it is 3 then it is a wma and we don't need to write headers
            {
                meta_Path += ".wav";
            }
            else
            {
                meta_Path += ".wma";
            }
            FileStream fileWriter = new FileStream(meta_Path, FileMode.Create, FileAccess.ReadWrite);
            BinaryWriter binWriter = new BinaryWriter(fileWriter);

            

            if (soundFormat != 3)
            {
                // The header needs the total data length up front, so the raw chunks are summed
                // before any audio is written.
                Int32 sizeofData = 0;
                for (Int32 i = sc.Index.Value; i < (sc.Index.Value + sc.chunkCount.Value); i++)
                {
                    ugh_.Sound_Raw_Data68_Layout sound = (ugh_.Sound_Raw_Data68_Layout)srl.Sound_Raw_Data.GetChunk(i);
                    sizeofData += (Int32)sound.Sound_Raw.MS.Length;
                }
                binWriter.Write(writeHeader(sizeofData, soundFormat));
            }
            for (Int32 i = sc.Index.Value; i < sc.Index.Value + sc.chunkCount.Value; i++)
            {
                ugh_.Sound_Raw_Data68_Layout sound = (ugh_.Sound_Raw_Data68_Layout)srl.Sound_Raw_Data.GetChunk(i);
                binWriter.Write(sound.Sound_Raw.MS.ToArray());
            }
            binWriter.Close();
            fileWriter.Close();
            return meta_Path;
        }

        /// <summary>
        /// Builds a 48-byte header. With Format 2 and 1000 bytes of data, the RIFF size is 1040,
        /// the bytes per second are 44100 and the block size is 72.
        /// </summary>
        byte[] writeHeader(Int32 Size, byte Format)
        {
            MemoryStream memStream = new MemoryStream();
            BinaryWriter binWriter = new BinaryWriter(memStream);
            binWriter.Write("RIFF".ToCharArray());
            // Size + 40 is the length of the file after these first 8 bytes, assuming the raw data
            // carries 4 bytes past the length given to "data".
            binWriter.Write(Convert.ToInt32(Size + 40));
            binWriter.Write("WAVEfmt ".ToCharArray());
            binWriter.Write(Convert.ToInt32(20)); //Number of bytes after this
            binWriter.Write(Convert.ToInt16(105)); //Some sort of wav format identifier?
            binWriter.Write(Convert.ToInt16(Format)); //Format of wav (mono, stereo, or quad)
            binWriter.Write(Convert.ToInt32(44100)); //Sample rate
            binWriter.Write(Convert.ToInt32(22050 * Format)); //Bytes per second
            binWriter.Write(Convert.ToInt16(2 * 18 * Format)); //Number of bytes for a single sample (all channels included)
            binWriter.Write(Convert.ToInt16(4)); //Number of bytes at the end of the header
            binWriter.Write(Convert.ToInt16(2)); //Don't know what this is, but its important!
            binWriter.Write(Convert.ToInt16(64)); //Don't know what this is, but its important!
            binWriter.Write("data".ToCharArray());
            // The data length written here is 4 less than the raw bytes that follow.
            binWriter.Write(Convert.ToInt32(Size - 4));
            binWriter.Close();
            memStream.Close();
            // ToArray still returns the written bytes after the stream is closed.
            return memStream.ToArray();
        }

        /// <summary>
        /// Returns a value in the same numbering as snd.Format (one less than soundFormat), so the
        /// caller can compare the two directly.
        /// </summary>
        Int32 getSoundFormatFromFile(string filePath)
        {
            Int32 riff = 0x46464952;  //riff
            Int32 fakestmp = 0x75B22630;  //fakestmp
            FileStream fileReader = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader binReader = new BinaryReader(fileReader);

            binReader.BaseStream.Position = 0;

            Int32 intChecker = binReader.ReadInt32();

            if(intChecker == riff)
            {
                // Offset 22 holds the value that writeHeader wrote from Format, so a file produced
                // by this class reads back as its original stored format.
                binReader.BaseStream.Position = 22;
                Int32 format = binReader.ReadInt16() - 1;
                binReader.Close();
                fileReader.Close();
                return format;
            }
            else if(intChecker == fakestmp)
            {
                binReader.Close();
                fileReader.Close();
                // The interleaved kind always maps to 2.
                return 2;
            }
            else //if it's not riff and not fake stmp then it's metro wma
            {
                binReader.Close();
                fileReader.Close();
                return 3;
            }
        }

        /// <summary>
        /// Replaces a choice's raw chunks with the given file. It returns false, after showing a
        /// message, when the file's format differs from the tag's.
        /// </summary>
        public bool InjectSoundIntoChoice(string filePath, Int32 ChoiceIndex)
        {
            ugh_.Sound_Choices44_Layout sc = (ugh_.Sound_Choices44_Layout)srl.Sound_Choices.GetChunk(ChoiceIndex);
            FileStream fileReader = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            BinaryReader binReader = new BinaryReader(fileReader);
            Int32 oldSoundFormat = snd.Format.Value;
            Int32 newSoundFormat = getSoundFormatFromFile(filePath);
            if (oldSoundFormat != newSoundFormat)
            {
                binReader.Close();
                fileReader.Close();
                MessageBox.Show("The sound you are injecting is not the correct format.");
                return false;
            }

            Int32 neededChunkCount = 0;
            Int32 remainderSize = 0;
            Int32 totalSize = (Int32)binReader.BaseStream.Length;
            if (oldSoundFormat != 2) //if it isn't fake stmp (not interleaved)
            {
                // The first 48 bytes are the header writeHeader makes, so only the audio after it
                // is split into chunks.
                getNeededRawCount(totalSize - 48, out neededChunkCount, out remainderSize);
                // Audio of one step or less is one full step plus a negative remainder, so the
                // fold below still gives it one chunk.
                if (neededChunkCount == 1) { neededChunkCount = 2; remainderSize -= 32760; }

                // This loop runs over every choice and moves later choices by the change in chunk
                // count, so their ranges stay correct after the removal and insertion below.
                for (Int32 i = 0; i < srl.Sound_Choices.ChunkCount; i++) //look through all other permutations that come after the permutations we are replacing
                {
                    ugh_.Sound_Choices44_Layout sc2 = (ugh_.Sound_Choices44_Layout)srl.Sound_Choices.GetChunk(i);
                    if (sc2.Index.Value > sc.Index.Value) //if it comes after the permutation we are replacing, we need to adjust its index
                    {
                        // The new chunk count is neededChunkCount - 1, because the last partial
                        // piece is folded into the final chunk.
                        sc2.Index.Value += (Int16)(neededChunkCount - 1 - sc.chunkCount.Value);
                    }
                }

                for (Int32 i = 0; i < sc.chunkCount.Value; i++)
                {
                    // The same index is removed each time, because every removal shifts the next
                    // chunk down into it.
                    srl.Sound_Raw_Data.RemoveChunk(sc.Index.Value);
                }
                sc.chunkCount.Value = (Int16)(neededChunkCount - 1);
                if(oldSoundFormat != 2)
                    binReader.BaseStream.Position = 48;

                Int32 chunkAmount = 0;
                // Every chunk is 32760 bytes except the last, which also takes the remainder. For
                // 70000 bytes of audio, count is 3 and the remainder is 4480, giving chunks of
                // 32760 and 37240.
                for (Int32 i = 1; i <= (neededChunkCount - 1); i++)
                {
                    Int32 bytesToWrite = 0;
                    if (i == neededChunkCount && neededChunkCount == 1)
                        bytesToWrite += remainderSize;
                    else if (i == neededChunkCount - 1)
                    {
                        bytesToWrite += 32760;
                        bytesToWrite += remainderSize;
                    }
                    else
                        bytesToWrite += 32760;

                    ugh_.Sound_Raw_Data68_Layout srdl = new ugh_.Sound_Raw_Data68_Layout();
                    srdl.Sound_Raw.MS = new MemoryStream();
                    srdl.Padding.Data = new byte[4];

                    BinaryWriter binWriter = new BinaryWriter(srdl.Sound_Raw.MS);
                    binWriter.BaseStream.Position = 0;
                    binWriter.Write(binReader.ReadBytes(bytesToWrite));

                    srdl.Sound_Raw.Total_Raw_Data_Size = bytesToWrite;

                    // Chunks are inserted in order at the choice's start index, so the file's byte
                    // order is kept.
                    srl.Sound_Raw_Data.InsertChunk(srdl, sc.Index.Value + chunkAmount); 

                    chunkAmount++;
                }
            }
            else
            {
                // In the interleaved case the whole file, header included, goes into raw chunk 0,
                // and no choice index or count is changed.
                ugh_.Sound_Raw_Data68_Layout srdl = (ugh_.Sound_Raw_Data68_Layout)srl.Sound_Raw_Data.GetChunk(0);
                srdl.Sound_Raw.MS = new MemoryStream();
                BinaryWriter binWriter = new BinaryWriter(srdl.Sound_Raw.MS);

                Int32 bytesToWrite = (Int32)binReader.BaseStream.Length;
                binWriter.Write(binReader.ReadBytes(bytesToWrite));

                srdl.Sound_Raw.Total_Raw_Data_Size = bytesToWrite;
            }

            binReader.Close();
            fileReader.Close();

            return true;
        }

        /// <summary>
        /// Counts the 32760-byte steps needed to cover fileSize and how many bytes the last step
        /// holds. For 70000 the result is 3 steps with 4480 in the last. For zero or negative
        /// sizes, both count and remainderSize stay at 0 and fileSize.
        /// </summary>
        public void getNeededRawCount(Int32 fileSize, out Int32 count, out Int32 remainderSize)
        {
            count = 0;
            Int32 rawSize = 32760;
            Int32 currentPos = 0;
            // An exact multiple gives a full last step. For 65520 the result is count 2 with
            // remainderSize 32760.
            for (Int32 i = 0; i < fileSize; i += rawSize)
            {
                count++;
                currentPos = i;
            }
            remainderSize = fileSize - currentPos;
        }
    }
}
