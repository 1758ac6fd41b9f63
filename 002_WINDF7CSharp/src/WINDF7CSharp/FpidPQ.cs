using System;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// "K,T --> p.q" window, opened by "Free PID" in the control boxes. It turns PIDT1 parameters
	/// into the p/q values of their free PID, and its anti-windup check box switches that free PID
	/// to the anti-windup set while the limitation is active. Closing only hides the window.
	/// </summary>
	public partial class FpidPQ : Form
	{
		private FormMain meinMain;

		public FpidPQ(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
		}

		/// <summary>
		/// PIDT1 Kr (1 + 1/(Tn s) + Tv s/(1 + T1 s)) with s = (1 - z^-1)/To, the backward rectangle
		/// rule of the Student box's Init PI: y(k) = p1 y(k-1) + p2 y(k-2) + q0 e(k) + q1 e(k-1)
		/// + q2 e(k-2). The anti-windup set is the same controller without its integral part, over
		/// the same denominator. Both sets go to the free PID of the two control boxes.
		/// </summary>
		private void butCalc_Click(object sender, EventArgs e)
		{
			double kr = 0, tn = 0, tv = 0, t1 = 0, to = 0;
			meinMain.ConvertToDouble(tBKr.Text, ref kr);
			meinMain.ConvertToDouble(tBTn.Text, ref tn);
			meinMain.ConvertToDouble(tBTv.Text, ref tv);
			meinMain.ConvertToDouble(tBT1.Text, ref t1);
			meinMain.ConvertToDouble(tBTo.Text, ref to);
			to = to * 0.001;
			double alpha = t1 / (to + t1), c = tv / (to + t1);
			double p1 = 1 + alpha, p2 = -alpha;
			double q0 = kr * (1 + to / tn + c), q1 = -kr * (1 + alpha + alpha * to / tn + 2 * c), q2 = kr * (alpha + c);
			double q0PD = kr * (1 + c), q1PD = -kr * (1 + alpha + 2 * c), q2PD = kr * (alpha + c);
			tBpq.Lines = new string[] { "q0 = " + q0.ToString("G8"), "q1 = " + q1.ToString("G8"), "q2 = " + q2.ToString("G8"),
				"p1 = " + p1.ToString("G8"), "p2 = " + p2.ToString("G8"), "q0PD = " + q0PD.ToString("G8"),
				"q1PD = " + q1PD.ToString("G8"), "q2PD = " + q2PD.ToString("G8") };

			StudControl.FormStudControl st = meinMain.frmStudContr;
			st.q0f = q0; st.q1f = q1; st.q2f = q2; st.p1f = p1; st.p2f = p2;
			st.q0fPD = q0PD; st.q1fPD = q1PD; st.q2fPD = q2PD;
			if (st.rbFreecon.Checked) st.pq2DataGrid();
			AdaptControl.FormAdaptControl ad = meinMain.frmadaptcon;
			ad.q0f = q0; ad.q1f = q1; ad.q2f = q2; ad.p1f = p1; ad.p2f = p2;
			ad.q0fPD = q0PD; ad.q1fPD = q1PD; ad.q2fPD = q2PD;
			if (ad.rbFreecon.Checked) ad.pq2DataGrid();
		}

		private void FpidPQ_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		public void deutsch()
		{
			this.Text = "Berechne qi PIDT1";
			this.butCalc.Text = "Berechne p, q";
		}
	}
}
