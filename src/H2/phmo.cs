/*
 * Describes the field layout of a block tagged Map.HaloVersionEnum.Halo2 as a tree of
 * TagBlockLayout subclasses. The outer phmo class lists a few scalar values, several paddings and
 * a long run of TagBlock fields. Each TagBlock field is handed the static Layout of a matching
 * nested class, and that class describes one element of the sub-block. Every class declares its
 * entries as public instance fields and passes them to the inherited Add in declaration order from
 * its constructor. Static initialization builds and wires the whole tree, so a caller only needs
 * to read phmo.Layout.
 */
namespace core.H2
{
    /// <summary>
    /// Top-level layout. It opens with a Padding, three RealFloat values and a second Padding, then
    /// runs TagBlock fields mixed with four more paddings. Every TagBlock is built with
    /// Map.HaloVersionEnum.Halo2 and with the static Layout of its nested class. The shape of each
    /// sub-block element is therefore fixed when the types initialize, not by anything set at run
    /// time.
    /// </summary>
    public class phmo : TagInterface.TagBlockLayout
    {
        /// <summary>
        /// The leading Padding has size argument 4. Paddings are passed to Add just like value
        /// entries, so each one keeps its place in the entry list between the values it separates.
        /// </summary>
        public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 4);
        /// <summary>
        /// These three RealFloat fields are the only plain numeric entries at this level.
        /// Everything after Padding_0 is either a TagBlock or a Padding.
        /// </summary>
        public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
        public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
        public TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
        /// <summary>
        /// Padding_0 and the later Padding_1 to Padding_4 all pass the same display string
        /// "Padding". Only the field name and the size argument tell them apart; here the size is
        /// 24.
        /// </summary>
        public TagInterface.Padding Padding_0 = new TagInterface.Padding("Padding", 24);
        /// <summary>
        /// Despite the shared prefix, Unknown9 and Unknown9_0 use unrelated element layouts.
        /// Unknown9_Layout holds two StringIDs between paddings. Unknown9_0_Layout holds four
        /// shorts, a nested block and two StringIDs.
        /// </summary>
        public TagInterface.TagBlock Unknown9 = new core.TagInterface.TagBlock("Unknown9", core.H2.phmo.Unknown9_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Unknown9_0 = new core.TagInterface.TagBlock("Unknown9_0", core.H2.phmo.Unknown9_0_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Elements of this block follow _Object_Attributes__Layout, which registers 35 entries
        /// mixing LongInteger, RealFloat and ShortInteger values, six of them paddings.
        /// </summary>
        public TagInterface.TagBlock _Object_Attributes_ = new core.TagInterface.TagBlock("_Object_Attributes_", core.H2.phmo._Object_Attributes__Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Each element pairs two StringIDs with one trailing LongInteger.
        /// </summary>
        public TagInterface.TagBlock _Materials_ = new core.TagInterface.TagBlock("_Materials_", core.H2.phmo._Materials__Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Unknown48 through Vehicle_Parts136__Powered_Mass_Point_ are six consecutive sub-blocks.
        /// Their element layouts all open with the same nine entries: a StringID Name, a long-width
        /// Flags bitmask, five RealFloat values and two ShortInteger values. They differ only in
        /// what follows that opening, so a change to the shared opening must be repeated in all six
        /// nested classes.
        /// </summary>
        public TagInterface.TagBlock Unknown48 = new core.TagInterface.TagBlock("Unknown48", core.H2.phmo.Unknown48_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Misssed1 = new core.TagInterface.TagBlock("Misssed1", core.H2.phmo.Misssed1_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Powered_mass_point = new core.TagInterface.TagBlock("Powered_mass_point", core.H2.phmo.Powered_mass_point_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Vehicle_Attachments = new core.TagInterface.TagBlock("Vehicle_Attachments", core.H2.phmo.Vehicle_Attachments_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Missed2 = new core.TagInterface.TagBlock("Missed2", core.H2.phmo.Missed2_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Vehicle_Parts136__Powered_Mass_Point_ = new core.TagInterface.TagBlock("Vehicle_Parts136__Powered_Mass_Point_", core.H2.phmo.Vehicle_Parts136__Powered_Mass_Point__Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Each element of unknown_2 is twelve LongInteger entries and nothing else.
        /// </summary>
        public TagInterface.TagBlock unknown_2 = new core.TagInterface.TagBlock("unknown_2", core.H2.phmo.unknown_2_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Each Vertices element is four RealFloat entries: x, y, z and w__radius_.
        /// </summary>
        public TagInterface.TagBlock Vertices = new core.TagInterface.TagBlock("Vertices", core.H2.phmo.Vertices_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding_1 has size argument 8 and separates Vertices from Unknown223.
        /// </summary>
        public TagInterface.Padding Padding_1 = new TagInterface.Padding("Padding", 8);
        /// <summary>
        /// Unknown223, Unknown239, Unknown243 and the code block follow one another with no padding
        /// between them.
        /// </summary>
        public TagInterface.TagBlock Unknown223 = new core.TagInterface.TagBlock("Unknown223", core.H2.phmo.Unknown223_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Unknown239 = new core.TagInterface.TagBlock("Unknown239", core.H2.phmo.Unknown239_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Unknown243 = new core.TagInterface.TagBlock("Unknown243", core.H2.phmo.Unknown243_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Each element of this block is a single ByteInteger. The block's element count is
        /// therefore the number of code bytes it carries.
        /// </summary>
        public TagInterface.TagBlock hkMoppBvTreeShape_codes = new core.TagInterface.TagBlock("hkMoppBvTreeShape_codes", core.H2.phmo.hkMoppBvTreeShape_codes_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding_2 also has size argument 8 and sits between the code block and Unknown25.
        /// </summary>
        public TagInterface.Padding Padding_2 = new TagInterface.Padding("Padding", 8);
        public TagInterface.TagBlock Unknown25 = new core.TagInterface.TagBlock("Unknown25", core.H2.phmo.Unknown25_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// unknown_3 is the only sub-block here whose elements nest two further levels of TagBlock.
        /// </summary>
        public TagInterface.TagBlock unknown_3 = new core.TagInterface.TagBlock("unknown_3", core.H2.phmo.unknown_3_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Nodes elements carry a name plus short index entries; see Nodes_Layout.
        /// </summary>
        public TagInterface.TagBlock Nodes = new core.TagInterface.TagBlock("Nodes", core.H2.phmo.Nodes_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding_3 has size argument 24, the same as Padding_0.
        /// </summary>
        public TagInterface.Padding Padding_3 = new TagInterface.Padding("Padding", 24);
        /// <summary>
        /// Joints__Hinges_ and Unknown268 are adjacent. Both element layouts open with a StringID
        /// and end in a large padding.
        /// </summary>
        public TagInterface.TagBlock Joints__Hinges_ = new core.TagInterface.TagBlock("Joints__Hinges_", core.H2.phmo.Joints__Hinges__Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagInterface.TagBlock Unknown268 = new core.TagInterface.TagBlock("Unknown268", core.H2.phmo.Unknown268_Layout.Layout, Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// Padding_4 has size argument 16 and is the last padding before the final TagBlock,
        /// Unknown264.
        /// </summary>
        public TagInterface.Padding Padding_4 = new TagInterface.Padding("Padding", 16);
        public TagInterface.TagBlock Unknown264 = new core.TagInterface.TagBlock("Unknown264", core.H2.phmo.Unknown264_Layout.Layout, Map.HaloVersionEnum.Halo2);

        /// <summary>
        /// Registers all 31 fields with the inherited Add, in exactly their declaration order. C#
        /// runs field initializers before this body, so every Add receives an already constructed
        /// object. A new entry needs both a field declaration and an Add call at the matching
        /// position. A declared field that is never passed to Add is not part of the registered
        /// list.
        /// </summary>
        public phmo()
        {
            Add(Padding);
            Add(unknown_0);
            Add(unknown_1);
            Add(Unknown);
            Add(Padding_0);
            Add(Unknown9);
            Add(Unknown9_0);
            Add(_Object_Attributes_);
            Add(_Materials_);
            Add(Unknown48);
            Add(Misssed1);
            Add(Powered_mass_point);
            Add(Vehicle_Attachments);
            Add(Missed2);
            Add(Vehicle_Parts136__Powered_Mass_Point_);
            Add(unknown_2);
            Add(Vertices);
            Add(Padding_1);
            Add(Unknown223);
            Add(Unknown239);
            Add(Unknown243);
            Add(hkMoppBvTreeShape_codes);
            Add(Padding_2);
            Add(Unknown25);
            Add(unknown_3);
            Add(Nodes);
            Add(Padding_3);
            Add(Joints__Hinges_);
            Add(Unknown268);
            Add(Padding_4);
            Add(Unknown264);
        }

        /// <summary>
        /// Shared instance, built by phmo's static initialization no later than its first use.
        /// Creating it also creates the Layout of each nested class its TagBlocks name, so reading
        /// phmo.Layout builds the whole tree. A second phmo would get fresh field objects at this
        /// level, but its TagBlocks would still point at the same nested Layout instances.
        /// </summary>
        public readonly static phmo Layout = new phmo();
        /// <summary>
        /// Element layout for Unknown9. It holds two StringIDs, framed by a padding of size 8
        /// before and a padding of size 88 after.
        /// </summary>
        public class Unknown9_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 8);
            public TagInterface.StringID No_Name = new core.TagInterface.StringID("No_Name");
            public TagInterface.StringID No_Name_0 = new core.TagInterface.StringID("No_Name_0");
            public TagInterface.Padding Padding_0 = new TagInterface.Padding("Padding", 88);

            /// <summary>
            /// Four Add calls, in the same order as the declarations above.
            /// </summary>
            public Unknown9_Layout()
            {
                Add(Padding);
                Add(No_Name);
                Add(No_Name_0);
                Add(Padding_0);
            }

            /// <summary>
            /// Read by the Unknown9 TagBlock in phmo. It is created by this nested type's static
            /// initialization, not when phmo's constructor runs.
            /// </summary>
            public readonly static Unknown9_Layout Layout = new Unknown9_Layout();
        }
        /// <summary>
        /// Element layout for Unknown9_0: four ShortIntegers, a nested TagBlock of Unknown10_Layout
        /// elements, then two StringIDs. It is one of three element layouts in this file that hold
        /// their own sub-block. Each Unknown9_0 element therefore owns its own list of Unknown10
        /// elements.
        /// </summary>
        public class Unknown9_0_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
            public TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name_0");
            public TagInterface.ShortInteger No_Name_1 = new core.TagInterface.ShortInteger("No_Name_1");
            public TagInterface.ShortInteger No_Name_2 = new core.TagInterface.ShortInteger("No_Name_2");
            /// <summary>
            /// The nested block is registered fifth, between the shorts and the StringIDs. It
            /// refers to Unknown10_Layout by its fully qualified path, which ties it to the class
            /// declared inside this one.
            /// </summary>
            public TagInterface.TagBlock Unknown10 = new core.TagInterface.TagBlock("Unknown10", core.H2.phmo.Unknown9_0_Layout.Unknown10_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public TagInterface.StringID No_Name_3 = new core.TagInterface.StringID("No_Name_3");
            public TagInterface.StringID No_Name_4 = new core.TagInterface.StringID("No_Name_4");

            /// <summary>
            /// Seven Add calls: four shorts, the nested TagBlock, then the two StringIDs.
            /// </summary>
            public Unknown9_0_Layout()
            {
                Add(No_Name);
                Add(No_Name_0);
                Add(No_Name_1);
                Add(No_Name_2);
                Add(Unknown10);
                Add(No_Name_3);
                Add(No_Name_4);
            }

            public readonly static Unknown9_0_Layout Layout = new Unknown9_0_Layout();
            /// <summary>
            /// Element layout for Unknown10, reached only through Unknown9_0_Layout: two
            /// ShortIntegers followed by a RealFloat pair, lower then upper.
            /// </summary>
            public class Unknown10_Layout : TagInterface.TagBlockLayout
            {
                public TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
                public TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name_0");
                public TagInterface.RealFloat lower = new core.TagInterface.RealFloat("lower");
                public TagInterface.RealFloat upper = new core.TagInterface.RealFloat("upper");

                /// <summary>
                /// Registers the two shorts before lower and upper; the pair stays in that order.
                /// </summary>
                public Unknown10_Layout()
                {
                    Add(No_Name);
                    Add(No_Name_0);
                    Add(lower);
                    Add(upper);
                }

                /// <summary>
                /// Shared by every Unknown10 TagBlock, because each Unknown9_0_Layout instance
                /// passes this same static object.
                /// </summary>
                new public readonly static Unknown10_Layout Layout = new Unknown10_Layout();
            }
        }
        /// <summary>
        /// Element layout for _Object_Attributes_. It interleaves value entries with six paddings:
        /// five of size 4 and a trailing one of size 20. The first eleven entries run LongInteger
        /// twice, RealFloat four times, ShortInteger four times, then one RealFloat before the
        /// first padding.
        /// </summary>
        public class _Object_Attributes__Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
            public TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
            public TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown_1");
            public TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown_2");
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.ShortInteger Unknown_3 = new core.TagInterface.ShortInteger("Unknown_3");
            public TagInterface.ShortInteger unknown_2 = new core.TagInterface.ShortInteger("unknown_2");
            public TagInterface.ShortInteger Unknown_4 = new core.TagInterface.ShortInteger("Unknown_4");
            public TagInterface.ShortInteger unknown_3 = new core.TagInterface.ShortInteger("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 4);
            /// <summary>
            /// _Object_Stacking_ and Unknown_5 sit between two size-4 paddings, Padding and
            /// Padding_0.
            /// </summary>
            public TagInterface.RealFloat _Object_Stacking_ = new core.TagInterface.RealFloat("_Object_Stacking_");
            public TagInterface.RealFloat Unknown_5 = new core.TagInterface.RealFloat("Unknown_5");
            public TagInterface.Padding Padding_0 = new TagInterface.Padding("Padding", 4);
            public TagInterface.RealFloat Unknown_6 = new core.TagInterface.RealFloat("Unknown_6");
            /// <summary>
            /// A ShortInteger pair followed by four RealFloat entries, all named with the No_Name
            /// series. The name strings repeat the field names.
            /// </summary>
            public TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
            public TagInterface.ShortInteger No_Name_0 = new core.TagInterface.ShortInteger("No_Name_0");
            public TagInterface.RealFloat No_Name_1 = new core.TagInterface.RealFloat("No_Name_1");
            public TagInterface.RealFloat No_Name_2 = new core.TagInterface.RealFloat("No_Name_2");
            public TagInterface.RealFloat No_Name_3 = new core.TagInterface.RealFloat("No_Name_3");
            public TagInterface.RealFloat No_Name_4 = new core.TagInterface.RealFloat("No_Name_4");
            public TagInterface.Padding Padding_1 = new TagInterface.Padding("Padding", 4);
            /// <summary>
            /// From No_Name_5 on, the element is three groups of three LongIntegers. The first two
            /// groups are each followed by a size-4 padding. The last group is followed by the
            /// size-20 padding that closes the element.
            /// </summary>
            public TagInterface.LongInteger No_Name_5 = new core.TagInterface.LongInteger("No_Name_5");
            public TagInterface.LongInteger Unknown_7 = new core.TagInterface.LongInteger("Unknown_7");
            public TagInterface.LongInteger Unknown_8 = new core.TagInterface.LongInteger("Unknown_8");
            public TagInterface.Padding Padding_2 = new TagInterface.Padding("Padding", 4);
            public TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown_9");
            public TagInterface.LongInteger unknown_5 = new core.TagInterface.LongInteger("unknown_5");
            public TagInterface.LongInteger Unknown_10 = new core.TagInterface.LongInteger("Unknown_10");
            public TagInterface.Padding Padding_3 = new TagInterface.Padding("Padding", 4);
            public TagInterface.LongInteger Unknown_11 = new core.TagInterface.LongInteger("Unknown_11");
            public TagInterface.LongInteger Unknown_12 = new core.TagInterface.LongInteger("Unknown_12");
            public TagInterface.LongInteger unknown_6 = new core.TagInterface.LongInteger("unknown_6");
            public TagInterface.Padding Padding_4 = new TagInterface.Padding("Padding", 20);

            /// <summary>
            /// Thirty-five Add calls in declaration order, with each padding registered in place
            /// between its neighbours.
            /// </summary>
            public _Object_Attributes__Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Unknown_1);
                Add(Unknown_2);
                Add(unknown_0);
                Add(unknown_1);
                Add(Unknown_3);
                Add(unknown_2);
                Add(Unknown_4);
                Add(unknown_3);
                Add(unknown_4);
                Add(Padding);
                Add(_Object_Stacking_);
                Add(Unknown_5);
                Add(Padding_0);
                Add(Unknown_6);
                Add(No_Name);
                Add(No_Name_0);
                Add(No_Name_1);
                Add(No_Name_2);
                Add(No_Name_3);
                Add(No_Name_4);
                Add(Padding_1);
                Add(No_Name_5);
                Add(Unknown_7);
                Add(Unknown_8);
                Add(Padding_2);
                Add(Unknown_9);
                Add(unknown_5);
                Add(Unknown_10);
                Add(Padding_3);
                Add(Unknown_11);
                Add(Unknown_12);
                Add(unknown_6);
                Add(Padding_4);
            }

            /// <summary>
            /// Referenced by the _Object_Attributes_ TagBlock in phmo.
            /// </summary>
            new public readonly static _Object_Attributes__Layout Layout = new _Object_Attributes__Layout();
        }
        /// <summary>
        /// Element layout for _Materials_: _Material_Base_ and _Material_ as StringIDs, then one
        /// LongInteger.
        /// </summary>
        public class _Materials__Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID _Material_Base_ = new core.TagInterface.StringID("_Material_Base_");
            public TagInterface.StringID _Material_ = new core.TagInterface.StringID("_Material_");
            public TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");

            /// <summary>
            /// Registers the two StringIDs before the LongInteger.
            /// </summary>
            public _Materials__Layout()
            {
                Add(_Material_Base_);
                Add(_Material_);
                Add(Unknown);
            }

            new public readonly static _Materials__Layout Layout = new _Materials__Layout();
        }
        /// <summary>
        /// Element layout for Unknown48. After the shared nine-entry opening come three
        /// LongIntegers, a RealFloat named radius, four more LongIntegers and sixteen RealFloats,
        /// unknown_14 to unknown_29. That is 33 entries in all.
        /// </summary>
        public class Unknown48_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            /// <summary>
            /// Flags is built with BitmaskTypeEnum.Long, and all six blocks that share this opening
            /// use the same width.
            /// </summary>
            public TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", TagInterface.Flags.BitmaskTypeEnum.Long);
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.RealFloat unknown_2 = new core.TagInterface.RealFloat("unknown_2");
            public TagInterface.RealFloat unknown_3 = new core.TagInterface.RealFloat("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.ShortInteger unknown_5 = new core.TagInterface.ShortInteger("unknown_5");
            public TagInterface.ShortInteger unknown_6 = new core.TagInterface.ShortInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            /// <summary>
            /// Here radius is a RealFloat. The entry named radius in Vehicle_Attachments_Layout is
            /// a LongInteger, so the two are not interchangeable.
            /// </summary>
            public TagInterface.RealFloat radius = new core.TagInterface.RealFloat("radius");
            public TagInterface.LongInteger unknown_10 = new core.TagInterface.LongInteger("unknown_10");
            public TagInterface.LongInteger unknown_11 = new core.TagInterface.LongInteger("unknown_11");
            public TagInterface.LongInteger unknown_12 = new core.TagInterface.LongInteger("unknown_12");
            public TagInterface.LongInteger unknown_13 = new core.TagInterface.LongInteger("unknown_13");
            /// <summary>
            /// The sixteen RealFloats from unknown_14 to unknown_29 run to the end of the element
            /// with no padding after them.
            /// </summary>
            public TagInterface.RealFloat unknown_14 = new core.TagInterface.RealFloat("unknown_14");
            public TagInterface.RealFloat unknown_15 = new core.TagInterface.RealFloat("unknown_15");
            public TagInterface.RealFloat unknown_16 = new core.TagInterface.RealFloat("unknown_16");
            public TagInterface.RealFloat unknown_17 = new core.TagInterface.RealFloat("unknown_17");
            public TagInterface.RealFloat unknown_18 = new core.TagInterface.RealFloat("unknown_18");
            public TagInterface.RealFloat unknown_19 = new core.TagInterface.RealFloat("unknown_19");
            public TagInterface.RealFloat unknown_20 = new core.TagInterface.RealFloat("unknown_20");
            public TagInterface.RealFloat unknown_21 = new core.TagInterface.RealFloat("unknown_21");
            public TagInterface.RealFloat unknown_22 = new core.TagInterface.RealFloat("unknown_22");
            public TagInterface.RealFloat unknown_23 = new core.TagInterface.RealFloat("unknown_23");
            public TagInterface.RealFloat unknown_24 = new core.TagInterface.RealFloat("unknown_24");
            public TagInterface.RealFloat unknown_25 = new core.TagInterface.RealFloat("unknown_25");
            public TagInterface.RealFloat unknown_26 = new core.TagInterface.RealFloat("unknown_26");
            public TagInterface.RealFloat unknown_27 = new core.TagInterface.RealFloat("unknown_27");
            public TagInterface.RealFloat unknown_28 = new core.TagInterface.RealFloat("unknown_28");
            public TagInterface.RealFloat unknown_29 = new core.TagInterface.RealFloat("unknown_29");

            /// <summary>
            /// Thirty-three Add calls. The order is Name, Flags, the five floats, the two shorts,
            /// then the remainder as declared.
            /// </summary>
            public Unknown48_Layout()
            {
                Add(Name);
                Add(Flags);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(radius);
                Add(unknown_10);
                Add(unknown_11);
                Add(unknown_12);
                Add(unknown_13);
                Add(unknown_14);
                Add(unknown_15);
                Add(unknown_16);
                Add(unknown_17);
                Add(unknown_18);
                Add(unknown_19);
                Add(unknown_20);
                Add(unknown_21);
                Add(unknown_22);
                Add(unknown_23);
                Add(unknown_24);
                Add(unknown_25);
                Add(unknown_26);
                Add(unknown_27);
                Add(unknown_28);
                Add(unknown_29);
            }

            /// <summary>
            /// Used by the Unknown48 TagBlock in phmo.
            /// </summary>
            new public readonly static Unknown48_Layout Layout = new Unknown48_Layout();
        }
        /// <summary>
        /// Element layout for Misssed1: the nine-entry opening, five LongIntegers unknown_7 to
        /// unknown_11, then a padding of size 124 as the last entry. That is 15 entries in all.
        /// </summary>
        public class Misssed1_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            public TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", TagInterface.Flags.BitmaskTypeEnum.Long);
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.RealFloat unknown_2 = new core.TagInterface.RealFloat("unknown_2");
            public TagInterface.RealFloat unknown_3 = new core.TagInterface.RealFloat("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.ShortInteger unknown_5 = new core.TagInterface.ShortInteger("unknown_5");
            public TagInterface.ShortInteger unknown_6 = new core.TagInterface.ShortInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            public TagInterface.LongInteger unknown_10 = new core.TagInterface.LongInteger("unknown_10");
            public TagInterface.LongInteger unknown_11 = new core.TagInterface.LongInteger("unknown_11");
            /// <summary>
            /// This is the only padding among the six blocks that share the nine-entry opening.
            /// </summary>
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 124);

            /// <summary>
            /// Fifteen Add calls, ending with the size-124 padding.
            /// </summary>
            public Misssed1_Layout()
            {
                Add(Name);
                Add(Flags);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(unknown_10);
                Add(unknown_11);
                Add(Padding);
            }

            /// <summary>
            /// Used by the Misssed1 TagBlock in phmo; the field and class names keep their spelling
            /// as declared.
            /// </summary>
            new public readonly static Misssed1_Layout Layout = new Misssed1_Layout();
        }
        /// <summary>
        /// Element layout for Powered_mass_point: the nine-entry opening, three LongIntegers
        /// unknown_7 to unknown_9, then nine RealFloats unknown_10 to unknown_18. It has no padding
        /// and 21 entries in all.
        /// </summary>
        public class Powered_mass_point_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            public TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", TagInterface.Flags.BitmaskTypeEnum.Long);
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.RealFloat unknown_2 = new core.TagInterface.RealFloat("unknown_2");
            public TagInterface.RealFloat unknown_3 = new core.TagInterface.RealFloat("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.ShortInteger unknown_5 = new core.TagInterface.ShortInteger("unknown_5");
            public TagInterface.ShortInteger unknown_6 = new core.TagInterface.ShortInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            public TagInterface.RealFloat unknown_10 = new core.TagInterface.RealFloat("unknown_10");
            public TagInterface.RealFloat unknown_11 = new core.TagInterface.RealFloat("unknown_11");
            public TagInterface.RealFloat unknown_12 = new core.TagInterface.RealFloat("unknown_12");
            public TagInterface.RealFloat unknown_13 = new core.TagInterface.RealFloat("unknown_13");
            public TagInterface.RealFloat unknown_14 = new core.TagInterface.RealFloat("unknown_14");
            public TagInterface.RealFloat unknown_15 = new core.TagInterface.RealFloat("unknown_15");
            public TagInterface.RealFloat unknown_16 = new core.TagInterface.RealFloat("unknown_16");
            public TagInterface.RealFloat unknown_17 = new core.TagInterface.RealFloat("unknown_17");
            public TagInterface.RealFloat unknown_18 = new core.TagInterface.RealFloat("unknown_18");

            /// <summary>
            /// Twenty-one Add calls in declaration order.
            /// </summary>
            public Powered_mass_point_Layout()
            {
                Add(Name);
                Add(Flags);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(unknown_10);
                Add(unknown_11);
                Add(unknown_12);
                Add(unknown_13);
                Add(unknown_14);
                Add(unknown_15);
                Add(unknown_16);
                Add(unknown_17);
                Add(unknown_18);
            }

            /// <summary>
            /// Used by the Powered_mass_point TagBlock in phmo.
            /// </summary>
            new public readonly static Powered_mass_point_Layout Layout = new Powered_mass_point_Layout();
        }
        /// <summary>
        /// Element layout for Vehicle_Attachments. Its nine-entry opening names the second short
        /// Unknown rather than unknown_6. After it come four LongIntegers, four RealFloats, four
        /// more LongIntegers and sixteen LongIntegers unknown_6 to unknown_21, for 37 entries in
        /// all.
        /// </summary>
        public class Vehicle_Attachments_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            public TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", TagInterface.Flags.BitmaskTypeEnum.Long);
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.RealFloat unknown_2 = new core.TagInterface.RealFloat("unknown_2");
            public TagInterface.RealFloat unknown_3 = new core.TagInterface.RealFloat("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.ShortInteger unknown_5 = new core.TagInterface.ShortInteger("unknown_5");
            /// <summary>
            /// The second short of the opening is named Unknown here. unknown_6 is reused further
            /// down for a LongInteger, so the suffix numbers do not line up with the other five
            /// blocks.
            /// </summary>
            public TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
            public TagInterface.LongInteger hkBoxShape_custom_vtable = new core.TagInterface.LongInteger("hkBoxShape_custom_vtable");
            public TagInterface.LongInteger user_data = new core.TagInterface.LongInteger("user_data");
            public TagInterface.LongInteger radius = new core.TagInterface.LongInteger("radius");
            /// <summary>
            /// pad1 is declared as a LongInteger value, not a TagInterface.Padding, so it is
            /// registered and stored like any other number.
            /// </summary>
            public TagInterface.LongInteger pad1 = new core.TagInterface.LongInteger("pad1");
            /// <summary>
            /// The four No_Name RealFloats sit between the two groups of four LongIntegers.
            /// </summary>
            public TagInterface.RealFloat No_Name = new core.TagInterface.RealFloat("No_Name");
            public TagInterface.RealFloat No_Name_0 = new core.TagInterface.RealFloat("No_Name_0");
            public TagInterface.RealFloat No_Name_1 = new core.TagInterface.RealFloat("No_Name_1");
            public TagInterface.RealFloat No_Name_2 = new core.TagInterface.RealFloat("No_Name_2");
            /// <summary>
            /// Second group of four LongIntegers. Like the first group, it is held as plain
            /// integers, with no entry type that refers to another part of the tag.
            /// </summary>
            public TagInterface.LongInteger hkTransformShape_custom_vtable = new core.TagInterface.LongInteger("hkTransformShape_custom_vtable");
            public TagInterface.LongInteger size_and_flags = new core.TagInterface.LongInteger("size_and_flags");
            public TagInterface.LongInteger _user_data__ptr_to_this_hkBoxShape = new core.TagInterface.LongInteger("_user_data__ptr_to_this_hkBoxShape");
            public TagInterface.LongInteger child_shape = new core.TagInterface.LongInteger("child_shape");
            /// <summary>
            /// Sixteen LongIntegers, unknown_6 to unknown_21, close the element with no padding.
            /// </summary>
            public TagInterface.LongInteger unknown_6 = new core.TagInterface.LongInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            public TagInterface.LongInteger unknown_10 = new core.TagInterface.LongInteger("unknown_10");
            public TagInterface.LongInteger unknown_11 = new core.TagInterface.LongInteger("unknown_11");
            public TagInterface.LongInteger unknown_12 = new core.TagInterface.LongInteger("unknown_12");
            public TagInterface.LongInteger unknown_13 = new core.TagInterface.LongInteger("unknown_13");
            public TagInterface.LongInteger unknown_14 = new core.TagInterface.LongInteger("unknown_14");
            public TagInterface.LongInteger unknown_15 = new core.TagInterface.LongInteger("unknown_15");
            public TagInterface.LongInteger unknown_16 = new core.TagInterface.LongInteger("unknown_16");
            public TagInterface.LongInteger unknown_17 = new core.TagInterface.LongInteger("unknown_17");
            public TagInterface.LongInteger unknown_18 = new core.TagInterface.LongInteger("unknown_18");
            public TagInterface.LongInteger unknown_19 = new core.TagInterface.LongInteger("unknown_19");
            public TagInterface.LongInteger unknown_20 = new core.TagInterface.LongInteger("unknown_20");
            public TagInterface.LongInteger unknown_21 = new core.TagInterface.LongInteger("unknown_21");

            /// <summary>
            /// Thirty-seven Add calls. The named LongInteger entries keep the order in which they
            /// are declared.
            /// </summary>
            public Vehicle_Attachments_Layout()
            {
                Add(Name);
                Add(Flags);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(Unknown);
                Add(hkBoxShape_custom_vtable);
                Add(user_data);
                Add(radius);
                Add(pad1);
                Add(No_Name);
                Add(No_Name_0);
                Add(No_Name_1);
                Add(No_Name_2);
                Add(hkTransformShape_custom_vtable);
                Add(size_and_flags);
                Add(_user_data__ptr_to_this_hkBoxShape);
                Add(child_shape);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(unknown_10);
                Add(unknown_11);
                Add(unknown_12);
                Add(unknown_13);
                Add(unknown_14);
                Add(unknown_15);
                Add(unknown_16);
                Add(unknown_17);
                Add(unknown_18);
                Add(unknown_19);
                Add(unknown_20);
                Add(unknown_21);
            }

            /// <summary>
            /// Used by the Vehicle_Attachments TagBlock in phmo.
            /// </summary>
            new public readonly static Vehicle_Attachments_Layout Layout = new Vehicle_Attachments_Layout();
        }
        /// <summary>
        /// Element layout for Missed2: the nine-entry opening followed by sixteen LongIntegers,
        /// unknown_7 to unknown_22. It has no floats or padding after the opening and 25 entries in
        /// all.
        /// </summary>
        public class Missed2_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            public TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", TagInterface.Flags.BitmaskTypeEnum.Long);
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.RealFloat unknown_2 = new core.TagInterface.RealFloat("unknown_2");
            public TagInterface.RealFloat unknown_3 = new core.TagInterface.RealFloat("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.ShortInteger unknown_5 = new core.TagInterface.ShortInteger("unknown_5");
            public TagInterface.ShortInteger unknown_6 = new core.TagInterface.ShortInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            public TagInterface.LongInteger unknown_10 = new core.TagInterface.LongInteger("unknown_10");
            public TagInterface.LongInteger unknown_11 = new core.TagInterface.LongInteger("unknown_11");
            public TagInterface.LongInteger unknown_12 = new core.TagInterface.LongInteger("unknown_12");
            public TagInterface.LongInteger unknown_13 = new core.TagInterface.LongInteger("unknown_13");
            public TagInterface.LongInteger unknown_14 = new core.TagInterface.LongInteger("unknown_14");
            public TagInterface.LongInteger unknown_15 = new core.TagInterface.LongInteger("unknown_15");
            public TagInterface.LongInteger unknown_16 = new core.TagInterface.LongInteger("unknown_16");
            public TagInterface.LongInteger unknown_17 = new core.TagInterface.LongInteger("unknown_17");
            public TagInterface.LongInteger unknown_18 = new core.TagInterface.LongInteger("unknown_18");
            public TagInterface.LongInteger unknown_19 = new core.TagInterface.LongInteger("unknown_19");
            public TagInterface.LongInteger unknown_20 = new core.TagInterface.LongInteger("unknown_20");
            public TagInterface.LongInteger unknown_21 = new core.TagInterface.LongInteger("unknown_21");
            public TagInterface.LongInteger unknown_22 = new core.TagInterface.LongInteger("unknown_22");

            /// <summary>
            /// Twenty-five Add calls in declaration order.
            /// </summary>
            public Missed2_Layout()
            {
                Add(Name);
                Add(Flags);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(unknown_10);
                Add(unknown_11);
                Add(unknown_12);
                Add(unknown_13);
                Add(unknown_14);
                Add(unknown_15);
                Add(unknown_16);
                Add(unknown_17);
                Add(unknown_18);
                Add(unknown_19);
                Add(unknown_20);
                Add(unknown_21);
                Add(unknown_22);
            }

            /// <summary>
            /// Used by the Missed2 TagBlock in phmo.
            /// </summary>
            new public readonly static Missed2_Layout Layout = new Missed2_Layout();
        }
        /// <summary>
        /// Largest element layout in this file, with 65 entries. After the nine-entry opening it
        /// holds twelve LongIntegers unknown_7 to unknown_18, then twelve matrix_1_* LongIntegers.
        /// Then come twenty-eight LongIntegers from Unknown to Unknown_26 and four trailing
        /// LongIntegers, unknown_19 to unknown_22.
        /// </summary>
        public class Vehicle_Parts136__Powered_Mass_Point__Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            public TagInterface.Flags Flags = new core.TagInterface.Flags("Flags", TagInterface.Flags.BitmaskTypeEnum.Long);
            public TagInterface.RealFloat unknown_0 = new core.TagInterface.RealFloat("unknown_0");
            public TagInterface.RealFloat unknown_1 = new core.TagInterface.RealFloat("unknown_1");
            public TagInterface.RealFloat unknown_2 = new core.TagInterface.RealFloat("unknown_2");
            public TagInterface.RealFloat unknown_3 = new core.TagInterface.RealFloat("unknown_3");
            public TagInterface.RealFloat unknown_4 = new core.TagInterface.RealFloat("unknown_4");
            public TagInterface.ShortInteger unknown_5 = new core.TagInterface.ShortInteger("unknown_5");
            public TagInterface.ShortInteger unknown_6 = new core.TagInterface.ShortInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            public TagInterface.LongInteger unknown_10 = new core.TagInterface.LongInteger("unknown_10");
            public TagInterface.LongInteger unknown_11 = new core.TagInterface.LongInteger("unknown_11");
            public TagInterface.LongInteger unknown_12 = new core.TagInterface.LongInteger("unknown_12");
            public TagInterface.LongInteger unknown_13 = new core.TagInterface.LongInteger("unknown_13");
            public TagInterface.LongInteger unknown_14 = new core.TagInterface.LongInteger("unknown_14");
            public TagInterface.LongInteger unknown_15 = new core.TagInterface.LongInteger("unknown_15");
            public TagInterface.LongInteger unknown_16 = new core.TagInterface.LongInteger("unknown_16");
            public TagInterface.LongInteger unknown_17 = new core.TagInterface.LongInteger("unknown_17");
            public TagInterface.LongInteger unknown_18 = new core.TagInterface.LongInteger("unknown_18");
            /// <summary>
            /// The twelve matrix_1_* entries are declared as LongInteger like their neighbours, so
            /// this layout exposes them as integers, not as RealFloat values.
            /// </summary>
            public TagInterface.LongInteger matrix_1_0 = new core.TagInterface.LongInteger("matrix_1_0");
            public TagInterface.LongInteger matrix_1_1 = new core.TagInterface.LongInteger("matrix_1_1");
            public TagInterface.LongInteger matrix_1_2 = new core.TagInterface.LongInteger("matrix_1_2");
            public TagInterface.LongInteger matrix_1_3 = new core.TagInterface.LongInteger("matrix_1_3");
            public TagInterface.LongInteger matrix_1_4 = new core.TagInterface.LongInteger("matrix_1_4");
            public TagInterface.LongInteger matrix_1_5 = new core.TagInterface.LongInteger("matrix_1_5");
            public TagInterface.LongInteger matrix_1_6 = new core.TagInterface.LongInteger("matrix_1_6");
            public TagInterface.LongInteger matrix_1_7 = new core.TagInterface.LongInteger("matrix_1_7");
            public TagInterface.LongInteger matrix_1_8 = new core.TagInterface.LongInteger("matrix_1_8");
            public TagInterface.LongInteger matrix_1_9 = new core.TagInterface.LongInteger("matrix_1_9");
            public TagInterface.LongInteger matrix_1_10 = new core.TagInterface.LongInteger("matrix_1_10");
            public TagInterface.LongInteger matrix_1_11 = new core.TagInterface.LongInteger("matrix_1_11");
            /// <summary>
            /// Unknown through Unknown_26 form a separate series from the lower-case unknown_N
            /// fields. Only the case of the first letter keeps the two series apart.
            /// </summary>
            public TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
            public TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
            public TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown_1");
            public TagInterface.LongInteger Unknown_2 = new core.TagInterface.LongInteger("Unknown_2");
            public TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown_3");
            public TagInterface.LongInteger Unknown_4 = new core.TagInterface.LongInteger("Unknown_4");
            public TagInterface.LongInteger Unknown_5 = new core.TagInterface.LongInteger("Unknown_5");
            public TagInterface.LongInteger Unknown_6 = new core.TagInterface.LongInteger("Unknown_6");
            public TagInterface.LongInteger Unknown_7 = new core.TagInterface.LongInteger("Unknown_7");
            public TagInterface.LongInteger Unknown_8 = new core.TagInterface.LongInteger("Unknown_8");
            public TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown_9");
            public TagInterface.LongInteger Unknown_10 = new core.TagInterface.LongInteger("Unknown_10");
            public TagInterface.LongInteger Unknown_11 = new core.TagInterface.LongInteger("Unknown_11");
            public TagInterface.LongInteger Unknown_12 = new core.TagInterface.LongInteger("Unknown_12");
            public TagInterface.LongInteger Unknown_13 = new core.TagInterface.LongInteger("Unknown_13");
            public TagInterface.LongInteger Unknown_14 = new core.TagInterface.LongInteger("Unknown_14");
            public TagInterface.LongInteger Unknown_15 = new core.TagInterface.LongInteger("Unknown_15");
            public TagInterface.LongInteger Unknown_16 = new core.TagInterface.LongInteger("Unknown_16");
            public TagInterface.LongInteger Unknown_17 = new core.TagInterface.LongInteger("Unknown_17");
            public TagInterface.LongInteger Unknown_18 = new core.TagInterface.LongInteger("Unknown_18");
            public TagInterface.LongInteger Unknown_19 = new core.TagInterface.LongInteger("Unknown_19");
            public TagInterface.LongInteger Unknown_20 = new core.TagInterface.LongInteger("Unknown_20");
            public TagInterface.LongInteger Unknown_21 = new core.TagInterface.LongInteger("Unknown_21");
            public TagInterface.LongInteger Unknown_22 = new core.TagInterface.LongInteger("Unknown_22");
            public TagInterface.LongInteger Unknown_23 = new core.TagInterface.LongInteger("Unknown_23");
            public TagInterface.LongInteger Unknown_24 = new core.TagInterface.LongInteger("Unknown_24");
            public TagInterface.LongInteger Unknown_25 = new core.TagInterface.LongInteger("Unknown_25");
            public TagInterface.LongInteger Unknown_26 = new core.TagInterface.LongInteger("Unknown_26");
            /// <summary>
            /// The lower-case series resumes at unknown_19 after the capitalised run and ends the
            /// element.
            /// </summary>
            public TagInterface.LongInteger unknown_19 = new core.TagInterface.LongInteger("unknown_19");
            public TagInterface.LongInteger unknown_20 = new core.TagInterface.LongInteger("unknown_20");
            public TagInterface.LongInteger unknown_21 = new core.TagInterface.LongInteger("unknown_21");
            public TagInterface.LongInteger unknown_22 = new core.TagInterface.LongInteger("unknown_22");

            /// <summary>
            /// Sixty-five Add calls in exact declaration order. Inserting an entry in the middle
            /// means inserting its Add at the same position.
            /// </summary>
            public Vehicle_Parts136__Powered_Mass_Point__Layout()
            {
                Add(Name);
                Add(Flags);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(unknown_10);
                Add(unknown_11);
                Add(unknown_12);
                Add(unknown_13);
                Add(unknown_14);
                Add(unknown_15);
                Add(unknown_16);
                Add(unknown_17);
                Add(unknown_18);
                Add(matrix_1_0);
                Add(matrix_1_1);
                Add(matrix_1_2);
                Add(matrix_1_3);
                Add(matrix_1_4);
                Add(matrix_1_5);
                Add(matrix_1_6);
                Add(matrix_1_7);
                Add(matrix_1_8);
                Add(matrix_1_9);
                Add(matrix_1_10);
                Add(matrix_1_11);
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
                Add(unknown_19);
                Add(unknown_20);
                Add(unknown_21);
                Add(unknown_22);
            }

            /// <summary>
            /// Used by the Vehicle_Parts136__Powered_Mass_Point_ TagBlock in phmo.
            /// </summary>
            new public readonly static Vehicle_Parts136__Powered_Mass_Point__Layout Layout = new Vehicle_Parts136__Powered_Mass_Point__Layout();
        }
        /// <summary>
        /// Element layout for the unknown_2 TagBlock: twelve LongIntegers. Its inner field names
        /// reuse unknown_0 and up, which clash with nothing because they live in this nested class.
        /// </summary>
        public class unknown_2_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.LongInteger unknown_0 = new core.TagInterface.LongInteger("unknown_0");
            public TagInterface.LongInteger unknown_1 = new core.TagInterface.LongInteger("unknown_1");
            public TagInterface.LongInteger unknown_2 = new core.TagInterface.LongInteger("unknown_2");
            public TagInterface.LongInteger unknown_3 = new core.TagInterface.LongInteger("unknown_3");
            public TagInterface.LongInteger unknown_4 = new core.TagInterface.LongInteger("unknown_4");
            public TagInterface.LongInteger unknown_5 = new core.TagInterface.LongInteger("unknown_5");
            public TagInterface.LongInteger unknown_6 = new core.TagInterface.LongInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.LongInteger unknown_8 = new core.TagInterface.LongInteger("unknown_8");
            public TagInterface.LongInteger unknown_9 = new core.TagInterface.LongInteger("unknown_9");
            public TagInterface.LongInteger unknown_10 = new core.TagInterface.LongInteger("unknown_10");
            public TagInterface.LongInteger unknown_11 = new core.TagInterface.LongInteger("unknown_11");

            /// <summary>
            /// Twelve Add calls, unknown_0 through unknown_11.
            /// </summary>
            public unknown_2_Layout()
            {
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(unknown_8);
                Add(unknown_9);
                Add(unknown_10);
                Add(unknown_11);
            }

            new public readonly static unknown_2_Layout Layout = new unknown_2_Layout();
        }
        /// <summary>
        /// Element layout for Vertices: x, y and z, then a fourth RealFloat named w__radius_.
        /// </summary>
        public class Vertices_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.RealFloat x = new core.TagInterface.RealFloat("x");
            public TagInterface.RealFloat y = new core.TagInterface.RealFloat("y");
            public TagInterface.RealFloat z = new core.TagInterface.RealFloat("z");
            public TagInterface.RealFloat w__radius_ = new core.TagInterface.RealFloat("w__radius_");

            /// <summary>
            /// Registers x, y, z and w__radius_ in that order.
            /// </summary>
            public Vertices_Layout()
            {
                Add(x);
                Add(y);
                Add(z);
                Add(w__radius_);
            }

            new public readonly static Vertices_Layout Layout = new Vertices_Layout();
        }
        /// <summary>
        /// Element layout for Unknown223. It starts with eight LongIntegers, followed by three
        /// groups of ShortInteger, ShortInteger, LongInteger: (Unknown, Unknown_0, unused),
        /// (Unknown_1, unused_0, unused_1) and (Unknown_2, unused_2, unused_3).
        /// </summary>
        public class Unknown223_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.LongInteger unknown_0 = new core.TagInterface.LongInteger("unknown_0");
            public TagInterface.LongInteger unknown_1 = new core.TagInterface.LongInteger("unknown_1");
            public TagInterface.LongInteger unknown_2 = new core.TagInterface.LongInteger("unknown_2");
            public TagInterface.LongInteger unknown_3 = new core.TagInterface.LongInteger("unknown_3");
            public TagInterface.LongInteger unknown_4 = new core.TagInterface.LongInteger("unknown_4");
            public TagInterface.LongInteger unknown_5 = new core.TagInterface.LongInteger("unknown_5");
            public TagInterface.LongInteger unknown_6 = new core.TagInterface.LongInteger("unknown_6");
            public TagInterface.LongInteger unknown_7 = new core.TagInterface.LongInteger("unknown_7");
            public TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
            public TagInterface.ShortInteger Unknown_0 = new core.TagInterface.ShortInteger("Unknown_0");
            /// <summary>
            /// Entries named unused are still passed to Add and so still hold their place in the
            /// entry order.
            /// </summary>
            public TagInterface.LongInteger unused = new core.TagInterface.LongInteger("unused");
            public TagInterface.ShortInteger Unknown_1 = new core.TagInterface.ShortInteger("Unknown_1");
            public TagInterface.ShortInteger unused_0 = new core.TagInterface.ShortInteger("unused_0");
            public TagInterface.LongInteger unused_1 = new core.TagInterface.LongInteger("unused_1");
            public TagInterface.ShortInteger Unknown_2 = new core.TagInterface.ShortInteger("Unknown_2");
            public TagInterface.ShortInteger unused_2 = new core.TagInterface.ShortInteger("unused_2");
            public TagInterface.LongInteger unused_3 = new core.TagInterface.LongInteger("unused_3");

            /// <summary>
            /// Seventeen Add calls, keeping each short-short-long group together.
            /// </summary>
            public Unknown223_Layout()
            {
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(unknown_3);
                Add(unknown_4);
                Add(unknown_5);
                Add(unknown_6);
                Add(unknown_7);
                Add(Unknown);
                Add(Unknown_0);
                Add(unused);
                Add(Unknown_1);
                Add(unused_0);
                Add(unused_1);
                Add(Unknown_2);
                Add(unused_2);
                Add(unused_3);
            }

            new public readonly static Unknown223_Layout Layout = new Unknown223_Layout();
        }
        /// <summary>
        /// Element layout for Unknown239: one LongInteger followed by a padding of size 4.
        /// </summary>
        public class Unknown239_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 4);


            /// <summary>
            /// Registers the value before its padding.
            /// </summary>
            public Unknown239_Layout()
            {
                Add(Unknown);
                Add(Padding);
            }

            new public readonly static Unknown239_Layout Layout = new Unknown239_Layout();
        }
        /// <summary>
        /// Element layout for Unknown243: five LongIntegers, including shape_collection and code,
        /// then a single RealFloat at the end.
        /// </summary>
        public class Unknown243_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.LongInteger unknown_0 = new core.TagInterface.LongInteger("unknown_0");
            public TagInterface.LongInteger unknown_1 = new core.TagInterface.LongInteger("unknown_1");
            public TagInterface.LongInteger unknown_2 = new core.TagInterface.LongInteger("unknown_2");
            public TagInterface.LongInteger shape_collection = new core.TagInterface.LongInteger("shape_collection");
            public TagInterface.LongInteger code = new core.TagInterface.LongInteger("code");
            public TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");

            /// <summary>
            /// Six Add calls; the RealFloat comes last.
            /// </summary>
            public Unknown243_Layout()
            {
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
                Add(shape_collection);
                Add(code);
                Add(Unknown);
            }

            new public readonly static Unknown243_Layout Layout = new Unknown243_Layout();
        }
        /// <summary>
        /// Element layout for hkMoppBvTreeShape_codes: exactly one ByteInteger per element.
        /// </summary>
        public class hkMoppBvTreeShape_codes_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.ByteInteger code = new core.TagInterface.ByteInteger("code");

            public hkMoppBvTreeShape_codes_Layout()
            {
                Add(code);
            }

            /// <summary>
            /// Used by the code-byte TagBlock in phmo.
            /// </summary>
            new public readonly static hkMoppBvTreeShape_codes_Layout Layout = new hkMoppBvTreeShape_codes_Layout();
        }
        /// <summary>
        /// Element layout for Unknown25: two RealFloats followed by a padding of size 140.
        /// </summary>
        public class Unknown25_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.RealFloat Unknown = new core.TagInterface.RealFloat("Unknown");
            public TagInterface.RealFloat Unknown_0 = new core.TagInterface.RealFloat("Unknown_0");
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 140);

            /// <summary>
            /// Registers both floats before the size-140 padding.
            /// </summary>
            public Unknown25_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Padding);
            }

            new public readonly static Unknown25_Layout Layout = new Unknown25_Layout();
        }
        /// <summary>
        /// First level of the three-level chain under unknown_3. Each element holds a StringID Name
        /// and a TagBlock of unknown_0_Layout elements. Each of those again holds a Name and a
        /// TagBlock of unknown_0x_Layout elements, and each of those holds one ShortInteger Index.
        /// </summary>
        public class unknown_3_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            /// <summary>
            /// Both this class and its nested class name their block field unknown_0, and phmo has
            /// a RealFloat of the same name. The fully qualified layout path is what picks the
            /// right class.
            /// </summary>
            public TagInterface.TagBlock unknown_0 = new core.TagInterface.TagBlock("unknown_0", core.H2.phmo.unknown_3_Layout.unknown_0_Layout.Layout, Map.HaloVersionEnum.Halo2);

            /// <summary>
            /// Registers Name before the nested block.
            /// </summary>
            public unknown_3_Layout()
            {
                Add(Name);
                Add(unknown_0);
            }

            new public readonly static unknown_3_Layout Layout = new unknown_3_Layout();
            /// <summary>
            /// Second level: the element layout for unknown_3's inner block, again a Name plus a
            /// TagBlock.
            /// </summary>
            public class unknown_0_Layout : TagInterface.TagBlockLayout
            {
                public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
                /// <summary>
                /// Points one level deeper, at unknown_0x_Layout, by its full path.
                /// </summary>
                public TagInterface.TagBlock unknown_0 = new core.TagInterface.TagBlock("unknown_0", core.H2.phmo.unknown_3_Layout.unknown_0_Layout.unknown_0x_Layout.Layout, Map.HaloVersionEnum.Halo2);

                public unknown_0_Layout()
                {
                    Add(Name);
                    Add(unknown_0);
                }

                /// <summary>
                /// The declared type unknown_3_Layout.unknown_0_Layout is this same class written
                /// with its outer qualifier.
                /// </summary>
                new public readonly static unknown_3_Layout.unknown_0_Layout Layout = new unknown_3_Layout.unknown_0_Layout();
                /// <summary>
                /// Third and deepest level: each element is a single ShortInteger named Index.
                /// </summary>
                public class unknown_0x_Layout : TagInterface.TagBlockLayout
                {
                    public TagInterface.ShortInteger Index = new core.TagInterface.ShortInteger("Index");

                    public unknown_0x_Layout()
                    {
                        Add(Index);
                    }

                    /// <summary>
                    /// Shared by every innermost block in the unknown_3 chain.
                    /// </summary>
                    new public readonly static unknown_3_Layout.unknown_0_Layout.unknown_0x_Layout Layout = new unknown_3_Layout.unknown_0_Layout.unknown_0x_Layout();
                }
            }
        }
        /// <summary>
        /// Element layout for Nodes. It has a StringID name and an unnamed ShortInteger, followed
        /// by three ShortInteger index entries.
        /// </summary>
        public class Nodes_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID name = new core.TagInterface.StringID("name");
            public TagInterface.ShortInteger No_Name = new core.TagInterface.ShortInteger("No_Name");
            /// <summary>
            /// The three index entries are registered in the order parent, next sibling, first
            /// child, all as ShortInteger.
            /// </summary>
            public TagInterface.ShortInteger parent_node_index = new core.TagInterface.ShortInteger("parent_node_index");
            public TagInterface.ShortInteger next_sibling_node_index = new core.TagInterface.ShortInteger("next_sibling_node_index");
            public TagInterface.ShortInteger first_child_node_index = new core.TagInterface.ShortInteger("first_child_node_index");

            /// <summary>
            /// Five Add calls: the name, the unnamed short, then the three indices.
            /// </summary>
            public Nodes_Layout()
            {
                Add(name);
                Add(No_Name);
                Add(parent_node_index);
                Add(next_sibling_node_index);
                Add(first_child_node_index);
            }

            new public readonly static Nodes_Layout Layout = new Nodes_Layout();
        }
        /// <summary>
        /// Element layout for Joints__Hinges_: a StringID Name, two LongIntegers and a padding of
        /// size 120.
        /// </summary>
        public class Joints__Hinges__Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Name = new core.TagInterface.StringID("Name");
            public TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
            public TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown_0");
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 120);

