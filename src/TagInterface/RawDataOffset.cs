using System;
using System.ComponentModel;

using static core.IO.EndianIO;

namespace core.TagInterface
{
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class RawDataOffset : BaseObject
    {
        #region Variables

        private int dataoffset;

        /// <summary>
        /// Defaults to Internal, which writes the offset with no flag bits.
        /// </summary>
        private MapTypes maplocation = MapTypes.Internal;

        #endregion

        #region Properties

        public int Data_Offset
        {
            get { return dataoffset; }
            set { dataoffset = value; }
        }
        public MapTypes Map_Location
        {
            get { return maplocation; }
            set { maplocation = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new Raw Data Object
        /// </summary>
        /// <param name="name">Name of the object</param>
        public RawDataOffset(string name)
            : base(name)
        {
            type = BaseObjectType.RawDataOffset;
        }
        /// <summary>
        /// Creates a new Raw Data Object
        /// </summary>
        /// <param name="name">Name of the object</param>
        /// <param name="offset">Offset of the raw data</param>
        /// <param name="maplocation">Map that holds the raw data</param>
        public RawDataOffset(string name, int offset, MapTypes maplocation)
            : base(name)
        {
            this.dataoffset = offset;
            this.maplocation = maplocation;
            type = BaseObjectType.RawDataOffset;
        }
        /// <summary>
        /// Splits the stored offset into the offset and its map location
        /// </summary>
        private void ParseHalo2RawDataOffset()
        {
            // -1 marks an absent offset and is kept as is, with the map location left unchanged.
            if (dataoffset == -1) return;
            // The top two bits of the stored value select the map that holds the data and the low
            // 30 bits are the offset, e.g. 0x80001234 reads as offset 0x1234 in MPShared. The mask
            // is taken on the sign-extended int, so the flag still compares equal to the unsigned
            // constants.
            long flag = dataoffset & 0xC0000000;
            dataoffset = dataoffset & 0x3FFFFFFF;
            if (flag == 0x0) maplocation = MapTypes.Internal;
            else if (flag == 0x80000000) maplocation = MapTypes.MPShared;
            else if (flag == 0xC0000000) maplocation = MapTypes.SPShared;
            else if (flag == 0x40000000) maplocation = MapTypes.MainMenu;
        }
        /// <summary>
        /// Combines the offset and its map location into the stored offset
        /// </summary>
        /// <returns></returns>
        private int CalculateHalo2RawDataOffset()
        {
            // -1 is written back untouched so an absent offset still reads as absent on the next
            // load.
            if (dataoffset == -1) return -1;
            int offset = dataoffset;
            switch (maplocation)
            {
                case MapTypes.MPShared:
                    // unchecked is needed because 0x80000000 and 0xC0000000 do not fit in a
                    // positive int.
                    offset = offset | unchecked((int)0x80000000);
                    break;
                case MapTypes.SPShared:
                    offset = offset | unchecked((int)0xC0000000);
                    break;
                case MapTypes.MainMenu:
                    offset = offset | (int)0x40000000;
                    break;
                // Internal adds no flag bits, so the plain offset is returned.
                case MapTypes.Internal:
                    return dataoffset;
            }
            return offset;
        }

        #endregion

        #region Input/Output

        /// <summary>
        /// Reads data from the current stream
        /// </summary>
        /// <param name="BR"></param>
        public void Read(ref EndianReader BR)
        {
            dataoffset = BR.ReadInt32();
            // After this call dataoffset holds only the low 30 bits, and Write must recombine them
            // with the map location.
            ParseHalo2RawDataOffset();
        }
        /// <summary>
        /// writes data to the current stream
        /// </summary>
        /// <param name="BW"></param>
        public void Write(ref EndianWriter BW)
        {
            BW.Write(CalculateHalo2RawDataOffset());
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Clones the object.
        /// </summary>
        /// <returns>A copy of the object.</returns>
        public override BaseObject Clone()
        {
            RawDataOffset clone = new RawDataOffset(name);

            // The fields are copied directly, so the clone keeps the already split offset and map
            // location.
            clone.dataoffset = this.dataoffset;
            clone.maplocation = this.maplocation;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }

        #endregion
    }
}
