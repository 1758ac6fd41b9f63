namespace WINDF7CSharp
{
	partial class FpidPQ
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cBAntiwindup = new System.Windows.Forms.CheckBox();
			this.labelKr = new System.Windows.Forms.Label();
			this.tBKr = new System.Windows.Forms.TextBox();
			this.labelTn = new System.Windows.Forms.Label();
			this.tBTn = new System.Windows.Forms.TextBox();
			this.labelTv = new System.Windows.Forms.Label();
			this.tBTv = new System.Windows.Forms.TextBox();
			this.labelT1 = new System.Windows.Forms.Label();
			this.tBT1 = new System.Windows.Forms.TextBox();
			this.labelTo = new System.Windows.Forms.Label();
			this.tBTo = new System.Windows.Forms.TextBox();
			this.butCalc = new System.Windows.Forms.Button();
			this.tBpq = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// cBAntiwindup
			// 
			this.cBAntiwindup.AutoSize = true;
			this.cBAntiwindup.Location = new System.Drawing.Point(12, 12);
			this.cBAntiwindup.Name = "cBAntiwindup";
			this.cBAntiwindup.Size = new System.Drawing.Size(80, 17);
			this.cBAntiwindup.TabIndex = 0;
			this.cBAntiwindup.Text = "Antiwindup";
			this.cBAntiwindup.UseVisualStyleBackColor = true;
			// 
			// labelKr
			// 
			this.labelKr.AutoSize = true;
			this.labelKr.Location = new System.Drawing.Point(12, 43);
			this.labelKr.Name = "labelKr";
			this.labelKr.Text = "Kr";
			// 
			// tBKr
			// 
			this.tBKr.Location = new System.Drawing.Point(70, 40);
			this.tBKr.Name = "tBKr";
			this.tBKr.Size = new System.Drawing.Size(80, 20);
			this.tBKr.TabIndex = 1;
			this.tBKr.Text = "1";
			// 
			// labelTn
			// 
			this.labelTn.AutoSize = true;
			this.labelTn.Location = new System.Drawing.Point(12, 69);
			this.labelTn.Name = "labelTn";
			this.labelTn.Text = "Tn [s]";
			// 
			// tBTn
			// 
			this.tBTn.Location = new System.Drawing.Point(70, 66);
			this.tBTn.Name = "tBTn";
			this.tBTn.Size = new System.Drawing.Size(80, 20);
			this.tBTn.TabIndex = 2;
			this.tBTn.Text = "1";
			// 
			// labelTv
			// 
			this.labelTv.AutoSize = true;
			this.labelTv.Location = new System.Drawing.Point(12, 95);
			this.labelTv.Name = "labelTv";
			this.labelTv.Text = "Tv [s]";
			// 
			// tBTv
			// 
			this.tBTv.Location = new System.Drawing.Point(70, 92);
			this.tBTv.Name = "tBTv";
			this.tBTv.Size = new System.Drawing.Size(80, 20);
			this.tBTv.TabIndex = 3;
			this.tBTv.Text = "0";
			// 
			// labelT1
			// 
			this.labelT1.AutoSize = true;
			this.labelT1.Location = new System.Drawing.Point(12, 121);
			this.labelT1.Name = "labelT1";
			this.labelT1.Text = "T1 [s]";
			// 
			// tBT1
			// 
			this.tBT1.Location = new System.Drawing.Point(70, 118);
			this.tBT1.Name = "tBT1";
			this.tBT1.Size = new System.Drawing.Size(80, 20);
			this.tBT1.TabIndex = 4;
			this.tBT1.Text = "0";
			// 
			// labelTo
			// 
			this.labelTo.AutoSize = true;
			this.labelTo.Location = new System.Drawing.Point(12, 147);
			this.labelTo.Name = "labelTo";
			this.labelTo.Text = "To [ms]";
			// 
			// tBTo
			// 
			this.tBTo.Location = new System.Drawing.Point(70, 144);
			this.tBTo.Name = "tBTo";
			this.tBTo.Size = new System.Drawing.Size(80, 20);
			this.tBTo.TabIndex = 5;
			this.tBTo.Text = "10";
			// 
			// butCalc
			// 
			this.butCalc.Location = new System.Drawing.Point(12, 170);
			this.butCalc.Name = "butCalc";
			this.butCalc.Size = new System.Drawing.Size(138, 23);
			this.butCalc.TabIndex = 6;
			this.butCalc.Text = "Calculate p, q";
			this.butCalc.UseVisualStyleBackColor = true;
			this.butCalc.Click += new System.EventHandler(this.butCalc_Click);
			// 
			// tBpq
			// 
			this.tBpq.Location = new System.Drawing.Point(160, 12);
			this.tBpq.Multiline = true;
			this.tBpq.Name = "tBpq";
			this.tBpq.ReadOnly = true;
			this.tBpq.Size = new System.Drawing.Size(170, 181);
			this.tBpq.TabIndex = 7;
			// 
			// FpidPQ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 205);
			this.Controls.Add(this.cBAntiwindup);
			this.Controls.Add(this.labelKr);
			this.Controls.Add(this.tBKr);
			this.Controls.Add(this.labelTn);
			this.Controls.Add(this.tBTn);
			this.Controls.Add(this.labelTv);
			this.Controls.Add(this.tBTv);
			this.Controls.Add(this.labelT1);
			this.Controls.Add(this.tBT1);
			this.Controls.Add(this.labelTo);
			this.Controls.Add(this.tBTo);
			this.Controls.Add(this.butCalc);
			this.Controls.Add(this.tBpq);
			this.Name = "FpidPQ";
			this.Text = "K,T --> p.q";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FpidPQ_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public System.Windows.Forms.CheckBox cBAntiwindup;
		private System.Windows.Forms.Label labelKr;
		private System.Windows.Forms.TextBox tBKr;
		private System.Windows.Forms.Label labelTn;
		private System.Windows.Forms.TextBox tBTn;
		private System.Windows.Forms.Label labelTv;
		private System.Windows.Forms.TextBox tBTv;
		private System.Windows.Forms.Label labelT1;
		private System.Windows.Forms.TextBox tBT1;
		private System.Windows.Forms.Label labelTo;
		private System.Windows.Forms.TextBox tBTo;
		private System.Windows.Forms.Button butCalc;
		private System.Windows.Forms.TextBox tBpq;
	}
}
