/*
 * Holds the ordered field list of one tag block and the running byte size of those fields, and
 * drives reading and writing them. Add gives each field an offset equal to the size accumulated so
 * far and then grows that size, so list order is byte order. ReadFields and WriteFields walk the
 * list in that same order and hand the shared reader or writer to each field's typed Read or
 * Write. New and Clone make another layout of the same shape. Hard-coded layouts are copied by
 * instantiating the same subclass; other layouts by cloning each field into a plain
 * TagBlockLayout.
 */
using System;
using System.Collections.Generic;
using MetaInterface = core.TagInterface;
using System.Reflection;

namespace core.TagInterface
{
    /// <summary>
    /// Add, RemoveAt and the indexer are hidden with new, not overridden. Calls made through a
    /// List&lt;BaseObject&gt; or IList reference therefore reach the base methods and skip the
    /// offset and size bookkeeping.
    /// </summary>
    public class TagBlockLayout : List<BaseObject>
    {
        /// <summary>
        /// The flag decides how New and Clone copy this layout. True rebuilds it by instantiating
        /// the runtime type; false clones the entries one by one.
        /// </summary>
        public TagBlockLayout(Boolean hard_coded)
        {
            is_hard_coded = hard_coded;
        }

        /// <summary>
        /// Leaves is_hard_coded at its initializer value of true. A layout built this way counts as
        /// hard-coded until Is_Hard_Coded is set to false, as New and Clone do for copies of
        /// field-by-field layouts.
        /// </summary>
        public TagBlockLayout()
        {
        }

        protected int ChunkNumber;

        /// <summary>
        /// Starts at 0, grows by each field's Size in Add and shrinks in RemoveAt. It is also the
        /// offset the next added field receives.
        /// </summary>
        protected int ChunkSize;

        private TagBlock parent;

        protected Boolean is_hard_coded = true;

        public Boolean Is_Hard_Coded
        {
            get { return is_hard_coded; }
            set { is_hard_coded = value; }
        }

        public Int32 Chunk_Number
        {
            get { return ChunkNumber; }
            set { ChunkNumber = (int)value; }
        }

        public Int32 Chunk_Size
        {
            get { return ChunkSize; }
        }

        public TagBlock Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>
        /// Replacing an entry here does not change ChunkSize, and it does not set the new field's
        /// offset or parent. ChunkSize keeps counting the old field's size.
        /// </summary>
        new public BaseObject this[Int32 indexer]
        {
            get { return base[indexer]; }
            set { base[indexer] = value; }
        }

        /// <summary>
        /// Example: on an empty layout, a field of Size 4 gets offset 0 and ChunkSize becomes 4; a
        /// following field of Size 2 gets offset 4 and ChunkSize becomes 6. The parent given is
        /// whatever Parent holds at the time of the call, which is null until Parent is set.
        /// </summary>
        new public void Add(BaseObject obj)
        {
            obj.SetOffset(ChunkSize);
            obj.SetParent(Parent);
            base.Add(obj);
            ChunkSize += obj.Size;
        }

        new public void RemoveAt(Int32 index)
        {
            // The size is read before removal, because afterwards index points at the next entry.
            // Only the total shrinks; offsets already given to later fields are not recomputed.
            ChunkSize -= this[index].Size;
            base.RemoveAt(index);
        }

