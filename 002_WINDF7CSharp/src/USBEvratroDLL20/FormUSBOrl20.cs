using System.Windows.Forms;

namespace USBEvratroDLL20
{
	/// <summary>
	/// Card window of the USB MELVIFEN Evratro 2.0 (ADC-Cards > USB MELVIFEN Evratro 2.0). The card
	/// and its driver are not here, so inputOrl and outputOrl reach the loop-back stand-in
	/// Stubs.LoopbackCard: what is written to a channel is read back from the same channel.
	/// </summary>
	public class FormUSBOrl20 : Form
	{
		private Label labelCard;

		public FormUSBOrl20()
		{
			InitializeComponent();
		}

		private void FormUSBOrl20_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Hiding keeps the window alive, so inputOrl and outputOrl stay callable.
			e.Cancel = true;
			this.Hide();
		}

		public void inputOrl(short chan, ref double val)
		{
			val = Stubs.LoopbackCard.read(chan);
		}

		public void outputOrl(short chan, double val)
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
			this.labelCard.Text = "USB MELVIFEN Evratro 2.0";
			// 
			// FormUSBOrl20
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 60);
			this.Controls.Add(this.labelCard);
			this.Name = "FormUSBOrl20";
			this.ShowIcon = false;
			this.Text = "USB MELVIFEN Evratro 2.0";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUSBOrl20_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
