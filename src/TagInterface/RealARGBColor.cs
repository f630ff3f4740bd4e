/*
 * Holds a colour as four 4-byte floats in alpha, red, green, blue order, 16 bytes in all, and
 * keeps a System.Drawing.Color in step with them. Reading the floats or setting a channel runs
 * UpdateColor, which clamps every channel into 0 to 1 and rebuilds the Color; setting Color runs
 * ConvertColor, which turns its bytes back into floats. Because Read clamps, a value such as 1.5
 * in the file is written back as 1.
 */
namespace core.TagInterface
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using static core.IO.EndianIO;

    public class RealARGBColor : BaseObject
    {
        public float a;
        public float r;
        public float g;
        public float b;
        private Color color;

        public RealARGBColor(string name) : base(name)
        {
            this.size = 0x10;
            this.type = BaseObjectType.RealARGBColor;
        }

        /// <summary>
        /// Order is a, r, g, b, which is what separates this class from RealRGBAColor; Write uses
        /// the same order.
        /// </summary>
        public void Read(ref EndianReader BR)
        {
            this.a = BR.ReadSingle();
            this.r = BR.ReadSingle();
            this.g = BR.ReadSingle();
            this.b = BR.ReadSingle();
            this.UpdateColor();
        }

        public void Write(ref EndianWriter BW)
        {
            BW.Write(this.a);
            BW.Write(this.r);
            BW.Write(this.g);
            BW.Write(this.b);
        }

        [Category("Values")]
        public float A
        {
            get
            {
                return this.a;
            }
            // The new value is stored, then clamped, and color is rebuilt from it.
            set
            {
                this.a = value;
                this.UpdateColor();
            }
        }

        [Category("Values")]
        public float R
        {
            get
            {
                return this.r;
            }
            set
            {
                this.r = value;
                this.UpdateColor();
            }
        }

        [Category("Values")]
        public float G
        {
            get
            {
                return this.g;
            }
            set
            {
                this.g = value;
                this.UpdateColor();
            }
        }

        [Category("Values")]
        public float B
        {
            get
            {
                return this.b;
            }
            set
            {
                this.b = value;
                this.UpdateColor();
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

        /// <summary>
        /// Clamping runs before the conversion so each product with 255 stays in 0 to 255, the
        /// range Color.FromArgb accepts; a NaN channel passes all eight comparisons unchanged.
        /// </summary>
        private void UpdateColor()
        {
            if (this.r > 1f)
            {
                this.r = 1f;
            }
            if (this.g > 1f)
            {
                this.g = 1f;
            }
            if (this.b > 1f)
            {
                this.b = 1f;
            }
            if (this.a > 1f)
            {
                this.a = 1f;
            }
            if (this.r < 0f)
            {
                this.r = 0f;
            }
            if (this.g < 0f)
            {
                this.g = 0f;
            }
            if (this.b < 0f)
            {
                this.b = 0f;
            }
            if (this.a < 0f)
            {
                this.a = 0f;
            }
            // The cast truncates: r = 0.5 gives 127.5 and becomes 127, while r = 1.2 is first
            // clamped to 1 and gives 255.
            this.color = Color.FromArgb((int)(this.a * 255f), (int)(this.r * 255f), (int)(this.g * 255f), (int)(this.b * 255f));
        }

        /// <summary>
        /// Byte channels divided by 255 always land in 0 to 1, so no clamp is needed; 127 gives
        /// about 0.498, so a 0.5 that passes through Color does not come back exactly.
        /// </summary>
        private void ConvertColor()
        {
            this.a = ((float)this.color.A) / 255f;
            this.r = ((float)this.color.R) / 255f;
            this.g = ((float)this.color.G) / 255f;
            this.b = ((float)this.color.B) / 255f;
        }

        public override BaseObject Clone()
        {
            RealARGBColor color = new RealARGBColor(this.name);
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
