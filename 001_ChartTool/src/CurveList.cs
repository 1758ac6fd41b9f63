using System;
using System.Collections.Generic;

namespace ChartTool
{
	/// <summary>
	/// Holds the value lists of the curves.
	/// </summary>
	public class CurveList
	{
		/// <summary>
		/// One axis (X or Y) of one curve; the index is the point number.
		/// </summary>
		public class KoordList : List<double>
		{
			public void ClearList()
			{
				Clear();
			}
			
			// Removes the entries from i to the end.
			public void CutList(int i)
			{
				RemoveRange(i, Count - i);
			}
			
			public void Replace(int i, double v)
			{
				this[i] = v;
			}
			
			// An empty list gives double.MinValue, so it never wins the maximum search in
			// Chart2D.autoScaling and leaves the range of the other curves as it is.
			public double Max()
			{
				double max = double.MinValue;
				foreach (double v in this)
					if (v > max)
						max = v;
				return max;
			}
			
			// An empty list gives double.MaxValue (see Max).
			public double Min()
			{
				double min = double.MaxValue;
				foreach (double v in this)
					if (v < min)
						min = v;
				return min;
			}
		}
	}
}
