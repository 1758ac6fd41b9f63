/*
 * Runs a recursive digital filter in real time: one sample is read from a selectable ADC channel,
 * filtered, and written to a selectable DAC channel. The coefficients either come from a
 * continuous model (PT1, IT1, 2PT1, PT2) given by K/T parameters, or are typed in as F(z), copied
 * from the Digital Filter window, or loaded from a .fz file. butCalcFz_Click turns the parameters
 * into tetacd, and tetatocell shows them in the grid. ReadDataGridToFilter then copies the grid
 * into DF1/DF2, which are the only coefficients Filterstep reads. Start clears the histories and
 * enables a multimedia timer whose callback times and runs each Filterstep, while timer1 on the UI
 * thread shows and resets the timing sums that callback fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WINDF7CSharp.Hardwaretools
{
  public partial class FDigitalRTFilter : Form
  {

    /// <summary>
    /// Sizes tetacd, which holds the a_i followed by the b_i, so it must exceed 2 * degree + 1.
    /// </summary>
    public const int max2n = 40;
    /// <summary>
    /// Size of the Dxein, Dxout, DF1 and DF2 arrays; Filterstep indexes up to degree + 1, so the
    /// degree must stay below maxgrad - 1.
    /// </summary>
    private const int maxgrad = 20;
    private FormMain meinMain;

    private double dacVal0 = 0;
    private double dacVal1 = 0;
    private double OutToAdc = 0;
    /// <summary>
    /// Layout written by kttoteta and Bfztodf: a_1..a_n at indices 1..n, b_0 at n + 1, and b_i at n
    /// + 1 + i.
    /// </summary>
    private double[] tetacd = new double[max2n];
    /// <summary>
    /// In this form, slot 0 is K, 1 is T1, 2 is T2 (0 for PT1 and IT1), and 3 is the sample time T0
    /// in seconds.
    /// </summary>
    private double[] KT = new double[13];
    private int _mgradcd;
    private int processmodel = 0;
    /// <summary>
    /// Read from par3 only when IT1 is selected; other models leave the last value in place.
    /// </summary>
    private double DeadZone = 0;
    private string ThereisnoFilter = "There is no Filter";
    private string processinput = "Process input ";
    private string processoutput = "Process output ";
    private string IsNonsense = "Filter together with Hardwaresimulation is nonsense";
    private string SelectADC = "Please select first an ADC- card";
    private double sum = 0;
    private double limit = 10;
    /// <summary>
    /// Input (Dxein) and output (Dxout) histories; index 1 is the newest entry and index 0 is not
    /// used by Filterstep.
    /// </summary>
    private double[] Dxein = new double[maxgrad];
    private double[] Dxout = new double[maxgrad];
    /// <summary>
    /// DF1 holds a_i (a_0 is implicitly 1) and DF2 holds b_i; only ReadDataGridToFilter fills them.
    /// </summary>
    private double[] DF1 = new double[maxgrad];
    private double[] DF2 = new double[maxgrad];
    /// <summary>
    /// Output delay line: delay[k] is the filter output from k samples ago, so nuDDelay values
    /// 0..100 fit.
    /// </summary>
    private double[] delay = new double[101];

    /// <summary>
    /// Started in the constructor; all timing fields below are differences of its ElapsedTicks.
    /// </summary>
    System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
    private MPS.TMultimediaTimer MMTimer1;
    private double stoptm;
    private double starttmMM;
    private double stoptmMM;
    private double timeAvr = 0;
    private double timeAvrMM = 0;
    private double TimeMin = 0;
    /// <summary>
    /// Starts at 1 so the first timer1_Tick passes its cntMM &gt; 0 test; each tick resets it to 0.
    /// </summary>
    private int cntMM = 1;

    private int t1cnt = 0;
    private bool showOnce = false;

    public FDigitalRTFilter(FormMain m)
    {
      InitializeComponent();
      meinMain = m;
      MMTimer1 = new MPS.TMultimediaTimer(null);
      MMTimer1.Interval = 10;
      MMTimer1.OnTimer = new MPS.TMultimediaTimer.TMultimediaTimerCallback(EventVomMMTimer);
      stopwatch.Start();
    }

    private void FormHardwareSimul_Load(object sender, EventArgs e)
    {
      // Fills the grid and DF1/DF2 from the default selection (2PT1 is checked in the designer)
      // before any Start.
      butCalcFz_Click(null, null);
    }

    public void outputSimul(Int16 chan, double val)
    {
      // Only channels 0 and 1 are stored; any other channel number is ignored.
      if (chan == 0) dacVal0 = val;
      if (chan == 1) dacVal1 = val;
    }

    private void FormHardwareSimul_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Any close reason other than the user closing the window goes ahead. A user close only
      // hides the form, so the filter state and the timer survive.
      if (e.CloseReason != CloseReason.UserClosing) return;
      e.Cancel = true;
      // Clearing showOnce lets FDigitalRTFilter_Activated warn again the next time the form is
      // shown.
      showOnce = false;
      this.Hide();
    }

    public void deutsch()
    {
      // Swaps the message strings used later, and the visible labels, to German.
      ThereisnoFilter = "Es gibt kein Filter";
      processinput = "Strecke Eingang ";
      processoutput = "Strecke Ausgang ";
      gBSimulProc.Text = "Digitales Filter, AD Eingang und DA (Ausgang) wählbar";
      groupBoxKT.Text = "Definiere K/T";
      groupBoxFz.Text = "Berechnetes F(z)";
      gBLimit.Text = "Begrenzung";
      cBLimit.Text = "Aktivieren";
      labelDuration.Text = "Mittlere Dauer: ";
      labelMinDur.Text = "kleinste Dauer:";
      toolTip1.SetToolTip(butWriteToProcess, "Aktiviere geänderte Daten");
      butWriteToProcess.Text = "Schreibe zur Strecke";
      butCopyFromDF.Text = "Hole aus Digitalen Filter";
      toolTip1.SetToolTip(Btofz, "Speichere F(z) in eine *.fz- Datei");
      toolTip1.SetToolTip(Bfztodf, "Lade *.fz- Datei und ggf errechne die K-T- Werte");
      butCalcFz.Text = "Berechne Fz";
      IsNonsense = "Filter zusammen mit Hardwaresimulation ist doch wohl Blödsinn";
      SelectADC = "Bitte zuerst ADC- Karte wählen";
      label1.Text = "Gewählte Karte: ";

    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      // With the Windows Forms Timer's default 100 ms interval, t1cnt / 10 (integer division)
      // counts roughly whole seconds.
      t1cnt++;
      if (dacVal0 > 10) dacVal0 = 10;
      if (dacVal0 < -10) dacVal0 = -10;
      if (dacVal1 > 10) dacVal1 = 10;
      if (dacVal1 < -10) dacVal1 = -10;
      tSLab1.Text = processinput + dacVal0.ToString("F2")
        + processoutput + OutToAdc.ToString("F2")
        + "  " + (t1cnt/10).ToString();
      // Converts summed stopwatch ticks to ms. Example: Frequency 10,000,000, timeAvrMM 1,000,000
      // and cntMM 10 give 100,000 ticks, which is 10.0000 msec. The test avoids dividing by zero
      // when no callback ran since the last tick.
      if (cntMM > 0)
      {
        labelPeriod.Text = (timeAvrMM / cntMM / (float)System.Diagnostics.Stopwatch.Frequency * 1000).ToString("F4") + " msec";
        labelDurationTime.Text = (timeAvr / cntMM / (float)System.Diagnostics.Stopwatch.Frequency * 1000).ToString("F4") + " msec";
        labelMinDurNb.Text = (TimeMin / (float)System.Diagnostics.Stopwatch.Frequency * 1000).ToString("F4") + " msec";
        timeAvrMM = 0;
        timeAvr = 0;
        cntMM = 0;
        // A large start value, so the next measured duration always becomes the new minimum.
        TimeMin = 10000000000;
      }
    }

    private void FormHardwareSimul_VisibleChanged(object sender, EventArgs e)
    {
      // Status updates run only while the form is shown; hiding it does not stop the multimedia
      // timer.
      timer1.Enabled = this.Visible;
    }
    #region Filterdefinition

    private void tetatocell()
    {
      // Rebuilds the grid from scratch: row 0 shows a_0 as the fixed "1" next to b_0, and rows
      // 1..n show a_i and b_i.
      dataGridView1.RowCount = 0;
      dataGridView1.Rows.Add(new String[] { "1", tetacd[_mgradcd + 1].ToString("G8") });
      dataGridView1.Rows[0].HeaderCell.Value = "0";
      for (int i = 1; i <= _mgradcd; i++)
      {
        dataGridView1.Rows.Add(new String[] { tetacd[i].ToString("G8"), tetacd[_mgradcd + 1 + i].ToString("G8") });
        dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
      }
    }

    private void butCalcFz_Click(object sender, EventArgs e)
    {
      // Each radio button sets processmodel and the degree, and decides how par3 is used: as T2
      // (2PT1, PT2), as the dead zone (IT1), or not at all (PT1).
      if (rB2PT1.Checked)
      {
        processmodel = 0;
        _mgradcd = 2;
        meinMain.ConvertToDouble(par3.Text, ref KT[2]);
      }
      if (rBIT1.Checked)
      {
        processmodel = 1;
        _mgradcd = 2;
        meinMain.ConvertToDouble(par3.Text, ref DeadZone);
        KT[2] = 0;
      }
      if (rBPT1.Checked)
      {
        processmodel = 2;
        KT[2] = 0;
        _mgradcd = 1;
      }
      if (rBPT2.Checked)
      {
        processmodel = 3;
        meinMain.ConvertToDouble(par3.Text, ref KT[2]);
        _mgradcd = 2;
      }
      // F(z) mode keeps the grid as entered; the other modes recompute the coefficients from K,
      // T1, T2 and T0 and lock the degree control.
      if (rBFz.Checked == false)
      {
        meinMain.ConvertToDouble(par1.Text, ref KT[0]);
        meinMain.ConvertToDouble(par2.Text, ref KT[1]);
        meinMain.ConvertToDouble(SpEdpT0.Text, ref KT[3]);
        // SpEdpT0 is in ms; kttoteta gets seconds, e.g. 10 ms becomes 0.01 s.
        KT[3] = KT[3] * 0.001;
        meinMain.datatools.kttoteta(processmodel, KT, ref tetacd);
        degreen.Value = _mgradcd;
        tetatocell();
        groupBoxKT.Visible = true;
        butCopyFromDF.Visible = false;
        degreen.Enabled = false;
      }
      // Runs in every mode, so the running filter's DF1/DF2 always match the grid after a
      // recalculation.
      ReadDataGridToFilter();
    }

    private void rB2PT1_Click(object sender, EventArgs e)
    {
      // The coefficients are computed before the labels change; only the par text boxes are read,
      // so the order does not matter for the result.
      butCalcFz_Click(sender, e);
      lpar2.Text = "T1";
      lpar3.Text = "T2";
      lpar3.Visible = true;
      par3.Visible = true;
    }

    private void rBPT1_Click(object sender, EventArgs e)
    {
      butCalcFz_Click(sender, e);
      lpar2.Text = "T1";
      lpar3.Text = "";
      par3.Visible = false;
    }

    private void rBIT1_Click(object sender, EventArgs e)
    {
      butCalcFz_Click(sender, e);
      lpar2.Text = "T1";
      lpar3.Text = "DZ";
      par3.Visible = true;
    }

    private void rBPT2_Click(object sender, EventArgs e)
    {
      butCalcFz_Click(sender, e);
      // For PT2 the same text boxes are reused: par2 feeds KT[1] and par3 feeds KT[2].
      lpar2.Text = "d";
      lpar3.Text = "wo";
      par3.Visible = true;
    }

    private void rBFz_Click(object sender, EventArgs e)
    {
      // Only switches the UI; the grid and DF1/DF2 keep their last values until they are edited or
      // read.
      groupBoxKT.Visible = false;
      butCopyFromDF.Visible = true;
      degreen.Enabled = true;
    }

    #endregion

    /// <summary>
    /// Doubles K and recomputes, e.g. "1" becomes "2"; the down button halves it and the minus
    /// button flips its sign.
    /// </summary>
    private void Bkup_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par1.Text, ref d);
      par1.Text = (d * 2).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void Bkdown_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par1.Text, ref d);
      par1.Text = (d / 2).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void BitBtnkminus_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par1.Text, ref d);
      par1.Text = (-d).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void BitBtnt1up_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par2.Text, ref d);
      par2.Text = (d * 2).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void BitBtnt1down_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par2.Text, ref d);
      par2.Text = (d / 2).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void BitBtnt1minus_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par2.Text, ref d);
      par2.Text = (-d).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void BitBtnt2up_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par3.Text, ref d);
      par3.Text = (d * 2).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void BitBtnt2down_Click(object sender, EventArgs e)
    {
      double d = 0;
      meinMain.ConvertToDouble(par3.Text, ref d);
      par3.Text = (d / 2).ToString("G8");
      butCalcFz_Click(sender, e);
    }

    private void SpEdpT0_ValueChanged(object sender, EventArgs e)
    {
      butCalcFz_Click(sender, e);
    }

    private void tabControl1_Click(object sender, EventArgs e)
    {
      butCalcFz_Click(sender, e);
    }

    private void butCopyFromDF_Click(object sender, EventArgs e)
    {
      // A degree of 0 in the Digital Filter window counts as no filter.
      if (meinMain.fdigfilt.Dmgrad == 0) MessageBox.Show(ThereisnoFilter);
      else
      {
        // Setting the degree first resizes this grid so rows 0..Dmgrad exist before the copy. That
        // window's columns 1 and 2 map to a_i and b_i here. The copied values reach DF1/DF2 only
        // when ReadDataGridToFilter runs next.
        degreen.Value = meinMain.fdigfilt.Dmgrad;
        for (int i = 0; i <= degreen.Value; i++)
        {
          dataGridView1.Rows[i].Cells[0].Value = meinMain.fdigfilt.dataGridView1.Rows[i].Cells[1].Value;
          dataGridView1.Rows[i].Cells[1].Value = meinMain.fdigfilt.dataGridView1.Rows[i].Cells[2].Value;
        }
      }
    }

    private void degreen_ValueChanged(object sender, EventArgs e)
    {
      // Setting RowCount keeps existing rows and adds or removes rows at the end, giving degree +
      // 1 rows for indices 0..n.
      dataGridView1.RowCount = (int)degreen.Value + 1;
      for (int i = 0; i <= degreen.Value; i++)
      {
        dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
      }
    }

    /// <summary>
    /// Column 0 holds a_i and column 1 holds b_i. The a0 cell in row 0 is never read because a0 is
    /// taken as 1. An empty cell reads as zero.
    /// </summary>
    private void ReadDataGridToFilter()
    {
      meinMain.ConvertToDouble((dataGridView1.Rows[0].Cells[1].Value ?? "0").ToString(), ref DF2[0]);
      for (int i = 1; i <= degreen.Value; i++)
      {
        meinMain.ConvertToDouble((dataGridView1.Rows[i].Cells[0].Value ?? "0").ToString(), ref DF1[i]);
        meinMain.ConvertToDouble((dataGridView1.Rows[i].Cells[1].Value ?? "0").ToString(), ref DF2[i]);
      }
      // The grid and DF1/DF2 now agree, so the pending-change button is hidden.
      butWriteToProcess.Visible = false;
    }

    private void Filterstep()
    {
      int i = 0;
      int degree = (int)degreen.Value;
      double w = 0;
      // Shifts both histories one step older, from index degree + 1 down to 2. Dxout[1] takes the
      // previous output, which is still in sum.
      for (i = degree + 1; i >= 2; i--)
      {
        Dxout[i] = Dxout[i - 1];
        Dxein[i] = Dxein[i - 1];
      }
      Dxout[1] = sum;
      sum = 0;
      meinMain.ADCinput((Int16)nudChanAD.Value, ref w);
      Dxein[1] = w;
      // The dead zone tests the sample just read. A DeadZone of 0 never zeroes the sample.
      if (Math.Abs(w) < DeadZone) Dxein[1] = 0;
      // Computes y(k) = b0 x(k) + Σ b_i x(k-i) − Σ a_i y(k-i) for i = 1..degree. Example, degree
      // 1: y = b0·x(k) + b1·x(k-1) − a1·y(k-1).
      sum = DF2[0] * Dxein[1];
      for (i = 1; i <= degree; i++)
      {
        sum -= DF1[i] * Dxout[i];
        sum += DF2[i] * Dxein[i + 1];
      }
      // The clamp is applied before storing, so the next step's Dxout[1] holds the limited value.
      if (cBLimit.Checked)
      {
        if (sum > limit) sum = limit;
        if (sum < -limit) sum = -limit;
      }
      // The delay line shifts every sample even when nuDDelay is 0. With del = 0 the current
      // output goes out directly; with del = 3 the output from three samples earlier goes out.
      for (int i1 = delay.Length - 1; i1 > 0; i1--)
      {
        delay[i1] = delay[i1 - 1];
      }
      delay[0] = sum;
      int del = (int)nuDDelay.Value;
      meinMain.DACoutput((Int16)nudChanDA.Value, delay[del]);
    }

    private void EventVomMMTimer(MPS.TMultimediaTimer sender)
    {
      // Period is the tick count between this callback and the previous one. The first callback
      // after Start also counts the time since the last run or construction.
      starttmMM = stoptmMM;
      stoptmMM = stopwatch.ElapsedTicks;
      timeAvrMM += stoptmMM - starttmMM;
      cntMM++;

      Filterstep();

      stoptm = stopwatch.ElapsedTicks;
      // dt measures only the Filterstep work, not the waiting between callbacks.
      double dt = stoptm - stoptmMM;
      timeAvr += dt;
      if (dt < TimeMin) TimeMin = dt;
    }

    private void butStart_Click(object sender, EventArgs e)
    {
      // The decimal ms value is cast to uint, so any fractional part is dropped. The same SpEdpT0
      // value gave the T0 used for the coefficients.
      MMTimer1.Interval = (uint)SpEdpT0.Value;
      butStart.Enabled = false;
      butStop.Enabled = true;
      // Histories, the delay line and sum are cleared before enabling, so each run starts from
      // rest with the grid's current coefficients.
      ReadDataGridToFilter();
      for (int i = 0; i < maxgrad; i++)
      {
        Dxein[i] = 0;
        Dxout[i] = 0;
      }
      for (int i = 0; i < delay.Length; i++)
      {
        delay[i] = 0;
      }
      sum = 0;

      MMTimer1.Enable();
    }

    private void butStop_Click(object sender, EventArgs e)
    {
      butStart.Enabled = true;
      butStop.Enabled = false;
      MMTimer1.Disable();
    }

    private void cBLimit_CheckedChanged(object sender, EventArgs e)
    {
      if (cBLimit.Checked)
      {
        tBLimit.Visible = true;
        labelLimit.Visible = true;
        // The limit is re-read here, on leaving the box, and on Enter; typing alone does not
        // change it.
        meinMain.ConvertToDouble(tBLimit.Text, ref limit);
      }
      else
      {
        tBLimit.Visible = false;
        labelLimit.Visible = false;
      }
    }

    private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      // Marks the grid as changed; edits reach the running filter only through
      // butWriteToProcess_Click or Start.
      butWriteToProcess.Visible = true;
    }

    private void butWriteToProcess_Click(object sender, EventArgs e)
    {
      ReadDataGridToFilter();
      butWriteToProcess.Visible = false;
    }

    private void tBLimit_Leave(object sender, EventArgs e)
    {
      meinMain.ConvertToDouble(tBLimit.Text, ref limit);
    }

    private void tBLimit_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter applies the limit without leaving the field.
      if (e.KeyChar == '\r') tBLimit_Leave(sender, e);
    }

    private void Btofz_Click(object sender, EventArgs e)
    {
      if (saveFileDialog1.ShowDialog() == DialogResult.OK)
      {
        // File layout: comment, degree n, n + 1 lines "a_i b_i" (row 0 is "1 b0"), T0 in seconds,
        // then two "0" lines. Example for degree 1 and 10 ms: comment, 1, "1 b0", "a1 b1", 0.01,
        // 0, 0.
        List<string> lines = new List<string>();
        lines.Add(tBcomment.Text);
        lines.Add(degreen.Value.ToString());
        for (int i = 1; i <= degreen.Value + 1; i++)
          lines.Add(dataGridView1.Rows[i - 1].Cells[0].Value + " " + dataGridView1.Rows[i - 1].Cells[1].Value);
        double t = 0;
        meinMain.ConvertToDouble(SpEdpT0.Text, ref t);
        lines.Add((t / 1000).ToString());
        lines.Add("0");
        lines.Add("0");
        StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
        foreach (string s in lines)
          sw.WriteLine(s);
        sw.Close();
      }
    }

    private void Bfztodf_Click(object sender, EventArgs e)
    {
      List<string> lines = new List<string>();
      double timein = 0;
      if (openFileDialog1.ShowDialog() == DialogResult.OK)
      {
        StreamReader sr = new System.IO.StreamReader(openFileDialog1.FileName, System.Text.Encoding.Default);
        string str = "";
        while ((str = sr.ReadLine()) != null) 
          {
          lines.Add(str);
          }
        sr.Close();
        int lc = lines.Count;
        string[] value = new string[10];
        tBcomment.Text = lines[0];
        tBcomment.Visible = true;
        // Convert.ToInt32 throws if the second line is not an integer. Setting degreen resizes the
        // grid before rows are filled.
        int n = Convert.ToInt32(lines[1]);
        degreen.Value = n;
        tetacd.Initialize();
        rBFz.Checked = true;
        // Needs the comment, the degree, n + 1 coefficient lines and the T0 line, i.e. at least n
        // + 4 lines.
        if (!(n + 4 <= lc)) MessageBox.Show(meinMain.fdigfilt.wrongfileformat);
        else
        {
          meinMain.datatools.Str2NString(lines[2], ref value, ' ');
          dataGridView1.Rows[0].Cells[0].Value = value[0];
          dataGridView1.Rows[0].Cells[1].Value = value[1];
          // Row 0's second entry is b_0, stored at tetacd[n + 1] to match the kttoteta layout.
          meinMain.ConvertToDouble(value[1], ref tetacd[n + 1]);
          for (int i = 3; i <= n + 2; i++)
            {
            meinMain.datatools.Str2NString(lines[i], ref value, ' ');
            dataGridView1.Rows[i - 2].Cells[0].Value = value[0];
            meinMain.ConvertToDouble(value[0], ref tetacd[i - 2]);
            dataGridView1.Rows[i - 2].Cells[1].Value = value[1];
            // Row i - 2 holds a_(i-2) and b_(i-2); b_j goes to tetacd[n + 1 + j].
            meinMain.ConvertToDouble(value[1], ref tetacd[i - 1 + n]);
            }
          meinMain.ConvertToDouble(lines[n + 3], ref timein);
          SpEdpT0.Text = (timein * 1000 ).ToString("G16");
        }
        double k = 0, t1 = 0, t2 = 0;
        string typ = "";
        string txt = "";
        // Derives K, T1, T2 and a model type from the loaded coefficients. When the type is one of
        // the four models, its click handler recomputes the grid from these K/T values. Otherwise
        // F(z) mode keeps the loaded rows.
        meinMain.datatools.kt_aus_tetab0(ref k, ref t1, ref t2, timein, tetacd, n, ref typ, ref txt);
        labelType.Text = "Type=  " + typ;
        par1.Text = k.ToString("G8");
        par2.Text = t1.ToString("G8");
        par3.Text = t2.ToString("G8");

        if (typ == "PT1")
        {
          rBPT1.Checked = true;
          rBPT1_Click(sender, e);
        }
        if (typ == "2PT1")
        {
          rB2PT1.Checked = true;
          rB2PT1_Click(sender, e);
        }
        if (typ == "IT1")
        {
          rBIT1.Checked = true;
          rBIT1_Click(sender, e);
        }
        if (typ == "PT2")
        {
          rBPT2.Checked = true;
          rBPT2_Click(sender, e);
        }
      }
    }

    private void FDigitalRTFilter_Activated(object sender, EventArgs e)
    {
      label4.Text = meinMain.selectedADC;
      // showOnce limits each warning to once per showing of the form; FormClosing clears it.
      if (meinMain.selectedADC == "HW- Simul" && !showOnce)
      {
        showOnce = true;
        MessageBox.Show(IsNonsense);
      }
      if (meinMain.selectedADC == "no card" && !showOnce)
      {
        showOnce = true;
        MessageBox.Show(SelectADC);
      }
      label4.Text = meinMain.selectedADC;
    }


  }

}
