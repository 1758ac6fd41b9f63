using System;
namespace WINDF7CSharp
{
	/// <summary>
	/// Options that turn a text column into a chart curve (see DataTools.ConvertTB2ChartAdd):
	/// y' = factor*(y-offset), x' = x-delay. A class, so that DataTools can hand back
	/// nbofpointslastcurve through a by-value parameter.
	/// </summary>
	public class LoadOpt
	{
		public int selectedCurve;      // y column, column 0 is x
		public int IgnoreFirstLines;   // header lines to skip
		public int nbofpointslastcurve;
		public double factor, offset, delay;
		public char separator;
		public bool XaxisLog;          // x in Hz is drawn as log10(2*pi*x)
		public string phasewrap;       // "90": +90..-270 deg, "180": +-180 deg, else no wrap
		public string legend, toptitle, bottomtitle;

		public LoadOpt()
		{
			init();
		}

		public void init()
		{
			selectedCurve = 1;
			IgnoreFirstLines = 0;
			nbofpointslastcurve = 0;
			factor = 1;
			offset = 0;
			delay = 0;
			separator = ' ';
			XaxisLog = false;
			phasewrap = "0";
			legend = "";
			toptitle = "";
			bottomtitle = "";
		}
	}
}
