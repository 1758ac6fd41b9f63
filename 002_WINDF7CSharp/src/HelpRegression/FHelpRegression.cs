/*
 * Shows four fixed lines of help text for the regression window. A user close only hides it, so
 * the same instance, with any texts set on its labels, is shown again next time.
 */
using System;
using System.Windows.Forms;

namespace HelpRegression
{
	/// <summary>
	/// Help window of F_Regress; F_Regress sets the German texts of label1 to label4.
	/// </summary>
	public class FHelpRegression : Form
	{
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label4;

		public FHelpRegression()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only a user close becomes Hide; closes by the application or the system pass through, so
		/// the form can still end.
		/// </summary>
		private void FHelpRegression_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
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
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(380, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = " The following functions f(t) can be identified by linear regression.";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(430, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = " You need at least as many points as parameters. The number of optimized ";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(430, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = " parameters can be chosen and counts from the top. For the polynomial, the number 4";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(12, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(380, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = " means e.g. that a to d are optimized, but e, f and g are not. ";
			// 
			// FHelpRegression
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 100);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "FHelpRegression";
			this.ShowIcon = false;
			this.Text = "Identifiable functions";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FHelpRegression_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
