/*
 * Holds four floats i, j, k and d, read and written in that order through the endian reader and
 * writer, 16 bytes in all. The properties expose each component for editing under Values. Clone
 * produces an independent copy carrying the same base offsets, name and type.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    public class RealPlane3D : BaseObject
    {
        private float i;
        private float j;
        private float k;
        private float d;

        public RealPlane3D(string name) : base(name) {
            size = 16;
            type = BaseObjectType.RealPlane3D;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            // Must match the order in Write, or a read followed by a write shifts values between
            // components.
            i = BR.ReadSingle();
            j = BR.ReadSingle();
            k = BR.ReadSingle();
            d = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(i);
            BW.Write(j);
            BW.Write(k);
            BW.Write(d);
        }

        [CategoryAttribute("Values")]
        public float I {
            get { return i; }
            set { i = value; }
        }

        [CategoryAttribute("Values")]
        public float J {
            get { return j; }
            set { j = value; }
        }

        [CategoryAttribute("Values")]
        public float K {
            get { return k; }
            set { k = value; }
        }

        [CategoryAttribute("Values")]
        public float D {
            get { return d; }
            set { d = value; }
        }

        public override BaseObject Clone()
        {
            RealPlane3D clone = new RealPlane3D(this.name);
            clone.i = this.i;
            clone.j = this.j;
            clone.k = this.k;
            clone.d = this.d;

            // The base metadata is copied after the values, so the clone reports the same offsets
            // and type as the original.
            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }
}
