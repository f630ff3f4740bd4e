using System;
using static core.IO.EndianIO;

namespace core.TagInterface
{
    public class String: BaseObject
    {
        public string Value;
        public int stringlength;
        public String(string name, int length)
            : base(name)
		{
            this.size = length;
            this.stringlength = length;
            type = BaseObjectType.String;
        }
		
		public void Read(ref EndianReader BR) {
			// The instance reader keeps zero bytes, so a padded field yields trailing '\0'
			// characters in Value.
			this.Value = ReadString(ref BR);
		}
		
		public void Write(ref EndianWriter BW) {
			WriteString(ref BW, Value, stringlength);
		}
		
		public void ReverseString() {
			char[] charArray = Value.ToCharArray();
            Array.Reverse(charArray);
            Value = new string(charArray);           
		}
		
		public static string ReverseString(string value) {
			char[] charArray = value.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);  
		}
		
        [System.ComponentModel.Category("Values")]
        public string Text {
            get {
                return this.Value;
            }
			set {
				this.Value = value;
			}
        }
		
        /// <summary>
        /// Converts each of the stringlength bytes to one character without stopping at zero; the
        /// loop only breaks at length == stringlength, so skipbytes comes out zero.
        /// </summary>
        public string ReadString(ref EndianReader BR)
        {
            string ret = "";
            int length = 0;
            while (ret != null)
            {
                int nextCharacter = BR.ReadByte();
                length++;
                ret += char.ConvertFromUtf32(nextCharacter);
                if (length == stringlength)
                {
                    break;
                }
            }
            int skipbytes = stringlength - length;
            BR.BaseStream.Position += skipbytes;
            return ret;
        }
		
        /// <summary>
        /// Stops at the first zero byte yet still skips the rest of the field: with length 64 and
        /// bytes 'a','b','c',0, four bytes are read, 60 are skipped, and "abc" is returned.
        /// </summary>
        public static string ReadString(ref EndianReader BR, int length)
        {
            string ret = "";
            int xlength = 0;
            while (ret != null)
            {
                int nextCharacter = BR.ReadByte();
				xlength++;
				if (nextCharacter == 0x0) {
					break;
				}
                ret += char.ConvertFromUtf32(nextCharacter);
                if (xlength == length)
                {
                    break;
                }
            }
            int skipbytes = length - xlength;
            BR.BaseStream.Position += skipbytes;
            return ret;
        }
		
		/// <summary>
		/// Convert.ToByte throws OverflowException for characters above 255. A longer value is cut
		/// at length and the negative paddingsize writes nothing; a shorter one is zero-filled, so
		/// length bytes are written.
		/// </summary>
		public static void WriteString(ref EndianWriter BW, string value, int length) {
			for (int c = 0; c < value.Length && c < length; c++) {
				BW.Write(Convert.ToByte(value[c]));
			}
			int paddingsize = length - value.Length;
			byte zero = 0;
			for (int i = 0; i < paddingsize; i++) {
				BW.Write(zero);
			}
		}
		
		
        public override BaseObject Clone()
        {
            String obj = new String(this.name, this.stringlength);
            obj.Value = this.Value;
            obj.SetMetaOffset(this.MetaOffset);
            obj.SetOffset(this.Offset);
            obj.SetMapOffset(this.MapOffset);
            obj.Name = this.Name;
            obj.SetType(this.Type);
            return obj;
        }
    }

    public class StringID: BaseObject
    {
        public string Value;
        public short Index;
        public int StringLength;
        public StringID(string name)
            : base(name)
        {
            this.size = 4;
            type = BaseObjectType.StringID;
        }
		public void Read(ref EndianReader BR, MetaInterface.InterfaceMode mode) {
			if (mode == MetaInterface.InterfaceMode.CompiledTagMode) {
				Index = BR.ReadInt16();
				BR.ReadByte();
				StringLength = BR.ReadByte();
			} else if (mode == MetaInterface.InterfaceMode.DecompiledTagMode) {
				Value = String.ReadString(ref BR, 64);
				StringLength = Value.Length;
			}
		}
				
		public void Write(ref EndianWriter BW, MetaInterface.InterfaceMode mode) {
			if (mode == MetaInterface.InterfaceMode.CompiledTagMode) {
				byte zero = 0;
				// Mirrors the compiled form of Read; the length is cut to one byte, so values
				// above 255 wrap.
				BW.Write((ushort)Index);
				BW.Write(zero);
				BW.Write((byte)StringLength);
			} else if (mode == MetaInterface.InterfaceMode.DecompiledTagMode) {
				String.WriteString(ref BW, Value, 64);
			}
		}


        [System.ComponentModel.Category("Values")]
        public string Text {
            get {
                return this.Value;
            }
            set {
                this.Value = value;
            }
        }

        public override BaseObject Clone()
        {
            // Copies index and length along with value, offsets, name and type, so the clone
            // writes the same bytes.
            StringID obj = new StringID(this.name);
            obj.Value = this.Value;
            obj.StringLength = this.StringLength;
            obj.Index = this.Index;
            obj.SetMetaOffset(this.MetaOffset);
            obj.SetOffset(this.Offset);
            obj.SetMapOffset(this.MapOffset);
            obj.Name = this.Name;
            obj.SetType(this.Type);
            return obj;
        }
    }
}
