using System;

namespace core.Bitmaps.H2Bitmap
{
	/// <summary>
	/// Converts 8-bit palette indices to and from 32-bit B,G,R,A pixels through the project's own
	/// fixed 256-entry palette: index bits RRRGGGBB, each field scaled to 0-255, alpha 255.
	/// </summary>
	public static class H2Quantiziation
	{
		// Nearest 3-bit and 2-bit field for each byte value.
		private static readonly byte[] Nearest3 = NearestTable(7);
		private static readonly byte[] Nearest2 = NearestTable(3);

		public static byte[] Dequantize_Chunk(ref byte[] data)
		{
			byte[] ret = new byte[data.Length * 4];
			for (int i = 0; i < data.Length; i++)
			{
				int p = i * 4;
				ret[p] = (byte)((data[i] & 3) * 255 / 3);
				ret[p + 1] = (byte)(((data[i] >> 2) & 7) * 255 / 7);
				ret[p + 2] = (byte)((data[i] >> 5) * 255 / 7);
				ret[p + 3] = 255;
			}
			return ret;
		}

		/// <summary>
		/// Each pixel becomes the index of the nearest palette entry; alpha is ignored.
		/// </summary>
		public static byte[] Requantize_Chunk(ref byte[] data)
		{
			byte[] ret = new byte[data.Length / 4];
			for (int i = 0; i < ret.Length; i++)
			{
				int p = i * 4;
				ret[i] = (byte)((Nearest3[data[p + 2]] << 5) | (Nearest3[data[p + 1]] << 2) | Nearest2[data[p]]);
			}
			return ret;
		}

		private static byte[] NearestTable(int max)
		{
			byte[] ret = new byte[256];
			for (int v = 0; v < 256; v++)
				for (int f = 1; f <= max; f++)
					if (Math.Abs(f * 255 / max - v) < Math.Abs(ret[v] * 255 / max - v)) ret[v] = (byte)f;
			return ret;
		}
	}
}
