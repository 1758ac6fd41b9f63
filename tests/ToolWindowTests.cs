using System;
using System.IO;
using System.Windows.Forms;
using ChartTool;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The tool windows, each opened from its FormMain entry.
	/// </summary>
	public class ToolWindowTests
	{
		static WINDF7CSharp.FormMain M { get { return Ui.Main; } }

		static void Click(object owner, string name)
		{
			object c = Ui.Get<object>(owner, name);
			if (c is ToolStripItem)
				((ToolStripItem)c).PerformClick();
			else
				((Button)c).PerformClick();
		}

		static void ClearMainChart()
		{
			Click(M, "tsbClearAll");
		}

		static string TempFile(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			return Path.Combine(dir, name);
		}

		// Puts back the control box's start settings the tests change, and hides it.
		static void ResetStud(StudControl.FormStudControl stud)
		{
			Ui.Get<RadioButton>(stud, "rbPcon").Checked = true;
			Ui.Get<RadioButton>(stud, "rbReal").Checked = true;
			Ui.Get<TextBox>(stud, "tbLimitation").Text = "10";
			Ui.Get<TextBox>(stud, "tbAmp").Text = "6";
			Ui.Get<NumericUpDown>(stud, "numPoints").Value = 100;
			Ui.Get<CheckBox>(stud, "cbDisplayW").Checked = false;
			stud.Hide();
		}

		[Fact]
		public void ControllerDesign_2PT1_GivesDBvCoefficientsThatStudControlReads()
		{
			Ui.Run(() =>
			{
				Click(M, "designofToolStripMenuItem");
				var cd = M.fcontrdes;
				cd.rb2pt1.Checked = true;
				cd.edk.Text = "2";
				cd.Edt1.Text = "1";
				cd.Edt2.Text = "0.5";
				Ui.Get<TextBox>(cd, "edT0").Text = "100";
				Click(cd, "butDesign");

				// Step-invariant F(z) of 2/((1+s)(1+0.5s)) at To = 0.1 s from its step response
				// h(t) = K(1 - (T1 e^(-t/T1) - T2 e^(-t/T2))/(T1-T2)); DB(v): q0 = 1/(b1+b2),
				// q_i = q0 a_i, p_i = q0 b_i.
				Func<double, double> h = t => 2 * (1 - (Math.Exp(-t) - 0.5 * Math.Exp(-2 * t)) / 0.5);
				double a1 = -(Math.Exp(-0.1) + Math.Exp(-0.2)), a2 = Math.Exp(-0.3);
				double b1 = h(0.1), b2 = h(0.2) - h(0.1) + a1 * b1;
				double q0 = 1 / (b1 + b2);
				double[] q = { q0, q0 * a1, q0 * a2 }, p = { 0, q0 * b1, q0 * b2 };

				// FormStudControl's DB(v) controller on a step of W: without a card X keeps its
				// value, and with the ideal algorithm and a wide limit the recorded output is
				// y_k = q0 e_k + q1 e_k-1 + q2 e_k-2 + p1 y_k-1 + p2 y_k-2, e = W - X.
				Click(M, "noCardToolStripMenuItem");
				Click(M, "Studentcontrol1");
				var stud = M.frmStudContr;
				Ui.Get<RadioButton>(stud, "rbPcon").Checked = true;
				Ui.Get<RadioButton>(stud, "rbDBVcon").Checked = true;
				stud.rbIdeal.Checked = true;
				Ui.Get<TextBox>(stud, "tbLimitation").Text = "1000";
				Ui.Get<TextBox>(stud, "tbAmp").Text = "0.1";
				Ui.Get<NumericUpDown>(stud, "numPoints").Value = 4;
				Click(stud, "buttonRUN");
				Click(stud, "buttonRSR");
				Ui.Pump(5000, () => !stud.RunOn);
				Assert.False(stud.RunOn);
				double[,] X = Ui.Get<double[,]>(stud, "ayval"), W = Ui.Get<double[,]>(stud, "awval"), Y = Ui.Get<double[,]>(stud, "axrval");
				Func<int, double> e = k => k < 0 ? 0 : W[k, 1] - X[k, 1];
				Func<int, double> y = k => k < 0 ? 0 : Y[k, 1];
				Assert.NotEqual(0, e(0), 3);
				for (int k = 0; k < 4; k++)
					Assert.Equal(q[0] * e(k) + q[1] * e(k - 1) + q[2] * e(k - 2) + p[1] * y(k - 1) + p[2] * y(k - 2), y(k), 4);
				ResetStud(stud);
				cd.Hide();
			});
		}

		[Fact]
		public void SaveCurve_FromRegression_LoadsBackWithTheSamePoints()
		{
			Ui.Run(() =>
			{
				Click(M, "bytimefunctionLS1");
				var reg = M.fregress;
				Ui.Get<TabControl>(reg, "TabControl").SelectedTab = Ui.Get<TabPage>(reg, "TSSimulation");
				Ui.Get<TextBox>(reg, "Epoints").Text = "7";
				Ui.Get<TextBox>(reg, "enoise").Text = "0";
				Click(reg, "BitBtnStartSimulation");
				double[,] saved = Ui.Get<Chart2D>(reg, "chart2D1").getPoints(0);
				Assert.Equal(7, saved.GetLength(0));

				string file = TempFile("curve.sim");
				reg.TB15Save.PerformClick();
				Assert.True(M.frmsavecurve.Visible);
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(M.frmsavecurve, "buttonSave");

				ClearMainChart();
				// The file dialog opens from the options dialog's own loop, outside the answering tick.
				Ui.Answer(f => f.BeginInvoke((MethodInvoker)delegate
				{
					Click(f, "buttonFile");
					Click(f, "buttonOK");
				}) != null);
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(M, "load1");
				double[,] loaded = M.chart2D1.getPoints(0);
				Assert.Equal(saved, loaded);
				M.frmsavecurve.Hide();
				reg.Hide();
			});
		}

		[Fact]
		public void Fuzzy_OneRuleAloneGivesItsValue_NeighboursMix_AndLoadReadsWhatSaveWrote()
		{
			Ui.Run(() =>
			{
				Click(M, "fuzzyControllerToolStripMenuItem");
				var fz = M.frmFuzEdit;
				var grid = Ui.Get<DataGridView>(fz, "dataGridView1");
				Action<int, int, string> edit = (row, col, v) =>
				{
					grid.Rows[row].Cells[col].Value = v;
					Ui.Call(fz, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(col, row));
				};
				// Input 1 = 5 is the centre of PS (row 3), input 2 = -5 the centre of NS (column 1).
				edit(3, 1, "0.7");
				Assert.Equal(0.7, fz.fuzzy(new[] { 5.0, -5.0 }), 12);
				// 2.5 lies halfway between ZE and PS: rules (ZE,NS) = -0.5 (start table) and (PS,NS)
				// fire with 0.5 each.
				Assert.Equal((-0.5 + 0.7) / 2, fz.fuzzy(new[] { 2.5, -5.0 }), 12);

				string file = TempFile("rules.fuz");
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(fz, "buttonSaveFuz");
				edit(3, 1, "-0.2");
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(fz, "buttonLoadFuz");
				Assert.Equal(0.7, fz.fuzzy(new[] { 5.0, -5.0 }), 12);

				// A table of too few numbers is refused with the editor's message.
				File.WriteAllText(file, "1 2 3\r\n");
				Ui.Messages.Clear();
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(fz, "buttonLoadFuz");
				Assert.Single(Ui.Messages);
				Assert.StartsWith("Wrong file format", Ui.Messages[0]);
				Assert.Equal(0.7, fz.fuzzy(new[] { 5.0, -5.0 }), 12);
				fz.Hide();
			});
		}

		[Fact]
		public void Scope_TextIsDrawnIntoTheMainChart_AndEnablesRedraw()
		{
			// 12 points "t 0.5t" in a file that ends in a new line.
			string file = TempFile("scope.sim");
			var pts = new double[12, 2];
			string text = "";
			for (int i = 0; i < 12; i++)
			{
				pts[i, 0] = i;
				pts[i, 1] = 0.5 * i;
				text += i + " " + (0.5 * i) + "\r\n";
			}
			File.WriteAllText(file, text);
			Ui.Run(() =>
			{
				ClearMainChart();
				M.ToolButton27ScopeF.Enabled = false;
				Click(M, "ToolButton26Scope");
				Ui.Answer(f => Ui.FileDialog(f, file));
				Click(M.fscope, "buttonLoad");
				Click(M.fscope, "buttonDrawScope");
				Assert.Equal(pts, M.chart2D1.getPoints(0));
				Assert.True(M.ToolButton27ScopeF.Enabled);
				M.ToolButton27ScopeF.PerformClick();
				Assert.Equal(pts, M.chart2D1.getPoints(1));
				// F_Regress > Read Scope Data, Draw ident curve: one model point for each table point.
				Click(M, "bytimefunctionLS1");
				Click(M.fregress, "tsButReadInternalVal");
				Click(M.fregress, "TBDrawidentcurve");
				Assert.Equal(12, Ui.Get<Chart2D>(M.fregress, "chart2D1").CurvePoints[1]);
				M.fregress.Hide();
				M.fscope.Hide();
			});
		}

		[Fact]
		public void Scope_EmptyOrMalformedText_IsReportedNotThrown()
		{
			Ui.Run(() =>
			{
				ClearMainChart();
				M.ToolButton27ScopeF.Enabled = false;
				Click(M, "ToolButton26Scope");
				foreach (string text in new[] { "", "  \r\n", "5\r\n7" })
				{
					Ui.Messages.Clear();
					M.fscope.textBox2.Text = text;
					Click(M.fscope, "buttonDrawScope");
					Assert.Single(Ui.Messages);
					Assert.StartsWith("No scope data", Ui.Messages[0]);
				}
				// One column only: no y column, DataTools' error 1.
				Ui.Messages.Clear();
				M.fscope.textBox2.Text = "100\r\n200\r\n";
				Click(M.fscope, "buttonDrawScope");
				Assert.Equal(new[] { M.errorConvert + "1" }, Ui.Messages);
				Assert.False(M.ToolButton27ScopeF.Enabled);
				M.fscope.Hide();
			});
		}

		[Fact]
		public void Gpa_TableIsDrawnAsMagnitudeAndPhaseOverLogOmega()
		{
			Ui.Run(() =>
			{
				ClearMainChart();
				Click(M, "ToolButton28GPA");
				var box = Ui.Get<TextBox>(Ui.Get<Form>(M, "frmGPA"), "textBoxGPA");
				box.Text = "1 -3 -45\r\n10 -20 -90\r\n";
				Assert.True(M.ToolButton29MagGPA.Enabled && M.ToolButton31PhiGPA.Enabled);
				M.ToolButton29MagGPA.PerformClick();
				M.ToolButton31PhiGPA.PerformClick();
				double x1 = Math.Log10(2 * Math.PI), x10 = Math.Log10(20 * Math.PI);
				Assert.Equal(new double[,] { { x1, -3 }, { x10, -20 } }, M.chart2D1.getPoints(0));
				Assert.Equal(new double[,] { { x1, -45 }, { x10, -90 } }, M.chart2D1.getPoints(1));

				Ui.Messages.Clear();
				box.Text = "7";
				M.ToolButton29MagGPA.PerformClick();
				Assert.Single(Ui.Messages);
				Assert.StartsWith("No GPA data", Ui.Messages[0]);
				box.Text = "";
				Assert.False(M.ToolButton29MagGPA.Enabled || M.ToolButton31PhiGPA.Enabled);
				Ui.Get<Form>(M, "frmGPA").Hide();
			});
		}

		[Fact]
		public void RealtimeCurve_ShowsEachTicksXAndW()
		{
			Ui.Run(() =>
			{
				Click(M, "meilhausME2600ToolStripMenuItem");   // loop-back card: X follows the output
				Click(M, "Studentcontrol1");
				var stud = M.frmStudContr;
				Ui.Get<RadioButton>(stud, "rbPcon").Checked = true;
				Ui.Get<NumericUpDown>(stud, "numPoints").Value = 20;
				stud.numTimeInterval.Value = 10;
				Ui.Get<CheckBox>(stud, "cbDisplayW").Checked = true;
				stud.cbRealtimeDevice.Checked = true;
				var rt = M.frmRTdevice;
				Assert.True(rt.Visible);
				// As FormAdaptControl starts a new run on the live plot.
				rt.x = 0;
				rt.xreal = 0;
				rt.Clear();
				var chart = Ui.Get<Chart2D>(rt, "chart2D1");

				Click(stud, "buttonRUN");
				Click(stud, "buttonRSR");
				Ui.Pump(10000, () => !stud.RunOn && chart.CurvePoints[0] >= 20);
				Assert.False(stud.RunOn);

				double[,] X = Ui.Get<double[,]>(stud, "ayval"), W = Ui.Get<double[,]>(stud, "awval");
				double[,] xs = chart.getPoints(0), ws = chart.getPoints(1);
				Assert.Equal(20, xs.GetLength(0));
				Assert.Equal(20, ws.GetLength(0));
				for (int i = 0; i < 20; i++)
				{
					Assert.Equal(i * 0.01, xs[i, 0], 9);
					Assert.Equal(X[i, 1], xs[i, 1]);
					Assert.Equal(i * 0.01, ws[i, 0], 9);
					Assert.Equal(W[i, 1], ws[i, 1]);
				}
				stud.cbRealtimeDevice.Checked = false;
				Assert.False(rt.Visible);
				ResetStud(stud);
				Click(M, "noCardToolStripMenuItem");
			});
		}
	}
}
