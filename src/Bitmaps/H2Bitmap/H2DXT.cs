using System;

namespace core.Bitmaps.H2Bitmap
{
	/// <summary>
	/// Decodes DXT (S3TC) blocks into 32-bit pixels, B,G,R,A in memory as Format32bppArgb expects.
	/// </summary>
	public static class H2DXT
	{
		public static byte[] DecodeDXT1(int height, int width, byte[] raw)
		{
			return Decode(height, width, raw, 1);
		}

		public static byte[] DecodeDXT23(int height, int width, byte[] raw)
		{
			return Decode(height, width, raw, 3);
		}

		public static byte[] DecodeDXT45(int height, int width, byte[] raw)
		{
			return Decode(height, width, raw, 5);
		}

		/// <summary>
		/// Walks the 4x4 blocks row by row; stops early when the raw data runs out.
		/// </summary>
		private static byte[] Decode(int height, int width, byte[] raw, int type)
		{
			byte[] ret = new byte[width * height * 4];
			int blockSize = type == 1 ? 8 : 16;
			int off = 0;
			for (int by = 0; by < height; by += 4)
				for (int bx = 0; bx < width; bx += 4, off += blockSize)
				{
					if (off + blockSize > raw.Length) return ret;
					int c = off + blockSize - 8;
					ushort c0 = BitConverter.ToUInt16(raw, c);
					ushort c1 = BitConverter.ToUInt16(raw, c + 2);
					uint indices = BitConverter.ToUInt32(raw, c + 4);
					byte[,] colors = Colors(c0, c1, type == 1 && c0 <= c1);
					byte[] alphas = type == 5 ? Alphas(raw[off], raw[off + 1]) : null;
					ulong alphaBits = type == 5 ? BitConverter.ToUInt64(raw, off) >> 16 : 0;
					for (int i = 0; i < 16; i++)
					{
						int x = bx + (i & 3), y = by + (i >> 2);
						if (x >= width || y >= height) continue;
						int p = (y * width + x) * 4;
						int ci = (int)(indices >> (2 * i)) & 3;
						ret[p] = colors[ci, 0];
						ret[p + 1] = colors[ci, 1];
						ret[p + 2] = colors[ci, 2];
						if (type == 1) ret[p + 3] = colors[ci, 3];
						else if (type == 3) ret[p + 3] = (byte)(((raw[off + i / 2] >> (4 * (i & 1))) & 15) * 17);
						else ret[p + 3] = alphas[(int)(alphaBits >> (3 * i)) & 7];
					}
				}
			return ret;
		}

		/// <summary>
		/// The four B,G,R,A block colours from two RGB565 end points; threeColor gives the
		/// half-way colour and transparent black.
		/// </summary>
		private static byte[,] Colors(ushort c0, ushort c1, bool threeColor)
		{
			byte[,] ret = new byte[4, 4];
			int[] e0 = { (c0 & 31) * 255 / 31, ((c0 >> 5) & 63) * 255 / 63, (c0 >> 11) * 255 / 31 };
			int[] e1 = { (c1 & 31) * 255 / 31, ((c1 >> 5) & 63) * 255 / 63, (c1 >> 11) * 255 / 31 };
			for (int k = 0; k < 3; k++)
			{
				ret[0, k] = (byte)e0[k];
				ret[1, k] = (byte)e1[k];
				ret[2, k] = (byte)(threeColor ? (e0[k] + e1[k]) / 2 : (2 * e0[k] + e1[k]) / 3);
				ret[3, k] = (byte)(threeColor ? 0 : (e0[k] + 2 * e1[k]) / 3);
			}
			ret[0, 3] = ret[1, 3] = ret[2, 3] = 255;
			ret[3, 3] = (byte)(threeColor ? 0 : 255);
			return ret;
		}

		/// <summary>
		/// The eight interpolated DXT4/5 alpha values; a0 &lt;= a1 gives six plus 0 and 255.
		/// </summary>
		private static byte[] Alphas(byte a0, byte a1)
		{
			byte[] ret = new byte[8];
			ret[0] = a0;
			ret[1] = a1;
			if (a0 > a1)
				for (int i = 2; i < 8; i++) ret[i] = (byte)(((8 - i) * a0 + (i - 1) * a1) / 7);
			else
			{
				for (int i = 2; i < 6; i++) ret[i] = (byte)(((6 - i) * a0 + (i - 1) * a1) / 5);
				ret[7] = 255;
			}
			return ret;
		}
	}
}
