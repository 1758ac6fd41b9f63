/*
 * Simulates process hardware for the controller. The controller writes DAC values through
 * outputSimul and reads ADC values through inputSimul. On the manual tab, reads return the
 * track-bar voltages. On the simulated tab, reads return the output of a discrete transfer
 * function F(z). Its coefficients come either from a K/T model through kttoteta or from the grid,
 * edited or loaded from an .fz file. ReadDataGridToFilter copies the grid into DF1/DF2, and
 * Filterstep advances the filter one sample using history that persists between calls until
 * initFilter clears it. Filterstep runs on every read when synchronized, otherwise on each
 * multimedia-timer callback, whose timing timer1_Tick displays.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using MPS;

using WINDF7CSharp.Hardwaretools;



    namespace WINDF7CSharp.Hardwaretools
    {
        public partial class FormHardwareSimul : Form
        {
            /// <summary>
            /// Length of tetacd; the model coefficients for degree n occupy indices 1 to 2n+1.
            /// </summary>
            public const int max2n = 40;
            /// <summary>
            /// Length of the coefficient and history arrays; Filterstep indexes them up to degree +
            /// 1.
            /// </summary>
            const int maxgrad = 20;

            FormMain meinMain;

            /// <summary>
            /// Degree of the model computed from K/T; tetatocell uses it to lay out tetacd in the
            /// grid.
            /// </summary>
            int _mgradcd;
            /// <summary>
            /// dacVal0 and dacVal1 are kept per channel for display; dacvalx is the last value
            /// written on any channel and is the filter input.
            /// </summary>
            double dacVal0 = 0, dacVal1 = 0, dacvalx = 0;

            /// <summary>
            /// Latest filter output after the delay line and noise; inputSimul returns it on the
            /// simulated tab.
            /// </summary>
            double FilterOut=0;
            /// <summary>
            /// Value shown as process output in the status bar.
            /// </summary>
            double OutToAdc = 0;
            /// <summary>
            /// Layout, as read by tetatocell: tetacd[1..n] hold a1..an and tetacd[n+1..2n+1] hold
            /// b0..bn.
            /// </summary>
            double [] tetacd = new double[max2n];

            /// <summary>
            /// Index 0 is K, 1 is T1, 2 is T2 (or the PT2 third parameter), 3 is T0 in seconds;
            /// other slots are not written here.
            /// </summary>
            double[] KT = new double[13];
            /// <summary>
            /// Shift register of past limited outputs; FilterOut takes delay[nuDDelay], so up to
            /// 100 samples of dead time.
            /// </summary>
            double[] delay = new double[101];

            /// <summary>
            /// 0 = 2PT1, 1 = IT1, 2 = PT1, 3 = PT2, as set in butCalcFz_Click.
            /// </summary>
            int processmodel = 0;
            /// <summary>
            /// Inputs whose magnitude is below this are treated as zero. It is assigned only when
            /// IT1 is calculated, so it keeps its last value under other models.
            /// </summary>
            double DeadZone = 0;

            string ThereisnoFilter = "There is no Filter";
            string idealAlgTogettherwithbo = "Ideal controller together with bo wont work";
            string processinput = "Process input ";
            string processoutput = "Process output ";

            /// <summary>
            /// Steps the filter when it is not synchronized to the controller.
            /// </summary>
            TMultimediaTimer MMTimer1;

            /// <summary>
            /// Output of the latest step; the next step shifts it into Dxout[1] as y(k-1).
            /// </summary>
            double sum = 0;
            /// <summary>
            /// Clamp bound in volts, applied when cBLimit is checked.
            /// </summary>
            double limit = 10;
            /// <summary>
            /// Dxein[1] is the current input x(k) and Dxein[k+1] is x(k-k); Dxout[k] is y(k-k). DF1
            /// holds the ai and DF2 the bi.
            /// </summary>
            double[] Dxein = new double[maxgrad];
            double[] Dxout = new double[maxgrad];
            double[] DF1 = new double[maxgrad];
            double[] DF2 = new double[maxgrad];

            /// <summary>
            /// All times are Stopwatch ticks; timer1_Tick converts them to milliseconds.
            /// </summary>
            double stoptm;
            Stopwatch stopwatch = new Stopwatch();
            double starttmMM, stoptmMM;
            double timeAvr = 0;
            double timeAvrMM = 0;
            double TimeMin = 0;

            /// <summary>
            /// Starts at 1 so the first timer1 tick formats the labels and sets TimeMin to its
            /// sentinel.
            /// </summary>
            int cntMM = 1;
            double tbValue1;
            double tbValue2;
            int t1cnt = 0;

            /// <summary>
            /// noise is in millivolts, read from textBox1.
            /// </summary>
            Random NoiseGen=new Random();
            double noise = 0;
          
            public FormHardwareSimul(FormMain m)
            {
                InitializeComponent();
                meinMain = m;

                // The 10 ms interval is replaced by SpEdpT0 when Start is pressed.
                MMTimer1 = new TMultimediaTimer(null);
                MMTimer1.Interval = 10;
                MMTimer1.OnTimer = new TMultimediaTimer.TMultimediaTimerCallback(EventVomMMTimer);
                // Runs for the form's lifetime so tick differences can be taken at any time.
                stopwatch.Start();

            }

            private void FormHardwareSimul_Load(object sender, EventArgs e)
            {
                // In sync mode this hides the timing group and stops the multimedia timer.
                syncCheck();
                tabControl1.SelectedTab = tabPageSimProc;
                // Builds the initial F(z) from the designer defaults: 2PT1, K=2, T1=0.1, T2=0.02,
                // T0=10 ms.
                butCalcFz_Click(null, null);
            }

            public void outputSimul(short chan, double val)
            {
                if(chan==0)dacVal0 = val;
                if(chan==1)dacVal1 = val;
                // Any channel feeds the simulated process, so the filter input is whichever
                // channel was written last.
                dacvalx = val;

            }	
	
            public void inputSimul(short chan, ref double val)
            {

                // Tab 0 is manual control. OutToAdc follows trackBar1 even when channel 1 is read.
                if (tabControl1.SelectedIndex == 0) 
                {
                    if (chan == 0) val = tbValue1;
                    if (chan == 1) val = tbValue2;
                    OutToAdc = tbValue1; 
                }
                else
                {

                    if (cBSync.Checked)
                    {
                        // In sync mode each read advances the filter exactly one sample, so the
                        // sample rate equals the controller's read rate. Otherwise the read
                        // returns the latest timer-produced value. Both channels get the same
                        // value.
                        Filterstep();

                    }

                    val = FilterOut;
                    OutToAdc = FilterOut;
                }
                
            }
            private void FormHardwareSimul_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Only a user close is turned into a hide, which keeps the instance and its filter
                // state; other close reasons proceed normally.
                if (e.CloseReason != CloseReason.UserClosing) return;
                e.Cancel = true;
                this.Hide();
            }
            /// <summary>
            /// Switches message strings and captions to German.
            /// </summary>
            public void deutsch()
            {
                ThereisnoFilter = "Es gibt kein Filter";
                idealAlgTogettherwithbo = "Idealer Reglerzusammen mit bo geht leider nicht";
                processinput = "Strecke Eingang ";
                processoutput = "Strecke Ausgang ";

                tabPageManCon.Text = "Manuell";
                tabPageSimProc.Text = "Simulierte Strecke";
                gBmanual.Text = "Manueller Test";
                gBSimulProc.Text = "Simulierte Strecke, DAx ist Eingang, ADx ist Ausgang";
                groupBoxKT.Text = "Definiere K/T";
                groupBoxFz.Text = "Berechnetes F(z)";
                gBLimit.Text = "Begrenzung";
                cBLimit.Text = "Aktivieren";
                cBSync.Text = "Synchron mit Regler";
                labelDuration.Text = "Mittlere Dauer: ";
                labelMinDur.Text = "kleinste Dauer:";
                toolTip1.SetToolTip(butWriteToProcess, "Aktiviere geänderte Daten");
                butWriteToProcess.Text = "Schreibe zur Strecke";
                butCopyFromDF.Text = "Hole aus Digitalen Filter";
                toolTip1.SetToolTip(Btofz, "Speichere F(z) in eine *.fz- Datei");
                toolTip1.SetToolTip(Bfztodf, "Lade *.fz- Datei und ggf errechne die K-T- Werte");
                butCalcFz.Text = "Berechne Fz";
                label4.Text = "Rauschen in mV";

            }
            private void trackBar1_ValueChanged(object sender, EventArgs e)
            {
                // The track bar spans -100..100, so dividing by 10 gives -10..10 V; for example,
                // 37 gives 3.7.
                tbValue1 = trackBar1.Value / 10.0;
                OutToAdc = tbValue1;
            }
            private void trackBar2_ValueChanged(object sender, EventArgs e)
            {
                tbValue2 = trackBar2.Value / 10.0;
            }
            private void timer1_Tick(object sender, EventArgs e)
            {
                t1cnt++;
                // The stored value itself is clamped, so 5 * (v + 10) stays within the progress
                // bar's 0..100; for example, -2.5 gives 37.
                if (dacVal0 > 10) dacVal0 = 10;
                if (dacVal0 < -10) dacVal0 = -10;

                progressBar1.Value = (int)(5*(dacVal0 + 10));
                labelValADC0.Text = tbValue1.ToString("F2");

                if (dacVal1 > 10) dacVal1 = 10;
                if (dacVal1 < -10) dacVal1 = -10;

                progressBar2.Value = (int)(5*(dacVal1 + 10));
                labelValADC1.Text = tbValue2.ToString("F2");

                labelValDAC0.Text = dacVal0.ToString("F2");
                labelValDAC1.Text = dacVal1.ToString("F2");

                // With the timer's default 100 ms interval, t1cnt / 10 counts roughly seconds.
                tSLab1.Text = processinput + dacVal0.ToString("F2") +
                              processoutput + OutToAdc.ToString("F2") +
                              "  " + (t1cnt/10).ToString() ;

                // These are averages over the callbacks since the last refresh. For example,
                // 1,000,000 ticks over 10 callbacks at a frequency of 10,000,000 shows 10 ms. Sums
                // are reset afterwards, and TimeMin is set high so the next callback's duration
                // becomes the minimum. In sync mode cntMM stays 0 and the labels keep their last
                // text.
                if (cntMM > 0)
                {
                    labelPeriod.Text = (timeAvrMM / cntMM / (float)Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                    labelDurationTime.Text = (timeAvr / cntMM / (float)Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                    labelMinDurNb.Text = (TimeMin / (float)Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";

                    timeAvrMM = 0;
                    timeAvr = 0;
                    cntMM = 0;
                    TimeMin = 1E10;
                }
            }

            private void FormHardwareSimul_VisibleChanged(object sender, EventArgs e)
            {
                // Display refresh runs only while the form is visible.
                timer1.Enabled = this.Visible;
            }

            private void rBmanual_CheckedChanged(object sender, EventArgs e)
            {

            }

            void tetatocell()
            {

                // Clearing first drops rows left over from a different degree. Row 0 shows a0 as 1
                // with b0 beside it. For n = 2 the rows are (1, t3), (t1, t4), (t2, t5).
                dataGridView1.RowCount = 0;

                dataGridView1.Rows.Add("1", tetacd[_mgradcd + 1].ToString("G8"));
                
                dataGridView1.Rows[0].HeaderCell.Value = "0";

                for (int i = 1; i <= _mgradcd; i++)
                {

                    dataGridView1.Rows.Add(tetacd[i].ToString("G8"), tetacd[_mgradcd + 1 + i].ToString("G8"));
                    dataGridView1.Rows[i].HeaderCell.Value = i.ToString();

                }

            }

            /// <summary>
            /// Each model button sets the degree and how par3 is read. For IT1, par3 is the dead
            /// zone rather than T2. In F(z) mode no model branch runs and the grid is left as is.
            /// </summary>
            private void butCalcFz_Click(object sender, EventArgs e)
            {

                if (rB2PT1.Checked)
                {
                    processmodel = 0;
                    _mgradcd = 2;
                    meinMain.ConvertToDouble(par3.Text, ref KT[2]);

                };
                if (rBIT1.Checked)
                {
                    processmodel = 1;
                    _mgradcd = 2;
                    meinMain.ConvertToDouble(par3.Text, ref DeadZone);
                    KT[2] = 0;
                };
                if (rBPT1.Checked)
                {
                    processmodel = 2;
                    KT[2] = 0;
                    _mgradcd = 1;
                };
                if (rBPT2.Checked)
                {
                    processmodel = 3;
                    meinMain.ConvertToDouble(par3.Text, ref KT[2]);
                    _mgradcd = 2;
                };
                if (!rBFz.Checked)
                {

                    meinMain.ConvertToDouble(par1.Text, ref KT[0]);
                    meinMain.ConvertToDouble(par2.Text, ref KT[1]);
                    meinMain.ConvertToDouble(SpEdpT0.Text, ref KT[3]);
                    // SpEdpT0 is in milliseconds; for example, 10 becomes 0.01 s for kttoteta.
                    KT[3] = KT[3] * 0.001;
                    meinMain.datatools.kttoteta(processmodel, KT, ref tetacd);

                    // Setting the degree triggers degreen_ValueChanged, which resizes the grid
                    // before tetatocell fills it.
                    degreen.Value = _mgradcd;
                    tetatocell();
                    groupBoxKT.Visible = true;
                    butCopyFromDF.Visible = false; degreen.Enabled = false;
                }
                // Coefficients are cleared before reloading from the grid, so slots above the new
                // degree stay zero. Filterstep relies on this: the ideal branch reads DF2[degree +
                // 1].
                for (int i = 0; i < maxgrad; i++) 
                {
                    DF1[i] = 0;
                    DF2[i] = 0;
                }
                ReadDataGridToFilter();
            }

            /// <summary>
            /// Clears only the signal history and delay line, so the next step starts from rest;
            /// the coefficients stay.
            /// </summary>
            void initFilter() {

                for (int i = 0; i < Dxein.Length; i++)
                {
                    Dxein[i] = 0;
                    Dxout[i] = 0;
                }
                sum = 0;
                for (int i = 0; i < delay.Length; i++)
                {
                    delay[i] = 0;
                }
            }

            private void rB2PT1_Click(object sender, EventArgs e)
            {
                // Each model button recalculates F(z) first, then relabels par2 and par3 for that
                // model.
                butCalcFz_Click(sender, e);
                lpar2.Text = "T1"; lpar3.Text = "T2"; lpar3.Visible = true; par3.Visible = true;
            }

            private void rBPT1_Click(object sender, EventArgs e)
            {
                butCalcFz_Click(sender, e); lpar2.Text = "T1"; lpar3.Text = ""; par3.Visible = false;
            }

            private void rBIT1_Click(object sender, EventArgs e)
            {
                butCalcFz_Click(sender, e); lpar2.Text = "T1"; lpar3.Text = "DZ"; par3.Visible = true;
            }

            private void rBPT2_Click(object sender, EventArgs e)
            {
                butCalcFz_Click(sender, e); lpar2.Text = "d"; lpar3.Text = "wo"; par3.Visible = true;
            }

            private void rBFz_Click(object sender, EventArgs e)
            {
                // In F(z) mode the grid itself defines the filter, so the K/T inputs are hidden
                // and the degree becomes editable.
                groupBoxKT.Visible = false; butCopyFromDF.Visible = true; degreen.Enabled = true;
            }

            /// <summary>
            /// The arrow and minus buttons double, halve or negate a parameter and recalculate
            /// F(z); for example, K = 2 becomes 4 on Bkup.
            /// </summary>
            private void Bkup_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par1.Text, ref tmp); par1.Text = (tmp * 2).ToString("G8"); butCalcFz_Click(sender, e);
            }

            private void Bkdown_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par1.Text, ref tmp); par1.Text = (tmp / 2).ToString("G8"); butCalcFz_Click(sender, e);
            }
            private void BitBtnkminus_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par1.Text, ref tmp); par1.Text = (-tmp).ToString("G8"); butCalcFz_Click(sender, e);
            }

            private void BitBtnt1up_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par2.Text, ref tmp); par2.Text = (tmp * 2).ToString("G8"); butCalcFz_Click(sender, e);
            }

            private void BitBtnt1down_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par2.Text, ref tmp); par2.Text = (tmp / 2).ToString("G8"); butCalcFz_Click(sender, e);
            }

            private void BitBtnt1minus_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par2.Text, ref tmp); par2.Text = (-tmp).ToString("G8"); butCalcFz_Click(sender, e);
            }

            private void BitBtnt2up_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par3.Text, ref tmp); par3.Text = (tmp * 2).ToString("G8"); butCalcFz_Click(sender, e);
            }

            private void BitBtnt2down_Click(object sender, EventArgs e)
            {
                double tmp = 0;

                meinMain.ConvertToDouble(par3.Text, ref tmp); par3.Text = (tmp / 2).ToString("G8"); butCalcFz_Click(sender, e);
            }
            private void SpEdpT0_ValueChanged(object sender, EventArgs e)
            {
                // T0 changes the discretisation, so F(z) is recalculated; the same sample time is
                // pushed to two controller forms.
                butCalcFz_Click(sender, e);
                meinMain.frmStudContr.numTimeInterval.Value = SpEdpT0.Value;
                meinMain.frmadaptcon.numTimeInterval.Value = SpEdpT0.Value;
            }

            private void tabControl1_Click(object sender, EventArgs e)
            {
                butCalcFz_Click(sender, e);
            }

            private void butCopyFromDF_Click(object sender, EventArgs e)
            {
                // Dmgrad is the degree of the filter in the digital-filter form; zero means it has
                // none.
                if (meinMain.fdigfilt.Dmgrad == 0)
                    MessageBox.Show(ThereisnoFilter);
                else
                {
                    // Setting the degree first resizes the grid so rows 0..degree exist. The copy
                    // raises CellValueChanged, which shows the write button; the filter itself is
                    // not updated until that button is pressed.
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

                // Degree n needs n+1 rows, with headers 0..n.
                dataGridView1.RowCount = (int)degreen.Value + 1;

                for (int i = 0; i <= degreen.Value; i++)
                {

                    dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
                }
            }
            /// <summary>
            /// Only rows 0..degree are read, and DF1[0] is never used. An empty cell reads as
            /// zero.
            /// </summary>
            private void ReadDataGridToFilter()
            {

                // Row 0 supplies only b0; a0 is taken as 1.
                meinMain.ConvertToDouble((dataGridView1.Rows[0].Cells[1].Value ?? "0").ToString(), ref DF2[0]);
                for (int i = 1; i <= degreen.Value; i++)
                {
                    meinMain.ConvertToDouble((dataGridView1.Rows[i].Cells[0].Value ?? "0").ToString(), ref DF1[i]);
                    meinMain.ConvertToDouble((dataGridView1.Rows[i].Cells[1].Value ?? "0").ToString(), ref DF2[i]);
                }
                // The grid and the running filter now agree, so there is nothing pending to write.
                butWriteToProcess.Visible = false;

            }


            /// <summary>
            /// Computes one sample of y(k) = b0·x(k) + Σ bi·x(k-i) − Σ ai·y(k-i) for i = 1..n. For
            /// a PT1 with b0 = 0, b1 = 0.1, a1 = -0.9 and a constant input of 1, the outputs are 0,
            /// then 0.1, then 0.19.
            /// </summary>
            private void Filterstep()
            {

                int i = 0;
                int degree = (int)degreen.Value;

                // Shifts history one place, oldest first; for degree 2, slot 3 takes slot 2, then
                // slot 2 takes slot 1.
                for(i=degree+1;i>=2;i--)
                {
                    Dxout[i] = Dxout[i - 1];
                    Dxein[i] = Dxein[i - 1];
                }
                Dxout[1] = sum;
                sum = 0;
                Dxein[1] = dacvalx;
                if (Math.Abs(dacvalx) < DeadZone) Dxein[1] = 0;
                
                // The ideal algorithm shifts the numerator: b1 multiplies x(k), b(i+1) multiplies
                // x(k-i), and b0 is ignored. syncCheck warns when b0 is nonzero.
                if (rbIdeal.Checked)
                {

                    sum = DF2[1] * Dxein[1];

                    for (i = 1; i <= degree; i++)
                    {
                        sum -= DF1[i]*Dxout[i];
                        sum += DF2[i+1]*Dxein[i+1];
                    }
        
                }
                else
                {
                    sum = DF2[0]*Dxein[1];

                    for (i = 1; i <= degree; i++)
                    {
                        sum -= DF1[i]*Dxout[i];
                        sum += DF2[i] * Dxein[i + 1];
                    }
                }

                // The clamp acts before the delay line and noise, so FilterOut can exceed the
                // limit by up to the noise amplitude.
                if (cBLimit.Checked)
                {
                    if (sum > limit) sum = limit;
                    if (sum < -limit) sum = -limit;
                }

                for (i = delay.Length - 1; i > 0; i--)
                {
                    delay[i] = delay[i - 1];
                }

                delay[0] = sum;

                int d = (int)nuDDelay.Value;

                // Next(1000) gives 0..999, so the added offset ranges from 0 to just under
                // noise/1000 V. For example, 50 mV with a draw of 500 adds 0.025 V.
                FilterOut = delay[d]+noise*NoiseGen.Next(1000)/1000.0/1000.0 ;


            }

        /// <summary>
        /// Measures the period between callbacks and the time Filterstep takes. After a stop and
        /// restart, stoptmMM still holds the last callback time, so the first period includes the
        /// pause.
        /// </summary>
        private void EventVomMMTimer(TMultimediaTimer sender)
        {

            starttmMM = stoptmMM;
            stoptmMM = stopwatch.ElapsedTicks;
            timeAvrMM = timeAvrMM + stoptmMM - starttmMM;
            cntMM++;

            Filterstep();

            stoptm = stopwatch.ElapsedTicks;
            double tmp = stoptm - stoptmMM;
            this.timeAvr = this.timeAvr + tmp;

            if (tmp < TimeMin) TimeMin = tmp;

            
        }

        private void butStart_Click(object sender, EventArgs e)
        {
            // The interval is SpEdpT0 in milliseconds.
            MMTimer1.Interval = (uint)SpEdpT0.Value;
            this.butStart.Enabled = false; this.butStop.Enabled = true;
            // Coefficients are reloaded and history cleared before the timer is enabled, so the
            // first step sees fresh coefficients and a process at rest.
            for (int i = 0; i < DF1.Length; i++)
            {
                DF1[i] = 0;
                DF2[i] = 0;

            }
            ReadDataGridToFilter();
            initFilter();
            MMTimer1.Enable();
        }

        private void butStop_Click(object sender, EventArgs e)
        {
            this.butStart.Enabled = true; this.butStop.Enabled = false;
            MMTimer1.Disable();
        }

        private void cBLimit_CheckedChanged(object sender, EventArgs e)
        {
            if (cBLimit.Checked)
            {
                tBLimit.Visible = true;
                labelLimit.Visible = true;
                // The limit is read from the text box when limiting is switched on; tBLimit_Leave
                // updates it afterwards.
                meinMain.ConvertToDouble(tBLimit.Text, ref limit);
            }
            else
            {
                tBLimit.Visible = false;
                labelLimit.Visible = false;
            }
        }

        private void syncCheck()
        {
            if (cBSync.Checked)
            {
                // In sync mode the filter steps on each controller read, so the multimedia timer
                // is stopped to avoid a second stepping source.
                gBTiming.Visible = false;
                object Frmhwsim = new object();
                EventArgs e= new EventArgs();
                butStop_Click(Frmhwsim, e);
                // DF2[0] is b0 from the last ReadDataGridToFilter; the ideal algorithm ignores it.
                if (rbIdeal.Checked && DF2[0]!=0 ) MessageBox.Show(idealAlgTogettherwithbo);
            }
            else
            {
                gBTiming.Visible = true;
            }
        }

        private void cBSync_CheckedChanged(object sender, EventArgs e)
        {
            syncCheck();
         
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Grid edits stay pending until Write to process copies them into the filter.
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
            // Enter (character 13) applies the limit at once.
            if (e.KeyChar == 13) tBLimit_Leave(sender, e);
        }

        /// <summary>
        /// The file holds: comment, degree n, then n+1 lines "ai bi" (row 0 is "1 b0"), then T0 in
        /// seconds, then two "0" lines. An empty cell is written as nothing.
        /// </summary>
        private void Btofz_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog()==DialogResult.OK)
            {
                List<string> adata = new List<string>();

                adata.Add(tBcomment.Text);
                adata.Add(degreen.Value.ToString());
                for (int i=1;i<= degreen.Value+1;i++)
                {
                    adata.Add(dataGridView1.Rows[i-1].Cells[0].Value+" "+dataGridView1.Rows[i - 1].Cells[1].Value);
                }
                double tmp=0;
                meinMain.ConvertToDouble(SpEdpT0.Text, ref tmp);
                // SpEdpT0 is in milliseconds; for example, 10 is written as 0.01.
                adata.Add((tmp / 1000.0).ToString());
                adata.Add("0"); adata.Add("0");
               


                StreamWriter sw = new StreamWriter(saveFileDialog1.FileName);
                foreach(string s in adata)
                {
                    sw.WriteLine(s);
                }
                sw.Close();
            }
        }

        private void Bfztodf_Click(object sender, EventArgs e)
        {
               
            List<string> Dimportfileinp = new List<string>();
            double dT0 = 0;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                StreamReader sr = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.Default);
                string line = "";

                do
                {

                    line = sr.ReadLine();

                    if (line != null)
                    {
                        Dimportfileinp.Add(line);
                    }
                }
                while (line != null);

                sr.Close();

                int cnt = Dimportfileinp.Count;
                string[] tmps= new string[10];    
                tBcomment.Text = Dimportfileinp[0];
                tBcomment.Visible = true;
                int N = Convert.ToInt32(Dimportfileinp[1]);
                // Setting the degree resizes the grid before rows are written.
                degreen.Value = N; 
                tetacd.Initialize();

                // A valid file has at least N+4 lines: comment, degree, N+1 coefficient rows and
                // T0.
                if ( N + 4 > cnt) MessageBox.Show(meinMain.fdigfilt.wrongfileformat);
                else
                {
                    
                    meinMain.datatools.Str2NString(Dimportfileinp[2], ref tmps, ' ');
                    
                    dataGridView1.Rows[0].Cells[0].Value = tmps[0];
                    dataGridView1.Rows[0].Cells[1].Value = tmps[1];
                    meinMain.ConvertToDouble(tmps[1], ref tetacd[N + 1]);

                    for (int i = 3; i < N + 3; i++)
                    {
                        meinMain.datatools.Str2NString(Dimportfileinp[i], ref tmps, ' ');
                        dataGridView1.Rows[i-2].Cells[0].Value = tmps[0];
                        meinMain.ConvertToDouble(tmps[0], ref tetacd[i-2]);
                        dataGridView1.Rows[i - 2].Cells[1].Value = tmps[1];
                        meinMain.ConvertToDouble(tmps[1], ref tetacd[i-1+N]);
                    }

                    meinMain.ConvertToDouble(Dimportfileinp[N + 3], ref dT0);

                }

                rBFz.Checked = true;

                double tmpkf = 0, tmptf = 0, tmpdt = 0;
                string tmpks = "", tmpts = "";
                // Derives K, T and a model type from the loaded coefficients and T0.
                meinMain.datatools.kt_aus_tetab0(ref tmpkf, ref tmptf, ref tmpdt, dT0, tetacd, N, ref tmpks, ref tmpts);
                labelType.Text = "Type=  " + tmpks;
                par1.Text = tmpkf.ToString("G8");
                par2.Text = tmptf.ToString("G8");
                par3.Text = tmpdt.ToString("G8");

                // Setting Checked does not raise Click, so the handler is called explicitly. It
                // recalculates F(z) from the derived parameters and overwrites the loaded grid.
                if (tmpks == "PT1") { rBPT1.Checked = true; rBPT1_Click(sender, e); }
                if (tmpks == "2PT1") { rB2PT1.Checked = true; rB2PT1_Click(sender, e); }
                if (tmpks == "IT1") { rBIT1.Checked = true; rBIT1_Click(sender, e); }
                if (tmpks == "PT2") { rBPT2.Checked = true; rBPT2_Click(sender, e); }

                // T0 is converted back to milliseconds; for example, 0.01 gives 10.
                SpEdpT0.Text = (dT0 * 1000).ToString("G16");
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            meinMain.ConvertToDouble(textBox1.Text, ref noise);
        }

        private void buttonClearFilter_Click(object sender, EventArgs e)
        {
            // Resets the filter's memory so a running simulation restarts from rest with the
            // current coefficients.
            initFilter();
        }

    

       

    }
}
