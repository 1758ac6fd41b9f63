using System;
namespace WINDF7CSharp
{
	/// <summary>
	/// Bookkeeping of a chart: number of series, longest series, load progress and x/y extents.
	/// </summary>
	public class CHMinMax
	{
		public int serie, pts, progress;
		public double xmin, xmax, ymin, ymax;

		public CHMinMax()
		{
			init();
		}

		/// <summary>
		/// No series yet; the extents are set so that the first point widens them.
		/// </summary>
		public void init()
		{
			serie = 0;
			pts = 0;
			progress = 0;
			xmin = double.MaxValue;
			ymin = double.MaxValue;
			xmax = -double.MaxValue;
			ymax = -double.MaxValue;
		}
	}
}
