using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// The window of the inverted xy-pendulum experiment. Only the window is here; the
	/// experiment is not part of this project.
	/// </summary>
	public class Formxypendel : Form
	{
		private System.ComponentModel.IContainer components = null;

		public Formxypendel(FormMain m)
		{
			InitializeComponent();
		}

		private void Formxypendel_FormClosing(object sender, FormClosingEventArgs e)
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
			// Formxypendel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "Formxypendel";
			this.Text = "Inverted xy- pendulum";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Formxypendel_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
