using System.Windows.Forms;

namespace smallTools
{
	/// <summary>
	/// The "Nichols equations" tool window. Only the window is here; its tool is not part of
	/// this project.
	/// </summary>
	public class nichols : Form
	{
		private System.ComponentModel.IContainer components = null;

		public nichols(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
		}

		public void deutsch()
		{
			this.Text = "Nichols- Gleichungen";
		}

		private void nichols_FormClosing(object sender, FormClosingEventArgs e)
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
			// nichols
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "nichols";
			this.Text = "Nichols equations";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.nichols_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
