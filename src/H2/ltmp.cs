/*
 * Describes, as a tree of field layouts, the structure of the Halo 2 tag handled by the ltmp
 * class. Each class derives from TagBlockLayout, declares its fields as public members and
 * registers them with Add in its constructor. The order of those calls is the order the fields
 * appear in the layout. A TagBlock field links to a child layout by taking that child's static
 * Layout instance, so the nesting here mirrors the nesting of the block structure. Every TagBlock
 * and the one Raw_Tag_Block pass Map.HaloVersionEnum.Halo2. The root and every nested layout
 * expose one shared static Layout instance.
 */
using System;
using System.Windows.Forms;

namespace core.H2
{
    /// <summary>
    /// Root layout of the tag: a padding run, one child block (Unknown17) and a second padding run.
    /// Everything else in this file hangs below Unknown17.
    /// </summary>
    public class ltmp : core.TagInterface.TagBlockLayout
    {
        /// <summary>
        /// Leading padding registered before the child block, so it decides where Unknown17 falls
        /// in the layout; changing the 128 moves that block and everything after it.
        /// </summary>
        public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 128);
        /// <summary>
        /// Links the child block to Unknown17_Layout.Layout. Reading that static field runs
        /// Unknown17_Layout's type initializer first, so the reference is non-null by the time this
        /// instance field is set. A nested layout that pointed back at ltmp.Layout during that same
        /// initialization would see null, because ltmp.Layout is not yet assigned.
        /// </summary>
        public core.TagInterface.TagBlock Unknown17 = new core.TagInterface.TagBlock("Unknown17", core.H2.ltmp.Unknown17_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 124);
        /// <summary>
        /// C# runs the instance field initializers before this body, so every Add receives an
        /// already constructed field object. The three calls fix the order: padding, block,
        /// padding.
        /// </summary>
        public ltmp()
        {
            Add(Padding_0);
            Add(Unknown17);
            Add(Padding_1);
        }

