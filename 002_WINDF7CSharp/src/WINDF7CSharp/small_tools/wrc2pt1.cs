using System.Windows.Forms;

namespace smallTools
{
	/// <summary>
	/// The "2 RC - Block" tool window. Only the window is here; its tool is not part of this
	/// project.
	/// </summary>
	public class wrc2pt1 : Form
	{
		private System.ComponentModel.IContainer components = null;

		public wrc2pt1(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
		}

		public void deutsch()
		{
			this.Text = "2 RC- Tiefpass";
		}

		private void wrc2pt1_FormClosing(object sender, FormClosingEventArgs e)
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
			// wrc2pt1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "wrc2pt1";
			this.Text = "2 RC - Block";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.wrc2pt1_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
