using System.Windows.Forms;

namespace DAQmx_Basics
{
	/// <summary>
	/// Card window of the NI DAQmx (ADC-Cards > NI DAQmx). The card and its driver are not here, so
	/// InputNImx and OutputNImx reach the loop-back stand-in Stubs.LoopbackCard: what is written to
	/// a channel is read back from the same channel.
	/// </summary>
	public class DAQmx_Basic : Form
	{
		private Label labelCard;

		public DAQmx_Basic()
		{
			InitializeComponent();
		}

		private void DAQmx_Basic_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Hiding keeps the window alive, so InputNImx and OutputNImx stay callable.
			e.Cancel = true;
			this.Hide();
		}

		public void InputNImx(short chan, ref double val)
		{
			val = Stubs.LoopbackCard.read(chan);
		}

		public void OutputNImx(short chan, double val)
		{
			// Outputs are clamped to plus or minus 10 V before the write.
			if (val > 10.0) val = 10.0;
			if (val < -10.0) val = -10.0;
			Stubs.LoopbackCard.write(chan, val);
		}

		private void InitializeComponent()
		{
			this.labelCard = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelCard
			// 
			this.labelCard.AutoSize = true;
			this.labelCard.Location = new System.Drawing.Point(12, 20);
			this.labelCard.Name = "labelCard";
			this.labelCard.Size = new System.Drawing.Size(150, 13);
			this.labelCard.TabIndex = 0;
			this.labelCard.Text = "NI DAQmx";
			// 
			// DAQmx_Basic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 60);
			this.Controls.Add(this.labelCard);
			this.Name = "DAQmx_Basic";
			this.ShowIcon = false;
			this.Text = "NI DAQmx";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DAQmx_Basic_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
