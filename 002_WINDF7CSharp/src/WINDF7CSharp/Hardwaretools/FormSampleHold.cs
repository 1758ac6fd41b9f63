/*
 * Measures timing jitter of a periodic read-and-write loop: a multimedia timer callback reads one
 * ADC channel and writes the same value to a DAC channel, while a stopwatch records how long the
 * callback period and the read/write took. Activate and Deactivate start and stop both the
 * multimedia timer and a one-second display timer. Each display tick turns the accumulated
 * stopwatch ticks into average period, average duration and minimum duration in milliseconds, then
 * resets the accumulators. When "With Chart" is checked, the callback also stores samples, and the
 * display tick plots them and starts a new batch.
 */
namespace WINDF7CSharp.Hardwaretools
{
    using System;
    using System.Windows.Forms;
    using System.Diagnostics;
    using MPS;
    using ChartTool;

    /// <summary>
    /// This window shows the jitter behavior of the sample and hold
    /// </summary>
    public partial class FormSampleHold : Form
    {
        /// <summary>
        /// Started once in the constructor and never reset, so all tick values share one time base.
        /// </summary>
        private Stopwatch stopwatch = new Stopwatch();
        private double timeAvr = 0.0;
        private double timeAvrMM = 0.0;
        private double TimeMin = 0;
        private int cntMM = 1;
        private int indexstore = 0;
        /// <summary>
        /// Holds one batch of chart samples; indexstore is the next slot and is reset by the
        /// display tick after plotting.
        /// </summary>
        private double[] samples = new double[1000];
        private double help = 0.0;

        private FormMain meinMain;
        double stoptm;
        MPS.TMultimediaTimer MMTimer1;
        double starttmMM;
        double stoptmMM;
        double t0rtc = 0.01;

        public FormSampleHold(FormMain m)
        {
            this.InitializeComponent();
            this.meinMain = m;
            this.MMTimer1 = new TMultimediaTimer(null);
            this.MMTimer1.Interval = 10;
            this.MMTimer1.OnTimer = new MPS.TMultimediaTimer.TMultimediaTimerCallback(this.EventVomMMTimer);
            this.stopwatch.Start();
        }

        private void buttonDFon_Click(object sender, System.EventArgs e)
        {
            this.labelDurationTime.Visible = true;
            this.labelDuration.Visible = true;
            this.labelPeriod.Visible = true;
            this.label1.Visible = true;
            this.labelMinDurNb.Visible = true;
            this.labelMinDur.Visible = true;
            this.MMTimer1.Interval = (uint)this.numericUpDown1.Value;
            this.MMTimer1.Enable();
            // Sample spacing in seconds for the chart x axis, e.g. 10 ms gives 0.01 s, so 100
            // samples span the fixed 1.0 s x range.
            this.t0rtc = (double)(double)this.numericUpDown1.Value * 0.001;
            this.timerDisplay.Enabled = true;
        }

        private void buttonDFoff_Click(object sender, System.EventArgs e)
        {
            this.labelDurationTime.Visible = false;
            this.labelDuration.Visible = false;
            this.labelPeriod.Visible = false;
            this.label1.Visible = false;
            this.labelMinDurNb.Visible = false;
            this.labelMinDur.Visible = false;
            this.MMTimer1.Disable();
            this.timerDisplay.Enabled = false;
        }

        private void timerDisplay_Tick(object sender, System.EventArgs e)
        {
            if (this.cntMM > 0)
            {
                // Ticks are divided by Stopwatch.Frequency and multiplied by 1000, e.g. 100,000
                // ticks at 10,000,000 ticks per second give 10.0000 msec.
                this.labelPeriod.Text = ((this.timeAvrMM / (double)this.cntMM) / (float)System.Diagnostics.Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                this.labelDurationTime.Text = ((this.timeAvr / (double)this.cntMM) / (float)System.Diagnostics.Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                this.labelMinDurNb.Text = (this.TimeMin / (float)System.Diagnostics.Stopwatch.Frequency * 1000.0).ToString("F4") + " msec";
                this.timeAvrMM = 0.0;
                this.timeAvr = 0.0;
                this.cntMM = 0;
                // A large start value, so the first duration measured after the reset becomes the
                // new minimum.
                this.TimeMin = 10000000000.0;

                labelADCout.Text = help.ToString("f2");

                if (indexstore > 2 && cBWithChart.Checked) {
                    // The callback is paused while plotting, so samples and indexstore do not
                    // change during the loop.
                    this.MMTimer1.Disable();
                    chart2D1.clearAll();
                    for (int i = 0; i < indexstore; i++) {
                        chart2D1.setPoint(0, i * t0rtc, samples[i]);
                    }
                    chart2D1.XMax = 1.0;
                    chart2D1.XMin = 0.0;
                    chart2D1.YMax = 10.0;
                    chart2D1.YMin = -10.0;
                    chart2D1.YGap = 1.0;
                    chart2D1.XGap = 0.1;
                    chart2D1.startDrawing();
                    indexstore = 0;
                    this.MMTimer1.Enable();

                }

            }
        }

        private void EventVomMMTimer(MPS.TMultimediaTimer sender)
        {
            // Period is the tick gap between this callback and the previous one.
            this.starttmMM = this.stoptmMM;
            this.stoptmMM = this.stopwatch.ElapsedTicks;
            this.timeAvrMM += this.stoptmMM - this.starttmMM;
            this.cntMM++;

            this.meinMain.ADCinput((short)this.nudChanAD.Value, ref this.help);
            this.samples[indexstore] = help;
            this.meinMain.DACoutput((short)this.nudChanDA.Value, this.help);
            this.stoptm = this.stopwatch.ElapsedTicks;
            // Duration runs from the callback's start stamp to just after the DAC write.
            double d = this.stoptm - this.stoptmMM;
            this.timeAvr += d;
            if (d < TimeMin) TimeMin = d;
            if (cBWithChart.Checked) indexstore++;
            // When the buffer is full, the index stays at 999, so later samples overwrite the last
            // slot until the next plot.
            if (indexstore > 999) indexstore = 999;
        }

        private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
        {
            this.MMTimer1.Disable();
            this.MMTimer1.Interval = (uint)this.numericUpDown1.Value;
            // timerDisplay.Enabled serves as the "activated" flag, so changing the interval does
            // not start sampling.
            if (this.timerDisplay.Enabled)
                this.MMTimer1.Enable();
            this.t0rtc = (double)(double)this.numericUpDown1.Value * 0.001;
        }

        private void FormSampleHold_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close only hides the form, so it can be shown again with its state kept;
            // other close reasons go ahead normally.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        private void cBWithChart_CheckedChanged(object sender, EventArgs e)
        {
            chart2D1.Visible = cBWithChart.Checked;
        }
    }
}
