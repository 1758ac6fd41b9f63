using System.Windows.Forms;
using WINDF7CSharp;

namespace Flash
{
	/// <summary>
	/// Flash controller design (PID for a 2PT1 plant). It shows the plant values K, T1, T2 and Tz
	/// that the identification tools hand over through FormMain; the design itself is not part
	/// of this project.
	/// </summary>
	public class FlashForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		public TextBox textBox1;
		public TextBox textBox2;
		public TextBox textBox3;
		public TextBox textBoxTz;

		public FlashForm(FormMain m)
		{
			InitializeComponent();
		}

		public void deutsch()
		{
			this.Text = "Blitzregler PID+2PT1";
			this.label4.Text = "Tz (Totzeit)";
		}

		private void FlashForm_FormClosing(object sender, FormClosingEventArgs e)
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBoxTz = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "K";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(100, 15);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(100, 20);
			this.textBox1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "T1";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(100, 41);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(100, 20);
			this.textBox2.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 70);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "T2";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(100, 67);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(100, 20);
			this.textBox3.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 96);
			this.label4.Name = "label4";
			this.label4.TabIndex = 6;
			this.label4.Text = "Tz (delay)";
			// 
			// textBoxTz
			// 
			this.textBoxTz.Location = new System.Drawing.Point(100, 93);
			this.textBoxTz.Name = "textBoxTz";
			this.textBoxTz.Size = new System.Drawing.Size(100, 20);
			this.textBoxTz.TabIndex = 7;
			// 
			// FlashForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 131);
			this.Controls.Add(this.textBoxTz);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Name = "FlashForm";
			this.Text = "Flash Design 2PT1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlashForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
