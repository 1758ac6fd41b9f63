using System;
using System.Windows.Forms;

namespace ChartTool
{
	/// <summary>
	/// Top and bottom title. Chart2D fills both text boxes before showing and reads them back on OK.
	/// </summary>
	public class FormTitle : Form
	{
		private System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button AbbruchButton;
		public System.Windows.Forms.Label labelTop;
		public System.Windows.Forms.Label labelBottom;
		public System.Windows.Forms.TextBox TopTitletextBox;
		public System.Windows.Forms.TextBox BottomTitletextBox;
		
		public FormTitle( System.Windows.Forms.UserControl m )
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// OK and Cancel only set DialogResult and close. The text boxes keep whatever was typed
		/// either way, so the caller has to check the result.
		/// </summary>
		void OKButton_Click(object sender, EventArgs e)
		{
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
			this.labelTop = new System.Windows.Forms.Label();
			this.TopTitletextBox = new System.Windows.Forms.TextBox();
			this.labelBottom = new System.Windows.Forms.Label();
			this.BottomTitletextBox = new System.Windows.Forms.TextBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.AbbruchButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTop
			// 
			this.labelTop.AutoSize = true;
			this.labelTop.Location = new System.Drawing.Point(12, 9);
			this.labelTop.Name = "labelTop";
			this.labelTop.Size = new System.Drawing.Size(0, 13);
			this.labelTop.TabIndex = 0;
			// 
			// TopTitletextBox
			// 
			this.TopTitletextBox.Location = new System.Drawing.Point(12, 28);
			this.TopTitletextBox.Name = "TopTitletextBox";
			this.TopTitletextBox.Size = new System.Drawing.Size(260, 20);
			this.TopTitletextBox.TabIndex = 1;
			// 
			// labelBottom
			// 
			this.labelBottom.AutoSize = true;
			this.labelBottom.Location = new System.Drawing.Point(12, 58);
			this.labelBottom.Name = "labelBottom";
			this.labelBottom.Size = new System.Drawing.Size(0, 13);
			this.labelBottom.TabIndex = 2;
			// 
			// BottomTitletextBox
			// 
			this.BottomTitletextBox.Location = new System.Drawing.Point(12, 77);
			this.BottomTitletextBox.Name = "BottomTitletextBox";
			this.BottomTitletextBox.Size = new System.Drawing.Size(260, 20);
			this.BottomTitletextBox.TabIndex = 3;
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(12, 110);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 4;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// AbbruchButton
			// 
			this.AbbruchButton.Location = new System.Drawing.Point(106, 110);
			this.AbbruchButton.Name = "AbbruchButton";
			this.AbbruchButton.Size = new System.Drawing.Size(75, 23);
			this.AbbruchButton.TabIndex = 5;
			this.AbbruchButton.Text = "Abbrechen";
			this.AbbruchButton.UseVisualStyleBackColor = true;
			this.AbbruchButton.Click += new System.EventHandler(this.AbbruchButton_Click);
			// 
			// FormTitle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 145);
			this.ControlBox = false;
			this.Controls.Add(this.labelTop);
			this.Controls.Add(this.TopTitletextBox);
			this.Controls.Add(this.labelBottom);
			this.Controls.Add(this.BottomTitletextBox);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.AbbruchButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTitle";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
