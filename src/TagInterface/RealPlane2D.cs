/*
 * Holds a two-dimensional plane as three floats, i, j and d, inside a tag layout. Read and Write
 * move them in that order through the endian reader and writer, and the I, J and D properties show
 * them in a property grid. Clone builds a copy that also keeps this object's offsets, name and
 * type. Read and Write must keep the same order, because a record written by one is read back by
 * the other.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    /// <summary>
    /// A 12-byte plane record stored as three single-precision floats in the order i, j, d.
    /// </summary>
    public class RealPlane2D : BaseObject
    {
        private float i;
        private float j;
        private float d;

        public RealPlane2D(string name) : base(name) {
            // The size must equal the three 4-byte floats that Read and Write move, 12 bytes, or
            // the fields after this one would be placed wrong.
            size = 12;
            type = BaseObjectType.RealPlane2D;
        }

        /// <summary>
        /// Reads from the reader's current position and advances it 12 bytes. The byte order is
        /// whatever the reader was opened with.
        /// </summary>
        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            i = BR.ReadSingle();
            j = BR.ReadSingle();
            d = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(i);
            BW.Write(j);
            BW.Write(d);
        }

        /// <summary>
        /// Takes the values of another plane; offsets and name stay this plane's own.
        /// </summary>
        public void CopyFrom(RealPlane2D other) {
            i = other.i;
            j = other.j;
            d = other.d;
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
        public float D {
            get { return d; }
            set { d = value; }
        }

        public override BaseObject Clone()
        {
            // The constructor sets only the size and type. CopyFrom adds the values, and the lines
            // after it add the offsets, name and type.
            RealPlane2D clone = new RealPlane2D(this.name);
            clone.CopyFrom(this);

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }
}
