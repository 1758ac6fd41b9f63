using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Info window of the digital filter calculation (Fa2d). Only the window is here; its content
	/// is not part of this project.
	/// </summary>
	public class Finfoa2d : Form
	{
		private System.ComponentModel.IContainer components = null;

		public Finfoa2d()
		{
			InitializeComponent();
		}

		private void Finfoa2d_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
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
			this.SuspendLayout();
			// 
			// Finfoa2d
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "Finfoa2d";
			this.Text = "Info: digital filter calculation";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Finfoa2d_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
