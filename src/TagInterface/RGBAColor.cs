/*
 * Holds one colour stored as four single bytes in red, green, blue, alpha order, a 4-byte field
 * matching the size set in the constructor. Read and Write use the same channel order, so a read
 * followed by a write reproduces the bytes. Clone copies the channels, offsets, name and type into
 * a new instance.
 */
namespace core.TagInterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using static core.IO.EndianIO;

    public class RGBAColor : BaseObject
    {
        /// <summary>
        /// Public so Read, Write and Clone can set channels directly; the byte type keeps each
        /// channel within 0 to 255.
        /// </summary>
        public byte a;
        public byte r;
        public byte g;
        public byte b;
        private Color color;

        public RGBAColor(string name) : base(name)
        {
            this.size = 4;
            this.type = BaseObjectType.RGBAColor;
        }

        public void Read(ref EndianReader BR)
        {
            this.r = BR.ReadByte();
            this.g = BR.ReadByte();
            this.b = BR.ReadByte();
            this.a = BR.ReadByte();
        }

        /// <summary>
        /// Each value is written through BinaryWriter's byte overload, so exactly one byte goes out
        /// per channel, giving the 4 bytes this field occupies.
        /// </summary>
        public void Write(ref EndianWriter BW)
        {
            ((BinaryWriter)BW).Write(this.r);
            ((BinaryWriter)BW).Write(this.g);
            ((BinaryWriter)BW).Write(this.b);
            ((BinaryWriter)BW).Write(this.a);
        }

        [Category("Values")]
        public byte A
        {
            get
            {
                return this.a;
            }
            set
            {
                this.UpdateColor();
                this.a = value;
            }
        }

        [Category("Values")]
        public byte R
        {
            get
            {
                return this.r;
            }
            set
            {
                this.UpdateColor();
                this.r = value;
            }
        }

        [Category("Values")]
        public byte G
        {
            get
            {
                return this.g;
            }
            set
            {
                this.UpdateColor();
                this.g = value;
            }
        }

        [Category("Values")]
        public byte B
        {
            get
            {
                return this.b;
            }
            set
            {
                this.UpdateColor();
                this.b = value;
            }
        }

        [Category("Values")]
        public Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
                this.ConvertColor();
            }
        }

        private void UpdateColor()
        {
        }

        private void ConvertColor()
        {
        }

        /// <summary>
        /// The new instance gets its size and type from the constructor, then SetType copies the
        /// source type again; the parent is not copied, so the clone starts with none.
        /// </summary>
        public override BaseObject Clone()
        {
            RGBAColor color = new RGBAColor(this.name);
            color.a = this.a;
            color.r = this.r;
            color.g = this.g;
            color.b = this.b;
            color.SetMetaOffset(base.MetaOffset);
            color.SetOffset(base.Offset);
            color.SetMapOffset(base.MapOffset);
            color.Name = base.Name;
            color.SetType(base.Type);
            return color;
        }
    }
}
