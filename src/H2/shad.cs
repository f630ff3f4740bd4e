/*
 * Describes a nested binary entry layout for one Halo 2 tag type, built from TagBlockLayout
 * subclasses. Each class declares its entries as fields and adds them in order in its constructor,
 * and it exposes one shared instance through a static readonly Layout field. A TagBlock entry
 * links a parent layout to a child layout by passing that child class's Layout, which forms a
 * tree. The root holds three child blocks; Unknown_1 holds fourteen more, and only Unknown_6 goes
 * one level deeper.
 */
using core.TagInterface;
using core;

namespace core.H2
{
    /// <summary>
    /// Shader
    /// </summary>
   public class shad : TagBlockLayout
    {
        /// <summary>
        /// Field declarations only create the entry objects. The layout's order comes from the Add
        /// calls in the constructor, which here follow the declaration order.
        /// </summary>
        public HaloTagType Unknown = new HaloTagType("Unknown");
        public TagIdent Shader_Template = new TagIdent("Shader_Template");
        public StringID Material_Type = new StringID("Material_Type");
        /// <summary>
        /// A TagBlock takes a display name, the child layout's shared static Layout and the Halo2
        /// version. Reading Self_Illumination_Properties_Layout.Layout here runs that nested
        /// class's static initializer first if it has not run yet, so the child layout always
        /// exists before the parent entry is built.
        /// </summary>
        public TagBlock Self_Illumination_Properties = new TagBlock("Self_Illumination_Properties",Self_Illumination_Properties_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
        public ShortInteger type = new ShortInteger("type");
        public ShortInteger Unknown_0 = new ShortInteger("Unknown_0");
        /// <summary>
        /// Every Padding entry in this file is given the same display name "Padding", so only the
        /// C# field names (Padding, Padding_0, Padding_1, Padding_2) tell them apart. The integer
        /// argument varies between 8 and 4.
        /// </summary>
        public Padding Padding = new Padding("Padding",8);
        public TagBlock Unknown_1 = new TagBlock("Unknown_1",Unknown_1_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
        public Padding Padding_0 = new Padding("Padding",4);
        public TagBlock Resources = new TagBlock("Resources",Resources_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
        /// <summary>
        /// These four ByteInteger entries sit between the Resources block and Padding_1.
        /// </summary>
        public ByteInteger Unknown_2 = new ByteInteger("Unknown_2");
        public ByteInteger Unknown_3 = new ByteInteger("Unknown_3");
        public ByteInteger Unknown_4 = new ByteInteger("Unknown_4");
        public ByteInteger Unknown_5 = new ByteInteger("Unknown_5");
        public Padding Padding_1 = new Padding("Padding",4);
        public ShortInteger Unknown1 = new ShortInteger("Unknown1");
        public ShortInteger Unknown2 = new ShortInteger("Unknown2");
        public ShortInteger Unknown3 = new ShortInteger("Unknown3");
        public ShortInteger Unknown4 = new ShortInteger("Unknown4");
        /// <summary>
        /// The two RealFloat entries are the last named values before the closing Padding_2.
        /// </summary>
        public RealFloat Specularity = new RealFloat("Specularity");
        public RealFloat Diffuse_Level = new RealFloat("Diffuse_Level");
        public Padding Padding_2 = new Padding("Padding",8);
        /// <summary>
        /// The order of these twenty-two Add calls is the order of the root layout's entries. An
        /// entry added to this class needs both a field and an Add call placed at the matching
        /// position.
        /// </summary>
        public shad ()
            {
                this.Add(Unknown);
                this.Add(Shader_Template);
                this.Add(Material_Type);
                this.Add(Self_Illumination_Properties);
                this.Add(type);
                this.Add(Unknown_0);
                this.Add(Padding);
                this.Add(Unknown_1);
                this.Add(Padding_0);
                this.Add(Resources);
                this.Add(Unknown_2);
                this.Add(Unknown_3);
                this.Add(Unknown_4);
                this.Add(Unknown_5);
                this.Add(Padding_1);
                this.Add(Unknown1);
                this.Add(Unknown2);
                this.Add(Unknown3);
                this.Add(Unknown4);
                this.Add(Specularity);
                this.Add(Diffuse_Level);
                this.Add(Padding_2);
            }
            /// <summary>
            /// This instance is created once, during static initialization of shad. Each separate
            /// new shad() builds fresh entry objects, but its TagBlock entries still point at the
            /// same shared child Layout instances.
            /// </summary>
            public static readonly shad Layout = new shad();
            
        /// <summary>
        /// Each map reference here is stored as a HaloTagType entry followed by a TagIdent entry.
        /// There are four such pairs: Base_Map, Self_Illumination_Map, Unknown_0/Unknown_1 and
        /// Secondary_Self_Illumination_Map.
        /// </summary>
        public class Self_Illumination_Properties_Layout : TagBlockLayout
        {
            public HaloTagType Base_Map = new HaloTagType("Base_Map");
            public TagIdent Base_Map_0 = new TagIdent("Base_Map_0");
            public HaloTagType Self_Illumination_Map = new HaloTagType("Self_Illumination_Map");
            public TagIdent Self_Illumination_Map_0 = new TagIdent("Self_Illumination_Map_0");
            /// <summary>
            /// Both colour groups are added in the order Red, Blue, Green, Brightness, not
            /// red-green-blue. Code that reads these entries by position must follow that order.
            /// </summary>
            public RealFloat Primary_On_Colour_Red = new RealFloat("Primary_On_Colour_Red");
            public RealFloat Primary_On_Colour_Blue = new RealFloat("Primary_On_Colour_Blue");
            public RealFloat Primary_On_Colour_Green = new RealFloat("Primary_On_Colour_Green");
            public RealFloat Primary_On_Colour_Brightness = new RealFloat("Primary_On_Colour_Brightness");
            public Padding Padding = new Padding("Padding",4);
            public RealFloat Unknown = new RealFloat("Unknown");
            public Padding Padding_0 = new Padding("Padding",4);
            public HaloTagType Unknown_0 = new HaloTagType("Unknown_0");
            public TagIdent Unknown_1 = new TagIdent("Unknown_1");
            public HaloTagType Secondary_Self_Illumination_Map = new HaloTagType("Secondary_Self_Illumination_Map");
            public TagIdent Secondary_Self_Illumination_Map_0 = new TagIdent("Secondary_Self_Illumination_Map_0");
            public RealFloat Secondary_On_Colour_Red = new RealFloat("Secondary_On_Colour_Red");
            public RealFloat Secondary_On_Colour_Blue = new RealFloat("Secondary_On_Colour_Blue");
            public RealFloat Secondary_On_Colour_Green = new RealFloat("Secondary_On_Colour_Green");
            public RealFloat Secondary_On_Colour_Brightness = new RealFloat("Secondary_On_Colour_Brightness");
            public RealFloat Unknown_2 = new RealFloat("Unknown_2");
            /// <summary>
            /// The twenty Add calls follow the field order exactly, including the two Padding
            /// entries around the single Unknown float.
            /// </summary>
            public Self_Illumination_Properties_Layout () 
             {
              this.Add(Base_Map);
              this.Add(Base_Map_0);
              this.Add(Self_Illumination_Map);
              this.Add(Self_Illumination_Map_0);
              this.Add(Primary_On_Colour_Red);
              this.Add(Primary_On_Colour_Blue);
              this.Add(Primary_On_Colour_Green);
              this.Add(Primary_On_Colour_Brightness);
              this.Add(Padding);
              this.Add(Unknown);
              this.Add(Padding_0);
              this.Add(Unknown_0);
              this.Add(Unknown_1);
              this.Add(Secondary_Self_Illumination_Map);
              this.Add(Secondary_Self_Illumination_Map_0);
              this.Add(Secondary_On_Colour_Red);
              this.Add(Secondary_On_Colour_Blue);
              this.Add(Secondary_On_Colour_Green);
              this.Add(Secondary_On_Colour_Brightness);
              this.Add(Unknown_2);
			 }
             /// <summary>
             /// This is the shared instance passed into the root's Self_Illumination_Properties
             /// TagBlock.
             /// </summary>
             public static readonly Self_Illumination_Properties_Layout Layout = new Self_Illumination_Properties_Layout();

        }
            /// <summary>
            /// This layout holds one TagIdent, fourteen child TagBlocks and a closing Padding. Its
            /// child layout classes are nested inside it, up to its closing brace after
            /// Unknown_11_Layout.
            /// </summary>
            public class Unknown_1_Layout : TagBlockLayout
        {
            public TagIdent Unknown = new TagIdent("Unknown");
            public TagBlock Unknown_0 = new TagBlock("Unknown_0",Unknown_0_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// Inside this class the name Unknown_1_Layout refers to the enclosing class itself.
            /// The child block's layout is therefore the separate nested class Unknown_1_Layout1,
            /// which holds a single LongInteger.
            /// </summary>
            public TagBlock Unknown_1 = new TagBlock("Unknown_1",Unknown_1_Layout1.Layout, core.Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// This links to a layout of four RealFloat entries whose names pair U, V and W tiling
            /// with red, green and blue.
            /// </summary>
            public TagBlock Detail_Tiling_Faloff_Colours = new TagBlock("Detail_Tiling_Faloff_Colours",Detail_Tiling_Faloff_Colours_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// Here Unknown_2_Layout resolves to the class nested directly in Unknown_1_Layout,
            /// which has two LongIntegers. It does not resolve to the one-byte layout of the same
            /// name nested inside Unknown_6_Layout.
            /// </summary>
            public TagBlock Unknown_2 = new TagBlock("Unknown_2",Unknown_2_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_3 = new TagBlock("Unknown_3",Unknown_3_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_4 = new TagBlock("Unknown_4",Unknown_4_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_5 = new TagBlock("Unknown_5",Unknown_5_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_6 = new TagBlock("Unknown_6",Unknown_6_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_7 = new TagBlock("Unknown_7",Unknown_7_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_8 = new TagBlock("Unknown_8",Unknown_8_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_9 = new TagBlock("Unknown_9",Unknown_9_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_10 = new TagBlock("Unknown_10",Unknown_10_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            /// <summary>
            /// The child layout is three RealFloat entries named R, G and B.
            /// </summary>
            public TagBlock Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour = new TagBlock("Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour",Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public TagBlock Unknown_11 = new TagBlock("Unknown_11",Unknown_11_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public Padding Padding = new Padding("Padding",8);
            /// <summary>
            /// The fifteen Add calls keep the field order, so all child blocks come before the
            /// final Padding.
            /// </summary>
            public Unknown_1_Layout () 
             {
              this.Add(Unknown);
              this.Add(Unknown_0);
              this.Add(Unknown_1);
              this.Add(Detail_Tiling_Faloff_Colours);
              this.Add(Unknown_2);
              this.Add(Unknown_3);
              this.Add(Unknown_4);
              this.Add(Unknown_5);
              this.Add(Unknown_6);
              this.Add(Unknown_7);
              this.Add(Unknown_8);
              this.Add(Unknown_9);
              this.Add(Unknown_10);
              this.Add(Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour);
              this.Add(Unknown_11);
              this.Add(Padding);
			 }
             public static readonly Unknown_1_Layout Layout = new Unknown_1_Layout();

        /// <summary>
        /// The entries are a TagIdent, a LongInteger and a RealFloat, in that order.
        /// </summary>
        public class Unknown_0_Layout : TagBlockLayout
        {
            public TagIdent Unknown = new TagIdent("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public RealFloat Unknown_1 = new RealFloat("Unknown_1");
            public Unknown_0_Layout () 
             {
              this.Add(Unknown);
              this.Add(Unknown_0);
              this.Add(Unknown_1);
			 }
             public static readonly Unknown_0_Layout Layout = new Unknown_0_Layout();

        }
            public class Unknown_1_Layout1 : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public Unknown_1_Layout1 () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_1_Layout1 Layout = new Unknown_1_Layout1();

        }
            /// <summary>
            /// The entry names mix tiling axes and colour channels. The order is U/red, green/V,
            /// W/blue, then one unnamed float.
            /// </summary>
            public class Detail_Tiling_Faloff_Colours_Layout : TagBlockLayout
        {
            public RealFloat U_Tiling_Red_Colour = new RealFloat("U_Tiling_Red_Colour");
            public RealFloat Color_Green_V_tiling = new RealFloat("Color_Green_V_tiling");
            public RealFloat W_Tiling_Blue_Colour = new RealFloat("W_Tiling_Blue_Colour");
            public RealFloat Unknown = new RealFloat("Unknown");
            public Detail_Tiling_Faloff_Colours_Layout () 
             {
              this.Add(U_Tiling_Red_Colour);
              this.Add(Color_Green_V_tiling);
              this.Add(W_Tiling_Blue_Colour);
              this.Add(Unknown);
			 }
             public static readonly Detail_Tiling_Faloff_Colours_Layout Layout = new Detail_Tiling_Faloff_Colours_Layout();

        }
            /// <summary>
            /// This two-LongInteger layout shares its simple name with
            /// Unknown_6_Layout.Unknown_2_Layout. Code outside this class must qualify the name to
            /// choose between them.
            /// </summary>
            public class Unknown_2_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public Unknown_2_Layout () 
             {
              this.Add(Unknown);
              this.Add(Unknown_0);
			 }
             public static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();

        }
            public class Unknown_3_Layout : TagBlockLayout
        {
            public ShortInteger Unknown = new ShortInteger("Unknown");
            public Unknown_3_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_3_Layout Layout = new Unknown_3_Layout();

        }
            public class Unknown_4_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public Unknown_4_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_4_Layout Layout = new Unknown_4_Layout();

        }
            public class Unknown_5_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public LongInteger Unknown_0 = new LongInteger("Unknown_0");
            public LongInteger Unknown_1 = new LongInteger("Unknown_1");
            public Unknown_5_Layout () 
             {
              this.Add(Unknown);
              this.Add(Unknown_0);
              this.Add(Unknown_1);
			 }
             public static readonly Unknown_5_Layout Layout = new Unknown_5_Layout();

        }
            /// <summary>
            /// This is the only layout under Unknown_1 that has its own child TagBlock. Its other
            /// entries are two StringIDs and a RealFloat.
            /// </summary>
            public class Unknown_6_Layout : TagBlockLayout
        {
            public StringID Unknown = new StringID("Unknown");
            public StringID Unknown_0 = new StringID("Unknown_0");
            public RealFloat Unknown_1 = new RealFloat("Unknown_1");
            /// <summary>
            /// C# name lookup checks nested types first, so Unknown_2_Layout here means the
            /// one-ByteInteger class declared just below, not the two-LongInteger sibling of
            /// Unknown_6_Layout.
            /// </summary>
            public TagBlock Unknown_2 = new TagBlock("Unknown_2",Unknown_2_Layout.Layout, core.Map.HaloVersionEnum.Halo2);
            public Unknown_6_Layout () 
             {
              this.Add(Unknown);
              this.Add(Unknown_0);
              this.Add(Unknown_1);
              this.Add(Unknown_2);
			 }
             public static readonly Unknown_6_Layout Layout = new Unknown_6_Layout();

        /// <summary>
        /// This holds a single ByteInteger entry and is reachable only through Unknown_6_Layout's
        /// Unknown_2 block.
        /// </summary>
        public class Unknown_2_Layout : TagBlockLayout
        {
            public ByteInteger Unknown = new ByteInteger("Unknown");
            public Unknown_2_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_2_Layout Layout = new Unknown_2_Layout();

        }
        }
            /// <summary>
            /// Unknown_7, Unknown_8, Unknown_9 and Unknown_10 each hold one LongInteger. Because
            /// each is its own class with its own static Layout, entries of the same shape remain
            /// separate objects.
            /// </summary>
            public class Unknown_7_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public Unknown_7_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_7_Layout Layout = new Unknown_7_Layout();

        }
            public class Unknown_8_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public Unknown_8_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_8_Layout Layout = new Unknown_8_Layout();

        }
            public class Unknown_9_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public Unknown_9_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_9_Layout Layout = new Unknown_9_Layout();

        }
            public class Unknown_10_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public Unknown_10_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_10_Layout Layout = new Unknown_10_Layout();

        }
            /// <summary>
            /// Each colour channel is a separate RealFloat, and the constructor adds them in R, G,
            /// B order.
            /// </summary>
            public class Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour_Layout : TagBlockLayout
        {
            public RealFloat R = new RealFloat("R");
            public RealFloat G = new RealFloat("G");
            public RealFloat B = new RealFloat("B");
            public Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour_Layout () 
             {
              this.Add(R);
              this.Add(G);
              this.Add(B);
			 }
             public static readonly Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour_Layout Layout = new Radiosity_Properties_1st_chunk_colour_of_emitted_light_second_chunk_tint_colour_Layout();

        }
            /// <summary>
            /// Unknown_11_Layout holds a single RealFloat and is the last child block added in
            /// Unknown_1_Layout.
            /// </summary>
            public class Unknown_11_Layout : TagBlockLayout
        {
            public RealFloat Unknown = new RealFloat("Unknown");
            public Unknown_11_Layout () 
             {
              this.Add(Unknown);
			 }
             public static readonly Unknown_11_Layout Layout = new Unknown_11_Layout();

        }


        }
            /// <summary>
            /// This class is nested directly in shad, not in Unknown_1_Layout, and serves the
            /// root's Resources block. Each entry holds a LongInteger followed by a TagIdent.
            /// </summary>
            public class Resources_Layout : TagBlockLayout
        {
            public LongInteger Unknown = new LongInteger("Unknown");
            public TagIdent Bitmap_Used = new TagIdent("Bitmap_Used");
            public Resources_Layout () 
             {
              this.Add(Unknown);
              this.Add(Bitmap_Used);
			 }
             /// <summary>
             /// This instance is shared with the root's Resources TagBlock through static
             /// initialization.
             /// </summary>
             public static readonly Resources_Layout Layout = new Resources_Layout();

        }

   }
}
