using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// The "Comma Info" window. Only the window is here; its content is not part of this
	/// project.
	/// </summary>
	public class FormTestComma : Form
	{
		private System.ComponentModel.IContainer components = null;

		public FormTestComma(FormMain m)
		{
			InitializeComponent();
		}

		private void FormTestComma_FormClosing(object sender, FormClosingEventArgs e)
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
			// FormTestComma
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "FormTestComma";
			this.Text = "Comma Info";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTestComma_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
