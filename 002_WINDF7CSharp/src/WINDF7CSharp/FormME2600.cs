using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Card window of the Meilhaus ME2600 (ADC-Cards > Meilhaus ME2600). The card and its driver
	/// are not here, so inputME and outputMe reach the loop-back stand-in Stubs.LoopbackCard: what
	/// is written to a channel is read back from the same channel.
	/// </summary>
	public class FormME2600 : Form
	{
		private Label labelCard;
		FormMain meinMain;

		public FormME2600(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		private void FormME2600_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Hiding keeps the window alive, so inputME and outputMe stay callable.
			e.Cancel = true;
			this.Hide();
		}

		public void inputME(short chan, ref double val)
		{
			val = Stubs.LoopbackCard.read(chan);
		}

		public void outputMe(short chan, double val)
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
			this.labelCard.Text = "Meilhaus ME2600";
			// 
			// FormME2600
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 60);
			this.Controls.Add(this.labelCard);
			this.Name = "FormME2600";
			this.ShowIcon = false;
			this.Text = "Meilhaus ME2600";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormME2600_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
