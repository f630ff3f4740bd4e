using System;
using System.Collections;

namespace System.Collections
{
	public class ArrayList2 : ArrayList
	{
		public ArrayList2() : base()
		{
		}

		public ArrayList2(ICollection c)
            : base(c)
        {
		}

		public ArrayList2(int capacity)
            : base(capacity)
        {
		}

		/// <summary>
		/// Copies count entries from sourceIndex to destinationIndex within this list. Before
		/// copying, it pads the list with null entries so that both ranges fall inside Count.
		/// </summary>
		public void Copy(int sourceIndex, int destinationIndex, int count)
		{
			// Grows the list with nulls when the source start lies past the end, so the source
			// index can be read.
			if(sourceIndex > base.Count)
				base.AddRange(new object[sourceIndex - base.Count + 1]);
			// Grows the list again if the source range runs past the end. With Count 5,
			// sourceIndex 3 and count 4, this adds 3 nulls.
			if((sourceIndex + count) > base.Count)
				base.AddRange(new object[(sourceIndex + count) - base.Count + 1]);

			// The destination range gets the same padding, so the indexed writes below never go
			// out of range.
			if(destinationIndex > base.Count)
				base.AddRange(new object[destinationIndex- base.Count + 1]);
			if((destinationIndex + count) > base.Count)
				base.AddRange(new object[(destinationIndex + count) - base.Count + 1]);

			// Copies one entry at a time, back to front when the destination lies after the
			// source. The destination only receives the references held at the source slots.
			for(int x = 0; x < count; x++)
			{
				int i = destinationIndex > sourceIndex ? count - 1 - x : x;
				base[destinationIndex + i] = base[sourceIndex + i];
			}
		}
	}
}
