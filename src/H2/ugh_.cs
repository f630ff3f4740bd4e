namespace core.H2
{
	/// <summary>
	/// ugh!
	/// </summary>
	public class ugh_ : core.TagInterface.TagBlockLayout
	{
		///<summary>
		///Singleton layout definition.
		///</summary>
		public static readonly ugh_ Layout = new ugh_();
		
		/// <summary>
		/// Each block field is created once per layout instance, and the nested layouts are shared
		/// singletons, so every ugh_ refers to the same child layout objects.
		/// </summary>
		public core.TagInterface.TagBlock Unknown4 = new core.TagInterface.TagBlock("Unknown4", (core.TagInterface.TagBlockLayout)Unknown4_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Unknown17 = new core.TagInterface.TagBlock("Unknown17", (core.TagInterface.TagBlockLayout)Unknown17_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Sound_Names25 = new core.TagInterface.TagBlock("Sound Names25", (core.TagInterface.TagBlockLayout)Sound_Names25_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Unknown28 = new core.TagInterface.TagBlock("Unknown28", (core.TagInterface.TagBlockLayout)Unknown28_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Sound_Permutations35 = new core.TagInterface.TagBlock("Sound Permutations35", (core.TagInterface.TagBlockLayout)Sound_Permutations35_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Sound_Choices44 = new core.TagInterface.TagBlock("Sound Choices44", (core.TagInterface.TagBlockLayout)Sound_Choices44_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Unknown51 = new core.TagInterface.TagBlock("Unknown51", (core.TagInterface.TagBlockLayout)Unknown51_Layout.Layout, Map.HaloVersionEnum.Halo2);
		/// <summary>
		/// Zero65 and Sound_Raw_Data68 are the only blocks built with the extra argument 4; keep it
		/// when these declarations are edited.
		/// </summary>
		public core.TagInterface.TagBlock Zero65 = new core.TagInterface.TagBlock("Zero65", (core.TagInterface.TagBlockLayout)Zero65_Layout.Layout, Map.HaloVersionEnum.Halo2, 4);
		public core.TagInterface.TagBlock Sound_Raw_Data68 = new core.TagInterface.TagBlock("Sound Raw Data68", (core.TagInterface.TagBlockLayout)Sound_Raw_Data68_Layout.Layout, Map.HaloVersionEnum.Halo2, 4);
		public core.TagInterface.TagBlock Unknown73 = new core.TagInterface.TagBlock("Unknown73", (core.TagInterface.TagBlockLayout)Unknown73_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Diff_Model_Raw_Data87 = new core.TagInterface.TagBlock("Diff Model Raw Data87", (core.TagInterface.TagBlockLayout)Diff_Model_Raw_Data87_Layout.Layout, Map.HaloVersionEnum.Halo2);
/// <summary>
/// Add order is the on-disk order of the eleven block references, so moving any call shifts every
/// later offset in the tag.
/// </summary>
public ugh_() {
			Add(Unknown4);
			Add(Unknown17);
			Add(Sound_Names25);
			Add(Unknown28);
			Add(Sound_Permutations35);
			Add(Sound_Choices44);
			Add(Unknown51);
			Add(Zero65);
			Add(Sound_Raw_Data68);
			Add(Unknown73);
			Add(Diff_Model_Raw_Data87);
}
		
		
		/// <summary>
		/// Contains 8 fields of length Real
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x4    | Unknown ]
		/// [ 0x4   | 0x4    | Unknown ]
		/// [ 0x8   | 0x4    | Unknown ]
		/// [ 0xC   | 0x4    | Unknown ]
		/// [ 0x10  | 0x4    | Unknown ]
		/// [ 0x14  | 0x4    | Unknown ]
		/// [ 0x18  | 0x2    | No Name ]
		/// [ 0x1A  | 0x2    | No Name ]
		/// [ 0x1C  | 0x4    | Pi ]
		/// [ 0x20  | 0x4    | Pi ]
		/// [ 0x24  | 0x14   | Padding ]
		/// </remarks>
		public class Unknown4_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Unknown4_Layout Layout = new Unknown4_Layout();
			/// <summary>
			/// Several fields share the display name "Unknown" or "No_Name", so a field is
			/// identified by its position, not by its name.
			/// </summary>
			public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown");
			public core.TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.RealFloat Pi = new core.TagInterface.RealFloat("Pi");
            public core.TagInterface.RealFloat Pi_0 = new core.TagInterface.RealFloat("Pi");
            /// <summary>
            /// 20 bytes (0x14) fill the element out from 0x24 to its 0x38 end; changing this length
            /// changes the stride of every element.
            /// </summary>
            public core.TagInterface.Padding Padding= new core.TagInterface.Padding("Padding", 20);
public Unknown4_Layout()
			{
				// Fields are laid out back to back in Add order: 6 reals end at 0x18, 2 shorts at
				// 0x1C, 2 reals at 0x24, and 20 bytes of padding make each element 0x38 (56)
				// bytes.
				Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(Unknown_3);
                Add(Unknown_4);
				Add(No_Name);
				Add(No_Name_0);
				Add(Pi);
                Add(Pi_0);
                Add(Padding);
			}
		}
		
		
		/// <summary>
		/// Contains 4 fields of length Real
		/// And 2 fields of length ShortInteger
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x4    | Unknown ]
		/// [ 0x4   | 0x4    | Unknown ]
		/// [ 0x8   | 0x2    | No Name ]
		/// [ 0xA   | 0x2    | No Name ]
		/// [ 0xC   | 0x4    | One ]
		/// [ 0x10  | 0x4    | One ]
		/// </remarks>
		public class Unknown17_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Unknown17_Layout Layout = new Unknown17_Layout();
			public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown");
            public core.TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
            public core.TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name");
            public core.TagInterface.RealFloat One = new core.TagInterface.RealFloat("One");
            public core.TagInterface.RealFloat One_0 = new core.TagInterface.RealFloat("One");
public Unknown17_Layout()
			{
				// Element size is 4 + 4 + 2 + 2 + 4 + 4 = 0x14 (20) bytes, matching the table
				// above.
				Add(Unknown);
                Add(Unknown_0);
                Add(No_Name);
                Add(No_Name_0);
                Add(One);
                Add(One_0);
			}
		}
		
		
		/// <summary>
		/// Contains 1 field of length StringID
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x20   | Name ]
		/// </remarks>
		public class Sound_Names25_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Sound_Names25_Layout Layout = new Sound_Names25_Layout();
			public core.TagInterface.StringID Name = new core.TagInterface.StringID("Name");
public Sound_Names25_Layout()
			{
				Add(Name);
			}
		}
		
		
		/// <summary>
		/// Contains 5 fields of length ShortInteger
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x2    | No Name ]
		/// [ 0x2   | 0x2    | No Name ]
		/// [ 0x4   | 0x2    | No Name ]
		/// [ 0x6   | 0x2    | No Name ]
		/// [ 0x8   | 0x2    | No Name ]
		/// </remarks>
		public class Unknown28_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Unknown28_Layout Layout = new Unknown28_Layout();
			public core.TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.ShortInteger No_Name_1 = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.ShortInteger No_Name_2 = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.ShortInteger No_Name_3 = new core.TagInterface.ShortInteger("No_Name");
public Unknown28_Layout()
			{
				// Five 2-byte shorts give a 10-byte (0xA) element with no trailing padding.
				Add(No_Name);
				Add(No_Name_0);
				Add(No_Name_1);
				Add(No_Name_2);
				Add(No_Name_3);
			}
		}
		
		
		/// <summary>
		/// Contains 6 fields of length ShortInteger
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x2    | No Name ]
		/// [ 0x2   | 0x2    | indexto4thblock1 ]
		/// [ 0x4   | 0x2    | indexto4thblock2 ]
		/// [ 0x6   | 0x2    | indexto4thblock3 ]
		/// [ 0x8   | 0x2    | Index ]
		/// [ 0xA   | 0x2    | Num chunks - 1 ]
		/// </remarks>
		public class Sound_Permutations35_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Sound_Permutations35_Layout Layout = new Sound_Permutations35_Layout();
			public core.TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
			public core.TagInterface.ShortInteger  indexto4thblock1= new core.TagInterface.ShortInteger("indexto4thblock1");
			public core.TagInterface.ShortInteger indexto4thblock2 = new core.TagInterface.ShortInteger("indexto4thblock2");
			public core.TagInterface.ShortInteger indexto4thblock3 = new core.TagInterface.ShortInteger("indexto4thblock3");
			public core.TagInterface.ShortInteger  Index= new core.TagInterface.ShortInteger("Index");
			/// <summary>
			/// This slot is labelled "Num chunks - 1" in the table above, although the field is
			/// named chunkCount; read and write it as the raw stored short.
			/// </summary>
			public core.TagInterface.ShortInteger  chunkCount= new core.TagInterface.ShortInteger("chunkCount");
