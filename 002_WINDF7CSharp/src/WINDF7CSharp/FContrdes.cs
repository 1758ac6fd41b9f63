using System;
using System.Windows.Forms;

namespace WINDF7CSharp
{
	/// <summary>
	/// Design of digital controllers. From the process model (2PT1, IT1 or PT1 with K, T1, T2)
	/// and the sample time To it computes the process F(z) (tetacd) and the DB(v), DB(v+1) and OR
	/// coefficient sets, which FormStudControl and FormAdaptControl read and write. The p-q values
	/// of the PID family are entered by hand. Closing only hides the window.
	/// </summary>
	public partial class FContrdes : Form
	{
		// maxnp2 matches the p-q arrays of FormStudControl and FormAdaptControl, which copy or
		// index up to 14 entries.
		private const int maxnp2 = 14;
		private FormMain meinMain;
		private string CRLF = "\r\n";

		/// <summary>
		/// Degree m of the designed F(z): DB(v) and OR have m+1 coefficient pairs, DB(v+1) m+2.
		/// </summary>
		public int _mgradcd = 0;
		/// <summary>
		/// F(z) of the process: tetacd[1..m] = a_i, tetacd[m+1] = b0, tetacd[m+1+i] = b_i.
		/// </summary>
		public double[] tetacd = new double[2 * maxnp2];
		public double[] qv = new double[maxnp2], pv = new double[maxnp2];     // DB(v)
		public double[] q1v = new double[maxnp2], p1v = new double[maxnp2];   // DB(v+1)
		public double[] q2v = new double[maxnp2], p2v = new double[maxnp2];   // OR
		public double f3or = 0;
		// P: q0p, PI: q0n q1n, PD: q0d q1d, PID: q0i q1i q2i
		public double q0p, q0n, q1n, q0d, q1d, q0i, q1i, q2i;
		public string b0notpossible = "b0 <> 0 is not possible";

		public FContrdes(FormMain m)
		{
			InitializeComponent();
			meinMain = m;
			// Takes the start values of the p-q boxes and designs once with the start model, so
			// the control boxes find consistent sets before the first design by hand.
			butPQ_Click(null, null);
			butDesign_Click(null, null);
		}

		private void FContrdes_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		public void deutsch()
		{
			this.Text = "Entwurf digitaler PID- Regler";
			gBModel.Text = "Streckenmodell";
			labelComment.Text = "Kommentar";
			butDesign.Text = "Entwurf DB(v), DB(v+1), OR";
			gBpq.Text = "p-q- Werte der PID- Familie";
			butPQ.Text = "Übernehme p-q";
			b0notpossible = "b0 ungleich 0 ist nicht möglich";
		}

		/// <summary>
		/// Handler of all three model buttons (CheckedChanged). FormMain also calls it after
		/// setting rb2pt1 in code. T2 is only used by the 2PT1 model.
		/// </summary>
		public void rb2pt1_Click(object sender, EventArgs e)
		{
			Edt2.Enabled = rb2pt1.Checked;
		}

		/// <summary>
		/// kttoteta models: 0 = 2PT1 and 1 = IT1 (both degree 2), 2 = PT1 (degree 1). To is
		/// entered in ms like the sample time of the control boxes; kttoteta expects seconds.
		/// </summary>
		private void butDesign_Click(object sender, EventArgs e)
		{
			double[] KT = new double[4];
			int processmodel = 0;
			if (rb2pt1.Checked) { processmodel = 0; _mgradcd = 2; }
			if (rbit1.Checked) { processmodel = 1; _mgradcd = 2; }
			if (rbpt1.Checked) { processmodel = 2; _mgradcd = 1; }
			meinMain.ConvertToDouble(edk.Text, ref KT[0]);
			meinMain.ConvertToDouble(Edt1.Text, ref KT[1]);
			if (rb2pt1.Checked) meinMain.ConvertToDouble(Edt2.Text, ref KT[2]);
			meinMain.ConvertToDouble(edT0.Text, ref KT[3]);
			KT[3] = KT[3] * 0.001;
			meinMain.datatools.kttoteta(processmodel, KT, ref tetacd);
			meinMain.datatools.DB_aus_teta(tetacd, ref pv, ref qv, _mgradcd);
			meinMain.datatools.DB1_aus_teta(tetacd, ref p1v, ref q1v, _mgradcd, 1.0);
			meinMain.datatools.OR_aus_teta(tetacd, ref p2v, ref q2v, _mgradcd, ref f3or);

			tBResult.Clear();
			tBResult.AppendText("F(z) " + _mgradcd.ToString() + "   (a b)" + CRLF);
			tBResult.AppendText("1 " + tetacd[_mgradcd + 1].ToString("G6") + CRLF);
			for (int i = 1; i <= _mgradcd; i++)
				tBResult.AppendText(tetacd[i].ToString("G6") + " " + tetacd[_mgradcd + 1 + i].ToString("G6") + CRLF);
			appendSet("DB(v) ", qv, pv, _mgradcd + 1);
			appendSet("DB(v+1) ", q1v, p1v, _mgradcd + 2);
			appendSet("OR ", q2v, p2v, _mgradcd + 1);
			tBResult.AppendText("f3 " + f3or.ToString("G6") + CRLF);
		}

		private void appendSet(string name, double[] q, double[] p, int n)
		{
			tBResult.AppendText(name + n.ToString() + "   (q p)" + CRLF);
			for (int i = 0; i < n; i++)
				tBResult.AppendText(q[i].ToString("G6") + " " + p[i].ToString("G6") + CRLF);
		}

		private void butPQ_Click(object sender, EventArgs e)
		{
			meinMain.ConvertToDouble(tBq0p.Text, ref q0p);
			meinMain.ConvertToDouble(tBq0n.Text, ref q0n);
			meinMain.ConvertToDouble(tBq1n.Text, ref q1n);
			meinMain.ConvertToDouble(tBq0d.Text, ref q0d);
			meinMain.ConvertToDouble(tBq1d.Text, ref q1d);
			meinMain.ConvertToDouble(tBq0i.Text, ref q0i);
			meinMain.ConvertToDouble(tBq1i.Text, ref q1i);
			meinMain.ConvertToDouble(tBq2i.Text, ref q2i);
		}
	}
}
