using System;
using System.Windows.Forms;

namespace ChartTool
{
	/// <summary>
	/// Page orientation before printing. Landscape is checked at start, so one of the two radio
	/// buttons is always checked when Chart2D reads them after buttonPrint.
	/// </summary>
	public class FormPrint : Form
	{
		public System.Windows.Forms.RadioButton radioButtonLandscape;
		public System.Windows.Forms.RadioButton radioButtonPortrait;
		public System.Windows.Forms.Button buttonPrint;
		public System.Windows.Forms.Button buttonAbbruch;
		
		public FormPrint( System.Windows.Forms.UserControl m )
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Print and Cancel both close the dialog. Only DialogResult tells the caller which was
		/// pressed and whether the radio buttons should be used.
		/// </summary>
		void buttonPrint_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		void buttonAbbruch_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
		private void InitializeComponent()
		{
			this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
			this.radioButtonPortrait = new System.Windows.Forms.RadioButton();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.buttonAbbruch = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// radioButtonLandscape
			// 
			this.radioButtonLandscape.AutoSize = true;
			this.radioButtonLandscape.Checked = true;
			this.radioButtonLandscape.Location = new System.Drawing.Point(12, 12);
			this.radioButtonLandscape.Name = "radioButtonLandscape";
			this.radioButtonLandscape.Size = new System.Drawing.Size(85, 17);
			this.radioButtonLandscape.TabIndex = 0;
			this.radioButtonLandscape.TabStop = true;
			this.radioButtonLandscape.Text = "Querformat";
			this.radioButtonLandscape.UseVisualStyleBackColor = true;
			// 
			// radioButtonPortrait
			// 
			this.radioButtonPortrait.AutoSize = true;
			this.radioButtonPortrait.Location = new System.Drawing.Point(12, 35);
			this.radioButtonPortrait.Name = "radioButtonPortrait";
			this.radioButtonPortrait.Size = new System.Drawing.Size(85, 17);
			this.radioButtonPortrait.TabIndex = 1;
			this.radioButtonPortrait.Text = "Hochformat";
			this.radioButtonPortrait.UseVisualStyleBackColor = true;
			// 
			// buttonPrint
			// 
			this.buttonPrint.Location = new System.Drawing.Point(12, 64);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(75, 23);
			this.buttonPrint.TabIndex = 2;
			this.buttonPrint.Text = "Drucken";
			this.buttonPrint.UseVisualStyleBackColor = true;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// buttonAbbruch
			// 
			this.buttonAbbruch.Location = new System.Drawing.Point(106, 64);
			this.buttonAbbruch.Name = "buttonAbbruch";
			this.buttonAbbruch.Size = new System.Drawing.Size(75, 23);
			this.buttonAbbruch.TabIndex = 3;
			this.buttonAbbruch.Text = "Abbrechen";
			this.buttonAbbruch.UseVisualStyleBackColor = true;
			this.buttonAbbruch.Click += new System.EventHandler(this.buttonAbbruch_Click);
			// 
			// FormPrint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(195, 99);
			this.ControlBox = false;
			this.Controls.Add(this.radioButtonLandscape);
			this.Controls.Add(this.radioButtonPortrait);
			this.Controls.Add(this.buttonPrint);
			this.Controls.Add(this.buttonAbbruch);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPrint";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
