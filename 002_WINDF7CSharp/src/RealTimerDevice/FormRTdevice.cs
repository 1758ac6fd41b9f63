using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RealTimerDevice
{
	/// <summary>
	/// Live plot of the running controller: X (and W) of every tick over time, in sweeps of
	/// sweepPoints ticks on a fixed -10..10 V scale. Each sweep clears the chart and shows the
	/// next sweepPoints*t0 seconds, counted from the last reset. Closing only hides the window.
	/// </summary>
	public partial class FormRTdevice : Form
	{
		private const int sweepPoints = 300;
		/// <summary>
		/// Time [s] of the next point from the start of the current sweep; 0 starts a new sweep.
		/// </summary>
		public double x = 0;
		/// <summary>
		/// Time [s] of the next point since the last reset.
		/// </summary>
		public double xreal = 0;
		// DrawRT runs on the timer thread of the control boxes and only queues its points:
		// Chart2D rebuilds its whole point table on each refresh, which would hold up the
		// control loop. timerDraw moves the queue into the chart on the UI thread.
		// A point is { t, x, w, showW (1/0), width of the sweep it starts (0 = none) }.
		private List<double[]> newPoints = new List<double[]>();
		private object lockPoints = new object();

		public FormRTdevice(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
		}

		private void FormRTdevice_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		/// <summary>
		/// Adds one tick: x as curve 0 and, with showW, w as curve 1. t0 is the sample time in
		/// seconds (t0rtc of the control boxes).
		/// </summary>
		public void DrawRT(double w, double x, bool showW, double t0)
		{
			// Half a tick of margin, so the summed t0 values end the sweep after sweepPoints ticks.
			if (this.x > (sweepPoints - 0.5) * t0) this.x = 0;
			double width = 0;
			if (this.x == 0) width = sweepPoints * t0;
			lock (lockPoints)
			{
				newPoints.Add(new double[] { xreal, x, w, showW ? 1 : 0, width });
			}
			this.x += t0;
			xreal += t0;
		}

		public void Clear()
		{
			lock (lockPoints)
			{
				newPoints.Clear();
			}
			chart2D1.clearAll();
		}

		private void timerDraw_Tick(object sender, EventArgs e)
		{
			List<double[]> points;
			lock (lockPoints)
			{
				points = newPoints;
				newPoints = new List<double[]>();
			}
			if (points.Count == 0) return;
			foreach (double[] p in points)
			{
				if (p[4] > 0)
				{
					chart2D1.clearAll();
					chart2D1.CurveNames[0] = "X";
					chart2D1.CurveNames[1] = "W";
					chart2D1.XMin = p[0];
					chart2D1.XMax = p[0] + p[4];
					chart2D1.XGap = p[4] / 10;
				}
				chart2D1.setPoint(0, p[0], p[1]);
				if (p[3] > 0) chart2D1.setPoint(1, p[0], p[2]);
			}
			chart2D1.startDrawing();
		}
	}
}
