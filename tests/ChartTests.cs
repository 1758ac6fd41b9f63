/*
 * Drives a Chart2D chart control through its public API and, by reflection, through its private UI
 * handlers, then checks the points, counters, axis ranges, curve names and events that result.
 * Tests that depend on mouse position put the chart on a shown 600×400 form and wait until it has
 * computed its axis scale, so pixels map to chart values. Dialogs the chart opens are answered
 * with Ui.Answer before the click or call that shows them. Every test body runs inside Ui.Run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ChartTool;
using Xunit;

namespace Tests
{
	public class ChartTests
	{
		// Calls a private handler or method of Chart2D, as the UI does.
		static object Call(Chart2D chart, string name, params object[] args)
		{
			// GetMethod returns null when the name is not a private instance method, so a misspelt
			// name fails with a NullReferenceException rather than an assertion. Handlers are
			// given null as their sender.
			return typeof(Chart2D).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, args);
		}

		/// <summary>
		/// Reads a private instance field by name through reflection and casts it to T; a wrong
		/// name or type throws instead of returning a default.
		/// </summary>
		static T Field<T>(Chart2D chart, string name)
		{
			return (T)typeof(Chart2D).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
		}

		static void ClickOK(Form dialog)
		{
			((Button)dialog.Controls["OKButton"]).PerformClick();
		}

		// A painted chart on a shown form, so mouse pixels map to chart values (default axes 0..10).
		static Chart2D ShownChart(Form host)
		{
			Chart2D chart = new Chart2D { Dock = DockStyle.Fill };
			host.ClientSize = new Size(600, 400);
			host.Controls.Add(chart);
			host.Show();
			// axisXFactor stays 0 until the chart has worked out its scale. The loop pumps
			// messages for at most 100 rounds of 10 ms. If the factor is still 0 after that, the
			// chart is returned anyway and the pixel-based asserts fail.
			for (int i = 0; i < 100 && Field<double>(chart, "axisXFactor") == 0; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			return chart;
		}

		static void MoveMouse(Chart2D chart, int x, int y)
		{
			// x and y are pixels in GraphPBox. With the default 0..10 axes, the middle of the box
			// is about 5 on both axes.
			Call(chart, "GraphPBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
		}

		static void LeftClick(Chart2D chart)
		{
			// The event carries 0,0. The tests expect the clicked value to be the one from the
			// last MoveMouse, not from these coordinates.
			Call(chart, "GraphPBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}

		[Fact]
		public void PointsSetAreReadBack()
		{
			Ui.Run(() =>
			{
				Chart2D chart = new Chart2D();
				// Two points go into curve 0 and one into curve 3, so CurvePoints reads 2 and 1,
				// and getPoint(0, 1) returns the second point written.
				chart.setPoint(0, 1, 2);
				chart.setPoint(0, 3, 4);
				chart.setPoint(3, 5, 6);
				chart.startDrawing();

				Assert.Equal(new double[] { 3, 4 }, chart.getPoint(0, 1));
				Assert.Equal(new double[] { 5, 6 }, chart.getPoint(3, 0));
				Assert.Equal(2, chart.CurvePoints[0]);
				Assert.Equal(1, chart.CurvePoints[3]);
			});
		}

		[Fact]
		public void ClearLastFollowsCounterAndClearAllEmptiesAll()
		{
			Ui.Run(() =>
			{
				Chart2D chart = new Chart2D();
				for (int k = 0; k < 3; k++)
					chart.setPoint(k, k, k);
				// One point is written in each of curves 0, 1 and 2, and Counter ends at 2, the
				// last curve written.
				Assert.Equal(2, chart.Counter);

				// FormLSOffline's way of dropping curves 2 and 1.
				if (chart.Counter == 2)
					chart.clearLast();
				if (chart.Counter == 1)
					chart.clearLast();
				Assert.Equal(0, chart.Counter);
				// Each clearLast empties the curve at Counter and steps Counter down, so curve 0
				// keeps its single point.
				Assert.Equal(new[] { 1, 0, 0 }, new[] { chart.CurvePoints[0], chart.CurvePoints[1], chart.CurvePoints[2] });

				chart.clearAll();
				// clearAll sets Counter to -1, one below the first curve.
				Assert.Equal(-1, chart.Counter);
				Assert.Equal(0, chart.CurvePoints[0]);

				// Written in turn with curve 0 last, the counter stays at curve 1, which clearLast drops.
				chart.setPoint(1, 0, 0);
				chart.setPoint(0, 0, 0);
				chart.clearLast();
				Assert.Equal(new[] { 1, 0 }, new[] { chart.CurvePoints[0], chart.CurvePoints[1] });
			});
		}

		[Fact]
		public void AutoScalingIgnoresEmptySlots()
		{
			Ui.Run(() =>
			{
				// Only slot 3 holds points; the empty slots must not pull 0 into the range.
				Chart2D chart = new Chart2D();
				chart.setPoint(3, 5, -8);
				chart.setPoint(3, 10, -2);
				// The expected bounds are not the raw extremes. The x maximum 10 becomes 11 and
				// the y minimum -8 becomes -9, while 5 and -2 stay as they are.
				chart.autoScaling();

				Assert.Equal(5, chart.XMin);
				Assert.Equal(11, chart.XMax);
				Assert.Equal(-9, chart.YMin);
				Assert.Equal(-2, chart.YMax);
			});
		}

		[Fact]
		public void CutRemovesPointsFromMouseXOn()
		{
			Ui.Run(() =>
			{
				using (Form host = new Form())
				{
					Chart2D chart = ShownChart(host);
					for (int i = 0; i < 10; i++)
						chart.setPoint(0, i, i);
					chart.startDrawing();
					PictureBox graph = Field<PictureBox>(chart, "GraphPBox");

					// Context menu "cut curve" > curve 1, mouse at x = 5, left click, OK in FormCutDialog.
					Call(chart, "cutCurve0_Click", null, EventArgs.Empty);
					// One pixel left of centre maps to x ≈ 5 on the default 0..10 axis.
					MoveMouse(chart, graph.Width / 2 - 1, graph.Height / 2);
					FormCutDialog dialog = Field<FormCutDialog>(chart, "frmcutdialog");
					// The answer is registered before the click that opens FormCutDialog, so OK is
					// pressed when the dialog appears.
					Ui.Answer(f => { ClickOK(dialog); return true; });
					LeftClick(chart);

					// Points x = 0..9 were written. Cutting from x = 5 on leaves x = 0..4, which
					// is 5 points, the last being (4, 4).
					Assert.Equal(5, chart.CurvePoints[0]);
					Assert.Equal(new double[] { 4, 4 }, chart.getPoint(0, 4));
				}
			});
		}

		[Fact]
		public void LegendNameClickRenamesCurveThroughFormName()
		{
			Ui.Run(() =>
			{
				Chart2D chart = new Chart2D();
				chart.setPoint(0, 1, 1);
				FormName dialog = Field<FormName>(chart, "frmname");
				// The text is typed and OK clicked in the answer, which is set up before
				// NameCurve0_Click opens FormName.
				Ui.Answer(f =>
				{
					dialog.NameTextBox.Text = "Druck";
					ClickOK(dialog);
					return true;
				});

				Call(chart, "NameCurve0_Click", null, EventArgs.Empty);

				Assert.Equal("Druck", chart.CurveNames[0]);
				Assert.Equal("Druck", Field<Label>(chart, "NameCurve0").Text);
			});
		}

		[Fact]
		public void LeftClickWithShowCoordinatesRaisesCoordClick()
		{
			Ui.Run(() =>
			{
				using (Form host = new Form())
				{
					Chart2D chart = ShownChart(host);
					PictureBox graph = Field<PictureBox>(chart, "GraphPBox");
					CoordClickEventArgs got = null;
					chart.CoordClick += new CoordClickEventHandler((s, e) => got = e);

					// Context menu "show coordinates" (its ItemClicked handler toggles the check mark).
					Call(chart, "contextMenuStrip1_ItemClicked", null, new ToolStripItemClickedEventArgs(Field<ToolStripMenuItem>(chart, "showKoord")));
					MoveMouse(chart, graph.Width / 2 - 1, graph.Height / 2);
					LeftClick(chart);

					Assert.NotNull(got);
					// The 4.8..5.2 range allows for pixel rounding around the value 5.
					Assert.InRange(got.x, 4.8, 5.2);
					Assert.InRange(got.y, 4.8, 5.2);
				}
			});
		}

		[Fact]
		public void SavedChartLoadsBack()
		{
			Ui.Run(() =>
			{
				// A random directory under the temp path keeps runs from colliding; the finally
				// block deletes it even when an assert fails.
				string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				Directory.CreateDirectory(dir);
				string file = Path.Combine(dir, "chart.c2d");
				try
				{
					Chart2D chart = new Chart2D();
					chart.TopTitle = "Sprungantwort";
					chart.CurveNames[0] = "Ausgang";
					chart.setPoint(0, 0.5, 1.25);
					chart.setPoint(0, 2, -3);
					// slot 1 stays empty
					chart.CurveNames[2] = "Stellwert";
					chart.setPoint(2, 1, 7);
					// The chart is written by the private saveChart and read into a fresh Chart2D
					// by loadChart, so only what the file holds can reach the second chart.
					Call(chart, "saveChart", file);

					Chart2D loaded = new Chart2D();
					Call(loaded, "loadChart", file);

					Assert.Equal("Sprungantwort", loaded.TopTitle);
					Assert.Equal("Ausgang", loaded.CurveNames[0]);
					Assert.Equal(2, loaded.CurvePoints[0]);
					Assert.Equal(new double[] { 0.5, 1.25 }, loaded.getPoint(0, 0));
					Assert.Equal(new double[] { 2, -3 }, loaded.getPoint(0, 1));
					// The empty slot 1 comes back empty, and slot 2 keeps both its name and its
					// point.
					Assert.Equal(0, loaded.CurvePoints[1]);
					Assert.Equal("Stellwert", loaded.CurveNames[2]);
					Assert.Equal(new double[] { 1, 7 }, loaded.getPoint(2, 0));
				}
				finally
				{
					Directory.Delete(dir, true);
				}
			});
		}
	}
}