        #region Read/Write Fields
        /// <summary>
        /// Reads fields in list order from the reader's current position, so the layout order must
        /// match the byte order of the data. StringID, TagBlock, TagIdent, TagReference,
        /// Raw_Tag_Block and Syntax_Block also receive the interface mode. A field whose Type
        /// matches no case gets no Read call.
        /// </summary>
        public virtual void ReadFields(ref core.IO.EndianIO.EndianReader BR, MetaInterface.InterfaceMode mode)
        {
            foreach (BaseObject o in this)
            {
                // Setting the parent again here covers fields added before Parent was assigned, so
                // each field sees the current parent before it reads.
                o.SetParent(Parent);

                switch (o.Type)
                {
                    case BaseObjectType.Padding:
                        ((Padding)o).Read(ref BR); break;
                    case BaseObjectType.ShortInteger:
                        ((ShortInteger)o).Read(ref BR); break;
                    case BaseObjectType.RealFloat:
                        ((RealFloat)o).Read(ref BR); break;
                    case BaseObjectType.ByteInteger:
                        ((ByteInteger)o).Read(ref BR); break;
                    case BaseObjectType.LongInteger:
                        ((LongInteger)o).Read(ref BR); break;
                    case BaseObjectType.StringID:
                        ((StringID)o).Read(ref BR, mode); break;
                    case BaseObjectType.TagBlock:
                        ((TagBlock)o).Read(ref BR,mode); break;
                    case BaseObjectType.HaloTagType:
                        ((HaloTagType)o).Read(ref BR); break;
                    case BaseObjectType.TagIdent:
                        ((TagIdent)o).Read(ref BR, mode); break;
                    case BaseObjectType.TagReference:
                        ((TagReference)o).Read(ref BR, mode); break;
                    case BaseObjectType.Raw_Tag_Block:
                        ((Raw_Tag_Block)o).Read(ref BR, mode); break;
                    case BaseObjectType.Bitmap_Raw:
                        ((Bitmap_Raw)o).Read(ref BR); break;
                    case BaseObjectType.Unicode_Raw:
                        ((Unicode_Raw)o).Read(ref BR); break;
                    case BaseObjectType.RawDataOffset:
                        ((RawDataOffset)o).Read(ref BR); break;
                    case BaseObjectType.Data:
                        ((Data)o).Read(ref BR); break;
                    // Sound_Raw and Animation_Raw fields are read through a cast to Data. Objects
                    // of those types must be Data instances, or the cast throws
                    // InvalidCastException; the same holds in WriteFields.
                    case BaseObjectType.Sound_Raw:
                        ((Data)o).Read(ref BR); break;
                    case BaseObjectType.Animation_Raw:
                        ((Data)o).Read(ref BR); break;
                    case BaseObjectType.EnumerableIndex:
                        ((EnumerableIndex)o).Read(ref BR); break;
                    case BaseObjectType.Enumerator:
                        ((core.TagInterface.Enumerator)o).Read(ref BR); break;
                    case BaseObjectType.Flags:
                        ((core.TagInterface.Flags)o).Read(ref BR); break;
                    case BaseObjectType.RealRGBColor:
                        ((RealRGBColor)o).Read(ref BR); break;
                    case BaseObjectType.RGBAColor:
                        ((RGBAColor)o).Read(ref BR); break;
                    case BaseObjectType.RealRGBAColor:
                        ((RealRGBAColor)o).Read(ref BR); break;
                    case BaseObjectType.RealARGBColor:
                        ((RealARGBColor)o).Read(ref BR); break;
                    case BaseObjectType.RealBounds:
                        ((RealBounds)o).Read(ref BR); break;
                    case BaseObjectType.RealEulerAngles3D:
                        ((RealEulerAngles3D)o).Read(ref BR); break;
                    case BaseObjectType.Angle:
                        ((Angle)o).Read(ref BR); break;
                    case BaseObjectType.RealFraction:
                        ((RealFraction)o).Read(ref BR); break;
                    case BaseObjectType.RealPlane2D:
                        ((RealPlane2D)o).Read(ref BR); break;
                    case BaseObjectType.RealPlane3D:
                        ((RealPlane3D)o).Read(ref BR); break;
                    case BaseObjectType.RealPoint2D:
                        ((RealPoint2D)o).Read(ref BR); break;
                    case BaseObjectType.RealPoint3D:
                        ((RealPoint3D)o).Read(ref BR); break;
                    case BaseObjectType.RealQuaternion:
                        ((RealQuaternion)o).Read(ref BR); break;
                    case BaseObjectType.RealVector3D:
                        ((RealVector3D)o).Read(ref BR); break;
                    // String here is the tag field type from this namespace, which has a Read
                    // method, not System.String.
                    case BaseObjectType.String:
                        ((String)o).Read(ref BR); break;
                    case BaseObjectType.TagBlockIndex:
                        ((TagBlockIndex)o).Read(ref BR); break;
                    case BaseObjectType.Syntax_Block:
                        ((Syntax_Block)o).Read(ref BR, mode); break;
                    case BaseObjectType.Model_Bounds:
                        ((Model_Bounds)o).Read(ref BR); break;
                        
                }
            }
        }

