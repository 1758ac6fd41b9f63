using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChartTool;
using StudControl;
using WINDF7CSharp;
using WINDF7CSharp.Hardwaretools;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Real-time tools: FDigitalFilter's RT filter, FDigitalRTFilter, FormHardwareSimul, FormSampleHold
	/// and FormStudControl, on the loop-back card (ME2600 stand-in: a value written to a channel is read
	/// back from it) or the Hardware Simulation. The timer stand-in ticks on the UI thread at no exact
	/// rate, so results are checked against the tick count they imply, never against wall-clock time.
	/// </summary>
	public class RealTimeTests
	{
		const string Loopback = "meilhausME2600ToolStripMenuItem";
		const string Simulation = "hardwareSimulationToolStripMenuItem";

		/// <summary>
		/// Runs the body on the UI thread, then closes (hides) the tool windows it left open, as the
		/// user would; Mono has crashed now and then repainting such windows (text caret) in later tests.
		/// </summary>
		static void Run(Action<FormMain> body)
		{
			Ui.Run(() =>
			{
				try
				{
					body(Ui.Main);
				}
				finally
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Ui.Main && f.Visible).ToList())
						f.Close();
				}
			});
		}

		static void Card(FormMain main, string item)
		{
			Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
		}

		static double Read(FormMain main, short chan)
		{
			double v = double.NaN;
			main.ADCinput(chan, ref v);
			return v;
		}

		static void Click(object form, string button)
		{
			object b = Ui.Get<object>(form, button);
			b.GetType().GetMethod("PerformClick", Type.EmptyTypes).Invoke(b, null);
		}

		/// <summary>
		/// A PT1 F(z) = b1 z^-1 / (1 + a1 z^-1) (grid row 1: a1 b1) answers a step u after n steps with
		/// y = K u (1 - x^n), x = -a1, K = b1 / (1 - x). Returns n, which must be a whole number
		/// whatever the timer's real rate was.
		/// </summary>
		static double Pt1Steps(DataGridView grid, double u, double y)
		{
			double x = -double.Parse((string)grid.Rows[1].Cells[0].Value);
			double ku = u * double.Parse((string)grid.Rows[1].Cells[1].Value) / (1 - x);
			return Math.Log(1 - y / ku) / Math.Log(x);
		}

		static void Near(double expected, double actual, double tolerance = 1e-6)
		{
			Assert.InRange(actual, expected - tolerance, expected + tolerance);
		}

		static void AssertWhole(double n)
		{
			Assert.InRange(n, 1.5, 1000);
			Assert.InRange(Math.Abs(n - Math.Round(n)), 0, 1e-6);
		}

		static double[] Values(string text)
		{
			return text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries)
				.Select(l => double.Parse(l.Split(' ')[1])).ToArray();
		}

		[Fact]
		public void DigitalFilterRunsOnLoopbackCard()
		{
			Run(main =>
			{
				Card(main, Loopback);
				Click(main, "ToolButton12DigF");
				FDigitalFilter df = main.fdigfilt;
				Assert.Equal("Me2600", df.labelADCCard.Text);
				// y(n) = 0.5 x(n) + 0.5 x(n-1) + 0.5 y(n-1): DC gain (0.5 + 0.5) / (1 - 0.5) = 2.
				Ui.Get<NumericUpDown>(df, "degreen").Value = 1;
				df.dataGridView1.Rows[0].Cells[2].Value = "0.5";
				df.dataGridView1.Rows[1].Cells[1].Value = "-0.5";
				df.dataGridView1.Rows[1].Cells[2].Value = "0.5";
				Ui.Get<NumericUpDown>(df, "nudChanAD").Value = 1;
				Ui.Get<NumericUpDown>(df, "nudChanDA").Value = 0;
				df.Et0run.Text = "0.01";
				main.DACoutput(1, 1.5);
				main.DACoutput(0, 0);
				Click(df, "buttonDFon");
				Ui.Pump(5000, () => Math.Abs(Read(main, 0) - 3.0) < 1e-6);
				Click(df, "buttonDFoff");
				Near(3.0, Read(main, 0));
				// Back to F(z) = 1 for the other filter tools.
				Ui.Get<NumericUpDown>(df, "degreen").Value = 0;
				df.dataGridView1.Rows[0].Cells[2].Value = "1";
			});
		}

		[Fact]
		public void ActiveRTFilterRunsDefinedPT1OnLoopbackCard()
		{
			Run(main =>
			{
				var rt = Ui.Get<FDigitalRTFilter>(main, "frmRTFilt");
				// Closing hides the window and re-arms its card warning.
				if (rt.Visible)
					rt.Close();
				Card(main, "noCardToolStripMenuItem");
				Ui.Messages.Clear();
				Ui.Get<ToolStripMenuItem>(main, "activeFilterToolStripMenuItem").PerformClick();
				// Xvfb has no window manager to activate the window, so its Activated handler runs here.
				Ui.Call(rt, "FDigitalRTFilter_Activated", rt, EventArgs.Empty);
				Ui.Call(rt, "FDigitalRTFilter_Activated", rt, EventArgs.Empty);
				Assert.Equal(new[] { "Please select first an ADC- card" }, Ui.Messages);
				Assert.Equal("no card", Ui.Get<Label>(rt, "label4").Text);
				Card(main, Loopback);
				// PT1 K = 2, T1 = 20 ms at To = 10 ms: a1 = -exp(-0.5), b1 = 2 (1 - exp(-0.5)).
				Ui.Get<TextBox>(rt, "par1").Text = "2";
				Ui.Get<TextBox>(rt, "par2").Text = "0.02";
				Click(rt, "rBPT1");
				var grid = Ui.Get<DataGridView>(rt, "dataGridView1");
				double x = Math.Exp(-0.5);
				Assert.Equal(2, grid.RowCount);
				Near(-x, double.Parse((string)grid.Rows[1].Cells[0].Value));
				Near(2 * (1 - x), double.Parse((string)grid.Rows[1].Cells[1].Value));
				Ui.Get<NumericUpDown>(rt, "nudChanAD").Value = 1;
				Ui.Get<NumericUpDown>(rt, "nudChanDA").Value = 0;
				main.DACoutput(1, 1.5);
				main.DACoutput(0, 0);
				Click(rt, "butStart");
				Ui.Pump(5000, () => Read(main, 0) > 0.9 * 3.0);
				Click(rt, "butStop");
				AssertWhole(Pt1Steps(grid, 1.5, Read(main, 0)));
				// IT1 with a dead zone of 0.3 V. A restart begins from rest: 0.2 V lies in the dead
				// zone, so the output stays 0; a 1 V input is integrated.
				Ui.Get<TextBox>(rt, "par1").Text = "1";
				Ui.Get<TextBox>(rt, "par3").Text = "0.3";
				Click(rt, "rBIT1");
				main.DACoutput(1, 0.2);
				main.DACoutput(0, 5);
				Click(rt, "butStart");
				Ui.Pump(300);
				Click(rt, "butStop");
				Assert.Equal(0.0, Read(main, 0));
				main.DACoutput(1, 1);
				Click(rt, "butStart");
				Ui.Pump(5000, () => Read(main, 0) > 0.1);
				Click(rt, "butStop");
				Assert.True(Read(main, 0) > 0.1, Read(main, 0).ToString());
				// Load .fz with PT1 selected: a1 = -0.9, b1 = 0.3 at To = 20 ms is K = 3, T1 = -To / ln 0.9.
				string fz = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fz");
				File.WriteAllLines(fz, new[] { "PT1", "1", "1 0", "-0.9 0.3", "0.02" });
				Click(rt, "rBPT1");
				Ui.Answer(f => Ui.FileDialog(f, fz));
				Click(rt, "Bfztodf");
				File.Delete(fz);
				Assert.Equal(20, Ui.Get<NumericUpDown>(rt, "SpEdpT0").Value);
				Near(3, double.Parse(Ui.Get<TextBox>(rt, "par1").Text));
				Near(-0.02 / Math.Log(0.9), double.Parse(Ui.Get<TextBox>(rt, "par2").Text));
				Near(-0.9, double.Parse((string)grid.Rows[1].Cells[0].Value));
				Near(0.3, double.Parse((string)grid.Rows[1].Cells[1].Value));
				Ui.Get<NumericUpDown>(rt, "SpEdpT0").Value = 10;
			});
		}

		[Fact]
		public void HardwareSimulationManualTab()
		{
			Run(main =>
			{
				Card(main, Simulation);
				FormHardwareSimul sim = main.frmSimul;
				Ui.Get<TabControl>(sim, "tabControl1").SelectedIndex = 0;
				Ui.Get<TrackBar>(sim, "trackBar1").Value = 25;
				Ui.Get<TrackBar>(sim, "trackBar2").Value = -40;
				Assert.Equal(2.5, Read(main, 0));
				Assert.Equal(-4.0, Read(main, 1));
				main.DACoutput(0, 3.3);
				main.DACoutput(1, -12);
				var dac1 = Ui.Get<Label>(sim, "labelValDAC1");
				Ui.Pump(3000, () => dac1.Text == "-10.00");
				Assert.Equal("3.30", Ui.Get<Label>(sim, "labelValDAC0").Text);
				Assert.Equal("-10.00", dac1.Text);
				Assert.Equal(66, Ui.Get<ProgressBar>(sim, "progressBar1").Value);
				Assert.Equal(0, Ui.Get<ProgressBar>(sim, "progressBar2").Value);
				Ui.Get<TabControl>(sim, "tabControl1").SelectedIndex = 1;
			});
		}

		/// <summary>Sets the simulated plant to PT1 (K, T1 [s], To 10 ms) at rest, in sync mode.</summary>
		static FormHardwareSimul Pt1Plant(FormMain main, string k, string t1)
		{
			Card(main, Simulation);
			FormHardwareSimul sim = main.frmSimul;
			Ui.Get<TabControl>(sim, "tabControl1").SelectedIndex = 1;
			sim.cBSync.Checked = true;
			sim.SpEdpT0.Value = 10;
			Ui.Get<TextBox>(sim, "par1").Text = k;
			Ui.Get<TextBox>(sim, "par2").Text = t1;
			Click(sim, "rBPT1");
			Click(sim, "buttonClearFilter");
			return sim;
		}

		[Fact]
		public void HardwareSimulationPlantSyncAndOwnTimer()
		{
			Run(main =>
			{
				FormHardwareSimul sim = Pt1Plant(main, "2", "0.05");
				// F(z) mode: a degree raised before its new cells are typed takes them as 0.
				Click(sim, "rBFz");
				Ui.Get<NumericUpDown>(sim, "degreen").Value = 2;
				Ui.Call(sim, "tabControl1_Click", null, EventArgs.Empty);
				double x = Math.Exp(-0.2);
				// Synchronous: each read is one plant step; the input reaches the output one step later.
				main.DACoutput(0, 1.0);
				double y = 0;
				for (int n = 0; n < 10; n++)
					y = Read(main, 0);
				Near(2 * (1 - Math.Pow(x, 9)), y);
				// Own timer: reads only look, the timer steps.
				sim.cBSync.Checked = false;
				Click(sim, "butStart");
				Ui.Pump(5000, () => Read(main, 0) > 0.9 * 2.0);
				Click(sim, "butStop");
				AssertWhole(Pt1Steps(Ui.Get<DataGridView>(sim, "dataGridView1"), 1.0, Read(main, 0)));
				sim.cBSync.Checked = true;
				Click(sim, "rBPT1");   // back from F(z) mode, its K/T box shown again
			});
		}

		[Fact]
		public void SampleHoldCopiesInputToOutputAndCharts()
		{
			Run(main =>
			{
				Card(main, Loopback);
				Ui.Get<ToolStripMenuItem>(main, "sampleHoldToolStripMenuItem").PerformClick();
				var sh = Ui.Get<FormSampleHold>(main, "frmSH");
				Assert.Equal("Me2600", sh.labelADCCard.Text);
				Ui.Get<NumericUpDown>(sh, "nudChanAD").Value = 1;
				Ui.Get<NumericUpDown>(sh, "nudChanDA").Value = 0;
				Ui.Get<CheckBox>(sh, "cBWithChart").Checked = true;
				var chart = Ui.Get<Chart2D>(sh, "chart2D1");
				chart.clearAll();
				main.DACoutput(1, 3.3);
				main.DACoutput(0, 0);
				Click(sh, "buttonDFon");
				Ui.Pump(6000, () => chart.CurvePoints[0] > 2);
				Click(sh, "buttonDFoff");
				Assert.Equal(3.3, Read(main, 0));
				Assert.Equal("3.30", Ui.Get<Label>(sh, "labelADCout").Text);
				Assert.EndsWith(" msec", Ui.Get<Label>(sh, "labelPeriod").Text);
				Assert.Equal(new[] { 0.02, 3.3 }, chart.getPoint(0, 2));
				// A new To after Deactivate does not start the copying again.
				var to = Ui.Get<NumericUpDown>(sh, "numericUpDown1");
				to.Value = 20;
				main.DACoutput(1, 1.1);
				Ui.Pump(300);
				Assert.Equal(3.3, Read(main, 0));
				to.Value = 10;
			});
		}

		/// <summary>
		/// Opens the Student Control Box with the hold "Xr = 0" before a record, w = Uoff + Amp = 1.
		/// </summary>
		static FormStudControl StudBox(FormMain main, string card)
		{
			Card(main, card);
			Ui.Get<ToolStripMenuItem>(main, "Studentcontrol1").PerformClick();
			FormStudControl st = main.frmStudContr;
			Ui.Get<RadioButton>(st, "rbInitialXr0").Checked = true;
			Ui.Get<TextBox>(st, "tbUoff").Text = "0";
			Ui.Get<TextBox>(st, "tbAmp").Text = "1";
			Ui.Get<TextBox>(st, "tbLimitation").Text = "10";
			Ui.Get<NumericUpDown>(st, "nudSignalIn").Value = 0;
			Ui.Get<NumericUpDown>(st, "nudChanDA").Value = 0;
			st.numTimeInterval.Value = 10;
			return st;
		}

		/// <summary>Selects a controller type and enters its p/q grid (row, column, value) with -->p/q.</summary>
		static void Controller(FormStudControl st, string radio, params object[] cells)
		{
			Ui.Get<RadioButton>(st, "rbPcon").Checked = true;
			Ui.Get<RadioButton>(st, "rb2Pcon").Checked = true;
			Ui.Get<RadioButton>(st, radio).Checked = true;
			var grid = Ui.Get<DataGridView>(st, "dataGridViewControllerPar");
			for (int i = 0; i < cells.Length; i += 3)
				grid.Rows[(int)cells[i]].Cells[(int)cells[i + 1]].Value = cells[i + 2];
			Ui.Get<TabControl>(st, "Tabs").SelectedTab = Ui.Get<TabPage>(st, "tabPagePar");
			Click(st, "buttonPQenter");
		}

		/// <summary>RUN, then the given start button; waits for the autostop that fills the last-values tabs.</summary>
		static void Record(FormStudControl st, string start, int points)
		{
			Ui.Get<NumericUpDown>(st, "numPoints").Value = points;
			st.tbLastValuesX.Clear();
			double tick = Ui.Get<double>(st, "t0start");
			Click(st, "buttonRUN");
			// The user starts the record from the hold that RUN brings.
			Ui.Pump(3000, () => Ui.Get<double>(st, "t0start") != tick);
			Click(st, start);
			Ui.Pump(20000, () => st.tbLastValuesX.Lines.Length >= points);
			Assert.Equal(points, st.tbLastValuesX.Lines.Length);
		}

		[Fact]
		public void StudControlRunHoldsAndStopZeroes()
		{
			Run(main =>
			{
				FormStudControl st = StudBox(main, Loopback);
				Ui.Get<RadioButton>(st, "rbInitialXroff").Checked = true;
				Ui.Get<TextBox>(st, "tbXroff").Text = "2.5";
				Click(st, "buttonRUN");
				Ui.Pump(3000, () => Read(main, 0) == 2.5);
				Assert.Equal(2.5, Read(main, 0));
				Assert.True(Ui.Get<Button>(st, "buttonRSR").Enabled);
				Click(st, "buttonStop");
				Assert.Equal(0.0, Read(main, 0));
				Assert.False(Ui.Get<Button>(st, "buttonRSR").Enabled);
				Ui.Pump(100);
				Assert.Equal(0.0, Read(main, 0));
			});
		}

		[Fact]
		public void StudControlSetpointStepOfPLoopAroundSimulatedPT1()
		{
			Run(main =>
			{
				Pt1Plant(main, "1", "0.05");
				FormStudControl st = StudBox(main, Simulation);
				Controller(st, "rbPcon", 0, 0, "2");
				Assert.Equal(2.0, st.q0p);
				Click(st, "tsbClearAll");
				Click(main.frmSimul, "buttonClearFilter");
				Record(st, "buttonRSR", 100);
				double[] x = Values(st.tbLastValuesX.Text);
				// Real algorithm: the output goes out one tick late and the plant adds one more, so X
				// starts two samples later; the P loop ends at K q0 / (1 + K q0) w = 2/3.
				Assert.Equal(0.0, x[1]);
				Near(1 - Math.Exp(-0.2), x[2] / 2.0);
				Assert.Equal(2.0 / 3.0, x[99], 4);
				Assert.Equal(Enumerable.Repeat(1.0, 100), Values(st.tBLastValuesW.Text));
				// The curve drawn after the autostop.
				var chart = Ui.Get<Chart2D>(st, "chart2D1");
				Ui.Pump(3000, () => chart.CurvePoints.Any(n => n == 100));
				Assert.Contains(100, chart.CurvePoints);
			});
		}

		[Fact]
		public void StudControlProcessStepResponseOfSimulatedPT1()
		{
			Run(main =>
			{
				Pt1Plant(main, "1.5", "0.05");
				FormStudControl st = StudBox(main, Simulation);
				Ui.Get<TextBox>(st, "tbAmp").Text = "2";
				Record(st, "butProcStepResp", 40);
				double[] x = Values(st.tbLastValuesX.Text);
				for (int i = 0; i < 40; i++)
					Near(1.5 * 2 * (1 - Math.Pow(Math.Exp(-0.2), i)), x[i]);
				Assert.Equal(Enumerable.Repeat(2.0, 40), Values(st.tBLastValuesXr.Text));
			});
		}

		[Fact]
		public void StudControlControllerTypesGiveTheirLaw()
		{
			Run(main =>
			{
				FormStudControl st = StudBox(main, Loopback);
				// X on channel 1 stays 0, so the error is w = 1 at every tick. Xr is the output of tick
				// i - 1 (real algorithm), clamped to the limit L; the AWU types differ from PI/PIDT1 only
				// when the limit is reached, there the error term is taken back out of the output.
				Ui.Get<NumericUpDown>(st, "nudSignalIn").Value = 1;
				main.DACoutput(1, 0);
				FContrdes cd = main.fcontrdes;
				int m = cd._mgradcd;
				double q0d = st.q0d, q1d = st.q1d, q0n = st.q0n, q1n = st.q1n, p1n = st.p1n;
				double q0i = st.q0i, q1i = st.q1i, q2i = st.q2i, p1i = st.p1i;
				double q0ac = Ui.Get<double>(st, "q0ac"), q0ic = Ui.Get<double>(st, "q0ic"), q1ic = Ui.Get<double>(st, "q1ic");
				double up = Ui.Get<double>(st, "TwoPointUp");
				double[] q = cd.qv, p = cd.pv, q1 = cd.q1v, p1 = cd.p1v;
				double c0 = q0ic * q0ac, c1 = (q0ic + q1ic) * q0ac;
				double pi1 = p1n * q0n + q0n + q1n, pid1 = p1i * q0i + q0i + q1i, awu0 = -(q1i + q2i);
				var laws = new[]
				{
					Tuple.Create("rbPcon", 100.0, new[] { st.q0p, st.q0p, st.q0p }),
					Tuple.Create("rbPDT1con", 100.0, new[] { q0d, q0d + q1d, q0d + q1d }),
					Tuple.Create("rbPIcon", 100.0, new[] { q0n, pi1, p1n * pi1 + q0n + q1n }),
					Tuple.Create("rbAWU1con", 1.95, new[] { q0n, p1n * q0n, p1n * p1n * q0n }),
					Tuple.Create("rbPIDT1con", 5.0, new[] { q0i, pid1, p1i * pid1 + q0i + q1i + q2i }),
					Tuple.Create("rbAWU2con", 5.0, new[] { awu0, p1i * awu0 + q0i + q1i, p1i * (p1i * awu0 + q0i + q1i) + q0i + q1i + q2i }),
					Tuple.Create("rbDBVcon", 100.0, new[] { q[0], q[0] + q[1], q[0] + q[1] + (m > 1 ? q[2] : 0) + p[1] * q[0] }),
					Tuple.Create("rbDBV1con", 100.0, new[] { q1[0], q1[0] + q1[1], q1[0] + q1[1] + q1[2] + p1[1] * q1[0] }),
					Tuple.Create("rbCascadedcon", 100.0, new[] { c0, c0 + c1, c0 + 2 * c1 }),
					Tuple.Create("rb2Pcon", 100.0, new[] { up, up, up }),
				};
				foreach (var law in laws)
				{
					Ui.Get<RadioButton>(st, law.Item1).Checked = true;
					Ui.Get<TextBox>(st, "tbLimitation").Text = law.Item2.ToString();
					Record(st, "buttonRSR", 4);
					double[] xr = Values(st.tBLastValuesXr.Text);
					for (int i = 0; i < 3; i++)
					{
						double e = Math.Max(-law.Item2, Math.Min(law.Item2, law.Item3[i]));
						Assert.True(Math.Abs(e - xr[i + 1]) < 1e-9, law.Item1 + " tick " + i + ": " + xr[i + 1]);
					}
				}
				Ui.Get<TextBox>(st, "tbLimitation").Text = "100";
				// OR starts with f3 w; the free PID takes its coefficients from the p/q grid.
				Ui.Get<RadioButton>(st, "rbORcon").Checked = true;
				Record(st, "buttonRSR", 2);
				Assert.Equal(cd.f3or, Values(st.tBLastValuesXr.Text)[1], 9);
				Controller(st, "rbFreecon", 0, 0, "1", 1, 0, "0.5", 2, 0, "0.25", 1, 1, "0.5", 2, 1, "0");
				Record(st, "buttonRSR", 4);
				Assert.Equal(new[] { 0, 1, 0.5 * 1 + 1.5, 0.5 * 2 + 1.75 }, Values(st.tBLastValuesXr.Text));
			});
		}

		[Fact]
		public void PidPQGivesThePidt1SetThatTheFreePidRunsWithAntiWindup()
		{
			Run(main =>
			{
				FormStudControl st = StudBox(main, Loopback);
				Ui.Get<NumericUpDown>(st, "nudSignalIn").Value = 1;
				main.DACoutput(1, 0);
				Ui.Get<RadioButton>(st, "rbFreecon").Checked = true;
				Ui.Get<ToolStripMenuItem>(main, "Calculateqi1").PerformClick();
				FpidPQ pq = main.fpidpq;
				Action<string, string> calc = (tv, t1) =>
				{
					Ui.Get<TextBox>(pq, "tBKr").Text = "2";
					Ui.Get<TextBox>(pq, "tBTn").Text = "0.1";
					Ui.Get<TextBox>(pq, "tBTv").Text = tv;
					Ui.Get<TextBox>(pq, "tBT1").Text = t1;
					Ui.Get<TextBox>(pq, "tBTo").Text = "10";
					Click(pq, "butCalc");
				};
				// Tv = T1 = 0 is the Student box's Init PI.
				calc("0", "0");
				Ui.Get<TextBox>(st, "tbIniKr").Text = "2";
				Ui.Get<TextBox>(st, "tBiniTn").Text = "0.1";
				Ui.Call(st, "tbIniKr_Leave", st, EventArgs.Empty);
				Near(double.Parse(Ui.Get<TextBox>(st, "tBiniQ0").Text), st.q0f);
				Near(double.Parse(Ui.Get<TextBox>(st, "tBiniQ1").Text), st.q1f);
				Assert.Equal(new[] { 0.0, 1.0, 0.0 }, new[] { st.q2f, st.p1f, st.p2f });
				// Kr 2, Tn 0.1 s, Tv 0.05 s, T1 0.01 s, To 10 ms: a = T1/(To+T1), c = Tv/(To+T1).
				calc("0.05", "0.01");
				double kr = 2, r = 0.01 / 0.1, a = 0.5, c = 2.5;
				double q0 = kr * (1 + r + c), q1 = -kr * (1 + a + a * r + 2 * c), q2 = kr * (a + c), p1 = 1 + a, p2 = -a;
				double q0PD = kr * (1 + c), q1PD = -kr * (1 + a + 2 * c);
				var set = new[] { q0, q1, q2, p1, p2, q0PD, q1PD, q2 };
				var fields = new[] { st.q0f, st.q1f, st.q2f, st.p1f, st.p2f, st.q0fPD, st.q1fPD, st.q2fPD };
				var adapt = main.frmadaptcon;
				var fieldsAdapt = new[] { adapt.q0f, adapt.q1f, adapt.q2f, adapt.p1f, adapt.p2f, adapt.q0fPD, adapt.q1fPD, adapt.q2fPD };
				for (int i = 0; i < set.Length; i++)
				{
					Near(set[i], fields[i]);
					Near(set[i], fieldsAdapt[i]);
				}
				var grid = Ui.Get<DataGridView>(st, "dataGridViewControllerPar");
				Near(q1, double.Parse((string)grid.Rows[1].Cells[0].Value));
				Near(p2, double.Parse((string)grid.Rows[2].Cells[1].Value));
				// Error 1 at every tick, limit 5: q0 = 7.2 is over it, so the first output is taken
				// from the anti-windup set (q0PD = 7, clamped to 5); the next two stay within it.
				Ui.Get<CheckBox>(pq, "cBAntiwindup").Checked = true;
				Ui.Get<TextBox>(st, "tbLimitation").Text = "5";
				Record(st, "buttonRSR", 4);
				double y1 = p1 * q0PD + q0 + q1, y2 = p1 * y1 + p2 * q0PD + q0 + q1 + q2;
				double[] xr = Values(st.tBLastValuesXr.Text);
				Near(5, xr[1]);
				Near(y1, xr[2], 1e-9);
				Near(y2, xr[3], 1e-9);
				Ui.Get<CheckBox>(pq, "cBAntiwindup").Checked = false;
				Ui.Get<RadioButton>(st, "rbPcon").Checked = true;
			});
		}

		[Fact]
		public void StudControlControllerSetSavesAndLoads()
		{
			Run(main =>
			{
				FormStudControl st = StudBox(main, Loopback);
				Controller(st, "rbPcon", 0, 0, "4.23");
				var tabs = Ui.Get<TabControl>(st, "Tabs");
				var set = Ui.Get<TextBox>(st, "tbBeforePQenter");
				tabs.SelectedIndex = 0;
				tabs.SelectedIndex = 5;
				Assert.Equal("P 4.23", set.Lines[0]);
				Assert.Equal("Twopoint 10 -10", set.Lines[set.Lines.Length - 2]);
				string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
				Directory.CreateDirectory(dir);
				string file = Path.Combine(dir, "set.con");
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(st, "butSaveContr");
				string saved = File.ReadAllText(file);
				Assert.Equal(set.Text + Environment.NewLine, saved);
				string changed = Path.Combine(dir, "changed.con");
				File.WriteAllText(changed, saved.Replace("P 4.23", "P 3.5").Replace("Twopoint 10 -10", "Twopoint 5 -5"));
				Ui.Answer(f => Ui.FileDialog(f, changed));
				Click(st, "butLoadContr");
				Assert.Equal(3.5, st.q0p);
				Assert.Equal(5.0, Ui.Get<double>(st, "TwoPointUp"));
				tabs.SelectedIndex = 0;
				tabs.SelectedIndex = 5;
				Assert.Equal("P 3.5", set.Lines[0]);
				Assert.Equal("Twopoint 5 -5", set.Lines[set.Lines.Length - 2]);
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(st, "butLoadContr");
				Assert.Equal(4.23, st.q0p);
				Directory.Delete(dir, true);
			});
		}

		[Fact]
		public void StudControlLastValuesAndOkFeedIdentification()
		{
			Run(main =>
			{
				Pt1Plant(main, "1", "0.05");
				FormStudControl st = StudBox(main, Simulation);
				Record(st, "butProcStepResp", 30);
				string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
				Directory.CreateDirectory(dir);
				string file = Path.Combine(dir, "x.sim");
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(st, "tsbSaveX_");
				Assert.Equal(st.tbLastValuesX.Text + Environment.NewLine, File.ReadAllText(file));
				string[] line = File.ReadAllLines(file)[29].Split(' ');
				Assert.Equal(0.29, double.Parse(line[0]), 9);
				Near(1 - Math.Exp(-0.2 * 29), double.Parse(line[1]));
				Directory.Delete(dir, true);
				// Nothing else turns these off; cleared here so that OK is seen to turn them on.
				main.fregress.tsbReadRTC.Enabled = false;
				main.frmlsoff.rtcDataOK = false;
				Click(st, "tsbGreenOK");
				Assert.False(st.Visible);
				Assert.True(main.fregress.tsbReadRTC.Enabled);
				Assert.True(main.frmlsoff.rtcDataOK);
				// The regression takes X; the offline LS takes Xr as input and X as output.
				Ui.Messages.Clear();
				Ui.Get<ToolStripMenuItem>(main, "bytimefunctionLS1").PerformClick();
				Click(main.fregress, "tsbReadRTC");
				var chart = Ui.Get<Chart2D>(main.fregress, "chart2D1");
				Assert.Equal(30, chart.CurvePoints[0]);
				Assert.Equal(line.Select(double.Parse), chart.getPoint(0, 29));
				Ui.Get<ToolStripMenuItem>(main, "byoffLineLSFz1").PerformClick();
				Click(main.frmlsoff, "tSBGetRTC");
				chart = Ui.Get<Chart2D>(main.frmlsoff, "chart2D1");
				Assert.Equal(new[] { 0.29, 1.0 }, chart.getPoint(0, 29));
				Assert.Equal(line.Select(double.Parse), chart.getPoint(1, 29));
				Assert.Empty(Ui.Messages);
			});
		}
	}
}
