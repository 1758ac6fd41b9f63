using System.Windows.Forms;

namespace smallTools
{
	/// <summary>
	/// The "PT1 with 2 points" tool window. Only the window is here; its tool is not part of
	/// this project.
	/// </summary>
	public class pt1id : Form
	{
		private System.ComponentModel.IContainer components = null;

		public pt1id(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
		}

		public void deutsch()
		{
			this.Text = "PT1 mit 2 Punkten";
		}

		private void pt1id_FormClosing(object sender, FormClosingEventArgs e)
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
			// pt1id
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "pt1id";
			this.Text = "PT1 with 2 points";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pt1id_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
