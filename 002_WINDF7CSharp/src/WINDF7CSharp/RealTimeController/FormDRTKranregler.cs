/*
 * Runs a control loop on a multimedia timer set to 6 ms. Each callback reads analog inputs 0 and 1
 * through the main form, runs the controller blocks chosen by the check boxes, and writes Yout to
 * analog output 0, limited to ±9.9. A slower 400 ms form timer copies the fields the fast callback
 * last set into the labels and the status strip. Start enables both timers; Stop and closing the
 * form disable the fast one. The track bar turns its -100..100 range into a value that can also be
 * divided by 10.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;


namespace WINDF7CSharp.RealTimeController
{
    public partial class FormDRTKranregler : Form
    {
        /// <summary>
        /// Calls onMMTimer1 every 6 ms, but only after buttonStart enables it.
        /// </summary>
        MPS.TMultimediaTimer MMTimer1;
        FormMain meinMain;

        /// <summary>
        /// Output limits that outputx clamps to; the constructor sets them to ±9.9.
        /// </summary>
        double Pendymax;
        double Pendymin;

        /// <summary>
        /// Started in the constructor and never reset; its tick counts time both the callback
        /// period and the callback's own run time.
        /// </summary>
        Stopwatch stopwatch1 = null;

        // Tool strip Messungen
        double t0end = 0, t0start = 0;
        /// <summary>
        /// t0 is the number of ticks between the starts of two callbacks; dt is the number of ticks
        /// from a callback's start until its output is written.
        /// </summary>
        double t0 = 0, dtend = 0, dt = 0;

        double TrackBarWert = 0, AD0 = 0, AD1 = 0;

        string strval = "Value= ";

        double Yout = 0;

        double test = 0;

        /// <summary>
        /// Divisor for the track value, either 1 or 10; butcheck holds which of the two the next
        /// click selects.
        /// </summary>
        double Div10 = 1;

        bool butcheck = true;


        /// <summary>
        /// Only labels written after this call use the German strval.
        /// </summary>
        public void deutsch()
        {
                strval = "Wert= ";
                this.Text = "DRT Regler für Kranhardware als invertiertes Pendel ";
                cBKranPosReglerOn.Text = "Regler für Kranposition";
                cBKranUnterPendelOn.Text = "Regler für Kran unter Pendel";
                cBPendelgeschwindigkeit.Text = "Regler für Pendelgeschwindigkeit";
                cBPendPosRegler.Text = "Regler für obere Pendelposition";
                butSetZero.Text = "Track auf Null";
                radioButtonDiv10.Text = "Trackwerte /10";
        }

        public FormDRTKranregler(FormMain m)
        {
            InitializeComponent();
            Pendymax = 9.9;
            Pendymin = -9.9;

            meinMain = m;                       

            MMTimer1 = new MPS.TMultimediaTimer(null);
            MMTimer1.Interval = 6;
            MMTimer1.OnTimer = new MPS.TMultimediaTimer.TMultimediaTimerCallback(onMMTimer1);            

            stopwatch1 = new Stopwatch();
            stopwatch1.Start();                                     
        }

        void onMMTimer1(MPS.TMultimediaTimer Sender)
        {            
            // Example: previous start 1000, current start 1600 gives t0 = 600 ticks.
            t0end = t0start;
            t0start = stopwatch1.ElapsedTicks;
            t0 = t0start - t0end;

            AD0 = inputAD0();
            AD1 = inputAD1();

            // The stabilisation blocks run only while AD1 lies strictly between 2.46 and 3.26; the
            // crane position block below runs whatever the angle.
            if ((AD1 > 2.46) && (AD1 < 3.26))  // Reglerbereich für Pendelstabilisierung
            {
                // *************************************************************************************
                // Beliebig viele Regler  jeweils: bei derUSB Karte wird an DA0 Yout ausgegeben!!
                if (cBPendPosRegler.Checked)
                {
                }

                if (cBPendelgeschwindigkeit.Checked)
                {
                }

                if(cBKranUnterPendelOn.Checked)
                {
                }
            }

            if (cBKranPosReglerOn.Checked)
            {
            }


            // **************************************************************************************
            outputx(Yout);           

            // Measured after the output, so dt includes the DAC write.
            dtend = stopwatch1.ElapsedTicks;
            dt = dtend - t0start;

        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Dividing ticks by Stopwatch.Frequency gives seconds and ×1000 gives ms; for example,
            // 6000 ticks at 1,000,000 Hz shows 6.000 ms.
            tSSLabel1.Text = "T0=  " + (t0 / Stopwatch.Frequency * 1000).ToString("f3") + "  ms   Dauer=  " + (dt / Stopwatch.Frequency * 1000).ToString("f3");

            labelAD0.Text = "AD0= " + AD0.ToString("f3");
            labelAD1.Text = "AD1= " + AD1.ToString("f3");
            labelDA0.Text = "DA0= " + Yout.ToString("f3");
            labeltestWert.Text = "Test= " + test.ToString("f3");
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Sends -4 once, directly and outside the timer cycle.
            outputx(-4);
        }

               
        // Input and output
                
        double inputAD1()
        {
            double av = 0;
            meinMain.ADCinput(1, ref av);
            return (av);
        }


        /// <summary>
        /// Example: y = 12 is sent as 9.9 and y = -15 as -9.9; the result always goes to channel 0.
        /// </summary>
        void outputx(double y)
        {
            // Notlaufbeschränkung 
            if (y >= Pendymax)
                y = Pendymax;

            if (y <= Pendymin)
               y = Pendymin;           


             meinMain.DACoutput(0, y);           
        }

        double inputAD0()
        {
            double av = 0;
            meinMain.ADCinput(0, ref av);
            return (av);
        }



        private void FormDRTKranregler_FormClosing(object sender, FormClosingEventArgs e)
        {
                    // For a close started by the user, the close is cancelled and the form is
                    // hidden so the same instance can be shown again; for any other reason the
                    // close goes ahead.
                    MMTimer1.Disable(); 
                    if (e.CloseReason != CloseReason.UserClosing) return;
                    e.Cancel = true;
                    this.Visible = false;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Example: value 50 gives 5.0 with Div10 = 1, or 0.5 with Div10 = 10. A change to
            // Div10 only takes effect at the next scroll or zero reset.
            TrackBarWert = trackBar1.Value / 10.0 / Div10;
            labelTrVal.Text = strval + TrackBarWert.ToString("f1");
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
                MMTimer1.Enable();                
                timer1.Enabled = true;
         
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
                MMTimer1.Disable();                
                timer1.Enabled = false;          
        }

        private void butSetZero_Click(object sender, EventArgs e)
        {
            trackBar1.Value = 0;
            TrackBarWert = trackBar1.Value / 10.0 / Div10;
            labelTrVal.Text = strval + TrackBarWert.ToString("f1");
        }

        private void radioButtonDiv10_Click(object sender, EventArgs e)
        {
            // Each click switches between divisor 10 (checked) and divisor 1 (unchecked).
            if (butcheck)
            {
                Div10 = 10;
                radioButtonDiv10.Checked = true;
                butcheck = false;
            }
            else
            {
                Div10 = 1;
                radioButtonDiv10.Checked = false;
                butcheck = true;
            }

        }
   }
}
