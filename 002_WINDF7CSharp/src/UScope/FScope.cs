/*
 * Holds measured scope data as text in textBox2, loaded from a file or typed in. Draw converts
 * that text, through the main form's DataTools, into a curve added to the main chart and updates
 * the chart's extents in minmaxMain. The main form reference is taken at construction. A user
 * close only hides the window, so the text stays for later use.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WINDF7CSharp;

namespace UScope
{
	/// <summary>
	/// Scope data window. textBox2 holds the measured curve as "x y" lines; it is filled by typing,
	/// pasting or loading a file, since the scope device is not connected here. F_Regress reads
	/// textBox2 directly, and the Draw button adds it as a curve to the main chart.
	/// </summary>
	public class FScope : Form
	{
		private FormMain meinMain;
		private Panel panel1;
		private Button buttonLoad;
		private Button buttonDrawScope;
		public TextBox textBox2;
		private OpenFileDialog openFileDialog1;
		private string noScopeData = "No scope data: load a file or paste \"x y\" lines";

		public FScope(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		private void buttonLoad_Click(object sender, EventArgs e)
		{
			// Trailing line breaks are cut, so textBox2.Lines ends with the last data line instead
			// of an empty one.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
				textBox2.Text = File.ReadAllText(openFileDialog1.FileName).TrimEnd('\r', '\n');
		}

		public void buttonDrawScope_Click(object sender, EventArgs e)
		{
			// DataTools.ConvertTB2ChartAdd reads only lines of 3 characters or more ("x y") and
			// runs off the start of a text that has none.
			if (!Array.Exists(textBox2.Lines, l => l.Trim().Length > 2))
			{
				MessageBox.Show(noScopeData);
				return;
			}
			meinMain.LOMain.init();
			meinMain.LOMain.legend = "Scope";
			meinMain.BringToFront();
			int ret = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, textBox2, ref meinMain.minmaxMain, meinMain.LOMain);
			// A positive return is an error number shown after errorConvert; on zero or less the
			// curve buttons and ToolButton27ScopeF are enabled.
			if (ret > 0)
				MessageBox.Show(meinMain.errorConvert + ret.ToString());
			else
			{
				meinMain.enableCurveButtons();
				meinMain.ToolButton27ScopeF.Enabled = true;
			}
		}

		/// <summary>
		/// Switches the captions and the empty-data message to German; the English texts come from
		/// InitializeComponent.
		/// </summary>
		public void deutsch()
		{
			this.Text = "Scope-Daten";
			this.buttonLoad.Text = "Lade Datei";
			this.buttonDrawScope.Text = "Zeichne";
			this.noScopeData = "Keine Scope-Daten: Datei laden oder \"x y\"-Zeilen einfügen";
		}

		private void FScope_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonLoad = new System.Windows.Forms.Button();
			this.buttonDrawScope = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonLoad);
			this.panel1.Controls.Add(this.buttonDrawScope);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(320, 36);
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
			// buttonDrawScope
			// 
			this.buttonDrawScope.Location = new System.Drawing.Point(112, 6);
			this.buttonDrawScope.Name = "buttonDrawScope";
			this.buttonDrawScope.Size = new System.Drawing.Size(100, 23);
			this.buttonDrawScope.TabIndex = 1;
			this.buttonDrawScope.Text = "Draw";
			this.buttonDrawScope.UseVisualStyleBackColor = true;
			this.buttonDrawScope.Click += new System.EventHandler(this.buttonDrawScope_Click);
			// 
			// textBox2
			// 
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Location = new System.Drawing.Point(0, 36);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox2.Size = new System.Drawing.Size(320, 344);
			this.textBox2.TabIndex = 1;
			this.textBox2.WordWrap = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "SIM|*.sim|All|*.*";
			// 
			// FScope
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 380);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.panel1);
			this.Name = "FScope";
			this.ShowIcon = false;
			this.Text = "Scope data";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FScope_FormClosing);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
