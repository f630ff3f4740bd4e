using System;

namespace core
{
    using IO;

    /// <summary>
    /// Describes the shader tag as an ordered list of fields. Each constructor adds fields in the
    /// order they are stored, so moving an Add call or a field changes where every later field is
    /// read. Each Padding keeps a run of unnamed bytes at its stated length.
    /// </summary>
    public class Meta : Map.MetaInfo 
    {
        
        public core.MetaInterface Interface;

        public System.IO.MemoryStream MS;
        private Map.HaloVersionEnum haloversion;
        internal int tagnumber;
        internal int magic;
        internal string name;

        public Map.HaloVersionEnum HaloVersion { get { return haloversion; } }
        public int Tag_Number { get { return tagnumber; } }
        public int Magic { get { return magic; } }
        public string Name { get { return name; } }

        public Meta(){}

        /// <summary>
        /// Add a Meta info item to the Meta Lib (read the meta)
        /// </summary>
        /// <param name="tagnumber">a tag number var in the map tag list</param>
        /// <param name="map">map</param>
        public Meta(int tagnumber, ref Map map)
        {
            this.haloversion = map.HaloVersion;
            this.offset = map.Meta[tagnumber].offset;
            this.tagType = map.Meta[tagnumber].tagType;
            this.size = map.Meta[tagnumber].size;
            this.ident = map.Meta[tagnumber].Ident;
            bitmap_index = map.Meta[tagnumber].External_Bitmap_Index;
            
            // A bitmap index of -1 marks a tag stored in this map. Any other value means the bytes
            // live in the shared bitmap archive, so Offset is read against that file.
            if (this.bitmap_index != -1)
            /*This tag resides inside the bitmaps.map, perform neccessary actions*/
            {
                // Each archive is opened only for this one read and closed afterwards.
                // ReadMetaFromMap must run between the Open and the Close.
                map.BitmapLibary.io.Open();
                this.ReadMetaFromMap(ref map.BitmapLibary.io.In, tagnumber, ref map);
                map.BitmapLibary.io.Close();
            }
            else
            /*Read in tag from either a .map or .pc.saved.map file*/
            {
                map.io.Open();
                this.ReadMetaFromMap(ref map.io.In, tagnumber, ref map);
                map.io.Close();
            }
            //get the magic, sbsp and ltmp use their own
            this.magic = GetMetaMagic(tagnumber, ref map);
        }

        /// <summary>
        /// Magic used to turn this tag's stored pointers into offsets. An sbsp takes the magic of
        /// its own BSP entry, and an ltmp takes the magic of the BSP whose lightmap ident matches.
        /// Any other tag takes the primary magic on HaloCE and Halo1, or the secondary magic on
        /// other versions.
        /// </summary>
        public static int GetMetaMagic(int tagnumber, ref Map map)
        {
            if (map.Meta[tagnumber].TagType == "sbsp")
            {
                int index = map.SBSP.FindBSPNumberByBSPIdent(map.Meta[tagnumber].Ident);//get the magic for this sbsp
                return map.SBSP.sbsp[index].magic;
            }
            else if (map.Meta[tagnumber].TagType == "ltmp")
            {
                int index = map.SBSP.FindBSPNumberByLightMapIdent(map.Meta[tagnumber].Ident);//get the magic for the lightmap's parent sbsp
                return map.SBSP.sbsp[index].magic;
            }
            else
                if ((map.HaloVersion == Map.HaloVersionEnum.HaloCE) || (map.HaloVersion == Map.HaloVersionEnum.Halo1))
                {
                    return map.PrimaryMagic;
                }
                else
                {
                    return map.SecondaryMagic;
                }
        }

        /// <summary>
        /// Copies Size bytes from Offset in the given reader into MS. The reader must already be
        /// open on the archive that Offset refers to.
        /// </summary>
        private void ReadMetaFromMap(ref EndianIO.EndianReader BR, int tagnum, ref Map map)
        {
            this.name = map.FileName[tagnum].Name;
            this.tagnumber = tagnum;

            // Size is only the starting capacity here; the Write below gives the stream its
            // length.
            this.MS = new System.IO.MemoryStream(this.Size);
            BR.SeekTo(this.Offset);//goto the meta
            this.MS.Write(BR.ReadBytes(this.Size), 0, this.Size);//read it into a memory stram
            this.Interface = new CompiledTagInterface(tagnum, map);
            
            this.magic = GetMetaMagic(tagnum, ref map);
        }

        /// <summary>
        /// Writes exactly Size bytes of MS to the named file, creating it or replacing an existing
        /// one.
        /// </summary>
        public void SaveMetaToFile(string outputFileName)
        {
            // The angle brackets in the name are replaced with underscores because Windows rejects
            // them in file names.
            outputFileName = outputFileName.Replace("<", "_");
            outputFileName = outputFileName.Replace(">", "_");
            System.IO.FileStream FS = new System.IO.FileStream(outputFileName, System.IO.FileMode.Create);
            System.IO.BinaryWriter BW = new System.IO.BinaryWriter(FS);//set up a new binary writer
            BW.BaseStream.Position = 0;
            BW.BaseStream.Write(this.MS.ToArray(), 0, this.size);// write out the meta file
            BW.Close();
            FS.Close();
        }   

    }
}
