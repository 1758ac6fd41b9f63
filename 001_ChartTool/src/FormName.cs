using System;
using System.Windows.Forms;

namespace ChartTool
{
	/// <summary>
	/// Renames a curve. Chart2D fills NameTextBox before showing and reads it back on OK.
	/// </summary>
	public class FormName : Form
	{
		private System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button AbbruchButton;
		public System.Windows.Forms.Label labelName;
		public System.Windows.Forms.TextBox NameTextBox;
		
		public FormName( System.Windows.Forms.UserControl m )
		{
			InitializeComponent();
		}
		
		void OKButton_Click(object sender, EventArgs e)
		{
			// DialogResult is set before Close, so ShowDialog returns OK and the caller knows
			// whether to read NameTextBox back.
			DialogResult = DialogResult.OK;
			this.Close();
		}
		
		void AbbruchButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
		}
		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.NameTextBox = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.AbbruchButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Location = new System.Drawing.Point(12, 9);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(0, 13);
			this.labelName.TabIndex = 0;
			// 
			// NameTextBox
			// 
			this.NameTextBox.Location = new System.Drawing.Point(12, 28);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new System.Drawing.Size(169, 20);
			this.NameTextBox.TabIndex = 1;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(12, 58);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 2;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// AbbruchButton
			// 
			this.AbbruchButton.Location = new System.Drawing.Point(106, 58);
			this.AbbruchButton.Name = "AbbruchButton";
			this.AbbruchButton.Size = new System.Drawing.Size(75, 23);
			this.AbbruchButton.TabIndex = 3;
			this.AbbruchButton.Text = "Abbrechen";
			this.AbbruchButton.UseVisualStyleBackColor = true;
			this.AbbruchButton.Click += new System.EventHandler(this.AbbruchButton_Click);
			// 
			// FormName
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(195, 93);
			this.ControlBox = false;
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.NameTextBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.AbbruchButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormName";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
