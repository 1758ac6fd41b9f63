using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The real-time tools and the card windows, through FormMain.ADCinput/DACoutput to the card
	/// chosen in the ADC-Cards menu: the loop-back cards (what is written to a channel is read
	/// back) and the Hardware Simulation (software plant).
	/// </summary>
	public class RealTimeAdaptTests
	{
		static void Menu(string item)
		{
			Ui.Get<ToolStripMenuItem>(Ui.Main, item).PerformClick();
		}

		static void Click(object form, string button)
		{
			Ui.Get<Button>(form, button).PerformClick();
		}

		static double In(short chan)
		{
			double v = double.NaN;
			Ui.Main.ADCinput(chan, ref v);
			return v;
		}

		static void Out(short chan, double v)
		{
			Ui.Main.DACoutput(chan, v);
		}

		/// <summary>
		/// Clicks a button as the user does: its tab page is brought to the front first.
		/// </summary>
		static void Press(Form form, string button)
		{
			Button b = Ui.Get<Button>(form, button);
			for (Control c = b; c != null; c = c.Parent)
				if (c is TabPage)
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
			b.PerformClick();
		}

		static void Check(Form form, string radio)
		{
			Ui.Get<RadioButton>(form, radio).Checked = true;
		}

		static void Text(Form form, string box, string text)
		{
			Ui.Get<TextBox>(form, box).Text = text;
		}

		// The plant of the Hardware Simulation: 2PT1, K = 2, T1 = 0.1 s, T2 = 0.02 s, To = 10 ms.
		const double K = 2, T1 = 0.1, T2 = 0.02, To = 0.01;

		/// <summary>Step response of that plant at t.</summary>
		static double H(double t)
		{
			return K * (1 - (T1 * Math.Exp(-t / T1) - T2 * Math.Exp(-t / T2)) / (T1 - T2));
		}

		/// <summary>
		/// ADC-Cards > Hardware Simulation with the plant above, stepped once per controller read
		/// (Synchron to Controller), at rest.
		/// </summary>
		static Form Plant()
		{
			Menu("hardwareSimulationToolStripMenuItem");
			Form sim = Ui.Get<Form>(Ui.Main, "frmSimul");
			Ui.Get<TabControl>(sim, "tabControl1").SelectedTab = Ui.Get<TabPage>(sim, "tabPageSimProc");
			Check(sim, "rbReal");
			Check(sim, "rB2PT1");
			Text(sim, "par1", "2");
			Text(sim, "par2", "0.1");
			Text(sim, "par3", "0.02");
			Text(sim, "textBox1", "0");
			Ui.Get<NumericUpDown>(sim, "nuDDelay").Value = 0;
			Ui.Get<NumericUpDown>(sim, "SpEdpT0").Value = 10;
			Ui.Get<CheckBox>(sim, "cBSync").Checked = true;
			Press(sim, "butCalcFz");
			Press(sim, "buttonClearFilter");
			return sim;
		}

		static AdaptControl.FormAdaptControl Adapt()
		{
			Menu("adaptiveAdvancedControllerToolStripMenuItem");
			return Ui.Get<AdaptControl.FormAdaptControl>(Ui.Main, "frmadaptcon");
		}

		/// <summary>The last line "t x" of a last-values box.</summary>
		static double[] LastPoint(TextBox box)
		{
			string[] tokens = box.Lines.Last(l => l.Trim() != "").Split(' ');
			return new[] { double.Parse(tokens[0]), double.Parse(tokens[1]) };
		}

		static void Near(double expected, double actual, double tolerance)
		{
			Assert.True(Math.Abs(expected - actual) <= tolerance, "expected " + expected + ", got " + actual);
		}

		static string F(double v, string format)
		{
			return v.ToString(format);
		}

		[Fact]
		public void CardWindowsChosenInTheMenuCarryWritesBackToReads()
		{
			Ui.Run(() =>
			{
				var cards = new[]
				{
					new { Item = "meilhausME2600ToolStripMenuItem", Window = "frmMe2600", Name = "Me2600" },
					new { Item = "toolStripMenuItemNIDAQmx", Window = "frmDACmx", Name = "DAQmx" },
					new { Item = "tsmcRIO", Window = "frmcRIO", Name = "NI cRIO" },
					new { Item = "uSBFHL10VToolStripMenuItem", Window = "frmusborl", Name = "USB Orl" },
					new { Item = "uSBFHLEvratro20ToolStripMenuItem", Window = "frmusborl20", Name = "USB Orl 2.0" },
				};
				double v = 1.25;
				foreach (var c in cards)
				{
					Menu(c.Item);
					Assert.True(Ui.Get<Form>(Ui.Main, c.Window).Visible);
					Assert.Equal(c.Name, Ui.Main.selectedADC);
					v += 1;
					Out(1, v);
					Assert.Equal(v, In(1));
					Ui.Get<Form>(Ui.Main, c.Window).Close();
				}
				// "no card": nothing is written, and a read keeps the value it had.
				Menu("noCardToolStripMenuItem");
				Out(1, -7);
				Assert.True(double.IsNaN(In(1)));
				Menu("meilhausME2600ToolStripMenuItem");
				Assert.Equal(v, In(1));
				Ui.Get<Form>(Ui.Main, "frmMe2600").Close();
			});
		}

		[Fact]
		public void NiTraditionalInitAndAdDaTestReadBackThroughTheNativeLoopBack()
		{
			Ui.Run(() =>
			{
				Menu("nationalInstrumentsToolStripMenuItem");
				var ni = Ui.Get<Form>(Ui.Main, "frmNI");
				Assert.True(ni.Visible);
				Click(ni, "buttonInit");
				Assert.StartsWith("OK", Ui.Get<Label>(ni, "label1").Text);
				// FormMain reaches the card: OutputNI clamps to 9.999 V.
				Out(1, 2.5);
				Assert.Equal(2.5, In(1));
				Out(1, 12);
				Assert.Equal(9.999, In(1));
				// AD-DA test: each tick reads AI0 and then writes DAC A (whole volts) to AO0.
				Ui.Get<NumericUpDown>(ni, "numericUpDownDAC_A").Value = 3;
				Out(0, -1);
				Ui.Get<RadioButton>(ni, "rBTTon").Checked = true;
				Label chan0 = Ui.Get<Label>(ni, "label2");
				string three = "Chan 0=  " + F(3, "f4") + " Volt";
				Ui.Pump(3000, () => chan0.Text == three);
				Assert.Equal(three, chan0.Text);
				Ui.Get<RadioButton>(ni, "rBTTOff").Checked = true;
				Assert.False(Ui.Get<Timer>(ni, "timer1").Enabled);
				ni.Close();
			});
		}

		[Fact]
		public void Me4660InitPollsTheInputsAndTheOutputSpinnersReadBack()
		{
			Ui.Run(() =>
			{
				Menu("meilhausME4660ToolStripMenuItem");
				var me = Ui.Get<Form>(Ui.Main, "frmME4660");
				Click(me, "butInit");
				Assert.Equal("OK", Ui.Get<Label>(me, "label5NOK").Text);
				Ui.Get<CheckBox>(me, "cB2ndChanO").Checked = true;
				Ui.Get<CheckBox>(me, "cB2ndChanI").Checked = true;
				Ui.Get<NumericUpDown>(me, "numAO0").Value = 2.5m;
				Ui.Get<NumericUpDown>(me, "numAO1").Value = -3m;
				// 16-bit codes over -10..10 V: one step is 20/65535 V.
				Assert.Equal(2.5, In(0), 3);
				Assert.Equal(-3, In(1), 3);
				Out(0, -3);
				TextBox ai0 = Ui.Get<TextBox>(me, "tBAI0"), ai1 = Ui.Get<TextBox>(me, "tBAI1");
				ai0.Text = ai1.Text = "";
				Ui.Pump(3000, () => ai0.Text != "" && ai1.Text != "");
				// The poll reads AO0 = -3 back on AI0, then rewrites AO0 from its spinner.
				Assert.Equal(F(-3, "f3"), ai0.Text);
				Assert.Equal(F(-3, "f3"), ai1.Text);
				Assert.Equal(2.5, In(0), 3);
				me.Close();
				Assert.False(Ui.Get<Timer>(me, "timer1").Enabled);
			});
		}

		[Fact]
		public void PendulumTemplateResetsToMinus4AndItsTimerWritesZero()
		{
			Ui.Run(() =>
			{
				Menu("meilhausME2600ToolStripMenuItem");
				Menu("dRTVersuch3PendelToolStripMenuItem");
				var kran = Ui.Get<Form>(Ui.Main, "frmDTRKran");
				Assert.Equal("ADC: Me2600", Ui.Get<Label>(kran, "label18").Text);
				Click(kran, "buttonReset");
				Assert.Equal(-4, In(0));
				// The four controller branches are empty: the 6 ms loop reads AD0/AD1 and writes 0.
				Out(1, 2.8);
				Click(kran, "buttonStart");
				Label ad0 = Ui.Get<Label>(kran, "labelAD0"), ad1 = Ui.Get<Label>(kran, "labelAD1");
				string zero = "AD0= " + F(0, "f3");
				Ui.Pump(3000, () => ad0.Text == zero);
				Assert.Equal(0, In(0));
				Assert.Equal("AD1= " + F(2.8, "f3"), ad1.Text);
				Assert.Equal("DA0= " + F(0, "f3"), Ui.Get<Label>(kran, "labelDA0").Text);
				Click(kran, "buttonStop");
				Out(0, 5);
				Ui.Pump(200);
				Assert.Equal(5, In(0));
				kran.Close();
				Ui.Get<Form>(Ui.Main, "frmMe2600").Close();
			});
		}

		[Fact]
		public void CraneCalibratesRestsAndRunsItsModesOnTheLoopBack()
		{
			Ui.Run(() =>
			{
				Menu("meilhausME2600ToolStripMenuItem");
				Menu("craneModelMIREVIOToolStripMenuItem");
				var crane = Ui.Get<Form>(Ui.Main, "frmCrane");
				Assert.Equal("ADC: Me2600", Ui.Get<Label>(crane, "label8").Text);
				Func<string, RadioButton> mode = n => Ui.Get<RadioButton>(crane, n);
				Click(crane, "buttonRestPos");
				Assert.Equal(-4, In(0));
				// Calibration in the Zero mode: AD1 at 12 o'clock = 3.3 V, at 6 o'clock = 7.8 V.
				mode("rbZero").Checked = true;
				Out(1, 3.3);
				Click(crane, "buttonAccept12Clock");
				Assert.Equal("PLEASE SET THE PENDULUM AT 6 O'CLOCK", Ui.Get<Label>(crane, "label7").Text);
				Out(1, 7.8);
				Click(crane, "buttonAccept6Clock");
				// Stopped (drive 0), the loop keeps the calibration.
				mode("rbStop").Checked = true;
				Ui.Pump(200);
				// Autoscillation drives with the pendulum speed: 0.2 V past the calibrated 6 o'clock
				// (0.31 V before the default 8.31 V) swings it negative.
				Out(1, 8.0);
				mode("rbAutoscillation").Checked = true;
				Ui.Pump(3000, () => In(0) != 0);
				Assert.True(In(0) < 0 && In(0) > -9.9, In(0).ToString());
				// At the calibrated 12 o'clock (the default is 2.86 V) it stands the pendulum up.
				Ui.Get<CheckBox>(crane, "cbAutomaticalStandUp").Checked = true;
				Out(1, 3.3);
				Ui.Pump(3000, () => mode("rbStanding").Checked);
				Assert.True(mode("rbStanding").Checked);
				// Position by hand with gain 22: the loop-back overshoots to the ±9.9 V drive limit.
				mode("rbPosHand").Checked = true;
				Ui.Get<TrackBar>(crane, "trackBar1").Value = 5;
				Ui.Pump(300);
				Assert.Equal(9.9, Math.Abs(In(0)), 9);
				mode("rbStop").Checked = true;
				Assert.Equal(0, In(0));
				Ui.Pump(200);
				Assert.Equal(0, In(0));
				Click(crane, "buttonClose");
				Assert.False(crane.Visible);
				// Rest Pos started the pendulum drawing, which reads AD1 until the program ends; a
				// simulated plant would take a step on each of those reads.
				Ui.Get<Timer>(crane, "timerDrawing").Enabled = false;
				Ui.Get<Form>(Ui.Main, "frmMe2600").Close();
			});
		}

		[Fact]
		public void AdaptRunHoldsRecordsSetpointAndProcessStepResponsesAndStops()
		{
			Ui.Run(() =>
			{
				Form sim = Plant();
				var ad = Adapt();
				Assert.Equal("ADC: HW- Simul", Ui.Get<Label>(ad, "label18").Text);
				Check(ad, "rbPcon");
				Check(ad, "rbReal");
				Check(ad, "rbStepAutostop");
				Check(ad, "rbSignalAtW");
				Ui.Get<NumericUpDown>(ad, "numPoints").Value = 100;
				Text(ad, "tbUoff", "0");
				Text(ad, "tbAmp", "2");
				// RUN holds the initial output Xroff = 3 V; STOP sets the output to 0.
				Check(ad, "rbInitialXroff");
				Text(ad, "tbXroff", "3");
				Press(ad, "buttonRUN");
				Label dac0 = Ui.Get<Label>(sim, "labelValDAC0");
				Ui.Pump(3000, () => dac0.Text == F(3, "F2"));
				Assert.Equal(F(3, "F2"), dac0.Text);
				Press(ad, "buttonStop");
				Ui.Pump(3000, () => dac0.Text == F(0, "F2"));
				Assert.Equal(F(0, "F2"), dac0.Text);
				Assert.False(ad.RunOn);

				// Setpoint step 0 -> 2 under P control with q0 = 1 from the grid: x ends at
				// q0*K/(1+q0*K)*2 = 4/3.
				Check(ad, "rbInitialXr0");
				Ui.Get<ToolStripButton>(ad, "tsbClearAll").PerformClick();
				Press(sim, "buttonClearFilter");
				Press(ad, "buttonRUN");
				Ui.Get<DataGridView>(ad, "dataGridViewControllerPar").Rows[0].Cells[0].Value = "1";
				Press(ad, "buttonPQenter");
				Press(ad, "buttonRSR");
				TextBox lastX = Ui.Get<TextBox>(ad, "tbLastValuesX");
				Func<bool> stopped = () => !ad.RunOn;
				Ui.Pump(10000, stopped);
				Assert.True(stopped());
				Assert.Equal(100, lastX.Lines.Length);
				Assert.Equal(0, double.Parse(lastX.Lines[0].Split(' ')[1]));
				double[] end = LastPoint(lastX);
				Near(0.99, end[0], 1e-9);
				Near(4.0 / 3, end[1], 1e-3);
				var chart = Ui.Get<ChartTool.Chart2D>(ad, "chart2D1");
				Ui.Pump(3000, () => chart.CurvePoints[0] > 0);
				Assert.Equal(100, chart.CurvePoints[0]);

				// Open-loop process step of 2 V from rest: x(k) = 2*h(k*To) (the plant F(z) is kept to 8
				// digits).
				Press(ad, "buttonRUN");
				Press(sim, "buttonClearFilter");
				Ui.Pump(200);
				Press(ad, "butProcStepResp");
				Ui.Pump(10000, stopped);
				Assert.True(stopped());
				Near(2 * H(10 * To), double.Parse(lastX.Lines[10].Split(' ')[1]), 1e-4);
				Near(2 * H(99 * To), LastPoint(lastX)[1], 1e-4);
				Press(ad, "buttonStop");
				ad.Close();
				sim.Close();
			});
		}

		[Fact]
		public void AdaptIdentifiesTheSimulatedPlantOnlineAndAdaptsTheController()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			Ui.Run(() =>
			{
				Form sim = Plant();
				var ad = Adapt();
				Check(ad, "rbPcon");
				Check(ad, "rbReal");
				Check(ad, "rbSignalAtW");
				// A rectangle of 2 V at W, 10 of 21 samples on, excites the P loop.
				Check(ad, "rbRectContinous");
				Ui.Get<NumericUpDown>(ad, "numPoints").Value = 20;
				Text(ad, "tbPulse", "10");
				Text(ad, "tbUoff", "0");
				Text(ad, "tbAmp", "2");
				// RUN takes the order of the controller design's 2PT1 model, and the spinner follows.
				var order = Ui.Get<NumericUpDown>(ad, "numericUpDown4");
				order.Value = 1;
				Ui.Get<CheckBox>(ad, "cbIdentificationActive").Checked = true;
				Press(ad, "buttonRUN");
				Assert.Equal(2, order.Value);
				Ui.Get<DataGridView>(ad, "dataGridViewControllerPar").Rows[0].Cells[0].Value = "1";
				Press(ad, "buttonPQenter");
				// RLS of order 2 finds K = 2, T1 = 0.1 s, T2 = 0.02 s (shown smaller first).
				Func<string, double> shown = box => double.Parse(Ui.Get<TextBox>(ad, box).Text);
				Func<bool> found = () => Math.Abs(shown("tBKident") - K) < 0.01
					&& Math.Abs(shown("tBT1Ident") - T2) < 0.0005 && Math.Abs(shown("tBT2Ident") - T1) < 0.001;
				Ui.Pump(20000, found);
				Assert.True(found(), shown("tBKident") + " " + shown("tBT1Ident") + " " + shown("tBT2Ident"));
				Assert.Equal("Type=  2PT1", Ui.Get<Label>(ad, "labelType").Text);
				// Adaption recomputes DB(v) from the identified F(z): q0 = 1/(b1+b2), and
				// b1+b2 = K*(1-e1)*(1-e2) with the poles e1 = e^(-To/T1), e2 = e^(-To/T2).
				double e1 = Math.Exp(-To / T1), e2 = Math.Exp(-To / T2), sumB = K * (1 - e1) * (1 - e2);
				Check(ad, "rbDBVcon");
				Ui.Get<CheckBox>(ad, "cbAdaptionActive").Checked = true;
				var pq = Ui.Get<DataGridView>(ad, "dataGridViewControllerPar");
				Ui.Pump(1000);
				Near(1 / sumB, double.Parse((string)pq.Rows[0].Cells[0].Value), 0.02);
				// Save identified F(z): a1 = -(e1+e2), a2 = e1*e2, b1 = h(To), b2 = sum - b1; To.
				string fz = Path.Combine(dir, "ident.fz");
				Ui.Answer(f => Ui.FileDialog(f, fz));
				Press(ad, "butSaveIdentProc");
				string[] lines = File.ReadAllLines(fz);
				Assert.Equal(new[] { "From RLS online identification", "2", "1 0" }, lines.Take(3));
				double[] row1 = lines[3].Split(' ').Select(double.Parse).ToArray();
				double[] row2 = lines[4].Split(' ').Select(double.Parse).ToArray();
				Near(-(e1 + e2), row1[0], 0.002);
				Near(H(To), row1[1], 0.0002);
				Near(e1 * e2, row2[0], 0.002);
				Near(sumB - H(To), row2[1], 0.0002);
				Assert.Equal(To, double.Parse(lines[5]));
				Press(ad, "buttonStop");
				Ui.Get<CheckBox>(ad, "cbIdentificationActive").Checked = false;
				Check(ad, "rbPcon");
				Check(ad, "rbStepAutostop");
				ad.Close();
				sim.Close();
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void AdaptPfcLoadsTheModelFromFzAndControlsThePlantToTheSetpoint()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			double e1 = Math.Exp(-To / T1), e2 = Math.Exp(-To / T2), b1 = H(To), b2 = K * (1 - e1) * (1 - e2) - b1;
			string fz = Path.Combine(dir, "plant.fz"), fz3 = Path.Combine(dir, "third.fz");
			File.WriteAllLines(fz, new[] { "2PT1", "2", "1 0", -(e1 + e2) + " " + b1, e1 * e2 + " " + b2, "0.01", "0", "0" });
			File.WriteAllLines(fz3, new[] { "3rd order", "3", "1 0", "0.1 0.1", "0.1 0.1", "0.1 0.1", "0.01" });
			Ui.Run(() =>
			{
				Form sim = Plant();
				var ad = Adapt();
				// Equal time constants have no turning point: h is the spinner's largest value.
				Text(ad, "tBnumT12PT1", "0.1");
				Text(ad, "tBnumT22PT1", "0.1");
				Check(ad, "rb2PT1");
				var h = Ui.Get<NumericUpDown>(ad, "numH");
				Assert.Equal(h.Maximum, h.Value);
				Check(ad, "rBPFCcon");
				Check(ad, "rbReal");
				Check(ad, "rbStepAutostop");
				Check(ad, "rbInitialXByCon");
				Text(ad, "tbUoff", "1.5");
				// The plant's F(z) from a .fz file: recognised as 2PT1 with its K and T, model FZ.
				Ui.Answer(f => Ui.FileDialog(f, fz));
				Press(ad, "Bfztodf");
				Assert.Equal("Type=  2PT1", Ui.Get<Label>(ad, "labelTyp").Text);
				Assert.Equal(F(K, "f5"), Ui.Get<TextBox>(ad, "tBnumKm2PT1").Text);
				Assert.Equal(new[] { F(T2, "f5"), F(T1, "f5") },
					new[] { Ui.Get<TextBox>(ad, "tBnumT12PT1").Text, Ui.Get<TextBox>(ad, "tBnumT22PT1").Text });
				Assert.True(Ui.Get<RadioButton>(ad, "rBFZ2").Checked);
				// RUN holds the plant by PFC at W = Uoff = 1.5 V: x = 1.5, output = x/K.
				Press(ad, "buttonRUN");
				Label x = Ui.Get<Label>(ad, "labelX");
				Ui.Pump(5000, () => x.Text == F(1.5, "f3"));
				Ui.Pump(500);
				Assert.Equal(F(1.5, "f3"), x.Text);
				Assert.Equal(F(1.5 / K, "f3"), Ui.Get<Label>(ad, "labelXr").Text);
				Press(ad, "buttonStop");
				// 2PT1 -> F(z) from the K/T shown gives the file's F(z) again.
				var model = Ui.Get<DataGridView>(ad, "dataGridView1");
				Func<int, int, double> cell = (r, c) => double.Parse(model.Rows[r].Cells[c].Value.ToString());
				Press(ad, "but2PT1toFZ");
				Near(-(e1 + e2), cell(1, 0), 1e-9);
				Near(b1, cell(1, 1), 1e-9);
				Near(e1 * e2, cell(2, 0), 1e-9);
				Near(b2, cell(2, 1), 1e-9);
				// IT1 -> F(z), K = 1, T = 1 s: poles 1 and e = e^(-To/T), b1 + b2 = K*To*(1-e).
				Text(ad, "tBnumKIT1", "1");
				Text(ad, "tBnumTIT1", "1");
				Press(ad, "butIT1toFZ");
				double e = Math.Exp(-To);
				Near(-1 - e, cell(1, 0), 1e-9);
				Near(e, cell(2, 0), 1e-9);
				Near(To * (1 - e), cell(1, 1) + cell(2, 1), 1e-9);
				// An F(z) of order 3 is refused with the tool's message.
				Ui.Messages.Clear();
				Ui.Answer(f => Ui.FileDialog(f, fz3));
				Press(ad, "Bfztodf");
				Assert.Equal(new[] { Ui.Get<string>(ad, "nlarger2notpossible") }, Ui.Messages);
				Check(ad, "rbPcon");
				Check(ad, "rbInitialXr0");
				ad.Close();
				sim.Close();
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void AdaptFuzzyControllerOutputsTheLoadedRuleTable()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			string saved = Path.Combine(dir, "saved.fuz"), rows = Path.Combine(dir, "rows.fuz");
			// Rows are the sets of input 1 (centres -1, -0.5, 0, 0.5, 1 of -10..10 V scaled to
			// -1..1), each row holding its centre: the output follows input 1 linearly.
			File.WriteAllLines(rows, new[] { "-1 -1 -1 -1 -1", "-0.5 -0.5 -0.5 -0.5 -0.5", "0 0 0 0 0", "0.5 0.5 0.5 0.5 0.5", "1 1 1 1 1" });
			Ui.Run(() =>
			{
				// Manual Control tab of the simulation: AD0 is its slider, DA0 is shown.
				Form sim = Plant();
				Ui.Get<TabControl>(sim, "tabControl1").SelectedTab = Ui.Get<TabPage>(sim, "tabPageManCon");
				Ui.Get<TrackBar>(sim, "trackBar1").Value = 50;
				var ad = Adapt();
				Check(ad, "rBFuzzy");
				Check(ad, "rbInitialXByCon");
				Check(ad, "rbStepAutostop");
				Check(ad, "rbReal");
				Check(ad, "rBP1");
				Check(ad, "rBD2");
				Text(ad, "tBGain1", "1");
				Text(ad, "tBMin1", "-10");
				Text(ad, "tBMax1", "10");
				Text(ad, "tBOutFuz", "4");
				Press(ad, "butFuzEditor");
				Form editor = Ui.Get<Form>(Ui.Main, "frmFuzEdit");
				Ui.Answer(f => Ui.FileDialog(f, saved));
				Press(editor, "buttonSaveFuz");
				Ui.Answer(f => Ui.FileDialog(f, rows));
				Press(ad, "BLoadFuz");
				// AD0 = 5 V is input 1 = 0.5, so the output is 0.5 times the output factor 4.
				Press(ad, "buttonRUN");
				Label da0 = Ui.Get<Label>(sim, "labelValDAC0");
				Ui.Pump(3000, () => da0.Text == F(2, "F2"));
				Assert.Equal(F(2, "F2"), da0.Text);
				// Between two set centres: AD0 = 2.5 V gives 0.25; factor 2 taken with Activate.
				Ui.Get<TrackBar>(sim, "trackBar1").Value = 25;
				Text(ad, "tBOutFuz", "2");
				Press(ad, "butActivateChangeFuz");
				Ui.Pump(3000, () => da0.Text == F(0.5, "F2"));
				Assert.Equal(F(0.5, "F2"), da0.Text);
				Press(ad, "buttonStop");
				Ui.Answer(f => Ui.FileDialog(f, saved));
				Press(ad, "BLoadFuz");
				Check(ad, "rbPcon");
				Check(ad, "rbInitialXr0");
				editor.Close();
				ad.Close();
				sim.Close();
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void AdaptTimingHistogramsCountEveryTick()
		{
			Ui.Run(() =>
			{
				Menu("meilhausME2600ToolStripMenuItem");
				var ad = Adapt();
				Check(ad, "rbPcon");
				Check(ad, "rbInitialXr0");
				Check(ad, "rbStepAutostop");
				Ui.Get<NumericUpDown>(ad, "numTimeInterval").Value = 2;
				var hist = Ui.Get<CheckBox>(ad, "cBHistogram");
				hist.Checked = false;
				hist.Checked = true;
				Press(ad, "buttonRUN");
				Ui.Pump(1500);
				Press(ad, "buttonStop");
				long ticks = Ui.Get<long>(ad, "histcnt");
				Assert.True(ticks > 10, ticks.ToString());
				Func<TextBox, long[]> bins = box => box.Lines.Select(l => long.Parse(l.Split(' ')[1])).ToArray();
				// Compute time dT in 10 us bins: nearly all of it lies below 9.99 ms, in the bins
				// shown (a tick also runs the message loop, which may take longer now and then).
				Press(ad, "butDrawHistDt");
				long[] dt = bins(Ui.Get<TextBox>(ad, "tBLastValuesXr"));
				Assert.Equal(999, dt.Length);
				Assert.True(dt.Sum() >= 0.9 * ticks && dt.Sum() <= ticks, dt.Sum() + " of " + ticks);
				// Period T0: none shorter than the 2 ms timer interval (bin 200), less 10 %.
				Press(ad, "butDrawHist");
				long[] t0 = bins(Ui.Get<TextBox>(ad, "tbLastValuesX"));
				Assert.Equal(999, t0.Length);
				Assert.Equal(0, t0.Take(180).Sum());
				Assert.True(t0.Sum() > 0);
				Assert.Equal(999, Ui.Get<ChartTool.Chart2D>(ad, "chart2D1").CurvePoints[0]);
				Assert.Equal(ticks.ToString(), Ui.Get<Label>(ad, "labelHist").Text);
				hist.Checked = false;
				Ui.Get<NumericUpDown>(ad, "numTimeInterval").Value = 10;
				ad.Close();
				Ui.Get<Form>(Ui.Main, "frmMe2600").Close();
			});
		}

		[Fact]
		public void AdaptBinarySequenceChecksFindRunsAndRunningDisparity()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			string file = Path.Combine(dir, "sequence.bin");
			File.WriteAllText(file, "0011111000010\n");
			Ui.Run(() =>
			{
				var ad = Adapt();
				Check(ad, "rbImpulsAutostop");
				Ui.Answer(f => Ui.FileDialog(f, file));
				Press(ad, "butLoadBinary");
				Press(ad, "butCheckBin");
				Press(ad, "butChckDispar");
				Func<string, string[]> marked = list => Ui.Get<CheckedListBox>(ad, list).CheckedItems.Cast<string>().ToArray();
				Assert.Equal(new[] { "0000", "1111", "11111" }, marked("checkedListBox1"));
				// Ones minus zeros from -1: -2 -3 -2 -1 0 1 2 1 0 -1 -2 -1 -2.
				Assert.Equal(new[] { "2", "1", "0", "-1", "-2", "-3" }, marked("checkLBDisparity"));
				Check(ad, "rbStepAutostop");
				ad.Close();
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void AdaptControllerSetTabShowsEditsSavesAndLoadsTheParameters()
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			string con = Path.Combine(dir, "set.con");
			Ui.Run(() =>
			{
				var ad = Adapt();
				var tabs = Ui.Get<TabControl>(ad, "Tabs");
				var text = Ui.Get<TextBox>(ad, "tbBeforePQenter");
				Func<string> firstLine = () => { tabs.SelectedIndex = 0; tabs.SelectedIndex = 6; return text.Lines[0]; };
				Check(ad, "rbPcon");
				Ui.Get<DataGridView>(ad, "dataGridViewControllerPar").Rows[0].Cells[0].Value = "2.5";
				Press(ad, "buttonPQenter");
				Assert.Same(Ui.Get<TabPage>(ad, "tabPage6ConPar"), tabs.TabPages[6]);
				Assert.Equal("P " + F(2.5, "G"), firstLine());
				// Edited text, Activate p-q-change.
				string[] lines = text.Lines;
				lines[0] = "P 3.75";
				text.Lines = lines;
				Press(ad, "butAktivatepqChange");
				Assert.Equal("P " + F(3.75, "G"), firstLine());
				// Save .con, change it outside, Load .con.
				Ui.Answer(f => Ui.FileDialog(f, con));
				Press(ad, "butSaveContr");
				string[] file = File.ReadAllLines(con);
				Assert.Equal(text.Lines.Where(l => l != "").ToArray(), file.Where(l => l != "").ToArray());
				file[0] = "P 1.5";
				File.WriteAllLines(con, file);
				Ui.Answer(f => Ui.FileDialog(f, con));
				Press(ad, "butLoadContr");
				Assert.Equal("P " + F(1.5, "G"), firstLine());
				Check(ad, "rbPIcon");
				Check(ad, "rbPcon");
				Assert.Equal(F(1.5, "g8"), Ui.Get<DataGridView>(ad, "dataGridViewControllerPar").Rows[0].Cells[0].Value);
				tabs.SelectedIndex = 0;
				ad.Close();
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void RegressionMeasuresTheStepResponseOfTheSimulatedPlant()
		{
			Ui.Run(() =>
			{
				Form sim = Plant();
				Menu("bytimefunctionLS1");
				Form fr = Ui.Get<Form>(Ui.Main, "fregress");
				Assert.Equal("HW- Simul", Ui.Get<Label>(fr, "labelADCCard").Text);
				Ui.Get<NumericUpDown>(fr, "numTimeInterval").Value = 10;
				Ui.Get<NumericUpDown>(fr, "numPoints").Value = 100;
				Ui.Get<NumericUpDown>(fr, "nUDVbs").Value = 0.5m;
				Ui.Get<NumericUpDown>(fr, "nUDVas").Value = 1.5m;
				// Any output channel drives the simulated plant; DA1 is shown on its own.
				Ui.Get<NumericUpDown>(fr, "nudChanDA").Value = 1;
				// The measure tab holds the base 0.5 V: the plant settles at K*0.5.
				var tabs = Ui.Get<TabControl>(fr, "TabControl");
				tabs.SelectedTab = Ui.Get<TabPage>(fr, "tPMeasureSR");
				Label x = Ui.Get<Label>(fr, "labelX");
				Ui.Pump(5000, () => x.Text == "x= " + F(K * 0.5, "f3"));
				Ui.Pump(1500);
				Assert.Equal("x= " + F(K * 0.5, "f3"), x.Text);
				// Step to 1.5 V: 100 samples at To, x = K*0.5 + 1*h(t), drawn as the first curve.
				Press(fr, "buttonStep");
				var chart = Ui.Get<ChartTool.Chart2D>(fr, "chart2D1");
				Ui.Pump(10000, () => Ui.Get<Button>(fr, "buttonStep").Enabled);
				Assert.Equal(100, chart.CurvePoints[0]);
				foreach (int k in new[] { 0, 5, 10, 30, 99 })
				{
					double[] p = chart.getPoint(0, k);
					Near(k * To, p[0], 1e-9);
					Near(K * 0.5 + H(k * To), p[1], 1e-3);
				}
				// After the last sample the step's channel is back at the base.
				Label da1 = Ui.Get<Label>(sim, "labelValDAC1");
				Ui.Pump(1000, () => da1.Text == F(0.5, "F2"));
				Assert.Equal(F(0.5, "F2"), da1.Text);
				Ui.Get<NumericUpDown>(fr, "nudChanDA").Value = 0;
				tabs.SelectedIndex = 0;
				fr.Close();
				sim.Close();
			});
		}
	}
}
