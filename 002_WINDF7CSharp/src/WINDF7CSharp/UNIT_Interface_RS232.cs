using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// The window of the UNI-T red LCD scope on RS232. Only the window is here; the device
	/// interface is not part of this project.
	/// </summary>
	public class UNIT_Interface_RS232 : Form
	{
		private System.ComponentModel.IContainer components = null;

		public UNIT_Interface_RS232(FormMain m)
		{
			InitializeComponent();
		}

		private void UNIT_Interface_RS232_FormClosing(object sender, FormClosingEventArgs e)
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
			// UNIT_Interface_RS232
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "UNIT_Interface_RS232";
			this.Text = "Unit_T Red LCD";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UNIT_Interface_RS232_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
