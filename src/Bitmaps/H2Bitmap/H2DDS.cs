/*
 * Builds the 128-byte DDS file header (the magic value plus a 124-byte header) for one mip level
 * of a Halo 2 bitmap and writes it through a BinaryWriter. The bitmap's format chooses the header
 * flags, bits per pixel, pitch or linear size, FourCC code and channel masks. The level number
 * scales the width and height. Only the header is written here; no pixel data is written.
 */
using System;
using System.IO;
using BitmapFormat = core.H2.bitm.Bitmap_Data_Layout.BitmapFormat;

namespace core.Bitmaps.H2Bitmap
{
    public sealed class H2DDS
    {
        /// <summary>
        /// Flag bits from several DDS header fields share this one enum, so values repeat across
        /// groups (DDSD_CAPS and DDPF_ALPHAPIXELS are both 0x1); a member only has meaning in the
        /// field its prefix names: DDSD for the header flags, DDPF for the pixel format, and
        /// DDSCAPS and DDSCAPS2 for the caps words.
        /// </summary>
        public enum DdsEnum
        {
            DDSD_CAPS = 0x1,
            DDSD_HEIGHT = 0x2,
            DDSD_WIDTH = 0x4,
            DDSD_PITCH = 0x8,
            DDSD_PIXELFORMAT = 0x1000,
            DDSD_MIPMAPCOUNT = 0x20000,
            DDSD_LINEARSIZE = 0x80000,
            DDSD_DEPTH = 0x800000,
            DDPF_ALPHAPIXELS = 0x1,
            DDPF_ALPHA = 0x2,
            DDPF_FOURCC = 0x4,
            DDPF_PALETTEINDEXED8 = 0x20,
            DDPF_RGB = 0x40,
            DDSCAPS_COMPLEX = 0x8,
            DDSCAPS_PALETTE = 0x100,
            DDSCAPS_TEXTURE = 0x1000,
            DDSCAPS_MIPMAP = 0x400000,
            DDSCAPS2_CUBEMAP = 0x200,
            DDSCAPS2_CUBEMAP_POSITIVEX = 0x400,
            DDSCAPS2_CUBEMAP_NEGATIVEX = 0x800,
            DDSCAPS2_CUBEMAP_POSITIVEY = 0x1000,
            DDSCAPS2_CUBEMAP_NEGATIVEY = 0x2000,
            DDSCAPS2_CUBEMAP_POSITIVEZ = 0x4000,
            DDSCAPS2_CUBEMAP_NEGATIVEZ = 0x8000,
            DDSCAPS2_VOLUME = 0x200000,
        }

