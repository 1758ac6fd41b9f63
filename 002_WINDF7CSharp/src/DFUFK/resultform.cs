/*
 * Modal window with two string grids for numerator and denominator roots and two empty labels, all
 * filled by the caller. The buttons' DialogResult values end it as OK or Cancel, and Enter and
 * Escape map to them.
 */
using System;
using System.Windows.Forms;

namespace DFUFK
{
	/// <summary>
	/// Result of DFUFK1's factorisation: zeros and poles with their time constants, stability and
	/// gain. OK passes the time-constant form on; DFUFK1 fills the grids and labels.
	/// </summary>
	public class resultform : Form
	{
		private System.ComponentModel.IContainer components = null;
		public DFUFK.StringGrid resultnum;
		public DFUFK.StringGrid resultdenom;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		/// <summary>
		/// Label3 and Labelk start empty with zero width; AutoSize lets them grow once text is set.
		/// </summary>
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Labelk;
		public System.Windows.Forms.Button button1;
		public System.Windows.Forms.Button button2;

		public resultform()
		{
			InitializeComponent();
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
			this.resultnum = new DFUFK.StringGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.resultdenom = new DFUFK.StringGrid();
			this.Label3 = new System.Windows.Forms.Label();
			this.Labelk = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.resultnum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resultdenom)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Numerator roots";
			// 
			// resultnum
			// 
			this.resultnum.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.resultnum.CaptionVisible = false;
			this.resultnum.DataMember = "";
			this.resultnum.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.resultnum.Location = new System.Drawing.Point(12, 28);
			this.resultnum.Name = "resultnum";
			this.resultnum.Size = new System.Drawing.Size(520, 150);
			this.resultnum.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 186);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(98, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Denominator roots";
			// 
			// resultdenom
			// 
			this.resultdenom.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.resultdenom.CaptionVisible = false;
			this.resultdenom.DataMember = "";
			this.resultdenom.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.resultdenom.Location = new System.Drawing.Point(12, 205);
			this.resultdenom.Name = "resultdenom";
			this.resultdenom.Size = new System.Drawing.Size(520, 150);
			this.resultdenom.TabIndex = 3;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 366);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(0, 13);
			this.Label3.TabIndex = 4;
			// 
			// Labelk
			// 
			this.Labelk.AutoSize = true;
			this.Labelk.Location = new System.Drawing.Point(120, 366);
			this.Labelk.Name = "Labelk";
			this.Labelk.Size = new System.Drawing.Size(0, 13);
			this.Labelk.TabIndex = 5;
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button1.Location = new System.Drawing.Point(376, 361);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 6;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button2.Location = new System.Drawing.Point(457, 361);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 7;
			this.button2.Text = "Close";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// resultform
			// 
			this.AcceptButton = this.button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button2;
			this.ClientSize = new System.Drawing.Size(544, 396);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.Labelk);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.resultdenom);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.resultnum);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "resultform";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Poles and zeros";
			((System.ComponentModel.ISupportInitialize)(this.resultnum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultdenom)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
