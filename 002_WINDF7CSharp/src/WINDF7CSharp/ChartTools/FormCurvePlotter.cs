/*
 * Lets the user pick one of four test functions, a point count from 2 to 10000, and Xmax. OK
 * parses Xmax through the main form and stores the checked button's caption in leg. function()
 * evaluates whichever curve is checked at the moment it is called.
 */
using System;
using System.Windows.Forms;

namespace WINDF7CSharp.ChartTools
{
	/// <summary>
	/// Modal dialog: the user picks a test signal y = f(x), the point count and Xmax. After OK,
	/// FormMain samples function() at numericUpDown1 points from 0 to Xmax and names the curve leg.
	/// </summary>
	public class FormCurvePlotter : Form
	{
		private FormMain meinMain;
		public NumericUpDown numericUpDown1;
		public double Xmax = 10.0;
		public string leg = "Step";
		private GroupBox groupBoxFunction;
		private RadioButton radioButtonStep;
		private RadioButton radioButtonRamp;
		private RadioButton radioButtonSine;
		private RadioButton radioButtonExp;
		private Label labelPoints;
		private Label labelXmax;
		private TextBox textBoxXmax;
		private Button buttonOK;
		private Button buttonCancel;

		public FormCurvePlotter(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		/// <summary>
		/// Reads the radio buttons on each call. If ramp, sine and exp are all unchecked it returns
		/// the step value, e.g. function(3) = 1.
		/// </summary>
		public double function(double x)
		{
			if (radioButtonRamp.Checked) return x;
			if (radioButtonSine.Checked) return Math.Sin(x);
			if (radioButtonExp.Checked) return Math.Exp(-x);
			return 1.0; // step, x >= 0
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			meinMain.ConvertToDouble(textBoxXmax.Text, ref Xmax);
			if (radioButtonStep.Checked) leg = radioButtonStep.Text;
			if (radioButtonRamp.Checked) leg = radioButtonRamp.Text;
			if (radioButtonSine.Checked) leg = radioButtonSine.Text;
			if (radioButtonExp.Checked) leg = radioButtonExp.Text;
			// Setting DialogResult closes the dialog when it was shown with ShowDialog.
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.groupBoxFunction = new System.Windows.Forms.GroupBox();
			this.radioButtonStep = new System.Windows.Forms.RadioButton();
			this.radioButtonRamp = new System.Windows.Forms.RadioButton();
			this.radioButtonSine = new System.Windows.Forms.RadioButton();
			this.radioButtonExp = new System.Windows.Forms.RadioButton();
			this.labelPoints = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.labelXmax = new System.Windows.Forms.Label();
			this.textBoxXmax = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxFunction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxFunction
			// 
			this.groupBoxFunction.Controls.Add(this.radioButtonStep);
			this.groupBoxFunction.Controls.Add(this.radioButtonRamp);
			this.groupBoxFunction.Controls.Add(this.radioButtonSine);
			this.groupBoxFunction.Controls.Add(this.radioButtonExp);
			this.groupBoxFunction.Location = new System.Drawing.Point(12, 8);
			this.groupBoxFunction.Name = "groupBoxFunction";
			this.groupBoxFunction.Size = new System.Drawing.Size(120, 116);
			this.groupBoxFunction.TabIndex = 0;
			this.groupBoxFunction.TabStop = false;
			this.groupBoxFunction.Text = "y = f(x)";
			// 
			// radioButtonStep
			// 
			this.radioButtonStep.AutoSize = true;
			this.radioButtonStep.Checked = true;
			this.radioButtonStep.Location = new System.Drawing.Point(10, 20);
			this.radioButtonStep.Name = "radioButtonStep";
			this.radioButtonStep.Size = new System.Drawing.Size(47, 17);
			this.radioButtonStep.TabIndex = 0;
			this.radioButtonStep.TabStop = true;
			this.radioButtonStep.Text = "Step";
			this.radioButtonStep.UseVisualStyleBackColor = true;
			// 
			// radioButtonRamp
			// 
			this.radioButtonRamp.AutoSize = true;
			this.radioButtonRamp.Location = new System.Drawing.Point(10, 43);
			this.radioButtonRamp.Name = "radioButtonRamp";
			this.radioButtonRamp.Size = new System.Drawing.Size(53, 17);
			this.radioButtonRamp.TabIndex = 1;
			this.radioButtonRamp.Text = "Ramp";
			this.radioButtonRamp.UseVisualStyleBackColor = true;
			// 
			// radioButtonSine
			// 
			this.radioButtonSine.AutoSize = true;
			this.radioButtonSine.Location = new System.Drawing.Point(10, 66);
			this.radioButtonSine.Name = "radioButtonSine";
			this.radioButtonSine.Size = new System.Drawing.Size(51, 17);
			this.radioButtonSine.TabIndex = 2;
			this.radioButtonSine.Text = "sin(x)";
			this.radioButtonSine.UseVisualStyleBackColor = true;
			// 
			// radioButtonExp
			// 
			this.radioButtonExp.AutoSize = true;
			this.radioButtonExp.Location = new System.Drawing.Point(10, 89);
			this.radioButtonExp.Name = "radioButtonExp";
			this.radioButtonExp.Size = new System.Drawing.Size(58, 17);
			this.radioButtonExp.TabIndex = 3;
			this.radioButtonExp.Text = "exp(-x)";
			this.radioButtonExp.UseVisualStyleBackColor = true;
			// 
			// labelPoints
			// 
			this.labelPoints.AutoSize = true;
			this.labelPoints.Location = new System.Drawing.Point(146, 16);
			this.labelPoints.Name = "labelPoints";
			this.labelPoints.Size = new System.Drawing.Size(36, 13);
			this.labelPoints.TabIndex = 1;
			this.labelPoints.Text = "Points";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(146, 32);
			this.numericUpDown1.Maximum = new decimal(new int[] {
			10000,
			0,
			0,
			0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
			2,
			0,
			0,
			0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(90, 20);
			this.numericUpDown1.TabIndex = 2;
			this.numericUpDown1.Value = new decimal(new int[] {
			100,
			0,
			0,
			0});
			// 
			// labelXmax
			// 
			this.labelXmax.AutoSize = true;
			this.labelXmax.Location = new System.Drawing.Point(146, 62);
			this.labelXmax.Name = "labelXmax";
			this.labelXmax.Size = new System.Drawing.Size(33, 13);
			this.labelXmax.TabIndex = 3;
			this.labelXmax.Text = "Xmax";
			// 
			// textBoxXmax
			// 
			this.textBoxXmax.Location = new System.Drawing.Point(146, 78);
			this.textBoxXmax.Name = "textBoxXmax";
			this.textBoxXmax.Size = new System.Drawing.Size(90, 20);
			this.textBoxXmax.TabIndex = 4;
			this.textBoxXmax.Text = "10";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(12, 134);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(161, 134);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			// 
			// FormCurvePlotter
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(250, 168);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxXmax);
			this.Controls.Add(this.labelXmax);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.labelPoints);
			this.Controls.Add(this.groupBoxFunction);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCurvePlotter";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Curve Plotter";
			this.groupBoxFunction.ResumeLayout(false);
			this.groupBoxFunction.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
