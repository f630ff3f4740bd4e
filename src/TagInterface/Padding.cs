/*
 * Represents a run of filler bytes inside a tag layout, and also provides static helpers that emit
 * zero bytes to reach an alignment boundary. An instance reads exactly its size in bytes and
 * writes back whatever array it holds. The static Write overloads and Calculate_Padding_Size work
 * without an instance.
 */
using System;
using static core.IO.EndianIO;
using static core.MetaInterface;

namespace core.TagInterface
{
    public class Padding : BaseObject
    {
        private byte[] data;
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }        

        #region Constructors

        public Padding()
        {
            name = "Padding";
            // With no size given, the padding is four bytes.
            size = 4;
            type = BaseObjectType.Padding;
        }

        public Padding(Int32 size) 
        {
            name = "Padding";
            this.size = size;
            type = BaseObjectType.Padding;
            
        }

        public Padding(string name, Int32 size)
            :base(name)
        {
            this.size = size;
            type = BaseObjectType.Padding;
            
        }

        #endregion

        #region Methods

        public void Read(ref EndianReader BR)
        {
            // The bytes are kept as read rather than assumed to be zero, so Write reproduces the
            // original filler exactly.
            data = BR.ReadBytes(size);
        }
        public void Write(ref EndianWriter BW)
        {
            BW.Write(data);            
        }

        public static void Write(ref EndianWriter BW, Int32 size)
        {
            byte b = 0;

            for (int i = 0; i < size; i++)
                BW.Write(b);
        }
        public static void Write(ref EndianWriter BW, Int64 offset, Int32 alignment_interval)
        {
            Int32 padding_size = Calculate_Padding_Size(offset, alignment_interval);
            // A new byte array is zero-filled, so this emits padding_size zero bytes in a single
            // call.
            byte[] Data = new byte[padding_size];
            BW.Write(Data);
        }

        public static Int32 Calculate_Padding_Size(Int64 offset, Int32 alignment_interval)
        {
            // Example: offset 10 with interval 4 gives 4 - 2 = 2. Offset 8 gives 4 - 0 = 4, which
            // the next line turns into 0 because an aligned offset needs no padding. An interval
            // of zero makes the modulo throw DivideByZeroException.
            Int64 padding_size = alignment_interval - (offset % alignment_interval);
            if (padding_size == alignment_interval) padding_size = 0;
            return (Int32)padding_size;
        }

        public override BaseObject Clone()
        {
            Padding p = new Padding(name, size);
            // The byte array is copied, so edits to the clone's data leave this instance's bytes
            // unchanged.
            if (data != null)
                p.data = (byte[])data.Clone();


            p.SetMetaOffset(MetaOffset);
            p.SetOffset(Offset);
            p.SetMapOffset(MapOffset);
            p.Name = Name;
            p.SetType(Type);

            return p;
        }

        #endregion
    }
}
