/*
 * Collects the settings for loading a curve from a text file and stores them in the public LO1
 * object. The file button opens openFileDialog1. Its FileOk handler puts the file text into
 * textBox1 and uses the file name as the legend. OK reads every control into LO1, parsing the
 * three numeric boxes through the FormMain given to the constructor, then sets DialogResult. The
 * separator and phase combo indices map one to one onto the separators and phasewraps arrays, so
 * the arrays and the combo items must stay in the same order.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Modal "load curve file" dialog: the chosen file is read into textBox1, and OK copies the
	/// options into LO1 for DataTools.ConvertTB2ChartAdd.
	/// </summary>
	public class frmLoadOptions : Form
	{
		/// <summary>
		/// Owner form whose ConvertToDouble parses the factor, offset and delay text in
		/// buttonOK_Click.
		/// </summary>
		private FormMain meinMain;
		/// <summary>
		/// Written only by buttonOK_Click, so its fields match the controls only after OK.
		/// </summary>
		public LoadOpt LO1 = new LoadOpt();
		private char[] separators = { ' ', '\t', ';', ',' };     // in the order of cBSeparator
		private string[] phasewraps = { "0", "90", "180" };      // in the order of cBPhase

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.OpenFileDialog openFileDialog1;
		public System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button buttonFile;
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.Label labelColumn;
		private System.Windows.Forms.NumericUpDown nUDColumn;
		private System.Windows.Forms.Label labelSeparator;
		private System.Windows.Forms.ComboBox cBSeparator;
		private System.Windows.Forms.Label labelIgnore;
		private System.Windows.Forms.NumericUpDown nUDIgnore;
		private System.Windows.Forms.Label labelFactor;
		private System.Windows.Forms.TextBox tBFactor;
		private System.Windows.Forms.Label labelOffset;
		private System.Windows.Forms.TextBox tBOffset;
		private System.Windows.Forms.Label labelDelay;
		private System.Windows.Forms.TextBox tBDelay;
		private System.Windows.Forms.CheckBox cBXLog;
		private System.Windows.Forms.Label labelPhase;
		private System.Windows.Forms.ComboBox cBPhase;
		private System.Windows.Forms.Label labelLegend;
		private System.Windows.Forms.TextBox tBLegend;
		private System.Windows.Forms.Label labelTopTitle;
		private System.Windows.Forms.TextBox tBTopTitle;
		private System.Windows.Forms.Label labelBottomTitle;
		private System.Windows.Forms.TextBox tBBottomTitle;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public frmLoadOptions(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
			// Index 0 keeps both SelectedIndex values valid for the array lookups on OK.
			// DropDownList style stops the user from clearing the selection, so blank and
			// unchanged are the defaults.
			cBSeparator.SelectedIndex = 0;
			cBPhase.SelectedIndex = 0;
		}

		/// <summary>
		/// Only item 0 of each combo is renamed, so the indices still line up with the arrays.
		/// </summary>
		public void deutsch()
		{
			this.Text = "Lade Graphik-file";
			buttonFile.Text = "Datei öffnen ...";
			labelColumn.Text = "Spalte (y)";
			labelSeparator.Text = "Trennzeichen";
			cBSeparator.Items[0] = "Leerzeichen";
			labelIgnore.Text = "Überspringe Zeilen";
			labelFactor.Text = "Faktor";
			labelOffset.Text = "Offset";
			labelDelay.Text = "Verschiebung x";
			cBXLog.Text = "x logarithmisch (x in Hz)";
			labelPhase.Text = "Phasenbereich";
			cBPhase.Items[0] = "unverändert";
			labelLegend.Text = "Legende";
			labelTopTitle.Text = "Titel oben";
			labelBottomTitle.Text = "Titel unten";
			buttonCancel.Text = "Abbrechen";
		}

		private void buttonFile_Click(object sender, EventArgs e)
		{
			// The dialog result is ignored here, because loading happens in the FileOk handler.
			openFileDialog1.ShowDialog();
		}

		/// <summary>
		/// The chosen file's text goes to textBox1; its name becomes the legend.
		/// </summary>
		private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
			textBox1.Text = File.ReadAllText(openFileDialog1.FileName);
			labelFile.Text = openFileDialog1.FileName;
			// For a path ending in run1.dat, labelFile shows the full path and the legend becomes
			// run1.dat.
			tBLegend.Text = Path.GetFileName(openFileDialog1.FileName);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The NumericUpDown limits keep the column between 1 and 19. Separator index 2 gives
			// ';'.
			LO1.selectedCurve = (int)nUDColumn.Value;
			LO1.separator = separators[cBSeparator.SelectedIndex];
			LO1.IgnoreFirstLines = (int)nUDIgnore.Value;
			// The ref arguments let ConvertToDouble write the parsed values straight into LO1.
			meinMain.ConvertToDouble(tBFactor.Text, ref LO1.factor);
			meinMain.ConvertToDouble(tBOffset.Text, ref LO1.offset);
			meinMain.ConvertToDouble(tBDelay.Text, ref LO1.delay);
			LO1.XaxisLog = cBXLog.Checked;
			LO1.phasewrap = phasewraps[cBPhase.SelectedIndex];
			LO1.legend = tBLegend.Text;
			LO1.toptitle = tBTopTitle.Text;
			LO1.bottomtitle = tBBottomTitle.Text;
			// Set last so LO1 is complete before the dialog closes with OK.
			DialogResult = DialogResult.OK;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Also reached by Esc, since this button is the form's CancelButton.
			DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AcceptButton maps Enter to OK. MaxLength 0 lifts textBox1's length limit so large files
		/// fit.
		/// </summary>
		private void InitializeComponent()
		{
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonFile = new System.Windows.Forms.Button();
			this.labelFile = new System.Windows.Forms.Label();
			this.labelColumn = new System.Windows.Forms.Label();
			this.nUDColumn = new System.Windows.Forms.NumericUpDown();
			this.labelSeparator = new System.Windows.Forms.Label();
			this.cBSeparator = new System.Windows.Forms.ComboBox();
			this.labelIgnore = new System.Windows.Forms.Label();
			this.nUDIgnore = new System.Windows.Forms.NumericUpDown();
			this.labelFactor = new System.Windows.Forms.Label();
			this.tBFactor = new System.Windows.Forms.TextBox();
			this.labelOffset = new System.Windows.Forms.Label();
			this.tBOffset = new System.Windows.Forms.TextBox();
			this.labelDelay = new System.Windows.Forms.Label();
			this.tBDelay = new System.Windows.Forms.TextBox();
			this.cBXLog = new System.Windows.Forms.CheckBox();
			this.labelPhase = new System.Windows.Forms.Label();
			this.cBPhase = new System.Windows.Forms.ComboBox();
			this.labelLegend = new System.Windows.Forms.Label();
			this.tBLegend = new System.Windows.Forms.TextBox();
			this.labelTopTitle = new System.Windows.Forms.Label();
			this.tBTopTitle = new System.Windows.Forms.TextBox();
			this.labelBottomTitle = new System.Windows.Forms.Label();
			this.tBBottomTitle = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nUDColumn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDIgnore)).BeginInit();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "All|*.*|Sim-Files|*.sim|ASCII|*.txt;*.dat;*.asc;*.csv";
			this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
			// 
			// buttonFile
			// 
			this.buttonFile.Location = new System.Drawing.Point(12, 12);
			this.buttonFile.Name = "buttonFile";
			this.buttonFile.Size = new System.Drawing.Size(100, 23);
			this.buttonFile.TabIndex = 0;
			this.buttonFile.Text = "Open file ...";
			this.buttonFile.UseVisualStyleBackColor = true;
			this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new System.Drawing.Point(120, 17);
			this.labelFile.Name = "labelFile";
			this.labelFile.Size = new System.Drawing.Size(0, 13);
			this.labelFile.TabIndex = 1;
			// 
			// labelColumn
			// 
			this.labelColumn.AutoSize = true;
			this.labelColumn.Location = new System.Drawing.Point(12, 50);
			this.labelColumn.Name = "labelColumn";
			this.labelColumn.Size = new System.Drawing.Size(58, 13);
			this.labelColumn.TabIndex = 2;
			this.labelColumn.Text = "Column (y)";
			// 
			// nUDColumn
			// 
			this.nUDColumn.Location = new System.Drawing.Point(130, 48);
			this.nUDColumn.Maximum = new decimal(new int[] {
			19,
			0,
			0,
			0});
			this.nUDColumn.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nUDColumn.Name = "nUDColumn";
			this.nUDColumn.Size = new System.Drawing.Size(50, 20);
			this.nUDColumn.TabIndex = 3;
			this.nUDColumn.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			// 
			// labelSeparator
			// 
			this.labelSeparator.AutoSize = true;
			this.labelSeparator.Location = new System.Drawing.Point(12, 77);
			this.labelSeparator.Name = "labelSeparator";
			this.labelSeparator.Size = new System.Drawing.Size(53, 13);
			this.labelSeparator.TabIndex = 4;
			this.labelSeparator.Text = "Separator";
			// 
			// cBSeparator
			// 
			this.cBSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBSeparator.Items.AddRange(new object[] {
			"blank",
			"tab",
			";",
			","});
			this.cBSeparator.Location = new System.Drawing.Point(130, 74);
			this.cBSeparator.Name = "cBSeparator";
			this.cBSeparator.Size = new System.Drawing.Size(120, 21);
			this.cBSeparator.TabIndex = 5;
			// 
			// labelIgnore
			// 
			this.labelIgnore.AutoSize = true;
			this.labelIgnore.Location = new System.Drawing.Point(12, 104);
			this.labelIgnore.Name = "labelIgnore";
			this.labelIgnore.Size = new System.Drawing.Size(85, 13);
			this.labelIgnore.TabIndex = 6;
			this.labelIgnore.Text = "Skip first lines";
			// 
			// nUDIgnore
			// 
			this.nUDIgnore.Location = new System.Drawing.Point(130, 102);
			this.nUDIgnore.Maximum = new decimal(new int[] {
			100000,
			0,
			0,
			0});
			this.nUDIgnore.Name = "nUDIgnore";
			this.nUDIgnore.Size = new System.Drawing.Size(70, 20);
			this.nUDIgnore.TabIndex = 7;
			// 
			// labelFactor
			// 
			this.labelFactor.AutoSize = true;
			this.labelFactor.Location = new System.Drawing.Point(12, 131);
			this.labelFactor.Name = "labelFactor";
			this.labelFactor.Size = new System.Drawing.Size(37, 13);
			this.labelFactor.TabIndex = 8;
			this.labelFactor.Text = "Factor";
			// 
			// tBFactor
			// 
			this.tBFactor.Location = new System.Drawing.Point(130, 128);
			this.tBFactor.Name = "tBFactor";
			this.tBFactor.Size = new System.Drawing.Size(120, 20);
			this.tBFactor.TabIndex = 9;
			this.tBFactor.Text = "1";
			// 
			// labelOffset
			// 
			this.labelOffset.AutoSize = true;
			this.labelOffset.Location = new System.Drawing.Point(12, 157);
			this.labelOffset.Name = "labelOffset";
			this.labelOffset.Size = new System.Drawing.Size(35, 13);
			this.labelOffset.TabIndex = 10;
			this.labelOffset.Text = "Offset";
			// 
			// tBOffset
			// 
			this.tBOffset.Location = new System.Drawing.Point(130, 154);
			this.tBOffset.Name = "tBOffset";
			this.tBOffset.Size = new System.Drawing.Size(120, 20);
			this.tBOffset.TabIndex = 11;
			this.tBOffset.Text = "0";
			// 
			// labelDelay
			// 
			this.labelDelay.AutoSize = true;
			this.labelDelay.Location = new System.Drawing.Point(12, 183);
			this.labelDelay.Name = "labelDelay";
			this.labelDelay.Size = new System.Drawing.Size(70, 13);
			this.labelDelay.TabIndex = 12;
			this.labelDelay.Text = "Delay (x shift)";
			// 
			// tBDelay
			// 
			this.tBDelay.Location = new System.Drawing.Point(130, 180);
			this.tBDelay.Name = "tBDelay";
			this.tBDelay.Size = new System.Drawing.Size(120, 20);
			this.tBDelay.TabIndex = 13;
			this.tBDelay.Text = "0";
			// 
			// cBXLog
			// 
			this.cBXLog.AutoSize = true;
			this.cBXLog.Location = new System.Drawing.Point(15, 207);
			this.cBXLog.Name = "cBXLog";
			this.cBXLog.Size = new System.Drawing.Size(150, 17);
			this.cBXLog.TabIndex = 14;
			this.cBXLog.Text = "x logarithmic (x in Hz)";
			this.cBXLog.UseVisualStyleBackColor = true;
			// 
			// labelPhase
			// 
			this.labelPhase.AutoSize = true;
			this.labelPhase.Location = new System.Drawing.Point(12, 235);
			this.labelPhase.Name = "labelPhase";
			this.labelPhase.Size = new System.Drawing.Size(62, 13);
			this.labelPhase.TabIndex = 15;
			this.labelPhase.Text = "Phase wrap";
			// 
			// cBPhase
			// 
			this.cBPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBPhase.Items.AddRange(new object[] {
			"unchanged",
			"+90 .. -270 deg",
			"+180 .. -180 deg"});
			this.cBPhase.Location = new System.Drawing.Point(130, 232);
			this.cBPhase.Name = "cBPhase";
			this.cBPhase.Size = new System.Drawing.Size(120, 21);
			this.cBPhase.TabIndex = 16;
			// 
			// labelLegend
			// 
			this.labelLegend.AutoSize = true;
			this.labelLegend.Location = new System.Drawing.Point(12, 263);
			this.labelLegend.Name = "labelLegend";
			this.labelLegend.Size = new System.Drawing.Size(43, 13);
			this.labelLegend.TabIndex = 17;
			this.labelLegend.Text = "Legend";
			// 
			// tBLegend
			// 
			this.tBLegend.Location = new System.Drawing.Point(130, 260);
			this.tBLegend.Name = "tBLegend";
			this.tBLegend.Size = new System.Drawing.Size(120, 20);
			this.tBLegend.TabIndex = 18;
			// 
			// labelTopTitle
			// 
			this.labelTopTitle.AutoSize = true;
			this.labelTopTitle.Location = new System.Drawing.Point(12, 289);
			this.labelTopTitle.Name = "labelTopTitle";
			this.labelTopTitle.Size = new System.Drawing.Size(46, 13);
			this.labelTopTitle.TabIndex = 19;
			this.labelTopTitle.Text = "Top title";
			// 
			// tBTopTitle
			// 
			this.tBTopTitle.Location = new System.Drawing.Point(130, 286);
			this.tBTopTitle.Name = "tBTopTitle";
			this.tBTopTitle.Size = new System.Drawing.Size(120, 20);
			this.tBTopTitle.TabIndex = 20;
			// 
			// labelBottomTitle
			// 
			this.labelBottomTitle.AutoSize = true;
			this.labelBottomTitle.Location = new System.Drawing.Point(12, 315);
			this.labelBottomTitle.Name = "labelBottomTitle";
			this.labelBottomTitle.Size = new System.Drawing.Size(60, 13);
			this.labelBottomTitle.TabIndex = 21;
			this.labelBottomTitle.Text = "Bottom title";
			// 
			// tBBottomTitle
			// 
			this.tBBottomTitle.Location = new System.Drawing.Point(130, 312);
			this.tBBottomTitle.Name = "tBBottomTitle";
			this.tBBottomTitle.Size = new System.Drawing.Size(120, 20);
			this.tBBottomTitle.TabIndex = 22;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(270, 48);
			this.textBox1.MaxLength = 0;
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(290, 284);
			this.textBox1.TabIndex = 23;
			this.textBox1.WordWrap = false;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(404, 345);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 24;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(485, 345);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 25;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// frmLoadOptions
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(572, 380);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.tBBottomTitle);
			this.Controls.Add(this.labelBottomTitle);
			this.Controls.Add(this.tBTopTitle);
			this.Controls.Add(this.labelTopTitle);
			this.Controls.Add(this.tBLegend);
			this.Controls.Add(this.labelLegend);
			this.Controls.Add(this.cBPhase);
			this.Controls.Add(this.labelPhase);
			this.Controls.Add(this.cBXLog);
			this.Controls.Add(this.tBDelay);
			this.Controls.Add(this.labelDelay);
			this.Controls.Add(this.tBOffset);
			this.Controls.Add(this.labelOffset);
			this.Controls.Add(this.tBFactor);
			this.Controls.Add(this.labelFactor);
			this.Controls.Add(this.nUDIgnore);
			this.Controls.Add(this.labelIgnore);
			this.Controls.Add(this.cBSeparator);
			this.Controls.Add(this.labelSeparator);
			this.Controls.Add(this.nUDColumn);
			this.Controls.Add(this.labelColumn);
			this.Controls.Add(this.labelFile);
			this.Controls.Add(this.buttonFile);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLoadOptions";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Load graphic file";
			((System.ComponentModel.ISupportInitialize)(this.nUDColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUDIgnore)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