public Sound_Permutations35_Layout()
			{
				// Six 2-byte shorts give a 12-byte (0xC) element; Index sits at 0x8 and chunkCount
				// at 0xA.
				Add(No_Name);
				Add(indexto4thblock1);
				Add(indexto4thblock2);
				Add(indexto4thblock3);
				Add(Index);
				Add(chunkCount);
			}
		}
		
		
		/// <summary>
		/// Contains 4 fields of length ShortInteger
		/// And 2 fields of length 4
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x2    | Name Index ]
		/// [ 0x2   | 0x2    | Permutation Structure Index ]
		/// [ 0x4   | 0x4    | Unknown ]
		/// [ 0x8   | 0x4    | Unknown ]
		/// [ 0xC   | 0x2    | Index ]
		/// [ 0xE   | 0x2    | Chunk count ]
		/// </remarks>
		public class Sound_Choices44_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Sound_Choices44_Layout Layout = new Sound_Choices44_Layout();
			public core.TagInterface.ShortInteger Name_Index= new core.TagInterface.ShortInteger("Name Index");
			/// <summary>
			/// The table labels this slot "Permutation Structure Index" even though the field is
			/// named unk1 with display name "unknown".
			/// </summary>
			public core.TagInterface.ShortInteger unk1 = new core.TagInterface.ShortInteger("unknown");
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.ShortInteger Index= new core.TagInterface.ShortInteger("Index");
			public core.TagInterface.ShortInteger chunkCount= new core.TagInterface.ShortInteger("chunkCount");
