using System.Windows.Forms;

namespace smallTools
{
	/// <summary>
	/// The "PT2 equations" tool window. Only the window is here; its tool is not part of this
	/// project.
	/// </summary>
	public class pt2equ : Form
	{
		private System.ComponentModel.IContainer components = null;

		public pt2equ(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
		}

		public void deutsch()
		{
			this.Text = "PT2-Gleichungen";
		}

		private void pt2equ_FormClosing(object sender, FormClosingEventArgs e)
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
			// pt2equ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "pt2equ";
			this.Text = "PT2- equations";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pt2equ_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
