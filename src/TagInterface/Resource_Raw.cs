/*
 * Holds two fixed-layout raw entries. Bitmap_Raw tracks six levels, each with an offset, a size
 * and an optional loaded stream. Its Read takes all six offsets, then all six sizes, and
 * Read_LOD_Raw later loads one level's bytes using the size Read stored. Unicode_Raw reads seven
 * ints, builds a strings block with String_Count rows, and loads Table_Size bytes of string table
 * through Read_Raw. Clone in both copies stream bytes using the stored sizes.
 */
using System;
using System.IO;
using static core.IO.EndianIO;
using System.ComponentModel;

namespace core.TagInterface
{
	public class Bitmap_Raw : BaseObject
	{
		// Variables
		protected MemoryStream[] lod_ms = new MemoryStream[6];
		/// <summary>
		/// These arrays are indexed 0 to 5 by level, and every loop below runs over all six.
		/// </summary>
		public RawDataOffset[] lod_offset = new RawDataOffset[6];
		public Int32[] lod_size = new Int32[6];

		public Bitmap_Raw(string name) : base(name)
		{
			size = 48;
			type = BaseObjectType.Bitmap_Raw;
		}

		public override BaseObject Clone()
		{
			Bitmap_Raw br = new Bitmap_Raw(name);
			// Only levels that hold loaded data have their data copied. Size and offset are copied
			// for every level.
			for (int i = 0; i < 6; i++)
			{
				if (lod_ms[i] != null)
				{
					br.lod_ms[i] = new MemoryStream(lod_size[i]);
					br.lod_ms[i].Write(lod_ms[i].ToArray(), 0, lod_size[i]);
				}
				br.lod_size[i] = lod_size[i];
				if (lod_offset[i] != null)
					br.lod_offset[i] = (RawDataOffset)lod_offset[i].Clone();
			}
			br.SetMetaOffset(MetaOffset);
			br.SetOffset(Offset);
			br.SetMapOffset(MapOffset);
			br.Name = Name;
			br.SetType(Type);
			return br;
		}
		// Properties
		public MemoryStream[] LOD_MS
		{
			get { return lod_ms; }
			set { lod_ms = value; }
		}
		public RawDataOffset[] LOD_Raw_Data_Offset
		{
			get { return lod_offset; }
			set { lod_offset = value; }
		}
		public Int32[] LOD_Raw_Data_Size
		{
			get { return lod_size; }
			set { lod_size = value; }
		}

		public virtual void Read(ref EndianReader BR)
		{
			for (int i = 0; i < 6; i++)
			{
				lod_offset[i] = new RawDataOffset("Raw Offset - " + i.ToString());
				lod_offset[i].Read(ref BR);
			}
			for (int i = 0; i < 6; i++)
				lod_size[i] = BR.ReadInt32();
		}
		/// <summary>
		/// Writes all six offsets before the six sizes, in the same order Read uses. Each
		/// lod_offset entry must be set first, as Read does, since the array starts out holding
		/// nulls.
		/// </summary>
		public virtual void Write(ref EndianWriter BW)
		{
			for (int i = 0; i < 6; i++)
				lod_offset[i].Write(ref BW);
			for (int i = 0; i < 6; i++)
				BW.Write(lod_size[i]);
		}
		/// <summary>
		/// index must be 0 to 5, and lod_size[index] must already hold the length, so Read has to
		/// run before this.
		/// </summary>
		public virtual void Read_LOD_Raw(ref EndianReader BR, int index)
		{
			lod_ms[index] = new MemoryStream(lod_size[index]);
			lod_ms[index].Write(BR.ReadBytes(lod_size[index]), 0, lod_size[index]);
		}
		/// <summary>
		/// The level at index must have been loaded by Read_LOD_Raw or set through LOD_MS first.
		/// </summary>
		public virtual void Write_LOD_Raw(ref EndianWriter BW, int index)
		{
			BW.Write(lod_ms[index].ToArray());
		}
	}

	public class Unicode_Raw : BaseObject
	{
		// Variables
		public Int32 String_Count;
		public Int32 Table_Size;
		public Int32 Index_Offset;
		public Int32 Table_Offset;
		public Int32 unknown;
		public Int32 unknown1;
		public Int32 unknown2;
		protected MemoryStream ms;
		private TagBlock unicode_strings;

		public Unicode_Raw(string name) : base(name)
		{
			// 28 is seven 4-byte ints, the header fields that Read and Write move in this order.
			size = 28;
			type = BaseObjectType.Unicode_Raw;
		}

		public override BaseObject Clone()
		{
			Unicode_Raw ur = new Unicode_Raw(name);
			ur.String_Count = String_Count;
			ur.Table_Size = Table_Size;
			ur.Index_Offset = Index_Offset;
			ur.Table_Offset = Table_Offset;
			ur.unknown = unknown;
			ur.unknown1 = unknown1;
			ur.unknown2 = unknown2;
			if (unicode_strings != null)
				ur.unicode_strings = (TagBlock)unicode_strings.Clone();
            if (ms != null)
            {
                ur.ms = new MemoryStream(Table_Size);
                ur.ms.Write(ms.ToArray(), 0, Table_Size);
            }
			ur.SetMetaOffset(MetaOffset);
			ur.SetOffset(Offset);
			ur.SetMapOffset(MapOffset);
			ur.Name = Name;
			ur.SetType(Type);
			return ur;
		}
		// Properties
		public MemoryStream MS
		{
			get { return ms; }
			set { ms = value; }
		}

		public virtual void Read(ref EndianReader BR)
		{
			String_Count = BR.ReadInt32();
			Table_Size = BR.ReadInt32();
			Index_Offset = BR.ReadInt32();
			Table_Offset = BR.ReadInt32();
			unknown = BR.ReadInt32();
			unknown1 = BR.ReadInt32();
			unknown2 = BR.ReadInt32();
            // The strings block is rebuilt on every Read with String_Count as its row count,
            // replacing any earlier block.
            unicode_strings = new TagBlock("Unicode", Unicode_String.Layout, String_Count, Map.HaloVersionEnum.Halo2);
		}
		/// <summary>
		/// Writes only the seven header ints. The strings block is not written here, and the table
		/// bytes go out through Write_Raw.
		/// </summary>
		public virtual void Write(ref EndianWriter BW)
		{
			BW.Write(String_Count);
			BW.Write(Table_Size);
			BW.Write(Index_Offset);
			BW.Write(Table_Offset);
			BW.Write(unknown);
			BW.Write(unknown1);
			BW.Write(unknown2);
		}
		/// <summary>
		/// Reads Table_Size bytes, so Read must run first to set that size.
		/// </summary>
		public virtual void Read_Raw(ref EndianReader BR)
		{
			ms = new MemoryStream(Table_Size);
			ms.Write(BR.ReadBytes(Table_Size), 0, Table_Size);
		}
		public virtual void Write_Raw(ref EndianWriter BW)
		{
			BW.Write(ms.ToArray());
		}
        [TypeConverterAttribute(typeof(MetaInterface.BaseObjectConverter))]
        public TagBlock Unicode_Strings
        {
            get { return unicode_strings; }
            set { unicode_strings = value; }
        }
        /// <summary>
        /// One string entry: a name StringID followed by a LongInteger string offset.
        /// </summary>
        public class Unicode_String : TagBlockLayout
        {
            public StringID name = new StringID("Name");
            public LongInteger string_offset = new LongInteger("String Offset");

            public Unicode_String()
            {
                Add(name);
                Add(string_offset);
            }

            public static readonly Unicode_String Layout = new Unicode_String();
        }
    }
}
