/*
 * Drives the tool collection's main window through its menus, toolbar, report box and main chart,
 * then checks which windows opened, what the chart and report contain, and what reached other tool
 * windows. Most tests share Ui.Main and first click tsbClearAll, so curves from earlier tests do
 * not shift series indexes or min/max values. LoadGraphicFile and PlotCurve set up the dialog
 * answers before clicking the menu item that shows the dialog. Files go into a fresh temporary
 * directory, which is removed after Ui.Run returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChartTool;
using WINDF7CSharp;
using Xunit;

namespace Tests
{
	public class MainTests
	{
		[Fact]
		public void ProgramStarts()
		{
			Ui.Run(() => Assert.True(Ui.Main.Visible));
		}

		// Menu item or toolbar button → the FormMain field of the window it opens.
		static readonly Dictionary<string, string> opens = new Dictionary<string, string>
		{
			// File
			{ "load1", "frmLO" },
			// Actions
			{ "loadanlogfilterzk1", "fanalogfilter" }, { "loaddigitalfilterzk1", "fdigfilt" },
			{ "modifyanalogfilterufk1", "dfufk" }, { "initStudControlToolStripMenuItem", "frmInit" },
			{ "commaInfoToolStripMenuItem", "frmtestComma" },
			// Identification
			{ "bytimefunctionLS1", "fregress" }, { "reuter2PT1ToolStripMenuItem", "reuter" },
			{ "byoffLineLSFz1", "frmlsoff" }, { "N2pointcontrollerident1", "frmZpr" },
			{ "PT1with2Points1", "pt1" }, { "schwarze2PT1IdentificationToolStripMenuItem", "schwarze" },
			// Realtime functions
			{ "Studentcontrol1", "frmStudContr" }, { "dataLoggerDTToolStripMenuItem", "frmDT9062" },
			{ "InvertedxyPendulum1", "frmXYPendel" }, { "craneModelMIREVIOToolStripMenuItem", "frmCrane" },
			{ "activeFilterToolStripMenuItem", "frmRTFilt" }, { "adaptiveAdvancedControllerToolStripMenuItem", "frmadaptcon" },
			{ "dRTVersuch3PendelToolStripMenuItem", "frmDTRKran" }, { "sampleHoldToolStripMenuItem", "frmSH" },
			// Controller Design
			{ "designofToolStripMenuItem", "fcontrdes" }, { "Calculateqi1", "fpidpq" }, { "Flashdesign2PT11", "flash" },
			{ "FRA2PT1delay1", "fra" }, { "fuzzyControllerToolStripMenuItem", "frmFuzEdit" },
			// Some Tools
			{ "nicholsEquationsToolStripMenuItem", "nichol" }, { "PT2Equations1", "pt2" }, { "rCBlockToolStripMenuItem", "wrc2" },
			{ "curvePlotterToolStripMenuItem", "frmcp" }, { "freqCalculatorToolStripMenuItem", "frmxwcalc" },
			{ "pIDMagToolStripMenuItem", "frmPID" },
			// ADC-Cards
			{ "meilhausME2600ToolStripMenuItem", "frmMe2600" }, { "uSBFHL10VToolStripMenuItem", "frmusborl" },
			{ "nationalInstrumentsToolStripMenuItem", "frmNI" }, { "toolStripMenuItemNIDAQmx", "frmDACmx" },
			{ "hardwareSimulationToolStripMenuItem", "frmSimul" }, { "tsmcRIO", "frmcRIO" },
			{ "meilhausME4660ToolStripMenuItem", "frmME4660" }, { "uSBFHLEvratro20ToolStripMenuItem", "frmusborl20" },
			// Devices
			{ "scopePhillipsToolStripMenuItem", "fscope" }, { "unitTRedLCDToolStripMenuItem", "frmUNI_T" },
			{ "gainPhaseAnalyzerToolStripMenuItem", "frmGPA" },
			// toolbar
			{ "ToolButton11LoadFile", "frmLO" }, { "ToolButton24UFK", "dfufk" }, { "ToolButton10AnalogF", "fanalogfilter" },
			{ "ToolButton18A2D", "fa2d" }, { "ToolButton12DigF", "fdigfilt" }, { "ToolButton19SR", "fstepresp" },
			{ "ToolButton26Scope", "fscope" }, { "ToolButton28GPA", "frmGPA" },
		};

		// Items whose handler opens no window (language, quit, history into the report, "no Card", clear), the draw
		// buttons that stay disabled until a tool has drawn, and Store, disabled until a curve exists (tested with one).
		static readonly string[] noWindow =
		{
			"deutsch1", "quit1", "info1", "noCardToolStripMenuItem", "TBger", "TSBClearLast", "tsbClearAll",
			"ToolButton21MagA", "ToolButton22PhiA", "ToolButton23MagD", "ToolButton17PhiD", "ToolButton27ScopeF",
			"ToolButton29MagGPA", "ToolButton31PhiGPA", "TBClose", "ToolButton15Store",
		};

		/// <summary>
		/// Walks the menu depth first, yielding each item before its drop-down children. Only
		/// ToolStripMenuItem is recursed into, and separators are yielded too; the test at 129
		/// filters them out.
		/// </summary>
		static IEnumerable<ToolStripItem> MenuItems(ToolStripItemCollection items)
		{
			foreach (ToolStripItem i in items)
			{
				yield return i;
				if (i is ToolStripMenuItem)
					foreach (ToolStripItem j in MenuItems(((ToolStripMenuItem)i).DropDownItems))
						yield return j;
			}
		}

		/// <summary>
		/// A GUID name keeps repeated or parallel runs from sharing files. The caller deletes the
		/// directory recursively once it is done.
		/// </summary>
		static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			return dir;
		}

		static void Click(FormMain main, string item)
		{
			Ui.Get<ToolStripItem>(main, item).PerformClick();
		}

		// File > Load Graphic file: "Open file ..." in frmLoadOptions reads the file into textBox1, then OK.
		static void LoadGraphicFile(FormMain main, string file)
		{
			// The file-dialog answer is queued inside the answer for frmLoadOptions. It therefore
			// applies to the dialog that buttonFile opens, not to the options form itself.
			Ui.Answer(f =>
			{
				Ui.Answer(d => Ui.FileDialog(d, file));
				// Outside the harness's timer tick, so that the tick answers the nested file dialog.
				f.BeginInvoke((MethodInvoker)delegate
				{
					// OK loads whatever path buttonFile put into textBox1, so buttonFile has to be
					// clicked first.
					Ui.Get<Button>(f, "buttonFile").PerformClick();
					Ui.Get<Button>(f, "buttonOK").PerformClick();
				});
				return true;
			});
			Click(main, "load1");
		}

		// Some Tools > Curve Plotter with the given function, point count and Xmax, then OK.
		static void PlotCurve(FormMain main, string function, int points, string xmax)
		{
			// function names the radio button to check, for example "radioButtonRamp". All inputs
			// are set before OK, because OK plots with the values present at that moment.
			Ui.Answer(f =>
			{
				Ui.Get<RadioButton>(f, function).Checked = true;
				Ui.Get<NumericUpDown>(f, "numericUpDown1").Value = points;
				Ui.Get<TextBox>(f, "textBoxXmax").Text = xmax;
				Ui.Get<Button>(f, "buttonOK").PerformClick();
				return true;
			});
			Click(main, "curvePlotterToolStripMenuItem");
		}

		[Fact]
		public void EveryMenuItemAndToolButtonOpensItsWindow()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				// Keeps leaf menu items (those with no drop-down children) plus every toolbar
				// item, drops anything that is neither a button nor a menu item, and skips
				// disabled items and those listed in noWindow.
				var items = MenuItems(Ui.Get<MenuStrip>(main, "menuStrip1").Items).Where(i => !(i is ToolStripMenuItem) || ((ToolStripMenuItem)i).DropDownItems.Count == 0)
					.Concat(Ui.Get<ToolStrip>(main, "toolStrip1").Items.Cast<ToolStripItem>())
					.Where(i => i is ToolStripButton || i is ToolStripMenuItem)
					.Where(i => i.Enabled && !noWindow.Contains(i.Name)).ToList();
				var missing = new List<string>();
				Ui.Messages.Clear();
				foreach (ToolStripItem item in items)
				{
					// Any new enabled item fails here until it is added to opens.
					Assert.True(opens.ContainsKey(item.Name), "no window known for " + item.Name);
					Form expected = Ui.Get<Form>(main, opens[item.Name]);
					// Hiding every other visible form first means expected.Visible afterwards can
					// only come from this click. Forms that require Invoke belong to another
					// thread and are left alone.
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
						if (f != main && f.Visible && !f.InvokeRequired)
							f.Hide();
					Form modal = null;
					// These three items show a modal dialog. It is cancelled and captured, so it
					// can be compared with the expected form instead of checking visibility.
					if (item.Name == "load1" || item.Name == "ToolButton11LoadFile" || item.Name == "curvePlotterToolStripMenuItem")
						Ui.Answer(f => { modal = f; f.DialogResult = DialogResult.Cancel; return true; });
					item.PerformClick();
					// The item passes if the captured modal dialog is the expected form, or if the
					// expected form is now visible.
					if (!(modal == expected || expected.Visible))
						missing.Add(item.Name);
				}
				Click(main, "noCardToolStripMenuItem");
				// Every item was found in opens at 137, so equal counts mean no key in opens was
				// left without a matching item (item names being distinct).
				Assert.Equal(opens.Count, items.Count);
				Assert.Empty(missing);
				// Messages was emptied at 134, so any entry here came from one of the clicks.
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void LoadGraphicFilePutsColumnIntoMainChartAndReportsMalformedLine()
		{
			string dir = TempDir();
			string good = Path.Combine(dir, "step.dat"), bad = Path.Combine(dir, "bad.dat");
			// Four "x y" lines. The y values 0, 1.5, 2.25 and 2.5 give a maximum of 2.5, as
			// checked at 176.
			File.WriteAllText(good, "0 0\n0.5 1.5\n1 2.25\n1.5 2.5\n");
			// The second line holds a single number, so it has no y column.
			File.WriteAllText(bad, "0 1\n2.5\n1 4\n");
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Click(main, "tsbClearAll");
				Ui.Messages.Clear();
				LoadGraphicFile(main, good);

				Chart2D chart = main.chart2D1;
				Assert.Equal(4, chart.CurvePoints[0]);
				// Index 1 is the second line of the file, and index 3 at 173 is the last.
				Assert.Equal(new double[] { 0.5, 1.5 }, chart.getPoint(0, 1));
				Assert.Equal(new double[] { 1.5, 2.5 }, chart.getPoint(0, 3));
				Assert.Equal("step.dat", chart.CurveNames[0]);
				Assert.Equal(1, main.minmaxMain.serie);
				Assert.Equal(2.5, main.minmaxMain.ymax);
				Assert.Empty(Ui.Messages);

				// The second line has no y column: conversion stops there with error 1.
				LoadGraphicFile(main, bad);
				Assert.Equal(new[] { main.errorConvert + "1" }, Ui.Messages);
				Assert.Equal(1, chart.CurvePoints[1]);
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void Schwarze2PT1OkPutsTimeConstantsIntoFlashAndFra()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Click(main, "schwarze2PT1IdentificationToolStripMenuItem");
				Schwarze.FormSchwarze schwarze = Ui.Get<Schwarze.FormSchwarze>(main, "schwarze");
				schwarze.textBox4.Text = "1,5";   // either decimal mark is accepted
				schwarze.textBox5.Text = "0.25";
				schwarze.textBox7.Text = "2";
				Ui.Get<Button>(schwarze, "buttonOK").PerformClick();

				Assert.False(schwarze.Visible);
				// The expected texts use "g5" in the current culture, so the comparison holds
				// whichever decimal separator the culture uses.
				string t1 = 1.5.ToString("g5"), t2 = 0.25.ToString("g5"), tz = 2.0.ToString("g5");
				Assert.Equal(new[] { t1, t2, tz }, new[] { main.flash.textBox2.Text, main.flash.textBox3.Text, main.flash.textBoxTz.Text });
				Assert.Equal(new[] { t1, t2, tz }, new[] { main.fra.textBox2.Text, main.fra.textBox3.Text, main.fra.textBox4.Text });
			});
		}

		[Fact]
		public void InfoAppendsHistoryToReport()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				main.tBMainReport.Text = "before\r\n";
				Click(main, "info1");

				// history.txt is read relative to the working directory with the system default
				// encoding. Each of its lines must appear after the earlier report text, ending in
				// CRLF.
				string[] history = File.ReadAllLines("history.txt", System.Text.Encoding.Default);
				Assert.Equal("before\r\n" + string.Concat(history.Select(l => l + "\r\n")), main.tBMainReport.Text);
				// After info1, the report tab must be the selected tab.
				Assert.Same(Ui.Get<TabPage>(main, "tabPage2"), Ui.Get<TabControl>(main, "tabControl1").SelectedTab);
			});
		}

		[Fact]
		public void GermanSwitchesMainAndEveryToolWindow()
		{
			Ui.Run(() =>
			{
				// Its own FormMain: there is no way back to English, and the other tests share Ui.Main.
				FormMain main = new FormMain();
				try
				{
					Click(main, "TBger");
					Assert.StartsWith("Toolsammlung", main.Text);
					Assert.Equal("Datei", Ui.Get<ToolStripMenuItem>(main, "file1").Text);
					Assert.Equal("Identifikation", Ui.Get<ToolStripMenuItem>(main, "identification1").Text);
					Assert.Equal("Falsches Zahlenformat", main.wrongDataFormat);
					Assert.StartsWith("Fehler", main.errorConvert);
					Assert.True(main.chart2D1.Germanlanguage);
					Assert.Equal("Lade Graphik-file", main.frmLO.Text);
					Assert.Equal("Frequenz-Rechner", main.frmxwcalc.Text);
					Assert.Equal("Blitzregler PID+2PT1", main.flash.Text);
				}
				finally
				{
					// Disposing in finally drops the German window even when an assertion fails,
					// so it cannot affect later tests.
					main.Dispose();
				}
			});
		}

		[Fact]
		public void ReportSavedAsTxtAndCleared()
		{
			string dir = TempDir();
			string file = Path.Combine(dir, "report.txt");
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				// The CRLF split is expected back as exactly two lines in the saved file.
				main.tBMainReport.Text = "K = 2\r\nT1 = 0.5 s";
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(main, "toolStripButton42StoreTxt");
				Assert.Equal(new[] { "K = 2", "T1 = 0.5 s" }, File.ReadAllLines(file, System.Text.Encoding.Default));

				// Clear is checked after the save, so the saved text cannot be affected by it.
				Click(main, "toolStripButton41Clear");
				Assert.Equal("", main.tBMainReport.Text);
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void StoredCurveLoadsBackWithSamePoints()
		{
			string dir = TempDir();
			string file = Path.Combine(dir, "sine.sim");
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Click(main, "tsbClearAll");
				PlotCurve(main, "radioButtonSine", 5, "2");
				// The plotted points are captured before Store, for comparison after the file has
				// been saved and read back as text.
				double[,] plotted = main.chart2D1.getPoints(0);

				Click(main, "ToolButton15Store");
				// Store only shows frmsavecurve, which must refer to the main chart so that it
				// saves that chart's curves.
				Assert.True(main.frmsavecurve.Visible);
				Assert.Same(main.chart2D1, main.frmsavecurve.RefToChart2D);
				Ui.Answer(f => Ui.FileDialog(f, file));
				Ui.Get<Button>(main.frmsavecurve, "buttonSave").PerformClick();
				// Hiding the save window keeps it from staying open into the load and the later
				// tests.
				main.frmsavecurve.Hide();

				Click(main, "tsbClearAll");
				LoadGraphicFile(main, file);
				double[,] loaded = main.chart2D1.getPoints(0);
				Assert.Equal(5, loaded.GetLength(0));
				for (int i = 0; i < 5; i++)
				{
					// Points are compared to 12 decimal places, because they pass through text in
					// the file.
					Assert.Equal(plotted[i, 0], loaded[i, 0], 12);
					Assert.Equal(plotted[i, 1], loaded[i, 1], 12);
				}
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void ClearLastAndClearAllKeepMinMaxInStep()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Chart2D chart = main.chart2D1;
				Click(main, "tsbClearAll");
				PlotCurve(main, "radioButtonRamp", 4, "3");
				PlotCurve(main, "radioButtonStep", 6, "3");
				// One series per plotted curve: ramp then step gives 2.
				Assert.Equal(2, main.minmaxMain.serie);

				Click(main, "TSBClearLast");
				Assert.Equal(1, main.minmaxMain.serie);
				// ClearLast empties only the newest series (index 1), while the ramp keeps its 4
				// points.
				Assert.Equal(new[] { 4, 0 }, new[] { chart.CurvePoints[0], chart.CurvePoints[1] });

				// With one curve left, clear last clears all and resets the bookkeeping.
				Click(main, "TSBClearLast");
				Assert.Equal(0, main.minmaxMain.serie);
				Assert.Equal(0, chart.CurvePoints[0]);
				// xmax goes back to -double.MaxValue, so that the first point of the next curve
				// becomes the new maximum.
				Assert.Equal(-double.MaxValue, main.minmaxMain.xmax);

				PlotCurve(main, "radioButtonRamp", 4, "3");
				PlotCurve(main, "radioButtonStep", 6, "3");
				Click(main, "tsbClearAll");
				Assert.Equal(0, main.minmaxMain.serie);
				// Besides the series count, the point count pts is reset as well.
				Assert.Equal(0, main.minmaxMain.pts);
				Assert.Equal(new[] { 0, 0 }, new[] { chart.CurvePoints[0], chart.CurvePoints[1] });
			});
		}

		[Fact]
		public void CurvePlotterPlotsChosenNumberOfPoints()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Click(main, "tsbClearAll");
				// Seven points from 0 to Xmax 3 are spaced 3 / 6 = 0.5 apart. The ramp has y = x,
				// so point 1 is (0.5, 0.5), point 6 is (3, 3) and ymax is 3.
				PlotCurve(main, "radioButtonRamp", 7, "3");

				Chart2D chart = main.chart2D1;
				Assert.Equal(7, chart.CurvePoints[0]);
				Assert.Equal(new double[] { 0.5, 0.5 }, chart.getPoint(0, 1));
				Assert.Equal(new double[] { 3, 3 }, chart.getPoint(0, 6));
				Assert.Equal("Ramp", chart.CurveNames[0]);
				Assert.Equal(new[] { 1, 7 }, new[] { main.minmaxMain.serie, main.minmaxMain.pts });
				Assert.Equal(3, main.minmaxMain.ymax);
			});
		}
	
		// The main chart on its tab, painted with the axes given, so that mouse pixels map to chart values.
		static Chart2D PaintedMainChart(FormMain main)
		{
			Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "tabPage1");
			Chart2D chart = main.chart2D1;
			PictureBox graph = Ui.Get<PictureBox>(chart, "GraphPBox");
			// Waits until the picture box has a width and the chart's axisXFactor and axisYFactor
			// equal pixels per axis unit for the current limits. Only then does a mouse pixel
			// convert with the axes just set.
			Ui.Pump(2000, () => graph.Width > 0 && Ui.Get<double>(chart, "axisXFactor") == graph.Width / (chart.XMax - chart.XMin)
				&& Ui.Get<double>(chart, "axisYFactor") == graph.Height / (chart.YMax - chart.YMin));
			return chart;
		}

		[Fact]
		public void ChartClickWithShowCoordinatesFillsFreqCalculator()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Click(main, "tsbClearAll");
				PlotCurve(main, "radioButtonRamp", 5, "4");
				main.chart2D1.XMin = 0;
				main.chart2D1.XMax = 4;     // log ω from 1 to 10^4
				main.chart2D1.YMin = -40;
				main.chart2D1.YMax = 0;     // dB
				Chart2D chart = PaintedMainChart(main);
				PictureBox graph = Ui.Get<PictureBox>(chart, "GraphPBox");

				// Context menu "show coordinates", mouse to the middle of the plot (x = 2, y = -20), left click.
				Ui.Call(chart, "contextMenuStrip1_ItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripMenuItem>(chart, "showKoord")));
				// With a width of 400, pixel 199 maps to 199 / (400 / 4) = 1.99 on the 0..4 axis,
				// inside the 1.98..2.02 range below. Half the height maps to -20 on the -40..0
				// axis.
				Ui.Call(chart, "GraphPBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, graph.Width / 2 - 1, graph.Height / 2, 0));
				// The click itself carries position 0,0. The values near (2, -20) asserted below
				// therefore come from the preceding MouseMove.
				Ui.Call(chart, "GraphPBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				Ui.Call(chart, "contextMenuStrip1_ItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripMenuItem>(chart, "showKoord")));

				FormXWCalc calc = main.frmxwcalc;
				double logw = double.Parse(calc.Elogw.Text), db = double.Parse(calc.textBoxDB.Text);
				Assert.InRange(logw, 1.98, 2.02);
				Assert.InRange(db, -20.2, -19.8);
				// ω = 10^x, f = ω/2π, |F| = 10^(dB/20): about 100 1/s, 15.9 Hz and 0.1.
				Assert.Equal(Math.Pow(10, logw), double.Parse(Ui.Get<TextBox>(calc, "textBoxW").Text), 6);
				Assert.Equal(Math.Pow(10, logw) / 2 / Math.PI, double.Parse(Ui.Get<TextBox>(calc, "textBoxF").Text), 6);
				Assert.Equal(Math.Pow(10, db / 20), double.Parse(Ui.Get<TextBox>(calc, "textBoxMag").Text), 9);
			});
		}

		[Fact]
		public void MainChartScalingDialogAndEditorTable()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				Click(main, "tsbClearAll");
				PlotCurve(main, "radioButtonRamp", 5, "4");
				Chart2D chart = main.chart2D1;

				// The chart's scaling button: FormScaling with the axes typed in, OK.
				Ui.Answer(f =>
				{
					ChartTool.FormScaling s = (ChartTool.FormScaling)f;
					s.XMintextBox.Text = "-1"; s.XMaxtextBox.Text = "5"; s.XGaptextBox.Text = "2";
					s.YMintextBox.Text = "-2"; s.YMaxtextBox.Text = "6"; s.YGaptextBox.Text = "4";
					Ui.Get<Button>(s, "Okbutton").PerformClick();
					return true;
				});
				Ui.Get<Button>(chart, "buttonScaling").PerformClick();
				// All six typed values must reach the chart: the limits and the gaps of both axes.
				Assert.Equal(new double[] { -1, 5, 2, -2, 6, 4 }, new[] { chart.XMin, chart.XMax, chart.XGap, chart.YMin, chart.YMax, chart.YGap });
				// A box that holds no number leaves the axes as they are.
				Ui.Answer(f =>
				{
					((ChartTool.FormScaling)f).XGaptextBox.Text = "x";
					Ui.Get<Button>(f, "Okbutton").PerformClick();
					return true;
				});
				Ui.Get<Button>(chart, "buttonScaling").PerformClick();
				// A single unparsable box rejects the whole dialog, leaving all six values
				// unchanged, not just XGap.
				Assert.Equal(new double[] { -1, 5, 2, -2, 6, 4 }, new[] { chart.XMin, chart.XMax, chart.XGap, chart.YMin, chart.YMax, chart.YGap });

				// The editor lists the curve; a Y typed into its table replaces the point.
				Ui.Call(chart, "checkButtonEditor_Click", null, EventArgs.Empty);
				Assert.True(Ui.Get<Panel>(chart, "EditorPanel").Visible);
				DataGridView grid = Ui.Get<DataGridView>(chart, "dataGridView1");
				// Five ramp points up to Xmax 4 are 1 apart, so row 2 holds x = 2 and y = 2, both
				// shown as strings.
				Assert.Equal(new object[] { "2", "2" }, new[] { grid[0, 2].Value, grid[1, 2].Value });
				grid.CurrentCell = grid[1, 2];
				grid.BeginEdit(true);
				grid.EditingControl.Text = "7.5";
				// Moving the current cell away from the edited cell ends the edit on row 2.
				grid.CurrentCell = grid[1, 3];
				// Mono's DataGridView never raises RowValidated; .NET raises it here, for the cell left.
				Ui.Call(grid, "OnRowValidated", new DataGridViewCellEventArgs(1, 2));
				// Only the y of point 2 changes; x stays 2.
				Assert.Equal(new double[] { 2, 7.5 }, chart.getPoint(0, 2));
				Ui.Call(chart, "checkButtonEditor_Click", null, EventArgs.Empty);
			});
		}

		[Fact]
		public void ReportPreviewPagesWholeReport()
		{
			Ui.Run(() =>
			{
				FormMain main = Ui.Main;
				main.tBMainReport.Text = string.Join("\r\n", Enumerable.Range(1, 100).Select(i => "Line " + i));
				// The preview resets the print state to the whole report (here Mono has no printer to render it).
				Click(main, "toolStripButtonPreview");

				// Pages as the print controller asks for them, on a 650 x 900 margin box.
				using (var bmp = new System.Drawing.Bitmap(850, 1100))
				using (var g = System.Drawing.Graphics.FromImage(bmp))
				{
					float h = main.tBMainReport.Font.GetHeight(g);
					// For example, with h = 15, (900 - 60) / 15 gives 56 lines per page. The
					// expected count (100 + 55) / 56 is then 2 pages, a rounded-up division.
					int perPage = (int)Math.Floor((900 - 4 * h) / h);   // two lines each for header and footer
					// The second run has to produce the same page count, which shows the state was
					// reset after the last page.
					for (int run = 0; run < 2; run++)                    // the last page resets for the next job
					{
						int pages = 0;
						System.Drawing.Printing.PrintPageEventArgs e;
						do
						{
							e = new System.Drawing.Printing.PrintPageEventArgs(g, new System.Drawing.Rectangle(100, 100, 650, 900),
								new System.Drawing.Rectangle(0, 0, 850, 1100), null);
							Ui.Call(main, "printDocument1_PrintPage", null, e);
							pages++;
						} while (e.HasMorePages && pages < 100);
						Assert.False(e.Cancel);
						Assert.Equal((100 + perPage - 1) / perPage, pages);
					}
				}
			});
		}
	}
}
