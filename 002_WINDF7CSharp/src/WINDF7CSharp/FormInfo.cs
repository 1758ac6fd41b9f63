using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Info window that FormMain creates. Only the window is here; its content is not part of
	/// this project.
	/// </summary>
	public class FormInfo : Form
	{
		private System.ComponentModel.IContainer components = null;

		public FormInfo()
		{
			InitializeComponent();
		}

		private void FormInfo_FormClosing(object sender, FormClosingEventArgs e)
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
			// FormInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Name = "FormInfo";
			this.Text = "Info";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInfo_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
