/*
 * Runs end-to-end scenarios on the program's shared main window Ui.Main and its filter tool
 * windows: analog filter, 3D mesh, analog-to-digital conversion, digital filter, step response and
 * polynomial factorisation. Controls are found by name and clicked through their PerformClick.
 * File dialogs are answered in advance with Ui.FileDialog, and message boxes are collected in
 * Ui.Messages, which each scenario clears and usually asserts empty at the end. Expected numbers
 * come from closed-form transfer functions worked out in the test comments. Because the windows
 * persist between tests, some tests first clear the chart or reset fields they changed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChartTool;
using WINDF7CSharp;
using Xunit;

namespace Tests
{
	public class FilterTests
	{
		// ---- helpers ----

		static string TempDir()
		{
			// A GUID name gives each call its own directory.
			string d = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(d);
			return d;
		}

		static string WriteFile(string dir, string name, params string[] lines)
		{
			string p = Path.Combine(dir, name);
			File.WriteAllLines(p, lines);
			return p;
		}

		static void Click(object form, string name)
		{
			object c = Ui.Get<object>(form, name);   // ToolStripItem, Button or RadioButton
			// Any control type with a public parameterless PerformClick works, such as
			// ToolStripItem, Button or RadioButton. A type without one makes GetMethod return null
			// and the call throw.
			c.GetType().GetMethod("PerformClick", Type.EmptyTypes).Invoke(c, null);
		}

		// Clicks a button that opens a file dialog and answers it with path.
		static void ClickWithFile(object form, string name, string path)
		{
			// The answer is set before the click, so it is ready for the file dialog the click
			// opens.
			Ui.Answer(f => Ui.FileDialog(f, path));
			Click(form, name);
		}

		static void ClearChart()
		{
			// Empties the main chart so curve indices and series counts in the asserts start from
			// 0.
			Click(Ui.Main, "tsbClearAll");
		}

		/// <summary>
		/// Parses with the current culture, so the program's text is expected in that culture's
		/// number format.
		/// </summary>
		static double Num(string s) { return double.Parse(s, CultureInfo.CurrentCulture); }

		// Columns of the text lines of a table (x y [z]) as numbers.
		static double[][] Table(string text)
		{
			// Splits on CR and LF, dropping blank lines, then on spaces. For example, "0 0\n0.5
			// 0.5" gives [[0, 0], [0.5, 0.5]]; any token that is not a number throws
			// FormatException.
			return text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Num).ToArray())
				.ToArray();
		}

		/// <summary>
		/// Converts a magnitude to decibels. For example, sqrt 2 gives 3.0103 dB and 2/sqrt 101
		/// gives about -14.04 dB.
		/// </summary>
		static double Db(double mag) { return 20 * Math.Log10(mag); }

		// ---- TFAnalogfilter ----

		// PT1: K = 2, T = 1 s. |F(jw)| = 2/sqrt(1+w^2), phi = -atan(w).
		[Fact]
		public void AnalogFilterOpenDrawExportSave()
		{
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				string dir = TempDir();
				// The second line is read as counts of real zeros, complex zeros, real poles and
				// complex poles, then the gain, matching the "1 0 1 1" header checked in the
				// factorisation test. One row follows for each real pole, here T = 1.
				string zk = WriteFile(dir, "pt1.zk", "PT1 test", "0 0 1 0 2", "1 0", "0");
				FormMain main = Ui.Main;
				ClearChart();
				Click(main, "ToolButton10AnalogF");
				TFAnalogfilter af = main.fanalogfilter;
				// a PT2 first, so that opening the PT1 removes a grid row
				ClickWithFile(af, "toolStripButton_openZK", WriteFile(dir, "pt2.zk", "PT2", "0 0 2 0 1", "3 0", "4 0", "0"));
				Assert.Equal(2, af.StringGrid1.RowCount);
				Ui.Pump(200);
				ClickWithFile(af, "toolStripButton_openZK", zk);
				Assert.Equal(1, af.FAaktpr);
				Assert.Equal(1, af.FAaktmaxi);
				Assert.Equal(1, af.StringGrid1.RowCount);
				Assert.Equal("1", af.StringGrid1.Rows[0].Cells[1].Value);

				// w = 0.01 .. 100 in 5 points: 0.01, 0.1, 1, 10, 100
				Ui.Get<TextBox>(af, "Ewstart").Text = "0.01";
				Ui.Get<TextBox>(af, "Ewend").Text = "100";
				Ui.Get<TextBox>(af, "Epoints").Text = "5";
				Click(af, "toolStripButton_writeF");
				Click(af, "toolStripButton_writeP");
				Chart2D chart = main.chart2D1;
				// Magnitude and phase are two curves, 0 and 1, so the series count is 2. The x
				// value is log10 w, which is 0 at index 2.
				Assert.Equal(2, main.minmaxMain.serie);
				Assert.Equal(5, chart.CurvePoints[0]);
				double[] p = chart.getPoint(0, 2);
				Assert.Equal(0.0, p[0], 6);                       // log10(w = 1)
				// At w = 1, |F| = 2/sqrt 2 ≈ 1.414, which is 3.0103 dB, and the phase is -atan 1 =
				// -45°. At w = 10, |F| = 2/sqrt 101.
				Assert.Equal(Db(2 / Math.Sqrt(2)), p[1], 6);       // 3.0103 dB
				Assert.Equal(-45.0, chart.getPoint(1, 2)[1], 6);
				Assert.Equal(Db(2 / Math.Sqrt(101)), chart.getPoint(0, 3)[1], 6);
				Assert.True(main.ToolButton21MagA.Enabled && main.ToolButton22PhiA.Enabled);

				// Mag A / Phi A re-plot the last tables
				main.ToolButton21MagA.PerformClick();
				main.ToolButton22PhiA.PerformClick();
				// The re-plot adds curves 2 and 3 with the same values as curves 0 and 1.
				Assert.Equal(4, main.minmaxMain.serie);
				Assert.Equal(chart.getPoint(0, 3)[1], chart.getPoint(2, 3)[1]);
				Assert.Equal(-45.0, chart.getPoint(3, 2)[1], 6);

				// .dat export writes .gpf, .gpp and .bdf
				ClickWithFile(af, "toolStripButton_safeDAT", Path.Combine(dir, "bode"));
				// One export writes three tables: magnitude, phase and both together.
				double[][] gpf = Table(File.ReadAllText(Path.Combine(dir, "bode.gpf")));
				double[][] gpp = Table(File.ReadAllText(Path.Combine(dir, "bode.gpp")));
				double[][] bdf = Table(File.ReadAllText(Path.Combine(dir, "bode.bdf")));
				Assert.Equal(5, gpf.Length);
				// The exported frequency is f = w/2π, so w = 1 becomes 0.159 Hz.
				Assert.Equal(1 / (2 * Math.PI), gpf[2][0], 9);    // f in Hz
				Assert.Equal(Db(Math.Sqrt(2)), gpf[2][1], 6);
				Assert.Equal(-45.0, gpp[2][1], 6);
				Assert.Equal(new[] { gpf[4][0], gpf[4][1], gpp[4][1] }, bdf[4]);

				// .zk saved as read
				string saved = Path.Combine(dir, "saved.zk");
				ClickWithFile(af, "toolStripButton_safeZK", saved);
				// The saved .zk file must match the four lines read, which shows that opening and
				// saving change nothing.
				Assert.Equal(new[] { "PT1 test", "0 0 1 0 2", "1 0", "0" }, File.ReadAllLines(saved));

				// A dead time typed in and phi clicked at once (the box keeps the focus): -w Tt more.
				Ui.Get<TextBox>(af, "ETz").Text = "0.5";
				Click(af, "toolStripButton_writeP");
				Assert.Equal(-45.0 - 0.5 * 180 / Math.PI, chart.getPoint(4, 2)[1], 6);
				Ui.Get<TextBox>(af, "ETz").Text = "0";

				// A count typed into a spinner adds or removes as many rows; the pole row stays.
				NumericUpDown nr = Ui.Get<NumericUpDown>(af, "nr");
				// Raising the real-zero count to 3 adds three rows above the one pole row. Going
				// back to 0 removes them, and the pole's T = 1 survives.
				nr.Value = 3;
				Assert.Equal(3, af.FAaktnr);
				Assert.Equal(4, af.StringGrid1.RowCount);
				nr.Value = 0;
				Assert.Equal(0, af.FAaktnr);
				Assert.Equal(1, af.StringGrid1.RowCount);
				Assert.Equal("1", af.StringGrid1.Rows[0].Cells[1].Value);
				Assert.Empty(Ui.Messages);
			});
		}

		// Meshform of the same PT1: |F(s + jw)| = 2/|1 + s + jw| on the grid, drawn as a surface.
		[Fact]
		public void MeshformCalcPlotClose()
		{
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				// The same PT1 file is opened, with K = 2 and T = 1.
				string zk = WriteFile(TempDir(), "pt1.zk", "PT1 test", "0 0 1 0 2", "1 0", "0");
				Click(Ui.Main, "ToolButton10AnalogF");
				TFAnalogfilter af = Ui.Main.fanalogfilter;
				ClickWithFile(af, "toolStripButton_openZK", zk);
				Click(af, "toolStripButton_mesh");
				Meshform mesh = af.meshform;
				Assert.True(mesh.Visible);
				// Pumps messages so the mesh window is shown and laid out before Calc.
				Ui.Pump(300);
				Click(mesh, "button1");   // Calc
				int[,] fmag = Ui.Get<int[,]>(mesh, "Fmag");
				int zmax = Ui.Get<int>(mesh, "zmax");
				int wz = Ui.Get<int>(mesh, "w_zahl");
				int sz = Ui.Get<int>(mesh, "s_zahl");
				// The first index steps w and the second steps s. With Grid w = Grid s = 200, one
				// index covers wp or sp samples, so dw and ds are the w and s distances per index
				// over ranges of 4 and -1.
				int wp = (int)(wz / 200.0) + 1, sp = (int)(sz / 200.0) + 1;   // Grid w, Grid s = 200
				double dw = wp * 4.0 / (wz - 1), ds = sp * -1.0 / (sz - 1);    // w-range 4, s-range -1
				// F-Max = 2, so |F| = 2 is zmax pixels high
				Assert.Equal(zmax, fmag[0, 0]);
				// At index [10, 0], s = 0 and w = 10 dw, so |F| = 2/sqrt(1 + (10 dw)²). At [5, 3]
				// the real part of 1 + s + jw is 1 + 3 ds.
				Assert.Equal((int)(2 / Math.Sqrt(1 + dw * 10 * dw * 10) / 2 * zmax + 0.5), fmag[10, 0]);
				Assert.Equal((int)(2 / Math.Sqrt(Math.Pow(1 + 3 * ds, 2) + Math.Pow(5 * dw, 2)) / 2 * zmax + 0.5), fmag[5, 3]);

				Click(mesh, "BtnPlot");   // 3d-Plot
				PictureBox pb = Ui.Get<PictureBox>(mesh, "pictureBox1");
				// CopyFromScreen reads what is on screen, so the mesh window must be visible and
				// uncovered. More than 100 strongly red pixels are taken as the drawn surface.
				using (Bitmap shot = new Bitmap(pb.Width, pb.Height))
				{
					using (Graphics g = Graphics.FromImage(shot))
						g.CopyFromScreen(pb.PointToScreen(Point.Empty), Point.Empty, pb.Size);
					int red = 0;
					for (int x = 0; x < shot.Width; x++)
						for (int y = 0; y < shot.Height; y++)
						{
							Color c = shot.GetPixel(x, y);
							if (c.R > 200 && c.G < 60 && c.B < 60) red++;
						}
					Assert.True(red > 100, "red surface pixels: " + red);
				}

				Click(mesh, "OKBtn");     // Close
				Assert.False(mesh.Visible);

				// Another filter, PT1 K = 1, T = 0.5 s: Calc takes its factors.
				ClickWithFile(af, "toolStripButton_openZK", WriteFile(TempDir(), "pt1b.zk", "PT1 b", "0 0 1 0 1", "0.5 0", "0"));
				Click(af, "toolStripButton_mesh");
				mesh = af.meshform;
				Click(mesh, "button1");
				fmag = Ui.Get<int[,]>(mesh, "Fmag");
				Assert.Equal((int)(1 / Math.Sqrt(Math.Pow(1 + 0.5 * 3 * ds, 2) + Math.Pow(0.5 * 30 * dw, 2)) / 2 * zmax + 0.5), fmag[30, 3]);
				Assert.Empty(Ui.Messages);
				// A field that holds no number is reported.
				TextBox gridW = Ui.Get<TextBox>(mesh, "edgridw");
				// A non-number in Grid w makes Calc report exactly one message. Resetting it to
				// 200 leaves the persistent mesh window with a valid field.
				gridW.Text = "x";
				Click(mesh, "button1");
				Assert.Equal(new[] { "Please enter valid numbers in all fields." }, Ui.Messages);
				gridW.Text = "200";
				Click(mesh, "OKBtn");
			});
		}

		// ---- Fa2d ----

		// PT1 K = 2, T = 1 s, To = 0.1 s.
		// Bilinear s = 2/To (1 - z^-1)/(1 + z^-1): F(z) = (2/21)(1 + z^-1) / (1 - 19/21 z^-1).
		// Rectangular s = (1 - z^-1)/To:          F(z) = (2/11) / (1 - 10/11 z^-1).
		[Fact]
		public void AnalogToDigitalPT1()
		{
			// With To = 0.1, the trapezoid rule puts 2/To = 20 in place of s: 2/(1 + 20(1 -
			// z⁻¹)/(1 + z⁻¹)) = 2(1 + z⁻¹)/(21 - 19 z⁻¹).
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				FormMain main = Ui.Main;
				Click(main, "ToolButton10AnalogF");
				ClickWithFile(main.fanalogfilter, "toolStripButton_openZK",
					WriteFile(TempDir(), "pt1.zk", "PT1 test", "0 0 1 0 2", "1 0", "0"));
				Click(main, "ToolButton18A2D");
				Fa2d a2d = main.fa2d;
				Assert.Equal("pt1.zk", a2d.labelActFilter.Text);
				Ui.Get<TextBox>(a2d, "Et0des").Text = "0.1";
				DataGridView g = main.fdigfilt.dataGridView1;

				Ui.Get<RadioButton>(a2d, "rBtrapezoidal").Checked = true;
				Click(a2d, "ToolBOK");
				Assert.False(a2d.Visible);
				Assert.Equal(1, main.fdigfilt.Dmgrad);
				// In the digital filter grid, row i holds the coefficients of z⁻ⁱ, with the
				// denominator a_i in column 1 and the numerator b_i in column 2. Row 0 is a0 = 1
				// and b0 = 2/21.
				Assert.Equal(1.0, Num((string)g.Rows[0].Cells[1].Value));
				Assert.Equal(2.0 / 21, Num((string)g.Rows[0].Cells[2].Value), 12);   // b0
				Assert.Equal(-19.0 / 21, Num((string)g.Rows[1].Cells[1].Value), 12); // a1
				Assert.Equal(2.0 / 21, Num((string)g.Rows[1].Cells[2].Value), 12);   // b1
				Assert.Equal("0.1", Ui.Get<TextBox>(main.fdigfilt, "Et0des").Text);
				Assert.True(main.ToolButton19SR.Enabled);

				Click(main, "ToolButton18A2D");
				// With the rectangle rule, 2/(1 + 10(1 - z⁻¹)) = 2/(11 - 10 z⁻¹), so the degree
				// stays 1 and b1 is 0.
				Ui.Get<RadioButton>(a2d, "rBRectangular").Checked = true;
				Click(a2d, "ToolBOK");
				Assert.Equal(1, main.fdigfilt.Dmgrad);
				Assert.Equal(2.0 / 11, Num((string)g.Rows[0].Cells[2].Value), 12);
				Assert.Equal(-10.0 / 11, Num((string)g.Rows[1].Cells[1].Value), 12);
				Assert.Equal(0.0, Num((string)g.Rows[1].Cells[2].Value), 12);
				// Switching back to the trapezoid option leaves the shared conversion window on
				// its first choice for later tests.
				Ui.Get<RadioButton>(a2d, "rBtrapezoidal").Checked = true;
				Assert.Empty(Ui.Messages);
			});
		}

		// ---- FDigitalFilter ----

		// F(z) = 0.5 z^-1 / (1 - 0.5 z^-1), To = 1 s.
		static readonly string[] Pt1Fz = { "digital PT1", "1", "1 0", "-0.5 0.5", "1", "0", "0" };

		[Fact]
		public void DigitalFilterOpenDrawSave()
		{
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				string dir = TempDir();
				FormMain main = Ui.Main;
				FDigitalFilter df = main.fdigfilt;
				ClearChart();
				Click(main, "ToolButton12DigF");
				// Pt1Fz gives degree 1, the coefficient rows (a0, b0) = (1, 0) and (a1, b1) =
				// (-0.5, 0.5), and To = 1, which is shown in Et0run.
				ClickWithFile(df, "open", WriteFile(dir, "pt1.fz", Pt1Fz));
				Assert.Equal(1, df.Dmgrad);
				Assert.Equal("-0.5", df.dataGridView1.Rows[1].Cells[1].Value);
				Assert.Equal("1", df.Et0run.Text);

				Ui.Get<TextBox>(df, "Ewstart").Text = "0.01";
				Ui.Get<TextBox>(df, "Ewend").Text = "100";
				Ui.Get<TextBox>(df, "Epoints").Text = "5";
				// A degree raised before its new cells are typed takes them as 0.
				NumericUpDown degree = Ui.Get<NumericUpDown>(df, "degreen");
				// Raising the degree to 2 adds cells that count as 0, so the response stays that
				// of the PT1. Lowering it back to 1 afterwards is needed for the saved file to
				// equal Pt1Fz.
				degree.Value = 2;
				Click(df, "toolStripButtonWriteF");
				Click(df, "toolStripButtonWritephi");
				degree.Value = 1;
				// w To = 1: |F| = 0.5/|1 - 0.5 e^-j|, phi = -1 - atan(0.5 sin 1 / (1 - 0.5 cos 1))
				double mag = 0.5 / Math.Sqrt(1.25 - Math.Cos(1));
				double phi = (-1 - Math.Atan2(0.5 * Math.Sin(1), 1 - 0.5 * Math.Cos(1))) * 180 / Math.PI;
				Chart2D chart = main.chart2D1;
				Assert.Equal(2, main.minmaxMain.serie);
				Assert.Equal(0.0, chart.getPoint(0, 2)[0], 9);
				Assert.Equal(Db(mag), chart.getPoint(0, 2)[1], 9);
				Assert.Equal(phi, chart.getPoint(1, 2)[1], 9);
				Assert.True(main.ToolButton23MagD.Enabled && main.ToolButton17PhiD.Enabled);

				main.ToolButton23MagD.PerformClick();   // Mag D / Phi D re-plot
				main.ToolButton17PhiD.PerformClick();
				Assert.Equal(4, main.minmaxMain.serie);
				Assert.Equal(Db(mag), chart.getPoint(2, 2)[1], 9);
				Assert.Equal(phi, chart.getPoint(3, 2)[1], 9);

				ClickWithFile(df, "toolStripButton1", Path.Combine(dir, "bode"));   // Save Bode
				double[][] bdf = Table(File.ReadAllText(Path.Combine(dir, "bode.bdf")));
				Assert.Equal(5, bdf.Length);
				// Each row of the combined table holds the frequency in Hz, the magnitude in dB
				// and the phase. Rounded(9) compares the three values to nine decimals.
				Assert.Equal(new[] { 1 / (2 * Math.PI), Db(mag), phi }, bdf[2], new Rounded(9));
				Assert.Equal(Db(mag), Table(File.ReadAllText(Path.Combine(dir, "bode.gpf")))[2][1], 9);
				Assert.Equal(phi, Table(File.ReadAllText(Path.Combine(dir, "bode.gpp")))[2][1], 9);

				string saved = Path.Combine(dir, "saved.fz");
				ClickWithFile(df, "save", saved);
				Assert.Equal(Pt1Fz, File.ReadAllLines(saved));
				Assert.Empty(Ui.Messages);
			});
		}

		/// <summary>
		/// Treats two doubles as equal when their difference rounds to 0 at the given number of
		/// decimals.
		/// </summary>
		class Rounded : System.Collections.Generic.IEqualityComparer<double>
		{
			readonly int digits;
			public Rounded(int d) { digits = d; }
			public bool Equals(double a, double b) { return Math.Round(a - b, digits) == 0; }
			/// <summary>
			/// Every value gets hash 0, so Equals alone decides; a hash based on the value could
			/// separate numbers that Equals treats as equal.
			/// </summary>
			public int GetHashCode(double a) { return 0; }
		}

		// ---- FStepRespDF ----

		// y(n) = 0.5 y(n-1) + 0.5 u(n-1): step 0, 0.5, 0.75, 0.875, 0.9375; impulse 0, 0.5, 0.25, 0.125, 0.0625.
		[Fact]
		public void StepResponseOfDigitalPT1()
		{
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				string dir = TempDir();
				FormMain main = Ui.Main;
				ClearChart();
				Click(main, "ToolButton12DigF");
				ClickWithFile(main.fdigfilt, "open", WriteFile(dir, "pt1.fz", Pt1Fz));
				Click(main, "ToolButton19SR");
				var sr = Ui.Get<WINDF7CSharp.AD_Filter.FStepRespDF>(main, "fstepresp");
				// Et0run sets only the time step of the output column, 0.5 s per sample,
				// independent of the filter's To = 1.
				Ui.Get<TextBox>(sr, "Et0run").Text = "0.5";
				Ui.Get<NumericUpDown>(sr, "nudSteps").Value = 5;
				TextBox output = Ui.Get<TextBox>(sr, "textBoxResponse");

				Click(sr, "rBUnitStep");
				Click(sr, "butCalcOutp");
				// With u = 1 from n = 0, y(1) = 0.5, y(2) = 0.5·0.5 + 0.5 = 0.75, and so on. The
				// times run 0, 0.5, ..., 2.
				Assert.Equal(new[] { new[] { 0, 0.0 }, new[] { 0.5, 0.5 }, new[] { 1, 0.75 }, new[] { 1.5, 0.875 }, new[] { 2, 0.9375 } },
					Table(output.Text));

				Click(sr, "butDraw");
				Assert.Equal(1, main.minmaxMain.serie);
				Assert.Equal(5, main.chart2D1.CurvePoints[0]);
				// The drawn curve holds the same rows; index 3 is t = 1.5, y = 0.875.
				Assert.Equal(new[] { 1.5, 0.875 }, main.chart2D1.getPoint(0, 3));

				string sim = Path.Combine(dir, "step.sim");
				ClickWithFile(sr, "butStoreOut", sim);
				Assert.Equal(Table(output.Text), Table(File.ReadAllText(sim)));

				Click(sr, "rBUnitImpulse");
				Click(sr, "butCalcOutp");
				// A unit impulse at n = 0 gives y(1) = 0.5, and each later value is half the one
				// before.
				Assert.Equal(new[] { 0, 0.5, 0.25, 0.125, 0.0625 }, Table(output.Text).Select(r => r[1]));

				Ui.Get<RadioButton>(sr, "rBAny").Checked = true;   // free input: 2 at n = 1 only
				DataGridView inp = Ui.Get<DataGridView>(sr, "dataGridView1");
				for (int i = 0; i < 5; i++)
					inp.Rows[i].Cells[0].Value = i == 1 ? "2" : "0";
				Click(sr, "butCalcOutp");
				// u(1) = 2 gives y(2) = 0.5·2 = 1, then 0.5 and 0.25, which is the impulse
				// response delayed by one step and doubled.
				Assert.Equal(new[] { 0, 0, 1, 0.5, 0.25 }, Table(output.Text).Select(r => r[1]));
				Assert.Empty(Ui.Messages);
			});
		}

		// ---- DFUFK1 ----

		// F(s) = (s + 2) / (s^3 + 6 s^2 + 10 s + 8) = (s + 2) / ((s + 4)(s^2 + 2 s + 2)):
		// zero -2 (T = 0.5), poles -4 (T = 0.25) and -1 +- j (d = 1/sqrt 2, w0 = sqrt 2), K = F(0) = 0.25.
		[Fact]
		public void UfkFactorizeToAnalogFilter()
		{
			Ui.Run(() =>
			{
				Ui.Messages.Clear();
				string dir = TempDir();
				FormMain main = Ui.Main;
				Click(main, "ToolButton24UFK");
				var ufk = Ui.Get<DFUFK.DFUFK1>(main, "dfufk");
				// two comment lines, no delay line
				ClickWithFile(ufk, "TBopen", WriteFile(dir, "f.ufk", "!test ufk", "!(s+2)/((s+4)(s^2+2s+2))", "1", "3", "2", "1", "8", "10", "6", "1"));
				Assert.Equal(3, (int)Ui.Get<NumericUpDown>(ufk, "degreen").Value);

				string[][] poles = null, zeros = null;
				string stab = null, gain = null;
				Ui.Answer(f =>
				{
					var r = (DFUFK.resultform)f;
					// rows reads grid columns 1 to 4 into indices 0 to 3. For zeros and real
					// poles, index 0 is the real part and index 2 is T. For complex poles, index 1
					// is the imaginary part, index 2 is d and index 3 is w0.
					Func<DFUFK.StringGrid, string[][]> rows = sg => Enumerable.Range(0, sg.RowCount)
						.Select(i => Enumerable.Range(1, 4).Select(c => sg.Cell(i, c).ToString()).ToArray()).ToArray();
					poles = rows(r.resultdenom);
					zeros = rows(r.resultnum);
					stab = r.Label3.Text;
					gain = r.Labelk.Text;
					r.button1.PerformClick();   // OK
					return true;
				});
				// The result dialog is read and closed with OK inside the answer; the
				// factorisation window itself stays open.
				Click(ufk, "factor");
				Assert.True(ufk.Visible);
				Assert.Equal("stable", stab);
				Assert.Equal(0.25, Num(gain), 9);
				Assert.Single(zeros);
				Assert.Equal(-2.0, Num(zeros[0][0]), 9);
				Assert.Equal(0.5, Num(zeros[0][2]), 7);
				Assert.Equal(3, poles.Length);
				Assert.Equal(-1.0, Num(poles[0][0]), 7);
				Assert.Equal(1.0, Math.Abs(Num(poles[0][1])), 7);
				Assert.Equal(-Num(poles[0][1]), Num(poles[1][1]), 7);
				Assert.Equal(1 / Math.Sqrt(2), Num(poles[0][2]), 7);
				Assert.Equal(Math.Sqrt(2), Num(poles[0][3]), 7);
				Assert.Equal(-4.0, Num(poles[2][0]), 7);
				Assert.Equal(0.25, Num(poles[2][2]), 7);

				// OK filled the analog filter: 1 real zero, 1 real pole, 1 complex pole pair
				TFAnalogfilter af = main.fanalogfilter;
				// The grid is filled with zeros first, then real poles, then complex pairs: T =
				// 0.5, T = 0.25, then d = 1/sqrt 2 and w0 = sqrt 2.
				Assert.Equal(new[] { 1, 0, 1, 1 }, new[] { af.FAaktnr, af.FAaktnc, af.FAaktpr, af.FAaktpc });
				Assert.Equal(0.25, Num(af.EK.Text), 9);
				Func<int, int, double> cell = (r, c) => Num(af.StringGrid1.Rows[r].Cells[c].Value.ToString());
				Assert.Equal(0.5, cell(0, 1), 9);
				Assert.Equal(0.25, cell(1, 1), 9);
				Assert.Equal(1 / Math.Sqrt(2), cell(2, 1), 9);
				Assert.Equal(Math.Sqrt(2), cell(2, 2), 9);

				string savedUfk = Path.Combine(dir, "saved.ufk"), savedZk = Path.Combine(dir, "saved.zk");
				ClickWithFile(ufk, "TBsaveufk", savedUfk);
				// Only the first comment line is kept, and a trailing "0" line is written.
				Assert.Equal(new[] { "!test ufk", "1", "3", "2", "1", "8", "10", "6", "1", "0" }, File.ReadAllLines(savedUfk));
				Assert.True(Ui.Get<ToolStripButton>(ufk, "TBsavezk").Enabled);
				ClickWithFile(ufk, "TBsavezk", savedZk);
				string[] zk = File.ReadAllLines(savedZk);
				Assert.Equal(6, zk.Length);
				// The header line starts with the counts "1 0 1 1"; the gain 0.25 follows from
				// character 8.
				Assert.Equal("1 0 1 1", zk[1].Substring(0, 7));
				Assert.Equal(0.25, Num(zk[1].Substring(8)), 9);
				Assert.Equal(new[] { 0.5, 0 }, Table(zk[2])[0], new Rounded(9));
				Assert.Equal(new[] { 0.25, 0 }, Table(zk[3])[0], new Rounded(9));
				Assert.Equal(new[] { 1 / Math.Sqrt(2), Math.Sqrt(2) }, Table(zk[4])[0], new Rounded(9));
				Assert.Equal("0", zk[5]);

				// Save UFK before Factorize writes the coefficients just opened.
				ClickWithFile(ufk, "TBopen", WriteFile(dir, "g.ufk", "!second", "0", "1", "3", "1", "2"));
				savedUfk = Path.Combine(dir, "second.ufk");
				ClickWithFile(ufk, "TBsaveufk", savedUfk);
				Assert.Equal(new[] { "!second", "0", "1", "3", "1", "2", "0" }, File.ReadAllLines(savedUfk));
				Assert.Empty(Ui.Messages);

				// A zero top numerator coefficient lowers its degree; the denominator's top row keeps its value.
				ClickWithFile(ufk, "TBopen", WriteFile(dir, "h.ufk", "!third", "2", "2", "2", "1", "0", "2", "3", "1"));
				Click(ufk, "factor");   // the result dialog gets Cancel
				Assert.Equal(1, (int)Ui.Get<NumericUpDown>(ufk, "degreem").Value);
				Assert.Equal(1.0, Num(Ui.Get<DFUFK.StringGrid>(ufk, "StringGrid1").Cell(2, 2).ToString()));
				// The root search keeps to the iteration limit typed in.
				Ui.Get<TextBox>(ufk, "nbiterat").Text = "1";
				Click(ufk, "factor");
				Ui.Get<TextBox>(ufk, "nbiterat").Text = "50";
				Assert.Equal(new[] { "Root not found" }, Ui.Messages);
			});
		}

		// ---- error paths ----

		[Fact]
		public void MalformedInputGivesToolMessage()
		{
			Ui.Run(() =>
			{
				string dir = TempDir();
				FormMain main = Ui.Main;
				// The program's own message text is read from the main window, so the test does
				// not depend on its wording.
				string wrongNumber = Ui.Get<string>(main, "wrongDataFormat");

				// .zk with two real poles announced but one factor line
				Ui.Messages.Clear();
				Click(main, "ToolButton10AnalogF");
				// The header announces two real poles, but only one factor line follows.
				ClickWithFile(main.fanalogfilter, "toolStripButton_openZK", WriteFile(dir, "bad.zk", "bad", "0 0 2 0 1", "1 0"));
				Assert.Equal(new[] { "wrong file format" }, Ui.Messages);

				// .fz of degree 3 with only two coefficient lines
				Ui.Messages.Clear();
				Click(main, "ToolButton12DigF");
				// The message's capital W differs from the analog filter's, and each is matched
				// exactly.
				ClickWithFile(main.fdigfilt, "open", WriteFile(dir, "bad.fz", "bad", "3", "1 1", "0.5 0.5"));
				Assert.Equal(new[] { "Wrong file format" }, Ui.Messages);

				// Fa2d: empty sampling time
				Ui.Messages.Clear();
				Click(main, "ToolButton18A2D");
				Ui.Get<TextBox>(main.fa2d, "Et0des").Text = "";
				Click(main.fa2d, "ToolBOK");
				// An empty sampling time is reported with the program's message for a wrong number
				// format.
				Assert.Equal(new[] { wrongNumber }, Ui.Messages);

				// FStepRespDF: empty sampling time
				Ui.Messages.Clear();
				Click(main, "ToolButton19SR");
				var sr = Ui.Get<WINDF7CSharp.AD_Filter.FStepRespDF>(main, "fstepresp");
				Click(sr, "rBUnitStep");
				Ui.Get<TextBox>(sr, "Et0run").Text = "";
				Click(sr, "butCalcOutp");
				Assert.Equal(new[] { wrongNumber }, Ui.Messages);

				// DFUFK1: an empty coefficient
				Ui.Messages.Clear();
				Click(main, "ToolButton24UFK");
				var ufk = Ui.Get<DFUFK.DFUFK1>(main, "dfufk");
				// An empty coefficient cell is reported first. First() is used because more
				// messages may follow it.
				Ui.Get<DFUFK.StringGrid>(ufk, "StringGrid1").Cell(0, 2, "");
				Click(ufk, "factor");   // the result dialog gets Cancel
				Assert.Equal(wrongNumber, Ui.Messages.First());
			});
		}
	}
}
