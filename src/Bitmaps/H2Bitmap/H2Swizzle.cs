using System;

namespace core.Bitmaps.H2Bitmap
{
	/// <summary>
	/// Converts texels between linear (row-major) order and the console's swizzled (Morton) order.
	/// </summary>
	public static class H2Swizzle
	{
		/// <summary>
		/// swizzle true turns linear into swizzled, false the reverse. Swizzled offsets take x, y
		/// and z bits in turn from the lowest bit, with a longer axis's extra bits last. Texels
		/// outside the input are skipped, so the output always has the input's length.
		/// </summary>
		public static byte[] Swizzle(byte[] raw, int bitsPerPixel, uint width, uint height, uint depth, bool swizzle)
		{
			if (depth == 0) depth = 1;
			uint[] dims = { width, height, depth };
			uint[][] offsets = { new uint[width], new uint[height], new uint[depth] };
			int bit = 0;
			for (int i = 0; i < 32; i++)
				for (int a = 0; a < 3; a++)
					if ((1u << i) < dims[a])
					{
						for (uint v = 0; v < dims[a]; v++)
							if (((v >> i) & 1) != 0) offsets[a][v] |= 1u << bit;
						bit++;
					}

			byte[] ret = (byte[])raw.Clone();
			int bpp = bitsPerPixel / 8;
			uint linear = 0;
			for (uint z = 0; z < depth; z++)
				for (uint y = 0; y < height; y++)
					for (uint x = 0; x < width; x++, linear++)
					{
						long l = (long)linear * bpp;
						long s = (long)(offsets[0][x] | offsets[1][y] | offsets[2][z]) * bpp;
						if (l + bpp > raw.Length || s + bpp > raw.Length) continue;
						if (swizzle) Array.Copy(raw, l, ret, s, bpp);
						else Array.Copy(raw, s, ret, l, bpp);
					}
			return ret;
		}
	}
}
