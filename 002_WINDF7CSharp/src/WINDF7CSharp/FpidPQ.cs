using System;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// "K,T --> p.q" window, opened by "Free PID" in the control boxes. Its anti-windup check box
	/// switches the free PID of FormStudControl and FormAdaptControl to the anti-windup set while
	/// the limitation is active. Closing only hides the window.
	/// </summary>
	public partial class FpidPQ : Form
	{
		public FpidPQ(FormMain m)
		{
			InitializeComponent();
		}

		private void FpidPQ_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = true;
			this.Hide();
		}

		public void deutsch()
		{
			this.Text = "Berechne qi PIDT1";
		}
	}
}
