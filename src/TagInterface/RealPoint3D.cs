/*
 * Holds a point of three floats x, y and z, read and written in that order as 12 bytes through the
 * endian reader and writer. Properties expose each coordinate under Values. Clone copies the
 * coordinates and base metadata into a new instance.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    public class RealPoint3D : BaseObject
    {
        private float x;
        private float y;
        private float z;

        public RealPoint3D(string name) : base(name) {
            // Three 4-byte floats.
            size = 12;
            type = BaseObjectType.RealPoint3D;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            // Must stay in step with Write's order so each coordinate lands back in its own slot.
            x = BR.ReadSingle();
            y = BR.ReadSingle();
            z = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(x);
            BW.Write(y);
            BW.Write(z);
        }

        [CategoryAttribute("Values")]
        public float X {
            get { return x; }
            set { x = value; }
        }

        [CategoryAttribute("Values")]
        public float Y {
            get { return y; }
            set { y = value; }
        }

        [CategoryAttribute("Values")]
        public float Z {
            get { return z; }
            set { z = value; }
        }

        public override BaseObject Clone()
        {
            RealPoint3D clone = new RealPoint3D(this.name);
            // These are plain float copies, so the clone shares no state with the original.
            clone.x = this.x;
            clone.y = this.y;
            clone.z = this.z;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }
}
