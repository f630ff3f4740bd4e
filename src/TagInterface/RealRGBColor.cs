/*
 * Holds a colour as three 4-byte floats in red, green, blue order, 12 bytes in all, with no alpha
 * in the data. Read and the channel setters clamp each channel into 0 to 1 and rebuild a fully
 * opaque Color, and setting Color copies its red, green and blue bytes back into the floats.
 * Unlike the other colour classes, the channel fields are private, so Clone reaches them only
 * because it runs inside the same class.
 */
namespace core.TagInterface
{
    using System;
    using System.Drawing;
    using static core.IO.EndianIO;
    using System.ComponentModel;

    public class RealRGBColor : BaseObject
    {
        private float r;
        private float g;
        private float b;
        private Color color;

        public RealRGBColor(string name) : base(name)
        {
            // Three floats of 4 bytes each give 12.
            this.size = 12;
            this.type = BaseObjectType.RealRGBColor;
        }

        public void Read(ref EndianReader BR)
        {
            this.r = BR.ReadSingle();
            this.g = BR.ReadSingle();
            this.b = BR.ReadSingle();
            this.UpdateColor();
        }

        public void Write(ref EndianWriter BW)
        {
            BW.Write(this.r);
            BW.Write(this.g);
            BW.Write(this.b);
        }

        [Category("Values")]
        public float R
        {
            get
            {
                return this.r;
            }
            // The new value is stored, then clamped, and color is rebuilt from it.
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
                // The stored Color keeps whatever alpha it was given until the next UpdateColor,
                // which always rebuilds it with alpha 255; only red, green and blue reach the
                // floats.
                this.color = value;
                this.ConvertColor();
            }
        }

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
            // Alpha is fixed at 255; r = 0.5, g = 0, b = 1 gives 127, 0, 255.
            this.color = Color.FromArgb(0xff, (int)(this.r * 255f), (int)(this.g * 255f), (int)(this.b * 255f));
        }

        /// <summary>
        /// No clamp is needed since each byte over 255 lies in 0 to 1.
        /// </summary>
        private void ConvertColor()
        {
            this.r = ((float)this.color.R) / 255f;
            this.g = ((float)this.color.G) / 255f;
            this.b = ((float)this.color.B) / 255f;
        }

        public override BaseObject Clone()
        {
            RealRGBColor group = new RealRGBColor(this.name);
            group.r = this.r;
            group.g = this.g;
            group.b = this.b;
            group.SetMetaOffset(base.MetaOffset);
            group.SetOffset(base.Offset);
            group.SetMapOffset(base.MapOffset);
            group.Name = base.Name;
            group.SetType(base.Type);
            return group;
        }
    }
}
