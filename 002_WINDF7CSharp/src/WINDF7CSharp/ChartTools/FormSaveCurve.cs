/*
 * Lets the user pick one curve of RefToChart2D by number, shows its name and point count, and
 * writes its points to a chosen file. showCurveName runs on every value change, activation and
 * visibility change, so the label follows the chart's current state; it does nothing while
 * RefToChart2D is null. A user close only hides the form, so the instance and its chosen number
 * are kept.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace WINDF7CSharp.ChartTools
{
	/// <summary>
	/// Writes one curve of RefToChart2D as "x y" lines (decimal point ".", one space, every digit
	/// ("R")), the format that File > Load Graphic file reads back. The caller sets RefToChart2D
	/// before Show.
	/// </summary>
	public class FormSaveCurve : Form
	{
		public ChartTool.Chart2D RefToChart2D;
		private Label labelCurve;
		private NumericUpDown numericUpDownCurve;
		private Label labelName;
		private Button buttonSave;
		private SaveFileDialog saveFileDialog1;
		private string curveEmpty = "The curve has no points";

		public FormSaveCurve()
		{
			InitializeComponent();
		}

		private void showCurveName(object sender, EventArgs e)
		{
			if (RefToChart2D == null) return;
			// The box runs from 1 to 10 and curve indices start at 0, so value 3 reads curve index
			// 2.
			int nr = (int)numericUpDownCurve.Value - 1;
			labelName.Text = RefToChart2D.CurveNames[nr] + "  (" + RefToChart2D.getPoints(nr).GetLength(0).ToString() + ")";
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			double[,] pts = RefToChart2D.getPoints((int)numericUpDownCurve.Value - 1);
			if (pts.GetLength(0) == 0)
			{
				MessageBox.Show(curveEmpty);
				return;
			}
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
				for (int i = 0; i < pts.GetLength(0); i++)
					sw.WriteLine(pts[i, 0].ToString("R", CultureInfo.InvariantCulture) + " " + pts[i, 1].ToString("R", CultureInfo.InvariantCulture));
				sw.Close();
			}
		}

		public void deutsch()
		{
			this.Text = "Speichere Kurve als *.sim-Datei";
			this.labelCurve.Text = "Kurve Nr.";
			this.buttonSave.Text = "Speichern";
			this.saveFileDialog1.Title = "Speichere Kurve als *.sim-Datei";
			this.curveEmpty = "Die Kurve hat keine Punkte";
		}

		private void FormSaveCurve_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			// Only a user close becomes a hide; a close from Windows or the application still goes
			// through.
			e.Cancel = true;
			this.Hide();
		}

		private void InitializeComponent()
		{
			this.labelCurve = new System.Windows.Forms.Label();
			this.numericUpDownCurve = new System.Windows.Forms.NumericUpDown();
			this.labelName = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurve)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCurve
			// 
			this.labelCurve.AutoSize = true;
			this.labelCurve.Location = new System.Drawing.Point(12, 16);
			this.labelCurve.Name = "labelCurve";
			this.labelCurve.Size = new System.Drawing.Size(54, 13);
			this.labelCurve.TabIndex = 0;
			this.labelCurve.Text = "Curve Nr.";
			// 
			// numericUpDownCurve
			// 
			this.numericUpDownCurve.Location = new System.Drawing.Point(80, 13);
			this.numericUpDownCurve.Maximum = new decimal(new int[] {
			10,
			0,
			0,
			0});
			this.numericUpDownCurve.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownCurve.Name = "numericUpDownCurve";
			this.numericUpDownCurve.Size = new System.Drawing.Size(50, 20);
			this.numericUpDownCurve.TabIndex = 1;
			this.numericUpDownCurve.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownCurve.ValueChanged += new System.EventHandler(this.showCurveName);
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(140, 16);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(0, 13);
			this.labelName.TabIndex = 2;
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(12, 44);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(118, 23);
			this.buttonSave.TabIndex = 3;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "sim";
			this.saveFileDialog1.Filter = "SIM|*.sim|All|*.*";
			this.saveFileDialog1.Title = "Save curve as *.sim file";
			// 
			// FormSaveCurve
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 78);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.numericUpDownCurve);
			this.Controls.Add(this.labelCurve);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormSaveCurve";
			this.ShowIcon = false;
			this.Text = "Save curve as *.sim file";
			this.Activated += new System.EventHandler(this.showCurveName);
			this.VisibleChanged += new System.EventHandler(this.showCurveName);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSaveCurve_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCurve)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