        /// <summary>
        /// Writes 32 values of 32 bits each (128 bytes) at the writer's current position; LOD picks
        /// the level, so LOD 0 is full size, and LOD is also the index into lod_size for compressed
        /// formats.
        /// </summary>
        public static void WriteDDSHeader(ref BinaryWriter bw, core.H2.bitm.Bitmap_Data_Layout dataLayout, int LOD)
        {
            BitmapFormat format = dataLayout.Bitmap_Format;

            uint flags = 0;
            int bitsPerPixel = 0;
            int pitchOrLinearSize = 0;

            // These four flags are always set; exactly one of linear size or pitch is added next,
            // depending on whether the format is block compressed.
            flags |= (uint)DdsEnum.DDSD_CAPS;
            flags |= (uint)DdsEnum.DDSD_PIXELFORMAT;
            flags |= (uint)DdsEnum.DDSD_WIDTH;
            flags |= (uint)DdsEnum.DDSD_HEIGHT;

            if (format == BitmapFormat.BITM_FORMAT_DXT1 || format == BitmapFormat.BITM_FORMAT_DXT2AND3 || format == BitmapFormat.BITM_FORMAT_DXT4AND5)
                flags |= (uint)DdsEnum.DDSD_LINEARSIZE;
            else
                flags |= (uint)DdsEnum.DDSD_PITCH;

            // Formats not listed here leave bitsPerPixel at 0, which then gives a pitch of 0 and a
            // zero bit count in the pixel format block.
            switch (format)
            {
                case BitmapFormat.BITM_FORMAT_Y8:
                case BitmapFormat.BITM_FORMAT_A8:
                case BitmapFormat.BITM_TYPE_LIGHTMAP:
                    bitsPerPixel = 8;
                    break;
                case BitmapFormat.BITM_FORMAT_A8Y8:
                case BitmapFormat.BITM_FORMAT_R5G6B5:
                case BitmapFormat.BITM_FORMAT_A1R5G5B5:
                case BitmapFormat.BITM_FORMAT_A4R4G4B4:
                case BitmapFormat.BITM_TYPE_UNK:
                    bitsPerPixel = 16;
                    break;
                case BitmapFormat.BITM_FORMAT_X8R8G8B8:
                case BitmapFormat.BITM_FORMAT_A8R8G8B8:
                case BitmapFormat.BITM_FORMAT_DXT1:
                case BitmapFormat.BITM_FORMAT_DXT2AND3:
                case BitmapFormat.BITM_FORMAT_DXT4AND5:
                case BitmapFormat.BITM_FORMAT_P8:
                    bitsPerPixel = 32;
                    break;
            }

            // Each level is half the size of the one before it, down to 1.
            int height = Math.Max(1, dataLayout.Height.Value >> LOD);
            // For example, a 256x128 bitmap at LOD 3 gives 32x16; at LOD 8 the height shifts to 0
            // and is raised to 1.
            int width = Math.Max(1, dataLayout.Width.Value >> LOD);
            // Uncompressed formats store the row length in bytes, e.g. width 64 at 32 bits gives
            // 64 * 4 = 256; compressed formats store the level's total byte size taken from
            // lod_size.
            if ((flags & (uint)DdsEnum.DDSD_PITCH) != 0)
                pitchOrLinearSize = width * (bitsPerPixel / 8);
            else if ((flags & (uint)DdsEnum.DDSD_LINEARSIZE) != 0)
                pitchOrLinearSize = dataLayout.rawdata.lod_size[LOD];

            // The mip count flag is set only for a positive MipMap_Count, while the count field
            // below is written whatever its value, including 0.
            if (dataLayout.MipMap_Count.Value > 0)
                flags |= (uint)DdsEnum.DDSD_MIPMAPCOUNT;

            // width is padded up to a multiple of 8
            // For example 100 becomes 104; a multiple of 8 is left unchanged.
            if (width % 8 != 0)
                width = (ushort)(width + (8 - width % 8));

            // BinaryWriter writes little-endian, so this constant lands in the file as the bytes
            // D, D, S, space; 124 is the size of the header that follows the magic.
            bw.Write(0x20534444); // "DDS "
            bw.Write(124);
            bw.Write(flags);
            bw.Write((uint)height);
            bw.Write((uint)width);
            bw.Write(pitchOrLinearSize);
            bw.Write(0); // depth
            bw.Write((uint)dataLayout.MipMap_Count.Value);
            // Eleven reserved 32-bit fields, all zero, fill the space between the mip count and
            // the pixel format block.
            for (int i = 0; i < 11; i++)
                bw.Write(0);

            // pixel format
            uint pixelFlags = 0;
            uint fourCC = 0;
            // Each FourCC constant is four ASCII bytes read little-endian, so the lowest byte
            // comes first in the file; the combined DXT2AND3 and DXT4AND5 formats are written as
            // DXT3 and DXT5.
            if (format == BitmapFormat.BITM_FORMAT_DXT1)
            {
                fourCC = 0x31545844; // "DXT1"
                pixelFlags |= (uint)DdsEnum.DDPF_FOURCC;
            }
            else if (format == BitmapFormat.BITM_FORMAT_DXT2AND3)
            {
                fourCC = 0x33545844; // "DXT3"
                pixelFlags |= (uint)DdsEnum.DDPF_FOURCC;
            }
            else if (format == BitmapFormat.BITM_FORMAT_DXT4AND5)
            {
                fourCC = 0x35545844; // "DXT5"
                pixelFlags |= (uint)DdsEnum.DDPF_FOURCC;
            }
            else if (format == BitmapFormat.BITM_FORMAT_A8)
                pixelFlags |= (uint)DdsEnum.DDPF_ALPHA;
            else
                pixelFlags |= (uint)DdsEnum.DDPF_RGB;

            if (format == BitmapFormat.BITM_FORMAT_A1R5G5B5 || format == BitmapFormat.BITM_FORMAT_A4R4G4B4 || format == BitmapFormat.BITM_FORMAT_A8R8G8B8 || format == BitmapFormat.BITM_FORMAT_X8R8G8B8 || format == BitmapFormat.BITM_FORMAT_P8)
                pixelFlags |= (uint)DdsEnum.DDPF_ALPHAPIXELS;

            // Masks pick each channel's bits out of one pixel; for R5G6B5, red is the top five
            // bits (0xF800), green the middle six (0x07E0) and blue the low five (0x001F).
            // Compressed formats, Y8, A8Y8 and the other unlisted formats get all-zero masks.
            uint redMask, greenMask, blueMask, alphaMask;
            if (format == BitmapFormat.BITM_FORMAT_R5G6B5)
            {
                redMask = 0xF800;
                greenMask = 0x07E0;
                blueMask = 0x001F;
                alphaMask = 0;
            }
            else if (format == BitmapFormat.BITM_FORMAT_A1R5G5B5)
            {
                redMask = 0x7C00;
                greenMask = 0x03E0;
                blueMask = 0x001F;
                alphaMask = 0x8000;
            }
            else if (format == BitmapFormat.BITM_FORMAT_A4R4G4B4)
            {
                redMask = 0x0F00;
                greenMask = 0x00F0;
                blueMask = 0x000F;
                alphaMask = 0xF000;
            }
            else if (format == BitmapFormat.BITM_FORMAT_X8R8G8B8)
            {
                redMask = 0x00FF0000;
                greenMask = 0x0000FF00;
                blueMask = 0x000000FF;
                alphaMask = 0xFF000000;
            }
            else if (format == BitmapFormat.BITM_FORMAT_A8R8G8B8)
            {
                redMask = 0x00FF0000;
                greenMask = 0x0000FF00;
                blueMask = 0x000000FF;
                alphaMask = 0xFF000000;
            }
            else if (format == BitmapFormat.BITM_FORMAT_A8)
            {
                redMask = 0;
                greenMask = 0;
                blueMask = 0;
                alphaMask = 0xFF;
            }
            else if (format == BitmapFormat.BITM_FORMAT_P8)
            {
                redMask = 0x00FF0000;
                greenMask = 0x0000FF00;
                blueMask = 0x000000FF;
                alphaMask = 0xFF000000;
            }
            else
            {
                redMask = 0;
                greenMask = 0;
                blueMask = 0;
                alphaMask = 0;
            }

            // The pixel format block declares its own size as 32 bytes: this size field plus the
            // seven 32-bit values after it.
            bw.Write(32);
            bw.Write(pixelFlags);
            bw.Write(fourCC);
            bw.Write(bitsPerPixel);
            bw.Write(redMask);
            bw.Write(greenMask);
            bw.Write(blueMask);
            bw.Write(alphaMask);

            // caps
            uint caps = (uint)DdsEnum.DDSCAPS_TEXTURE;
            // A mipmapped texture also gets the complex flag; with MipMap_Count 0 only the texture
            // bit is set.
            if (dataLayout.MipMap_Count.Value != 0)
            {
                caps |= (uint)DdsEnum.DDSCAPS_MIPMAP;
                caps |= (uint)DdsEnum.DDSCAPS_COMPLEX;
            }
            bw.Write(caps);
            // The second caps word is 0, so no cube map or volume bits are written; the three
            // zeros after it are the remaining caps words and the reserved field that end the
            // 124-byte header.
            bw.Write(0);
            bw.Write(0);
            bw.Write(0);
            bw.Write(0);
        }
    }
}
