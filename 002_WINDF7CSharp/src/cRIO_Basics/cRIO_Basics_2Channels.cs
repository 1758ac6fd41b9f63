using System.Windows.Forms;

namespace cRIO_Basics
{
	/// <summary>
	/// Card window of the NI cRIO (ADC-Cards > NIcRIO). The card and its driver are not here, so
	/// inputcrio and outputcrio reach the loop-back stand-in Stubs.LoopbackCard: what is written to
	/// a channel is read back from the same channel.
	/// </summary>
	public class cRIO_Basics_2Channels : Form
	{
		private Label labelCard;

		public cRIO_Basics_2Channels()
		{
			InitializeComponent();
		}

		private void cRIO_Basics_2Channels_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Hiding keeps the window alive, so inputcrio and outputcrio stay callable.
			e.Cancel = true;
			this.Hide();
		}

		public void inputcrio(short chan, ref double val)
		{
			val = Stubs.LoopbackCard.read(chan);
		}

		public void outputcrio(short chan, double val)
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
			this.labelCard.Text = "NI cRIO";
			// 
			// cRIO_Basics_2Channels
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 60);
			this.Controls.Add(this.labelCard);
			this.Name = "cRIO_Basics_2Channels";
			this.ShowIcon = false;
			this.Text = "NI cRIO";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cRIO_Basics_2Channels_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
