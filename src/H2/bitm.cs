/*
 * Describes the field layout of a Halo 2 bitmap tag as nested TagBlockLayout classes: top-level
 * settings, a sequences block whose chunks each hold their own sprites block, and a bitmap data
 * block. Every layout class creates its field objects as instance fields and registers them with
 * Add in its constructor. The order of registration is the order in which code such as TagCompiler
 * enumerates a layout's fields. Each nested layout exposes one static instance, and the parent's
 * TagBlock fields reuse that instance as the shape of their chunks.
 */
using core.TagInterface;
using core;

namespace core.H2
{
    public class bitm : TagBlockLayout
    {
        /// <summary>
        /// Layout of one sequence chunk. Each chunk carries its own Sprites block, so sprite data
        /// sits two levels below the tag header.
        /// </summary>
        public class Squences_Layout : TagBlockLayout
        {
            public class Sprites_Layout : TagBlockLayout
            {
                /// <summary>
                /// Shared instance passed to the Sprites TagBlock below, so every sequence's sprite
                /// block uses this same layout object as its chunk template.
                /// </summary>
                public static readonly Sprites_Layout Layout = new Sprites_Layout();

                public LongInteger Bitmap_Index = new LongInteger("Bitmap Index");
                /// <summary>
                /// Fills the four bytes between Bitmap_Index and Left. Removing it would move every
                /// float registered after it.
                /// </summary>
                public Padding Padding = new Padding("Padding", 4);
                /// <summary>
                /// The four edge values are registered in the order Left, Right, Top, Bottom, not
                /// in a left, top, right, bottom order. Keep that order in any code that fills or
                /// reads them by position.
                /// </summary>
                public RealFloat Left = new RealFloat("Left");
                public RealFloat Right = new RealFloat("Right");
                public RealFloat Top = new RealFloat("Top");
                public RealFloat Bottom = new RealFloat("Bottom");
                public RealFloat Reg_Point_X = new RealFloat("Reg Point X");
                public RealFloat Reg_Point_Y = new RealFloat("Reg Point Y");

                /// <summary>
                /// Registers the sprite fields. Moving an Add here moves that field in every chunk
                /// built from this layout.
                /// </summary>
                public Sprites_Layout()
                {
                    Add(Bitmap_Index);
                    Add(Padding);
                    Add(Left);
                    Add(Right);
                    Add(Top);
                    Add(Bottom);
                    Add(Reg_Point_X);
                    Add(Reg_Point_Y);
                }
            }

            /// <summary>
            /// Shared instance used as the chunk shape of the top-level Squences block.
            /// </summary>
            public static readonly Squences_Layout Layout = new Squences_Layout();

            /// <summary>
            /// String here is the tag-interface field type from core.TagInterface, not
            /// System.String, because this file imports no System namespace. It is built with a
            /// fixed length of 32.
            /// </summary>
            public String Name = new String("Name", 32);
            public ShortInteger First_Bitmap_Index = new ShortInteger("First Bitmap Index");
            public ShortInteger Bitmap_Count = new ShortInteger("Bitmap Count");
            public Padding Padding = new Padding("Padding", 16);
            /// <summary>
            /// Built with Sprites_Layout.Layout as its chunk shape and the Halo 2 version flag.
            /// TagCompiler writes its chunks only after all sequence chunks have been written, and
            /// then patches this reference to point at them.
            /// </summary>
            public TagBlock Sprites = new TagBlock("Sprites", Sprites_Layout.Layout, Map.HaloVersionEnum.Halo2);


            /// <summary>
            /// Sprites is registered last, after the 16-byte padding, so the nested block reference
            /// closes each sequence chunk.
            /// </summary>
            public Squences_Layout()
            {
                Add(Name);
                Add(First_Bitmap_Index);
                Add(Bitmap_Count);
                Add(Padding);
                Add(Sprites);
            }
        }

        /// <summary>
        /// Layout of one Bitmap Data chunk. It holds a tag type, size, type and format fields, the
        /// raw bitmap reference, an ident, and trailing flags and integers.
        /// </summary>
        public class Bitmap_Data_Layout : TagBlockLayout
        {
            public static readonly Bitmap_Data_Layout Layout = new Bitmap_Data_Layout();

