/*
 * A small OK/Cancel dialog in which each button sets DialogResult and then closes the form, so the
 * choice can be read from DialogResult afterwards. The form has no close box or icon, so these two
 * buttons are its only way out.
 */
using System;
using System.Windows.Forms;

namespace ChartTool
{
	public class FormCutDialog : Form
	{
		private System.Windows.Forms.UserControl ucmain;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button AbbruchButton;
		/// <summary>
		/// It starts with no text and AutoSize on, so whatever text is set from outside decides its
		/// width.
		/// </summary>
		public System.Windows.Forms.Label labelCut;
		
		public FormCutDialog( System.Windows.Forms.UserControl m )
		{
			InitializeComponent();
			ucmain = m;
		}
		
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
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.AbbruchButton = new System.Windows.Forms.Button();
			this.OKButton = new System.Windows.Forms.Button();
			this.labelCut = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// AbbruchButton
			// 
			this.AbbruchButton.Location = new System.Drawing.Point(106, 38);
			this.AbbruchButton.Name = "AbbruchButton";
			this.AbbruchButton.Size = new System.Drawing.Size(75, 23);
			this.AbbruchButton.TabIndex = 5;
			this.AbbruchButton.Text = "Abbrechen";
			this.AbbruchButton.UseVisualStyleBackColor = true;
			this.AbbruchButton.Click += new System.EventHandler(this.AbbruchButton_Click);
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(12, 38);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(75, 23);
			this.OKButton.TabIndex = 4;
			this.OKButton.Text = "OK";
			this.OKButton.UseVisualStyleBackColor = true;
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// labelCut
			// 
			this.labelCut.AutoSize = true;
			this.labelCut.Location = new System.Drawing.Point(37, 9);
			this.labelCut.Name = "labelCut";
			this.labelCut.Size = new System.Drawing.Size(0, 13);
			this.labelCut.TabIndex = 6;
			// 
			// FormCutDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(195, 76);
			this.ControlBox = false;
			this.Controls.Add(this.labelCut);
			this.Controls.Add(this.AbbruchButton);
			this.Controls.Add(this.OKButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCutDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
