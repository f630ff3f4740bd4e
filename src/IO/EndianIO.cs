/*
 * Wraps one stream in a BinaryReader and a BinaryWriter subclass that put multi-byte numbers into
 * a chosen byte order. Open creates the stream (a FileStream when built from a path, else the
 * stream given) and hands it to both In and Out, so they share one position: a SeekTo or read on
 * one moves the other too. Each numeric override fetches or emits the value's raw bytes, reverses
 * them when the wanted order differs from the machine's, and converts with BitConverter.
 */
using System;
using System.IO;

namespace core.IO
{
    /// <summary>
    /// A reader and a writer over one file or stream, both in the chosen byte order. A path is
    /// opened (created when missing) by Open and released by Close; Open on an open instance does
    /// nothing.
    /// </summary>
    public class EndianIO
    {
        private string filePath;
        private Stream stream;
        private EndianType endianType;

        public EndianReader In;
        public EndianWriter Out;

        public EndianIO(string filePath, EndianType endianType)
        {
            this.filePath = filePath;
            this.endianType = endianType;
        }

        public EndianIO(Stream stream, EndianType endianType)
        {
            this.stream = stream;
            this.endianType = endianType;
        }

        /// <summary>
        /// In is set only by Open and cleared by Close, so it marks the open state.
        /// </summary>
        public bool Opened { get { return In != null; } }

        public void Open()
        {
            if (Opened)
                return;
            // OpenOrCreate makes an empty file when the path is missing; FileShare.ReadWrite lets
            // other instances open the same file at the same time.
            if (filePath != null)
                stream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            In = new EndianReader(stream, endianType);
            Out = new EndianWriter(stream, endianType);
        }

        public void Close()
        {
            if (!Opened)
                return;
            // Flushes Out before the stream closes so bytes already written reach it.
            Out.Flush();
            stream.Close();
            // Clearing both makes Opened false, so a second Close returns early and Open can run
            // again.
            In = null;
            Out = null;
        }

        public class EndianReader : BinaryReader
        {
            private readonly EndianType endianType;

            public EndianReader(Stream stream, EndianType endianType) : base(stream)
            {
                this.endianType = endianType;
            }

            public void SeekTo(int offset)
            {
                BaseStream.Position = offset;
            }

            private byte[] ReadOrdered(int count)
            {
                byte[] bytes = base.ReadBytes(count);
                // ReadBytes returns fewer bytes at the end of the stream; throwing here keeps
                // BitConverter from seeing a short array.
                if (bytes.Length < count)
                    throw new EndOfStreamException();
                // Parsed as (endianType == BigEndian) == IsLittleEndian, which reverses when file
                // order and machine order differ. Big-endian on a little-endian machine gives true
                // == true, so bytes 00 00 01 02 become 02 01 00 00 and ReadInt32 returns 258.
                if (endianType == EndianType.BigEndian == BitConverter.IsLittleEndian)
                    Array.Reverse(bytes);
                return bytes;
            }

            public override short ReadInt16() { return BitConverter.ToInt16(ReadOrdered(2), 0); }
            public override ushort ReadUInt16() { return BitConverter.ToUInt16(ReadOrdered(2), 0); }
            public override int ReadInt32() { return BitConverter.ToInt32(ReadOrdered(4), 0); }
            public override uint ReadUInt32() { return BitConverter.ToUInt32(ReadOrdered(4), 0); }
            public override long ReadInt64() { return BitConverter.ToInt64(ReadOrdered(8), 0); }
            public override float ReadSingle() { return BitConverter.ToSingle(ReadOrdered(4), 0); }
            public override double ReadDouble() { return BitConverter.ToDouble(ReadOrdered(8), 0); }
        }

        public class EndianWriter : BinaryWriter
        {
            private readonly EndianType endianType;

            public EndianWriter(Stream stream, EndianType endianType) : base(stream)
            {
                this.endianType = endianType;
            }

            public void SeekTo(int offset)
            {
                BaseStream.Position = offset;
            }

            private void WriteOrdered(byte[] bytes)
            {
                // Same test as the reader; the array is new from BitConverter.GetBytes, so
                // reversing it in place changes nothing the caller holds.
                if (endianType == EndianType.BigEndian == BitConverter.IsLittleEndian)
                    Array.Reverse(bytes);
                base.Write(bytes);
            }

            public override void Write(short value) { WriteOrdered(BitConverter.GetBytes(value)); }
            public override void Write(ushort value) { WriteOrdered(BitConverter.GetBytes(value)); }
            public override void Write(int value) { WriteOrdered(BitConverter.GetBytes(value)); }
            public override void Write(uint value) { WriteOrdered(BitConverter.GetBytes(value)); }
            public override void Write(long value) { WriteOrdered(BitConverter.GetBytes(value)); }
            public override void Write(float value) { WriteOrdered(BitConverter.GetBytes(value)); }
            public override void Write(double value) { WriteOrdered(BitConverter.GetBytes(value)); }
        }
    }
}
