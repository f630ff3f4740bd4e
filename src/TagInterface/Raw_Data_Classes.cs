/*
 * Two Data subclasses with their own entry layouts. Animation_Raw reads a 32-bit length and then
 * an offset. Sound_Raw reads the offset first, then a 16-bit length and a short kept in unk1. Both
 * ignore the Halo version when reading and writing, and both give clones their own offset through
 * RawDataOffset.Clone.
 */
using System;
using System.IO;
using static core.IO.EndianIO;
using System.ComponentModel;

namespace core.TagInterface
{
	public class Animation_Raw : Data
	{
		// Variables
        protected RawDataOffset raw_offset = new RawDataOffset("Raw Offset");
		// Properties
		[TypeConverterAttribute(typeof(MetaInterface.BaseObjectConverter))]
		public RawDataOffset Raw_Offset
		{
			get { return raw_offset; }
		}

		public Animation_Raw(string name, Map.HaloVersionEnum haloversion, Data.RawDataTypes rawdatatype) : base(name, haloversion,rawdatatype)
		{
			type = BaseObjectType.Animation_Raw;
		}

		/// <summary>
		/// Replaces the base version switch, so the same two fields are read whatever HaloVersion
		/// is.
		/// </summary>
		public override void Read(ref EndianReader BR)
		{
			rawdatasize = BR.ReadInt32();
			raw_offset.Read(ref BR);
		}

		public override void Write(ref EndianWriter BW)
		{
			BW.Write(rawdatasize);
			raw_offset.Write(ref BW);
		}

		public override BaseObject Clone()
		{
			Animation_Raw rd = new Animation_Raw(name, HaloVersion, rawdatatype);
			rd.ms = new MemoryStream(rawdatasize);
			if (ms != null)
				rd.ms.Write(ms.ToArray(), 0, rawdatasize);
			rd.rawdatasize = rawdatasize;
			rd.size = size;
			rd.raw_offset = (RawDataOffset)raw_offset.Clone();
			rd.SetMetaOffset(MetaOffset);
			rd.SetOffset(Offset);
			rd.SetMapOffset(MapOffset);
			rd.Name = Name;
			rd.SetType(Type);
			return rd;
		}
	}

	public class Sound_Raw : Data
	{
		// Variables
        public short unk1;
        protected RawDataOffset raw_offset = new RawDataOffset("Raw Offset");
		// Properties
		[TypeConverterAttribute(typeof(MetaInterface.BaseObjectConverter))]
		public RawDataOffset Raw_Offset
		{
			get { return raw_offset; }
		}

		/// <summary>
		/// The raw type is always H2_ugh_sound, so a Halo2 sound entry gets size 8 from the Data
		/// constructor.
		/// </summary>
		public Sound_Raw(string name, Map.HaloVersionEnum haloversion)
			: base(name, haloversion, RawDataTypes.H2_ugh_sound)
		{
			type = BaseObjectType.Sound_Raw;
		}

		/// <summary>
		/// The length is read as unsigned, so values up to 65535 fit. Write casts it back to short,
		/// keeping the same 16 bits: 40000 is written as -25536 and reads back as 40000.
		/// </summary>
		public override void Read(ref EndianReader BR)
		{
            raw_offset.Read(ref BR);
			rawdatasize = BR.ReadUInt16();
            unk1 = BR.ReadInt16();
		}

		public override void Write(ref EndianWriter BW)
		{
			raw_offset.Write(ref BW);
			BW.Write((short)rawdatasize);
            BW.Write(unk1);
		}

		public override BaseObject Clone()
		{
			Sound_Raw rd = new Sound_Raw(name, HaloVersion);
			rd.unk1 = unk1;
			rd.ms = new MemoryStream(rawdatasize);
			if (ms != null)
				rd.ms.Write(ms.ToArray(), 0, rawdatasize);
			rd.rawdatasize = rawdatasize;
			rd.size = size;
			rd.raw_offset = (RawDataOffset)raw_offset.Clone();
			rd.SetMetaOffset(MetaOffset);
			rd.SetOffset(Offset);
			rd.SetMapOffset(MapOffset);
			rd.Name = Name;
			rd.SetType(Type);
			return rd;
		}
	}
}
