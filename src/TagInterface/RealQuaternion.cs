/*
 * Holds a quaternion as four floats, i, j and k first and w last. They are read and written in
 * that order as 16 bytes through the endian reader and writer. Properties expose each component
 * under Values, and Clone copies them and the base metadata into a new instance.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    public class RealQuaternion : BaseObject
    {
        private float i;
        private float j;
        private float k;
        private float w;

        public RealQuaternion(string name) : base(name) {
            size = 16;
            type = BaseObjectType.RealQuaternion;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            // w follows i, j and k in the stream. Write keeps the same order, so a read then write
            // puts each value back in its own slot.
            i = BR.ReadSingle();
            j = BR.ReadSingle();
            k = BR.ReadSingle();
            w = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(i);
            BW.Write(j);
            BW.Write(k);
            BW.Write(w);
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
        public float W {
            get { return w; }
            set { w = value; }
        }

        public override BaseObject Clone()
        {
            // The clone starts with zeroed components and is then filled field by field from this
            // instance.
            RealQuaternion clone = new RealQuaternion(this.name);
            clone.i = this.i;
            clone.j = this.j;
            clone.k = this.k;
            clone.w = this.w;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }
}
