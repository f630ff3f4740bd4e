/*
 * Holds one 4-byte float field read and written with the reader's and writer's single-precision
 * methods. The Float property exposes the public Value field under a Values category for property
 * grids, and Clone copies the value, offsets, name and type into a new instance.
 */
namespace core.TagInterface
{
    using System;
    using System.ComponentModel;
    using static core.IO.EndianIO;

    public class RealFloat : BaseObject
    {
        public float Value;

        public RealFloat(string name) : base(name)
        {
            this.size = 4;
            this.type = BaseObjectType.RealFloat;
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
        /// No range check; any float, including NaN or infinities, is stored as given.
        /// </summary>
        [Category("Values")]
        public float Float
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
            RealFloat real = new RealFloat(this.name);
            real.Value = this.Value;
            real.SetMetaOffset(base.MetaOffset);
            real.SetOffset(base.Offset);
            real.SetMapOffset(base.MapOffset);
            real.Name = base.Name;
            real.SetType(base.Type);
            return real;
        }
    }
}
