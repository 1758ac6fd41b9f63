/*
 * Holds a measured frequency response as text and draws one of its columns into FormMain's main
 * chart. Editing the text enables or disables FormMain's two GPA toolbar buttons. drawGPA builds a
 * LoadOpt for a log x axis and passes the text box to DataTools.ConvertTB2ChartAdd, which adds the
 * curve to chart2D1 using minmaxMain. A user close only hides the window, so the table is kept.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Gain phase analyser data window. textBoxGPA holds the measured table as "f dB phase" lines
	/// (f in Hz), filled by typing, pasting or loading a file, since the analyser is not connected
	/// here. Magnitude and phase are drawn into the main chart like the filter tools draw theirs:
	/// x = log ω with ω = 2πf.
	/// </summary>
	public class FormGPA : Form
	{
		private FormMain meinMain;
		private Panel panel1;
		private Button buttonLoad;
		private Button buttonGPADrawF;
		private Button buttonGPADrawPhi;
		private TextBox textBoxGPA;
		private OpenFileDialog openFileDialog1;
		private string noGPAData = "No GPA data: load a file or paste \"f dB phase\" lines";

		public FormGPA(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		private void buttonLoad_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				textBoxGPA.Text = File.ReadAllText(openFileDialog1.FileName);
		}

		private void textBoxGPA_TextChanged(object sender, EventArgs e)
		{
			// Whitespace alone counts as no table, so the buttons stay off for a box holding only
			// blanks.
			bool tablethere = textBoxGPA.Text.Trim().Length > 0;
			meinMain.ToolButton29MagGPA.Enabled = tablethere;
			meinMain.ToolButton31PhiGPA.Enabled = tablethere;
		}

		public void buttonGPADrawF_Click(object sender, EventArgs e)
		{
			drawGPA(1, "GPA Mag");
		}

		public void buttonGPADrawPhi_Click(object sender, EventArgs e)
		{
			drawGPA(2, "GPA Phi");
		}

		/// <summary>
		/// column 1 is the magnitude in dB, column 2 the phase in degrees.
		/// </summary>
		private void drawGPA(int column, string legend)
		{
			// DataTools.ConvertTB2ChartAdd reads only lines of 3 characters or more ("x y") and
			// runs off the start of a text that has none.
			if (!Array.Exists(textBoxGPA.Lines, l => l.Trim().Length > 2))
			{
				MessageBox.Show(noGPAData);
				return;
			}
			LoadOpt opt = new LoadOpt();
			opt.init();
			opt.selectedCurve = column;
			opt.XaxisLog = true;
			opt.toptitle = this.Text;
			opt.bottomtitle = "w=10^x";
			opt.legend = legend;
			meinMain.BringToFront();
			int ret = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, textBoxGPA, ref meinMain.minmaxMain, opt);
			// A positive return is shown after errorConvert; zero or less counts as success and
			// enables the curve buttons of the main form.
			if (ret > 0)
				MessageBox.Show(meinMain.errorConvert + ret.ToString());
			else
				meinMain.enableCurveButtons();
		}

		public void deutsch()
		{
			this.Text = "Gain-Phase-Analysator";
			this.buttonLoad.Text = "Lade Datei";
			this.buttonGPADrawF.Text = "Zeichne Betrag";
			this.buttonGPADrawPhi.Text = "Zeichne Phase";
			this.noGPAData = "Keine GPA-Daten: Datei laden oder \"f dB Phase\"-Zeilen einfügen";
		}

		private void FormGPA_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonLoad = new System.Windows.Forms.Button();
			this.buttonGPADrawF = new System.Windows.Forms.Button();
			this.buttonGPADrawPhi = new System.Windows.Forms.Button();
			this.textBoxGPA = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonLoad);
			this.panel1.Controls.Add(this.buttonGPADrawF);
			this.panel1.Controls.Add(this.buttonGPADrawPhi);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(340, 36);
			this.panel1.TabIndex = 0;
			// 
			// buttonLoad
			// 
			this.buttonLoad.Location = new System.Drawing.Point(6, 6);
			this.buttonLoad.Name = "buttonLoad";
			this.buttonLoad.Size = new System.Drawing.Size(100, 23);
			this.buttonLoad.TabIndex = 0;
			this.buttonLoad.Text = "Load file";
			this.buttonLoad.UseVisualStyleBackColor = true;
			this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
			// 
			// buttonGPADrawF
			// 
			this.buttonGPADrawF.Location = new System.Drawing.Point(112, 6);
			this.buttonGPADrawF.Name = "buttonGPADrawF";
			this.buttonGPADrawF.Size = new System.Drawing.Size(108, 23);
			this.buttonGPADrawF.TabIndex = 1;
			this.buttonGPADrawF.Text = "Draw magnitude";
			this.buttonGPADrawF.UseVisualStyleBackColor = true;
			this.buttonGPADrawF.Click += new System.EventHandler(this.buttonGPADrawF_Click);
			// 
			// buttonGPADrawPhi
			// 
			this.buttonGPADrawPhi.Location = new System.Drawing.Point(226, 6);
			this.buttonGPADrawPhi.Name = "buttonGPADrawPhi";
			this.buttonGPADrawPhi.Size = new System.Drawing.Size(108, 23);
			this.buttonGPADrawPhi.TabIndex = 2;
			this.buttonGPADrawPhi.Text = "Draw phase";
			this.buttonGPADrawPhi.UseVisualStyleBackColor = true;
			this.buttonGPADrawPhi.Click += new System.EventHandler(this.buttonGPADrawPhi_Click);
			// 
			// textBoxGPA
			// 
			this.textBoxGPA.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxGPA.Location = new System.Drawing.Point(0, 36);
			this.textBoxGPA.Multiline = true;
			this.textBoxGPA.Name = "textBoxGPA";
			this.textBoxGPA.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxGPA.Size = new System.Drawing.Size(340, 344);
			this.textBoxGPA.TabIndex = 1;
			this.textBoxGPA.WordWrap = false;
			this.textBoxGPA.TextChanged += new System.EventHandler(this.textBoxGPA_TextChanged);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Bode-files|*.bdf|All|*.*";
			// 
			// FormGPA
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(340, 380);
			this.Controls.Add(this.textBoxGPA);
			this.Controls.Add(this.panel1);
			this.Name = "FormGPA";
			this.ShowIcon = false;
			this.Text = "Gain Phase Analyzer";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormGPA_FormClosing);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
