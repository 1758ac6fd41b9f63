/*
 * Runs an online recursive-least-squares identification of a sampled process model and turns the
 * estimate into controller, PFC-model and display values; the rest of the partial form handles
 * chart redraws, timing histograms, binary test-sequence checks and loading of PFC model files.
 * The identifier shares its state through fields: psi is the regression vector, kovmat the
 * covariance, gamma the gain and tetaid the estimated coefficients. korrekvec fills psi and gamma,
 * and schaetzvec and kovmatrix both read that gamma, so for one sample korrekvec has to run before
 * them. initident resets all of this state before a new run.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Adaptive Prozessregelung, steuert und konfiguriert Identifikation und Adaption
/// </summary>
namespace AdaptControl
{
    public partial class FormAdaptControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parameter step of RLS: predicts the output as psi·tetai over the 2*ni used entries, then
        /// moves each coefficient by gamma times the prediction error. Example: prediction 0.8, xi
        /// 1.0, error 0.2, gamma[0] 0.5 gives tetai[0] + 0.1.
        /// </summary>
        void schaetzvec(double xi, ref double[] tetai, int ni, double[] gamma)
        {
            double ytit = 0;
            double[] dteta = new double[maxnp2];
            double[] tt1 = new double[maxnp2];
            int tz = 2 * ni;
            ZVecMultVec(psi, tetai, ref ytit, tz);
            double fehler = xi - ytit;
            VecMultSc(gamma, fehler, ref dteta, tz);
            VecAddVec(tetai, dteta, ref tt1, tz);
            // The sum is built in a separate array and then copied back, so tetai is read
            // unchanged while the sum is formed.
            for (int i = 0; i < tz; i++) tetai[i] = tt1[i];
        }

        /// <summary>
        /// Covariance update P = (I - gamma*psi^T) * P / vf. It uses the gamma from korrekvec for
        /// the same sample. With vf &lt; 1 the entries of P grow back between samples, which keeps
        /// the estimator following changes in the process.
        /// </summary>
        void kovmatrix(int ni, ref double[,] psfni, double[] gamma, double vf)
        // Pskalar= Pskalar -Pskalar* PSI * PSIt * Pskalar
        // C=einh-gammazeil*psizeilt
        {
            int i, j;
            double[,] tmatn = new double[maxnp2, maxnp2];
            double[,] tmat1 = new double[maxnp2, maxnp2];

            int tz = 2 * ni;
            VecMultZVec(gamma, psi, ref tmatn, tz);
            MatSubMat(einh, tmatn, ref tmat1, tz);
            // Ptt=C*Ptt
            MatMultMat(tmat1, psfni, ref tmatn, tz);
            // skalare Vergessmatrix
            MatDivSc(ref tmatn, vf, tz);
            // The new P is copied back into psfni element by element; tmatn is used as the
            // product's target so psfni is not overwritten while it is still an input to the
            // multiplication.
            for (j = 0; j < tz; j++)
                for (i = 0; i < tz; i++)
                    psfni[j, i] = tmatn[j, i];
        }
        /// <summary>
        /// Sets P to ai times identity over the full maxnp2 size, rebuilds the identity matrix einh
        /// used by kovmatrix, and clears gamma, psi, tetaid and the stored last input ui. A large
        /// ai makes the first samples move the zero start estimate strongly.
        /// </summary>
        void initident(double ai, int ni, double uis)
        // Skalar alpha into K, einh and teta
        {
            int ni1 = maxnp2; // np1 Max
            ui = 0;
            uis = 0;
            for (int j = 0; j < ni1; j++)      // j Zeile i Spalte
                for (int i = 0; i < ni1; i++)
                    if (j == i) kovmat[j, i] = ai;
                    else kovmat[j, i] = 0;

            for (int j = 0; j < ni1; j++)      // j Zeile i Spalte
                for (int i = 0; i < ni1; i++)
                    if (j == i) einh[j, i] = 1;
                    else einh[j, i] = 0;
            for (int i = 0; i < ni1; i++)
            {
                gamma[i] = 0;
                psi[i] = 0;
                tetaid[i] = 0;
            }
        }

        /// <summary>
        /// Computes the RLS gain gamma = P*psi / (vf + psi^T*P*psi) after shifting the newest
        /// sample into psi. Example with one used entry: P = 100, psi = 1, vf = 1 gives gamma =
        /// 100/101, about 0.99.
        /// </summary>
        void korrekvec(double uin, double xi, int ni, double[,] psfni, ref double[] gamma, double vf)
        // Korrekturvektor Gamma beim Ident
        {
            double ytit = 0;
            int i;
            int tz = 2 * ni;
            double[] alpha = new double[maxnp2];
            // verschiebe neuen Wert in der psi-Vektor
            for (i = maxnp2 - 1; i > 0; i -= 1)
                psi[i] = psi[i - 1];
            // The first ni entries hold past outputs with negative sign and entries from ni upward
            // hold past inputs. For ni = 2 the vector becomes [-x(k), -x(k-1), u(k-1), u(k-2)]:
            // the output value shifted into psi[ni] is overwritten by ui.
            psi[0] = xi * (-1);
            psi[ni] = ui;       // u-1  verzögert
            MatMultVec(psfni, psi, ref alpha, tz);
            ZVecMultVec(psi, alpha, ref ytit, tz);
            ytit += vf;
            ytit = 1 / ytit;
            VecMultSc(alpha, ytit, ref gamma, tz);
            // The input of this call is stored and appears in psi as the delayed input on the next
            // call.
            ui = uin;
        }

        /// <summary>
        /// Spreads the 2*mgradIdent estimated coefficients into the layout used by the controller
        /// and display routines: index 0 and index mgradIdent+1 stay zero, a_i go to 1..m and b_i
        /// to m+2..2m+1. Example m = 2: [0, a1, a2, 0, b1, b2].
        /// </summary>
        void teta2tetab0()   //co-teta to teta0
                             //   for integrators with b(0) <> 0
                             //         co-teta       tetaid[0...2(np-1)-1)];
                             //	    teta          tetaIdent_b0[2(np+1)+1];
        {
            int i;
            for (i = 0; i < maxnp2; i++) tetaIdent_b0[i] = 0;
            for (i = 0; i < mgradIdent; i++)
            {
                tetaIdent_b0[i + 1] = tetaid[i];
                tetaIdent_b0[i + mgradIdent + 2] = tetaid[i + mgradIdent];
            }
            // Sets the start value that butInitControl_Click passes to initident on the next
            // initialisation.
            alpha = 100;
        }

        void calccontroller()
        {
            teta2tetab0();
            // Only Ncon values 6, 7 and 8 compute new controller vectors; any other value leaves
            // all of them as they were.
            switch (Ncon)
            {
                case 6:     // PID = Type4

                    meinMain.datatools.DB_aus_teta(tetaIdent_b0, ref pv, ref qv, mgradIdent);
                    break;
                case 7:     // DB1
                    meinMain.datatools.DB1_aus_teta(tetaIdent_b0, ref p1v, ref q1v, mgradIdent, 1.0);
                    break;
                case 8:     // OR
                    meinMain.datatools.OR_aus_teta(tetaIdent_b0, ref p2v, ref q2v, mgradIdent, ref f3or);
                    break;
            }
        }

        void teta2DisplayIdent(double[] teta)
        {
            double kt = 0, t1 = 0, t2 = 0;
            string binn = "";

            // kt_aus_tetab0 classifies the model and returns its gain and two time values together
            // with a type string that decides the layout below.
            meinMain.datatools.kt_aus_tetab0(ref kt, ref t1, ref t2, t0rtc, teta, mgradIdent, ref TypIdent, ref binn);

            labelType.Text = "Type=  " + TypIdent;
            tBKident.Text = kt.ToString("G8");
            tBT1Ident.Text = t1.ToString("G8");
            tBT2Ident.Text = t2.ToString("G8");
            // PT1 and IT1 have one time constant, so the second field is hidden; for PT2 the two
            // fields are relabelled and show wo and d instead of time constants. For any other
            // type, visibility and labels stay as they were.
            if (TypIdent == "PT1" || TypIdent == "IT1")
            {
                tBT2Ident.Visible = false;
                labT2ident.Visible = false;
                labT1ident.Text = "T1";
            }
            if (TypIdent == "2PT1")
            {
                tBT2Ident.Visible = true;
                labT2ident.Visible = true;
                labT1ident.Text = "T1";
                labT2ident.Text = "T2";
            }
            if (TypIdent == "PT2")
            {
                tBT2Ident.Visible = true;
                labT2ident.Visible = true;
                labT1ident.Text = "wo";
                labT2ident.Text = "d";
            }
        }

        /// <summary>
        /// Copies the identified values into the PFC model fields and recomputes the PFC parameters
        /// only when the identified type matches the selected model type.
        /// </summary>
        void KT2PFC()
        {
            if (TypIdent == "PT1" && (rbPT1.Checked || rBPT1Bay.Checked))
            {
                tBnumKmPT1.Text = tBKident.Text;
                tBnumT1PT1.Text = tBT1Ident.Text;
                calcPFC_Parameters();
            }
            if (TypIdent == "2PT1" && (rb2PT1.Checked || rB2PT1_2.Checked || rB2PT1_3.Checked))
            {
                tBnumKm2PT1.Text = tBKident.Text;
                tBnumT12PT1.Text = tBT1Ident.Text;
                tBnumT22PT1.Text = tBT2Ident.Text;
                calcPFC_Parameters();
            }
        }

        /// <summary>
        /// Row 0 shows the normalised leading coefficient "1" and b0; row i shows a_i and b_i from
        /// the tetaIdent_b0 layout. The grid needs at least mgradIdent+1 rows, which
        /// numericUpDown4_ValueChanged sets.
        /// </summary>
        void tetaidtocell(double[] teta)
        {
            this.dataGridViewProcessPar.Rows[0].Cells[0].Value = "1";
            dataGridViewProcessPar.Rows[0].Cells[1].Value
                    = teta[mgradIdent + 1].ToString("G8");
            dataGridViewProcessPar.Rows[0].HeaderCell.Value = "0";
            for (int i = 1; i <= mgradIdent; i++)
            {
                dataGridViewProcessPar.Rows[i].Cells[0].Value = teta[i].ToString("G8");
                dataGridViewProcessPar.Rows[i].Cells[1].Value
                    = teta[mgradIdent + 1 + i].ToString("G8");
                dataGridViewProcessPar.Rows[i].HeaderCell.Value = i.ToString();
            }
        }

        // user selects identification order
        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            mgradIdent = (int)numericUpDown4.Value;
            // One row per coefficient index from 0 to the order.
            dataGridViewProcessPar.RowCount = (int)numericUpDown4.Value + 1;
        }

        private void butSaveIdentProc_Click(object sender, EventArgs e)
        {
            if (saveFileDialogIdentFz.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // File layout: a text line, the order, order+1 lines "a b" taken from the grid,
                // the sample time and two zero lines. Bfztodf_Click_1 reads the same layout back.
                List<string> tlist = new List<string>
                {
                    "From RLS online identification",
                    numericUpDown4.Value.ToString()
                };
                for (int i = 1; i <= numericUpDown4.Value + 1; i++)
                    tlist.Add(dataGridViewProcessPar.Rows[i - 1].Cells[0].Value + " " +
                       dataGridViewProcessPar.Rows[i - 1].Cells[1].Value);
                tlist.Add(t0rtc.ToString());
                tlist.Add("0");
                tlist.Add("0");
                StreamWriter sr = new StreamWriter(saveFileDialogIdentFz.FileName);
                foreach (var line in tlist) sr.WriteLine(line);
                sr.Close();
            }
        }

        void butInitControl_Click(object sender, EventArgs e)
        {
            // Uses the current alpha, which teta2tetab0 sets to 100 each time it runs.
            initident(alpha, mgradIdent, 0.0);
            initController();
            readpv_valuesfromconrdes();
        }

        private void rbIdeal_CheckedChanged(object sender, EventArgs e)
        {
            meinMain.frmSimul.rbIdeal.Checked = rbIdeal.Checked;
        }

        private void rbReal_CheckedChanged(object sender, EventArgs e)
        {
            meinMain.frmSimul.rbReal.Checked = rbReal.Checked;
        }

        private void tsbClearAll_Click(object sender, EventArgs e)
        {

            chart2D1.clearAll();
            minmax.init();
        }

        private void TSBClearLast_Click(object sender, EventArgs e)
        {
            if (minmax.serie > 1)
            {
                chart2D1.clearLast();
                minmax.serie--;
            }
            else
            {
                chart2D1.clearAll();
                minmax.init();
            }
        }

        private void timerDraw_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is turned off first so each trigger causes one redraw.
            timerDraw.Enabled = false;
            butdrawAgain_Click(sender, null);
        }

        private void butdrawAgain_Click(object sender, EventArgs e)
        {
            int ret;

            // Each checked signal is added as its own chart series; the legend gets the controller
            // type and "-stud" when that option is selected. The return value is not used.
            if (cbDisplayX.Checked)
            {
                LOrtc.legend = "X " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                ret = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, ayval,
                            (int)numPoints.Value, ref minmax, LOrtc);
            }
            if (cbDisplayXr.Checked)
            {
                LOrtc.legend = "Xr " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                ret = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, axrval,
                            (int)numPoints.Value, ref minmax, LOrtc);
            }
            if (cbDisplayW.Checked)
            {
                LOrtc.legend = "W " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                ret = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, awval,
                            (int)numPoints.Value, ref minmax, LOrtc);
            }
        }

        private void rbImpulsAutostop_CheckedChanged(object sender, EventArgs e)
        {
            // Impulse autostop mode shows the binary-sequence controls and sets binRand and recOn.
            // Leaving the mode hides them and clears both flags, but it does not re-enable the two
            // buttons disabled here.
            if (rbImpulsAutostop.Checked)
            {
                butLoadBinary.Visible = true;
                binRand = true;
                label8.Visible = true;
                tbPulse.Visible = true;
                cBOpenLoop.Visible = true;
                recOn = true;
                buttonRSR.Enabled = false;
                butProcStepResp.Enabled = false;
            }
            else
            {
                butLoadBinary.Visible = false;
                binRand = false;
                label8.Visible = false;
                tbPulse.Visible = false;
                recOn = false;
                cBOpenLoop.Visible = false;
            }
        }

        private void butLoadBinary_Click(object sender, EventArgs e)
        {
            if (openFileDialogBinary.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StreamReader sr = new StreamReader(openFileDialogBinary.FileName, Encoding.Default);
                // Only the first line of the file is kept as the binary sequence.
                binaryfile = sr.ReadLine();
                meinMain.frmRTdevice.label3.Text = Path.GetFileName(openFileDialogBinary.FileName);
                sr.Close();
            }
        }

        private void butCheckBin_Click(object sender, EventArgs e)
        {
            // Each list entry is checked exactly when its text occurs somewhere in the loaded
            // sequence.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                if (binaryfile.IndexOf(checkedListBox1.Items[i].ToString()) == -1)
                    checkedListBox1.SetItemChecked(i, false);
                else
                    checkedListBox1.SetItemChecked(i, true);
        }

        /// <summary>
        /// Tracks the running disparity of the sequence, starting at -1, +1 for each '1' and -1 for
        /// each '0', and ticks every value reached. Values are clamped to -13..12 and mapped to
        /// list index 12-d, so the list needs 26 entries. Example "110": d = 0, 1, 0 checks indices
        /// 12 and 11.
        /// </summary>
        private void butChckDispar_Click(object sender, EventArgs e)
        {
            int d = -1;                 // min=13-25
            int maxd = binaryfile.Length;
            int sel;
            string bf;
            for (sel = 0; sel < 26; sel++)
                checkLBDisparity.SetItemChecked(sel, false);
            for (int i = 0; i < maxd; i++)
            {
                bf = binaryfile.Substring(i, 1);
                if (bf == "1") d += 1;
                if (bf == "0") d -= 1;
                sel = d;
                if (sel > 12) sel = 12;
                if (sel < -13) sel = -13;
                sel = 12 - sel;
                checkLBDisparity.SetItemChecked(sel, true);
            }
        }

        private void butDrawHist_Click(object sender, EventArgs e)
        {
            tbLastValuesX.Clear();
            int maxd = histT0.Length - 2;
            // Writes "bin count" lines for the bins 0 to Length-3; the final line has no line
            // break and uses index Length-1.
            for (int i = 0; i < maxd; i++)
            {
                tbLastValuesX.AppendText(i.ToString() + " " +
     histT0[i].ToString() + CRLF);
            }
            maxd += 1;
            tbLastValuesX.AppendText(maxd.ToString() + " " +
                histT0[maxd].ToString());
            meinMain.datatools.ConvertTB2Chart(ref chart2D1, tbLastValuesX, LOrtc);
            labelHist.Text = histcnt.ToString();
            // MaxT0 is in Stopwatch ticks; ticks*1000/Frequency gives milliseconds. Example: 25000
            // ticks at 10 MHz is 2.50 ms.
            labelMaxT0.Text = " Max T0: " + (MaxT0 * 1000 / System.Diagnostics.Stopwatch.Frequency).ToString("f2") + " ms";
        }

        private void cBHistogram_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the checkbox clears both histograms, so a new recording starts from
            // zero counts.
            histcnt = 0;
            for (int i = 0; i < histdT.Length; i++)
            {
                histdT[i] = 0;
            }
            for (int i = 0; i < histT0.Length; i++)
            {
                histT0[i] = 0;
            }

            if (!cBHistogram.Checked)
            {
                labelHist.Text = "no histogram";
                MaxT0 = 0;
                MaxdT = 0;
                butDrawHist.Enabled = false;
                butDrawHistDt.Enabled = false;
                // histogram not active
            }
            else
            {
                butDrawHist.Enabled = true;
                butDrawHistDt.Enabled = true;

            }
        }

        private void butDrawHistDt_Click(object sender, EventArgs e)
        {
            tBLastValuesXr.Clear();
            int maxd = histdT.Length - 2;
            for (int i = 0; i < maxd; i++)
            {
                tBLastValuesXr.AppendText(i.ToString() + " " +
     histdT[i].ToString() + CRLF);
            }
            maxd += 1;
            tBLastValuesXr.AppendText(maxd.ToString() + " " +
                histdT[maxd].ToString());
            meinMain.datatools.ConvertTB2Chart(ref chart2D1, tBLastValuesXr, LOrtc);
            labelHist.Text = histcnt.ToString() + " Max: " + (MaxdT * 1000 / System.Diagnostics.Stopwatch.Frequency).ToString() + " ms";
        }

        private void nudSignalIn_ValueChanged(object sender, EventArgs e)
        {
            // Both AD channel selectors follow the signal input choice.
            nudADChan1.Value = nudSignalIn.Value;
            nudADChan2.Value = nudSignalIn.Value;
        }

        private void nudChanDA_ValueChanged(object sender, EventArgs e)
        {
            nudOutFuz.Value = nudChanDA.Value;
        }

        private void BLoadFuz_Click(object sender, EventArgs e)
        {
            meinMain.frmFuzEdit.Show();
            meinMain.frmFuzEdit.buttonLoadFuz_Click(sender, e);
        }

        private void butFuzEditor_Click(object sender, EventArgs e)
        {
            meinMain.frmFuzEdit.Show();
        }

        /// <summary>
        /// Loads a process model file with the layout written by butSaveIdentProc_Click into
        /// tetaPFC and the grid, then classifies it and sets the matching PFC model.
        /// Convert.ToInt32 throws on a non-integer order line, and a file with fewer than two lines
        /// throws on tlist[1].
        /// </summary>
        private void Bfztodf_Click_1(object sender, EventArgs e)
        {
            List<string> tlist = new List<string>();
            if (openFileDialogFZPfc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                StreamReader sr = new StreamReader(openFileDialogFZPfc.FileName, Encoding.Default);
                string t1 = "";
                while (t1 != null)
                {
                    t1 = sr.ReadLine();
                    if (t1 != null) tlist.Add(t1);
                }
                sr.Close();

                int cnt = tlist.Count;
                int i;
                string[] tt1 = new string[filtnb];
                labPFCfile.Text = Path.GetFileName(openFileDialogFZPfc.FileName);
                int Ntfz = Convert.ToInt32(tlist[1]);
                if (Ntfz <= 2)
                {
                    for (i = 0; i < tetaPFC.Length; i++) tetaPFC[i] = 0;
                    // The file needs Ntfz+4 lines: text, order, Ntfz+1 coefficient rows and the
                    // sample time. If it is shorter, classification below still runs on the zeroed
                    // tetaPFC.
                    if (Ntfz + 4 > cnt)
                        MessageBox.Show(meinMain.fdigfilt.wrongfileformat);
                    else
                    {
                        meinMain.datatools.Str2NString(tlist[2], ref tt1, ' ');
                        // A nonzero b0 gives a message but is still stored at index Ntfz+1.
                        if (tt1[1] != "0")
                        {
                            MessageBox.Show(meinMain.fcontrdes.b0notpossible);
                            meinMain.ConvertToDouble(tt1[1], ref tetaPFC[Ntfz + 1]);
                        }
                        else tetaPFC[Ntfz + 1] = 0.0;
                        // Row i holds a_(i-2) into tetaPFC[i-2] and b_(i-2) into
                        // tetaPFC[Ntfz+i-1]. Example Ntfz = 2: a1, a2 at 1, 2 and b1, b2 at 4, 5,
                        // as in tetaIdent_b0.
                        for (i = 3; i <= Ntfz + 2; i++)
                        {
                            meinMain.datatools.Str2NString(tlist[i], ref tt1, ' ');
                            dataGridView1.Rows[i - 2].Cells[0].Value = tt1[0];
                            meinMain.ConvertToDouble(tt1[0], ref tetaPFC[i - 2]);
                            dataGridView1.Rows[i - 2].Cells[1].Value = tt1[1];
                            meinMain.ConvertToDouble(tt1[1], ref tetaPFC[i - 1 + Ntfz]);
                        }
                        // After the loop i is Ntfz+3, the sample-time line, in seconds; the
                        // interval field shows milliseconds.
                        meinMain.ConvertToDouble(tlist[i], ref t0rtc);
                        numTimeInterval.Value = (decimal)(t0rtc * 1000);
                    }
                    // Parameter in Display
                    double k = 0;
                    double t1o = 0;
                    double t2o = 0;
                    string styp = "";
                    string sbin = "";
                    meinMain.datatools.kt_aus_tetab0(ref k, ref t1o, ref t2o, t0rtc, tetaPFC, Ntfz, ref styp, ref sbin);
                    labelTyp.Text = "Type=  " + styp;
                    // Each recognised type fills its own parameter fields and selects its model
                    // button; other types change neither.
                    if (styp == "PT1")
                    {
                        tBnumKmPT1.Text = k.ToString("f5");
                        tBnumT1PT1.Text = t1o.ToString("f5");
                        rBPT1Bay.Checked = true;
                    }
                    else if (styp == "2PT1")
                    {
                        tBnumKm2PT1.Text = k.ToString("f5");
                        tBnumT12PT1.Text = t1o.ToString("f5");
                        tBnumT22PT1.Text = t2o.ToString("f5");
                        rBFZ2.Checked = true;
                    }
                    else if (styp == "IT1")
                    {
                        tBnumKIT1.Text = k.ToString("f5");
                        tBnumTIT1.Text = t1o.ToString("f5");
                        rB2PT1_3.Checked = true;
                    }
                }
                else
                    MessageBox.Show(nlarger2notpossible);
            }
        }


        private void cBPFCFilteractive_CheckedChanged(object sender, EventArgs e)
        {
            double tau = 0, k = 0;
            if (cBPFCFilteractive.Checked)
            {
                meinMain.ConvertToDouble(tBPFCprocessFiltK.Text, ref k);
                meinMain.ConvertToDouble(tBPFCprocessFiltT.Text, ref tau);
                // First-order discrete lag y(k) = -a1*y(k-1) + b1*u(k-1) with static gain
                // b1/(1+a1) = k. Example t0rtc = 0.01, tau = 0.1: a1 ≈ -0.905, b1 ≈ 0.095*k. The
                // text fields are read only when the box is toggled.
                fPFCfiltA1 = -Math.Exp(-t0rtc / tau);
                fPFCfiltB1 = k * (1 + fPFCfiltA1);
            }
            else
            {
                // With the filter off, a1 = 0 and b1 = 1 set the lag to unit gain with no memory.
                fPFCfiltA1 = 0;
                fPFCfiltB1 = 1;
            }
        }

        private void cbIdentificationActive_CheckedChanged(object sender, EventArgs e)
        {
            // Adaption can only be enabled while identification is active; switching
            // identification off also unchecks adaption.
            if (cbIdentificationActive.Checked)
                cbAdaptionActive.Enabled = true;
            else
            {
                cbAdaptionActive.Checked = false;
                cbAdaptionActive.Enabled = false;
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
