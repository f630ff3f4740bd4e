/*
 * Serves as the common base for tag field values: each subclass fixes its byte size and type code
 * in its constructor and reads or writes its own bytes, while this class carries the name, the
 * parent block and three independent offsets. The offsets, parent and type can only be changed
 * through the internal setters, so code outside the assembly sees them read-only. A caller sets
 * the map offset first, then uses SeekToObjectMapOffset to position a reader or writer before the
 * subclass's Read or Write.
 */
namespace core.TagInterface
{
    using System;
    using System.ComponentModel;
    using static core.IO.EndianIO;
    using static core.MetaInterface;

    public abstract class BaseObject
    {
        /// <summary>
        /// Owning block; assigned only through SetParent, and shown in property grids through
        /// BaseObjectConverter.
        /// </summary>
        protected TagBlock parent;
        protected string name;
        protected int offset;
        protected int metaOffset;
        protected int mapOffset;
        protected int size;
        protected BaseObjectType type;

        [Category("Base Properties")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        [Category("Base Properties")]
        public int Offset
        {
            get
            {
                return this.offset;
            }
        }

        [Category("Base Properties")]
        public int MetaOffset
        {
            get
            {
                return this.metaOffset;
            }
        }

        [Category("Base Properties")]
        public int MapOffset
        {
            get
            {
                return this.mapOffset;
            }
        }

        [Category("Base Properties"), TypeConverter(typeof(BaseObjectConverter))]
        public TagBlock Parent
        {
            get
            {
                return this.parent;
            }
        }

        [Category("Base Properties")]
        public int Size
        {
            get
            {
                return this.size;
            }
        }

        [Category("Base Properties")]
        public BaseObjectType Type
        {
            get
            {
                return this.type;
            }
        }

        public BaseObject()
        {
        }

        public BaseObject(string name)
        {
            if (name != null)
            {
                this.name = name;
            }
        }

        /// <summary>
        /// Returns null here; each field class in this document overrides it to copy its values,
        /// offsets, name and type into a new instance.
        /// </summary>
        public virtual BaseObject Clone()
        {
            return null;
        }

        /// <summary>
        /// Only mapOffset is used for seeking; Offset and MetaOffset play no part in positioning a
        /// reader or writer.
        /// </summary>
        public void SeekToObjectMapOffset(ref EndianReader BR)
        {
            BR.SeekTo(this.mapOffset);
        }

        public void SeekToObjectMapOffset(ref EndianWriter BW)
        {
            BW.SeekTo(this.mapOffset);
        }

        internal void SetOffset(int value)
        {
            this.offset = value;
        }

        internal void SetMetaOffset(int value)
        {
            this.metaOffset = value;
        }

        internal void SetMapOffset(int value)
        {
            this.mapOffset = value;
        }

        internal void SetParent(TagBlock value)
        {
            this.parent = value;
        }

        internal void SetType(BaseObjectType value)
        {
            this.type = value;
        }
    }
}
