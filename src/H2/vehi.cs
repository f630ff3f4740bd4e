/*
 * Declares the field layout of a Halo2 tag block as an ordered list of typed descriptors from
 * core.TagInterface. The layout has 15 child blocks, and four more blocks sit inside those. Each
 * class derives from TagBlockLayout. It creates its descriptors in field initializers, passes them
 * to Add in its constructor, and exposes one static readonly Layout instance. A parent layout
 * reaches a child layout only through that child's static Layout, which is passed to a TagBlock
 * descriptor along with HaloVersionEnum.Halo2. Nothing here reads or writes data. The order of the
 * Add calls and the type of each descriptor are what a change must keep intact.
 */
using HaloVersionEnum = core.Map.HaloVersionEnum;
using core;
using core.TagInterface;

namespace core.H2 
{
	/// <summary>
	/// Top-level layout. The constructor passes 157 descriptors to Add, and 15 of them are TagBlock
	/// descriptors whose element shapes are the nested classes below. Every descriptor is a public,
	/// non-readonly field. Code holding an instance can therefore reach each descriptor by field
	/// name, and it can also replace one, which would not change what was already passed to Add.
	/// </summary>
	public class vehi : core.TagInterface.TagBlockLayout
	{
		/// <summary>
		/// C# runs instance field initializers before the base constructor and before the
		/// constructor body. So every descriptor declared here already exists when the constructor
		/// calls Add. A descriptor assigned inside the constructor after its own Add call would
		/// reach Add as null.
		/// </summary>
		public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
		public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
		public core.TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown_1");
		public core.TagInterface.LongInteger Unknown_2 = new core.TagInterface.LongInteger("Unknown_2");
		public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown_3");
		/// <summary>
		/// This is the first RealFloat in a run that until now held only LongInteger entries. The
		/// descriptor type of each entry is part of the layout as much as its position, so changing
		/// a field's type changes the shape even when its name stays the same.
		/// </summary>
		public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
		public core.TagInterface.LongInteger Unknown_5 = new core.TagInterface.LongInteger("Unknown_5");
		public core.TagInterface.LongInteger Unknown_6 = new core.TagInterface.LongInteger("Unknown_6");
		/// <summary>
		/// Every Padding in this file is given the name string "Padding", whatever its field name,
		/// so only the C# field names Padding and Padding_0 to Padding_13 tell the top-level ones
		/// apart. The size arguments of these 15 top-level paddings add up to 140.
		/// </summary>
		public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 16);
		/// <summary>
		/// This is the first StringID entry; StringID entries appear singly or in short runs
		/// throughout the file and in several nested layouts.
		/// </summary>
		public core.TagInterface.StringID Unknown_7 = new core.TagInterface.StringID("Unknown_7");
		/// <summary>
		/// In this file, at the top level and in every nested layout, each HaloTagType is
		/// immediately followed by a TagIdent; here Unknown_8 pairs with Object_Properties. Moving
		/// one half of such a pair without the other would break a pattern that every other pair
		/// keeps.
		/// </summary>
		public core.TagInterface.HaloTagType Unknown_8 = new core.TagInterface.HaloTagType("Unknown_8");
		public core.TagInterface.TagIdent Object_Properties = new core.TagInterface.TagIdent("Object_Properties");
		/// <summary>
		/// Unused through Unused_4 form three more HaloTagType/TagIdent pairs. The word Unused has
		/// no effect in this code: the constructor still passes each of them to Add, so they keep
		/// their place in the sequence like any other entry.
		/// </summary>
		public core.TagInterface.HaloTagType Unused = new core.TagInterface.HaloTagType("Unused");
		public core.TagInterface.TagIdent Unused_0 = new core.TagInterface.TagIdent("Unused_0");
		public core.TagInterface.HaloTagType Unused_1 = new core.TagInterface.HaloTagType("Unused_1");
		public core.TagInterface.TagIdent Unused_2 = new core.TagInterface.TagIdent("Unused_2");
		public core.TagInterface.HaloTagType Unused_3 = new core.TagInterface.HaloTagType("Unused_3");
		public core.TagInterface.TagIdent Unused_4 = new core.TagInterface.TagIdent("Unused_4");
		/// <summary>
		/// No field is named Unknown_9; the numbering jumps from Unknown_8 to Unknown_10. Nothing
		/// in this file refers to the fields by their number, so the gap only affects names. This
		/// pair is the last entry before the first child block.
		/// </summary>
		public core.TagInterface.HaloTagType Unknown_10 = new core.TagInterface.HaloTagType("Unknown_10");
		public core.TagInterface.TagIdent Unknown_11 = new core.TagInterface.TagIdent("Unknown_11");
		/// <summary>
		/// First child block. Its element shape is the shared Unknown24_Layout.Layout instance
		/// rather than a new layout. Reading that static field here starts Unknown24_Layout's
		/// static initialization if it has not already run, so the layout object exists before this
		/// descriptor is built.
		/// </summary>
		public core.TagInterface.TagBlock Unknown24 = new core.TagInterface.TagBlock(
			"Unknown24", Unknown24_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// The elements of this block contain a block of their own (Unknown36). That gives three
		/// levels of nesting: this layout, Unknown30_Layout, and Unknown30_Layout.Unknown36_Layout.
		/// </summary>
		public core.TagInterface.TagBlock Unknown30 = new core.TagInterface.TagBlock(
			"Unknown30", Unknown30_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Nine RealFloat entries follow, closed by one LongInteger (Unknown_21). After that come
		/// two child blocks in a row.
		/// </summary>
		public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
		public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
		public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");
		public core.TagInterface.RealFloat Unknown_15 = new core.TagInterface.RealFloat("Unknown_15");
		public core.TagInterface.RealFloat Unknown_16 = new core.TagInterface.RealFloat("Unknown_16");
		public core.TagInterface.RealFloat Unknown_17 = new core.TagInterface.RealFloat("Unknown_17");
		public core.TagInterface.RealFloat Unknown_18 = new core.TagInterface.RealFloat("Unknown_18");
		public core.TagInterface.RealFloat Unknown_19 = new core.TagInterface.RealFloat("Unknown_19");
		public core.TagInterface.RealFloat Unknown_20 = new core.TagInterface.RealFloat("Unknown_20");
		public core.TagInterface.LongInteger Unknown_21 = new core.TagInterface.LongInteger("Unknown_21");
		/// <summary>
		/// Each element of this block starts with a HaloTagType/TagIdent pair, followed by three
		/// StringIDs with a LongInteger between the first two.
		/// </summary>
		public core.TagInterface.TagBlock Unknown51 = new core.TagInterface.TagBlock(
			"Unknown51", Unknown51_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Unknown59, Unknown91 and Unknown131 all hold one HaloTagType/TagIdent pair per element,
		/// but each uses its own layout class. Changing one of those classes leaves the other two
		/// blocks untouched.
		/// </summary>
		public core.TagInterface.TagBlock Unknown59 = new core.TagInterface.TagBlock(
			"Unknown59", Unknown59_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Padding_0, size 8, is the only entry between the two pairs of adjacent child blocks
		/// (Unknown51/Unknown59 and Unknown64/Unknown77).
		/// </summary>
		public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 8);
		/// <summary>
		/// Each element of this block holds a further block (Unknown65) followed by a padding of
		/// size 8. This is the second place in the file where blocks nest three levels deep.
		/// </summary>
		public core.TagInterface.TagBlock Unknown64 = new core.TagInterface.TagBlock(
			"Unknown64", Unknown64_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Each element of this block pairs a LongInteger with a TagIdent. This is the only
		/// TagIdent in the file that is not preceded by a HaloTagType.
		/// </summary>
		public core.TagInterface.TagBlock Unknown77 = new core.TagInterface.TagBlock(
			"Unknown77", Unknown77_Layout.Layout, 
			HaloVersionEnum.Halo2);

		public core.TagInterface.LongInteger Unknown_22 = new core.TagInterface.LongInteger("Unknown_22");
		public core.TagInterface.LongInteger Unknown_23 = new core.TagInterface.LongInteger("Unknown_23");
		/// <summary>
		/// This pair sits between two LongIntegers and one RealFloat. Its HaloTagType and TagIdent
		/// must stay adjacent, as in every other pair.
		/// </summary>
		public core.TagInterface.HaloTagType Unused_5 = new core.TagInterface.HaloTagType("Unused_5");
		public core.TagInterface.TagIdent Unused_6 = new core.TagInterface.TagIdent("Unused_6");
		public core.TagInterface.RealFloat Unknown_24 = new core.TagInterface.RealFloat("Unknown_24");
		/// <summary>
		/// Padding_1 (size 4) and Padding_2 (size 8) sit on either side of the single StringID
		/// Unknown_25. Moving that StringID past either padding would shift it to a different
		/// position in the sequence.
		/// </summary>
		public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 4);
		public core.TagInterface.StringID Unknown_25 = new core.TagInterface.StringID("Unknown_25");
		public core.TagInterface.Padding Padding_2 = new core.TagInterface.Padding("Padding", 8);
		public core.TagInterface.LongInteger Unknown_26 = new core.TagInterface.LongInteger("Unknown_26");
		public core.TagInterface.RealFloat Unknown_27 = new core.TagInterface.RealFloat("Unknown_27");
		/// <summary>
		/// This is the only child block between Unknown77 and Unknown131, and its elements each
		/// hold one HaloTagType/TagIdent pair.
		/// </summary>
		public core.TagInterface.TagBlock Unknown91 = new core.TagInterface.TagBlock(
			"Unknown91", Unknown91_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Three LongIntegers, then Padding_3 (size 8), one RealFloat, and Padding_4 (size 4).
		/// Paddings and values alternate tightly here, so inserting an entry shifts every entry
		/// after it.
		/// </summary>
		public core.TagInterface.LongInteger Unknown_28 = new core.TagInterface.LongInteger("Unknown_28");
		public core.TagInterface.LongInteger Unknown_29 = new core.TagInterface.LongInteger("Unknown_29");
		public core.TagInterface.LongInteger Unknown_30 = new core.TagInterface.LongInteger("Unknown_30");
		public core.TagInterface.Padding Padding_3 = new core.TagInterface.Padding("Padding", 8);
		public core.TagInterface.RealFloat Unknown_31 = new core.TagInterface.RealFloat("Unknown_31");
		public core.TagInterface.Padding Padding_4 = new core.TagInterface.Padding("Padding", 4);
		public core.TagInterface.RealFloat Unknown_32 = new core.TagInterface.RealFloat("Unknown_32");
		public core.TagInterface.RealFloat Unknown_33 = new core.TagInterface.RealFloat("Unknown_33");
		public core.TagInterface.RealFloat Unknown_34 = new core.TagInterface.RealFloat("Unknown_34");
		public core.TagInterface.RealFloat Unknown_35 = new core.TagInterface.RealFloat("Unknown_35");
		/// <summary>
		/// Padding_5, size 24, is the largest top-level padding. It separates four RealFloats from
		/// the next HaloTagType/TagIdent pair.
		/// </summary>
		public core.TagInterface.Padding Padding_5 = new core.TagInterface.Padding("Padding", 24);
		public core.TagInterface.HaloTagType Unknown_36 = new core.TagInterface.HaloTagType("Unknown_36");
		public core.TagInterface.TagIdent Unknown_37 = new core.TagInterface.TagIdent("Unknown_37");
		public core.TagInterface.Padding Padding_6 = new core.TagInterface.Padding("Padding", 8);
		public core.TagInterface.RealFloat Unknown_38 = new core.TagInterface.RealFloat("Unknown_38");
		public core.TagInterface.RealFloat Unknown_39 = new core.TagInterface.RealFloat("Unknown_39");
		public core.TagInterface.RealFloat Unknown_40 = new core.TagInterface.RealFloat("Unknown_40");
		public core.TagInterface.RealFloat Unknown_41 = new core.TagInterface.RealFloat("Unknown_41");
		public core.TagInterface.RealFloat Unknown_42 = new core.TagInterface.RealFloat("Unknown_42");
		/// <summary>
		/// Two adjacent StringIDs follow five RealFloats, and Padding_7 (size 4) then comes before
		/// the long run of pairs.
		/// </summary>
		public core.TagInterface.StringID Unknown_43 = new core.TagInterface.StringID("Unknown_43");
		public core.TagInterface.StringID Unknown_44 = new core.TagInterface.StringID("Unknown_44");
		public core.TagInterface.Padding Padding_7 = new core.TagInterface.Padding("Padding", 4);
		/// <summary>
		/// Unused_7 through Unused_18 are six HaloTagType/TagIdent pairs in a row, the longest such
		/// run in the file. The constructor adds them in the same alternating type-then-ident
		/// order.
		/// </summary>
		public core.TagInterface.HaloTagType Unused_7 = new core.TagInterface.HaloTagType("Unused_7");
		public core.TagInterface.TagIdent Unused_8 = new core.TagInterface.TagIdent("Unused_8");
		public core.TagInterface.HaloTagType Unused_9 = new core.TagInterface.HaloTagType("Unused_9");
		public core.TagInterface.TagIdent Unused_10 = new core.TagInterface.TagIdent("Unused_10");
		public core.TagInterface.HaloTagType Unused_11 = new core.TagInterface.HaloTagType("Unused_11");
		public core.TagInterface.TagIdent Unused_12 = new core.TagInterface.TagIdent("Unused_12");
		public core.TagInterface.HaloTagType Unused_13 = new core.TagInterface.HaloTagType("Unused_13");
		public core.TagInterface.TagIdent Unused_14 = new core.TagInterface.TagIdent("Unused_14");
		public core.TagInterface.HaloTagType Unused_15 = new core.TagInterface.HaloTagType("Unused_15");
		public core.TagInterface.TagIdent Unused_16 = new core.TagInterface.TagIdent("Unused_16");
		public core.TagInterface.HaloTagType Unused_17 = new core.TagInterface.HaloTagType("Unused_17");
		public core.TagInterface.TagIdent Unused_18 = new core.TagInterface.TagIdent("Unused_18");
		/// <summary>
		/// One LongInteger and Padding_8 (size 8) come before the Unknown131 block.
		/// </summary>
		public core.TagInterface.LongInteger Unknown_45 = new core.TagInterface.LongInteger("Unknown_45");
		public core.TagInterface.Padding Padding_8 = new core.TagInterface.Padding("Padding", 8);
		/// <summary>
		/// The elements of this block hold one HaloTagType/TagIdent pair whose fields are named
		/// Unused and Unused_0. As at the top level, that name does not keep the pair from being
		/// added.
		/// </summary>
		public core.TagInterface.TagBlock Unknown131 = new core.TagInterface.TagBlock(
			"Unknown131", Unknown131_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Padding_9 (size 16) separates Unknown131 from the run of three child blocks Unknown136,
		/// Weapon140 and Seats144, which the constructor adds one after another.
		/// </summary>
		public core.TagInterface.Padding Padding_9 = new core.TagInterface.Padding("Padding", 16);
		/// <summary>
		/// Each element of this block is two RealFloats, with no padding.
		/// </summary>
		public core.TagInterface.TagBlock Unknown136 = new core.TagInterface.TagBlock(
			"Unknown136", Unknown136_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Each element of this block is a single HaloTagType/TagIdent pair named Weapon and
		/// Weapon_0, shaped like Unknown59, Unknown91 and Unknown131 but with its own layout class.
		/// </summary>
		public core.TagInterface.TagBlock Weapon140 = new core.TagInterface.TagBlock(
			"Weapon140", Weapon140_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Seats144_Layout is the second-largest element shape in the file, with 42 entries, and it
		/// holds two blocks of its own (Camera174 and Hud178).
		/// </summary>
		public core.TagInterface.TagBlock Seats144 = new core.TagInterface.TagBlock(
			"Seats144", Seats144_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Five RealFloats, then Padding_10 (size 8), then a long mixed run of RealFloat,
		/// LongInteger and one StringID entry up to Unknown_73.
		/// </summary>
		public core.TagInterface.RealFloat Unknown_46 = new core.TagInterface.RealFloat("Unknown_46");
		public core.TagInterface.RealFloat Unknown_47 = new core.TagInterface.RealFloat("Unknown_47");
		public core.TagInterface.RealFloat Unknown_48 = new core.TagInterface.RealFloat("Unknown_48");
		public core.TagInterface.RealFloat Unknown_49 = new core.TagInterface.RealFloat("Unknown_49");
		public core.TagInterface.RealFloat Unknown_50 = new core.TagInterface.RealFloat("Unknown_50");
		public core.TagInterface.Padding Padding_10 = new core.TagInterface.Padding("Padding", 8);
		public core.TagInterface.LongInteger Unknown_51 = new core.TagInterface.LongInteger("Unknown_51");
		public core.TagInterface.LongInteger Unknown_52 = new core.TagInterface.LongInteger("Unknown_52");
		public core.TagInterface.RealFloat Unknown_53 = new core.TagInterface.RealFloat("Unknown_53");
		public core.TagInterface.RealFloat Unknown_54 = new core.TagInterface.RealFloat("Unknown_54");
		public core.TagInterface.RealFloat Unknown_55 = new core.TagInterface.RealFloat("Unknown_55");
		public core.TagInterface.RealFloat Unknown_56 = new core.TagInterface.RealFloat("Unknown_56");
		public core.TagInterface.RealFloat Unknown_57 = new core.TagInterface.RealFloat("Unknown_57");
		public core.TagInterface.RealFloat Unknown_58 = new core.TagInterface.RealFloat("Unknown_58");
		public core.TagInterface.RealFloat Unknown_59 = new core.TagInterface.RealFloat("Unknown_59");
		public core.TagInterface.RealFloat Unknown_60 = new core.TagInterface.RealFloat("Unknown_60");
		public core.TagInterface.RealFloat Unknown_61 = new core.TagInterface.RealFloat("Unknown_61");
		public core.TagInterface.LongInteger Unknown_62 = new core.TagInterface.LongInteger("Unknown_62");
		/// <summary>
		/// Unknown_63 is the only StringID between Unknown_46 and Unknown_80. Its type differs from
		/// its neighbours, so it cannot be treated as one more float in the run.
		/// </summary>
		public core.TagInterface.StringID Unknown_63 = new core.TagInterface.StringID("Unknown_63");
		public core.TagInterface.RealFloat Unknown_64 = new core.TagInterface.RealFloat("Unknown_64");
		public core.TagInterface.RealFloat Unknown_65 = new core.TagInterface.RealFloat("Unknown_65");
		public core.TagInterface.RealFloat Unknown_66 = new core.TagInterface.RealFloat("Unknown_66");
		public core.TagInterface.RealFloat Unknown_67 = new core.TagInterface.RealFloat("Unknown_67");
		public core.TagInterface.RealFloat Unknown_68 = new core.TagInterface.RealFloat("Unknown_68");
		public core.TagInterface.RealFloat Unknown_69 = new core.TagInterface.RealFloat("Unknown_69");
		public core.TagInterface.RealFloat Unknown_70 = new core.TagInterface.RealFloat("Unknown_70");
		public core.TagInterface.RealFloat Unknown_71 = new core.TagInterface.RealFloat("Unknown_71");
		public core.TagInterface.RealFloat Unknown_72 = new core.TagInterface.RealFloat("Unknown_72");
		public core.TagInterface.LongInteger Unknown_73 = new core.TagInterface.LongInteger("Unknown_73");
		/// <summary>
		/// Padding_11, size 4, sits between LongInteger Unknown_73 and the seven RealFloats that
		/// lead up to the Unknown231 block.
		/// </summary>
		public core.TagInterface.Padding Padding_11 = new core.TagInterface.Padding("Padding", 4);
		public core.TagInterface.RealFloat Unknown_74 = new core.TagInterface.RealFloat("Unknown_74");
		public core.TagInterface.RealFloat Unknown_75 = new core.TagInterface.RealFloat("Unknown_75");
		public core.TagInterface.RealFloat Unknown_76 = new core.TagInterface.RealFloat("Unknown_76");
		public core.TagInterface.RealFloat Unknown_77 = new core.TagInterface.RealFloat("Unknown_77");
		public core.TagInterface.RealFloat Unknown_78 = new core.TagInterface.RealFloat("Unknown_78");
		public core.TagInterface.RealFloat Unknown_79 = new core.TagInterface.RealFloat("Unknown_79");
		public core.TagInterface.RealFloat Unknown_80 = new core.TagInterface.RealFloat("Unknown_80");
		/// <summary>
		/// The elements of this block hold 17 entries: six RealFloats, one padding of size 4, then
		/// ten more RealFloats.
		/// </summary>
		public core.TagInterface.TagBlock Unknown231 = new core.TagInterface.TagBlock(
			"Unknown231", Unknown231_Layout.Layout, 
			HaloVersionEnum.Halo2);

		public core.TagInterface.RealFloat Unknown_81 = new core.TagInterface.RealFloat("Unknown_81");
		public core.TagInterface.RealFloat Unknown_82 = new core.TagInterface.RealFloat("Unknown_82");
		public core.TagInterface.RealFloat Unknown_83 = new core.TagInterface.RealFloat("Unknown_83");
		public core.TagInterface.RealFloat Unknown_84 = new core.TagInterface.RealFloat("Unknown_84");
		public core.TagInterface.RealFloat Unknown_85 = new core.TagInterface.RealFloat("Unknown_85");
		/// <summary>
		/// Unused_19 through Unknown_91 are six HaloTagType/TagIdent pairs. Their names alternate
		/// between Unused and Unknown, but each is still a type descriptor directly followed by an
		/// ident descriptor.
		/// </summary>
		public core.TagInterface.HaloTagType Unused_19 = new core.TagInterface.HaloTagType("Unused_19");
		public core.TagInterface.TagIdent Unused_20 = new core.TagInterface.TagIdent("Unused_20");
		public core.TagInterface.HaloTagType Unknown_86 = new core.TagInterface.HaloTagType("Unknown_86");
		public core.TagInterface.TagIdent Unknown_87 = new core.TagInterface.TagIdent("Unknown_87");
		public core.TagInterface.HaloTagType Unused_21 = new core.TagInterface.HaloTagType("Unused_21");
		public core.TagInterface.TagIdent Unused_22 = new core.TagInterface.TagIdent("Unused_22");
		public core.TagInterface.HaloTagType Unknown_88 = new core.TagInterface.HaloTagType("Unknown_88");
		public core.TagInterface.TagIdent Unknown_89 = new core.TagInterface.TagIdent("Unknown_89");
		public core.TagInterface.HaloTagType Unknown_90 = new core.TagInterface.HaloTagType("Unknown_90");
		public core.TagInterface.TagIdent Unknown_91 = new core.TagInterface.TagIdent("Unknown_91");
		/// <summary>
		/// Padding_12 (size 4) opens a stretch of six RealFloats, then Padding_13 (size 16), then
		/// four more RealFloats.
		/// </summary>
		public core.TagInterface.Padding Padding_12 = new core.TagInterface.Padding("Padding", 4);
		public core.TagInterface.RealFloat Unknown_92 = new core.TagInterface.RealFloat("Unknown_92");
		public core.TagInterface.RealFloat Unknown_93 = new core.TagInterface.RealFloat("Unknown_93");
		public core.TagInterface.RealFloat Unknown_94 = new core.TagInterface.RealFloat("Unknown_94");
		public core.TagInterface.RealFloat Unknown_95 = new core.TagInterface.RealFloat("Unknown_95");
		public core.TagInterface.RealFloat Unknown_96 = new core.TagInterface.RealFloat("Unknown_96");
		public core.TagInterface.RealFloat Unknown_97 = new core.TagInterface.RealFloat("Unknown_97");
		public core.TagInterface.Padding Padding_13 = new core.TagInterface.Padding("Padding", 16);
		public core.TagInterface.RealFloat Unknown_98 = new core.TagInterface.RealFloat("Unknown_98");
		public core.TagInterface.RealFloat Unknown_99 = new core.TagInterface.RealFloat("Unknown_99");
		public core.TagInterface.RealFloat Unknown_100 = new core.TagInterface.RealFloat("Unknown_100");
		public core.TagInterface.RealFloat Unknown_101 = new core.TagInterface.RealFloat("Unknown_101");
		/// <summary>
		/// Unknown277, Unknown298 and Unknown315 are the last three entries of the constructor, so
		/// nothing in the top-level sequence follows them.
		/// </summary>
		public core.TagInterface.TagBlock Unknown277 = new core.TagInterface.TagBlock(
			"Unknown277", Unknown277_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Each element of this block holds 15 entries, including one padding of size 20.
		/// </summary>
		public core.TagInterface.TagBlock Unknown298 = new core.TagInterface.TagBlock(
			"Unknown298", Unknown298_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Unknown315_Layout is the largest element shape in the file, with 80 entries.
		/// </summary>
		public core.TagInterface.TagBlock Unknown315 = new core.TagInterface.TagBlock(
			"Unknown315", Unknown315_Layout.Layout, 
			HaloVersionEnum.Halo2);

		/// <summary>
		/// Element shape of Unknown24: four entries that start with a padding, so the first value
		/// (a StringID) comes only after a size-4 gap.
		/// </summary>
		public class Unknown24_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.StringID Unknown = new core.TagInterface.StringID("Unknown");
			public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");

			/// <summary>
			/// The constructor passes the four descriptors in declaration order. Reordering these
			/// calls reorders the element shape while the field declarations stay as they are.
			/// </summary>
			public Unknown24_Layout()
			{
				Add(Padding);
				Add(Unknown);
				Add(Padding_0);
				Add(Unknown_0);
			}
			/// <summary>
			/// This static field comes after the constructor in the source, which does not matter.
			/// It is set during the type's static initialization, at the latest when it is first
			/// read, as the parent's TagBlock initializer does. readonly fixes only the reference;
			/// the descriptors inside stay mutable and are shared by every block built from this
			/// instance.
			/// </summary>
			public static readonly Unknown24_Layout Layout = new Unknown24_Layout();
		}

		/// <summary>
		/// Element shape of Unknown30: a LongInteger, three StringIDs, a padding of size 4, the
		/// nested block Unknown36, and a final StringID, seven entries in all.
		/// </summary>
		public class Unknown30_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.StringID Unknown_0 = new core.TagInterface.StringID("Unknown_0");
			public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");
			public core.TagInterface.StringID Unknown_2 = new core.TagInterface.StringID("Unknown_2");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			/// <summary>
			/// This block descriptor is an instance field of a nested layout. It is built whenever
			/// Unknown30_Layout is constructed, and that happens only through the static Layout
			/// field below unless other code calls new.
			/// </summary>
			public core.TagInterface.TagBlock Unknown36 = new core.TagInterface.TagBlock(
				"Unknown36", Unknown36_Layout.Layout, 
				HaloVersionEnum.Halo2);

			public core.TagInterface.StringID Unknown_3 = new core.TagInterface.StringID("Unknown_3");

			/// <summary>
			/// The nested block is added sixth, between the padding and the last StringID, matching
			/// its declaration position.
			/// </summary>
			public Unknown30_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Unknown_1);
				Add(Unknown_2);
				Add(Padding);
				Add(Unknown36);
				Add(Unknown_3);
			}
			/// <summary>
			/// Reading Unknown30_Layout.Layout from the parent runs this class's static
			/// initialization. That in turn reads Unknown36_Layout.Layout through the Unknown36
			/// initializer, so the innermost layout is built first.
			/// </summary>
			public static readonly Unknown30_Layout Layout = new Unknown30_Layout();

			/// <summary>
			/// Element shape of Unknown36: a single ByteInteger, the only ByteInteger in the file.
			/// </summary>
			public class Unknown36_Layout : core.TagInterface.TagBlockLayout
			{
				public core.TagInterface.ByteInteger Unknown = new core.TagInterface.ByteInteger("Unknown");

				public Unknown36_Layout()
				{
					Add(Unknown);
				}
				/// <summary>
				/// Unknown36_Layout does not refer back to its parents, so building it during
				/// Unknown30_Layout's initialization cannot see a parent's Layout field while it is
				/// still null.
				/// </summary>
				public static readonly Unknown36_Layout Layout = new Unknown36_Layout();
			}

		}

		/// <summary>
		/// Element shape of Unknown51: six entries, a HaloTagType/TagIdent pair then StringID,
		/// LongInteger, StringID and StringID.
		/// </summary>
		public class Unknown51_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Unknown = new core.TagInterface.HaloTagType("Unknown");
			public core.TagInterface.TagIdent Unknown_0 = new core.TagInterface.TagIdent("Unknown_0");
			public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");
			public core.TagInterface.LongInteger Unknown_2 = new core.TagInterface.LongInteger("Unknown_2");
			public core.TagInterface.StringID Unknown_3 = new core.TagInterface.StringID("Unknown_3");
			public core.TagInterface.StringID Unknown_4 = new core.TagInterface.StringID("Unknown_4");

			/// <summary>
			/// The Add order matches declaration order; the pair stays first and adjacent.
			/// </summary>
			public Unknown51_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Unknown_1);
				Add(Unknown_2);
				Add(Unknown_3);
				Add(Unknown_4);
			}
			public static readonly Unknown51_Layout Layout = new Unknown51_Layout();
		}

		/// <summary>
		/// Element shape of Unknown59: one HaloTagType/TagIdent pair and nothing else.
		/// </summary>
		public class Unknown59_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Unknown = new core.TagInterface.HaloTagType("Unknown");
			public core.TagInterface.TagIdent Unknown_0 = new core.TagInterface.TagIdent("Unknown_0");

			public Unknown59_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
			}
			public static readonly Unknown59_Layout Layout = new Unknown59_Layout();
		}

		/// <summary>
		/// Element shape of Unknown64: the nested block Unknown65 followed by a padding of size 8,
		/// so each element's values live entirely inside the inner block.
		/// </summary>
		public class Unknown64_Layout : core.TagInterface.TagBlockLayout
		{
			/// <summary>
			/// This descriptor reads Unknown65_Layout.Layout, so the inner layout is built before
			/// Unknown64_Layout finishes constructing.
			/// </summary>
			public core.TagInterface.TagBlock Unknown65 = new core.TagInterface.TagBlock(
				"Unknown65", Unknown65_Layout.Layout, 
				HaloVersionEnum.Halo2);

			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);

			public Unknown64_Layout()
			{
				Add(Unknown65);
				Add(Padding);
			}
			public static readonly Unknown64_Layout Layout = new Unknown64_Layout();

			/// <summary>
			/// Element shape of Unknown65: seven RealFloats followed by one StringID, eight entries
			/// with no padding.
			/// </summary>
			public class Unknown65_Layout : core.TagInterface.TagBlockLayout
			{
				public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
				public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");
				public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
				public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
				public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
				public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
				public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
				public core.TagInterface.StringID Unknown_6 = new core.TagInterface.StringID("Unknown_6");

				public Unknown65_Layout()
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
				public static readonly Unknown65_Layout Layout = new Unknown65_Layout();
			}

		}

