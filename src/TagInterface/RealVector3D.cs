/*
 * Holds three floats i, j and k, read and written in that order as 12 bytes through the endian
 * reader and writer. It matches RealPoint3D in layout and behaviour, differing only in component
 * names and its BaseObjectType. Clone returns an independent copy with the same base offsets, name
 * and type.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    public class RealVector3D : BaseObject
    {
        private float i;
        private float j;
        private float k;

        public RealVector3D(string name) : base(name) {
            size = 12;
            type = BaseObjectType.RealVector3D;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            // The order i, j, k must match Write so the three 4-byte values round-trip to the same
            // components.
            i = BR.ReadSingle();
            j = BR.ReadSingle();
            k = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(i);
            BW.Write(j);
            BW.Write(k);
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

        public override BaseObject Clone()
        {
            RealVector3D clone = new RealVector3D(this.name);
            clone.i = this.i;
            clone.j = this.j;
            clone.k = this.k;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }
}
