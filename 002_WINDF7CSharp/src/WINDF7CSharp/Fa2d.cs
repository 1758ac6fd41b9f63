/*
 * Converts an analog filter, read from the main form's analog-filter window (a gain text box and a
 * grid of real and imaginary coefficient rows), into the coefficients of a digital filter, using
 * rectangular or trapezoidal (bilinear) integration at a design sampling time t0des. Five text
 * boxes show t0des as a period, a frequency, half of that frequency, a radian frequency and half
 * of that. Leaving any of them, or pressing Enter in it, recomputes t0des from that box and
 * rewrites all five through outfreq. The OK button builds the numerator and denominator
 * polynomials in z^-1, writes them as lines of text into the digital filter form and hides this
 * form. A close by the user only hides the form, so the same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	public class Fa2d : System.Windows.Forms.Form
{
		private System.Windows.Forms.ToolStrip ControlBar1;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.ImageList ImageList1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rBtrapezoidal;
		private System.Windows.Forms.RadioButton rBRectangular;
		private System.Windows.Forms.TextBox Et0des;
		private System.Windows.Forms.TextBox Efo;
		private System.Windows.Forms.TextBox Efo2;
		private System.Windows.Forms.TextBox Ewo;
		private System.Windows.Forms.TextBox Ewo2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Designt0;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label Warning;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.ToolStripButton ToolBCancel;
		private System.Windows.Forms.ToolStripButton ToolBinfo;
		private System.Windows.Forms.ToolStripButton ToolBOK;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
	    public System.Windows.Forms.Label labelActFilter;

		/// <summary>
		/// Disposes the designer's component container, which owns ImageList1, before the base form
		/// is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the Leave and KeyPress handlers of the five sampling-time
		/// boxes, the three toolbar buttons and the form's Load, Activated and FormClosing events.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fa2d));
			this.ControlBar1 = new System.Windows.Forms.ToolStrip();
			this.ToolBCancel = new System.Windows.Forms.ToolStripButton();
			this.ToolBinfo = new System.Windows.Forms.ToolStripButton();
			this.ToolBOK = new System.Windows.Forms.ToolStripButton();
			this.Label1 = new System.Windows.Forms.Label();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rBtrapezoidal = new System.Windows.Forms.RadioButton();
			this.rBRectangular = new System.Windows.Forms.RadioButton();
			this.Et0des = new System.Windows.Forms.TextBox();
			this.Efo = new System.Windows.Forms.TextBox();
			this.Efo2 = new System.Windows.Forms.TextBox();
			this.Ewo = new System.Windows.Forms.TextBox();
			this.Ewo2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Designt0 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.Warning = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelActFilter = new System.Windows.Forms.Label();
			this.ControlBar1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ControlBar1
			// 
			this.ControlBar1.ImageScalingSize = new System.Drawing.Size(30, 30);
			this.ControlBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBCancel,
            this.ToolBinfo,
            this.ToolBOK});
			this.ControlBar1.Location = new System.Drawing.Point(0, 0);
			this.ControlBar1.Name = "ControlBar1";
			this.ControlBar1.Size = new System.Drawing.Size(428, 37);
			this.ControlBar1.TabIndex = 0;
			this.ControlBar1.Text = "toolStrip1";
			// 
			// ToolBCancel
			// 
			this.ToolBCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolBCancel.Image = ((System.Drawing.Image)(resources.GetObject("ToolBCancel.Image")));
			this.ToolBCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolBCancel.Name = "ToolBCancel";
			this.ToolBCancel.Size = new System.Drawing.Size(34, 34);
			this.ToolBCancel.Text = "Close and ignore results";
			this.ToolBCancel.Click += new System.EventHandler(this.ToolBCancel_Click);
			// 
			// ToolBinfo
			// 
			this.ToolBinfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolBinfo.Image = ((System.Drawing.Image)(resources.GetObject("ToolBinfo.Image")));
			this.ToolBinfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolBinfo.Name = "ToolBinfo";
			this.ToolBinfo.Size = new System.Drawing.Size(34, 34);
			this.ToolBinfo.Text = "Help info";
			this.ToolBinfo.Click += new System.EventHandler(this.ToolBinfo_Click);
			// 
			// ToolBOK
			// 
			this.ToolBOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolBOK.Image = ((System.Drawing.Image)(resources.GetObject("ToolBOK.Image")));
			this.ToolBOK.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolBOK.Name = "ToolBOK";
			this.ToolBOK.Size = new System.Drawing.Size(34, 34);
			this.ToolBOK.Text = "Calc digital filter and store results into digital filter window";
			this.ToolBOK.Click += new System.EventHandler(this.ToolBOK_Click);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(33, 77);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(94, 13);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Actual analog filter";
			// 
			// ImageList1
			// 
			this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ImageList1.ImageSize = new System.Drawing.Size(26, 26);
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rBtrapezoidal);
			this.groupBox1.Controls.Add(this.rBRectangular);
			this.groupBox1.Location = new System.Drawing.Point(30, 160);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(202, 85);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "method";
			// 
			// rBtrapezoidal
			// 
			this.rBtrapezoidal.AutoSize = true;
			this.rBtrapezoidal.Checked = true;
			this.rBtrapezoidal.Location = new System.Drawing.Point(22, 54);
			this.rBtrapezoidal.Name = "rBtrapezoidal";
			this.rBtrapezoidal.Size = new System.Drawing.Size(76, 17);
			this.rBtrapezoidal.TabIndex = 1;
			this.rBtrapezoidal.TabStop = true;
			this.rBtrapezoidal.Text = "trapezodial";
			this.rBtrapezoidal.UseVisualStyleBackColor = true;
			// 
			// rBRectangular
			// 
			this.rBRectangular.AutoSize = true;
			this.rBRectangular.Location = new System.Drawing.Point(22, 31);
			this.rBRectangular.Name = "rBRectangular";
			this.rBRectangular.Size = new System.Drawing.Size(78, 17);
			this.rBRectangular.TabIndex = 0;
			this.rBRectangular.Text = "rectangular";
			this.rBRectangular.UseVisualStyleBackColor = true;
			// 
			// Et0des
			// 
			this.Et0des.Location = new System.Drawing.Point(244, 173);
			this.Et0des.Name = "Et0des";
			this.Et0des.Size = new System.Drawing.Size(106, 20);
			this.Et0des.TabIndex = 3;
			this.Et0des.Leave += new System.EventHandler(this.Et0des_Leave);
			this.Et0des.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Et0des_KeyPress);
			// 
			// Efo
			// 
			this.Efo.Location = new System.Drawing.Point(31, 274);
			this.Efo.Name = "Efo";
			this.Efo.Size = new System.Drawing.Size(100, 20);
			this.Efo.TabIndex = 4;
			this.Efo.Leave += new System.EventHandler(this.Efo_Leave);
			this.Efo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Efo_KeyPress);
			// 
			// Efo2
			// 
			this.Efo2.Location = new System.Drawing.Point(244, 274);
			this.Efo2.Name = "Efo2";
			this.Efo2.Size = new System.Drawing.Size(106, 20);
			this.Efo2.TabIndex = 5;
			this.Efo2.Leave += new System.EventHandler(this.Efo2_Leave);
			this.Efo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Efo2_KeyPress);
			// 
			// Ewo
			// 
			this.Ewo.Location = new System.Drawing.Point(30, 340);
			this.Ewo.Name = "Ewo";
			this.Ewo.Size = new System.Drawing.Size(100, 20);
			this.Ewo.TabIndex = 6;
			this.Ewo.Leave += new System.EventHandler(this.Ewo_Leave);
			this.Ewo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ewo_KeyPress);
			// 
			// Ewo2
			// 
			this.Ewo2.Location = new System.Drawing.Point(244, 337);
			this.Ewo2.Name = "Ewo2";
			this.Ewo2.Size = new System.Drawing.Size(105, 20);
			this.Ewo2.TabIndex = 7;
			this.Ewo2.Leave += new System.EventHandler(this.Ewo2_Leave);
			this.Ewo2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Ewo2_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(356, 174);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(12, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "s";
			// 
			// Designt0
			// 
			this.Designt0.AutoSize = true;
			this.Designt0.Location = new System.Drawing.Point(245, 209);
			this.Designt0.Name = "Designt0";
			this.Designt0.Size = new System.Drawing.Size(122, 13);
			this.Designt0.TabIndex = 9;
			this.Designt0.Text = "Design sampling time To";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(140, 275);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(20, 13);
			this.label3.TabIndex = 10;
			this.label3.Text = "Hz";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(356, 274);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(20, 13);
			this.label7.TabIndex = 10;
			this.label7.Text = "Hz";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(138, 342);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "1/s";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(356, 337);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(23, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "1/s";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(27, 377);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(135, 13);
			this.label8.TabIndex = 12;
			this.label8.Text = "Sampling rad frequency wo";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(244, 376);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(98, 13);
			this.label10.TabIndex = 13;
			this.label10.Text = "Shannon limit wo/2";
			// 
			// Warning
			// 
			this.Warning.AutoSize = true;
			this.Warning.ForeColor = System.Drawing.SystemColors.ButtonFace;
			this.Warning.Location = new System.Drawing.Point(30, 411);
			this.Warning.Name = "Warning";
			this.Warning.Size = new System.Drawing.Size(194, 13);
			this.Warning.TabIndex = 14;
			this.Warning.Text = "Calculation will destroy old digital filter !!!";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(31, 445);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(127, 17);
			this.checkBox1.TabIndex = 15;
			this.checkBox1.Text = "avoid future warnings";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 297);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 13);
			this.label4.TabIndex = 16;
			this.label4.Text = "Sampling frequency";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(244, 297);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(94, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Shannon frequncy";
			// 
			// labelActFilter
			// 
			this.labelActFilter.AutoSize = true;
			this.labelActFilter.Location = new System.Drawing.Point(138, 77);
			this.labelActFilter.Name = "labelActFilter";
			this.labelActFilter.Size = new System.Drawing.Size(33, 13);
			this.labelActFilter.TabIndex = 18;
			this.labelActFilter.Text = "None";
			// 
			// Fa2d
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(428, 501);
			this.Controls.Add(this.labelActFilter);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.Warning);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Designt0);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.Ewo2);
			this.Controls.Add(this.Ewo);
			this.Controls.Add(this.Efo2);
			this.Controls.Add(this.Efo);
			this.Controls.Add(this.Et0des);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.ControlBar1);
			this.Name = "Fa2d";
			this.ShowIcon = false;
			this.Text = "Calculation of digital filter";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Activated += new System.EventHandler(this.Fa2d_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Fa2d_FormClosing);
			this.ControlBar1.ResumeLayout(false);
			this.ControlBar1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Design sampling time in seconds, the one value that all five sampling boxes display in
		/// different forms.
		/// </summary>
		private double          t0des;
		/// <summary>
		/// Overall gain, parsed from the analog window's gain box and multiplied into every
		/// numerator coefficient.
		/// </summary>
		private double          FAkaf;	// used to determine output scaling
		/// <summary>
		/// Main form, which gives access to the analog filter window, the digital filter window and
		/// the number parser.
		/// </summary>
		private FormMain        meinMain;
		/// <summary>
		/// Info window, created once and shown by the info button.
		/// </summary>
		private Finfoa2d        fa2dinfo;
		private System.ComponentModel.IContainer components = null;

		public Fa2d(FormMain mm)
		{
			//constructor
            InitializeComponent();
            // The main form must be stored before outfreq or any handler runs, because they all
            // parse through it.
            meinMain = mm;
			// Start with 0.1 s, so the boxes first show 0.1, 10, 5, about 62.83 and about 31.42.
			t0des  = 0.1;
            outfreq();
            fa2dinfo = new Finfoa2d();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
        }

        private double sqr(double x)
        {
            return x * x;
        }

        private void ToolBOK_Click(object sender, System.EventArgs e)
        {
            int     j, i, iaktfill;
            int     grenze = 0, grenzemax, grenzemin;
            // Counts of real zeros, complex zero pairs, real poles and complex pole pairs, in the
            // order their rows must appear in the grid.
            int     zaehl1Analog = meinMain.fanalogfilter.FAaktnr;
            int     zaehl2Analog = meinMain.fanalogfilter.FAaktnc;
            int     zaehl1Pass = meinMain.fanalogfilter.FAaktpr;
            int     zaehl2Pass = meinMain.fanalogfilter.FAaktpc;
            // Sum of both polynomial degrees, so the arrays can hold every coefficient of z^0 to
            // z^-iend. Example: 1 real zero, 1 complex pair and 2 real poles give 1+2+2 = 5.
            int     iend = zaehl1Analog + 2 * zaehl2Analog + zaehl1Pass + 2 * zaehl2Pass;
            double  k1, kuben, As0, As1, As2, BB;

            double[] coeffAs = new double[iend + 1];			// Faktoren  Kombi aus SUM (a_i s^(iend-i))
            double[] coeffAz = new double[iend + 1];			// Faktoren  Kombi aus SUM (a_i s^(iend-i))
            // Row j, from 1, holds grid row j-1; column 1 is the real part or time constant,
            // column 2 the imaginary part. Row 0 and column 0 stay unused.
            double[,] dezcoeff = new double[iend + 1, 3];   	// Dezimalkoeffz : 1 -> re, 2 -> im

            // get the coefficients out of the analog filter grid + t0des
            Et0des_Leave(sender, e);
            // The text-box value is committed by the preceding call first, so a sampling time that
            // was typed but not yet left still counts.
            meinMain.ConvertToDouble(meinMain.fanalogfilter.EK.Text, ref FAkaf);
            for (j = 1; j <= meinMain.fanalogfilter.FAaktmaxi; j++)
            {
                meinMain.ConvertToDouble(meinMain.fanalogfilter.StringGrid1.Rows[j-1].Cells[1].Value.ToString(), ref dezcoeff[j,1]);
                meinMain.ConvertToDouble(meinMain.fanalogfilter.StringGrid1.Rows[j-1].Cells[2].Value.ToString(), ref dezcoeff[j,2]);
            }

            for (j = 1; j <= meinMain.fanalogfilter.FAaktmaxi; j++)
            {
                coeffAs[j] = 0;
                coeffAz[j] = 0;
            }
            // Both polynomials start as the constant 1, and each factor is then multiplied in.
            coeffAs[0] = 1; coeffAz[0] = 1;

            if (rBtrapezoidal.Checked) // bilinear Transformation, Trapezapprox.
            {
                // ACHTUNG wenn complexe nicht konjugierte Polstellen gibt's Probleme mit bilinearer Transformation
                // ACHTUNG ZUERST REELLE DANN complex konjungierte eintragen, jeweils erst Z DANN Nenner
                iaktfill = 0;
                // reell Nullstellen
                for (j = 1; j <= zaehl1Analog; j++)
                {
                    // A real zero is the factor 1 + k1·s. With s = (2/t0des)(1−z^-1)/(1+z^-1),
                    // times (1+z^-1), it gives BB + As1·z^-1. Example: k1 = 0.5 and t0des = 0.1
                    // give BB = 11 and As1 = −9, so [1] becomes [11, −9].
                    k1 = dezcoeff[j+iaktfill,1];
                    BB = 1 + 2*k1/t0des;
                    As1 = 1 - 2*k1/t0des;

                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAz[iend] = coeffAz[iend-1]*As1;
                    // Runs downward so that coeffAz[i-1] still holds its old value when it is
                    // used; this multiplies in place by the factor without a second array.
                    for (i = iend-1; i >= 1; i--)
                        coeffAz[i] = coeffAz[i]*BB + coeffAz[i-1]*As1; 
                    coeffAz[0] = coeffAz[0]*BB;
                }
                iaktfill = zaehl1Analog;

                // complex konj. Nullstellen
                for (j = 1; j <= zaehl2Analog; j++)
                {
                    // A complex pair is the factor 1 + (2·k1/kuben)·s + s²/kuben². Under the
                    // bilinear substitution, times (1+z^-1)², it gives BB + As1·z^-1 + As2·z^-2.
                    k1 = dezcoeff[j+ iaktfill,1]; kuben = dezcoeff[j + iaktfill,2];
                    BB = 1 + 4*k1/kuben/t0des + 4/sqr(kuben*t0des);
                    As1 = 2 - 8/sqr(kuben*t0des);
                    As2 = 1 - 4*k1/kuben/t0des + 4/sqr(kuben*t0des);

                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAz[iend] = coeffAz[iend-2]*As2;
                    // With iend equal to 2, index iend-3 would be −1, so this step is skipped and
                    // the general loop below does not run either.
                    if (iend > 2) coeffAz[iend-1] = coeffAz[iend-2]*As1 + coeffAz[iend-3]*As2;
                    for (i = iend-2; i >= 2; i--)
                        coeffAz[i] = coeffAz[i]*BB + coeffAz[i-1]*As1 + coeffAz[i-2]*As2; 
                    coeffAz[1] = coeffAz[1]*BB + coeffAz[0]*As1;
                    coeffAz[0] = coeffAz[0]*BB;
                }
                iaktfill += zaehl2Analog;

                // zuerst Normalisieren über das Nennerpolynomfaktor
                BB = FAkaf;
                // reell Polstellen
                for (j = 1; j <= zaehl1Pass; j++)
                {
                    // Each denominator factor is divided by its own constant term, so coeffAs[0]
                    // stays 1. The removed constants gather in BB as divisors of the gain, which
                    // is applied to the numerator afterwards.
                    k1 = dezcoeff[j + iaktfill,1];
                    BB = BB/(1 + 2*k1/t0des);
                    As1 = (1 - 2*k1/t0des)/(1 + 2*k1/t0des);

                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAs[iend] = coeffAs[iend-1]*As1;
                    // There is no multiplication by BB here, because the normalized factor has 1
                    // as its leading term.
                    for (i = iend-1; i >= 1; i--)
                        coeffAs[i] = coeffAs[i] + coeffAs[i-1]*As1; 
                }
                iaktfill += zaehl1Pass;

                // complex Polstellen
                for (j = 1; j <= zaehl2Pass; j++)
                {
                    k1 = dezcoeff[j + iaktfill,1]; kuben = dezcoeff[j+ iaktfill,2];
                    BB = BB/(1 + 4*k1/kuben/t0des + 4/sqr(kuben*t0des));
                    As1 = (2 - 8/sqr(kuben*t0des))/(1 + 4*k1/kuben/t0des + 4/sqr(kuben*t0des));
                    As2 = (1 - 4*k1/kuben/t0des + 4/sqr(kuben*t0des))/(1 + 4*k1/kuben/t0des + 4/sqr(kuben*t0des));

                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAs[iend] = coeffAs[iend-2]*As2;
                    if (iend > 2) coeffAs[iend-1] = coeffAs[iend-2]*As1 + coeffAs[iend-3]*As2;
                    for (i = iend-2; i >= 2; i--)
                        coeffAs[i] = coeffAs[i]+ coeffAs[i-1]*As1 + coeffAs[i-2]*As2; 
                    coeffAs[1] = coeffAs[1] + coeffAs[0]*As1;
                }

                // nun Ausmulitplizieren
                for (j = 0; j <= iend; j++)
                    coeffAz[j] = coeffAz[j]*BB;

                // nun bestimmung der Anzahl beider Faktoren
                grenzemax = zaehl1Analog + 2 * zaehl2Analog;
                // The numerator degree ends up in grenzemax and the denominator degree in
                // grenzemin, whichever is larger.
                grenzemin = zaehl1Pass + 2 * zaehl2Pass;				
                // The bilinear substitution leaves an extra factor (1+z^-1) for each degree of
                // difference. The polynomial of lower degree is multiplied by it once per missing
                // degree.
                if (grenzemin == grenzemax) grenze = grenzemin;
                else if (grenzemin > grenzemax)
                {
                    // wenn Nenner größer, Zähler auffüllen von unten
                    grenze = grenzemin;
                    // Each pass adds the previous coefficient, which multiplies by (1+z^-1).
                    // Example: a numerator [c] with a first-order denominator becomes [c, c].
                    for (i = grenzemax+1; i <= grenzemin; i++)    
                    {
                        coeffAz[iend] = coeffAz[iend-1];
                        for (j = iend-1; j >= 1; j--)
                            coeffAz[j] = coeffAz[j] + coeffAz[j-1]; 
                    }
                }
                else
                {
                    // wenn Zähler größer, Nenner auffüllen von unten
                    grenze = grenzemax;
                    for (i = grenzemin+1; i <= grenzemax; i++)    
                    {
                        coeffAs[iend] = coeffAs[iend-1];
                        for (j = iend-1; j >= 1; j--)
                            coeffAs[j] = coeffAs[j]+ coeffAs[j-1]; 
                    }
                }
            }
            // jetzt Rest Rechteckintegration
            if (rBRectangular.Checked)
            {
                // ACHTUNG ZUERST REELLE DANN complex konjungierte eintragen, jeweils erst Z DANN Nenner
                iaktfill = 0;
                // reell Nullstellen
                for (j = 1; j <= zaehl1Analog; j++)
                {
                    // With s = (1−z^-1)/t0des, the factor 1 + k1·s becomes As0 + As1·z^-1.
                    // Example: k1 = 0.5 and t0des = 0.1 give [6, −5].
                    k1 = dezcoeff[j+iaktfill,1];
                    As0 = 1 + k1/t0des;		// s^1
                    As1 = -k1/t0des;		// s^0
                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAz[iend] = coeffAz[iend-1]*As1;
                    for (i = iend-1; i >= 1; i--)
                        coeffAz[i] = coeffAz[i]*As0 + coeffAz[i-1]*As1; 
                    coeffAz[0] = coeffAz[0]*As0;    //  letzten co muss noch mit bs muliziert werden
                }
                iaktfill = zaehl1Analog;

                // complex konj. Nullstellen
                for (j = 1; j <= zaehl2Analog; j++)
                {
                    k1 = dezcoeff[j + iaktfill,1]; kuben = dezcoeff[j + iaktfill,2];
                    // The same second-order factor as above, after the substitution s =
                    // (1−z^-1)/t0des, with the (1−z^-1)² term expanded into the three
                    // coefficients.
                    As0 = 1 + 2*k1/kuben/t0des + 1/sqr(kuben*t0des);
                    As1 = -2*k1/kuben/t0des - 2/sqr(kuben*t0des);
                    As2 = 1/sqr(kuben*t0des);

                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAz[iend] = coeffAz[iend-2]*As2;
                    if (iend > 2) coeffAz[iend-1] = coeffAz[iend-2]*As1 + coeffAz[iend-3]*As2;
                    for (i = iend-2; i >= 2; i--)
                        coeffAz[i] = coeffAz[i]*As0 + coeffAz[i-1]*As1 + coeffAz[i-2]*As2;	// As2 mal koeffz
                    coeffAz[1] = coeffAz[1]*As0 + coeffAz[0]*As1;
                    coeffAz[0] = coeffAz[0]*As0;    //  letzten co muss noch mit bs muliziert werden
                }
                iaktfill += zaehl2Analog;

                // zuerst Normalisieren über das Nennerpolynomfaktor
                BB = FAkaf;
                // reell Polstellen
                for (j = 1; j <= zaehl1Pass; j++)
                {
                    k1 = dezcoeff[j + iaktfill,1];
                    // The real pole is normalized as in the trapezoidal case. Example: k1 = 0.5
                    // and t0des = 0.1 divide BB by 6 and give As1 = −5/6.
                    BB = BB/(1 + k1/t0des);
                    As1 = -k1/t0des/(1 + k1/t0des);		// s^0
                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAs[iend] = coeffAs[iend-1]*As1;
                    for (i = iend-1; i >= 1; i--)
                        coeffAs[i] = coeffAs[i] + coeffAs[i-1]*As1; // hier entfällt As0, da Normiert !!
                }
                iaktfill += zaehl1Pass;

                // complex Polstellen
                for (j = 1; j <= zaehl2Pass; j++)
                {
                    k1 = dezcoeff[j + iaktfill,1]; kuben = dezcoeff[j+ iaktfill,2];
                    BB = BB/(1 + 2*k1/kuben/t0des + 1/sqr(kuben*t0des));
                    As1 = (-2*k1/kuben/t0des - 2/sqr(kuben*t0des))/(1 + 2*k1/kuben/t0des + 1/sqr(kuben*t0des));
                    As2 = (1/sqr(kuben*t0des))/(1 + 2*k1/kuben/t0des + 1/sqr(kuben*t0des));

                    // rückwärts Ausmultiplizieren beginnnend mit As, dann Bs !!
                    coeffAs[iend] = coeffAs[iend-2]*As2;
                    if (iend > 2) coeffAs[iend-1] = coeffAs[iend-2]*As1 + coeffAs[iend-3]*As2;
                    for (i = iend-2; i >= 2; i--)
                        coeffAs[i] = coeffAs[i]+ coeffAs[i-1]*As1 + coeffAs[i-2]*As2;	// da normiert nur As1 und As2 nötig
                    coeffAs[1] = coeffAs[1] + coeffAs[0]*As1;
                }

                // nun Ausmulitplizieren
                for (j = 0; j <= iend; j++)
                    coeffAz[j] = coeffAz[j]*BB;	// wegen coeffAz[0] nötig

                // nun bestimmung der Anzahl beider Faktoren
                grenzemax = zaehl1Analog + 2 * zaehl2Analog;
                grenzemin = zaehl1Pass + 2 * zaehl2Pass;				
                // This substitution adds no extra factor, so the higher coefficients of the
                // shorter polynomial stay zero and the larger degree is enough.
                if (grenzemin < grenzemax) grenze = grenzemax; else grenze = grenzemin;
            }

            // Jetzt ausgeben
            List<string> values = new List<string>();
            // Output lines: a caption, the order, then "1 b0" (the denominator's leading term is 1
            // after normalization), then one "a_i b_i" line per order, and last the sampling time.
            values.Add("Converted from analog Filter " + labelActFilter.Text);
            values.Add(grenze.ToString());
            values.Add("1 " + coeffAz[0].ToString());
            for (i = 1; i <= grenze; i++)
            {
                values.Add(coeffAs[i].ToString() + " " + coeffAz[i].ToString());
            }
            values.Add(t0des.ToString());
            // Hands the lines to the digital filter window, which replaces its current filter with
            // them.
            meinMain.fdigfilt.copyList2DigitalFilterForm(values);
            // Turns on a main-form toolbar button once a digital filter exists.
            meinMain.ToolButton19SR.Enabled = true;
            this.Hide();
        }

        private void ToolBinfo_Click(object sender, System.EventArgs e)
        {
            fa2dinfo.Show();
        }

        private void ToolBCancel_Click(object sender, System.EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Replaces the captions and tooltips with German text.
        /// </summary>
        public void deutsch()
        {
            this.Text = "Modifiziere digitales Filter";
            Label1.Text = "Analoges Filter";
            label4.Text = "Abtastfrequenz fo";
            label6.Text = "Shannongrenze fo/2";
            label8.Text = "Abtastkreisfrequenz wo";
            label10.Text = "Shannongrenze wo/2";
            Designt0.Text = "Entwurfsabtastzeit To";
            Warning.Text = "Berechnung zerstört altes digitales Filter ! ";
            checkBox1.Text = "Keine obige Warnung mehr";
            groupBox1.Text = "Methode";
            rBRectangular.Text = "Rechteckintegration";
            rBtrapezoidal.Text = "Trapezint. (bilin.)";
            ToolBCancel.ToolTipText = "Schließe ohne Berechnung";
            ToolBinfo.ToolTipText = "Hinweis zu den Konversionsmethoden";
            ToolBOK.ToolTipText = "Schließe mit Berechnung der dig. Filterkoeffizienten";
        }

        /// <summary>
        /// Writes t0des and the values derived from it: the period, 1/T, 1/(2T), 2π/T and π/T.
        /// </summary>
        private void outfreq()
        {
            Et0des.Text = t0des.ToString();
            Efo.Text    = (1.0/t0des).ToString();
            Efo2.Text   = (1.0/t0des/2.0).ToString();
            Ewo.Text    = (2*Math.PI/t0des).ToString();
            Ewo2.Text   = (Math.PI/t0des).ToString();
        }

        /// <summary>
        /// Parses the period box into t0des and then refreshes all five boxes.
        /// </summary>
        private void Et0des_Leave(object sender, System.EventArgs e)
        {
            meinMain.ConvertToDouble(Et0des.Text, ref t0des);
            outfreq();
        }

        private void Efo_Leave(object sender, System.EventArgs e)
        {
            // The local is preset from the current t0des and then parsed from the box. Example:
            // entering 20 Hz sets t0des to 0.05 s.
            double  f = 1.0 / t0des;
            meinMain.ConvertToDouble(Efo.Text, ref f);
            t0des = 1 / f;
            outfreq();
        }

        private void Ewo_Leave(object sender, System.EventArgs e)
        {
            // Radian frequency w = 2π/T, so T = 2π/w. Example: 62.83 gives about 0.1 s.
            double  w = 2* Math.PI / t0des;
            meinMain.ConvertToDouble(Ewo.Text, ref w);
            t0des = 2 * Math.PI / w;
            outfreq();
        }

        private void Efo2_Leave(object sender, System.EventArgs e)
        {
            // Half the sampling frequency, so T = 0.5/f2. Example: 5 Hz gives 0.1 s.
            double  f2 = 1.0 / t0des / 2.0;
            meinMain.ConvertToDouble(Efo2.Text, ref f2);
            t0des = 0.5 / f2;
            outfreq();

        }

        private void Ewo2_Leave(object sender, System.EventArgs e)
        {
            // Half the radian frequency, so T = π/w2.
            double w2 = Math.PI / t0des;
            meinMain.ConvertToDouble(Ewo2.Text, ref w2);
            t0des = Math.PI / w2;
            outfreq();

        }

        private void Fa2d_Activated(object sender, System.EventArgs e)
        {
        }

        private void Et0des_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Character 13 is Enter, so Enter applies the box just like leaving it.
            if (e.KeyChar == 13)
                Et0des_Leave(sender, e);
        }

        private void Efo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Efo_Leave(sender, e);
        }

        private void Efo2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Efo2_Leave(sender, e);
        }

        private void Ewo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Ewo_Leave(sender, e);
        }

        private void Ewo2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                Ewo2_Leave(sender, e);
        }

        private void Fa2d_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Other close reasons, such as the application shutting down, go through unchanged.
            // Only the user's own close is turned into hiding the form.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // wird ausgelöst bevor das Programm / Fenster geschlossen wird
            // kein Schließen des Fensters mehr durch Selbstklick möglich
            e.Cancel = true;
            this.Hide();
        }
    }
}
