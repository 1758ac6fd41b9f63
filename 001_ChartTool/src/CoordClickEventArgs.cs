/*
 * Carries a clicked x/y coordinate pair to CoordClickEventHandler subscribers; both values are
 * fixed at construction.
 */
using System;

namespace ChartTool
{
	public delegate void CoordClickEventHandler(object sender, CoordClickEventArgs e);
	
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