        /// <summary>
        /// Single shared instance, built once when ltmp's type is first initialized; other code
        /// reaches this structure through this field rather than by calling new.
        /// </summary>
        public static readonly ltmp Layout = new ltmp();
        /// <summary>
        /// Layout of each Unknown17 element: two LongIntegers, a palette block, padding, a
        /// HaloTagType and TagIdent pair, then nine more child blocks. Each child block's layout is
        /// one of the classes nested below.
        /// </summary>
        public class Unknown17_Layout : core.TagInterface.TagBlockLayout
        {
            /// <summary>
            /// The display string "Unknown" repeats on many fields in this file. Only the C# field
            /// name and the position of each Add call tell such fields apart.
            /// </summary>
            public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
            public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown");
            /// <summary>
            /// This is one of two TagBlocks here that take a fourth constructor argument (64 here,
            /// 4 on Unknown409). The others use the three-argument form.
            /// </summary>
            public core.TagInterface.TagBlock Lightmap_Palette = new core.TagInterface.TagBlock("Lightmap Palette", core.H2.ltmp.Unknown17_Layout.Lightmap_Palette_Layout.Layout, Map.HaloVersionEnum.Halo2, 64);
            public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);
            public core.TagInterface.HaloTagType Unknown_1 = new core.TagInterface.HaloTagType("Unknown");
            /// <summary>
            /// Registered straight after the HaloTagType field Unknown_1; the two are adjacent in
            /// the Add sequence below.
            /// </summary>
            public core.TagInterface.TagIdent lightmap_bitmap = new core.TagInterface.TagIdent("lightmap_bitmap");
            public core.TagInterface.TagBlock BSP_Mesh_Unknown = new core.TagInterface.TagBlock("BSP Mesh Unknown", core.H2.ltmp.Unknown17_Layout.BSP_Mesh_Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock BSP_Mesh_Palettes = new core.TagInterface.TagBlock("BSP Mesh Palettes", core.H2.ltmp.Unknown17_Layout.BSP_Mesh_Palettes_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock BSP_Scenery_Unknown = new core.TagInterface.TagBlock("BSP Scenery Unknown", core.H2.ltmp.Unknown17_Layout.BSP_Scenery_Unknown_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock Unknown322 = new core.TagInterface.TagBlock("Unknown322", core.H2.ltmp.Unknown17_Layout.Unknown322_Layout.Layout, Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// The C# field name is lowercase, but the display string is "Lightmap Raw"; code that
            /// refers to the member must use lightmap_raw.
            /// </summary>
            public core.TagInterface.TagBlock lightmap_raw = new core.TagInterface.TagBlock("Lightmap Raw", core.H2.ltmp.Unknown17_Layout.Lightmap_Raw_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock BSP_Scenery_Palettes = new core.TagInterface.TagBlock("BSP Scenery Palettes", core.H2.ltmp.Unknown17_Layout.BSP_Scenery_Palettes_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock Unknown396 = new core.TagInterface.TagBlock("Unknown396", core.H2.ltmp.Unknown17_Layout.Unknown396_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock Unknown402 = new core.TagInterface.TagBlock("Unknown402", core.H2.ltmp.Unknown17_Layout.Unknown402_Layout.Layout, Map.HaloVersionEnum.Halo2);
            public core.TagInterface.TagBlock Unknown407 = new core.TagInterface.TagBlock("Unknown407", core.H2.ltmp.Unknown17_Layout.Unknown407_Layout.Layout, Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// Registers all 15 fields, 10 of them child blocks, in declaration order. Any field
            /// declared but not passed to Add here would be absent from the layout even though it
            /// stays reachable as a member.
            /// </summary>
            public Unknown17_Layout()
            {
                Add(Unknown);
                Add(Unknown_0);
                Add(Lightmap_Palette);
                Add(Padding);
                Add(Unknown_1);
                Add(lightmap_bitmap);
                Add(BSP_Mesh_Unknown);
                Add(BSP_Mesh_Palettes);
                Add(BSP_Scenery_Unknown);
                Add(Unknown322);
                Add(lightmap_raw);
                Add(BSP_Scenery_Palettes);
                Add(Unknown396);
                Add(Unknown402);
                Add(Unknown407);
            }

            /// <summary>
            /// Shared instance that the ltmp root's Unknown17 block points at. Creating it runs
            /// this class's field initializers, which read each nested class's Layout and so
            /// trigger their type initializers in turn.
            /// </summary>
            public static readonly Unknown17_Layout Layout = new Unknown17_Layout();
            /// <summary>
            /// Layout of one palette element: a fixed run of 256 RGBAColor fields and nothing else.
            /// </summary>
            public class Lightmap_Palette_Layout : core.TagInterface.TagBlockLayout
            {
                /// <summary>
                /// The array length and the loop bound below must agree. A larger loop bound would
                /// throw IndexOutOfRangeException, and a smaller one would leave trailing null
                /// entries that never get registered.
                /// </summary>
                public core.TagInterface.RGBAColor[] Color = new core.TagInterface.RGBAColor[256];
                public Lightmap_Palette_Layout()
                {
                    // Builds each colour with an indexed display name and registers it at once, so
                    // layout order equals array order. For example, i = 5 yields "Light Map
                    // Palette Color [5]", added as the sixth field; the last is "[255]".
                    for (int i = 0; i < 256; i++)
                    {
                        Color[i] = new core.TagInterface.RGBAColor("Light Map Palette Color [" + i + "]");
                        Add(Color[i]);
                    }
                }

                public static readonly Lightmap_Palette_Layout Layout = new Lightmap_Palette_Layout();
            }
            /// <summary>
            /// Layout of a BSP mesh element, with 29 fields: twenty ShortIntegers, two paddings,
            /// two named LongIntegers, then five more paddings.
            /// </summary>
            public class BSP_Mesh_Unknown_Layout : core.TagInterface.TagBlockLayout
            {
                /// <summary>
                /// The twenty ShortIntegers from Unknown through Unknown_18 are registered back to
                /// back. Changing one to another field type would shift every field after it.
                /// </summary>
                public core.TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_0 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_1 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_2 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_3 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_4 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_5 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_6 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_7 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_8 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_9 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_10 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_11 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_12 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_13 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_14 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_15 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_16 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_17 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Unknown_18 = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);
                /// <summary>
                /// These two LongIntegers are the only named values in this layout. They sit
                /// between the two padding pairs and the trailing padding run.
                /// </summary>
                public core.TagInterface.LongInteger Cluster_Raw_Header_Size = new core.TagInterface.LongInteger("Cluster Raw Header Size");
                public core.TagInterface.LongInteger Size_Without_Header = new core.TagInterface.LongInteger("Size Without Header");
                public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 8);
                public core.TagInterface.Padding Padding_2 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_3 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_4 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_5 = new core.TagInterface.Padding("Padding", 8);
                /// <summary>
                /// Add order follows declaration order exactly. Keep the two in step when inserting
                /// a field, because the layout uses only the Add sequence.
                /// </summary>
                public BSP_Mesh_Unknown_Layout()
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
                    Add(Unknown_12);
                    Add(Unknown_13);
                    Add(Unknown_14);
                    Add(Unknown_15);
                    Add(Unknown_16);
                    Add(Unknown_17);
                    Add(Unknown_18);
                    Add(Padding);
                    Add(Padding_0);
                    Add(Cluster_Raw_Header_Size);
                    Add(Size_Without_Header);
                    Add(Padding_1);
                    Add(Padding_2);
                    Add(Padding_3);
                    Add(Padding_4);
                    Add(Padding_5);
                }

                public static readonly BSP_Mesh_Unknown_Layout Layout = new BSP_Mesh_Unknown_Layout();
            }
            /// <summary>
            /// Two ShortIntegers per element; BSP_Scenery_Palettes_Layout has the same shape.
            /// </summary>
            public class BSP_Mesh_Palettes_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Palette_Index = new core.TagInterface.ShortInteger("Palette Index");
                public BSP_Mesh_Palettes_Layout()
                {
                    Add(Unknown);
                    Add(Palette_Index);
                }

                public static readonly BSP_Mesh_Palettes_Layout Layout = new BSP_Mesh_Palettes_Layout();
            }
            /// <summary>
            /// Layout of a BSP scenery element, with 17 fields: six LongIntegers, a padding of 12,
            /// one LongInteger, two paddings, two LongIntegers and a closing run of five paddings.
            /// </summary>
            public class BSP_Scenery_Unknown_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_2 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_4 = new core.TagInterface.LongInteger("Unknown");
                /// <summary>
                /// The single padding between Unknown_4 and Unknown_5. Its size decides where the
                /// later LongIntegers land.
                /// </summary>
                public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 12);
                public core.TagInterface.LongInteger Unknown_5 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.LongInteger Unknown_6 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_7 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.Padding Padding_2 = new core.TagInterface.Padding("Padding", 8);
                public core.TagInterface.Padding Padding_3 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_4 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_5 = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_6 = new core.TagInterface.Padding("Padding", 8);
                /// <summary>
                /// Registers the 17 fields in declaration order, so the paddings stay interleaved
                /// with the LongIntegers exactly as declared.
                /// </summary>
                public BSP_Scenery_Unknown_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                    Add(Unknown_2);
                    Add(Unknown_3);
                    Add(Unknown_4);
                    Add(Padding);
                    Add(Unknown_5);
                    Add(Padding_0);
                    Add(Padding_1);
                    Add(Unknown_6);
                    Add(Unknown_7);
                    Add(Padding_2);
                    Add(Padding_3);
                    Add(Padding_4);
                    Add(Padding_5);
                    Add(Padding_6);
                }

                public static readonly BSP_Scenery_Unknown_Layout Layout = new BSP_Scenery_Unknown_Layout();
            }
            /// <summary>
            /// Largest layout here, with 51 fields: 48 numeric fields, LongInteger and RealFloat
            /// mixed, plus three paddings. The field type at each position matters as much as the
            /// order, since each Add registers that type's field object.
            /// </summary>
            public class Unknown322_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown");
                /// <summary>
                /// Unknown_1 and Unknown_2 are RealFloat while their neighbours are LongInteger;
                /// the C# names carry no hint of the type, so check the declaration before editing.
                /// </summary>
                public core.TagInterface.RealFloat Unknown_1 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_2 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.LongInteger Unknown_3 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_4 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_5 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_6 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_7 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_8 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_9 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_10 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.RealFloat Unknown_11 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.LongInteger Unknown_12 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_13 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_14 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_15 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_16 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_17 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_18 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_19 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.RealFloat Unknown_20 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.LongInteger Unknown_21 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_22 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_23 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_24 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_25 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_26 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_27 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_28 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_29 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_30 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_31 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.RealFloat Unknown_32 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_33 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_34 = new core.TagInterface.RealFloat("Unknown");
                /// <summary>
                /// Two paddings are registered one after the other (4 then 16) instead of as one,
                /// which keeps each as its own field in the layout.
                /// </summary>
                public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 4);
                public core.TagInterface.Padding Padding_0 = new core.TagInterface.Padding("Padding", 16);
                public core.TagInterface.LongInteger Unknown_35 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_36 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_37 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.RealFloat Unknown_38 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_39 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_40 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.LongInteger Unknown_41 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.RealFloat Unknown_42 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_43 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_44 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 8);
                public core.TagInterface.RealFloat Unknown_45 = new core.TagInterface.RealFloat("Unknown");
                public core.TagInterface.RealFloat Unknown_46 = new core.TagInterface.RealFloat("Unknown");
                /// <summary>
                /// Registers all 51 fields in declaration order. The RealFloat positions (_1, _2,
                /// _11, _20, _32–_34, _38–_40, _42–_46) must stay where they are.
                /// </summary>
                public Unknown322_Layout()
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
                    Add(Padding);
                    Add(Padding_0);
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
                    Add(Padding_1);
                    Add(Unknown_45);
                    Add(Unknown_46);
                }

                public static readonly Unknown322_Layout Layout = new Unknown322_Layout();
            }
            /// <summary>
            /// Layout of a raw lightmap element: a LongInteger and padding around a single raw-data
            /// field.
            /// </summary>
            public class Lightmap_Raw_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.Padding Padding = new core.TagInterface.Padding("Padding", 8);
                /// <summary>
                /// Raw_Tag_Block is given the H2_sbsp_lightmap raw data type and a freshly
                /// constructed TagBlockLayout with no fields added, not one of the shared static
                /// Layout instances.
                /// </summary>
                public core.TagInterface.Raw_Tag_Block raw_data = new core.TagInterface.Raw_Tag_Block("Raw Data", Map.HaloVersionEnum.Halo2, core.TagInterface.Data.RawDataTypes.H2_sbsp_lightmap, new core.TagInterface.TagBlockLayout());
                public core.TagInterface.Padding Padding_1 = new core.TagInterface.Padding("Padding", 8);
                public Lightmap_Raw_Layout()
                {
                    Add(Unknown);
                    Add(Padding);
                    Add(raw_data);
                    Add(Padding_1);
                }

                public static readonly Lightmap_Raw_Layout Layout = new Lightmap_Raw_Layout();
            }
            /// <summary>
            /// Same two-ShortInteger shape as BSP_Mesh_Palettes_Layout. The second field's display
            /// string is spelled "Pallette Index" and its member Pallette_Index.
            /// </summary>
            public class BSP_Scenery_Palettes_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
                public core.TagInterface.ShortInteger Pallette_Index = new core.TagInterface.ShortInteger("Pallette Index");
                public BSP_Scenery_Palettes_Layout()
                {
                    Add(Unknown);
                    Add(Pallette_Index);
                }

                public static readonly BSP_Scenery_Palettes_Layout Layout = new BSP_Scenery_Palettes_Layout();
            }
            /// <summary>
            /// Layout with one LongInteger followed by a further nested block, making this one of
            /// two branches here that go three levels below Unknown17.
            /// </summary>
            public class Unknown396_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                /// <summary>
                /// The child layout is reached through the full nested path, because
                /// Unknown398_Layout is declared inside this class rather than beside it.
                /// </summary>
                public core.TagInterface.TagBlock Unknown398 = new core.TagInterface.TagBlock("Unknown398", core.H2.ltmp.Unknown17_Layout.Unknown396_Layout.Unknown398_Layout.Layout, Map.HaloVersionEnum.Halo2);
                public Unknown396_Layout()
                {
                    Add(Unknown);
                    Add(Unknown398);
                }

                /// <summary>
                /// Shared instance; building it reads Unknown398_Layout.Layout through the field
                /// initializer above.
                /// </summary>
                public static readonly Unknown396_Layout Layout = new Unknown396_Layout();
                /// <summary>
                /// Innermost layout of this branch: a single LongInteger per element.
                /// </summary>
                public class Unknown398_Layout : core.TagInterface.TagBlockLayout
                {
                    public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                    public Unknown398_Layout()
                    {
                        Add(Unknown);
                    }

                    public static readonly Unknown398_Layout Layout = new Unknown398_Layout();
                }
            }
            /// <summary>
            /// Three LongIntegers per element and no child blocks or padding.
            /// </summary>
            public class Unknown402_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_0 = new core.TagInterface.LongInteger("Unknown");
                public core.TagInterface.LongInteger Unknown_1 = new core.TagInterface.LongInteger("Unknown");
                public Unknown402_Layout()
                {
                    Add(Unknown);
                    Add(Unknown_0);
                    Add(Unknown_1);
                }

                public static readonly Unknown402_Layout Layout = new Unknown402_Layout();
            }
            /// <summary>
            /// Layout with one LongInteger followed by a nested block of ShortIntegers.
            /// </summary>
            public class Unknown407_Layout : core.TagInterface.TagBlockLayout
            {
                public core.TagInterface.LongInteger Unknown = new core.TagInterface.LongInteger("Unknown");
                /// <summary>
                /// Second TagBlock here given a fourth constructor argument, 4 in this case,
                /// alongside the 64 on Lightmap_Palette.
                /// </summary>
                public core.TagInterface.TagBlock Unknown409 = new core.TagInterface.TagBlock("Unknown409", core.H2.ltmp.Unknown17_Layout.Unknown407_Layout.Unknown409_Layout.Layout, Map.HaloVersionEnum.Halo2, 4);
                public Unknown407_Layout()
                {
                    Add(Unknown);
                    Add(Unknown409);
                }

                public static readonly Unknown407_Layout Layout = new Unknown407_Layout();
                /// <summary>
                /// Innermost layout of this branch: a single ShortInteger per element.
                /// </summary>
                public class Unknown409_Layout : core.TagInterface.TagBlockLayout
                {
                    public core.TagInterface.ShortInteger Unknown = new core.TagInterface.ShortInteger("Unknown");
                    public Unknown409_Layout()
                    {
                        Add(Unknown);
                    }

                    /// <summary>
                    /// Shared instance read by Unknown407_Layout's Unknown409 field; it is the last
                    /// layout initialized in this branch.
                    /// </summary>
                    public static readonly Unknown409_Layout Layout = new Unknown409_Layout();
                }
            }
        }
    }
}
