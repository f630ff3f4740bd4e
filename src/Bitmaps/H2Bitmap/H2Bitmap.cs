/*
 * Turns one entry of a bitmap tag's data block into something viewable or exchangeable: a GDI+
 * preview, a DDS file or stream, or, in the other direction, new pixel data taken from a DDS file.
 * Each public method picks an entry by index from the tag's Bitmap_Data block and works on one
 * level's memory stream in rawdata.LOD_MS. All of them except the lightmap preview halve width and
 * height once per LOD level, never below 1. Decoding goes format by format through H2DXT,
 * H2Swizzle and H2Quantiziation. The GDI+ step then wraps the decoded bytes using a stride built
 * from a width padded to a multiple of 8. Injection mirrors extraction and writes straight into
 * the level stream held by the tag, so later previews and extractions read the new data.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using core.H2;

using core.TagInterface;

namespace core.Bitmaps.H2Bitmap
{
	public class H2Bitmap
	{
        [DllImport("kernel32.dll", SetLastError = false)]
        static extern void RtlMoveMemory(IntPtr destination, byte[] source, int length);

		/// <summary>
		/// First chunk of the meta header, cast to bitm; every method reaches the bitmap entries
		/// through its Bitmap_Data block.
		/// </summary>
		public bitm bitmapInterface = null;
		private MetaInterface bitmapMeta = null;

		public H2Bitmap(MetaInterface MetaInterface)
		{
			this.bitmapMeta = MetaInterface;
			// The cast throws InvalidCastException if chunk 0 is not a bitm.
			this.bitmapInterface = (bitm)MetaInterface.Header.GetChunk(0);
		}

		#region Methods

		/// <summary>
		/// Reflexive indexes Bitmap_Data and LOD picks the level. For example, a 256x64 entry at
		/// LOD 3 gives 32x8, and at LOD 7 the height 64&gt;&gt;7 is 0 and is raised to 1.
		/// </summary>
		public Bitmap GeneratePreview(int Reflexive, int LOD)
		{
			bitm.Bitmap_Data_Layout bml = (bitm.Bitmap_Data_Layout)bitmapInterface.Bitmap_Data.GetChunk(Reflexive);
			// Each level is half the size of the one before it, down to 1.
			int height = Math.Max(1, bml.Height.Value >> LOD);
			int width = Math.Max(1, bml.Width.Value >> LOD);
			int depth = bml.Depth.Value;

			// The entry counts as swizzled when the IsBitSet2 test on Flags is false; with
			// argument 3 that test looks at bit 1 (mask value 2).
			bool swizzled = !IsBitSet2(bml.Flags.Value, 3);

			// Only the requested LOD level is decoded, at its own size; LOD must be below
			// GetLODCount for this reflexive.
			byte[] decod_raw = DecodeBitmap(bml.Bitmap_Format, swizzled, bml.rawdata.LOD_MS[LOD].ToArray(), height, width, depth);

			// DecodeBitmap returns null only for formats that GenerateBitmap also has no case for,
			// and that default branch draws a placeholder without reading the array.
			Bitmap ret = GenerateBitmap(bml.Bitmap_Format, decod_raw, height, width, depth);
			return ret;
		}

		/// <summary>
		/// Always uses level 0 at full size. Each 8-bit pixel is an index into LightmapPalette.
		/// </summary>
		public Bitmap GenerateLightmapPreview(int LightmapReflexive, RGBAColor[] LightmapPalette)
		{
			bitm.Bitmap_Data_Layout bml = (bitm.Bitmap_Data_Layout)bitmapInterface.Bitmap_Data.GetChunk(LightmapReflexive);
			int height = bml.Height.Value;
			int width = bml.Width.Value;
			int depth = bml.Depth.Value;
			int pixelOffset = bml.PixelOffset.Value;

			bool swizzled = !IsBitSet2(bml.Flags.Value, 3);

			byte[] decod_raw = DecodeLightmapBitmap(swizzled, bml.rawdata.LOD_MS[0].ToArray(), LightmapPalette, height, width, depth, pixelOffset);
			Bitmap ret = GenerateLightmapBitmap(decod_raw, height, width, depth);
			return ret;
		}

		public int GetLODCount(int BitmapReflexiveIndex)
		{
			bitm.Bitmap_Data_Layout bml = (bitm.Bitmap_Data_Layout)bitmapInterface.Bitmap_Data.GetChunk(BitmapReflexiveIndex);
			// Counts the non-null level streams wherever they sit in the array, not the length of
			// the array.
			return Array.FindAll(bml.rawdata.LOD_MS, ms => ms != null).Length;
		}

		public void InjectImage(int Reflexive, int LOD)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "DDS Image|*.dds";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				//open .dds
				FileStream ddsFS = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
				BinaryReader ddsBR = new BinaryReader(ddsFS);
				// Skips the 4-byte DDS magic number and the 124-byte header; everything after them
				// is taken as pixel data for this one level.
				ddsBR.BaseStream.Position = 128;

				//go to appropriate bitmap & LOD
				bitm.Bitmap_Data_Layout bml = (bitm.Bitmap_Data_Layout)bitmapInterface.Bitmap_Data.GetChunk(Reflexive);
				int height = Math.Max(1, bml.Height.Value >> LOD);
				int width = Math.Max(1, bml.Width.Value >> LOD);
				int depth = bml.Depth.Value;

				bool swizzled = !IsBitSet2(bml.Flags.Value, 3);

				//inject image data into correct LOD level by Reflexive Index
				BinaryWriter mapBW = new BinaryWriter(bml.rawdata.LOD_MS[LOD]);
				// Writing starts at the beginning of the level's stream, overwriting it in place;
				// other levels are left as they are.
				mapBW.BaseStream.Position = 0;
				// The new data takes the level's height and width and the tag's depth and format,
				// not the DDS header's, so the file must already match them.
				mapBW.Write(EncodeBitmapForInject(bml.Bitmap_Format, swizzled, ddsBR.ReadBytes((int)ddsBR.BaseStream.Length - 128), height, width, depth));
				ddsBR.Close();
				ddsFS.Close();
				MessageBox.Show("Bitmap Injected");
			}
		}

		/// <summary>
		/// Writes a DDS header from H2DDS for this level, then the level's bytes in the layout
		/// DecodeBitmapForExtract produces.
		/// </summary>
		public void ExtractImage(int Reflexive, int LOD)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "DDS Image|*.dds";

			if (sfd.ShowDialog() == DialogResult.OK) {
				bitm.Bitmap_Data_Layout bml = (bitm.Bitmap_Data_Layout)bitmapInterface.Bitmap_Data.GetChunk(Reflexive);
				int height = Math.Max(1, bml.Height.Value >> LOD);
				int width = Math.Max(1, bml.Width.Value >> LOD);
				int depth = bml.Depth.Value;

				bool swizzled = !IsBitSet2(bml.Flags.Value, 3);

				FileStream ddsFS = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write);
				BinaryWriter ddsBW = new BinaryWriter(ddsFS);
				H2DDS.WriteDDSHeader(ref ddsBW, bml, LOD);
				ddsBW.Write(DecodeBitmapForExtract(bml.Bitmap_Format, swizzled, bml.rawdata.LOD_MS[LOD].ToArray(), height, width, depth));
				ddsBW.Close();
				ddsFS.Close();
				MessageBox.Show("Bitmap Extracted");
			}
		}

        /// <summary>
        /// Gives the same bytes ExtractImage writes to disk, but in memory. The writer is not
        /// closed, so the stream stays open, and it is rewound to 0 so the caller can read it at
        /// once; the caller owns it.
        /// </summary>
        public MemoryStream ExtractImageMS(int Reflexive, int LOD)
        {
            bitm.Bitmap_Data_Layout bml = (bitm.Bitmap_Data_Layout)bitmapInterface.Bitmap_Data.GetChunk(Reflexive);
            int height = Math.Max(1, bml.Height.Value >> LOD);
            int width = Math.Max(1, bml.Width.Value >> LOD);
            int depth = bml.Depth.Value;

            bool swizzled = !IsBitSet2(bml.Flags.Value, 3);
            MemoryStream DDS = new MemoryStream();
            BinaryWriter ddsBW = new BinaryWriter(DDS);
            H2DDS.WriteDDSHeader(ref ddsBW, bml, LOD);
            ddsBW.Write(DecodeBitmapForExtract(bml.Bitmap_Format, swizzled, bml.rawdata.LOD_MS[LOD].ToArray(), height, width, depth));
            ddsBW.BaseStream.Position = 0;
            return DDS;
        }

		#region Raw Conversions
		/// <summary>
		/// Produces pixel bytes in the layout GenerateBitmap expects for the format, with rows of
		/// the padded width; returns null for formats without a case.
		/// </summary>
		private byte[] DecodeBitmap(bitm.Bitmap_Data_Layout.BitmapFormat Format, bool Swizzled, byte[] Raw, int Height, int Width, int Depth)
		{
			int origWidth = Width;
			// Pads the width up to a multiple of 8, e.g. 13 becomes 13 + (8 - 5) = 16 while 16
			// stays 16. Every unswizzle and DXT decode below uses the padded width.
			if (Width % 8 != 0) Width = (ushort)(Width + (8 - (Width % 8)));

			byte[] ret = null;
			switch (Format)
			{
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT1:
					ret = H2DXT.DecodeDXT1(Height, Width, Raw);
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT2AND3:
					ret = H2DXT.DecodeDXT23(Height, Width, Raw);
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT4AND5:
					ret = H2DXT.DecodeDXT45(Height, Width, Raw);
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_X8R8G8B8:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A8R8G8B8:
					// false selects unswizzling at 32 bits per pixel; EncodeBitmapForInject passes
					// true for the opposite direction.
					if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 32, (uint)Width, (uint)Height, (uint)Depth, false);
					else ret = Raw;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_R5G6B5:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A1R5G5B5:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A4R4G4B4:
					if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 16, (uint)Width, (uint)Height, (uint)Depth, false);
					else ret = Raw;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_TYPE_UNK:
					if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 16, (uint)Width, (uint)Height, (uint)Depth, false);
					else ret = Raw;
					// Two bytes per pixel become four: the second byte fills blue, green and red,
					// and the first becomes alpha, matching the B,G,R,A memory order of
					// Format32bppArgb. For example, bytes 0x80,0x40 become 40 40 40 80.
					byte[] TempRET = new byte[ret.Length / 2 * 4];
					for (int z = 0; z < ret.Length / 2; z++)
					{
						int pixel = z * 2;
						TempRET[pixel * 2] = ret[pixel + 1];
						TempRET[(pixel * 2) + 1] = ret[pixel + 1];
						TempRET[(pixel * 2) + 2] = ret[pixel + 1];
						TempRET[(pixel * 2) + 3] = ret[pixel];
					}
					ret = TempRET;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A8Y8:
					if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 16, (uint)Width, (uint)Height, (uint)Depth, false);
					else ret = Raw;
					TempRET = new byte[ret.Length / 2 * 4];
					for (int z = 0; z < ret.Length / 2; z++)
					{
						int pixel = z * 2;
						// Same two-to-four byte expansion as the case above.
						TempRET[pixel * 2] = ret[pixel + 1];
						TempRET[(pixel * 2) + 1] = ret[pixel + 1];
						TempRET[(pixel * 2) + 2] = ret[pixel + 1];
						TempRET[(pixel * 2) + 3] = ret[pixel];
					}
					ret = TempRET;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_P8:
					// P8 is unswizzled without checking the flag, then Dequantize_Chunk turns the
					// indices into pixels that GenerateBitmap treats as 4 bytes each.
					ret = H2Swizzle.Swizzle(Raw, 8, (uint)Width, (uint)Height, (uint)Depth, false);
					ret = H2Quantiziation.Dequantize_Chunk(ref ret);
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_TYPE_LIGHTMAP:
					// Indices stay one byte each. GenerateBitmap has no case for this format, so
					// this path yields the placeholder; palette colouring happens in
					// GenerateLightmapPreview instead.
					if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 8, (uint)Width, (uint)Height, (uint)Depth, false);
					else ret = Raw;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_AY8:
					if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 8, (uint)Width, (uint)Height, (uint)Depth, false);
					else ret = Raw;
					// Each 1-byte sample is repeated into all four bytes of its pixel, alpha too, so
					// the output is four times the input.
					TempRET = new byte[ret.Length * 4];
					for (int z = 0; z < ret.Length; z++)
					{
						int pixel = z * 4;
						TempRET[pixel] = ret[z];
						TempRET[pixel + 1] = ret[z];
						TempRET[pixel + 2] = ret[z];
						TempRET[pixel + 3] = ret[z];
					}
					ret = TempRET;
					break;
				default:
					return null;
			}
			return ret;
		}
		/// <summary>
		/// Replaces each unswizzled index byte with its palette entry's r, g, b and a, so the
		/// output is four times the input. The palette needs an entry for every index value
		/// present, up to 256.
		/// </summary>
		private byte[] DecodeLightmapBitmap(bool Swizzled, byte[] Raw, RGBAColor[] LightmapPalette, int Height, int Width, int Depth, int pixelOffset)
		{
			int origWidth = Width;
			if (Width % 8 != 0) Width = (ushort)(Width + (8 - (Width % 8)));

			byte[] ret = null;
			ret = H2Swizzle.Swizzle(Raw, 8, (uint)Width, (uint)Height, (uint)Depth, false);

			byte[] RGBRET = new byte[ret.Length * 4];
			for (int z = 0; z < ret.Length; z++)
			{
				int pixel = z * 4;
				RGBRET[pixel] = LightmapPalette[ret[z]].r;
				RGBRET[pixel + 1] = LightmapPalette[ret[z]].g;
				RGBRET[pixel + 2] = LightmapPalette[ret[z]].b;
				RGBRET[pixel + 3] = LightmapPalette[ret[z]].a;
			}
			return RGBRET;
		}
		/// <summary>
		/// Builds the body of a DDS file. Uncompressed 32- and 16-bit formats are unswizzled, and
		/// P8 is unswizzled and dequantized. Everything else, DXT included, is copied as stored,
		/// since DDS holds compressed blocks directly.
		/// </summary>
		private byte[] DecodeBitmapForExtract(bitm.Bitmap_Data_Layout.BitmapFormat Format, bool Swizzled, byte[] Raw, int Height, int Width, int Depth)
		{
			byte[] ret = null;
			int origWidth = Width;
			if (Width % 8 != 0) Width = (ushort)(Width + (8 - (Width % 8)));

			if (Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A8R8G8B8 || Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_X8R8G8B8)
			{
				if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 32, (uint)Width, (uint)Height, (uint)Depth, false);
				else ret = Raw;
			}
			else if (Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A4R4G4B4 || Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_R5G6B5 || Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A1R5G5B5)
			{
				if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 16, (uint)Width, (uint)Height, (uint)Depth, false);
				else ret = Raw;
			}
			else if (Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_P8)
			{
				ret = H2Swizzle.Swizzle(Raw, 8, (uint)Width, (uint)Height, (uint)Depth, false);
				ret = H2Quantiziation.Dequantize_Chunk(ref ret);
			}
			else
			{
				ret = Raw;
			}
			return ret;
		}
		/// <summary>
		/// Reverses DecodeBitmapForExtract by passing true to Swizzle. For P8 the order is also
		/// reversed: requantize first, then swizzle.
		/// </summary>
		private byte[] EncodeBitmapForInject(bitm.Bitmap_Data_Layout.BitmapFormat Format, bool Swizzled, byte[] Raw, int Height, int Width, int Depth)
		{
			byte[] ret = null;
			int origWidth = Width;
			if (Width % 8 != 0) Width = (ushort)(Width + (8 - (Width % 8)));

			if (Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A8R8G8B8 || Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_X8R8G8B8)
			{
				if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 32, (uint)Width, (uint)Height, (uint)Depth, true);
				else ret = Raw;
			}
			else if (Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A4R4G4B4 || Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_R5G6B5 || Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A1R5G5B5)
			{
				if (Swizzled) ret = H2Swizzle.Swizzle(Raw, 16, (uint)Width, (uint)Height, (uint)Depth, true);
				else ret = Raw;
			}
			else if (Format == bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_P8)
			{
				ret = H2Quantiziation.Requantize_Chunk(ref Raw);
				ret = H2Swizzle.Swizzle(ret, 8, (uint)Width, (uint)Height, (uint)Depth, true);
			}
			else
			{
				ret = Raw;
			}
			return ret;
		}

		private Bitmap GenerateBitmap(bitm.Bitmap_Data_Layout.BitmapFormat Format, byte[] DecodedRaw, int Height, int Width, int Depth)
		{
			int origWidth = Width;
			if (Width % 8 != 0) Width = (ushort)(Width + (8 - (Width % 8)));

			// newWidth becomes the stride in bytes: the padded width times the bytes per pixel,
			// e.g. width 13 pads to 16 and gives 64 for a 32-bit format.
			int newWidth = Width;
			System.Drawing.Imaging.PixelFormat Pxf = System.Drawing.Imaging.PixelFormat.Undefined;
			switch (Format)
			{
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_X8R8G8B8:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A8R8G8B8:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT1:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT2AND3:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_DXT4AND5:
					newWidth *= 4;
					Pxf = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A4R4G4B4:
					newWidth *= 2;
					Pxf = System.Drawing.Imaging.PixelFormat.Format16bppRgb565;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A1R5G5B5:
					newWidth *= 2;
					Pxf = System.Drawing.Imaging.PixelFormat.Format16bppRgb555;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_R5G6B5:
					newWidth *= 2;
					Pxf = System.Drawing.Imaging.PixelFormat.Format16bppRgb565;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_TYPE_UNK:
					newWidth *= 4;
					Pxf = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_A8Y8:
					Pxf = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
					newWidth *= 4;
					break;
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_AY8:
				case bitm.Bitmap_Data_Layout.BitmapFormat.BITM_FORMAT_P8:
					Pxf = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
					newWidth *= 4;
					break;
				default:
					// Placeholder for unsupported formats: a red image of padded width by height
					// with yellow text.
					Bitmap noPrev = new Bitmap(Width, Height);
					Graphics grph = Graphics.FromImage(noPrev);
					grph.Clear(Color.Red);
					string text = "No Preview Available";
					SizeF textSize = grph.MeasureString(text, new Font(FontFamily.GenericSerif, 9));
					grph.DrawString(text, new Font(FontFamily.GenericSerif, 9), Brushes.Yellow, new PointF(Height - textSize.Width / 2, Width - textSize.Height / 2));
					return noPrev;
			}

			// The picture reads stride times height bytes, so a shorter level is padded with zeros.
			Array.Resize(ref DecodedRaw, Math.Max(DecodedRaw.Length, newWidth * Height));
			System.IntPtr rawdat = new IntPtr();
			Marshal.FreeHGlobal(rawdat);
			// A Bitmap built from a scan0 pointer reads the pixels from that unmanaged block
			// rather than copying them, so the block must stay allocated while the returned Bitmap
			// is in use.
			rawdat = Marshal.AllocHGlobal(DecodedRaw.Length);
			Marshal.Copy(DecodedRaw, 0, rawdat, DecodedRaw.Length);
			// origWidth is the image width, so the padding columns lie inside each stride but
			// outside the visible picture.
			Bitmap bmp = new Bitmap(origWidth, Height, newWidth, Pxf, rawdat);
			return bmp;
		}

		/// <summary>
		/// Uses the padded width both as the image width and for the 4-byte stride, so any padding
		/// columns appear in the preview.
		/// </summary>
		private Bitmap GenerateLightmapBitmap(byte[] DecodedRaw, int Height, int Width, int Depth)
		{
			int origWidth = Width;
			if (Width % 8 != 0) Width = (ushort)(Width + (8 - (Width % 8)));

			System.IntPtr rawdat = new IntPtr();
			Marshal.FreeHGlobal(rawdat);
			rawdat = Marshal.AllocHGlobal(DecodedRaw.Length);
			Marshal.Copy(DecodedRaw, 0, rawdat, DecodedRaw.Length);
			Bitmap bmp = new Bitmap(Width, Height, Width * 4, System.Drawing.Imaging.PixelFormat.Format32bppArgb, rawdat);
			return bmp;
		}
		#endregion

		/// <summary>
		/// Shifts the mask right once for each halving of bitpositionvalue until it reaches 1, then
		/// tests the low bit, so the argument works as a mask value. For example, 8 tests bit 3, 1
		/// tests bit 0, and 3 shifts once and tests bit 1.
		/// </summary>
		private static bool IsBitSet2(int bitmask, int bitpositionvalue)
		{
			while (bitpositionvalue > 1)
			{
				bitpositionvalue >>= 1;
				bitmask >>= 1;
			}
			return ((bitmask & 1) == 1);
		}
		#endregion
	}
}