		/// <summary>
		/// Element shape of Unknown77: a LongInteger followed by a TagIdent. This is the one
		/// TagIdent here without a HaloTagType in front of it.
		/// </summary>
		public class Unknown77_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.TagIdent Unknown_0 = new core.TagInterface.TagIdent("Unknown_0");

			public Unknown77_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
			}
			public static readonly Unknown77_Layout Layout = new Unknown77_Layout();
		}

		/// <summary>
		/// Element shape of Unknown91: one HaloTagType/TagIdent pair, the same field types as
		/// Unknown59_Layout but a separate class and instance.
		/// </summary>
		public class Unknown91_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Unknown = new core.TagInterface.HaloTagType("Unknown");
			public core.TagInterface.TagIdent Unknown_0 = new core.TagInterface.TagIdent("Unknown_0");

			public Unknown91_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
			}
			public static readonly Unknown91_Layout Layout = new Unknown91_Layout();
		}

		/// <summary>
		/// Element shape of Unknown131: one HaloTagType/TagIdent pair named Unused and Unused_0;
		/// both are passed to Add like any other entry.
		/// </summary>
		public class Unknown131_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Unused = new core.TagInterface.HaloTagType("Unused");
			public core.TagInterface.TagIdent Unused_0 = new core.TagInterface.TagIdent("Unused_0");

			public Unknown131_Layout()
			{
				Add(Unused);
				Add(Unused_0);
			}
			public static readonly Unknown131_Layout Layout = new Unknown131_Layout();
		}

		/// <summary>
		/// Element shape of Unknown136: two RealFloats.
		/// </summary>
		public class Unknown136_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
			public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");

			public Unknown136_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
			}
			public static readonly Unknown136_Layout Layout = new Unknown136_Layout();
		}
		
		/// <summary>
		/// Element shape of Weapon140: one HaloTagType/TagIdent pair named Weapon and Weapon_0.
		/// </summary>
		public class Weapon140_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.HaloTagType Weapon = new core.TagInterface.HaloTagType("Weapon");
			public core.TagInterface.TagIdent Weapon_0 = new core.TagInterface.TagIdent("Weapon_0");

			public Weapon140_Layout()
			{
				Add(Weapon);
				Add(Weapon_0);
			}
			public static readonly Weapon140_Layout Layout = new Weapon140_Layout();
		}
		
		/// <summary>
		/// Element shape of Seats144: 42 entries mixing LongInteger, StringID, RealFloat and two
		/// paddings of size 4, with the blocks Camera174 and Hud178 in the middle and a Character
		/// type/ident pair after them.
		/// </summary>
		public class Seats144_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.StringID Unknown_0 = new core.TagInterface.StringID("Unknown_0");
			public core.TagInterface.StringID Unknown_1 = new core.TagInterface.StringID("Unknown_1");
			public core.TagInterface.StringID Unknown_2 = new core.TagInterface.StringID("Unknown_2");
			public core.TagInterface.StringID Unknown_3 = new core.TagInterface.StringID("Unknown_3");
			public core.TagInterface.StringID Unknown_4 = new core.TagInterface.StringID("Unknown_4");
			public core.TagInterface.StringID Unknown_5 = new core.TagInterface.StringID("Unknown_5");
			public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
			public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
			public core.TagInterface.LongInteger Unknown_8 = new core.TagInterface.LongInteger("Unknown_8");
			public core.TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown_9");
			public core.TagInterface.LongInteger Unknown_10 = new core.TagInterface.LongInteger("Unknown_10");
			public core.TagInterface.RealFloat Unknown_11 = new core.TagInterface.RealFloat("Unknown_11");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
			public core.TagInterface.LongInteger Unknown_13 = new core.TagInterface.LongInteger("Unknown_13");
			public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");
			public core.TagInterface.RealFloat Unknown_15 = new core.TagInterface.RealFloat("Unknown_15");
			public core.TagInterface.RealFloat Unknown_16 = new core.TagInterface.RealFloat("Unknown_16");
			public core.TagInterface.RealFloat Unknown_17 = new core.TagInterface.RealFloat("Unknown_17");
			public core.TagInterface.RealFloat Unknown_18 = new core.TagInterface.RealFloat("Unknown_18");
			public core.TagInterface.RealFloat Unknown_19 = new core.TagInterface.RealFloat("Unknown_19");
			public core.TagInterface.RealFloat Unknown_20 = new core.TagInterface.RealFloat("Unknown_20");
			public core.TagInterface.RealFloat Unknown_21 = new core.TagInterface.RealFloat("Unknown_21");
			public core.TagInterface.StringID Unknown_22 = new core.TagInterface.StringID("Unknown_22");
			public core.TagInterface.StringID Unknown_23 = new core.TagInterface.StringID("Unknown_23");
			public core.TagInterface.LongInteger Unknown_24 = new core.TagInterface.LongInteger("Unknown_24");
			/// <summary>
			/// D_Looking_Angle, U_Looking_Angle, L_Turning_Angle, R_Turning_Angle, X_Action and
			/// Seat_Enter_Radii carry descriptive names. This code treats them like every other
			/// entry, and each is only a descriptor of the type shown.
			/// </summary>
			public core.TagInterface.RealFloat D_Looking_Angle = new core.TagInterface.RealFloat("D_Looking_Angle");
			public core.TagInterface.RealFloat U_Looking_Angle = new core.TagInterface.RealFloat("U_Looking_Angle");
			/// <summary>
			/// Camera174 and Hud178 are the only blocks inside Seats144. Both read their static
			/// layouts during Seats144_Layout construction.
			/// </summary>
			public core.TagInterface.TagBlock Camera174 = new core.TagInterface.TagBlock(
				"Camera174", Camera174_Layout.Layout, 
				HaloVersionEnum.Halo2);

			public core.TagInterface.TagBlock Hud178 = new core.TagInterface.TagBlock(
				"Hud178", Hud178_Layout.Layout, 
				HaloVersionEnum.Halo2);

			public core.TagInterface.StringID X_Action = new core.TagInterface.StringID("X_Action");
			public core.TagInterface.RealFloat L_Turning_Angle = new core.TagInterface.RealFloat("L_Turning_Angle");
			public core.TagInterface.RealFloat R_Turning_Angle = new core.TagInterface.RealFloat("R_Turning_Angle");
			/// <summary>
			/// The Character pair keeps the same HaloTagType-then-TagIdent adjacency as every other
			/// pair in the file.
			/// </summary>
			public core.TagInterface.HaloTagType Character = new core.TagInterface.HaloTagType("Character");
			public core.TagInterface.TagIdent Character_0 = new core.TagInterface.TagIdent("Character_0");
			public core.TagInterface.RealFloat Seat_Enter_Radii = new core.TagInterface.RealFloat("Seat_Enter_Radii");
			public core.TagInterface.RealFloat Unknown_25 = new core.TagInterface.RealFloat("Unknown_25");
			public core.TagInterface.RealFloat Unknown_26 = new core.TagInterface.RealFloat("Unknown_26");
			public core.TagInterface.RealFloat Unknown_27 = new core.TagInterface.RealFloat("Unknown_27");
			public core.TagInterface.StringID Unknown_28 = new core.TagInterface.StringID("Unknown_28");
			/// <summary>
			/// Padding_0 (size 4) is the last entry of each seat element, after the StringID
			/// Unknown_28.
			/// </summary>
			public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);

			/// <summary>
			/// The constructor makes 42 Add calls in declaration order. The two blocks are added
			/// 30th and 31st, between U_Looking_Angle and X_Action.
			/// </summary>
			public Seats144_Layout()
			{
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
				Add(Unknown_9);
				Add(Unknown_10);
				Add(Unknown_11);
				Add(Padding);
				Add(Unknown_12);
				Add(Unknown_13);
				Add(Unknown_14);
				Add(Unknown_15);
				Add(Unknown_16);
				Add(Unknown_17);
				Add(Unknown_18);
				Add(Unknown_19);
				Add(Unknown_20);
				Add(Unknown_21);
				Add(Unknown_22);
				Add(Unknown_23);
				Add(Unknown_24);
				Add(D_Looking_Angle);
				Add(U_Looking_Angle);
				Add(Camera174);
				Add(Hud178);
				Add(X_Action);
				Add(L_Turning_Angle);
				Add(R_Turning_Angle);
				Add(Character);
				Add(Character_0);
				Add(Seat_Enter_Radii);
				Add(Unknown_25);
				Add(Unknown_26);
				Add(Unknown_27);
				Add(Unknown_28);
				Add(Padding_0);
			}
			/// <summary>
			/// Seats144_Layout's static initialization also builds Camera174_Layout and
			/// Hud178_Layout, through the two TagBlock field initializers, before this instance's
			/// constructor body runs.
			/// </summary>
			public static readonly Seats144_Layout Layout = new Seats144_Layout();

			/// <summary>
			/// Element shape of Camera174: one HaloTagType/TagIdent pair named Camera and Camera_0.
			/// </summary>
			public class Camera174_Layout : core.TagInterface.TagBlockLayout
			{
				public core.TagInterface.HaloTagType Camera = new core.TagInterface.HaloTagType("Camera");
				public core.TagInterface.TagIdent Camera_0 = new core.TagInterface.TagIdent("Camera_0");

				public Camera174_Layout()
				{
					Add(Camera);
					Add(Camera_0);
				}
				public static readonly Camera174_Layout Layout = new Camera174_Layout();
			}

			/// <summary>
			/// Element shape of Hud178: one HaloTagType/TagIdent pair named Hud and Hud_0.
			/// </summary>
			public class Hud178_Layout : core.TagInterface.TagBlockLayout
			{
				public core.TagInterface.HaloTagType Hud = new core.TagInterface.HaloTagType("Hud");
				public core.TagInterface.TagIdent Hud_0 = new core.TagInterface.TagIdent("Hud_0");

				public Hud178_Layout()
				{
					Add(Hud);
					Add(Hud_0);
				}
				public static readonly Hud178_Layout Layout = new Hud178_Layout();
			}

		}

		/// <summary>
		/// Element shape of Unknown231: 17 entries, with the single padding (size 4) after the
		/// sixth RealFloat and the rest all RealFloat.
		/// </summary>
		public class Unknown231_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
			public core.TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");
			public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
			public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
			public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
			public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
			public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
			public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
			public core.TagInterface.RealFloat Unknown_8 = new core.TagInterface.RealFloat("Unknown_8");
			public core.TagInterface.RealFloat Unknown_9 = new core.TagInterface.RealFloat("Unknown_9");
			public core.TagInterface.RealFloat Unknown_10 = new core.TagInterface.RealFloat("Unknown_10");
			public core.TagInterface.RealFloat Unknown_11 = new core.TagInterface.RealFloat("Unknown_11");
			public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
			public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
			public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");

			public Unknown231_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Unknown_1);
				Add(Unknown_2);
				Add(Unknown_3);
				Add(Unknown_4);
				Add(Padding);
				Add(Unknown_5);
				Add(Unknown_6);
				Add(Unknown_7);
				Add(Unknown_8);
				Add(Unknown_9);
				Add(Unknown_10);
				Add(Unknown_11);
				Add(Unknown_12);
				Add(Unknown_13);
				Add(Unknown_14);
			}
			public static readonly Unknown231_Layout Layout = new Unknown231_Layout();
		}

		/// <summary>
		/// Element shape of Unknown277: 19 entries that open with a StringID and a LongInteger,
		/// followed by seven RealFloats, a padding of size 4, three LongIntegers, a StringID and
		/// five RealFloats.
		/// </summary>
		public class Unknown277_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.StringID Unknown = new core.TagInterface.StringID("Unknown");
			public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
			public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
			public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
			public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
			public core.TagInterface.RealFloat Unknown_4 = new core.TagInterface.RealFloat("Unknown_4");
			public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
			public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
			public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.LongInteger Unknown_8 = new core.TagInterface.LongInteger("Unknown_8");
			public core.TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown_9");
			public core.TagInterface.LongInteger Unknown_10 = new core.TagInterface.LongInteger("Unknown_10");
			public core.TagInterface.StringID Unknown_11 = new core.TagInterface.StringID("Unknown_11");
			public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
			public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
			public core.TagInterface.RealFloat Unknown_14 = new core.TagInterface.RealFloat("Unknown_14");
			public core.TagInterface.RealFloat Unknown_15 = new core.TagInterface.RealFloat("Unknown_15");
			public core.TagInterface.RealFloat Unknown_16 = new core.TagInterface.RealFloat("Unknown_16");

			public Unknown277_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Unknown_1);
				Add(Unknown_2);
				Add(Unknown_3);
				Add(Unknown_4);
				Add(Unknown_5);
				Add(Unknown_6);
				Add(Unknown_7);
				Add(Padding);
				Add(Unknown_8);
				Add(Unknown_9);
				Add(Unknown_10);
				Add(Unknown_11);
				Add(Unknown_12);
				Add(Unknown_13);
				Add(Unknown_14);
				Add(Unknown_15);
				Add(Unknown_16);
			}
			public static readonly Unknown277_Layout Layout = new Unknown277_Layout();
		}

		/// <summary>
		/// Element shape of Unknown298: 15 entries, with a padding of size 20 after the tenth entry
		/// and four alternating StringID/LongInteger entries at the end.
		/// </summary>
		public class Unknown298_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.StringID Unknown = new core.TagInterface.StringID("Unknown");
			public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
			public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
			public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
			public core.TagInterface.RealFloat Unknown_3 = new core.TagInterface.RealFloat("Unknown_3");
			public core.TagInterface.LongInteger Unknown_4 = new core.TagInterface.LongInteger("Unknown_4");
			public core.TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
			public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
			public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
			public core.TagInterface.RealFloat Unknown_8 = new core.TagInterface.RealFloat("Unknown_8");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 20);
			public core.TagInterface.StringID Unknown_9 = new core.TagInterface.StringID("Unknown_9");
			public core.TagInterface.LongInteger Unknown_10 = new core.TagInterface.LongInteger("Unknown_10");
			public core.TagInterface.StringID Unknown_11 = new core.TagInterface.StringID("Unknown_11");
			public core.TagInterface.LongInteger Unknown_12 = new core.TagInterface.LongInteger("Unknown_12");

			public Unknown298_Layout()
			{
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
				Add(Padding);
				Add(Unknown_9);
				Add(Unknown_10);
				Add(Unknown_11);
				Add(Unknown_12);
			}
			public static readonly Unknown298_Layout Layout = new Unknown298_Layout();
		}

		/// <summary>
		/// Element shape of Unknown315: 80 entries with seven paddings whose sizes add up to 380
		/// (4+4+4+4+4+8+352). The trailing padding alone accounts for 352 of that.
		/// </summary>
		public class Unknown315_Layout : core.TagInterface.TagBlockLayout
		{
			public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
			public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
			public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown_1");
			public core.TagInterface.LongInteger Unknown_2 = new core.TagInterface.LongInteger("Unknown_2");
			public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown_3");
			public core.TagInterface.LongInteger Unknown_4 = new core.TagInterface.LongInteger("Unknown_4");
			public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.LongInteger Unknown_5 = new core.TagInterface.LongInteger("Unknown_5");
			public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
			public core.TagInterface.Padding Padding_2 = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.RealFloat Unknown_7 = new core.TagInterface.RealFloat("Unknown_7");
			public core.TagInterface.Padding Padding_3 = new core.TagInterface.Padding("Padding", 4);
			public core.TagInterface.LongInteger Unknown_8 = new core.TagInterface.LongInteger("Unknown_8");
			public core.TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown_9");
			public core.TagInterface.Padding Padding_4 = new core.TagInterface.Padding("Padding", 8);
			public core.TagInterface.RealFloat Unknown_10 = new core.TagInterface.RealFloat("Unknown_10");
			public core.TagInterface.RealFloat Unknown_11 = new core.TagInterface.RealFloat("Unknown_11");
			public core.TagInterface.RealFloat Unknown_12 = new core.TagInterface.RealFloat("Unknown_12");
			public core.TagInterface.RealFloat Unknown_13 = new core.TagInterface.RealFloat("Unknown_13");
			public core.TagInterface.LongInteger Unknown_14 = new core.TagInterface.LongInteger("Unknown_14");
			public core.TagInterface.RealFloat Unknown_15 = new core.TagInterface.RealFloat("Unknown_15");
			public core.TagInterface.LongInteger Unknown_16 = new core.TagInterface.LongInteger("Unknown_16");
			public core.TagInterface.LongInteger Unknown_17 = new core.TagInterface.LongInteger("Unknown_17");
			public core.TagInterface.LongInteger Unknown_18 = new core.TagInterface.LongInteger("Unknown_18");
			public core.TagInterface.LongInteger Unknown_19 = new core.TagInterface.LongInteger("Unknown_19");
			public core.TagInterface.LongInteger Unknown_20 = new core.TagInterface.LongInteger("Unknown_20");
			public core.TagInterface.RealFloat Unknown_21 = new core.TagInterface.RealFloat("Unknown_21");
			public core.TagInterface.RealFloat Unknown_22 = new core.TagInterface.RealFloat("Unknown_22");
			public core.TagInterface.RealFloat Unknown_23 = new core.TagInterface.RealFloat("Unknown_23");
			public core.TagInterface.LongInteger Unknown_24 = new core.TagInterface.LongInteger("Unknown_24");
			public core.TagInterface.RealFloat Unknown_25 = new core.TagInterface.RealFloat("Unknown_25");
			public core.TagInterface.RealFloat Unknown_26 = new core.TagInterface.RealFloat("Unknown_26");
			public core.TagInterface.RealFloat Unknown_27 = new core.TagInterface.RealFloat("Unknown_27");
			public core.TagInterface.RealFloat Unknown_28 = new core.TagInterface.RealFloat("Unknown_28");
			public core.TagInterface.RealFloat Unknown_29 = new core.TagInterface.RealFloat("Unknown_29");
			public core.TagInterface.RealFloat Unknown_30 = new core.TagInterface.RealFloat("Unknown_30");
			public core.TagInterface.RealFloat Unknown_31 = new core.TagInterface.RealFloat("Unknown_31");
			public core.TagInterface.RealFloat Unknown_32 = new core.TagInterface.RealFloat("Unknown_32");
			public core.TagInterface.RealFloat Unknown_33 = new core.TagInterface.RealFloat("Unknown_33");
			public core.TagInterface.RealFloat Unknown_34 = new core.TagInterface.RealFloat("Unknown_34");
			public core.TagInterface.RealFloat Unknown_35 = new core.TagInterface.RealFloat("Unknown_35");
			public core.TagInterface.RealFloat Unknown_36 = new core.TagInterface.RealFloat("Unknown_36");
			public core.TagInterface.RealFloat Unknown_37 = new core.TagInterface.RealFloat("Unknown_37");
			public core.TagInterface.RealFloat Unknown_38 = new core.TagInterface.RealFloat("Unknown_38");
			public core.TagInterface.RealFloat Unknown_39 = new core.TagInterface.RealFloat("Unknown_39");
			public core.TagInterface.RealFloat Unknown_40 = new core.TagInterface.RealFloat("Unknown_40");
			public core.TagInterface.RealFloat Unknown_41 = new core.TagInterface.RealFloat("Unknown_41");
			public core.TagInterface.RealFloat Unknown_42 = new core.TagInterface.RealFloat("Unknown_42");
			public core.TagInterface.RealFloat Unknown_43 = new core.TagInterface.RealFloat("Unknown_43");
			public core.TagInterface.RealFloat Unknown_44 = new core.TagInterface.RealFloat("Unknown_44");
			public core.TagInterface.RealFloat Unknown_45 = new core.TagInterface.RealFloat("Unknown_45");
			public core.TagInterface.RealFloat Unknown_46 = new core.TagInterface.RealFloat("Unknown_46");
			public core.TagInterface.RealFloat Unknown_47 = new core.TagInterface.RealFloat("Unknown_47");
			public core.TagInterface.RealFloat Unknown_48 = new core.TagInterface.RealFloat("Unknown_48");
			public core.TagInterface.RealFloat Unknown_49 = new core.TagInterface.RealFloat("Unknown_49");
			public core.TagInterface.RealFloat Unknown_50 = new core.TagInterface.RealFloat("Unknown_50");
			public core.TagInterface.RealFloat Unknown_51 = new core.TagInterface.RealFloat("Unknown_51");
			public core.TagInterface.LongInteger Unknown_52 = new core.TagInterface.LongInteger("Unknown_52");
			public core.TagInterface.LongInteger Unknown_53 = new core.TagInterface.LongInteger("Unknown_53");
			public core.TagInterface.LongInteger Unknown_54 = new core.TagInterface.LongInteger("Unknown_54");
			public core.TagInterface.LongInteger Unknown_55 = new core.TagInterface.LongInteger("Unknown_55");
			public core.TagInterface.RealFloat Unknown_56 = new core.TagInterface.RealFloat("Unknown_56");
			public core.TagInterface.LongInteger Unknown_57 = new core.TagInterface.LongInteger("Unknown_57");
			public core.TagInterface.RealFloat Unknown_58 = new core.TagInterface.RealFloat("Unknown_58");
			public core.TagInterface.RealFloat Unknown_59 = new core.TagInterface.RealFloat("Unknown_59");
			public core.TagInterface.RealFloat Unknown_60 = new core.TagInterface.RealFloat("Unknown_60");
			public core.TagInterface.LongInteger Unknown_61 = new core.TagInterface.LongInteger("Unknown_61");
			public core.TagInterface.RealFloat Unknown_62 = new core.TagInterface.RealFloat("Unknown_62");
			public core.TagInterface.RealFloat Unknown_63 = new core.TagInterface.RealFloat("Unknown_63");
			public core.TagInterface.RealFloat Unknown_64 = new core.TagInterface.RealFloat("Unknown_64");
			public core.TagInterface.LongInteger Unknown_65 = new core.TagInterface.LongInteger("Unknown_65");
			public core.TagInterface.RealFloat Unknown_66 = new core.TagInterface.RealFloat("Unknown_66");
			public core.TagInterface.RealFloat Unknown_67 = new core.TagInterface.RealFloat("Unknown_67");
			public core.TagInterface.RealFloat Unknown_68 = new core.TagInterface.RealFloat("Unknown_68");
			public core.TagInterface.LongInteger Unknown_69 = new core.TagInterface.LongInteger("Unknown_69");
			public core.TagInterface.RealFloat Unknown_70 = new core.TagInterface.RealFloat("Unknown_70");
			public core.TagInterface.RealFloat Unknown_71 = new core.TagInterface.RealFloat("Unknown_71");
			/// <summary>
			/// Padding_5, size 352, is the last entry of each element and by far the largest
			/// padding in the file.
			/// </summary>
			public core.TagInterface.Padding Padding_5 = new core.TagInterface.Padding("Padding", 352);

			/// <summary>
			/// The constructor makes 80 Add calls in the same order as the declarations above. The
			/// paddings come 3rd, 7th, 9th, 11th, 13th and 16th, and last.
			/// </summary>
			public Unknown315_Layout()
			{
				Add(Unknown);
				Add(Unknown_0);
				Add(Padding);
				Add(Unknown_1);
				Add(Unknown_2);
				Add(Unknown_3);
				Add(Unknown_4);
				Add(Padding_0);
				Add(Unknown_5);
				Add(Padding_1);
				Add(Unknown_6);
				Add(Padding_2);
				Add(Unknown_7);
				Add(Padding_3);
				Add(Unknown_8);
				Add(Unknown_9);
				Add(Padding_4);
				Add(Unknown_10);
				Add(Unknown_11);
				Add(Unknown_12);
				Add(Unknown_13);
				Add(Unknown_14);
				Add(Unknown_15);
				Add(Unknown_16);
				Add(Unknown_17);
				Add(Unknown_18);
				Add(Unknown_19);
				Add(Unknown_20);
				Add(Unknown_21);
				Add(Unknown_22);
				Add(Unknown_23);
				Add(Unknown_24);
				Add(Unknown_25);
				Add(Unknown_26);
				Add(Unknown_27);
				Add(Unknown_28);
				Add(Unknown_29);
				Add(Unknown_30);
				Add(Unknown_31);
				Add(Unknown_32);
				Add(Unknown_33);
				Add(Unknown_34);
				Add(Unknown_35);
				Add(Unknown_36);
				Add(Unknown_37);
				Add(Unknown_38);
				Add(Unknown_39);
				Add(Unknown_40);
				Add(Unknown_41);
				Add(Unknown_42);
				Add(Unknown_43);
				Add(Unknown_44);
				Add(Unknown_45);
				Add(Unknown_46);
				Add(Unknown_47);
				Add(Unknown_48);
				Add(Unknown_49);
				Add(Unknown_50);
				Add(Unknown_51);
				Add(Unknown_52);
				Add(Unknown_53);
				Add(Unknown_54);
				Add(Unknown_55);
				Add(Unknown_56);
				Add(Unknown_57);
				Add(Unknown_58);
				Add(Unknown_59);
				Add(Unknown_60);
				Add(Unknown_61);
				Add(Unknown_62);
				Add(Unknown_63);
				Add(Unknown_64);
				Add(Unknown_65);
				Add(Unknown_66);
				Add(Unknown_67);
				Add(Unknown_68);
				Add(Unknown_69);
				Add(Unknown_70);
				Add(Unknown_71);
				Add(Padding_5);
			}
			public static readonly Unknown315_Layout Layout = new Unknown315_Layout();
		}

		/// <summary>
		/// The constructor passes all 157 top-level descriptors to Add in declaration order. Each
		/// child block is added at the point where its TagBlock field is declared, so the sequence
		/// interleaves values and blocks exactly as the fields read.
		/// </summary>
		public vehi()
		{
			Add(Unknown);
			Add(Unknown_0);
			Add(Unknown_1);
			Add(Unknown_2);
			Add(Unknown_3);
			Add(Unknown_4);
			Add(Unknown_5);
			Add(Unknown_6);
			Add(Padding);
			Add(Unknown_7);
			Add(Unknown_8);
			Add(Object_Properties);
			Add(Unused);
			Add(Unused_0);
			Add(Unused_1);
			Add(Unused_2);
			Add(Unused_3);
			Add(Unused_4);
			Add(Unknown_10);
			Add(Unknown_11);
			// Unknown24 and Unknown30 are the 21st and 22nd entries, added straight after the
			// Unknown_10/Unknown_11 pair.
			Add(Unknown24);
			Add(Unknown30);
			Add(Unknown_12);
			Add(Unknown_13);
			Add(Unknown_14);
			Add(Unknown_15);
			Add(Unknown_16);
			Add(Unknown_17);
			Add(Unknown_18);
			Add(Unknown_19);
			Add(Unknown_20);
			Add(Unknown_21);
			Add(Unknown51);
			Add(Unknown59);
			Add(Padding_0);
			Add(Unknown64);
			Add(Unknown77);
			Add(Unknown_22);
			Add(Unknown_23);
			Add(Unused_5);
			Add(Unused_6);
			Add(Unknown_24);
			Add(Padding_1);
			Add(Unknown_25);
			Add(Padding_2);
			Add(Unknown_26);
			Add(Unknown_27);
			Add(Unknown91);
			Add(Unknown_28);
			Add(Unknown_29);
			Add(Unknown_30);
			Add(Padding_3);
			Add(Unknown_31);
			Add(Padding_4);
			Add(Unknown_32);
			Add(Unknown_33);
			Add(Unknown_34);
			Add(Unknown_35);
			Add(Padding_5);
			Add(Unknown_36);
			Add(Unknown_37);
			Add(Padding_6);
			Add(Unknown_38);
			Add(Unknown_39);
			Add(Unknown_40);
			Add(Unknown_41);
			Add(Unknown_42);
			Add(Unknown_43);
			Add(Unknown_44);
			Add(Padding_7);
			Add(Unused_7);
			Add(Unused_8);
			Add(Unused_9);
			Add(Unused_10);
			Add(Unused_11);
			Add(Unused_12);
			Add(Unused_13);
			Add(Unused_14);
			Add(Unused_15);
			Add(Unused_16);
			Add(Unused_17);
			Add(Unused_18);
			Add(Unknown_45);
			Add(Padding_8);
			Add(Unknown131);
			Add(Padding_9);
			Add(Unknown136);
			// Weapon140 and Seats144 are added back to back, right after Unknown136.
			Add(Weapon140);
			Add(Seats144);
			Add(Unknown_46);
			Add(Unknown_47);
			Add(Unknown_48);
			Add(Unknown_49);
			Add(Unknown_50);
			Add(Padding_10);
			Add(Unknown_51);
			Add(Unknown_52);
			Add(Unknown_53);
			Add(Unknown_54);
			Add(Unknown_55);
			Add(Unknown_56);
			Add(Unknown_57);
			Add(Unknown_58);
			Add(Unknown_59);
			Add(Unknown_60);
			Add(Unknown_61);
			Add(Unknown_62);
			Add(Unknown_63);
			Add(Unknown_64);
			Add(Unknown_65);
			Add(Unknown_66);
			Add(Unknown_67);
			Add(Unknown_68);
			Add(Unknown_69);
			Add(Unknown_70);
			Add(Unknown_71);
			Add(Unknown_72);
			Add(Unknown_73);
			Add(Padding_11);
			Add(Unknown_74);
			Add(Unknown_75);
			Add(Unknown_76);
			Add(Unknown_77);
			Add(Unknown_78);
			Add(Unknown_79);
			Add(Unknown_80);
			Add(Unknown231);
			Add(Unknown_81);
			Add(Unknown_82);
			Add(Unknown_83);
			Add(Unknown_84);
			Add(Unknown_85);
			Add(Unused_19);
			Add(Unused_20);
			Add(Unknown_86);
			Add(Unknown_87);
			Add(Unused_21);
			Add(Unused_22);
			Add(Unknown_88);
			Add(Unknown_89);
			Add(Unknown_90);
			Add(Unknown_91);
			Add(Padding_12);
			Add(Unknown_92);
			Add(Unknown_93);
			Add(Unknown_94);
			Add(Unknown_95);
			Add(Unknown_96);
			Add(Unknown_97);
			Add(Padding_13);
			Add(Unknown_98);
			Add(Unknown_99);
			Add(Unknown_100);
			Add(Unknown_101);
			Add(Unknown277);
			Add(Unknown298);
			// Unknown315 is the final entry of the top-level sequence.
			Add(Unknown315);
		}
		/// <summary>
		/// vehi's static initialization runs new vehi(), whose field initializers read each nested
		/// class's static Layout. No nested layout refers back to vehi.Layout, so no layout ever
		/// reads this field while it is still null. readonly fixes only the reference; the
		/// descriptors inside the shared instance stay mutable.
		/// </summary>
		public static readonly vehi Layout = new vehi();
	}
}
