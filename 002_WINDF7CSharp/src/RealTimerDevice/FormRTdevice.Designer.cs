namespace RealTimerDevice
{
	partial class FormRTdevice
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.chart2D1 = new ChartTool.Chart2D();
			this.timerDraw = new System.Windows.Forms.Timer(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(600, 25);
			this.panel1.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 13);
			this.label3.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(300, 6);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(0, 13);
			this.label5.TabIndex = 1;
			// 
			// chart2D1
			// 
			this.chart2D1.ButtonPanel = false;
			this.chart2D1.BottomTitle = "t [s]";
			this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
			this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
			this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chart2D1.Location = new System.Drawing.Point(0, 25);
			this.chart2D1.Name = "chart2D1";
			this.chart2D1.Size = new System.Drawing.Size(600, 325);
			this.chart2D1.TabIndex = 1;
			this.chart2D1.TopTitle = "";
			this.chart2D1.XGap = 1;
			this.chart2D1.XMax = 10;
			this.chart2D1.XMin = 0;
			this.chart2D1.YGap = 2;
			this.chart2D1.YMax = 10;
			this.chart2D1.YMin = -10;
			// 
			// timerDraw
			// 
			this.timerDraw.Enabled = true;
			this.timerDraw.Interval = 250;
			this.timerDraw.Tick += new System.EventHandler(this.timerDraw_Tick);
			// 
			// FormRTdevice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(600, 350);
			this.Controls.Add(this.chart2D1);
			this.Controls.Add(this.panel1);
			this.Name = "FormRTdevice";
			this.Text = "Realtime Curve";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRTdevice_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label5;
		private ChartTool.Chart2D chart2D1;
		private System.Windows.Forms.Timer timerDraw;
	}
}