public Sound_Choices44_Layout()
			{
				// Element size is 2 + 2 + 4 + 4 + 2 + 2 = 0x10 (16) bytes, and Index falls at 0xC.
				Add(Name_Index);
				Add(unk1);
				Add(Unknown);
				Add(Unknown_0);
				Add(Index);
				Add(chunkCount);
			}
		}
		
		
		/// <summary>
		/// Contains 1 fields of length 20
		/// And 1 block
		/// And 1 fields of length 24
		/// </summary>
		/// <remarks>
		/// [ Start | Length | Description ]
		/// [ 0x0   | 0x14   | Padding ]
		/// [ 0x14  | 0x8    | Unknown53 ]
		/// [ 0x1C  | 0x18   | Padding ]
		/// </remarks>
		public class Unknown51_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Unknown51_Layout Layout = new Unknown51_Layout();
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 20);
public core.TagInterface.TagBlock Unknown53 = new core.TagInterface.TagBlock("Unknown53", (core.TagInterface.TagBlockLayout)Unknown53_Layout.Layout, Map.HaloVersionEnum.Halo2);
public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 24);
public Unknown51_Layout()
			{
				// The nested block reference sits between two padding runs: 20 bytes, then the
				// 8-byte reference at 0x14, then 24 bytes from 0x1C, giving a 0x34 (52) byte
				// element.
				Add(Padding);
				Add(Unknown53);
                Add(Padding_0);
			}
			
			/// <summary>
			/// Contains 6 fields of length 4
			/// And 2 fields of length 24
			/// </summary>
			/// <remarks>
			/// [ Start | Length | Description ]
			/// [ 0x0   | 0x4    | One ]
			/// [ 0x4   | 0x4    | Padding ]
			/// [ 0x8   | 0x4    | 800 ]
			/// [ 0xC   | 0x4    | 8000 ]
			/// [ 0x10  | 0x18   | Padding ]
			/// [ 0x28  | 0x4    | 800 ]
			/// [ 0x2C  | 0x4    | 8000 ]
			/// [ 0x30  | 0x18   | Padding ]
			/// </remarks>
			public class Unknown53_Layout : core.TagInterface.TagBlockLayout
			{
				///<summary>
				///Singleton layout definition.
				///</summary>
				public static readonly Unknown53_Layout Layout = new Unknown53_Layout();
				public core.TagInterface.LongInteger One = new core.TagInterface.LongInteger("One");
                public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
                /// <summary>
                /// Names such as "800" and "8000" are labels only; nothing in this layout sets or
                /// checks these values.
                /// </summary>
                public core.TagInterface.RealFloat _800 = new core.TagInterface.RealFloat("800");
                public core.TagInterface.RealFloat _8000 = new core.TagInterface.RealFloat("8000");
                public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 24);
                public core.TagInterface.RealFloat _800_0 = new core.TagInterface.RealFloat("800");
                public core.TagInterface.RealFloat _8000_0 = new core.TagInterface.RealFloat("8000");
                public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 24);
 public Unknown53_Layout()
				{
					// Element size is 4 + 4 + 4 + 4 + 24 + 4 + 4 + 24 = 0x48 (72) bytes, and the
					// second 800/8000 pair starts at 0x28.
					Add(One);
					Add(Padding);
                    Add(_800);
                    Add(_8000);
                    Add(Padding_0);
                    Add(_800_0);   
                    Add(_8000_0);
                    Add(Padding_1);
				}
			}
		}
		
		
		/// <summary>
		/// Contains 1 field of length 1
		/// </summary>
		/// <remarks>
        /// [ Start | Length | Description ]
        /// [ 0x0   | 0x1    | Padding ]
		/// </remarks>
		public class Zero65_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Zero65_Layout Layout = new Zero65_Layout();
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 1);
public Zero65_Layout()
			{
				// A single padding byte is the whole element, so every entry of this block is one
				// byte wide.
				Add(Padding);
			}
		}
		
		
		/// <summary>
		/// Contains 1 fields of length sound_raw
		/// </summary>
		/// <remarks>
        /// [ Start | Length | Description ]
        /// [ 0x0   | 0x?    | Sound Raw ]
        /// [ 0x?   | 0x4    | Padding ]
		/// </remarks>
		public class Sound_Raw_Data68_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Sound_Raw_Data68_Layout Layout = new Sound_Raw_Data68_Layout();
			public core.TagInterface.Sound_Raw Sound_Raw= new core.TagInterface.Sound_Raw("Sound Raw", Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
public Sound_Raw_Data68_Layout()
			{
				// Sound_Raw has no fixed length in the table, so the 4-byte padding lands at
				// whatever offset the raw field ends on.
				Add(Sound_Raw);
                Add(Padding);
			}
		}
		
		
		/// <summary>
		/// Contains 2 fields of padding
		/// And 2 blocks
		/// </summary>
		/// <remarks>
        /// [ Start | Length | Description ]
        /// [ 0x0   | 0x8    | Unknown74 ]
        /// [ 0x8   | 0x8    | Unknown81 ]
        /// [ 0x10  | 0x4    | Padding ]
        /// [ 0x14  | 0x8    | Padding ]
		/// </remarks>
		public class Unknown73_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Unknown73_Layout Layout = new Unknown73_Layout();
			public core.TagInterface.TagBlock Unknown74 = new core.TagInterface.TagBlock("Unknown74", (core.TagInterface.TagBlockLayout)Unknown74_Layout.Layout, Map.HaloVersionEnum.Halo2);
			public core.TagInterface.TagBlock Unknown81 = new core.TagInterface.TagBlock("Unknown81", (core.TagInterface.TagBlockLayout)Unknown81_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
            public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 8);
