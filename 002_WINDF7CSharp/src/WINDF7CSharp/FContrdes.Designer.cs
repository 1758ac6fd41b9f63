namespace WINDF7CSharp
{
	partial class FContrdes
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gBModel = new System.Windows.Forms.GroupBox();
			this.rb2pt1 = new System.Windows.Forms.RadioButton();
			this.rbit1 = new System.Windows.Forms.RadioButton();
			this.rbpt1 = new System.Windows.Forms.RadioButton();
			this.lK = new System.Windows.Forms.Label();
			this.edk = new System.Windows.Forms.TextBox();
			this.lT1 = new System.Windows.Forms.Label();
			this.Edt1 = new System.Windows.Forms.TextBox();
			this.lT2 = new System.Windows.Forms.Label();
			this.Edt2 = new System.Windows.Forms.TextBox();
			this.lTt = new System.Windows.Forms.Label();
			this.edtt = new System.Windows.Forms.TextBox();
			this.lT0 = new System.Windows.Forms.Label();
			this.edT0 = new System.Windows.Forms.TextBox();
			this.labelComment = new System.Windows.Forms.Label();
			this.tBcomment = new System.Windows.Forms.TextBox();
			this.butDesign = new System.Windows.Forms.Button();
			this.gBpq = new System.Windows.Forms.GroupBox();
			this.lq0p = new System.Windows.Forms.Label();
			this.tBq0p = new System.Windows.Forms.TextBox();
			this.lq0n = new System.Windows.Forms.Label();
			this.tBq0n = new System.Windows.Forms.TextBox();
			this.lq1n = new System.Windows.Forms.Label();
			this.tBq1n = new System.Windows.Forms.TextBox();
			this.lq0d = new System.Windows.Forms.Label();
			this.tBq0d = new System.Windows.Forms.TextBox();
			this.lq1d = new System.Windows.Forms.Label();
			this.tBq1d = new System.Windows.Forms.TextBox();
			this.lq0i = new System.Windows.Forms.Label();
			this.tBq0i = new System.Windows.Forms.TextBox();
			this.lq1i = new System.Windows.Forms.Label();
			this.tBq1i = new System.Windows.Forms.TextBox();
			this.lq2i = new System.Windows.Forms.Label();
			this.tBq2i = new System.Windows.Forms.TextBox();
			this.butPQ = new System.Windows.Forms.Button();
			this.tBResult = new System.Windows.Forms.TextBox();
			this.gBModel.SuspendLayout();
			this.gBpq.SuspendLayout();
			this.SuspendLayout();
			// 
			// gBModel
			// 
			this.gBModel.Controls.Add(this.rb2pt1);
			this.gBModel.Controls.Add(this.rbit1);
			this.gBModel.Controls.Add(this.rbpt1);
			this.gBModel.Controls.Add(this.lK);
			this.gBModel.Controls.Add(this.edk);
			this.gBModel.Controls.Add(this.lT1);
			this.gBModel.Controls.Add(this.Edt1);
			this.gBModel.Controls.Add(this.lT2);
			this.gBModel.Controls.Add(this.Edt2);
			this.gBModel.Controls.Add(this.lTt);
			this.gBModel.Controls.Add(this.edtt);
			this.gBModel.Controls.Add(this.lT0);
			this.gBModel.Controls.Add(this.edT0);
			this.gBModel.Location = new System.Drawing.Point(12, 12);
			this.gBModel.Name = "gBModel";
			this.gBModel.Size = new System.Drawing.Size(250, 185);
			this.gBModel.TabIndex = 0;
			this.gBModel.TabStop = false;
			this.gBModel.Text = "Process model";
			// 
			// rb2pt1
			// 
			this.rb2pt1.AutoSize = true;
			this.rb2pt1.Checked = true;
			this.rb2pt1.Location = new System.Drawing.Point(15, 22);
			this.rb2pt1.Name = "rb2pt1";
			this.rb2pt1.Size = new System.Drawing.Size(50, 17);
			this.rb2pt1.TabIndex = 0;
			this.rb2pt1.TabStop = true;
			this.rb2pt1.Text = "2PT1";
			this.rb2pt1.UseVisualStyleBackColor = true;
			this.rb2pt1.CheckedChanged += new System.EventHandler(this.rb2pt1_Click);
			// 
			// rbit1
			// 
			this.rbit1.AutoSize = true;
			this.rbit1.Location = new System.Drawing.Point(85, 22);
			this.rbit1.Name = "rbit1";
			this.rbit1.Size = new System.Drawing.Size(50, 17);
			this.rbit1.TabIndex = 1;
			this.rbit1.Text = "IT1";
			this.rbit1.UseVisualStyleBackColor = true;
			this.rbit1.CheckedChanged += new System.EventHandler(this.rb2pt1_Click);
			// 
			// rbpt1
			// 
			this.rbpt1.AutoSize = true;
			this.rbpt1.Location = new System.Drawing.Point(155, 22);
			this.rbpt1.Name = "rbpt1";
			this.rbpt1.Size = new System.Drawing.Size(50, 17);
			this.rbpt1.TabIndex = 2;
			this.rbpt1.Text = "PT1";
			this.rbpt1.UseVisualStyleBackColor = true;
			this.rbpt1.CheckedChanged += new System.EventHandler(this.rb2pt1_Click);
			// 
			// lK
			// 
			this.lK.AutoSize = true;
			this.lK.Location = new System.Drawing.Point(15, 53);
			this.lK.Name = "lK";
			this.lK.TabIndex = 3;
			this.lK.Text = "K";
			// 
			// edk
			// 
			this.edk.Location = new System.Drawing.Point(75, 50);
			this.edk.Name = "edk";
			this.edk.Size = new System.Drawing.Size(80, 20);
			this.edk.TabIndex = 4;
			this.edk.Text = "1";
			// 
			// lT1
			// 
			this.lT1.AutoSize = true;
			this.lT1.Location = new System.Drawing.Point(15, 79);
			this.lT1.Name = "lT1";
			this.lT1.TabIndex = 5;
			this.lT1.Text = "T1 [s]";
			// 
			// Edt1
			// 
			this.Edt1.Location = new System.Drawing.Point(75, 76);
			this.Edt1.Name = "Edt1";
			this.Edt1.Size = new System.Drawing.Size(80, 20);
			this.Edt1.TabIndex = 6;
			this.Edt1.Text = "0.1";
			// 
			// lT2
			// 
			this.lT2.AutoSize = true;
			this.lT2.Location = new System.Drawing.Point(15, 105);
			this.lT2.Name = "lT2";
			this.lT2.TabIndex = 7;
			this.lT2.Text = "T2 [s]";
			// 
			// Edt2
			// 
			this.Edt2.Location = new System.Drawing.Point(75, 102);
			this.Edt2.Name = "Edt2";
			this.Edt2.Size = new System.Drawing.Size(80, 20);
			this.Edt2.TabIndex = 8;
			this.Edt2.Text = "0.02";
			// 
			// lTt
			// 
			this.lTt.AutoSize = true;
			this.lTt.Location = new System.Drawing.Point(15, 131);
			this.lTt.Name = "lTt";
			this.lTt.TabIndex = 9;
			this.lTt.Text = "Tt [s]";
			// 
			// edtt
			// 
			this.edtt.Location = new System.Drawing.Point(75, 128);
			this.edtt.Name = "edtt";
			this.edtt.Size = new System.Drawing.Size(80, 20);
			this.edtt.TabIndex = 10;
			this.edtt.Text = "0";
			// 
			// lT0
			// 
			this.lT0.AutoSize = true;
			this.lT0.Location = new System.Drawing.Point(15, 157);
			this.lT0.Name = "lT0";
			this.lT0.TabIndex = 11;
			this.lT0.Text = "To [ms]";
			// 
			// edT0
			// 
			this.edT0.Location = new System.Drawing.Point(75, 154);
			this.edT0.Name = "edT0";
			this.edT0.Size = new System.Drawing.Size(80, 20);
			this.edT0.TabIndex = 12;
			this.edT0.Text = "10";
			// 
			// labelComment
			// 
			this.labelComment.AutoSize = true;
			this.labelComment.Location = new System.Drawing.Point(12, 205);
			this.labelComment.Name = "labelComment";
			this.labelComment.TabIndex = 1;
			this.labelComment.Text = "Comment";
			// 
			// tBcomment
			// 
			this.tBcomment.Location = new System.Drawing.Point(12, 221);
			this.tBcomment.Name = "tBcomment";
			this.tBcomment.Size = new System.Drawing.Size(250, 20);
			this.tBcomment.TabIndex = 2;
			this.tBcomment.Text = "";
			// 
			// butDesign
			// 
			this.butDesign.Location = new System.Drawing.Point(12, 251);
			this.butDesign.Name = "butDesign";
			this.butDesign.Size = new System.Drawing.Size(250, 25);
			this.butDesign.TabIndex = 3;
			this.butDesign.Text = "Design DB(v), DB(v+1), OR";
			this.butDesign.UseVisualStyleBackColor = true;
			this.butDesign.Click += new System.EventHandler(this.butDesign_Click);
			// 
			// gBpq
			// 
			this.gBpq.Controls.Add(this.lq0p);
			this.gBpq.Controls.Add(this.tBq0p);
			this.gBpq.Controls.Add(this.lq0n);
			this.gBpq.Controls.Add(this.tBq0n);
			this.gBpq.Controls.Add(this.lq1n);
			this.gBpq.Controls.Add(this.tBq1n);
			this.gBpq.Controls.Add(this.lq0d);
			this.gBpq.Controls.Add(this.tBq0d);
			this.gBpq.Controls.Add(this.lq1d);
			this.gBpq.Controls.Add(this.tBq1d);
			this.gBpq.Controls.Add(this.lq0i);
			this.gBpq.Controls.Add(this.tBq0i);
			this.gBpq.Controls.Add(this.lq1i);
			this.gBpq.Controls.Add(this.tBq1i);
			this.gBpq.Controls.Add(this.lq2i);
			this.gBpq.Controls.Add(this.tBq2i);
			this.gBpq.Controls.Add(this.butPQ);
			this.gBpq.Location = new System.Drawing.Point(12, 286);
			this.gBpq.Name = "gBpq";
			this.gBpq.Size = new System.Drawing.Size(250, 160);
			this.gBpq.TabIndex = 4;
			this.gBpq.TabStop = false;
			this.gBpq.Text = "p-q values of the PID family";
			// 
			// lq0p
			// 
			this.lq0p.AutoSize = true;
			this.lq0p.Location = new System.Drawing.Point(8, 23);
			this.lq0p.Name = "lq0p";
			this.lq0p.TabIndex = 0;
			this.lq0p.Text = "q0 P";
			// 
			// tBq0p
			// 
			this.tBq0p.Location = new System.Drawing.Point(55, 20);
			this.tBq0p.Name = "tBq0p";
			this.tBq0p.Size = new System.Drawing.Size(60, 20);
			this.tBq0p.TabIndex = 1;
			this.tBq0p.Text = "4.23";
			// 
			// lq0n
			// 
			this.lq0n.AutoSize = true;
			this.lq0n.Location = new System.Drawing.Point(8, 49);
			this.lq0n.Name = "lq0n";
			this.lq0n.TabIndex = 2;
			this.lq0n.Text = "q0 PI";
			// 
			// tBq0n
			// 
			this.tBq0n.Location = new System.Drawing.Point(55, 46);
			this.tBq0n.Name = "tBq0n";
			this.tBq0n.Size = new System.Drawing.Size(60, 20);
			this.tBq0n.TabIndex = 3;
			this.tBq0n.Text = "1.94487";
			// 
			// lq1n
			// 
			this.lq1n.AutoSize = true;
			this.lq1n.Location = new System.Drawing.Point(128, 49);
			this.lq1n.Name = "lq1n";
			this.lq1n.TabIndex = 4;
			this.lq1n.Text = "q1 PI";
			// 
			// tBq1n
			// 
			this.tBq1n.Location = new System.Drawing.Point(175, 46);
			this.tBq1n.Name = "tBq1n";
			this.tBq1n.Size = new System.Drawing.Size(60, 20);
			this.tBq1n.TabIndex = 5;
			this.tBq1n.Text = "-1.9148";
			// 
			// lq0d
			// 
			this.lq0d.AutoSize = true;
			this.lq0d.Location = new System.Drawing.Point(8, 75);
			this.lq0d.Name = "lq0d";
			this.lq0d.TabIndex = 6;
			this.lq0d.Text = "q0 PD";
			// 
			// tBq0d
			// 
			this.tBq0d.Location = new System.Drawing.Point(55, 72);
			this.tBq0d.Name = "tBq0d";
			this.tBq0d.Size = new System.Drawing.Size(60, 20);
			this.tBq0d.TabIndex = 7;
			this.tBq0d.Text = "31.608";
			// 
			// lq1d
			// 
			this.lq1d.AutoSize = true;
			this.lq1d.Location = new System.Drawing.Point(128, 75);
			this.lq1d.Name = "lq1d";
			this.lq1d.TabIndex = 8;
			this.lq1d.Text = "q1 PD";
			// 
			// tBq1d
			// 
			this.tBq1d.Location = new System.Drawing.Point(175, 72);
			this.tBq1d.Name = "tBq1d";
			this.tBq1d.Size = new System.Drawing.Size(60, 20);
			this.tBq1d.TabIndex = 9;
			this.tBq1d.Text = "-23.706";
			// 
			// lq0i
			// 
			this.lq0i.AutoSize = true;
			this.lq0i.Location = new System.Drawing.Point(8, 101);
			this.lq0i.Name = "lq0i";
			this.lq0i.TabIndex = 10;
			this.lq0i.Text = "q0 PID";
			// 
			// tBq0i
			// 
			this.tBq0i.Location = new System.Drawing.Point(55, 98);
			this.tBq0i.Name = "tBq0i";
			this.tBq0i.Size = new System.Drawing.Size(60, 20);
			this.tBq0i.TabIndex = 11;
			this.tBq0i.Text = "15.528";
			// 
			// lq1i
			// 
			this.lq1i.AutoSize = true;
			this.lq1i.Location = new System.Drawing.Point(128, 101);
			this.lq1i.Name = "lq1i";
			this.lq1i.TabIndex = 12;
			this.lq1i.Text = "q1 PID";
			// 
			// tBq1i
			// 
			this.tBq1i.Location = new System.Drawing.Point(175, 98);
			this.tBq1i.Name = "tBq1i";
			this.tBq1i.Size = new System.Drawing.Size(60, 20);
			this.tBq1i.TabIndex = 13;
			this.tBq1i.Text = "-26.704";
			// 
			// lq2i
			// 
			this.lq2i.AutoSize = true;
			this.lq2i.Location = new System.Drawing.Point(8, 127);
			this.lq2i.Name = "lq2i";
			this.lq2i.TabIndex = 14;
			this.lq2i.Text = "q2 PID";
			// 
			// tBq2i
			// 
			this.tBq2i.Location = new System.Drawing.Point(55, 124);
			this.tBq2i.Name = "tBq2i";
			this.tBq2i.Size = new System.Drawing.Size(60, 20);
			this.tBq2i.TabIndex = 15;
			this.tBq2i.Text = "11.294";
			// 
			// butPQ
			// 
			this.butPQ.Location = new System.Drawing.Point(128, 123);
			this.butPQ.Name = "butPQ";
			this.butPQ.Size = new System.Drawing.Size(107, 23);
			this.butPQ.TabIndex = 16;
			this.butPQ.Text = "Take p-q";
			this.butPQ.UseVisualStyleBackColor = true;
			this.butPQ.Click += new System.EventHandler(this.butPQ_Click);
			// 
			// tBResult
			// 
			this.tBResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tBResult.Location = new System.Drawing.Point(275, 18);
			this.tBResult.Multiline = true;
			this.tBResult.Name = "tBResult";
			this.tBResult.ReadOnly = true;
			this.tBResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tBResult.Size = new System.Drawing.Size(273, 428);
			this.tBResult.TabIndex = 5;
			// 
			// FContrdes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(560, 458);
			this.Controls.Add(this.tBResult);
			this.Controls.Add(this.gBpq);
			this.Controls.Add(this.butDesign);
			this.Controls.Add(this.tBcomment);
			this.Controls.Add(this.labelComment);
			this.Controls.Add(this.gBModel);
			this.Name = "FContrdes";
			this.Text = "Design of digital PI/PIDT1 +div";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FContrdes_FormClosing);
			this.gBModel.ResumeLayout(false);
			this.gBModel.PerformLayout();
			this.gBpq.ResumeLayout(false);
			this.gBpq.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox gBModel;
		public System.Windows.Forms.RadioButton rb2pt1;
		public System.Windows.Forms.RadioButton rbit1;
		public System.Windows.Forms.RadioButton rbpt1;
		private System.Windows.Forms.Label lK;
		public System.Windows.Forms.TextBox edk;
		private System.Windows.Forms.Label lT1;
		public System.Windows.Forms.TextBox Edt1;
		private System.Windows.Forms.Label lT2;
		public System.Windows.Forms.TextBox Edt2;
		private System.Windows.Forms.Label lTt;
		public System.Windows.Forms.TextBox edtt;
		private System.Windows.Forms.Label lT0;
		private System.Windows.Forms.TextBox edT0;
		private System.Windows.Forms.Label labelComment;
		public System.Windows.Forms.TextBox tBcomment;
		private System.Windows.Forms.Button butDesign;
		private System.Windows.Forms.GroupBox gBpq;
		private System.Windows.Forms.Label lq0p;
		private System.Windows.Forms.TextBox tBq0p;
		private System.Windows.Forms.Label lq0n;
		private System.Windows.Forms.TextBox tBq0n;
		private System.Windows.Forms.Label lq1n;
		private System.Windows.Forms.TextBox tBq1n;
		private System.Windows.Forms.Label lq0d;
		private System.Windows.Forms.TextBox tBq0d;
		private System.Windows.Forms.Label lq1d;
		private System.Windows.Forms.TextBox tBq1d;
		private System.Windows.Forms.Label lq0i;
		private System.Windows.Forms.TextBox tBq0i;
		private System.Windows.Forms.Label lq1i;
		private System.Windows.Forms.TextBox tBq1i;
		private System.Windows.Forms.Label lq2i;
		private System.Windows.Forms.TextBox tBq2i;
		private System.Windows.Forms.Button butPQ;
		private System.Windows.Forms.TextBox tBResult;
	}
}
