/*
 * Tests that drive the identification windows of the main form only through their controls, fields
 * and handlers, and compare what those windows show with data whose answer is known in advance.
 * The known data come from code in this file: a discrete 2PT1 with a pseudo-random input, a
 * simulated two-point control run, or parameters typed into fields. They are written as text files
 * into fresh temporary directories. AnswerLoad and Watch then work the nested load and file
 * dialogs by timers, copying the text of each message box into Ui.Messages. Each test asserts that
 * list, along with grid cells, text boxes and chart points.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ChartTool;
using WINDF7CSharp;
using Xunit;

namespace Tests
{
	/// <summary>Identification tools: LS offline, 2-point controller, regression, PID Mag Phase, Init.</summary>
	public class IdentificationTests
	{
		/// <summary>Compares doubles with an absolute tolerance.</summary>
		sealed class Tol : System.Collections.Generic.IEqualityComparer<double>
		{
			readonly double eps;
			public Tol(double eps) { this.eps = eps; }
			public bool Equals(double a, double b) { return Math.Abs(a - b) <= eps; }
			/// <summary>
			/// Equality within eps is not transitive, so any hash that depends on the value could
			/// put two values that compare equal into different buckets; a constant hash keeps
			/// Equals the only test.
			/// </summary>
			public int GetHashCode(double a) { return 0; }
		}

		/// <summary>
		/// Files are written with the invariant culture, so decimals use '.' whatever the machine's
		/// culture is.
		/// </summary>
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		static string TempDir()
		{
			// Each call makes a new directory named by a GUID, so tests never see each other's
			// files.
			string d = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(d);
			return d;
		}

		static string WriteFile(string dir, string name, string text)
		{
			string p = Path.Combine(dir, name);
			File.WriteAllText(p, text);
			return p;
		}

		/// <summary>
		/// Writes one "x y" pair per line, ending in CRLF. The "R" format round-trips, so a form
		/// that reads the file gets back exactly the doubles the test compares against.
		/// </summary>
		static string Columns(double[] x, double[] y)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < x.Length; i++)
				sb.Append(x[i].ToString("R", Inv)).Append(' ').Append(y[i].ToString("R", Inv)).Append("\r\n");
			return sb.ToString();
		}

		static double Num(string s)
		{
			// Replacing ',' by '.' lets a field written in a comma-decimal culture parse too.
			// Surrounding blanks are trimmed first.
			return double.Parse(s.Trim().Replace(',', '.'), Inv);
		}

		/// <summary>
		/// Short form of Ui.Get, used for every control and field lookup below.
		/// </summary>
		static T F<T>(object o, string name) { return Ui.Get<T>(o, name); }

		static void Click(object o, string name)
		{
			object c = Ui.Get<object>(o, name);
			// Menu and toolbar items go through ToolStripItem.PerformClick; anything else is cast
			// to Button, so any other control type passed here throws an InvalidCastException.
			if (c is ToolStripItem)
				((ToolStripItem)c).PerformClick();
			else
				((Button)c).PerformClick();
		}

		/// <summary>
		/// The next frmLoadOptions that opens picks path in its own file dialog and confirms. The file dialog
		/// opens inside the answer, where the harness timer cannot tick again, so each nested level gets a
		/// timer of its own (message boxes are closed with OK and kept in Ui.Messages).
		/// </summary>
		static void AnswerLoad(string path, int skipLines = 0)
		{
			Ui.Answer(f =>
			{
				// skipLines goes into the form's ignore-lines spinner before the file is chosen.
				F<NumericUpDown>(f, "nUDIgnore").Value = skipLines;
				OpenFileDialog fd = F<OpenFileDialog>(f, "openFileDialog1");
				fd.InitialDirectory = Path.GetDirectoryName(path);   // Mono starts in ~/Desktop, missing here
				// Only the file dialog whose owner is this form's own openFileDialog1 is answered
				// with path; any other modal form is left open (false).
				Watch(() => F<Button>(f, "buttonFile").PerformClick(), d => IsDialogOf(d, fd) ? Ui.FileDialog(d, path) : false);
				// OK is pressed only after buttonFile and the file dialog it opens have returned.
				F<Button>(f, "buttonOK").PerformClick();
				return true;
			});
		}

		/// <summary>Runs action while a timer of its own closes message boxes and hands other modal forms to answer.</summary>
		static void Watch(Action action, Func<Form, bool> answer)
		{
			// A form stays in Application.OpenForms until it really closes. Remembering it here
			// stops later ticks from closing or answering it a second time.
			var handled = new System.Collections.Generic.HashSet<Form>();
			var tm = new Timer { Interval = 30 };
			tm.Tick += (s, e) =>
			{
				// Only visible modal forms count. ToList copies the set first, because closing a
				// form changes OpenForms during the loop.
				foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !handled.Contains(x)).ToList())
				{
					// A message box is recognised by the name of its window type, and its text is
					// read from that type's field msgbox_text.
					if (d.GetType().Name == "MessageBoxForm")
					{
						handled.Add(d);
						Ui.Messages.Add(F<string>(d, "msgbox_text"));
						d.DialogResult = DialogResult.OK;
					}
					else if (answer != null)
					{
						handled.Add(d);
						// The nested Watch passes a null answer, so inside an answer only message
						// boxes are closed, never other forms.
						Watch(() => answer(d), null);
					}
				}
			};
			tm.Start();
			// The finally disposes the timer even when action throws, so no timer from a failed
			// step keeps ticking into the next one.
			try { action(); }
			finally { tm.Dispose(); }
		}

		static bool IsDialogOf(Form x, object fd)
		{
			// A MissingFieldException from the lookup means the form has no owner field, and it
			// counts as not this dialog.
			try { return Ui.Get<object>(x, "owner") == fd; }
			catch (MissingFieldException) { return false; }
		}

		// ---------------------------------------------------------------- FormLSOffline

		// F(z) = z^-d (b1 z^-1 + b2 z^-2) / (1 + a1 z^-1 + a2 z^-2), To = 0.1 s: poles e^-0.2 and e^-0.1, i.e.
		// a 2PT1 with T1 = 0.5 s, T2 = 1 s, K = (b1+b2)/(1+a1+a2) = 2.
		const double To = 0.1;
		/// <summary>
		/// z1 ≈ 0.8187 and z2 ≈ 0.9048, so a1 ≈ -1.7236 and a2 ≈ 0.7408.
		/// </summary>
		static readonly double z1 = Math.Exp(-0.2), z2 = Math.Exp(-0.1);
		static readonly double a1 = -(z1 + z2), a2 = z1 * z2;
		/// <summary>
		/// 1 + a1 + a2 = (1 - z1)(1 - z2) ≈ 0.01726, so b1 ≈ 0.02071 and b2 ≈ 0.01381. Their sum is
		/// 2 (1 + a1 + a2), which gives K = 2.
		/// </summary>
		static readonly double b1 = 1.2 * (1 + a1 + a2), b2 = 0.8 * (1 + a1 + a2);

		/// <summary>Input: a fixed pseudo-random +-1 sequence starting at 0; output through F(z) with delay d.</summary>
		static void LsData(int n, int d, out double[] t, out double[] u, out double[] y)
		{
			t = new double[n]; u = new double[n]; y = new double[n];
			// Seven-bit shift register. The & 0x7F below keeps only bits 0..6.
			int reg = 0x5A;
			for (int i = 0; i < n; i++)
			{
				t[i] = i * To;
				// The new bit is bit 6 XOR bit 5. It is shifted in at the bottom and also decides
				// the sign of this input sample.
				int bit = ((reg >> 6) ^ (reg >> 5)) & 1;
				reg = ((reg << 1) | bit) & 0x7F;
				// u[0] is 0, so data start at rest. For d = 2 the first nonzero output is y[4],
				// coming from b1 u[1].
				u[i] = i == 0 ? 0 : (bit == 1 ? 1 : -1);
			}
			for (int i = 0; i < n; i++)
			{
				double s = 0;
				// Difference equation of F(z): y(i) = -a1 y(i-1) - a2 y(i-2) + b1 u(i-1-d) + b2
				// u(i-2-d). Terms before the start are left out, which is the same as zero
				// history.
				if (i >= 1) s -= a1 * y[i - 1];
				if (i >= 2) s -= a2 * y[i - 2];
				if (i - 1 - d >= 0) s += b1 * u[i - 1 - d];
				if (i - 2 - d >= 0) s += b2 * u[i - 2 - d];
				y[i] = s;
			}
		}

		static Form OpenLs()
		{
			// The form is taken from the main form's field frmlsoff. The menu click must make it
			// visible, and the test asserts that.
			Form ls = F<Form>(Ui.Main, "frmlsoff");
			F<ToolStripMenuItem>(Ui.Main, "byoffLineLSFz1").PerformClick();
			Assert.True(ls.Visible);
			return ls;
		}

		[Fact]
		public void LSOffline_OptimizeIdentifiesKnownFz()
		{
			Ui.Run(() =>
			{
				double[] t, u, y;
				// 200 samples with delay 2, which is what SpEddelay is set to before the fit.
				LsData(200, 2, out t, out u, out y);
				string dir = TempDir();
				string fin = WriteFile(dir, "in.dat", Columns(t, u));
				string fout = WriteFile(dir, "out.dat", Columns(t, y));
				Form ls = OpenLs();
				Ui.Messages.Clear();
				// Input first, then output. The output load is checked against the input's time
				// column.
				AnswerLoad(fin);
				Click(ls, "TBLoad");
				AnswerLoad(fout);
				Click(ls, "TBLoadOut");
				Assert.Equal(new string[0], Ui.Messages);
				// The sampling time of the files, 0.1 s, is shown as 100, i.e. in milliseconds.
				Assert.Equal(100, Num(F<TextBox>(ls, "Edidentto").Text), 6);

				F<NumericUpDown>(ls, "SpEddegree").Value = 2;
				F<NumericUpDown>(ls, "SpEddelay").Value = 2;
				Click(ls, "ButtonOptimize");

				DataGridView g = F<DataGridView>(ls, "dataGridView1");
				Func<int, int, double> cell = (r, c) => Num(g.Rows[r].Cells[c].Value.ToString());
				// Column 0 holds the a coefficients and column 1 the b coefficients, with the row
				// as the power of z^-1. Row 0 of column 1 is b0, which has to come out as 0 here.
				Assert.Equal(a1, cell(1, 0), 6);
				Assert.Equal(a2, cell(2, 0), 6);
				Assert.Equal(0, cell(0, 1), 6);
				Assert.Equal(b1, cell(1, 1), 6);
				Assert.Equal(b2, cell(2, 1), 6);
				Assert.Equal("2PT1", F<Label>(ls, "lrecaltype").Text);
				// These match T = -To / ln z for each pole: 0.1 / 0.2 = 0.5 s and 0.1 / 0.1 = 1 s.
				// K is 2, as derived above.
				Assert.Equal(2, Num(F<TextBox>(ls, "par1").Text), 4);
				Assert.Equal(0.5, Num(F<TextBox>(ls, "par2").Text), 4);
				Assert.Equal(1, Num(F<TextBox>(ls, "par3").Text), 4);

				// identified curve (curve 2) replays the measured output; LS sum ~ 0
				Chart2D ch = F<Chart2D>(ls, "chart2D1");
				// The identified curve has one point per sample. Every 37th point must equal the
				// noise-free y.
				Assert.Equal(200, ch.CurvePoints[2]);
				for (int i = 0; i < 200; i += 37)
					Assert.Equal(y[i], ch.getPoint(2, i)[1], 6);
				// Without noise an exact model leaves a squared-error sum of practically zero.
				Assert.True(Num(F<TextBox>(ls, "edlssum").Text) < 1e-8);
				Click(ls, "TBDrawidentcurve");   // a new drawing replaces curve 2
				Assert.Equal(2, ch.Counter);
				Assert.Equal(200, ch.CurvePoints[2]);
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void LSOffline_WithB0IdentifiesDirectFeedthrough()
		{
			Ui.Run(() =>
			{
				// x(n) = 0.6 x(n-1) + 0.5 xr(n) + 0.3 xr(n-1): K = (0.5 + 0.3) / (1 - 0.6) = 2
				double[] t, u, y;
				// Only t and u are used from LsData; y is overwritten below by the first-order
				// recurrence with direct feedthrough.
				LsData(100, 0, out t, out u, out y);
				for (int i = 0; i < y.Length; i++)
					y[i] = (i > 0 ? 0.6 * y[i - 1] + 0.3 * u[i - 1] : 0) + 0.5 * u[i];
				string dir = TempDir();
				Form ls = OpenLs();
				AnswerLoad(WriteFile(dir, "in.dat", Columns(t, u)));
				Click(ls, "TBLoad");
				AnswerLoad(WriteFile(dir, "out.dat", Columns(t, y)));
				Click(ls, "TBLoadOut");
				F<NumericUpDown>(ls, "SpEddegree").Value = 1;
				F<NumericUpDown>(ls, "SpEddelay").Value = 0;
				CheckBox b0 = F<CheckBox>(ls, "CBb0");
				b0.Checked = true;
				// Setting Checked does not raise the handler here, so CBb0_Click is called
				// directly to make the form take up b0.
				Ui.Call(ls, "CBb0_Click", b0, EventArgs.Empty);
				Click(ls, "ButtonOptimize");
				// The checkbox is reset after the fit. The grid asserted below was already filled
				// by ButtonOptimize.
				b0.Checked = false;
				Ui.Call(ls, "CBb0_Click", b0, EventArgs.Empty);

				DataGridView g = F<DataGridView>(ls, "dataGridView1");
				// Rows[1] column 0 holds a1 = -0.6 (the sign flips because the recurrence has +0.6
				// on the right), Rows[0] column 1 holds b0 = 0.5, and Rows[1] column 1 holds b1 =
				// 0.3.
				Assert.Equal(new[] { -0.6, 0.5, 0.3 }, new[] { g.Rows[1].Cells[0], g.Rows[0].Cells[1], g.Rows[1].Cells[1] }
					.Select(c => Num(c.Value.ToString())), new Tol(1e-9));
				Assert.Equal("b0>0", F<Label>(ls, "lrecaltype").Text);
				Assert.Equal(2, Num(F<TextBox>(ls, "par1").Text), 9);
			});
		}

		/// <summary>.fz text of the known F(z): comment, degree, rows "ai bi", To [s], delay lines.</summary>
		static string FzText()
		{
			// The row "1 0" is a0 = 1 and b0 = 0. After the two coefficient rows come To = 0.1 and
			// two lines of 0.
			return "known F(z)\r\n2\r\n1 0\r\n" + a1.ToString("R", Inv) + " " + b1.ToString("R", Inv) + "\r\n"
				+ a2.ToString("R", Inv) + " " + b2.ToString("R", Inv) + "\r\n0.1\r\n0\r\n0\r\n";
		}

		static void LoadFz(Form ls, string path)
		{
			// The Fz file dialog is answered directly, without AnswerLoad, because no options form
			// sits in between.
			F<OpenFileDialog>(ls, "OpenDialog3").InitialDirectory = Path.GetDirectoryName(path);
			Ui.Answer(d => Ui.FileDialog(d, path));
			Click(ls, "Bfztodf");
		}

		[Fact]
		public void LSOffline_FzLoadFindsModelAndSaveWritesIt()
		{
			Ui.Run(() =>
			{
				string dir = TempDir();
				string fz = WriteFile(dir, "known.fz", FzText());
				Form ls = OpenLs();
				Ui.Messages.Clear();
				LoadFz(ls, fz);
				Assert.Equal(new string[0], Ui.Messages);
				DataGridView g = F<DataGridView>(ls, "dataGridView1");
				// Degree 2 gives three rows, for z^0 to z^-2.
				Assert.Equal(3, g.RowCount);
				Assert.Equal(a2, Num(g.Rows[2].Cells[0].Value.ToString()), 12);
				Assert.Equal(b1, Num(g.Rows[1].Cells[1].Value.ToString()), 12);
				// After a Fz load the label reads "Type=  2PT1", while after an LS fit it reads
				// only "2PT1".
				Assert.Equal("Type=  2PT1", F<Label>(ls, "lrecaltype").Text);
				Assert.Equal(2, Num(F<TextBox>(ls, "par1").Text), 5);
				Assert.Equal(0.5, Num(F<TextBox>(ls, "par2").Text), 5);
				Assert.Equal(1, Num(F<TextBox>(ls, "par3").Text), 5);

				// With Edidentto at 100 the To line is saved as 0.1, matching FzText.
				F<TextBox>(ls, "Edidentto").Text = "100";
				string saved = Path.Combine(dir, "saved.fz");
				F<SaveFileDialog>(ls, "SaveDialog2").InitialDirectory = dir;
				Ui.Answer(d => Ui.FileDialog(d, saved));
				Click(ls, "buttonSaveFz");
				string[] lines = File.ReadAllLines(saved);
				string[] want = FzText().Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
				// The first line, the free comment, is skipped. Every other saved line must equal
				// the text FzText gave.
				Assert.Equal(want.Skip(1), lines.Skip(1));
			});
		}

		[Fact]
		public void LSOffline_NewOutputIsFzTimesInput()
		{
			Ui.Run(() =>
			{
				double[] t, u, y;
				LsData(60, 2, out t, out u, out y);
				string dir = TempDir();
				string fin = WriteFile(dir, "in.dat", Columns(t, u));
				string fz = WriteFile(dir, "known.fz", FzText());
				Form ls = OpenLs();
				AnswerLoad(fin);
				Click(ls, "TBLoad");
				LoadFz(ls, fz);
				// The Fz file carries delay 0, so the delay of 2 used by LsData is set in the
				// spinner after loading.
				F<NumericUpDown>(ls, "SpEddelay").Value = 2;
				F<TextBox>(ls, "edanfx").Text = "0";
				F<TabControl>(ls, "PageControl1").SelectedTab = F<TabPage>(ls, "TSDataOut");
				// The new output must replay F(z) applied to the loaded input, i.e. the same y
				// LsData produced with d = 2.
				Click(ls, "ButnewOutData");

				Chart2D ch = F<Chart2D>(ls, "chart2D1");
				Assert.Equal(60, ch.CurvePoints[1]);
				// Each non-empty listing line is "t y", one per input sample.
				string[] lines = F<TextBox>(ls, "textBox2").Lines.Where(l => l.Length > 0).ToArray();
				Assert.Equal(60, lines.Length);
				for (int i = 0; i < 60; i += 7)
				{
					Assert.Equal(y[i], ch.getPoint(1, i)[1], 9);
					string[] c = lines[i].Split(' ');
					Assert.Equal(t[i], Num(c[0]), 9);
					Assert.Equal(y[i], Num(c[1]), 9);
				}
			});
		}

		[Fact]
		public void LSOffline_OkPassesModelToDesignForms()
		{
			Ui.Run(() =>
			{
				string fz = WriteFile(TempDir(), "known.fz", FzText());
				Form ls = OpenLs();
				LoadFz(ls, fz);
				F<NumericUpDown>(ls, "SpEddelay").Value = 2;
				F<TextBox>(ls, "Edidentto").Text = "100";
				Click(ls, "OKbt1");

				Assert.False(ls.Visible);
				FContrdes cd = Ui.Main.fcontrdes;
				Assert.True(cd.rb2pt1.Checked);
				Assert.Equal("2PT1 from LS Offline", cd.tBcomment.Text);
				// edtt is the dead time: delay 2 × To 0.1 = 0.2 s. Values are rounded to 4 digits
				// before comparing.
				Assert.Equal(new[] { 2, 0.5, 1, 0.2 }, new[] { cd.edk, cd.Edt1, cd.Edt2, cd.edtt }.Select(b => Math.Round(Num(b.Text), 4)));
				var fl = Ui.Main.flash;
				Assert.Equal(new[] { 2, 0.5, 1, 0.2 }, new[] { fl.textBox1, fl.textBox2, fl.textBox3, fl.textBoxTz }.Select(b => Math.Round(Num(b.Text), 4)));
				var fra = Ui.Main.fra;
				Assert.Equal(new[] { 2, 0.5, 1, 0.2 }, new[] { fra.textBox1, fra.textBox2, fra.textBox3, fra.textBox4 }.Select(b => Math.Round(Num(b.Text), 4)));
			});
		}

		[Fact]
		public void LSOffline_MalformedInputGivesItsMessages()
		{
			Ui.Run(() =>
			{
				string dir = TempDir();
				Form ls = OpenLs();
				Ui.Messages.Clear();
				// Only comment, degree and two coefficient rows; the third row, To and the delay
				// lines are absent.
				LoadFz(ls, WriteFile(dir, "short.fz", "comment\r\n2\r\n1 0\r\n0 0\r\n"));
				Assert.Equal(new[] { "Wrong file format" }, Ui.Messages);

				Ui.Messages.Clear();
				// A file with a single column yields the message "error in file reading : 1".
				AnswerLoad(WriteFile(dir, "onecol.dat", "0.0\r\n0.1\r\n0.2\r\n"));
				Click(ls, "TBLoad");
				Assert.Equal(new[] { "error in file reading : 1" }, Ui.Messages);

				double[] t, u, y;
				LsData(20, 0, out t, out u, out y);
				AnswerLoad(WriteFile(dir, "in.dat", Columns(t, u)));
				Click(ls, "TBLoad");
				Ui.Messages.Clear();
				// The output times are doubled, so they no longer match the input's times.
				AnswerLoad(WriteFile(dir, "slow.dat", Columns(t.Select(v => 2 * v).ToArray(), y)));
				Click(ls, "TBLoadOut");
				Assert.Equal(new[] { "output curve has wrong times" }, Ui.Messages);
				AnswerLoad(WriteFile(dir, "out.dat", Columns(t, y)));
				Click(ls, "TBLoadOut");
				F<NumericUpDown>(ls, "SpEddegree").Value = 2;
				// With degree 2, only 3 usable points give "Not enough points". Only the first
				// message is checked.
				F<NumericUpDown>(ls, "nudUsePoints").Value = 3;
				Ui.Messages.Clear();
				Click(ls, "ButtonOptimize");
				Assert.Equal("Not enough points", Ui.Messages.FirstOrDefault());

				AnswerLoad(Path.Combine(dir, "in.dat"));   // a new input drops the output curve
				Click(ls, "TBLoad");
				Ui.Messages.Clear();
				Click(ls, "ButtonOptimize");
				Assert.Equal(new[] { "I need 2 Curves" }, Ui.Messages);
			});
		}

		// ---------------------------------------------------------------- FormZPR

		// Plant K/((1+sT1)(1+sT2)) e^(-sTz) under a two-point controller sampled every 0.01 s: input B until x
		// reaches w, 0 until x falls back to w, then B again.
		const double ZK = 2, ZT1 = 3, ZT2 = 1, ZTz = 0.5, ZB = 10, Zw = 12, Zdt = 0.01;

		class ZprRun
		{
			public double[] t, x;
			public int off, max, on, min;   // sample indexes of toff, tmax, ton, tmin
		}

		static ZprRun ZprData()
		{
			// 0.5 s / 0.01 s = 50 samples of dead time.
			int n = 1000, delay = (int)Math.Round(ZTz / Zdt);
			// e1 and e2 are the one-step decays of the two lags. c is the share of the first lag's
			// state that reaches x2 within one step: T1 / (T1 - T2) (e1 - e2).
			double e1 = Math.Exp(-Zdt / ZT1), e2 = Math.Exp(-Zdt / ZT2), c = ZT1 / (ZT1 - ZT2) * (e1 - e2);
			var r = new ZprRun { t = new double[n], x = new double[n], off = -1, on = -1 };
			double[] u = new double[n];
			double x1 = 0, x2 = 0;
			for (int i = 0; i < n; i++)
			{
				r.t[i] = i * Zdt;
				r.x[i] = x2;
				// x[i] is stored before the step, so x[off] is the first stored sample at or above
				// w. The steady state K B = 20 lies above w = 12, so it is reached.
				if (r.off < 0 && x2 >= Zw) r.off = i;
				else if (r.off >= 0 && r.on < 0 && i > r.off + delay && x2 <= Zw) r.on = i;
				// The input is B before the switch-off and again from the switch-on onward. There
				// is no second switch-off.
				u[i] = (r.off < 0 || r.on >= 0) ? ZB : 0;
				// The input reaches the lags only 50 samples after it was set.
				double ku = ZK * (i >= delay ? u[i - delay] : 0);
				// exact step of the two lags for an input held over Zdt
				double x2n = ku + (x1 - ku) * c + (x2 - ku) * e2;
				// x2n was computed from the old x1, so x1 may be overwritten only now.
				x1 = ku + (x1 - ku) * e1;
				x2 = x2n;
			}
			// Largest x between switch-off and switch-on; OrderBy keeps the earliest of equal
			// values. Range needs both switch points inside the 1000 samples.
			r.max = Enumerable.Range(r.off, r.on - r.off).OrderBy(i => -r.x[i]).First();
			// Smallest x from the switch-on to the end of the run.
			r.min = Enumerable.Range(r.on, n - r.on).OrderBy(i => r.x[i]).First();
			return r;
		}

		static Form OpenZpr()
		{
			Form z = F<Form>(Ui.Main, "frmZpr");
			F<ToolStripMenuItem>(Ui.Main, "N2pointcontrollerident1").PerformClick();
			Assert.True(z.Visible);
			return z;
		}

		static void SetTexts(Form f, params string[] nameValue)
		{
			for (int i = 0; i < nameValue.Length; i += 2)
				F<TextBox>(f, nameValue[i]).Text = nameValue[i + 1];
		}

		/// <summary>Clicks the listing line of sample i (as on the Data tab), then OK of the point finder.</summary>
		static void PickLine(Form z, int i)
		{
			TextBox memo = F<TextBox>(z, "Memo1");
			// The caret is put at the start of listing line i. That line matches sample i, because
			// the listing has one line per loaded point.
			memo.SelectionStart = memo.GetFirstCharIndexFromLine(i);
			Ui.Call(z, "Memo1_Click", memo, EventArgs.Empty);
			Click(z, "BAccept");
		}

		[Fact]
		public void ZPR_FindPointsAndIdentifyRecoverThePlant()
		{
			Ui.Run(() =>
			{
				ZprRun r = ZprData();
				string sim = WriteFile(TempDir(), "zpr.sim", Columns(r.t, r.x));
				Form z = OpenZpr();
				Ui.Messages.Clear();
				AnswerLoad(sim);
				Click(z, "TBLoad");
				Chart2D ch = F<Chart2D>(z, "chart2D1");
				Assert.Equal(r.t.Length, ch.CurvePoints[0]);

				Click(z, "BfindPoints");
				F<TabControl>(z, "PageControl1").SelectedTab = F<TabPage>(z, "TSData");
				// Points are picked in the order toff, tmax, ton, tmin.
				foreach (int i in new[] { r.off, r.max, r.on, r.min })
					PickLine(z, i);
				// Edit1..Edit6 hold toff, tmax, ton, tmin, xmax, xmin in that order.
				Assert.Equal(new[] { r.t[r.off], r.t[r.max], r.t[r.on], r.t[r.min], r.x[r.max], r.x[r.min] }, ZprPoints(z), new Tol(1e-4));

				// Edit12 gets 10, the value of ZB, and Edit10Tz gets 0.5, the value of ZTz.
				SetTexts(z, "Edit12", "10", "Edoffs", "0", "Edit10Tz", "0.5");
				F<RadioButton>(z, "RBfixed").Checked = true;
				Click(z, "B2Ident");
				Assert.Equal(new string[0], Ui.Messages);
				// Tolerances: K within 1 %, T1 and T2 within 3 %, w within 0.5 %.
				Assert.InRange(Num(F<TextBox>(z, "Edit7K").Text), ZK * 0.99, ZK * 1.01);
				Assert.InRange(Num(F<TextBox>(z, "Edit8T1").Text), ZT1 * 0.97, ZT1 * 1.03);
				Assert.InRange(Num(F<TextBox>(z, "Edit9T2").Text), ZT2 * 0.97, ZT2 * 1.03);
				Assert.InRange(Num(F<TextBox>(z, "Edit11").Text), Zw * 0.995, Zw * 1.005);
				// model curve 1 on the measured time grid
				Assert.Equal(r.t.Length, ch.CurvePoints[1]);
				Assert.InRange(ch.getPoint(1, r.max)[1], r.x[r.max] - 0.1, r.x[r.max] + 0.1);

				// With an offset the levels are typed raised by it, and w is shown so: Recompute gives the same points.
				double[] p = ZprPoints(z);
				// Edit5 and Edit6 are the xmax and xmin fields. They are raised by the same offset
				// of 1.
				SetTexts(z, "Edoffs", "1", "Edit5", (p[4] + 1).ToString("R", Inv), "Edit6", (p[5] + 1).ToString("R", Inv));
				Click(z, "B2Ident");
				// With the offset, w is reported raised by 1 as well, i.e. near 13.
				Assert.InRange(Num(F<TextBox>(z, "Edit11").Text), Zw * 0.995 + 1, Zw * 1.005 + 1);
				Click(z, "B1Recomp");
				// Recompute from the raised parameters has to give back the raised points within
				// 0.01.
				Assert.Equal(new[] { p[0], p[1], p[2], p[3], p[4] + 1, p[5] + 1 }, ZprPoints(z), new Tol(0.01));
			});
		}

		/// <summary>Types the plant into the parameter fields (w = level at which the controller switched off).</summary>
		static void ZprParameters(Form z, ZprRun r)
		{
			// These are ZK, ZT1, ZT2, ZTz and ZB. Edit11 gets x[off] rather than 12, the first
			// sampled value at or above w.
			SetTexts(z, "Edit7K", "2", "Edit8T1", "3", "Edit9T2", "1", "Edit10Tz", "0.5", "Edit12", "10", "Edoffs", "0",
				"Edit11", r.x[r.off].ToString("R", Inv));
		}

		static double[] ZprPoints(Form z)
		{
			return new[] { "Edit1", "Edit2", "Edit3", "Edit4", "Edit5", "Edit6" }.Select(n => Num(F<TextBox>(z, n).Text)).ToArray();
		}

		[Fact]
		public void ZPR_RecomputeGivesThePointsOfThePlant()
		{
			Ui.Run(() =>
			{
				ZprRun r = ZprData();
				Form z = OpenZpr();
				ZprParameters(z, r);
				Click(z, "B1Recomp");
				Assert.Equal(new[] { r.t[r.off], r.t[r.max], r.t[r.on], r.t[r.min], r.x[r.max], r.x[r.min] }, ZprPoints(z), new Tol(0.01));
				// This label text is what the form shows when the recomputed points agree with the
				// parameters.
				Assert.Equal("<--numbers fit together-->", F<Label>(z, "Label14").Text);
			});
		}

		[Fact]
		public void ZPR_SensitivityIsReported()
		{
			Ui.Run(() =>
			{
				ZprRun r = ZprData();
				Form z = OpenZpr();
				ZprParameters(z, r);
				Click(z, "B1Recomp");
				TextBox report = Ui.Main.tBMainReport;
				report.Clear();
				Ui.Messages.Clear();
				Click(z, "B3Sensitivity");
				Assert.Empty(Ui.Messages);
				// Each sensitivity label ends in '%'. It is stripped before parsing, and each
				// value must lie in 0.01..100.
				double[] sens = new[] { "Label21", "Label22", "Label23" }.Select(n => Num(F<Label>(z, n).Text.TrimEnd('%'))).ToArray();
				Assert.All(sens, v => Assert.InRange(v, 0.01, 100));
				Assert.Equal(new[] { r.t[r.off], r.t[r.max], r.t[r.on], r.t[r.min], r.x[r.max], r.x[r.min] }, ZprPoints(z), new Tol(0.01));

				Click(z, "tSBReport");
				string text = report.Text;
				// Each report line is the field or label text followed by the tolerance used, here
				// ±1 % for toff.
				Assert.Contains("toff = " + F<TextBox>(z, "Edit1").Text + "   ±1%", text);
				Assert.Contains("K  = 2   " + F<Label>(z, "Label21").Text, text);
				Assert.Contains("T2 = 1   " + F<Label>(z, "Label23").Text, text);
			});
		}

		[Fact]
		public void ZPR_SimulateDrawsTheTwoPointResponse()
		{
			Ui.Run(() =>
			{
				ZprRun r = ZprData();
				Form z = OpenZpr();
				ZprParameters(z, r);
				Click(z, "B1Recomp");
				Click(z, "BSimulate");
				Assert.True(F<Panel>(z, "Panel1").Visible);
				// 201 points up to 10 s give a step of 0.05 s.
				F<NumericUpDown>(z, "CSpinEdit1").Value = 201;
				F<TextBox>(z, "Edit13").Text = "10";
				Click(z, "BGo");

				Chart2D ch = F<Chart2D>(z, "chart2D1");
				Assert.Equal(201, ch.CurvePoints[0]);
				Assert.Equal(10, ch.getPoint(0, 200)[0], 6);
				for (int k = 0; k < 200; k += 10)   // point k at t = 0.05 k, sample 5 k of the plant run
					Assert.Equal(r.x[5 * k], ch.getPoint(0, k)[1], 1);
				// One listing line per simulated point.
				Assert.Equal(201, F<TextBox>(z, "Memo1").Lines.Length);
			});
		}

		[Fact]
		public void ZPR_OkPassesModelToDesignForms()
		{
			Ui.Run(() =>
			{
				Form z = OpenZpr();
				SetTexts(z, "Edit7K", "2.5", "Edit8T1", "3.5", "Edit9T2", "1.5", "Edit10Tz", "0.25");
				Click(z, "OKbt1");
				Assert.False(z.Visible);
				FContrdes cd = Ui.Main.fcontrdes;
				Assert.True(cd.rb2pt1.Checked);
				Assert.Equal("2PT1 from ZPR", cd.tBcomment.Text);
				double[] want = { 2.5, 3.5, 1.5, 0.25 };
				// The typed values come out unrounded, so they compare exactly.
				Assert.Equal(want, new[] { cd.edk, cd.Edt1, cd.Edt2, cd.edtt }.Select(b => Num(b.Text)));
				var fl = Ui.Main.flash;
				Assert.Equal(want, new[] { fl.textBox1, fl.textBox2, fl.textBox3, fl.textBoxTz }.Select(b => Num(b.Text)));
				var fra = Ui.Main.fra;
				Assert.Equal(want, new[] { fra.textBox1, fra.textBox2, fra.textBox3, fra.textBox4 }.Select(b => Num(b.Text)));
			});
		}

		[Fact]
		public void ZPR_PointsOutOfOrderGiveError4()
		{
			Ui.Run(() =>
			{
				Form z = OpenZpr();
				// Edit2 (tmax = 4) lies before Edit1 (toff = 5), which breaks the required order.
				SetTexts(z, "Edit1", "5", "Edit2", "4", "Edit3", "6", "Edit4", "7", "Edit5", "13", "Edit6", "10", "Edoffs", "0", "Edit12", "10");
				F<RadioButton>(z, "RBfixed").Checked = true;
				Ui.Messages.Clear();
				Click(z, "B2Ident");
				Assert.Equal(new[] { "Error 4 : input values not in the right order" }, Ui.Messages);
			});
		}

		// ---------------------------------------------------------------- F_Regress

		static Form OpenRegress()
		{
			Form r = Ui.Main.fregress;
			// The regression form is the main form's public field fregress.
			F<ToolStripMenuItem>(Ui.Main, "bytimefunctionLS1").PerformClick();
			Assert.True(r.Visible);
			return r;
		}

		static void Tab(Form f, string page)
		{
			F<TabControl>(f, "TabControl").SelectedTab = F<TabPage>(f, page);
		}

		/// <summary>Simulation tab: model radio, Spar1.. values, range 0..to with n points, no noise, Start.</summary>
		static void Simulate(Form r, string radio, double to, int n, params double[] spar)
		{
			Tab(r, "TSSimulation");
			// PerformClick runs the radio's click handler, and setting Checked makes sure the
			// radio ends up checked either way.
			F<RadioButton>(r, radio).PerformClick();
			F<RadioButton>(r, radio).Checked = true;
			// All seven Spar fields are written; those without a value get 0, so leftovers from an
			// earlier case never remain.
			for (int i = 0; i < 7; i++)
				F<TextBox>(r, "Spar" + (i + 1)).Text = (i < spar.Length ? spar[i] : 0).ToString("R", Inv);
			// No noise, so the fit can recover the parameters almost exactly.
			SetTexts(r, "efrom", "0", "eto", to.ToString("R", Inv), "Epoints", n.ToString(), "enoise", "0");
			Click(r, "BitBtnStartSimulation");
		}

		static void IdentModel(Form r, string radio, int nbofpar)
		{
			Tab(r, "TSParameter");
			F<RadioButton>(r, radio).PerformClick();
			F<RadioButton>(r, radio).Checked = true;
			F<NumericUpDown>(r, "nbofpar").Value = nbofpar;
		}

		static double[] Pars(Form r, int n)
		{
			return Enumerable.Range(1, n).Select(i => Num(F<TextBox>(r, "par" + i).Text)).ToArray();
		}

		[Fact]
		public void Regress_Pt1FitRecoversSimulatedPlantAndOkPassesIt()
		{
			Ui.Run(() =>
			{
				Form r = OpenRegress();
				Ui.Messages.Clear();
				Simulate(r, "RBSpt1", 10, 100, 2, 1.5, 0.5, 0.3);   // K, T1, Uoffs, Tdel
				Chart2D ch = F<Chart2D>(r, "chart2D1");
				Assert.Equal(100, ch.CurvePoints[0]);
				// Last point at x = 10: 0.5 + 2 (1 - e^(-9.7/1.5)) ≈ 0.5 + 2 × 0.99845 ≈ 2.4969.
				Assert.Equal(0.5 + 2 * (1 - Math.Exp(-(10 - 0.3) / 1.5)), ch.getPoint(0, 99)[1], 9);

				// Three parameters are optimized (K, T1, Uoffs); par4 keeps the typed dead time of
				// 0.3.
				IdentModel(r, "rbpt1", 3);   // K, T1, Uoffs optimized; the known dead time is typed in
				F<TextBox>(r, "par4").Text = "0.3";
				Click(r, "ButtonInitVal");
				double[] init = Pars(r, 4);
				// InitVal only has to land near K = 2; the optimizer does the rest.
				Assert.InRange(init[0], 1.5, 2.5);
				Click(r, "ButtonOptimize");
				Assert.Equal(new string[0], Ui.Messages);
				Assert.Equal(new[] { 2, 1.5, 0.5, 0.3 }, Pars(r, 4), new Tol(1e-3));
				Assert.True(Num(F<TextBox>(r, "lssum").Text) < 0.01);
				Assert.Equal(100, ch.CurvePoints[1]);   // fitted curve

				Click(r, "OKbt1");
				Assert.False(r.Visible);
				FContrdes cd = Ui.Main.fcontrdes;
				Assert.True(cd.rbpt1.Checked);
				Assert.Equal("PT1 from regress", cd.tBcomment.Text);
				// For a PT1 only K, T1 and the dead time are passed; Edt2 is not checked.
				Assert.Equal(new[] { 2, 1.5, 0.3 }, new[] { cd.edk, cd.Edt1, cd.edtt }.Select(b => Num(b.Text)), new Tol(1e-3));
			});
		}

		/// <summary>x of point k of the simulation grid 0..to (summed as the simulation sums it).</summary>
		static double GridTime(double to, int n, int k)
		{
			double x = 0, h = to / (n - 1);
			for (int i = 0; i < k; i++)
				x = x + h;
			return x;
		}

		[Fact]
		public void Regress_OtherModelsInitValAndOptimizeRecoverTheirParameters()
		{
			Ui.Run(() =>
			{
				Form r = OpenRegress();
				var cases = new[]   // simulation radio, ident radio, optimized parameters, x range, parameters
				{
					new { sim = "RBSit1", id = "rbit1", n = 3, to = 10.0, p = new[] { 0.5, 2.0, 1.0, 0.0 } },
					new { sim = "RBSpt2", id = "rbpt2", n = 5, to = 10.0, p = new[] { 2.0, 0.3, 2.0, 0.5, 0.0 } },
					new { sim = "RBS2pt1", id = "rb2pt1", n = 4, to = 20.0, p = new[] { 2.0, 3.0, 1.0, 0.5, 0.0 } },
					new { sim = "RBSDt2", id = "rbdt2", n = 4, to = 10.0, p = new[] { 2.0, 0.3, 2.0, 0.5, 0.0 } },
					new { sim = "RBSpid", id = "rbpid", n = 5, to = 10.0, p = new[] { 2.0, 1.5, 0.5, 0.2, 0.5, GridTime(10, 200, 20) } },
					new { sim = "rBSI2T1", id = "rBI2T1", n = 3, to = 10.0, p = new[] { 0.5, 1.5, 1.0, 0.0 } },
					new { sim = "RBSpoly", id = "rbpoly", n = 7, to = 2.0, p = new[] { 1.0, -2.0, 0.5, 0.3, -0.1, 0.05, 0.01 } },
				};
				foreach (var c in cases)
				{
					Ui.Messages.Clear();
					Simulate(r, c.sim, c.to, 200, c.p);
					IdentModel(r, c.id, c.n);
					Click(r, "ButtonInitVal");
					Click(r, "ButtonOptimize");
					Assert.Equal(new string[0], Ui.Messages);
					double[] got = Pars(r, c.n);
					// Allowed error: 1 % of the true value plus 1e-4, so parameters equal to 0 can
					// also pass.
					for (int i = 0; i < c.n; i++)
						Assert.True(Math.Abs(got[i] - c.p[i]) <= 0.01 * Math.Abs(c.p[i]) + 1e-4,
							c.id + " par" + (i + 1) + ": " + got[i] + " instead of " + c.p[i]);
				}
			});
		}

		[Fact]
		public void Regress_LoadCurveDrawsFileColumn()
		{
			Ui.Run(() =>
			{
				double[] t = Enumerable.Range(0, 50).Select(i => i * 0.2).ToArray();
				double[] y = t.Select(v => 1 + 3 * (1 - Math.Exp(-v / 2))).ToArray();
				// A blank line inside the data is skipped.
				string path = WriteFile(TempDir(), "pt1.dat", Columns(t.Take(20).ToArray(), y.Take(20).ToArray()) + "\r\n"
					+ Columns(t.Skip(20).ToArray(), y.Skip(20).ToArray()));
				Form r = OpenRegress();
				Ui.Messages.Clear();
				AnswerLoad(path);
				Click(r, "TBLoad");
				Assert.Empty(Ui.Messages);
				Chart2D ch = F<Chart2D>(r, "chart2D1");
				Assert.Equal(50, ch.CurvePoints[0]);
				// Compared without tolerance, because the "R" format round-trips the doubles.
				Assert.Equal(new[] { t[37], y[37] }, ch.getPoint(0, 37));
				// 50 points counted: the blank line adds none.
				Assert.Equal(50, ((idregress.F_Regress)r).anzpunkte);
				Assert.True(F<ToolStripButton>(r, "ButtonOptimize").Enabled);
				Assert.Equal("ASCII Data imported", F<TabPage>(r, "TSData").Text);
			});
		}

		[Fact]
		public void Regress_ToMainCopiesTheListingIntoTheMainChart()
		{
			Ui.Run(() =>
			{
				// Clearing first makes the copy land in curve 0 of the main chart; clearing
				// afterwards leaves the chart empty for other tests.
				F<ToolStripButton>(Ui.Main, "tsbClearAll").PerformClick();
				Form r = OpenRegress();
				Simulate(r, "RBSpt1", 10, 100, 2, 1.5, 0.5, 0);
				Tab(r, "TSSimulation");
				Click(r, "butCopyToMain");
				Chart2D main = Ui.Main.chart2D1;
				Chart2D own = F<Chart2D>(r, "chart2D1");
				Assert.Equal(100, main.CurvePoints[0]);
				for (int i = 0; i < 100; i += 11)
					Assert.Equal(own.getPoint(0, i), main.getPoint(0, i), new Tol(1e-12));
				F<ToolStripButton>(Ui.Main, "tsbClearAll").PerformClick();
			});
		}

		[Fact]
		public void Regress_PidBodeConversionsRoundTripAndAreReported()
		{
			Ui.Run(() =>
			{
				Form r = OpenRegress();
				// Bode form Kr=2, TN=3, TV=1, st=4 <-> parallel form K = Kr (TN+TV)/TN = 8/3, Ti = TN+TV = 4,
				// Td = TN TV/(TN+TV) = 0.75, T1 = TV/st = 0.25
				double[] bode = { 2, 3, 1, 4 }, par = { 8.0 / 3, 4, 0.75, 0.25 };
				IdentModel(r, "rbpid", 5);
				SetTexts(r, "Edit1", "2", "Edit2", "3", "Edit3", "1", "Edit4", "4");
				Click(r, "BBbode2par");
				Assert.Equal(par, Pars(r, 4), new Tol(1e-9));
				SetTexts(r, "Edit1", "0", "Edit2", "0", "Edit3", "0", "Edit4", "0");
				Click(r, "BBpar2bode");
				// The round trip back to Bode form must restore 2, 3, 1, 4 to 1e-9.
				Assert.Equal(bode, Enumerable.Range(1, 4).Select(i => Num(F<TextBox>(r, "Edit" + i).Text)), new Tol(1e-9));

				Tab(r, "TSSimulation");
				F<RadioButton>(r, "RBSpid").PerformClick();
				SetTexts(r, "Edit5", "2", "Edit6", "3", "Edit7", "1", "Edit8", "4");
				Click(r, "BBbode2parS");
				Assert.Equal(par, Enumerable.Range(1, 4).Select(i => Num(F<TextBox>(r, "Spar" + i).Text)), new Tol(1e-9));
				SetTexts(r, "Edit5", "0", "Edit6", "0", "Edit7", "0", "Edit8", "0");
				Click(r, "BBpar2bodeS");
				Assert.Equal(bode, Enumerable.Range(5, 4).Select(i => Num(F<TextBox>(r, "Edit" + i).Text)), new Tol(1e-9));

				TextBox report = Ui.Main.tBMainReport;
				report.Clear();
				Click(r, "tSBReport");
				Assert.Contains("= pid", report.Text);
				Assert.Contains("Ti = " + F<TextBox>(r, "par2").Text, report.Text);
				// Bode values are reported one per line, ending in CRLF.
				Assert.Contains("Kr = 2\r\n", report.Text);
				Assert.Contains("TN = 3s\r\n", report.Text);
				Assert.Contains("st = 4\r\n", report.Text);
			});
		}

		[Fact]
		public void Regress_Ok2pt1PassesModelToDesignForms()
		{
			Ui.Run(() =>
			{
				Form r = OpenRegress();
				IdentModel(r, "rb2pt1", 4);
				// par4 (0.1) reaches none of the design forms; the dead time passed is par5
				// (0.25).
				SetTexts(r, "par1", "2.5", "par2", "3.5", "par3", "1.5", "par4", "0.1", "par5", "0.25");
				Click(r, "OKbt1");
				Assert.False(r.Visible);
				FContrdes cd = Ui.Main.fcontrdes;
				Assert.True(cd.rb2pt1.Checked);
				Assert.Equal("2PT1 from regress", cd.tBcomment.Text);
				double[] want = { 2.5, 3.5, 1.5, 0.25 };
				Assert.Equal(want, new[] { cd.edk, cd.Edt1, cd.Edt2, cd.edtt }.Select(b => Num(b.Text)));
				var fl = Ui.Main.flash;
				Assert.Equal(want, new[] { fl.textBox1, fl.textBox2, fl.textBox3, fl.textBoxTz }.Select(b => Num(b.Text)));
				var fra = Ui.Main.fra;
				Assert.Equal(want, new[] { fra.textBox1, fra.textBox2, fra.textBox3, fra.textBox4 }.Select(b => Num(b.Text)));
			});
		}

		[Fact]
		public void Regress_MalformedInputGivesItsMessages()
		{
			Ui.Run(() =>
			{
				Form r = OpenRegress();
				Ui.Messages.Clear();
				// Skipping 5 lines of a 2-line file yields "error in file reading : 3".
				AnswerLoad(WriteFile(TempDir(), "short.dat", "0 1\r\n1 2\r\n"), 5);   // fewer lines than skipped
				Click(r, "TBLoad");
				Assert.Equal(new[] { "error in file reading : 3" }, Ui.Messages);

				// Only 3 simulated points, so ButtonInitVal reports "no curve".
				Simulate(r, "RBSpt1", 10, 3, 2, 1.5, 0, 0);   // 3 points are too few for initial values
				IdentModel(r, "rbpt1", 3);
				Ui.Messages.Clear();
				Click(r, "ButtonInitVal");
				Assert.Equal(new[] { "no curve" }, Ui.Messages);

				IdentModel(r, "rbpid", 5);
				SetTexts(r, "par1", "1", "par2", "1", "par3", "1", "par4", "1");   // Ti < 4 Td: no real Bode split
				Ui.Messages.Clear();
				Click(r, "BBpar2bode");
				Assert.Equal(new[] { "bode-conversion impossible" }, Ui.Messages);
			});
		}

		// ---------------------------------------------------------------- FormPIDMagPhase

		static Form OpenPid()
		{
			Form f = F<Form>(Ui.Main, "frmPID");
			F<ToolStripMenuItem>(Ui.Main, "pIDMagToolStripMenuItem").PerformClick();
			Assert.True(f.Visible);
			return f;
		}

		static void Enter(Form f, string box, string text)
		{
			TextBox tb = F<TextBox>(f, box);
			tb.Text = text;
			// Sets the text, then calls the box's KeyPress handler with Enter ('\r'), as typing
			// and pressing Enter would.
			Ui.Call(f, box + "_KeyPress", tb, new KeyPressEventArgs('\r'));
		}

		[Fact]
		public void PidMagPhase_GivesMagnitudeAndPhaseOfPidt1()
		{
			Ui.Run(() =>
			{
				Form f = OpenPid();
				Ui.Messages.Clear();
				SetTexts(f, "textBoxKR", "2", "textBoxTN", "0.5", "textBoxTV", "0.25", "textBoxST", "5");
				// At the w = 0.01 shown from the start: |G| = 2 sqrt(1+0.005^2) sqrt(1+0.0025^2) / (0.005 sqrt(1+0.0005^2)).
				Click(f, "buttonCalc");
				// The formula gives ≈ 400.006, which is shown rounded as 400.01.
				Assert.Equal("400.01", F<Label>(f, "labelMag").Text);
				// w = 2: |G| = 2 sqrt(1+1) sqrt(1+0.25) / (1 sqrt(1+0.01)) = 3.1466,
				// phase = -90 + atan 1 + atan 0.5 - atan 0.1 = -90 + 45 + 26.565 - 5.711 = -24.146 deg
				Enter(f, "Ewstart", "2");
				// f = w / 2π = 2 / 6.2832 ≈ 0.31831, and log w = log10 2 ≈ 0.30103.
				Assert.Equal(0.3183098862, Num(F<TextBox>(f, "Efstart").Text), 9);
				Assert.Equal(0.3010299957, Num(F<TextBox>(f, "Elogw").Text), 9);
				Assert.Equal("3.1466", F<Label>(f, "labelMag").Text);
				Assert.Equal("-24.146", F<Label>(f, "labelPhase").Text);
				// log w = 0, i.e. w = 1: |G| = 2 sqrt(1.25) sqrt(1.0625) / (0.5 sqrt(1.0025)) = 4.604,
				// phase = -90 + 26.565 + 14.036 - 2.862 = -52.261 deg
				Enter(f, "Elogw", "0");
				// log w = 0 gives w = 1 and f = 1 / 2π ≈ 0.15915.
				Assert.Equal(1, Num(F<TextBox>(f, "Ewstart").Text), 9);
				Assert.Equal(0.1591549431, Num(F<TextBox>(f, "Efstart").Text), 9);
				Assert.Equal("4.604", F<Label>(f, "labelMag").Text);
				Assert.Equal("-52.261", F<Label>(f, "labelPhase").Text);
				Assert.Empty(Ui.Messages);

				// No button is pressed: assigning the text alone raises the message.
				F<TextBox>(f, "textBoxTN").Text = "0,5x";
				Assert.Equal(new[] { "Wrong Data format" }, Ui.Messages);
			});
		}

		// ---------------------------------------------------------------- FInit

		static readonly string[] InitFiles = { "FormStudControl.cs", "FormStudControl.designer.cs", "FormStudControl.resx",
			"FormDRTKranregler.cs", "FormDRTKranregler.designer.cs", "FormDRTKranregler.resx" };

		[Fact]
		public void Init_CopiesTheSixTemplates()
		{
			Ui.Run(() =>
			{
				string src = TempDir(), dst = TempDir();
				foreach (string n in InitFiles)
					File.WriteAllText(Path.Combine(src, n), "template " + n);
				// The destination already holds a changed copy of the first template, which the
				// copy must overwrite.
				File.WriteAllText(Path.Combine(dst, InitFiles[0]), "student changes");
				Form f = F<Form>(Ui.Main, "frmInit");
				F<ToolStripMenuItem>(Ui.Main, "initStudControlToolStripMenuItem").PerformClick();
				Assert.True(f.Visible);
				// Both paths are entered with a trailing '/'.
				SetTexts(f, "tBSource", src + "/", "tBDest", dst + "/");
				Ui.Messages.Clear();
				Click(f, "butCopy");
				Assert.Empty(Ui.Messages);
				Assert.Equal("OK", F<Label>(f, "labelOK").Text);
				foreach (string n in InitFiles)
					Assert.Equal("template " + n, File.ReadAllText(Path.Combine(dst, n)));

				// Removes FormDRTKranregler.designer.cs from the source.
				File.Delete(Path.Combine(src, InitFiles[4]));   // a template missing in the source
				Click(f, "butCopy");
				Assert.Single(Ui.Messages);
				// Exactly one message, and it begins with "Cant Copy: ".
				Assert.StartsWith("Cant Copy: ", Ui.Messages[0]);
				Assert.Equal("NOT OK!!!", F<Label>(f, "labelOK").Text);
			});
		}
	}
}
