/*
 * Padding returns bytes needed to round a size up to a chunk multiple.
 */
using System;
using core.TagInterface;
using static core.IO.EndianIO;
namespace core {
	public sealed class Functions {
		public static int Padding(int size, int paddingchunksize) {
			int remainder;
			Math.DivRem(size, paddingchunksize, out remainder);
			if (remainder == 0) {
				return 0;
			} else {
				// Size 10, chunk 4: remainder 2, padding 2.
				int paddingsize = paddingchunksize - remainder;
				return paddingsize;
			}
		}

		public static void ParsePointer(ref int pointer, ref MapTypes type) {
			return;
		}
	}
}