            /// <summary>
            /// Four Add calls, with the padding last.
            /// </summary>
            public Joints__Hinges__Layout()
            {
                Add(Name);
                Add(Unknown);
                Add(Unknown_0);
                Add(Padding);
            }

            new public readonly static Joints__Hinges__Layout Layout = new Joints__Hinges__Layout();
        }
        /// <summary>
        /// Element layout for Unknown268: one StringID followed by a padding of size 116.
        /// </summary>
        public class Unknown268_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.StringID Unknown = new core.TagInterface.StringID("Unknown");
            public TagInterface.Padding Padding = new TagInterface.Padding("Padding", 116);

            /// <summary>
            /// Registers the StringID before the padding.
            /// </summary>
            public Unknown268_Layout()
            {
                Add(Unknown);
                Add(Padding);
            }

            new public readonly static Unknown268_Layout Layout = new Unknown268_Layout();
        }
        /// <summary>
        /// Element layout for Unknown264, the last TagBlock in phmo: eight LongIntegers with no
        /// padding.
        /// </summary>
        public class Unknown264_Layout : TagInterface.TagBlockLayout
        {
            public TagInterface.LongInteger No_Name = new core.TagInterface.LongInteger("No_Name");
            /// <summary>
            /// _and_ref_count, boundingVolumeShape and childShape are held as plain LongIntegers,
            /// like the unnamed entries around them.
            /// </summary>
            public TagInterface.LongInteger _and_ref_count = new core.TagInterface.LongInteger("_and_ref_count");
            public TagInterface.LongInteger No_Name_0 = new core.TagInterface.LongInteger("No_Name_0");
            public TagInterface.LongInteger boundingVolumeShape = new core.TagInterface.LongInteger("boundingVolumeShape");
            public TagInterface.LongInteger childShape = new core.TagInterface.LongInteger("childShape");
            public TagInterface.LongInteger unknown_0 = new core.TagInterface.LongInteger("unknown_0");
            public TagInterface.LongInteger unknown_1 = new core.TagInterface.LongInteger("unknown_1");
            public TagInterface.LongInteger unknown_2 = new core.TagInterface.LongInteger("unknown_2");

            /// <summary>
            /// Eight Add calls in declaration order.
            /// </summary>
            public Unknown264_Layout()
            {
                Add(No_Name);
                Add(_and_ref_count);
                Add(No_Name_0);
                Add(boundingVolumeShape);
                Add(childShape);
                Add(unknown_0);
                Add(unknown_1);
                Add(unknown_2);
            }

            /// <summary>
            /// Used by the Unknown264 TagBlock, the final entry registered by phmo's constructor.
            /// </summary>
            new public readonly static Unknown264_Layout Layout = new Unknown264_Layout();
        }
    }
}
