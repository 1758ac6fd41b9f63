/*
 * Converts a log-frequency value into angular frequency and Hz, and a dB value into a linear
 * magnitude. Each result is recalculated when its input box loses focus. Both handlers parse their
 * input through the FormMain held since construction. A user close hides the window, and deutsch
 * switches the captions to German.
 */
using System;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Freq-Calculator for Bode charts: x = log ω gives ω = 10^x and f = ω/2π, and a dB value
	/// gives |F| = 10^(dB/20). A click on the main chart fills Elogw and textBoxDB and calls the
	/// two Leave handlers.
	/// </summary>
	public class FormXWCalc : Form
	{
		/// <summary>
		/// Set in the constructor; both Leave handlers use only its ConvertToDouble parser.
		/// </summary>
		private FormMain meinMain;
		private GroupBox groupBoxFreq;
		private GroupBox groupBoxMag;
		public TextBox Elogw;
		private TextBox textBoxW;
		private TextBox textBoxF;
		public TextBox textBoxDB;
		private TextBox textBoxMag;
		private Label labelLogw;
		private Label labelW;
		private Label labelF;
		private Label labelDB;
		private Label labelMag;

		public FormXWCalc(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		public void Elogw_Leave(object sender, EventArgs e)
		{
			double logw = 0.0;
			meinMain.ConvertToDouble(Elogw.Text, ref logw);
			// Example: x = 2 gives ω = 100 1/s and f = 15.92 Hz.
			double w = Math.Pow(10.0, logw);
			textBoxW.Text = w.ToString("G10");
			// f = ω/(2π); for x = 0 this gives 0.1591549431, the designer's starting text.
			textBoxF.Text = (w / 2.0 / Math.PI).ToString("G10");
		}

		public void textBox1_Leave(object sender, EventArgs e)
		{
			double db = 0.0;
			meinMain.ConvertToDouble(textBoxDB.Text, ref db);
			// Example: -20 dB gives |F| = 0.1.
			textBoxMag.Text = Math.Pow(10.0, db / 20.0).ToString("G10");
		}

		public void deutsch()
		{
			this.Text = "Frequenz-Rechner";
			this.groupBoxFreq.Text = "Frequenz";
			this.groupBoxMag.Text = "Betrag";
			this.labelLogw.Text = "x = log w";
			this.labelW.Text = "w Kreisfrequenz 1/s";
			this.labelF.Text = "f Frequenz Hz";
			this.labelDB.Text = "Betrag dB";
			this.labelMag.Text = "|F| = 10^(dB/20)";
		}

		private void FormXWCalc_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a user close becomes a hide, which keeps the entered values for the next Show;
			// other close reasons go through.
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		private void InitializeComponent()
		{
			this.groupBoxFreq = new System.Windows.Forms.GroupBox();
			this.groupBoxMag = new System.Windows.Forms.GroupBox();
			this.Elogw = new System.Windows.Forms.TextBox();
			this.textBoxW = new System.Windows.Forms.TextBox();
			this.textBoxF = new System.Windows.Forms.TextBox();
			this.textBoxDB = new System.Windows.Forms.TextBox();
			this.textBoxMag = new System.Windows.Forms.TextBox();
			this.labelLogw = new System.Windows.Forms.Label();
			this.labelW = new System.Windows.Forms.Label();
			this.labelF = new System.Windows.Forms.Label();
			this.labelDB = new System.Windows.Forms.Label();
			this.labelMag = new System.Windows.Forms.Label();
			this.groupBoxFreq.SuspendLayout();
			this.groupBoxMag.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxFreq
			// 
			this.groupBoxFreq.Controls.Add(this.Elogw);
			this.groupBoxFreq.Controls.Add(this.labelLogw);
			this.groupBoxFreq.Controls.Add(this.textBoxW);
			this.groupBoxFreq.Controls.Add(this.labelW);
			this.groupBoxFreq.Controls.Add(this.textBoxF);
			this.groupBoxFreq.Controls.Add(this.labelF);
			this.groupBoxFreq.Location = new System.Drawing.Point(8, 8);
			this.groupBoxFreq.Name = "groupBoxFreq";
			this.groupBoxFreq.Size = new System.Drawing.Size(260, 100);
			this.groupBoxFreq.TabIndex = 0;
			this.groupBoxFreq.TabStop = false;
			this.groupBoxFreq.Text = "Frequency";
			// 
			// Elogw
			// 
			this.Elogw.Location = new System.Drawing.Point(8, 18);
			this.Elogw.Name = "Elogw";
			this.Elogw.Size = new System.Drawing.Size(110, 20);
			this.Elogw.TabIndex = 0;
			this.Elogw.Text = "0";
			this.Elogw.Leave += new System.EventHandler(this.Elogw_Leave);
			// 
			// labelLogw
			// 
			this.labelLogw.AutoSize = true;
			this.labelLogw.Location = new System.Drawing.Point(126, 21);
			this.labelLogw.Name = "labelLogw";
			this.labelLogw.Size = new System.Drawing.Size(52, 13);
			this.labelLogw.TabIndex = 1;
			this.labelLogw.Text = "x = log w";
			// 
			// textBoxW
			// 
			this.textBoxW.Location = new System.Drawing.Point(8, 44);
			this.textBoxW.Name = "textBoxW";
			this.textBoxW.ReadOnly = true;
			this.textBoxW.Size = new System.Drawing.Size(110, 20);
			this.textBoxW.TabIndex = 2;
			this.textBoxW.Text = "1";
			// 
			// labelW
			// 
			this.labelW.AutoSize = true;
			this.labelW.Location = new System.Drawing.Point(126, 47);
			this.labelW.Name = "labelW";
			this.labelW.Size = new System.Drawing.Size(100, 13);
			this.labelW.TabIndex = 3;
			this.labelW.Text = "w radian freq 1/s";
			// 
			// textBoxF
			// 
			this.textBoxF.Location = new System.Drawing.Point(8, 70);
			this.textBoxF.Name = "textBoxF";
			this.textBoxF.ReadOnly = true;
			this.textBoxF.Size = new System.Drawing.Size(110, 20);
			this.textBoxF.TabIndex = 4;
			this.textBoxF.Text = "0.1591549431";
			// 
			// labelF
			// 
			this.labelF.AutoSize = true;
			this.labelF.Location = new System.Drawing.Point(126, 73);
			this.labelF.Name = "labelF";
			this.labelF.Size = new System.Drawing.Size(80, 13);
			this.labelF.TabIndex = 5;
			this.labelF.Text = "f frequency Hz";
			// 
			// groupBoxMag
			// 
			this.groupBoxMag.Controls.Add(this.textBoxDB);
			this.groupBoxMag.Controls.Add(this.labelDB);
			this.groupBoxMag.Controls.Add(this.textBoxMag);
			this.groupBoxMag.Controls.Add(this.labelMag);
			this.groupBoxMag.Location = new System.Drawing.Point(8, 114);
			this.groupBoxMag.Name = "groupBoxMag";
			this.groupBoxMag.Size = new System.Drawing.Size(260, 74);
			this.groupBoxMag.TabIndex = 1;
			this.groupBoxMag.TabStop = false;
			this.groupBoxMag.Text = "Magnitude";
			// 
			// textBoxDB
			// 
			this.textBoxDB.Location = new System.Drawing.Point(8, 18);
			this.textBoxDB.Name = "textBoxDB";
			this.textBoxDB.Size = new System.Drawing.Size(110, 20);
			this.textBoxDB.TabIndex = 0;
			this.textBoxDB.Text = "0";
			this.textBoxDB.Leave += new System.EventHandler(this.textBox1_Leave);
			// 
			// labelDB
			// 
			this.labelDB.AutoSize = true;
			this.labelDB.Location = new System.Drawing.Point(126, 21);
			this.labelDB.Name = "labelDB";
			this.labelDB.Size = new System.Drawing.Size(76, 13);
			this.labelDB.TabIndex = 1;
			this.labelDB.Text = "magnitude dB";
			// 
			// textBoxMag
			// 
			this.textBoxMag.Location = new System.Drawing.Point(8, 44);
			this.textBoxMag.Name = "textBoxMag";
			this.textBoxMag.ReadOnly = true;
			this.textBoxMag.Size = new System.Drawing.Size(110, 20);
			this.textBoxMag.TabIndex = 2;
			this.textBoxMag.Text = "1";
			// 
			// labelMag
			// 
			this.labelMag.AutoSize = true;
			this.labelMag.Location = new System.Drawing.Point(126, 47);
			this.labelMag.Name = "labelMag";
			this.labelMag.Size = new System.Drawing.Size(90, 13);
			this.labelMag.TabIndex = 3;
			this.labelMag.Text = "|F| = 10^(dB/20)";
			// 
			// FormXWCalc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(276, 196);
			this.Controls.Add(this.groupBoxMag);
			this.Controls.Add(this.groupBoxFreq);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormXWCalc";
			this.ShowIcon = false;
			this.Text = "Freq-Calculator";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormXWCalc_FormClosing);
			this.groupBoxFreq.ResumeLayout(false);
			this.groupBoxFreq.PerformLayout();
			this.groupBoxMag.ResumeLayout(false);
			this.groupBoxMag.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
