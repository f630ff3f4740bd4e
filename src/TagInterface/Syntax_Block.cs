/*
 * Reads and writes one script syntax entry with a fixed size of 0x14: a 16-byte header of four
 * shorts and two ints, followed by a 4-byte value. Read and Write choose the value's form from the
 * value type and expression type: a tag reference, a string ID, or four raw bytes. Clone produces
 * a separate copy of the entry.
 */
using System;
using System.ComponentModel;
using static core.IO.EndianIO;
using static core.TagInterface.Data;
using core.GUI;
using core.H2;


namespace core.TagInterface
{
    public class Syntax_Block : BaseObject
    {
        /// <summary>
        /// Read and Write compare only against value; every other expression type, named or not,
        /// takes the raw-bytes path.
        /// </summary>
        public enum ExpressionTypeEnum : short
        {
            syntax = 8,
            value = 9,
            static_script = 0x0A,
            @global = 0x0D,

        }
        /// <summary>
        /// Although this enum is int-based, it is kept in the short field value_type, so the setter
        /// truncates. Values 0x20 to 0x29 listed here take the tag reference path and 0x0B takes
        /// the string ID path.
        /// </summary>
        public enum ValueTypeEnum : int
        {
            stringid = 0x0B,
            sound = 0x20,
            effe = 0x21,
            jpt = 0x22,
            lsnd = 0x23,
            jmad = 0x24,
            tag = 0x26,
            mode = 0x29
        }
        /// <summary>
        /// These fields follow the read order: 2+2+2+2+4+4 = 16 bytes, which leaves 4 of the 0x14
        /// size for the value.
        /// </summary>
        short expression_index;
        short identity;
        short value_type;
        short expression_type;
        int sibling_pointer;
        int string_pointer;
        [Category("Values")]
        public short Expression_Index{ get { return expression_index; } set { expression_index = value; } }
        [Category("Values")]
        public short Identity { get { return identity; }set { identity = value; } }
        [Category("Values")]
        public ValueTypeEnum Value_Type { get { return (ValueTypeEnum)value_type; } set { value_type = (short)value; } }
        [Category("Values")]
        public ExpressionTypeEnum Expression_Type { get { return (ExpressionTypeEnum)expression_type; } set { expression_type = (short)value; } }
        [Category("Values")]
        public int Sibling_Pointer { get { return sibling_pointer; } set { sibling_pointer = value; } }
        [Category("Values")]
        public int String_Pointer { get { return string_pointer; } set { string_pointer = value; } }
        TagIdent tagreference = new TagInterface.TagIdent("Tag Ident");
        /// <summary>
        /// Read sets this to true when it reads a tag reference; Write ignores it and chooses its
        /// path from Value_Type and Expression_Type.
        /// </summary>
        bool usestagreference = false;
        [Category("Values")]
        public TagInterface.TagIdent Tag_Reference { get { return tagreference; } set { tagreference = value; } }
        public bool Is_Tag_Referenced { get {return usestagreference; } set { usestagreference = value; } }
        StringID stringid = new StringID("String ID");
        bool usesstringid = false;
        [Category("Values")]
        public core.TagInterface.StringID String_ID { get { return stringid; } set { stringid = value; } }
        public bool Is_String_ID_Referenced { get {return usesstringid; } set { usesstringid = value; } }
        /// <summary>
        /// Used only on the raw path; when the value is read as a tag reference or a string ID,
        /// this array is left as it was.
        /// </summary>
        byte[] bytevalue = new byte[4];
        public byte[] Value { get { return bytevalue; } set { bytevalue = value; } }
        public Syntax_Block(string name)
            : base(name)
        {
            size = 0x14;
            type = BaseObjectType.Syntax_Block;
        }
        /// <summary>
        /// The header has to be read first, because value_type and expression_type decide how the
        /// value that follows is read.
        /// </summary>
        public void Read(ref EndianReader BR, MetaInterface.InterfaceMode mode)
        {
            expression_index = BR.ReadInt16();
            identity = BR.ReadInt16();
            value_type = BR.ReadInt16();
            expression_type = BR.ReadInt16();
            sibling_pointer = BR.ReadInt32();
            string_pointer = BR.ReadInt32();

            // A tag-type or string ID entry whose expression type is not value goes through goto
            // default to the raw path; for example, value type 0x26 with expression type 8 reads
            // four raw bytes.
            switch (Value_Type)
            {
                case ValueTypeEnum.sound:
                case ValueTypeEnum.effe:
                case ValueTypeEnum.jpt:
                case ValueTypeEnum.lsnd:
                case ValueTypeEnum.jmad:
                case ValueTypeEnum.tag:
                case ValueTypeEnum.mode:
                    if (Expression_Type == ExpressionTypeEnum.value)
                    {
                        usestagreference = true;
                        tagreference.Read(ref BR, mode);
                    }
                    else
                        goto default;
                    break;
                case ValueTypeEnum.stringid:
                    if (Expression_Type == ExpressionTypeEnum.value)
                    {
                        usesstringid = true;
                        stringid.Read(ref BR, mode);
                    }
                    else
                        goto default;
                    break;
                default:
                    Value = BR.ReadBytes(4);
                    break;
            }
        }
        /// <summary>
        /// Mirrors Read field for field and branch for branch; any change to one side has to be
        /// matched in the other so that written entries read back the same.
        /// </summary>
        public void Write(ref EndianWriter BW, MetaInterface.InterfaceMode mode)
        {
            BW.Write(expression_index);
            BW.Write(identity);
            BW.Write(value_type);
            BW.Write(expression_type);
            BW.Write(sibling_pointer);
            BW.Write(string_pointer);

            switch (Value_Type)
            {
                case ValueTypeEnum.sound:
                case ValueTypeEnum.effe:
                case ValueTypeEnum.jpt:
                case ValueTypeEnum.lsnd:
                case ValueTypeEnum.jmad:
                case ValueTypeEnum.tag:
                case ValueTypeEnum.mode:
                    if (Expression_Type == ExpressionTypeEnum.value)
                        tagreference.Write(ref BW, mode);
                    else
                        goto default;
                    break;
                case ValueTypeEnum.stringid:
                    if (Expression_Type == ExpressionTypeEnum.value)
                        stringid.Write(ref BW, mode);
                    else
                        goto default;
                    break;
                default:
                    BW.Write(Value);
                    break;
            }
        }

        /// <summary>
        /// Copies the header fields, the two reference elements through their own Clone, both flags
        /// and the position data; the byte array is copied with Array.Clone, so the copy's raw
        /// value is independent of the original.
        /// </summary>
        public override BaseObject Clone()
        {
            Syntax_Block newObj = new Syntax_Block(name);
            newObj.expression_index = expression_index;
            newObj.identity = identity;
            newObj.value_type = value_type;
            newObj.expression_type = expression_type;
            newObj.sibling_pointer = sibling_pointer;
            newObj.string_pointer = string_pointer;

            newObj.tagreference = (TagIdent) tagreference.Clone();
            newObj.usestagreference = usestagreference;
            newObj.stringid = (StringID)stringid.Clone();
            newObj.usesstringid = usesstringid;

            newObj.SetMetaOffset(MetaOffset);
            newObj.SetOffset(Offset);
            newObj.SetMapOffset(MapOffset);
            newObj.Name = Name;
            newObj.SetType(Type);
            newObj.bytevalue = (byte[]) bytevalue.Clone();
            return newObj;
        }
    }
}
