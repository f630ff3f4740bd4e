/*
 * Represents a raw-data entry in a tag together with the raw bytes it refers to. The constructor
 * fixes the entry size from the Halo version and raw type. Read and Write move the entry itself,
 * while Read_Raw, Write_Raw and Write_Raw_Padding move the raw bytes. Read_Raw depends on Read
 * having set the length first. For Halo2 the entry methods do nothing, and Animation_Raw and
 * Sound_Raw replace them with their own layouts.
 */
using System;
using System.IO;
using static core.IO.EndianIO;
using System.ComponentModel;

namespace core.TagInterface
{
	public class Data : BaseObject
	{
		public enum RawDataTypes
		{
			H1_vertices_uncompressed,
			H1_vertices_compressed,
			H1_bitm,
			H2_jmad,
			H2_mode1,
			H2_mode2,
			H2_bitm,
			H2_weat,
			H2_DECR,
			H2_PRTM,
			H2_ugh_sound,
			H2_ugh_coconuts,
			H2_sbsp_visualmesh,
			H2_sbsp_water,
			H2_sbsp_scenery,
			H2_sbsp_lightmap,
			H2_sbsp_unknown1
		}
		// Variables
		protected Map.HaloVersionEnum HaloVersion;
		protected MemoryStream ms;
		protected RawDataTypes rawdatatype;
		protected int rawdatasize = 0;
		// The four ints after the length in a HaloCE entry, written back as they were read.
		protected int[] entryfields = new int[4];
		// Properties
		public Map.HaloVersionEnum Halo_Version
		{
			get { return HaloVersion; }
		}
		public MemoryStream MS
		{
			get { return ms; }
			set { ms = value; }
		}
		public RawDataTypes Raw_Data_Type
		{
			get { return rawdatatype; }
		}
		[Category("Values")]
		public int Total_Raw_Data_Size
		{
			get { return rawdatasize; }
			set { rawdatasize = value; }
		}

		public Data(string name, Map.HaloVersionEnum haloversion, RawDataTypes rawdatatype) : base(name)
		{
			this.rawdatatype = rawdatatype;
			HaloVersion = haloversion;
			// HaloCE entries are 20 long. Halo2 entries are 8 only for the jmad and ugh_sound
			// types; any other Halo2 type keeps the size BaseObject gave it.
			switch (haloversion)
			{
				case Map.HaloVersionEnum.HaloCE:
					size = 20;
					break;
				case Map.HaloVersionEnum.Halo2:
					switch (rawdatatype)
					{
						case RawDataTypes.H2_jmad:
						case RawDataTypes.H2_ugh_sound:
							size = 8;
							break;
					}
					break;
			}
			type = BaseObjectType.Data;
		}

		public virtual void Read(ref EndianReader BR)
		{
			switch (HaloVersion)
			{
				case Map.HaloVersionEnum.HaloCE:
					// The HaloCE entry is five ints, 4 + 16 = 20 bytes, to match size: the length,
					// then four ints kept in entryfields.
					rawdatasize = BR.ReadInt32();
					entryfields[0] = BR.ReadInt32();
					entryfields[1] = BR.ReadInt32();
					entryfields[2] = BR.ReadInt32();
					entryfields[3] = BR.ReadInt32();
					break;
				case Map.HaloVersionEnum.Halo2:
					break;
			}
		}

		public virtual void Write(ref EndianWriter BW)
		{
			switch (HaloVersion)
			{
				case Map.HaloVersionEnum.HaloCE:
					BW.Write(rawdatasize);
					BW.Write(entryfields[0]);
					BW.Write(entryfields[1]);
					BW.Write(entryfields[2]);
					BW.Write(entryfields[3]);
					break;
				case Map.HaloVersionEnum.Halo2:
					break;
			}
		}

		/// <summary>
		/// Allocates and fills exactly Total_Raw_Data_Size bytes from the reader's current
		/// position. The stream is left positioned at its end, which ToArray in Write_Raw ignores.
		/// </summary>
		public virtual void Read_Raw(ref EndianReader BR)
		{
			ms = new MemoryStream(Total_Raw_Data_Size);
			ms.Write(BR.ReadBytes(Total_Raw_Data_Size), 0, Total_Raw_Data_Size);
		}

		public virtual void Write_Raw(ref EndianWriter BW)
		{
			BW.Write(ms.ToArray());
		}

		/// <summary>
		/// Writes a zero-filled array whose length Functions.Padding computes from the raw size and
		/// 512.
		/// </summary>
		public virtual void Write_Raw_Padding(ref EndianWriter BW)
		{
			BW.Write(new byte[Functions.Padding(Total_Raw_Data_Size, 512)]);
		}

		public override BaseObject Clone()
		{
			Data D = new Data(name, HaloVersion, rawdatatype);
			// The copy gets an empty stream even when the source has none. All bytes held by ms
			// are copied, whatever rawdatasize says.
			D.ms = new MemoryStream(rawdatasize);
			if (ms != null)
				D.ms.Write(ms.ToArray(), 0, (int)ms.Length);
			D.rawdatasize = rawdatasize;
			// The array is cloned, so the copy and the source never share one entryfields array.
			D.entryfields = (int[])entryfields.Clone();
			D.size = size;
			D.SetMetaOffset(MetaOffset);
			D.SetOffset(Offset);
			D.SetMapOffset(MapOffset);
			D.Name = Name;
			D.SetType(Type);
			return D;
		}
	}
}
