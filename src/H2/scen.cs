/*
 * Declares the field layout of one tag record type as a tree of typed field descriptors. The outer
 * class lists scalar, string-ID, tag-reference, padding and tag-block fields, and each tag-block
 * field points at a nested layout class that describes one element of that block. Every layout
 * class follows the same pattern: its descriptors are created in field initializers, its
 * constructor passes them to the inherited Add method in declaration order, and it exposes a
 * static readonly Layout instance for other layouts to reference. Nesting goes two levels below
 * scen, through Unknown31 to Unknown37 and through Unknown65 to Unknown66, and every block is
 * built with Map.HaloVersionEnum.Halo2.
 */
using System;

using core;

namespace core.H2
{
    /// <summary>
    /// Top-level layout. Each instance owns its own descriptor objects, while the layouts of its
    /// blocks are the shared static instances of the nested classes.
    /// </summary>
    public class scen : core.TagInterface.TagBlockLayout
    {
		#region Layout
		/// <summary>
		/// Bitmask descriptor built with BitmaskTypeEnum.Long. Apart from Padding_0, the string
		/// passed to each descriptor's constructor matches the C# field name.
		/// </summary>
		public core.TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", core.TagInterface.Flags.BitmaskTypeEnum.Long);
		public core.TagInterface.RealFloat Bounding_Radius = new core.TagInterface.RealFloat("Bounding_Radius");
		public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
		public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
		public core.TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown_1");
		public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
		public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown_3");
		public core.TagInterface.LongInteger Unknown_4 = new core.TagInterface.LongInteger("Unknown_4");
		public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
		public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
		public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
		public core.TagInterface.RealFloat Unknown_8 = new core.TagInterface.RealFloat("Unknown_8");
		public core.TagInterface.StringID Default_Permutation = new core.TagInterface.StringID("Default_Permutation");
		/// <summary>
		/// References appear as a HaloTagType descriptor immediately followed by a TagIdent
		/// descriptor with the same base name plus a suffix. The Unused and Creation_Effect entries
		/// below repeat this pairing, and the Add calls in the constructor keep each pair adjacent.
		/// </summary>
		public core.TagInterface.HaloTagType Object_Properties = new core.TagInterface.HaloTagType("Object_Properties");
		public core.TagInterface.TagIdent Object_Properties_0 = new core.TagInterface.TagIdent("Object_Properties_0");
		public core.TagInterface.HaloTagType Unused = new core.TagInterface.HaloTagType("Unused");
		public core.TagInterface.TagIdent Unused_0 = new core.TagInterface.TagIdent("Unused_0");
		public core.TagInterface.HaloTagType Unused_1 = new core.TagInterface.HaloTagType("Unused_1");
		public core.TagInterface.TagIdent Unused_2 = new core.TagInterface.TagIdent("Unused_2");
		public core.TagInterface.HaloTagType Creation_Effect = new core.TagInterface.HaloTagType("Creation_Effect");
		public core.TagInterface.TagIdent Creation_Effect_0 = new core.TagInterface.TagIdent("Creation_Effect_0");
		public core.TagInterface.HaloTagType Unused_3 = new core.TagInterface.HaloTagType("Unused_3");
		public core.TagInterface.TagIdent Unused_4 = new core.TagInterface.TagIdent("Unused_4");
		/// <summary>
		/// A block descriptor takes a name, the static Layout of the nested class describing one
		/// element, and Map.HaloVersionEnum.Halo2. C# guarantees that the nested class's static
		/// Layout is initialised before this read, even though that class is declared further down.
		/// </summary>
		public core.TagInterface.TagBlock Unknown26 = new core.TagInterface.TagBlock("Unknown26", Unknown26_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Unknown31 = new core.TagInterface.TagBlock("Unknown31", Unknown31_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.RealFloat Unknown_9 = new core.TagInterface.RealFloat("Unknown_9");
		public core.TagInterface.RealFloat Unknown_10 = new core.TagInterface.RealFloat("Unknown_10");
		public core.TagInterface.RealFloat Unknown_11 = new core.TagInterface.RealFloat("Unknown_11");
		public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
		public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
		public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");
		public core.TagInterface.RealFloat Unknown_15 = new core.TagInterface.RealFloat("Unknown_15");
		public core.TagInterface.RealFloat Unknown_16 = new core.TagInterface.RealFloat("Unknown_16");
		public core.TagInterface.RealFloat Unknown_17 = new core.TagInterface.RealFloat("Unknown_17");
		/// <summary>
		/// Padding descriptors take an explicit size argument: 4 here and 8 for Padding_0 below.
		/// </summary>
		public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
		public core.TagInterface.TagBlock Unknown52 = new core.TagInterface.TagBlock("Unknown52", Unknown52_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Unknown60 = new core.TagInterface.TagBlock("Unknown60", Unknown60_Layout.Layout, Map.HaloVersionEnum.Halo2);
		/// <summary>
		/// This descriptor is also named "Padding" in its constructor, so the two padding
		/// descriptors share a display name even though their C# fields differ.
		/// </summary>
		public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 8);
		public core.TagInterface.TagBlock Unknown65 = new core.TagInterface.TagBlock("Unknown65", Unknown65_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.TagBlock Predicted_Resource = new core.TagInterface.TagBlock("Predicted_Resource", Predicted_Resource_Layout.Layout, Map.HaloVersionEnum.Halo2);
		public core.TagInterface.LongInteger Unknown_18 = new core.TagInterface.LongInteger("Unknown_18");
		public core.TagInterface.LongInteger Unknown_19 = new core.TagInterface.LongInteger("Unknown_19");

		/// <summary>
		/// Registers all 42 descriptors declared above, in the same order as their declarations.
		/// When a field is added or moved, its Add call has to be placed to match.
		/// </summary>
		public scen()
		{
			Add(Flags);
			Add(Bounding_Radius);
			Add(Unknown);
			Add(Unknown_0);
			Add(Unknown_1);
			Add(Unknown_2);
			Add(Unknown_3);
			Add(Unknown_4);
			Add(Unknown_5);
			Add(Unknown_6);
			Add(Unknown_7);
			Add(Unknown_8);
			Add(Default_Permutation);
			Add(Object_Properties);
			Add(Object_Properties_0);
			Add(Unused);
			Add(Unused_0);
			Add(Unused_1);
			Add(Unused_2);
			Add(Creation_Effect);
			Add(Creation_Effect_0);
			Add(Unused_3);
			Add(Unused_4);
			Add(Unknown26);
			Add(Unknown31);
			Add(Unknown_9);
			Add(Unknown_10);
			Add(Unknown_11);
			Add(Unknown_12);
			Add(Unknown_13);
			Add(Unknown_14);
			Add(Unknown_15);
			Add(Unknown_16);
			Add(Unknown_17);
			Add(Padding);
			Add(Unknown52);
			Add(Unknown60);
			Add(Padding_0);
			Add(Unknown65);
			Add(Predicted_Resource);
			Add(Unknown_18);
			Add(Unknown_19);
		}
		/// <summary>
		/// Shared instance built once during type initialisation. Because every block field refers
		/// to a nested class's static Layout, all scen instances reuse one object per nested
		/// layout.
		/// </summary>
		public static readonly scen Layout = new scen();

		/// <summary>
		/// Element layout for the Unknown26 block: a LongInteger, then a Padding of size 8, then
		/// another LongInteger.
		/// </summary>
		public class Unknown26_Layout : TagInterface.TagBlockLayout
		{
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);
			public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");

			public Unknown26_Layout()
			{
				Add(Unknown);
				Add(Padding);
				Add(Unknown_0);
			}
			public static readonly Unknown26_Layout Layout = new Unknown26_Layout();
		}
		/// <summary>
		/// Element layout for the Unknown31 block. Besides a LongInteger and several StringID
		/// fields, it holds its own Unknown37 block, so it is the outer of two nested levels on
		/// this branch.
		/// </summary>
		public class Unknown31_Layout : TagInterface.TagBlockLayout
		{
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.StringID Unknown_0 = new core.TagInterface.StringID("Unknown_0");
			public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");
			public core.TagInterface.StringID Unknown_2 = new core.TagInterface.StringID("Unknown_2");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.TagBlock Unknown37 = new core.TagInterface.TagBlock("Unknown37", Unknown37_Layout.Layout, Map.HaloVersionEnum.Halo2);
			public core.TagInterface.StringID Unknown_3 = new core.TagInterface.StringID("Unknown_3");

			public Unknown31_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Unknown_1);
				Add(Unknown_2);
				Add(Padding);
				Add(Unknown37);
				Add(Unknown_3);
			}
			public static readonly Unknown31_Layout Layout = new Unknown31_Layout();
			/// <summary>
			/// Innermost element layout, holding a single ByteInteger. Unknown37 above reads this
			/// class's Layout before its declaration appears, and that is valid because static
			/// initialisation runs per class.
			/// </summary>
			public class Unknown37_Layout : TagInterface.TagBlockLayout
			{
				public core.TagInterface.ByteInteger Unknown = new core.TagInterface.ByteInteger("Unknown");

				public Unknown37_Layout()
				{
					Add(Unknown);
				}
				public static readonly Unknown37_Layout Layout = new Unknown37_Layout();
			}
		}
		/// <summary>
		/// Element layout for the Unknown52 block: a HaloTagType and TagIdent pair, then two
		/// StringID fields, each followed by a Padding of size 4.
		/// </summary>
		public class Unknown52_Layout : TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Unknown = new core.TagInterface.HaloTagType("Unknown");
			public core.TagInterface.TagIdent Unknown_0 = new core.TagInterface.TagIdent("Unknown_0");
			public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.StringID Unknown_2 = new core.TagInterface.StringID("Unknown_2");
			public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);

