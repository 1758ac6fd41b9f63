using System;
using System.Windows.Forms;
using WINDF7CSharp;

namespace Schwarze
{
	/// <summary>
	/// 2PT1 identification after Schwarze. Only its result fields are here, where T1, T2 and the
	/// dead time Tz are entered; the identification itself is not part of this project. OK hands
	/// the values to FormMain.schwarzeOK, which copies them into the Flash and FRA design windows.
	/// </summary>
	public class FormSchwarze : Form
	{
		private System.ComponentModel.IContainer components = null;
		private FormMain meinMain;
		private Label label1;
		private Label label2;
		private Label label3;
		public TextBox textBox4;
		public TextBox textBox5;
		public TextBox textBox7;
		private Button buttonOK;

		public FormSchwarze(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		public void deutsch()
		{
			this.Text = "2PT1- Identifikation nach Schwarze";
			this.label3.Text = "Tz (Totzeit)";
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.Hide();
			meinMain.schwarzeOK();
		}

		private void FormSchwarze_FormClosing(object sender, FormClosingEventArgs e)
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
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "T1";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(100, 15);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(100, 20);
			this.textBox4.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "T2";
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(100, 41);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(100, 20);
			this.textBox5.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 70);
			this.label3.Name = "label3";
			this.label3.TabIndex = 4;
			this.label3.Text = "Tz (delay)";
			// 
			// textBox7
			// 
			this.textBox7.Location = new System.Drawing.Point(100, 67);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(100, 20);
			this.textBox7.TabIndex = 5;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(100, 97);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 6;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FormSchwarze
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 135);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBox7);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.label1);
			this.Name = "FormSchwarze";
			this.Text = "Schwarze 2PT1- Identification";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSchwarze_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