        /// <summary>
        /// Writes fields in the same order ReadFields reads them. TagBlock is written without the
        /// mode here, while StringID, TagIdent, TagReference, Raw_Tag_Block and Syntax_Block
        /// receive it.
        /// </summary>
        public virtual void WriteFields(ref core.IO.EndianIO.EndianWriter BW, MetaInterface.InterfaceMode mode)
        {
            foreach (BaseObject o in this)
            {
                switch (mode)
                {
                    // In CompiledTagMode, each field records the writer's position just before its
                    // own bytes are written, which is its location in the output stream. Other
                    // modes skip this step.
                    case MetaInterface.InterfaceMode.CompiledTagMode:
                        o.SetMetaOffset((int)BW.BaseStream.Position); break;
                }

                switch (o.Type)
                {
                    case BaseObjectType.ShortInteger:
                        ((ShortInteger)o).Write(ref BW); break;
                    case BaseObjectType.StringID:
                        ((StringID)o).Write(ref BW,mode); break;
                    case BaseObjectType.TagBlock:
                        ((TagBlock)o).Write(ref BW); break;
                    case BaseObjectType.TagIdent:
                        ((TagIdent)o).Write(ref BW,mode); break;
                    case BaseObjectType.TagReference:
                        ((TagReference)o).Write(ref BW,mode); break;
                    case BaseObjectType.HaloTagType:
                        ((HaloTagType)o).Write(ref BW); break;
                    case BaseObjectType.LongInteger:
                        ((LongInteger)o).Write(ref BW); break;
                    case BaseObjectType.Padding:
                        ((Padding)o).Write(ref BW); break;
                    case BaseObjectType.ByteInteger:
                        ((ByteInteger)o).Write(ref BW); break;
                    case BaseObjectType.Angle:
                        ((Angle)o).Write(ref BW); break;
                    case BaseObjectType.Raw_Tag_Block:
                        ((Raw_Tag_Block)o).Write(ref BW, mode); break;
                    case BaseObjectType.Bitmap_Raw:
                        ((Bitmap_Raw)o).Write(ref BW); break;
                    case BaseObjectType.Unicode_Raw:
                        ((Unicode_Raw)o).Write(ref BW); break;
                    case BaseObjectType.RawDataOffset:
                        ((RawDataOffset)o).Write(ref BW); break;
                    case BaseObjectType.Data:
                        ((Data)o).Write(ref BW); break;
                    case BaseObjectType.Sound_Raw:
                        ((Data)o).Write(ref BW); break;
                    case BaseObjectType.Animation_Raw:
                        ((Data)o).Write(ref BW); break;
                    case BaseObjectType.EnumerableIndex:
                        ((EnumerableIndex)o).Write(ref BW); break;
                    case BaseObjectType.Enumerator:
                        ((core.TagInterface.Enumerator)o).Write(ref BW); break;
                    case BaseObjectType.Flags:
                        ((core.TagInterface.Flags)o).Write(ref BW); break;
                    case BaseObjectType.RealRGBAColor:
                        ((RealRGBAColor)o).Write(ref BW); break;
                    case BaseObjectType.RGBAColor:
                        ((RGBAColor)o).Write(ref BW); break;
                    case BaseObjectType.RealARGBColor:
                        ((RealARGBColor)o).Write(ref BW); break;
                    case BaseObjectType.RealBounds:
                        ((RealBounds)o).Write(ref BW); break;
                    case BaseObjectType.RealEulerAngles3D:
                        ((RealEulerAngles3D)o).Write(ref BW); break;
                    case BaseObjectType.RealFloat:
                        ((RealFloat)o).Write(ref BW); break;
                    case BaseObjectType.RealFraction:
                        ((RealFraction)o).Write(ref BW); break;
                    case BaseObjectType.RealPlane2D:
                        ((RealPlane2D)o).Write(ref BW); break;
                    case BaseObjectType.RealPlane3D:
                        ((RealPlane3D)o).Write(ref BW); break;
                    case BaseObjectType.RealPoint2D:
                        ((RealPoint2D)o).Write(ref BW); break;
                    case BaseObjectType.RealPoint3D:
                        ((RealPoint3D)o).Write(ref BW); break;
                    case BaseObjectType.RealQuaternion:
                        ((RealQuaternion)o).Write(ref BW); break;
                    case BaseObjectType.RealRGBColor:
                        ((RealRGBColor)o).Write(ref BW); break;
                    case BaseObjectType.RealVector3D:
                        ((RealVector3D)o).Write(ref BW); break;
                    case BaseObjectType.String:
                        ((String)o).Write(ref BW); break;
                    case BaseObjectType.TagBlockIndex:
                        ((TagBlockIndex)o).Write(ref BW); break;
                    case BaseObjectType.Syntax_Block:
                        ((Syntax_Block)o).Write(ref BW, mode); break;
                    case BaseObjectType.Model_Bounds:
                        ((Model_Bounds)o).Write(ref BW); break;
                      
                }
            }
        }
        #endregion

