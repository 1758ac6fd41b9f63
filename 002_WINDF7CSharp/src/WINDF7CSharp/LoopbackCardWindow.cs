using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Common part of the card windows whose card and driver are not here (ME2600, NI DAQmx, NI
	/// cRIO, USB Evratro 1.1 and 2.0): a window that only shows the card's name, and the reads and
	/// writes that FormMain.ADCinput and DACoutput reach through each card's own methods. They go to
	/// the loop-back stand-in Stubs.LoopbackCard: what is written to a channel is read back from the
	/// same channel.
	/// </summary>
	public class LoopbackCardWindow : Form
	{
		private Label labelCard;

		public LoopbackCardWindow(string name, string title)
		{
			this.labelCard = new Label();
			this.SuspendLayout();
			this.labelCard.AutoSize = true;
			this.labelCard.Location = new System.Drawing.Point(12, 20);
			this.labelCard.Name = "labelCard";
			this.labelCard.Size = new System.Drawing.Size(150, 13);
			this.labelCard.TabIndex = 0;
			this.labelCard.Text = title;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 60);
			this.Controls.Add(this.labelCard);
			this.Name = name;
			this.ShowIcon = false;
			this.Text = title;
			this.FormClosing += new FormClosingEventHandler(this.LoopbackCardWindow_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void LoopbackCardWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			// Hiding keeps the window alive, so its input and output methods stay callable.
			e.Cancel = true;
			this.Hide();
		}

		protected static void Read(short chan, ref double val)
		{
			val = Stubs.LoopbackCard.read(chan);
		}

		protected static void Write(short chan, double val)
		{
			// Outputs are clamped to plus or minus 10 V before the write.
			if (val > 10.0) val = 10.0;
			if (val < -10.0) val = -10.0;
			Stubs.LoopbackCard.write(chan, val);
		}
	}
}
