using System.Windows.Forms;

namespace DT9062
{
	/// <summary>
	/// The window of the DT9062 data logger. Only the window is here; the device interface is
	/// not part of this project.
	/// </summary>
	public class FormDT9062 : Form
	{
		private System.ComponentModel.IContainer components = null;

		public FormDT9062(WINDF7CSharp.FormMain m)
		{
			InitializeComponent();
		}

		private void FormDT9062_FormClosing(object sender, FormClosingEventArgs e)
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
			// FormDT9062
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "FormDT9062";
			this.Text = "Data logger DT9062";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDT9062_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
