using System;
using System.Windows.Forms;

namespace core.TagInterface
{
    /// <summary>
    /// Holds data for an Enumerator + Index type combo.  Usefull with specific dependancies
    /// </summary>
    public class EnumerableIndex : BaseObject
    {

        public Enumerator ChunkNames;
        public Int16 index;

        public EnumerableIndex(string name)
            : base(name)
        {
            this.size = 0x4;
            this.type = BaseObjectType.EnumerableIndex;
            this.ChunkNames = new Enumerator(name, Enumerator.EnumeratorIndexType.Word);
        }

        /// <summary>
        /// The enumerator must be read before the index; this order matches the binary layout and
        /// Write.
        /// </summary>
        public void Read(ref core.IO.EndianIO.EndianReader BR)
        {
            this.ChunkNames.Read(ref BR);
            this.index = BR.ReadInt16();
        }

        public void Write(ref core.IO.EndianIO.EndianWriter BW)
        {
            this.ChunkNames.Write(ref BW);
            BW.Write(this.index);
        }

        

        /// <summary>
        /// ChunkNames is cloned too, so the clone's enumerator value is its own.
        /// </summary>
        public override BaseObject Clone()
        {
            EnumerableIndex clone = new EnumerableIndex(this.name);

            clone.ChunkNames = (Enumerator)this.ChunkNames.Clone();
            clone.index = this.index;

            clone.SetMetaOffset(this.MetaOffset);
            clone.SetOffset(this.Offset);
            clone.SetMapOffset(this.MapOffset);
            clone.Name = this.Name;
            clone.SetType(this.Type);
            return clone;

        }
    }
}
