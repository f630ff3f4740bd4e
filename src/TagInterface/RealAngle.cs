/*
 * Holds angle values that move through the endian reader and writer as 4-byte floats. Angle keeps
 * one value in radians and exposes it both raw and converted to degrees. RealEulerAngles3D groups
 * three Angles as yaw, pitch and roll and reads or writes them back to back. Read and Write use
 * the same order, and Clone copies the values plus the base offsets, name and type into a new
 * object.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    public class Angle : BaseObject
    {
        /// <summary>
        /// Kept in radians. Read and Write move this value unchanged, while the degree property
        /// converts it on every get and set.
        /// </summary>
        private float Value;

        public Angle(string name) : base(name) {
            size = 4;
            type = BaseObjectType.Angle;
        }

        public float ConvertToRadian(float angle)
        {
            if (angle != 0) {
                // Computed in double, then narrowed to float. For example, 90 degrees gives about
                // 1.5708.
                double ret = Math.PI / 180 * angle;
                return (float)ret;
            }
            return 0.0f;
        }

        public float ConvertFromRadian(float angle)
        {
            // Inverse of ConvertToRadian. Float rounding means it is not exact: 1.5708f comes back
            // as about 90.0002 rather than 90.
            double ret = angle * 180 / Math.PI;
            return (float)ret;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            Value = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(Value);
        }

        /// <summary>
        /// Shown under Values in a property grid. A degree value set here is stored in radians, so
        /// reading it back can differ slightly.
        /// </summary>
        [CategoryAttribute("Values")]
        public float AngleInDegrees {
            get { return ConvertFromRadian(Value); }
            set { Value = ConvertToRadian(value); }
        }

        [CategoryAttribute("Values")]
        public float AngleInRadians {
            get { return Value; }
            set { Value = value; }
        }

        public override BaseObject Clone()
        {
            Angle clone = new Angle(this.name);
            clone.Value = this.Value;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }

    public class RealEulerAngles3D : BaseObject
    {
        public Angle y;
        public Angle p;
        public Angle r;

        public RealEulerAngles3D(string name) : base(name) {
            // All three components take the parent's name. The size of 12 is their three 4-byte
            // values.
            y = new Angle(name);
            p = new Angle(name);
            r = new Angle(name);
            size = 12;
            type = BaseObjectType.RealEulerAngles3D;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            // The yaw, pitch, roll order fixes the 12-byte layout, and Write must follow the same
            // order.
            y.Read(ref BR);
            p.Read(ref BR);
            r.Read(ref BR);
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            y.Write(ref BW);
            p.Write(ref BW);
            r.Write(ref BW);
        }

        [CategoryAttribute("Values")]
        public Angle Yaw {
            get { return y; }
            set { y = value; }
        }

        [CategoryAttribute("Values")]
        public Angle Pitch {
            get { return p; }
            set { p = value; }
        }

        [CategoryAttribute("Values")]
        public Angle Roll {
            get { return r; }
            set { r = value; }
        }

        public override BaseObject Clone()
        {
            RealEulerAngles3D clone = new RealEulerAngles3D(this.name);

            // Each component is cloned rather than shared, so editing the copy's angles leaves the
            // original untouched.
            clone.y = (Angle)this.y.Clone();
            clone.p = (Angle)this.p.Clone();
            clone.r = (Angle)this.r.Clone();

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }

    }
}