public Unknown73_Layout()
			{
				// The two block references occupy 0x0 and 0x8, then 4 and 8 bytes of padding
				// follow, for a 0x1C (28) byte element.
				Add(Unknown74);
				Add(Unknown81);
				Add(Padding);
				Add(Padding_0);
			}
			
			/// <summary>
			/// Contains 3 fields of length 4
			/// And 2 fields of length 2
			/// </summary>
			/// <remarks>
			/// [ Start | Length | Description ]
			/// [ 0x0   | 0x2    | No Name ]
			/// [ 0x2   | 0x2    | No Name ]
			/// [ 0x4   | 0x4    | No Name ]
			/// [ 0x8   | 0x4    | No Name ]
			/// [ 0xC   | 0x4    | No Name ]
			/// </remarks>
			public class Unknown74_Layout : core.TagInterface.TagBlockLayout
			{
				///<summary>
				///Singleton layout definition.
				///</summary>
				public static readonly Unknown74_Layout Layout = new Unknown74_Layout();
				public core.TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
				public core.TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name");
				public core.TagInterface.RealFloat No_Name_1 = new core.TagInterface.RealFloat("No_Name");
				public core.TagInterface.LongInteger No_Name_2 = new core.TagInterface.LongInteger("No_Name");
				public core.TagInterface.LongInteger No_Name_3 = new core.TagInterface.LongInteger("No_Name");
 public Unknown74_Layout()
				{
					// Element size is 2 + 2 + 4 + 4 + 4 = 0x10 (16) bytes: two shorts, then a
					// real, then two 4-byte integers.
					Add(No_Name);
					Add(No_Name_0);
					Add(No_Name_1);
					Add(No_Name_2);
					Add(No_Name_3);
				}
			}
			
			
			/// <summary>
			/// Contains 1 field of length 4
			/// </summary>
			/// <remarks>
			/// [ Start | Length | Description ]
			/// [ 0x0   | 0x4    | Padding ]
			/// </remarks>
			public class Unknown81_Layout : core.TagInterface.TagBlockLayout
			{
				///<summary>
				///Singleton layout definition.
				///</summary>
				public static readonly Unknown81_Layout Layout = new Unknown81_Layout();
				public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
 public Unknown81_Layout()
				{
					// Only 4 bytes of padding are declared, so the content of this element is
					// neither read nor edited field by field.
					Add(Padding);
				}
			}
		}
		
		
		/// <summary>
		/// Contains 1 field of length Raw Tag Block
		/// </summary>
		/// <remarks>
        /// [ Start | Length | Description ]
        /// [ 0x0   | 0x8   | Padding ]
        /// [ 0x8   | varies| Visual Raw ]
		/// </remarks>
		public class Diff_Model_Raw_Data87_Layout : core.TagInterface.TagBlockLayout
		{
			///<summary>
			///Singleton layout definition.
			///</summary>
			public static readonly Diff_Model_Raw_Data87_Layout Layout = new Diff_Model_Raw_Data87_Layout();
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);
			/// <summary>
			/// The raw data is tagged with RawDataTypes.H2_ugh_coconuts and given an empty
			/// TagBlockLayout, so no sub-fields are declared inside it.
			/// </summary>
			public core.TagInterface.Raw_Tag_Block Visual_Raw= new core.TagInterface.Raw_Tag_Block("Visual Raw", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_ugh_coconuts, new core.TagInterface.TagBlockLayout());
public Diff_Model_Raw_Data87_Layout()
			{
				// The 8 padding bytes must precede the raw data, because the raw field is
				// variable-length and starts at 0x8.
				Add(Padding);
				Add(Visual_Raw);
			}
		}
	}
}
