/*
 * Keeps a 1-, 2- or 4-byte bitmask both as an integer Value and as a list of named Bit entries,
 * one per position. Read loads Value and then rebuilds each Bit's enabled state from it, calling
 * verify the first time to build a list with exactly one entry per position. Write goes the other
 * way: it rebuilds Value from the list, so changes made straight to Value are lost on Write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace core.TagInterface
{
	/// <summary>
	/// Provides storage/organizational support for flags (aka bitmask) type objects
	/// </summary>
	public class Flags : BaseObject
	{
		/// <summary>
		/// Each member's number is its bit count, and ReloadBits and verify use that number as the
		/// loop bound.
		/// </summary>
		public enum BitmaskTypeEnum
		{
			Long = 32,
			Word = 16,
			Byte = 8
		};
		public int Value;
		public int BitCount;
		public BitmaskTypeEnum BitmaskType;
		public List<Bit> Bits = null;
		/// <summary>
		/// Set by verify; Clone does not copy it, so a clone runs verify again on its next Read.
		/// </summary>
		private bool verified = false;

		public Flags(string name, BitmaskTypeEnum type)
			: base(name)
		{
			BitmaskType = type;
			switch (BitmaskType)
			{
				case BitmaskTypeEnum.Byte:
					BitCount = 8;
					size = 1;
					break;
				case BitmaskTypeEnum.Word:
					BitCount = 16;
					size = 2;
					break;
				case BitmaskTypeEnum.Long:
					BitCount = 32;
					size = 4;
					break;
			}
			this.type = BaseObjectType.Flags;
		}

		public Flags(string name, BitmaskTypeEnum type, List<Bit> bits)
			: base(name)
		{
			BitmaskType = type;
			Bits = bits;
			switch (BitmaskType)
			{
				case BitmaskTypeEnum.Byte:
					BitCount = 8;
					size = 1;
					break;
				case BitmaskTypeEnum.Word:
					BitCount = 16;
					size = 2;
					break;
				case BitmaskTypeEnum.Long:
					BitCount = 32;
					size = 4;
					break;
			}
			this.type = BaseObjectType.Flags;
		}

		/// <summary>
		/// Word is read signed, so a set bit 15 gives a negative Value; the shifts in IsBitSet2
		/// still see the right bits below 16.
		/// </summary>
		public void Read(ref core.IO.EndianIO.EndianReader BR)
		{
			switch (BitmaskType)
			{
				case BitmaskTypeEnum.Byte:
					Value = BR.ReadByte();
					break;
				case BitmaskTypeEnum.Word:
					Value = BR.ReadInt16();
					break;
				case BitmaskTypeEnum.Long:
					Value = BR.ReadInt32();
					break;
			}
			ReloadBits();
		}

		/// <summary>
		/// Bits must not be null here, so it has to come either from the constructor or from an
		/// earlier Read; entry x is weighted 1 &lt;&lt; x, so entries must be in position order.
		/// </summary>
		public void Write(ref core.IO.EndianIO.EndianWriter BW)
		{
			Value = SetBits();
			switch (BitmaskType)
			{
				case BitmaskTypeEnum.Byte:
					BW.Write((byte)Value);
					break;
				case BitmaskTypeEnum.Word:
					BW.Write((short)Value);
					break;
				case BitmaskTypeEnum.Long:
					BW.Write(Value);
					break;
			}
		}

		private void ReloadBits()
		{
			if (!verified || Bits == null) verify();
			int _BitCount = (int)BitmaskType;
			for (int x = 0; x < _BitCount; x++)
			{
				Bit temp = Bits[x];
				temp.BitEnabled = IsBitSet2(Value, x);
				Bits[x] = temp;
			}
		}

		/// <summary>
		/// Sorts the given bits by position, keeps the first entry for each position below the bit
		/// count, and fills gaps with new Bits named by a separate gap counter; entries whose
		/// positions are at or above the bit count are dropped.
		/// </summary>
		private void verify()
		{
			int _BitCount = (int)BitmaskType;
			if (Bits != null)
			{
				Bits.Sort(new BitSorter());
				List<Bit> newBitList = new List<Bit>();
				int unknownbits = 0;
				for (int x = 0; x < _BitCount; x++)
				{
					bool found = false;
					foreach (Bit bit in Bits)
					{
						Bit temp = bit;
						if (temp.BitPosition == x)
						{
							newBitList.Add(temp);
							found = true;
							break;
						}
					}
					if (!found)
					{
						Bit temp = new Bit();
						temp.BitName = "Unknown " + unknownbits.ToString();
						unknownbits++;
						temp.BitPosition = x;
						newBitList.Add(temp);
					}
				}
				Bits = newBitList;
			}
			else
			{
				Bits = new List<Bit>();
				for (int x = 0; x < _BitCount; x++)
				{
					Bit temp = new Bit();
					temp.BitName = "Unkown " + x.ToString();
					temp.BitPosition = x;
					Bits.Add(temp);
				}
			}
			verified = true;
		}

		/// <summary>
		/// Shifts right by the position and then tests the low bit: a Value of 5 at position 2
		/// shifts to 1, so the bit is set.
		/// </summary>
		private bool IsBitSet2(int bitmask, int bitpositionvalue)
		{
			while (bitpositionvalue >= 1)
			{
				bitpositionvalue--;
				bitmask = bitmask >> 1;
			}
			return ((bitmask & 1) == 1);
		}

		/// <summary>
		/// Adds 1 &lt;&lt; x for each enabled entry: entries 0 and 2 enabled give 5, and bit 31
		/// turns the cast result negative.
		/// </summary>
		private int SetBits()
		{
			uint FlagDataDecimal = 1; 
			uint value = 0, temp;
			for (int x = 0; x < Bits.Count; x++)
			{
				if (Bits[x].BitEnabled) {
					temp = FlagDataDecimal;
					value = (value + temp); 
				}
                FlagDataDecimal <<= 1;
			}
			return (int)value;
		}

		public override BaseObject Clone()
		{
			Flags clone = new Flags(this.name,this.BitmaskType);
			clone.Value = Value;
			clone.BitCount = BitCount;
			clone.Bits = new List<Bit>();
			// AddRange copies references, so clone and original share the same Bit objects and
			// their BitEnabled states.
			if (this.Bits != null) clone.Bits.AddRange(Bits);
			clone.SetMetaOffset(this.MetaOffset);
			clone.SetOffset(this.Offset);
			clone.SetMapOffset(this.MapOffset);
			clone.Name = this.Name;
			clone.SetType(this.Type);
			return clone;

		}

		public class BitSorter : IComparer<Bit>
		{
			public int Compare(Bit x, Bit y)
			{
				return x.BitPosition.CompareTo(y.BitPosition);
			}
		}


		public class Bit
		{
			public string BitName;
			public bool BitEnabled;
			public int BitPosition;
			public Bit()
			{
			}

			public Bit(string Name, int Position)
			{
				BitName = Name;
				BitPosition = Position;
			}
		}
	}
}
