/*
 * Computes the magnitude and phase of a PIDT1 controller at one angular frequency. The frequency
 * can be entered in three linked forms: w, f = w/2π, and log10 w. Leaving any of these boxes, or
 * pressing Enter in it, parses that box into Dw_start, rewrites the other two boxes from it and
 * recalculates. Any change to the four controller parameters also recalculates at once. Parsing
 * goes through the main form's ConvertToDouble, which receives the current value by ref.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WINDF7CSharp.small_tools
{
    public class FormPIDMagPhase : Form
    {
        public FormPIDMagPhase(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            // Dw_start is 0 until this call. The call reads it from Ewstart's default text and
            // fills in the other two frequency boxes before the first result is computed.
            Ewstart_Leave(this, EventArgs.Empty);
        }

        private void labelMag_Click(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void Efstart_Leave(object sender, EventArgs e)
        {
            // f starts as the frequency equivalent of the current Dw_start, so the ref argument
            // carries the present value into ConvertToDouble. For example, entering 1 Hz gives w ≈
            // 6.2832 and log w ≈ 0.798.
            double f = Dw_start/2.0/Math.PI;
            meinMain.ConvertToDouble(Efstart.Text, ref f);
            Dw_start = f*2.0*Math.PI;
            Ewstart.Text = Dw_start.ToString("G10");
            Elogw.Text = Math.Log10(Dw_start).ToString("G10");
            buttonCalc_Click(sender, e);
        }

        private void Elogw_Leave(object sender, EventArgs e)
        {
            double ln10 = Math.Log(10.0);
            double logw = Math.Log10(Dw_start);
            meinMain.ConvertToDouble(Elogw.Text, ref logw);
            // exp(logw·ln10) equals 10^logw. For example, logw = -2 gives w = 0.01.
            Dw_start = Math.Exp(logw*ln10);
            Efstart.Text = (Dw_start/2.0/Math.PI).ToString("G10");
            Ewstart.Text = Dw_start.ToString("G10");
            buttonCalc_Click(sender, e);
        }

        private void Ewstart_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms the value the same way leaving the box does.
            if (e.KeyChar == '\r')
                Ewstart_Leave(sender, e);
        }

        private void Ewstart_Leave(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(Ewstart.Text, ref Dw_start);
            Efstart.Text = (Dw_start/2.0/Math.PI).ToString("G10");
            Elogw.Text = Math.Log10(Dw_start).ToString("G10");
            buttonCalc_Click(sender, e);
        }

        private void Efstart_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Efstart_Leave(sender, e);
        }

        private void Elogw_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                Elogw_Leave(sender, e);
        }

        private void buttonCalc_Click(object sender, EventArgs e)
        {
            double kr = 1.0;
            double tn = 0.0;
            double tv = 0.0;
            double st = 1.0;
            meinMain.ConvertToDouble(textBoxKR.Text, ref kr);
            meinMain.ConvertToDouble(textBoxTN.Text, ref tn);
            meinMain.ConvertToDouble(textBoxTV.Text, ref tv);
            meinMain.ConvertToDouble(textBoxST.Text, ref st);
            // This is the product of the gain terms, kr·√(1+(w·tn)²)·√(1+(w·tv)²) /
            // (w·tn·√(1+(w·tv/st)²)). For example, with kr=1, tn=1, tv=0, st=1 and w=1, the
            // magnitude is √2 ≈ 1.4142.
            labelMag.Text = (kr*Math.Sqrt(1.0 + Dw_start*tn*(Dw_start*tn))*
                             Math.Sqrt(1.0 + Dw_start*tv*(Dw_start*tv))/Dw_start/tn/
                             Math.Sqrt(1.0 + Dw_start*tv/st*(Dw_start*tv/st))).ToString("g5");
            // The constant is -π/2, the integrator's phase. The tn and tv terms add lead and the
            // tv/st term subtracts lag. With the values from the example above, the phase is -90°
            // + 45° = -45°.
            double phase = -1.5707963267948966 + Math.Atan(Dw_start*tn) + Math.Atan(Dw_start*tv) -
                         Math.Atan(Dw_start*tv/st);
            labelPhase.Text = (phase*180.0/Math.PI).ToString("g5");
        }

        private void FormPIDMagPhase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is turned into a hide, so the entered values survive for the
            // next time the form is shown.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            textBoxKR = new TextBox();
            textBoxTN = new TextBox();
            textBoxTV = new TextBox();
            textBoxST = new TextBox();
            Label12 = new Label();
            Label11 = new Label();
            Label10 = new Label();
            Label9 = new Label();
            groupBox5 = new GroupBox();
            label4 = new Label();
            label3 = new Label();
            Elogw = new TextBox();
            label17 = new Label();
            Ewstart = new TextBox();
            Efstart = new TextBox();
            label_wStart = new Label();
            label_f_Start = new Label();
            groupBox1 = new GroupBox();
            labelPhase = new Label();
            labelMag = new Label();
            label2 = new Label();
            label1 = new Label();
            buttonCalc = new Button();
            groupBox2 = new GroupBox();
            groupBox5.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            textBoxKR.Location = new Point(16, 19);
            textBoxKR.Name = "textBoxKR";
            textBoxKR.Size = new Size(171, 20);
            textBoxKR.TabIndex = 0;
            textBoxKR.Text = "1";
            textBoxKR.TextChanged += buttonCalc_Click;
            textBoxKR.Leave += buttonCalc_Click;
            textBoxTN.Location = new Point(16, 45);
            textBoxTN.Name = "textBoxTN";
            textBoxTN.Size = new Size(171, 20);
            textBoxTN.TabIndex = 1;
            textBoxTN.Text = "0";
            textBoxTN.TextChanged += buttonCalc_Click;
            textBoxTN.Leave += buttonCalc_Click;
            textBoxTV.Location = new Point(16, 71);
            textBoxTV.Name = "textBoxTV";
            textBoxTV.Size = new Size(171, 20);
            textBoxTV.TabIndex = 2;
            textBoxTV.Text = "0";
            textBoxTV.TextChanged += buttonCalc_Click;
            textBoxTV.Leave += buttonCalc_Click;
            textBoxST.Location = new Point(16, 97);
            textBoxST.Name = "textBoxST";
            textBoxST.Size = new Size(171, 20);
            textBoxST.TabIndex = 3;
            textBoxST.Text = "1";
            textBoxST.TextChanged += buttonCalc_Click;
            textBoxST.Leave += buttonCalc_Click;
            Label12.AutoSize = true;
            Label12.Location = new Point(208, 100);
            Label12.Name = "Label12";
            Label12.Size = new Size(15, 13);
            Label12.TabIndex = 35;
            Label12.Text = "st";
            Label11.AutoSize = true;
            Label11.Location = new Point(207, 74);
            Label11.Name = "Label11";
            Label11.Size = new Size(21, 13);
            Label11.TabIndex = 34;
            Label11.Text = "TV";
            Label10.AutoSize = true;
            Label10.Location = new Point(207, 48);
            Label10.Name = "Label10";
            Label10.Size = new Size(22, 13);
            Label10.TabIndex = 33;
            Label10.Text = "TN";
            Label9.AutoSize = true;
            Label9.Location = new Point(207, 22);
            Label9.Name = "Label9";
            Label9.Size = new Size(22, 13);
            Label9.TabIndex = 32;
            Label9.Text = "KR";
            groupBox5.Controls.Add(label4);
            groupBox5.Controls.Add(label3);
            groupBox5.Controls.Add(Elogw);
            groupBox5.Controls.Add(label17);
            groupBox5.Controls.Add(Ewstart);
            groupBox5.Controls.Add(Efstart);
            groupBox5.Controls.Add(label_wStart);
            groupBox5.Controls.Add(label_f_Start);
            groupBox5.Location = new Point(286, 12);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(123, 193);
            groupBox5.TabIndex = 40;
            groupBox5.TabStop = false;
            groupBox5.Text = "Frequency Calc";
            label4.AutoSize = true;
            label4.Location = new Point(93, 62);
            label4.Name = "label4";
            label4.Size = new Size(20, 13);
            label4.TabIndex = 24;
            label4.Text = "Hz";
            label3.AutoSize = true;
            label3.Location = new Point(93, 19);
            label3.Name = "label3";
            label3.Size = new Size(23, 13);
            label3.TabIndex = 23;
            label3.Text = "1/s";
            Elogw.Location = new Point(7, 102);
            Elogw.Name = "Elogw";
            Elogw.Size = new Size(80, 20);
            Elogw.TabIndex = 21;
            Elogw.Text = "0";
            Elogw.Leave += Elogw_Leave;
            Elogw.KeyPress += Elogw_KeyPress;
            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(7, 125);
            label17.Name = "label17";
            label17.Size = new Size(46, 13);
            label17.TabIndex = 22;
            label17.Text = "x= log w";
            Ewstart.Location = new Point(7, 16);
            Ewstart.Name = "Ewstart";
            Ewstart.Size = new Size(80, 20);
            Ewstart.TabIndex = 4;
            Ewstart.Text = "0.01";
            Ewstart.Leave += Ewstart_Leave;
            Ewstart.KeyPress += Ewstart_KeyPress;
            Efstart.Location = new Point(7, 59);
            Efstart.Name = "Efstart";
            Efstart.Size = new Size(80, 20);
            Efstart.TabIndex = 7;
            Efstart.Text = "0";
            Efstart.Leave += Efstart_Leave;
            Efstart.KeyPress += Efstart_KeyPress;
            label_wStart.AutoSize = true;
            label_wStart.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_wStart.Location = new Point(7, 39);
            label_wStart.Name = "label_wStart";
            label_wStart.Size = new Size(68, 13);
            label_wStart.TabIndex = 17;
            label_wStart.Text = "w radian freq";
            label_f_Start.AutoSize = true;
            label_f_Start.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_f_Start.Location = new Point(7, 82);
            label_f_Start.Name = "label_f_Start";
            label_f_Start.Size = new Size(54, 13);
            label_f_Start.TabIndex = 20;
            label_f_Start.Text = "frequency";
            groupBox1.Controls.Add(labelPhase);
            groupBox1.Controls.Add(labelMag);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new Point(8, 151);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(272, 100);
            groupBox1.TabIndex = 41;
            groupBox1.TabStop = false;
            groupBox1.Text = "Result";
            labelPhase.AutoSize = true;
            labelPhase.Location = new Point(95, 54);
            labelPhase.Name = "labelPhase";
            labelPhase.Size = new Size(37, 13);
            labelPhase.TabIndex = 3;
            labelPhase.Text = "0        ";
            labelPhase.Click += labelMag_Click;
            labelMag.AutoSize = true;
            labelMag.Location = new Point(95, 27);
            labelMag.Name = "labelMag";
            labelMag.Size = new Size(46, 13);
            labelMag.TabIndex = 2;
            labelMag.Text = "0           ";
            labelMag.Click += label5_Click;
            label2.AutoSize = true;
            label2.Location = new Point(18, 54);
            label2.Name = "label2";
            label2.Size = new Size(43, 13);
            label2.TabIndex = 1;
            label2.Text = "Phase=";
            label1.AutoSize = true;
            label1.Location = new Point(18, 27);
            label1.Name = "label1";
            label1.Size = new Size(34, 13);
            label1.TabIndex = 0;
            label1.Text = "Mag=";
            buttonCalc.Location = new Point(286, 211);
            buttonCalc.Name = "buttonCalc";
            buttonCalc.Size = new Size(123, 40);
            buttonCalc.TabIndex = 42;
            buttonCalc.Text = "Calc";
            buttonCalc.UseVisualStyleBackColor = true;
            buttonCalc.Click += buttonCalc_Click;
            groupBox2.Controls.Add(textBoxKR);
            groupBox2.Controls.Add(textBoxTN);
            groupBox2.Controls.Add(textBoxTV);
            groupBox2.Controls.Add(textBoxST);
            groupBox2.Controls.Add(Label12);
            groupBox2.Controls.Add(Label9);
            groupBox2.Controls.Add(Label11);
            groupBox2.Controls.Add(Label10);
            groupBox2.Location = new Point(8, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(272, 133);
            groupBox2.TabIndex = 43;
            groupBox2.TabStop = false;
            groupBox2.Text = "PIDT1- Values";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(418, 260);
            Controls.Add(groupBox2);
            Controls.Add(buttonCalc);
            Controls.Add(groupBox1);
            Controls.Add(groupBox5);
            Name = "FormPIDMagPhase";
            ShowIcon = false;
            Text = "PIDT1- Magnitude and Phase";
            FormClosing += FormPIDMagPhase_FormClosing;
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

        private IContainer components = null;
        private TextBox textBoxKR;
        private TextBox textBoxTN;
        private TextBox textBoxTV;
        private TextBox textBoxST;
        private Label Label12;
        private Label Label11;
        private Label Label10;
        private Label Label9;
        private GroupBox groupBox5;
        private Label label4;
        private Label label3;
        public TextBox Elogw;
        private Label label17;
        private TextBox Ewstart;
        private TextBox Efstart;
        private Label label_wStart;
        private Label label_f_Start;
        private GroupBox groupBox1;
        private Label labelPhase;
        private Label labelMag;
        private Label label2;
        private Label label1;
        private Button buttonCalc;
        private GroupBox groupBox2;
        /// <summary>
        /// The main form, used here only for ConvertToDouble when reading each text box.
        /// </summary>
        private FormMain meinMain;
        /// <summary>
        /// Taken from Ewstart at construction and updated whenever a frequency field is left or confirmed.
        /// </summary>
        private double Dw_start;
    }
}
