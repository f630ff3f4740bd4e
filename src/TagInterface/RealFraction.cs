/*
 * Holds one 4-byte float read and written as a single value; it differs from RealFloat only in its
 * type code and the property name Fraction. Clone copies the value, offsets, name and type into a
 * new instance.
 */
namespace core.TagInterface
{
    using System;
    using System.ComponentModel;
    using static core.IO.EndianIO;

    public class RealFraction : BaseObject
    {
        public float Value;

        public RealFraction(string name) : base(name)
        {
            this.size = 4;
            this.type = BaseObjectType.RealFraction;
        }

        public void Read(ref EndianReader BR)
        {
            this.Value = BR.ReadSingle();
        }

        public void Write(ref EndianWriter BW)
        {
            BW.Write(this.Value);
        }

        /// <summary>
        /// Unlike the colour classes, nothing here clamps the value to 0 to 1, so values outside
        /// that range are stored and written unchanged.
        /// </summary>
        [Category("Values")]
        public float Fraction
        {
            get
            {
                return this.Value;
            }
            set
            {
                this.Value = value;
            }
        }

        public override BaseObject Clone()
        {
            RealFraction fraction = new RealFraction(this.name);
            fraction.Value = this.Value;
            fraction.SetMetaOffset(base.MetaOffset);
            fraction.SetOffset(base.Offset);
            fraction.SetMapOffset(base.MapOffset);
            fraction.Name = base.Name;
            fraction.SetType(base.Type);
            return fraction;
        }
    }
}
