/*
 * Represents a tag field that holds an index into a tag block, stored as 1, 2 or 4 bytes depending
 * on TagBlockIndexType. The constructor sets the base object's size from that type, and Read and
 * Write switch on the same type, so the field's byte length stays fixed while the value is always
 * kept as an int.
 */
using System;
using System.IO;
using static core.IO.EndianIO;
using System.ComponentModel;

namespace core.TagInterface
{
    public class TagBlockIndex : BaseObject
    {
        public enum TagBlockIndexType { Word, Long, Byte, };

        #region Members
        public TagBlockIndexType IndexType;
        /// <summary>
        /// Byte reads are unsigned (0 to 255), while Word and Long reads are signed, so a stored
        /// 0xFFFF word reads back as -1.
        /// </summary>
        public int Value;
        #endregion

        #region Constructor
        public TagBlockIndex(string name, TagBlockIndexType type)
            : base(name)
        {
            this.IndexType = type;
            // Sets size to the number of bytes Read and Write move for this type.
            switch (type)
            {
                case TagBlockIndexType.Byte:
                    size = 1;
                    break;
                case TagBlockIndexType.Word:
                    size = 2;
                    break;
                case TagBlockIndexType.Long:
                    size = 4;
                    break;
            }
            this.type = BaseObjectType.TagBlockIndex;
        }
        #endregion

        #region Read/Write
        public void Read(ref EndianReader BR)
        {
            switch (IndexType)
            {
                case TagBlockIndexType.Byte:
                    Value = BR.ReadByte();
                    break;
                case TagBlockIndexType.Word:
                    Value = BR.ReadInt16();
                    break;
                case TagBlockIndexType.Long:
                    Value = BR.ReadInt32();
                    break;
            }
        }
        /// <summary>
        /// Narrower types truncate the int: 300 written as Byte gives 44, and -1 written as Byte
        /// gives 255, which reads back as 255, not -1.
        /// </summary>
        public void Write(ref EndianWriter BW)
        {
            switch (IndexType)
            {
                case TagBlockIndexType.Byte:
                    ((BinaryWriter)BW).Write((byte)Value);
                    break;
                case TagBlockIndexType.Word:
                    BW.Write((short)Value);
                    break;
                case TagBlockIndexType.Long:
                    BW.Write((Int32)Value);
                    break;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The Category attribute groups this property under "Values" in a PropertyGrid; reading or
        /// setting it goes straight to Value.
        /// </summary>
        [Category("Values")]
        public int Index { get { return Value; } set { Value = value; } }
        #endregion

        #region Clone
        public override BaseObject Clone()
        {
            // Building the copy from name and IndexType gives it the same size and type before the
            // value, offsets and name are copied over.
            TagBlockIndex ret = new TagBlockIndex(name, IndexType);
            ret.Value = Value;
            ret.SetMetaOffset(MetaOffset);
            ret.SetOffset(Offset);
            ret.SetMapOffset(MapOffset);
            ret.Name = Name;
            ret.SetType(Type);
            return ret;
        }
        #endregion
    }
}
