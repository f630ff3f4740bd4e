/*
 * Holds a 32-bit address read from a tag and re-expresses it relative to the meta it lands in, so
 * it can be written back after that meta moves. Read takes the raw address. Load subtracts the
 * magic to get a map offset, finds which meta contains it and keeps the distance from that meta's
 * start. Write adds a meta offset and a magic back onto that distance. Load has to follow Read
 * before the translation fields hold meaningful values.
 */
using System;
using static core.IO.EndianIO;
using static core.MetaInterface;

namespace core.TagInterface
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class Pointer : BaseObject
    {
        protected Int32 mapTranslation;
        protected Int32 metaTranslation;
        

        protected Int32 magic;
        protected Int32 offset_of_meta;
        protected Int32 translation_tag;
        protected Int32 memoryoffset;

        public Int32 Map_Translation_Offset
        {
            get { return mapTranslation; }
            set { mapTranslation = value; }
        }
        public Int32 Meta_Translation_Offset
        {
            get { return metaTranslation; }
            set { metaTranslation = value; } 
        }
        public Int32 Meta_Translation_Tag_Number
        {
            get { return translation_tag; }
            set { translation_tag = value; }
        }
        public Int32 Magic
        {
            get { return magic; }
            set { magic = value; }
        }
        public Int32 Memory_Address
        {
            get { return memoryoffset; }
            set { memoryoffset = value; }
        }

        public Pointer(string name)
            : base(name)
        {
            size = 4;
            type = BaseObjectType.Pointer;
        }

        public void Read(ref EndianReader BR)
        {
            memoryoffset = BR.ReadInt32();                        
        }
        public void Load(Map map, Int32 magic)
        {
            // A zero address is treated as empty: no lookup happens, and all derived fields keep
            // their prior values.
            if (memoryoffset == 0)
                return;

            this.magic = magic;
            // Example: address 0x1100 with magic 0x1000 gives map offset 0x100. If the containing
            // meta starts at 0xC0, metaTranslation becomes 0x40.
            mapTranslation = memoryoffset - magic;
            translation_tag = map.FindMetaByOffset(mapTranslation);
            metaTranslation = mapTranslation - (Int32)map.Meta[translation_tag].Offset;
            offset_of_meta = (Int32)map.Meta[translation_tag].Offset;
        }
        public void Write(Int32 magic, Int32 offset_of_meta, ref EndianWriter BW)
        {
            // The caller supplies the new meta offset and magic, so the same relative distance
            // yields the relocated address.
            Int32 address = offset_of_meta + metaTranslation + magic;
            BW.Write(address);            
        }
        public void Write(ref EndianWriter BW)
        {
            // Uses the meta offset and magic stored by Load, which reproduces the address as it
            // was read.
            Int32 address = offset_of_meta + metaTranslation + Magic;
            BW.Write(address);
        }

        

        public override BaseObject Clone()
        {
            Pointer p = new Pointer(name);
            p.mapTranslation = mapTranslation;
            p.metaTranslation = metaTranslation;
            p.Magic = this.Magic;
            p.offset_of_meta = this.offset_of_meta;

            p.SetMetaOffset(MetaOffset);
            p.SetOffset(Offset);
            p.SetMapOffset(MapOffset);
            p.Name = Name;
            p.SetType(Type);
            

            return p;
        }
    }
}