            /// <summary>
            /// Mixes format codes and texture type codes in one enum. The type members reuse 0 to
            /// 2, so a value such as 1 equals both BITM_FORMAT_Y8 and BITM_TYPE_3D, and ToString on
            /// it can give either name. Codes such as 4, 5, 7, 12 and 13 have no member.
            /// </summary>
            public enum BitmapFormat
            {
                BITM_FORMAT_A8 = 0
                ,
                BITM_FORMAT_Y8 = 1
                ,
                BITM_FORMAT_AY8 = 2
                ,
                BITM_FORMAT_A8Y8 = 3
                ,
                BITM_FORMAT_R5G6B5 = 6
                ,
                BITM_FORMAT_A1R5G5B5 = 8
                ,
                BITM_FORMAT_A4R4G4B4 = 9
                ,
                BITM_FORMAT_X8R8G8B8 = 10
                ,
                BITM_FORMAT_A8R8G8B8 = 11
                ,
                BITM_FORMAT_DXT1 = 14
                ,
                BITM_FORMAT_DXT2AND3 = 15
                ,
                BITM_FORMAT_DXT4AND5 = 16
                ,
                BITM_FORMAT_P8 = 17
                ,

                /// <summary>
                /// 2D Texture
                /// </summary>
                BITM_TYPE_2D = 0
                ,
                /// <summary>
                /// 3D Texture (16 slice)
                /// </summary>
                BITM_TYPE_3D = 1
                ,
                /// <summary>
                /// Cube Map (16 slice array)
                /// </summary>
                BITM_TYPE_CUBEMAP = 2
                ,
                BITM_TYPE_LIGHTMAP = 18
                ,
                BITM_TYPE_UNK = 22

            }

            /// <summary>
            /// Casts the raw Format field to BitmapFormat. The cast does no validation, so a stored
            /// 5 yields an unnamed enum value rather than an exception. The Type field is not
            /// consulted.
            /// </summary>
            public BitmapFormat Bitmap_Format
            {
                get
                {
                    return (BitmapFormat)Format.Value;
                }
            }

            /// <summary>
            /// Four-character tag type, stored with its characters in reverse order; see
            /// HaloTagType.
            /// </summary>
            public HaloTagType Tag = new HaloTagType("Tag");
            public ShortInteger Width = new ShortInteger("Width");
            public ShortInteger Height = new ShortInteger("Height");
            public ShortInteger Depth = new ShortInteger("Depth");
            public ShortInteger Type = new ShortInteger("Type");
            public ShortInteger Format = new ShortInteger("Format");
            public Flags Flags = new Flags("Flags", Flags.BitmaskTypeEnum.Word);
            public ShortInteger Reg_X = new ShortInteger("Reg X");
            public ShortInteger Reg_Y = new ShortInteger("Reg Y");
            public ShortInteger MipMap_Count = new ShortInteger("MipMap Count");
            public ShortInteger PixelOffset = new ShortInteger("PixelOffset");
            public LongInteger Zero = new LongInteger("Zero");
            public Bitmap_Raw rawdata = new Bitmap_Raw("Bitmap Raw");
            /// <summary>
            /// A 4-byte ident. In compiled mode it is written as the raw ident; in other modes
            /// TagIdent.Write writes a path length instead.
            /// </summary>
            public TagIdent ID = new TagIdent("ID");
            public Padding Padding_1 = new Padding("Padding", 8);
            /// <summary>
            /// Long-sized flags, unlike the word-sized Flags above. The four Unknown(CBZ) integers
            /// that follow share one display name and are told apart only by their C# field names.
            /// </summary>
            public Flags Flags_CBZ_ = new Flags("Flags(CBZ)", Flags.BitmaskTypeEnum.Long);
            public Padding Padding_2 = new Padding("Padding", 4);
            public LongInteger Unknown_CBZ_ = new LongInteger("Unknown(CBZ)");
            public LongInteger Unknown_CBZ__0 = new LongInteger("Unknown(CBZ)");
            public LongInteger Unknown_CBZ__1 = new LongInteger("Unknown(CBZ)");
            public LongInteger Unknown_CBZ__2 = new LongInteger("Unknown(CBZ)");
            public Padding Padding_3 = new Padding("Padding", 4);


