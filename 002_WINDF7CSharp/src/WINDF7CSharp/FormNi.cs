/*
 * Drives a National Instruments board through nidaq32.dll from a form. The two init buttons
 * configure the board and start timer1, which every 500 ms reads analog inputs 0 and 1, writes the
 * DAC A spinner value to output 0 and adds up Stopwatch tick durations. Every second, timerAnzeige
 * turns those sums into milliseconds in the status strip and resets them. InputNI and OutputNI let
 * other code read and write single channels and record the last values for display. Closing the
 * form by the user hides it and stops polling instead of disposing it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WINDF7CSharp
{
    public partial class FormNI : Form
    {
        /// <summary>
        /// Each import returns a short status that the handlers treat as success only when it is 0;
        /// if the DLL is missing, the call throws and the init handlers catch it.
        /// </summary>
        [DllImport("nidaq32.dll", EntryPoint = "Init_DA_Brds")]
        public static extern short Init_DA_Brds(short slot, ref short brdcode);
        [DllImport("nidaq32.dll", EntryPoint = "AO_VWrite")]
        public static extern short AO_VWrite(short slot, short chan, double voltage);

        [DllImport("nidaq32.dll", EntryPoint = "AI_Configure")]
        public static extern short AI_Configure(short deviceNumber, short chan, short inputMode, short inputRange, short polarity, short driveAIS);

        [DllImport("nidaq32.dll", EntryPoint = "AI_VRead")]
        public static extern short AI_VRead(short slot, short chan, short gain, ref double Uin);

        /// <summary>
        /// Started in the constructor and never reset; all timing fields are differences of its
        /// ElapsedTicks.
        /// </summary>
        System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();

        FormMain meinMain;
        double AD0Display = 0.0;
        double DA0Display = 0.0;
        string nidaqnotfound = "nidaq32.dll not found";
        /// <summary>
        /// dtavr sums channel 0 read durations, dtavr2 sums output write durations and cntT0 counts
        /// ticks; timerAnzeige_Tick and closing reset them.
        /// </summary>
        long dtend = 0;
        long dt = 0;
        long dtavr = 0;
        long cntT0 = 0;
        long dtavr2 = 0;

        bool initOK = false;
        private Label label1;
        private Button buttonInit;
        /// <summary>
        /// ex starts at 1 (failure); once initOK is true the board calls are skipped and ex keeps
        /// its last value, so another click repeats the success steps.
        /// </summary>
        short ex = 1;
        /// <summary>
        /// Receives the board code from Init_DA_Brds by reference.
        /// </summary>
        short test = 0;
        private Label label2;
        private Label label3;
        private NumericUpDown numericUpDownDAC_A;
        private Label label4;
        private NumericUpDown numericUpDownVoltDAC_B;
        private Label label6;
        private Timer timer1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Timer timerAnzeige;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private GroupBox groupBoxTimeronoff;
        private RadioButton rBTTOff;
        private RadioButton rBTTon;
        private Button buttonselect;

        public FormNI(FormMain m)
        {
            InitializeComponent();
          
            meinMain = m;
            stopwatch1.Start();
        }

        private void buttonInit_Click(object sender, EventArgs e)
        {
          if(!initOK)
          {
           try
           {
            // AI_Configure overwrites ex, so only its status decides the branch below.
            ex = Init_DA_Brds(1, ref test);
            ex = AI_Configure(1, -1, 1, 20, 0, 1);
           }
           catch
           {
             System.Windows.Forms.MessageBox.Show(nidaqnotfound);
             ex = 1;            
           }
          }


          if(ex==0)
          {
            label1.Text = "OK Board Code: " + test.ToString();
            timer1.Enabled = true;
            // Calling both ValueChanged handlers pushes the current spinner values to outputs 0
            // and 1 at once.
            numericUpDownDAC_A_ValueChanged(sender, e);
            numericUpDownVoltDAC_B_ValueChanged(sender, e);
            meinMain.selectedADC = "NI trad";
            groupBoxTimeronoff.Enabled = true;
            // Unchecking Off fires rBTTOff_CheckedChanged, which keeps timer1 enabled.
            rBTTOff.Checked = false; //start                    
            initOK = true;
            timerAnzeige.Start();
           }
           else
                label1.Text = "NOK";
        }

        /// <summary>
        /// Same steps as buttonInit_Click without Init_DA_Brds, so the label shows whatever board
        /// code test already holds (0 if never initialized).
        /// </summary>
        private void buttonselect_Click(object sender, EventArgs e)
        {
            try
            {
                ex = AI_Configure(1, -1, 1, 20, 0, 1);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(nidaqnotfound);
                ex = 1;
            }


            if (ex == 0)
            {
                label1.Text = "OK Board Code: " + test.ToString();
                timer1.Enabled = true;
                numericUpDownDAC_A_ValueChanged(sender, e);
                numericUpDownVoltDAC_B_ValueChanged(sender, e);
                meinMain.selectedADC = "NI trad";
                groupBoxTimeronoff.Enabled = true;
                rBTTOff.Checked = false; //start                    
                initOK = true;
                timerAnzeige.Start();
            }
            else
                label1.Text = "NOK";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            long dtstart = stopwatch1.ElapsedTicks;
            
            int err = 0;
            double Uchan0 = 0.0;
            // Only this read is timed for the DtAD average; every err result in this method is
            // ignored.
            err = AI_VRead(1, 0, -1, ref Uchan0);
            dtend = stopwatch1.ElapsedTicks;
            dt = dtend - dtstart;
            dtavr += dt;

            label2.Text = "Chan 0=  " + Uchan0.ToString("f4") + " Volt";

            double Uchan1 = 0.0;
            err = AI_VRead(1, 1, -1, ref Uchan1);
            label3.Text = "Chan 1=  " + Uchan1.ToString("f4") + " Volt";

            // The spinner holds whole values from -10 to 10, so the cast yields an integer
            // voltage.
            short val2 = (short)numericUpDownDAC_A.Value;
            dtstart = stopwatch1.ElapsedTicks;
            err = AO_VWrite(1, 0, (double)val2);
            dt = stopwatch1.ElapsedTicks - dtstart;
            dtavr2 += dt;
            cntT0 = cntT0 + 1;

            // Checking Off disables timer1 through its handler, so polling stops while minimized.
            if (WindowState == FormWindowState.Minimized)
                rBTTOff.Checked = true;
        }

        private void numericUpDownDAC_A_ValueChanged(object sender, EventArgs e)
        {
            short val = (short)numericUpDownDAC_A.Value;
            int err = AO_VWrite(1, 0, val);
            if (err == 0)
                label1.Text = "OK";
            else
                label1.Text = "NOK";
        }

        private void numericUpDownVoltDAC_B_ValueChanged(object sender, EventArgs e)
        {
            short val = (short)numericUpDownVoltDAC_B.Value;
            int err = AO_VWrite(1, 1, val);
            if (err == 0)
                label1.Text = "OK";
            else
                label1.Text = "NOK";
        }

        

        private void FormNI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application shutdown, let the form close normally.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
            timer1.Stop();
            dtavr = 0;
            dtavr2 = 0;
            rBTTOff.Checked = true;
        }

        /// <summary>
        /// Reads one input channel into val and keeps it for the status strip; the error code is
        /// not checked.
        /// </summary>
        public void InputNI(short chan, ref double val)
        {
            int err = AI_VRead(1, chan, -1, ref val);
            AD0Display = val;
        }

        public void OutputNI(short chan, double val)
        {
            int err;

            // Clamps to plus or minus 9.999 volts: 12.5 becomes 9.999, -11 becomes -9.999.
            if (val > 9.999)
                val = 9.999;
            if (val < -9.999)
                val = -9.999;
            err = AO_VWrite(1, chan, (double)val);
            DA0Display = val;
        }

        private void timerAnzeige_Tick(object sender, EventArgs e)
        {
            if (cntT0>0)
            {
                // Average read time: ticks are divided by cntT0 in integer arithmetic first; 2
                // ticks totalling 20000 with Frequency 10000000 give 10000 / 10000000 * 1000 =
                // 1.00 ms.
                double tut = (double)(dtavr / cntT0) / System.Diagnostics.Stopwatch.Frequency * 1000;
                toolStripStatusLabel2.Text = "DtAD= " + tut.ToString("f2");
                // Unlike DtAD this is the summed write time over the interval, not an average per
                // tick.
                double tutD = (double)dtavr2 / (double)System.Diagnostics.Stopwatch.Frequency * 1000;
                toolStripStatusLabel2.Text = toolStripStatusLabel2.Text + " ms  DtDA= " + tutD.ToString("f2") + " ms";
                dtavr2 = 0;
                dtavr = 0;
                cntT0 = 0;
            }
            // Shows the last values passed through InputNI and OutputNI, not the readings taken by
            // timer1.
            toolStripStatusLabel1.Text = "AD0=  " + AD0Display.ToString("f2") + "  DA0=  " + DA0Display.ToString("F2");
        }

        private void rBTTOff_CheckedChanged(object sender, EventArgs e)
        {
            if (rBTTOff.Checked)
                timer1.Enabled = false;
            else
                timer1.Enabled = true;
        }
    }
}