			public Unknown52_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Unknown_1);
				Add(Padding);
				Add(Unknown_2);
				Add(Padding_0);
			}
			public static readonly Unknown52_Layout Layout = new Unknown52_Layout();
		}
		/// <summary>
		/// Element layout for the Unknown60 block, consisting only of a HaloTagType and TagIdent
		/// pair, the same reference pairing used in scen.
		/// </summary>
		public class Unknown60_Layout : TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Unknown = new core.TagInterface.HaloTagType("Unknown");
			public core.TagInterface.TagIdent Unknown_0 = new core.TagInterface.TagIdent("Unknown_0");

			public Unknown60_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
			}
			public static readonly Unknown60_Layout Layout = new Unknown60_Layout();
		}
		/// <summary>
		/// Element layout for the Unknown65 block: one nested Unknown66 block followed by a Padding
		/// of size 8.
		/// </summary>
		public class Unknown65_Layout : TagInterface.TagBlockLayout
		{
			public core.TagInterface.TagBlock Unknown66 = new core.TagInterface.TagBlock("Unknown66", Unknown66_Layout.Layout, Map.HaloVersionEnum.Halo2);
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);

			public Unknown65_Layout()
			{
				Add(Unknown66);
				Add(Padding);
			}
			public static readonly Unknown65_Layout Layout = new Unknown65_Layout();
			/// <summary>
			/// Element layout for the Unknown66 block: seven RealFloat fields followed by one
			/// StringID.
			/// </summary>
			public class Unknown66_Layout : TagInterface.TagBlockLayout
			{
				public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
				public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");
				public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
				public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
				public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
				public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
				public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
				public core.TagInterface.StringID Unknown_6 = new core.TagInterface.StringID("Unknown_6");

				public Unknown66_Layout()
				{
					Add(Unknown);
					Add(Unknown_0);
					Add(Unknown_1);
					Add(Unknown_2);
					Add(Unknown_3);
					Add(Unknown_4);
					Add(Unknown_5);
					Add(Unknown_6);
				}
				public static readonly Unknown66_Layout Layout = new Unknown66_Layout();
			}
		}
		/// <summary>
		/// Element layout for the Predicted_Resource block: two ShortInteger fields, Resource_Index
		/// then Tag_Index, followed by a TagIdent.
		/// </summary>
		public class Predicted_Resource_Layout : TagInterface.TagBlockLayout
		{
			public core.TagInterface.ShortInteger Resource_Index = new core.TagInterface.ShortInteger("Resource_Index");
			public core.TagInterface.ShortInteger Tag_Index = new core.TagInterface.ShortInteger("Tag_Index");
			public core.TagInterface.TagIdent Resource = new core.TagInterface.TagIdent("Resource");

			public Predicted_Resource_Layout()
			{
				Add(Resource_Index);
				Add(Tag_Index);
				Add(Resource);
			}
			public static readonly Predicted_Resource_Layout Layout = new Predicted_Resource_Layout();
		}
		#endregion
	}
}