            /// <summary>
            /// Registers all 22 fields in declaration order. Bitmap_Format depends on Format
            /// keeping its ShortInteger Value.
            /// </summary>
            public Bitmap_Data_Layout()
            {
                Add(Tag);
                Add(Width);
                Add(Height);
                Add(Depth);
                Add(Type);
                Add(Format);
                Add(Flags);
                Add(Reg_X);
                Add(Reg_Y);
                Add(MipMap_Count);
                Add(PixelOffset);
                Add(Zero);
                Add(rawdata);
                Add(ID);
                Add(Padding_1);
                Add(Flags_CBZ_);
                Add(Padding_2);
                Add(Unknown_CBZ_);
                Add(Unknown_CBZ__0);
                Add(Unknown_CBZ__1);
                Add(Unknown_CBZ__2);
                Add(Padding_3);
            }
        }

        /// <summary>
        /// Single shared instance of the top-level bitmap layout.
        /// </summary>
        public static readonly bitm Layout = new bitm();

        /// <summary>
        /// Usage codes. 5 has no member, so a stored 5 casts to an unnamed value.
        /// </summary>
        public enum BitmapUsage
        {
            Alpha_Blend = 0,
            Default = 1,
            Height_Map = 2,
            Lightmap = 3,
            VectorMap = 4,
            Camo = 6
        }

        /// <summary>
        /// Type, Format and Usage are word-indexed enumerators. Format_0 below is a separate word
        /// of flags whose display name is also "Format".
        /// </summary>
        public core.TagInterface.Enumerator Type = new core.TagInterface.Enumerator("Type", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
        public core.TagInterface.Enumerator Format = new core.TagInterface.Enumerator("Format", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
        public core.TagInterface.Enumerator Usage = new core.TagInterface.Enumerator("Usage", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
        public Flags Format_0 = new Flags("Format", Flags.BitmaskTypeEnum.Word);
        public RealFloat Detail_Fade_Factor = new RealFloat("Detail Fade Factor");
        public RealFloat Sharpen_Amount = new RealFloat("Sharpen Amount");
        public RealFloat Bump_Height = new RealFloat("Bump Height");
        public core.TagInterface.Enumerator Sprite_Budget_Size = new core.TagInterface.Enumerator("Sprite Budget Size", core.TagInterface.Enumerator.EnumeratorIndexType.Word);
        public ShortInteger Sprite_Budget_Count = new ShortInteger("Sprite Budget Count");
        public ShortInteger Colour_Plate_Width = new ShortInteger("Colour Plate Width");
        public ShortInteger Colour_Plate_Height = new ShortInteger("Colour Plate Height");
        public LongInteger Compressed_Colour_Plate_Data = new LongInteger("Compressed Colour Plate Data");
        public Padding Padding = new Padding("Padding", 12);
        public RealFloat Blur_Filter_Size = new RealFloat("Blur Filter Size");
        public RealFloat Alpha_Bias = new RealFloat("Alpha Bias");
        public ShortInteger MipMap_Count = new ShortInteger("MipMap Count");
        public ShortInteger Sprite_Usage = new ShortInteger("Sprite Usage");
        public ShortInteger Sprite_Spacing = new ShortInteger("Sprite Spacing");
        public Padding Padding_0 = new Padding("Padding", 2);
        /// <summary>
        /// Squences and Bitmap_Data are registered last, so their block references close the
        /// header. TagCompiler writes depth-first: with two sequences that each have sprites, the
        /// compiled order is header, both sequence chunks, sequence 0's sprites, sequence 1's
        /// sprites, then the bitmap data chunks.
        /// </summary>
        public TagBlock Squences = new TagBlock("Squences", Squences_Layout.Layout, Map.HaloVersionEnum.Halo2);
        public TagBlock Bitmap_Data = new TagBlock("Bitmap Data", Bitmap_Data_Layout.Layout, Map.HaloVersionEnum.Halo2);

        /// <summary>
        /// Registers the 21 header fields in declaration order.
        /// </summary>
        public bitm()
        {
            Add(Type);
            Add(Format);
            Add(Usage);
            Add(Format_0);
            Add(Detail_Fade_Factor);
            Add(Sharpen_Amount);
            Add(Bump_Height);
            Add(Sprite_Budget_Size);
            Add(Sprite_Budget_Count);
            Add(Colour_Plate_Width);
            Add(Colour_Plate_Height);
            Add(Compressed_Colour_Plate_Data);
            Add(Padding);
            Add(Blur_Filter_Size);
            Add(Alpha_Bias);
            Add(MipMap_Count);
            Add(Sprite_Usage);
            Add(Sprite_Spacing);
            Add(Padding_0);
            Add(Squences);
            Add(Bitmap_Data);
        }
    }
}
