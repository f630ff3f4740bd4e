/*
 * Holds an integer choice that is read and written at a width picked by IndexType: 1, 2 or 4
 * bytes. The constructor sets size to match, and Read and Write switch on the same IndexType, so
 * IndexType and size stay in step only if IndexType is left unchanged after construction.
 */
using System;
using System.Windows.Forms;
namespace core.TagInterface
{
    public class Enumerator : BaseObject
    {

        /// <summary>
        /// These numbers are not byte counts; the switches map Byte to 1, Word to 2 and Long to 4.
        /// </summary>
        public enum EnumeratorIndexType
        {
            Word = 0,
            Long = 1,
            Byte = 2
        };
        public EnumeratorIndexType IndexType;

        public int Value;

        public Enumerator(string name, EnumeratorIndexType type)
            : base(name)
        {
            IndexType = type;
            switch (IndexType)
            {
                case EnumeratorIndexType.Byte:
                    size = 1;
                    break;
                case EnumeratorIndexType.Word:
                    size = 2;
                    break;
                case EnumeratorIndexType.Long:
                    size = 4;
                    break;
            }
            this.type = BaseObjectType.Enumerator;
        }
        /// <summary>
        /// Byte is read unsigned (0 to 255), while Word is read as a signed 16-bit value, so 0xFFFF
        /// becomes -1.
        /// </summary>
        public void Read(ref core.IO.EndianIO.EndianReader BR)
        {
            switch (IndexType)
            {
                case EnumeratorIndexType.Byte:
                    Value = BR.ReadByte();
                    break;
                case EnumeratorIndexType.Word:
                    Value = BR.ReadInt16();
                    break;
                case EnumeratorIndexType.Long:
                    Value = BR.ReadInt32();
                    break;
            }
        }
        /// <summary>
        /// Value is cast down to the width, so out-of-range values lose their high bits: 300
        /// written as Byte keeps the low byte, 44.
        /// </summary>
        public void Write(ref core.IO.EndianIO.EndianWriter BW)
        {
            switch (IndexType)
            {
                case EnumeratorIndexType.Byte:
                    BW.Write((byte)Value);
                    break;
                case EnumeratorIndexType.Word:
                    BW.Write((short)Value);
                    break;
                case EnumeratorIndexType.Long:
                    BW.Write(Value);
                    break;
            }
        }

        /// <summary>
        /// Builds a new Enumerator of the same width, then copies Value, the three offsets, the
        /// name and the type.
        /// </summary>
        public override BaseObject Clone()
        {
            Enumerator clone = new Enumerator(name, IndexType);
            clone.Value = Value;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = this.Name;
            clone.SetType(Type);
            return clone;

        }



    }
}
