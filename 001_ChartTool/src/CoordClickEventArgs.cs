using System;

namespace ChartTool
{
	/// <summary>
	/// Coordinates are set only in the constructor, so handlers cannot change them.
	/// </summary>
	public class CoordClickEventArgs : EventArgs
	{
		public double x { get; private set; }
		public double y { get; private set; }
		
		public CoordClickEventArgs( double _x, double _y ) : base()
		{
			x = _x;
			y = _y;
		}
	}
}
