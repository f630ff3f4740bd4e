/*
 * Wraps 32-, 16- and 8-bit integer fields of a tag as BaseObject values. Each constructor sets the
 * field's byte size and type tag, Read and Write move the value through the EndianIO reader and
 * writer, and a public property exposes the same Value under the "Values" category. Clone makes an
 * independent copy that keeps the name and value.
 */
using System;
using System.ComponentModel;
using System.IO;

using core.IO;

namespace core.TagInterface
{
    /// <summary>
    /// 32 bit number
    /// </summary>
    public class LongInteger : BaseObject
    {
        public Int32 Value;
        public LongInteger(string name) : base(name) 
        {
            // Four bytes is the width of the Int32 that Read consumes and Write emits, so the
            // stored size agrees with the stream traffic.
            this.size = 4;
            this.type = BaseObjectType.LongInteger;
        }
        public void Read(ref EndianIO.EndianReader BR)
        {
            Value = BR.ReadInt32();
        }
        public void Write(ref EndianIO.EndianWriter BW)
        {
            BW.Write(Value);
        }
        /// <summary>
        /// Getting and setting this property touches the same Value field that Read and Write use,
        /// so an edit made through it is what gets written out.
        /// </summary>
        [Category("Values")]
        public Int32 Long
        {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>
        /// Only the name and value need copying, because the constructor already sets size and
        /// type.
        /// </summary>
        public override BaseObject Clone()
        {
            LongInteger newInteger = new LongInteger(this.name);
            newInteger.Value = this.Value;
            return newInteger;
        }
    }
    /// <summary>
    /// 16 bit number
    /// </summary>
    public class ShortInteger : BaseObject
    {
        public Int16 Value;
        public ShortInteger(string name) : base(name) 
        {
            this.size = 2;
            this.type = BaseObjectType.ShortInteger;
        }
        public void Read(ref EndianIO.EndianReader BR)
        {
            Value = BR.ReadInt16();
        }
        public void Write(ref EndianIO.EndianWriter BW)
        {
            BW.Write(Value);
        }
        [Category("Values")]
        public Int16 Short
        {
            get { return Value; }
            set { Value = value; }
        }
        public override BaseObject Clone()
        {
            ShortInteger newInteger = new ShortInteger(this.name);
            newInteger.Value = this.Value;
            return newInteger;
        }
    }
    /// <summary>
    /// 8 bit number
    /// </summary>
    public class ByteInteger : BaseObject
    {
        public byte Value;
        public ByteInteger(string name) : base(name) 
        {
            this.size = 1;
            this.type = BaseObjectType.ByteInteger;
        }
        public void Read(ref EndianIO.EndianReader BR)
        {
            Value = BR.ReadByte();
        }
        /// <summary>
        /// Casting to BinaryWriter selects its Write(byte) overload, which emits exactly one byte
        /// and so agrees with size 1.
        /// </summary>
        public void Write(ref EndianIO.EndianWriter BW)
        {
            ((BinaryWriter)BW).Write(Value);
        }
        [Category("Values")]
        public byte Byte
        {
            get { return Value; }
            set { Value = value; }
        }
        public override BaseObject Clone()
        {
            ByteInteger newInteger = new ByteInteger(this.name);
            newInteger.Value = this.Value;
            return newInteger;
        }
    }
}
