/*
 * Holds a two-dimensional point as two floats, x then y, inside a tag layout. Read and Write move
 * 8 bytes in that order, X and Y expose the values under "Values", and Clone copies the values
 * together with the offsets, name and type.
 */
using System;
using System.ComponentModel;

namespace core.TagInterface
{
    /// <summary>
    /// An 8-byte point stored as two floats x, y.
    /// </summary>
    public class RealPoint2D : BaseObject
    {
        private float x;
        private float y;

        public RealPoint2D(string name) : base(name) {
            // Eight bytes means two 4-byte floats, which is what Read and Write move.
            size = 8;
            type = BaseObjectType.RealPoint2D;
        }

        public void Read(ref core.IO.EndianIO.EndianReader BR) {
            x = BR.ReadSingle();
            y = BR.ReadSingle();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW) {
            BW.Write(x);
            BW.Write(y);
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

        public override BaseObject Clone()
        {
            RealPoint2D clone = new RealPoint2D(this.name);
            // The fields are copied one by one here, where RealPlane2D goes through CopyFrom. The
            // result is the same values.
            clone.x = this.x;
            clone.y = this.y;

            clone.SetMetaOffset(MetaOffset);
            clone.SetOffset(Offset);
            clone.SetMapOffset(MapOffset);
            clone.Name = Name;
            clone.SetType(Type);

            return clone;
        }
    }
}