        #region New / Clone
        public TagBlockLayout New()
        {
            TagBlockLayout block = new TagBlockLayout();
            if (is_hard_coded)
            {
                // Activator.CreateInstance needs a public parameterless constructor on the runtime
                // type and throws otherwise. The result holds whatever that constructor sets up,
                // not this layout's values, and the TagBlockLayout created just above is
                // discarded. Chunk_Number is not carried over.
                block = (TagBlockLayout)Activator.CreateInstance(this.GetType());
                return block;
            }
            else
            {
                // Each clone goes through Add, so offsets and ChunkSize are rebuilt from 0. The
                // new block's Parent is still null, so Add passes a null parent.
                block.Is_Hard_Coded = false;
                foreach (BaseObject o in this)
                    block.Add(o.Clone());
                return block;
            }
        }

        /// <summary>
        /// Branches the same way as New. The hard-coded branch also copies Chunk_Number and
        /// replaces each field value with a clone of this layout's value, so the copy carries
        /// current data.
        /// </summary>
        public TagBlockLayout Clone()
        {
            TagBlockLayout block = new TagBlockLayout();
            if (is_hard_coded)
            {
                block = (TagBlockLayout)Activator.CreateInstance(this.GetType());
                block.Chunk_Number = Chunk_Number;
                System.Type type = block.GetType();
                FieldInfo[] fieldsObj = type.GetFields(BindingFlags.Instance | BindingFlags.Public);
                FieldInfo[] fields = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
                int i = 0;
                // The i-th public field of this object is paired with fieldsObj[i] and with list
                // entry i. This relies on public fields being BaseObjects listed in the same order
                // as the entries. A public field of another type throws InvalidCastException, a
                // null one throws NullReferenceException on Clone, and more public fields than
                // entries makes the indexer throw ArgumentOutOfRangeException.
                foreach (FieldInfo fo in this.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    BaseObject obj = (BaseObject)fo.GetValue(this);
                    fieldsObj[i].SetValue(block, obj.Clone());
                    BaseObject newobj = (BaseObject)fieldsObj[i].GetValue(block);
                    // Writing through the indexer keeps the public field and the list entry
                    // pointing at the same clone. ChunkSize stays as the new instance's
                    // constructor left it.
                    block[i] = newobj;
                    i++;
                }
                return block;
            }
            else
            {
                // Only the hard-coded branch copies Chunk_Number. Here Add rebuilds the clone's
                // ChunkSize and offsets from 0.
                block.Is_Hard_Coded = false;
                foreach (BaseObject o in this)
                {
                    BaseObject obj = (BaseObject)o;
                    BaseObject newobj = obj.Clone();
                    block.Add(newobj);
                }
                return block;
            }
               
        }
        #endregion
    }
}
