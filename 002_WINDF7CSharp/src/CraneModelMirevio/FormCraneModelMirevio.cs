/*
 * Runs a cart-and-pendulum rig through the owning FormMain: ADC channel 0 gives cart position, ADC
 * channel 1 gives the pendulum voltage, and DAC channel 0 takes a drive clamped to ±9.9. A
 * multimedia timer calls onMMTimer1 every 6 ms. While crun is set, that callback runs the control
 * law of whichever mode radio button is checked; otherwise it calls cinit to reset filter and
 * controller state. Most mode handlers call buttonStart_Click, which sets cStart and crun and
 * enables the timer. The 12 and 6 o'clock calibration voltages set the angle reference for control
 * and drawing. Two WinForms timers show timing figures and redraw the pendulum from the same
 * shared fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WINDF7CSharp;

using MPS;

namespace CraneModelMirevio
{
    public class FormCraneModelMirevio : System.Windows.Forms.Form
    {
        /// <summary>
        /// Multimedia timer that calls onMMTimer1; its 6 ms interval sets the controller's sample
        /// period, which the filter and controller constants below depend on.
        /// </summary>
        TMultimediaTimer MMTimer1;

        /// <summary>
        /// Owning form; every ADC read, DAC write and amplitude text conversion goes through it.
        /// </summary>
        FormMain meinMain;

        // Variable für die Regelung 

        double cPendxrmin, cPendxrmax, cxda, cxda1, PendelVSoll,
                    cxdm, cxdm1, DeltAlpha, wagposist, wagpossoll, cdxrmax, cdxrmax1s,
                    cq0ax, cq1ax, cq0mx, cq1mx, cpendposx, cpendposxold, cxsoll, PendelV, cpendt0 = 0.001,
                    cxinV, cpendpospt1, Pend6Uhr, Pend12Uhr, winkel;

        /// <summary>
        /// crun gates the control laws in onMMTimer1, and while it is false every tick calls cinit.
        /// When cStart is false, most modes force a setpoint of 0.
        /// </summary>
        bool crun = false, cStart = false;
        /// <summary>
        /// Once set by a calibration button, these stop cinit from overwriting Pend6Uhr/Pend12Uhr
        /// with the default voltages.
        /// </summary>
        bool cPend6Set = false, cPend12Set = false;
        /// <summary>
        /// Clamp range applied by coutputx to every DAC write.
        /// </summary>
        double cPendymax = 9.9, cPendymin = -9.9;
        /// <summary>
        /// Started in the constructor; its ticks give the callback period t0 and the control
        /// computation time dt.
        /// </summary>
        Stopwatch stopwatch1 = new Stopwatch();

        //zeichnen
        Graphics gPB;
        Pen p = new Pen(System.Drawing.Color.Red, 2);
        Pen pbridge = new Pen(System.Drawing.Color.Green, 3);
        /// <summary>
        /// pointPendTop and pointPendBottom are recomputed on each drawing tick.
        /// </summary>
        Point p1 = new Point(50, 20), p2 = new Point(350, 20),
              pointPendTop, pointPendBottom;
        int paintxold, paintyold;
        SolidBrush pbrush = new SolidBrush(System.Drawing.Color.Orange);
        /// <summary>
        /// calpha is the pendulum angle as a voltage difference from a calibration voltage. KPD and
        /// KPI come from trackBar2/3 divided by 100, giving a range of 0.2 to 1.5.
        /// </summary>
        double calpha, KPD, KPI;
        /// <summary>
        /// Radians per volt, set so the 6-to-12 o'clock voltage span maps to π.
        /// </summary>
        double sinfak;
        int cxycnt2 = 0;
        /// <summary>
        /// Gain of the inner cart-position P loop: an error of 9.9/22 ≈ 0.45 V or more already
        /// saturates the ±9.9 clamp.
        /// </summary>
        double KpPreg = 22.0;
        /// <summary>
        /// Square-wave setpoint generator. At tick 800 recampl becomes +Amplitude, and at tick 1600
        /// it becomes -Amplitude and the count restarts. At 6 ms this gives about 4.8 s per half
        /// period. recampl stays 0 until the first 800 ticks have passed.
        /// </summary>
        int reccnt = 0;
        double recampl = 0.0, Amplitude = 2;

        private System.Windows.Forms.Button buttonRestPos;
        private System.Windows.Forms.TextBox tbAmplitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbX;
        private System.Windows.Forms.CheckBox cbPositionGeneratorOn;
        private System.Windows.Forms.CheckBox cbAutomaticalStandUp;
        private System.Windows.Forms.Button buttonAccept12Clock;
        private System.Windows.Forms.Button buttonAccept6Clock;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerDisplay;
        private System.Windows.Forms.Timer timerDrawing;
        private System.Windows.Forms.Label labelCMT0;
        private System.Windows.Forms.Label labelCMdT;
        private System.Windows.Forms.Label labelCMdTMAX;
        private System.Windows.Forms.Label labelT0;
        private System.Windows.Forms.Label labeldT;
        private System.Windows.Forms.Label labeldTMAX;
        private System.Windows.Forms.RadioButton rbWithoutDamping;
        private System.Windows.Forms.RadioButton rbWithDamping;
        private System.Windows.Forms.RadioButton rbFixedDamped;
        private System.Windows.Forms.RadioButton rbStanding;
        private System.Windows.Forms.RadioButton rbAutoscillation;
        private System.Windows.Forms.RadioButton rbStop;
        private System.Windows.Forms.RadioButton rbZero;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rbPosHand;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar3;
        private System.Windows.Forms.Label labTB2;
        private System.Windows.Forms.Label labTBPI;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because pictureBox1 has to exist before
        /// CreateGraphics. The timer is created here but only enabled by Start or the Zero mode.
        /// </summary>
        public FormCraneModelMirevio(FormMain m)
        {
            InitializeComponent();
            MMTimer1 = new TMultimediaTimer(null);
            MMTimer1.Interval = 6;
            MMTimer1.OnTimer = new TMultimediaTimer.TMultimediaTimerCallback(this.onMMTimer1);

            stopwatch1.Start();
            meinMain = m;


            // The drawing timer paints directly on this Graphics object rather than through a
            // Paint handler.
            gPB = pictureBox1.CreateGraphics();

            pictureBox1.BackColor = System.Drawing.Color.SkyBlue;

            p1.X = 50;
            p1.Y = 20;
            p2.X = 350;
            p2.Y = 20;
            pbridge = new System.Drawing.Pen(System.Drawing.Color.Green, 3);
            pbrush = new System.Drawing.SolidBrush(System.Drawing.Color.Orange);
        }

        /// <summary>
        /// Stops the control timer on every close. A user close is cancelled and the form is only
        /// hidden, so the same instance with its calibration can be shown again. Other close
        /// reasons let the form close.
        /// </summary>
        private void FormCraneModelMirevio_FormClosing(object sender, FormClosingEventArgs e)
        {
            MMTimer1.Disable();
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Visible = false;
        }

        /// <summary>
        /// Times in milliseconds: t0 is the time between callbacks, dt is the time spent in the
        /// control branch, and dtmax is the largest dt seen by the display timer.
        /// </summary>
        double t0start = 0, t0end = 0, dtstart = 0, dtend = 0,  t0 = 0, dt = 0, dtmax = 0;

        /// <summary>
        /// Measures the callback period on every tick, then runs the square-wave generator and the
        /// checked mode's control law. Each mode ends with coutputx, so the drive is written once
        /// per tick.
        /// </summary>
        void onMMTimer1(TMultimediaTimer Sender)
        {
            // Scale that turns the angle voltage into cart-position units, so cart position plus
            // pends·calpha gives the pendulum's position.
            double pends = 5.555555555555555;
            t0end = t0start;
            t0start = stopwatch1.ElapsedTicks;
            t0 = (t0start - t0end) / ((float)Stopwatch.Frequency) * 1000;

            if (crun)
            {
                dtstart = stopwatch1.ElapsedTicks;

                cxycnt2++;

                reccnt++;

                // The generator advances in every mode while crun is true, including modes that
                // ignore recampl.
                if (reccnt == 800) recampl = Amplitude;

                if (reccnt == 1600)
                {
                    recampl = -Amplitude;
                    reccnt = 0;
                }
                // The mode blocks are separate ifs rather than else-ifs, so their order matters
                // when a block changes the checked button (see the Autoscillation branch). Zero
                // mode holds the cart at 0 with a plain P loop while the calibration buttons are
                // shown.
                if (rbZero.Checked)
                {
                    wagposist = cinputx(); // Istposition in x-Richtung
                    wagpossoll = 0.0;


                    cxda = wagpossoll - wagposist;
                    coutputx(KpPreg * cxda);
                }

                // Drives the cart directly to the square-wave setpoint, with no pendulum feedback.
                if (rbWithoutDamping.Checked)
                {
                    wagposist = cinputx(); // Istposition in x-Richtung
                    if (cStart)
                        wagpossoll = recampl;
                    else wagpossoll = 0;
                    cxda = wagpossoll - wagposist;
                    coutputx(KpPreg * cxda);
                }

                // Cascade control. The outer P loop turns the cart position error into a desired
                // pendulum velocity (0.84·error). The inner difference controller 1.57·e −
                // 1.2·e_prev turns the velocity error into an offset added to the pendulum
                // position. That sum is the cart setpoint, which the KpPreg loop follows. Example,
                // at rest with the cart at 0 and recampl 2: PendelVSoll is 1.68, DeltAlpha is
                // 1.57·1.68 ≈ 2.64, wagpossoll is 2.64, and 22·2.64 clamps to 9.9.
                if (rbWithDamping.Checked)
                {
                    cxinV = cinputy();                                               // Pendeldeflektion einlesen;
                    calpha = cxinV - Pend6Uhr;                                       // Pendelwinkel in [V]
                    wagposist = cinputx();                                              // Istposition in x-Richtung
                    cpendposx = wagposist + pends * calpha;                              // Ermittlung der mechanischen Pendelposition
                    // The coefficients sum to 1, so the low-pass filter has unit steady-state
                    // gain; its state is zeroed by cinit.
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;        // PT1 Filter wird verwendet zur Differenzierung der Position 
                    // Discrete derivative of the filtered position with a 0.88692 pole; it needs
                    // cpendposxold from the previous tick, hence the update right after.
                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);// Differenzierung ueber PT1-Filter erlaeutert in Prinzipien
                    cpendposxold = cpendpospt1;

                    cxsoll = recampl;                                                    // Externe Sollvorgabe an Kran-Sollposition

                    cxda = cxsoll - wagposist;
                    PendelVSoll = 0.84 * cxda;                       // P-Regler für Differenz Kran-Sollpos und Istpos 

                    cxdm = PendelVSoll - PendelV;
                    DeltAlpha = 1.57 * cxdm - 1.2 * cxdm1;           // Differenz zwischen Pendelgeschwindigkeit und Soll-Wert * KP-Dämpfung +(letzte Differenz * KP)
                    cxdm1 = cxdm;
                    if (DeltAlpha >= cPendxrmax) DeltAlpha = cPendxrmax;   // Limit
                    if (DeltAlpha <= -cPendxrmax) DeltAlpha = -cPendxrmax;
                    wagpossoll = cpendposx + DeltAlpha;              // aktuelle Pendelposition + Anteil PD-Regler
                    if (wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax; // Geschwindigkeitslimit
                    if (wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
                    // With cStart false, the filters and controller memory still update, but the
                    // cart is held at 0.
                    if (!cStart) wagpossoll = 0;
                    cxda = wagpossoll - wagposist;
                    coutputx((KpPreg) * cxda);
                }

                // Same cascade as With damping, with the setpoint fixed at 0; it does not read the
                // cq gains set by its handler.
                if (rbFixedDamped.Checked)
                {
                    cxinV = cinputy();                                               // Pendeldeflektion einlesen;
                    calpha = cxinV - Pend6Uhr;                                      // Pendelwinkel in [V]
                    wagposist = cinputx();                                              // Istposition in x-Richtung
                    cpendposx = wagposist + pends * calpha;                              // Ermittlung der mechanischen Pendelposition
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;        // PT1 Filter wird verwendet zur Differenzierung der Position 
                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);// Differenzierung über PT1-Filter erläutert in Prinzipien
                    cpendposxold = cpendpospt1;

                    cxsoll = 0.0;                                                    // Externe Sollvorgabe an Kran-Sollposition

                    cxda = cxsoll - wagposist;
                    PendelVSoll = 0.84 * cxda;                       // P-Regler für Differenz Kran-Sollpos und Istpos 

                    cxdm = PendelVSoll - PendelV;
                    DeltAlpha = 1.57 * cxdm - 1.2 * cxdm1;           // Differenz zwischen Pendelgeschwindigkeit und Soll-Wert * KP-Dämpfung +(letzte Differenz * KP)
                    cxdm1 = cxdm;
                    if (DeltAlpha >= cPendxrmax) DeltAlpha = cPendxrmax;   // Limit
                    if (DeltAlpha <= -cPendxrmax) DeltAlpha = -cPendxrmax;
                    wagpossoll = cpendposx + DeltAlpha;              // aktuelle Pendelposition + Anteil PD-Regler
                    if (wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax; // Geschwindigkeitslimit
                    if (wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
                    if (!cStart) wagpossoll = 0;
                    cxda = wagpossoll - wagposist;
                    coutputx((KpPreg) * cxda);
                }

                // Energy pumping for swing-up. cpendposx uses only the angle, without cart
                // position, so PendelV follows the pendulum's swing. Inside the window −3 < calpha
                // < 2, the DAC gets PendelV itself, which pushes the cart along with the swing.
                // Outside the window, the cart is pulled back toward 0 with gain 2, unless the
                // pendulum is near 12 o'clock.
                if (rbAutoscillation.Checked)
                {
                    double help = 0.0;

                    //Autoscillation

                    cxinV = cinputy();                                               // Pendeldeflektion einlesen;
                    calpha = cxinV - Pend6Uhr;                                      // Pendelwinkel in [V]
                    wagposist = cinputx();                                              // Istposition in x-Richtung
                    cpendposx = -pends * calpha;                                         // Ermittlung der mechanischen Pendelposition
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;        // PT1 Filter wird verwendet zur Differenzierung der Position 
                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);// Differenzierung über PT1-Filter erläutert in Prinzipien
                    cpendposxold = cpendpospt1;

                    if (cStart)
                    {
                        // The window is asymmetric around 6 o'clock.
                        if ((calpha < 2.0) && (calpha > -3.0))
                        {
                            help = PendelV;
                            coutputx(help);                                                 // Aufbringung der Schwingung
                        }

                        else
                        {
                            // den Kran auf s =0 (Gleis Mitte fahren)  
                            if ((Math.Abs(cxinV - Pend12Uhr) < 0.1) && cbAutomaticalStandUp.Checked)
                            {
                                // Checking this raises rbStanding_CheckedChanged, which restarts
                                // via buttonStart_Click and loads the cq gains. Because the
                                // Standing block comes after this one, it already runs in this
                                // same tick.
                                rbStanding.Checked = true;
                            }
                            else
                            {
                                help = (0.0) - wagposist;
                                coutputx(2.0 * help);
                            }
                        }
                    }
                    else coutputx(0.0);
                }

                // Balancing about 12 o'clock. The angle is measured from Pend12Uhr, and the
                // pendulum term is subtracted because the pendulum is inverted. Balancing runs
                // only while |calpha| < 0.4 and |PendelV| < 2. Otherwise the cart is driven toward
                // 0 with gain 2.
                if (rbStanding.Checked)
                {
                    //Standing

                    KPD = trackBar2.Value / 100.0;
                    KPI = trackBar3.Value / 100.0;

                    cxinV = cinputy();                                               // Pendeldeflektion;
                    calpha = cxinV - Pend12Uhr;                                      // Pendelwinkel in [V]
                    wagposist = cinputx();                                              // Istposition in x-Richtung
                    cpendposx = wagposist - pends * calpha;                              // Ermittlung der mechanischen Pendelposition
                    cpendpospt1 = 0.940904 * cpendpospt1 + 0.059096 * cpendposx;        // PT1 Filter wird verwendet zur Differenzierung der Position 
                    PendelV = 0.88692 * PendelV + 5.65398 * (cpendpospt1 - cpendposxold);// Differenzierung über PT1-Filter erläutert in Prinzipien
                    cpendposxold = cpendpospt1;
                    if ((Math.Abs(calpha) < 0.4) && (Math.Abs(PendelV) < 2.0))
                    {
                        if (cbPositionGeneratorOn.Checked)
                            cxsoll = recampl;
                        else cxsoll = 0;

                        cxda = cxsoll - wagpossoll;
                        // Incremental PI on the error between the setpoint and the previous
                        // commanded cart position wagpossoll, not the measured one. With q0 =
                        // 0.09588 and q1 = −0.09576, each step adds 0.09588·Δe + 0.00012·e_prev,
                        // scaled by KPI. With cinit's zero gains this term stays 0.
                        PendelVSoll = PendelVSoll + cq0ax * KPI * cxda + cq1ax * KPI * cxda1;

                        cxda1 = cxda;
                        cxdm = PendelVSoll - PendelV;
                        // Same two-coefficient form scaled by KPD. The result is subtracted from
                        // the pendulum position, the opposite sign to the damping modes.
                        DeltAlpha = cq0mx * cxdm * KPD + cq1mx * KPD * cxdm1;
                        cxdm1 = cxdm;

                        if (DeltAlpha >= cPendxrmax) DeltAlpha = cPendxrmax;   // Höhenlimit
                        if (DeltAlpha <= -cPendxrmax) DeltAlpha = -cPendxrmax;
                        wagpossoll = cpendposx - DeltAlpha;    // aktuelle Pendelposition + Anteil PD-Reglern
                        if (wagpossoll >= cPendxrmax) wagpossoll = cPendxrmax; // Geschwindigkeitslimit
                        if (wagpossoll <= cPendxrmin) wagpossoll = cPendxrmin;
                        if (!cStart) wagpossoll = 0;
                        cxda = wagpossoll - wagposist;
                        coutputx((KpPreg) * cxda);
                    }
                    else
                    {
                        double help = 0.0 - wagposist;
                        coutputx(2.0 * help);
                    }
                }

                // trackBar1's range of −100..100 maps inverted to a setpoint of 10..−10; for
                // example, 30 gives −3.0.
                if (rbPosHand.Checked)
                {
                    //Position by hand

                    wagposist = cinputx();                                              // Istposition in x-Richtung
                    if (cStart)
                        wagpossoll = (double)(trackBar1.Value / 10.0 * (-1.0));
                    else wagpossoll = 0;
                    cxda = wagpossoll - wagposist;
                    coutputx(KpPreg * cxda);
                }
                // dt covers only the control branch, not the t0 bookkeeping above it.
                dtend = stopwatch1.ElapsedTicks;
                dt = (dtend - dtstart) / Stopwatch.Frequency * 1000;

            }
            else        // Initialisierung, wenn noch in der Schleife
            {
                // Runs on every tick while stopped, so all controller memory and the cq gains stay
                // zero until a mode starts.
                cinit();        // Initialisierung
            }
        }

        double cinputx()
        {
            double value = 0;
            meinMain.ADCinput(0, ref value);
            return value;
        }
        double cinputy()
        {
            double value = 0;
            meinMain.ADCinput(1, ref value);
            return value;
        }
        /// <summary>
        /// Every drive goes through this clamp before DAC channel 0, so no mode can exceed ±9.9.
        /// </summary>
        void coutputx(double y)
        {
            if (y >= cPendymax) y = cPendymax;
            if (y <= cPendymin) y = cPendymin;
            meinMain.DACoutput(0, y);
        }

        // Regelung 
        void cinit()  // Initialisierung
        {
            // These are default calibration voltages. They apply only until the matching point
            // has been accepted with the calibration buttons.
            if (!cPend6Set) Pend6Uhr = 8.31;
            if (!cPend12Set) Pend12Uhr = 2.86;

            // These ±10 limits clamp both DeltAlpha and wagpossoll in the cascade modes.
            cPendxrmin = -10.0;    // Geschwindigkeitslimit DA: -10V
            cPendxrmax = 10.0;     // Geschwindigkeitslimit DA:  10V
            cdxrmax1s = 100.0;     // Geschwindigkeitsbeschleunigung in V/1
            cpendt0 = 0.006;
            cq0ax = 0.0;    // Beschleunigungswert für Fahren
            cq1ax = 0.0;    // Beschleunigungswert für Fahren
            cxda = 0.0;      // Differenz zwischen aktueller und gewünschter Geschwindigkeit
            cxdm = 0.0;      // Differenz zwischen Wagengeschwindigkeit und Sollwert
            cxdm1 = 0.0;     // letzte Differenz
            cxda1 = 0.0;
            DeltAlpha = 0.0;  // Berechnetes Ergebnis aus PD-Regler
            wagpossoll = 0.0;  // SollPosition in x-Richtung
            cxsoll = 0.0;     // Vorgabe in Gesamt-Systemzeit
            cpendpospt1 = 0.0;
            PendelVSoll = 0.0;
            PendelV = 0.0;
            cpendposxold = 0.0;
            // The Fixed damped and Standing handlers reload these gains after buttonStart_Click.
            cq0mx = 0.0;    // Anfangsinitialisierung
            cq1mx = 0.0;
            cq0ax = 0.0;
            cq1ax = 0.0;
        }

        /// <summary>
        /// Stops control and checks Stop. If Stop was not already checked, its handler writes 0;
        /// this method then writes −4.0, so −4.0 is the drive left on the DAC. This is the only
        /// place that enables the drawing timer.
        /// </summary>
        private void buttonRestPos_Click(object sender, System.EventArgs e)
        {
            crun = false;
            cStart = false;

            label6.Visible = false;
            labelT0.Visible = false;
            labeldT.Visible = false;
            labeldTMAX.Visible = false;

            rbStop.Checked = true;
            coutputx(-4.0);
            cinit();
            timerDrawing.Enabled = true;
        }

        /// <summary>
        /// Shared start step for most modes: shows the timing labels, recomputes sinfak, then sets
        /// cStart and crun and enables the control timer. The button itself starts hidden, so this
        /// is reached mainly through the mode handlers.
        /// </summary>
        private void buttonStart_Click(object sender, System.EventArgs e)
        {
            label2.Visible = true;
            tbX.Visible = true;
            timerDisplay.Enabled = true;

            label7.Visible = false;
            label6.Visible = false;
            cdxrmax = cdxrmax1s * cpendt0;

            trackBar1.Visible = false;

            labelT0.Visible = true;
            labeldT.Visible = true;
            labeldTMAX.Visible = true;

            // With the default voltages, 8.31 − 2.86 = 5.45, so sinfak ≈ π/5.45 ≈ 0.576 rad per
            // volt. Equal voltages fall back to 0.579, avoiding a division by zero.
            double help = Pend6Uhr - Pend12Uhr;
            if (help == 0) help = 0.579;
            else help = Math.PI / help;
            sinfak = help;

            cStart = true;
            crun = true;
            MMTimer1.Enable();
        }

        /// <summary>
        /// Captures the current pendulum voltage as the upright reference and marks it set, so
        /// cinit keeps it.
        /// </summary>
        private void buttonAccept12Clock_Click(object sender, System.EventArgs e)
        {

            label7.Text = "PLEASE SET THE PENDULUM AT 6 O'CLOCK";
            buttonAccept12Clock.Visible = false;
            winkel = cinputy();
            Pend12Uhr = winkel;
            cPend12Set = true;
        }

        /// <summary>
        /// Captures the hanging reference used by the damping, autoscillation and drawing code.
        /// </summary>
        private void buttonAccept6Clock_Click(object sender, System.EventArgs e)
        {
            winkel = cinputy();
            Pend6Uhr = winkel;
            cPend6Set = true;
            buttonAccept6Clock.Visible = false;
        }

        // Stop-Taste löst ein Herunterfahren der Ausgangswerte aus und Einblendung der Stopped-Textbox
        private void rbStop_CheckedChanged(object sender, System.EventArgs e)
        {
            // Clears crun and cStart and writes 0 V. The multimedia timer stays enabled, so it
            // keeps calling cinit.
            if (rbStop.Checked)
            {
                crun = false;
                cStart = false;
                label6.Visible = true;

                labelT0.Visible = false;
                labeldT.Visible = false;
                labeldTMAX.Visible = false;
                rbStop.PerformClick();

                coutputx(0);

                trackBar1.Visible = false;
                timerDisplay.Enabled = false;
            }
        }

        /// <summary>
        /// Starts the loop, then reads the square-wave amplitude from the text box through
        /// meinMain.
        /// </summary>
        private void rbWithoutDamping_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbWithoutDamping.Checked)
            {
                buttonStart_Click(sender, e);
                meinMain.ConvertToDouble(tbAmplitude.Text, ref Amplitude);
            }
        }

        private void rbWithDamping_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbWithDamping.Checked)
            {
                buttonStart_Click(sender, e);
                meinMain.ConvertToDouble(tbAmplitude.Text, ref Amplitude);
            }
        }

        /// <summary>
        /// These gains are read only by the Standing branch; Fixed damped uses its own constants.
        /// </summary>
        private void rbFixedDamped_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbFixedDamped.Checked)
            {
                buttonStart_Click(sender, e);
                PendelVSoll = 0;
                cq0mx = 2.0583;    // Anstiegswert zur Maximal-Beschleunigung/Geschwindigkeit
                cq1mx = -1.5833;
                cq0ax = 0.09588;    // Anstiegswert zur Maximal-Beschleunigung/Geschwindigkeit
                cq1ax = -0.09576;
            }
        }

        /// <summary>
        /// Loads the PI/PD coefficients after Start; KPD and KPI scale them each tick.
        /// </summary>
        private void rbStanding_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbStanding.Checked)
            {
               buttonStart_Click(sender, e);
                PendelVSoll = 0;
                cq0mx = 2.0583;    // Anstiegswert zur Maximal-Beschleunigung/Geschwindigkeit
                cq1mx = -1.5833;
                cq0ax = 0.09588;    // Anstiegswert zur Maximal-Beschleunigung/Geschwindigkeit
                cq1ax = -0.09576;
            }
        }

        private void rbAutoscillation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbAutoscillation.Checked)
            {
                buttonStart_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs the loop with cStart false, which holds the cart at 0, and shows the calibration
        /// buttons. Leaving Zero hides them again.
        /// </summary>
        private void rbZero_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbZero.Checked)
            {
                label2.Visible = true;
                buttonAccept12Clock.Visible = true;
                buttonAccept6Clock.Visible = true;
                tbX.Visible = true;
                timerDisplay.Enabled = true;
                cStart = false;
                crun = true;
                MMTimer1.Enable();
            }
            else
            {
                buttonAccept12Clock.Visible = false;
                buttonAccept6Clock.Visible = false;
            }
        }

        /// <summary>
        /// Shows the position slider only while this mode is checked.
        /// </summary>
        private void rbPosHand_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbPosHand.Checked)
            {
                buttonStart_Click(sender, e);
                trackBar1.Visible = true;
            }
            else
            {
               trackBar1.Visible = false;
            }
        }

        /// <summary>
        /// Stops the control timer and hides the form without disposing it.
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            MMTimer1.Disable();
            this.Visible = false;
        }

        /// <summary>
        /// dtmax only sees the dt values present when this timer fires.
        /// </summary>
        private void timerDisplay_Tick(object sender, System.EventArgs e)
        {
            labelT0.Text = t0.ToString("f2");
            labeldT.Text = dt.ToString("f2");
            if (dtmax < dt)
            {
                dtmax = dt;
            }
            labeldTMAX.Text = dtmax.ToString("f2");

            labTB2.Text = KPD.ToString("f2");
            labTBPI.Text = KPI.ToString("f2");
        }

        /// <summary>
        /// Redraws the pendulum from the live pendulum voltage. At 6 o'clock the angle is 0, so the
        /// bob sits below the pivot by Height/2.3. At 12 o'clock the angle is −π, putting the bob
        /// above. The cart shifts the pivot by Width/4·pos/10; at width 400 and pos 10, that is 100
        /// px to the left.
        /// </summary>
        private void timerDrawing_Tick(object sender, EventArgs e)
        {
            gPB.Clear(System.Drawing.Color.SkyBlue);

            int h = 12;

            double pendposy = cinputy();
            double help = Pend6Uhr - Pend12Uhr;
            if (help == 0) help = 0.579;
            else help = Math.PI / help;
            sinfak = help;

            double x = Math.Sin((pendposy - Pend6Uhr) * sinfak);
            double y = Math.Cos((pendposy - Pend6Uhr) * sinfak);
            double epsposx = (pictureBox1.Width / 4.0) * ((wagposist / 10.0));
            paintxold = (int)((pictureBox1.Width / 2.0 - (pictureBox1.Width / 4.0) * x) - epsposx);
            paintyold = (int)((pictureBox1.Height / 2.0 + (pictureBox1.Height / 2.3) * y));
            pointPendTop.X = (int)((pictureBox1.Width / 2.0) - epsposx);
            pointPendTop.Y = (int)((pictureBox1.Height / 2.0));
            pointPendBottom.X = paintxold;
            pointPendBottom.Y = paintyold;

            gPB.DrawLine(p, pointPendTop, pointPendBottom);

            // Fills a 12 px circle centred on the bob point.
            gPB.FillEllipse(pbrush, (int)(paintxold - h * 0.5), (int)(paintyold - h * 0.5), (int)(h), (int)(h));
        }

        /// <summary>
        /// Disposes the designer-created components, including the two WinForms timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. trackBar2/3 run from 20 to 150 with a default of 100, giving KPD
        /// and KPI of 1.0. Both WinForms timers keep the default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRestPos = new System.Windows.Forms.Button();
            this.tbAmplitude = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbX = new System.Windows.Forms.TextBox();
            this.cbPositionGeneratorOn = new System.Windows.Forms.CheckBox();
            this.cbAutomaticalStandUp = new System.Windows.Forms.CheckBox();
            this.buttonAccept12Clock = new System.Windows.Forms.Button();
            this.buttonAccept6Clock = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.timerDrawing = new System.Windows.Forms.Timer(this.components);
            this.labelCMT0 = new System.Windows.Forms.Label();
            this.labelCMdT = new System.Windows.Forms.Label();
            this.labelCMdTMAX = new System.Windows.Forms.Label();
            this.labelT0 = new System.Windows.Forms.Label();
            this.labeldT = new System.Windows.Forms.Label();
            this.labeldTMAX = new System.Windows.Forms.Label();
            this.rbWithoutDamping = new System.Windows.Forms.RadioButton();
            this.rbWithDamping = new System.Windows.Forms.RadioButton();
            this.rbFixedDamped = new System.Windows.Forms.RadioButton();
            this.rbStanding = new System.Windows.Forms.RadioButton();
            this.rbAutoscillation = new System.Windows.Forms.RadioButton();
            this.rbStop = new System.Windows.Forms.RadioButton();
            this.rbPosHand = new System.Windows.Forms.RadioButton();
            this.rbZero = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.labTB2 = new System.Windows.Forms.Label();
            this.labTBPI = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRestPos
            // 
            this.buttonRestPos.Location = new System.Drawing.Point(28, 15);
            this.buttonRestPos.Name = "buttonRestPos";
            this.buttonRestPos.Size = new System.Drawing.Size(75, 28);
            this.buttonRestPos.TabIndex = 0;
            this.buttonRestPos.Text = "Rest Pos";
            this.buttonRestPos.UseVisualStyleBackColor = true;
            this.buttonRestPos.Click += new System.EventHandler(this.buttonRestPos_Click);
            // 
            // tbAmplitude
            // 
            this.tbAmplitude.Location = new System.Drawing.Point(123, 20);
            this.tbAmplitude.Name = "tbAmplitude";
            this.tbAmplitude.Size = new System.Drawing.Size(52, 20);
            this.tbAmplitude.TabIndex = 1;
            this.tbAmplitude.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Amplitude";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "X";
            this.label2.Visible = false;
            // 
            // tbX
            // 
            this.tbX.Location = new System.Drawing.Point(37, 58);
            this.tbX.Name = "tbX";
            this.tbX.Size = new System.Drawing.Size(52, 20);
            this.tbX.TabIndex = 4;
            this.tbX.Visible = false;
            // 
            // cbPositionGeneratorOn
            // 
            this.cbPositionGeneratorOn.AutoSize = true;
            this.cbPositionGeneratorOn.Location = new System.Drawing.Point(27, 231);
            this.cbPositionGeneratorOn.Name = "cbPositionGeneratorOn";
            this.cbPositionGeneratorOn.Size = new System.Drawing.Size(126, 17);
            this.cbPositionGeneratorOn.TabIndex = 9;
            this.cbPositionGeneratorOn.Text = "Position generator on";
            this.cbPositionGeneratorOn.UseVisualStyleBackColor = true;
            // 
            // cbAutomaticalStandUp
            // 
            this.cbAutomaticalStandUp.AutoSize = true;
            this.cbAutomaticalStandUp.Location = new System.Drawing.Point(27, 281);
            this.cbAutomaticalStandUp.Name = "cbAutomaticalStandUp";
            this.cbAutomaticalStandUp.Size = new System.Drawing.Size(125, 17);
            this.cbAutomaticalStandUp.TabIndex = 11;
            this.cbAutomaticalStandUp.Text = "Automatical stand up";
            this.cbAutomaticalStandUp.UseVisualStyleBackColor = true;
            // 
            // buttonAccept12Clock
            // 
            this.buttonAccept12Clock.Location = new System.Drawing.Point(28, 397);
            this.buttonAccept12Clock.Name = "buttonAccept12Clock";
            this.buttonAccept12Clock.Size = new System.Drawing.Size(101, 41);
            this.buttonAccept12Clock.TabIndex = 15;
            this.buttonAccept12Clock.Text = "Accept 12 o´clock";
            this.buttonAccept12Clock.UseVisualStyleBackColor = true;
            this.buttonAccept12Clock.Visible = false;
            this.buttonAccept12Clock.Click += new System.EventHandler(this.buttonAccept12Clock_Click);
            // 
            // buttonAccept6Clock
            // 
            this.buttonAccept6Clock.Location = new System.Drawing.Point(28, 444);
            this.buttonAccept6Clock.Name = "buttonAccept6Clock";
            this.buttonAccept6Clock.Size = new System.Drawing.Size(102, 35);
            this.buttonAccept6Clock.TabIndex = 16;
            this.buttonAccept6Clock.Text = "Accept 6 o´clock";
            this.buttonAccept6Clock.UseVisualStyleBackColor = true;
            this.buttonAccept6Clock.Visible = false;
            this.buttonAccept6Clock.Click += new System.EventHandler(this.buttonAccept6Clock_Click);
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(301, 16);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(76, 27);
            this.buttonStart.TabIndex = 17;
            this.buttonStart.Text = "Start";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Visible = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(461, 15);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(74, 27);
            this.buttonClose.TabIndex = 18;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(174, 434);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = -100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(365, 45);
            this.trackBar1.SmallChange = 10;
            this.trackBar1.TabIndex = 19;
            this.trackBar1.TickFrequency = 10;
            this.trackBar1.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(174, 95);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 200);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // timerDrawing
            // 
            this.timerDrawing.Tick += new System.EventHandler(this.timerDrawing_Tick);
            // 
            // labelCMT0
            // 
            this.labelCMT0.AutoSize = true;
            this.labelCMT0.Location = new System.Drawing.Point(195, 332);
            this.labelCMT0.Name = "labelCMT0";
            this.labelCMT0.Size = new System.Drawing.Size(26, 13);
            this.labelCMT0.TabIndex = 21;
            this.labelCMT0.Text = "T0=";
            // 
            // labelCMdT
            // 
            this.labelCMdT.AutoSize = true;
            this.labelCMdT.Location = new System.Drawing.Point(195, 350);
            this.labelCMdT.Name = "labelCMdT";
            this.labelCMdT.Size = new System.Drawing.Size(26, 13);
            this.labelCMdT.TabIndex = 22;
            this.labelCMdT.Text = "dT=";
            // 
            // labelCMdTMAX
            // 
            this.labelCMdTMAX.AutoSize = true;
            this.labelCMdTMAX.Location = new System.Drawing.Point(195, 367);
            this.labelCMdTMAX.Name = "labelCMdTMAX";
            this.labelCMdTMAX.Size = new System.Drawing.Size(49, 13);
            this.labelCMdTMAX.TabIndex = 23;
            this.labelCMdTMAX.Text = "dTMAX=";
            // 
            // labelT0
            // 
            this.labelT0.AutoSize = true;
            this.labelT0.Location = new System.Drawing.Point(237, 333);
            this.labelT0.Name = "labelT0";
            this.labelT0.Size = new System.Drawing.Size(0, 13);
            this.labelT0.TabIndex = 24;
            // 
            // labeldT
            // 
            this.labeldT.AutoSize = true;
            this.labeldT.Location = new System.Drawing.Point(237, 350);
            this.labeldT.Name = "labeldT";
            this.labeldT.Size = new System.Drawing.Size(0, 13);
            this.labeldT.TabIndex = 25;
            // 
            // labeldTMAX
            // 
            this.labeldTMAX.AutoSize = true;
            this.labeldTMAX.Location = new System.Drawing.Point(237, 369);
            this.labeldTMAX.Name = "labeldTMAX";
            this.labeldTMAX.Size = new System.Drawing.Size(0, 13);
            this.labeldTMAX.TabIndex = 26;
            // 
            // rbWithoutDamping
            // 
            this.rbWithoutDamping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWithoutDamping.AutoSize = true;
            this.rbWithoutDamping.Location = new System.Drawing.Point(27, 112);
            this.rbWithoutDamping.Name = "rbWithoutDamping";
            this.rbWithoutDamping.Size = new System.Drawing.Size(99, 23);
            this.rbWithoutDamping.TabIndex = 27;
            this.rbWithoutDamping.TabStop = true;
            this.rbWithoutDamping.Text = "Without Damping";
            this.rbWithoutDamping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWithoutDamping.UseVisualStyleBackColor = true;
            this.rbWithoutDamping.CheckedChanged += new System.EventHandler(this.rbWithoutDamping_CheckedChanged);
            // 
            // rbWithDamping
            // 
            this.rbWithDamping.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbWithDamping.Location = new System.Drawing.Point(27, 141);
            this.rbWithDamping.Name = "rbWithDamping";
            this.rbWithDamping.Size = new System.Drawing.Size(98, 23);
            this.rbWithDamping.TabIndex = 28;
            this.rbWithDamping.TabStop = true;
            this.rbWithDamping.Text = "With damping";
            this.rbWithDamping.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbWithDamping.UseVisualStyleBackColor = true;
            this.rbWithDamping.CheckedChanged += new System.EventHandler(this.rbWithDamping_CheckedChanged);
            // 
            // rbFixedDamped
            // 
            this.rbFixedDamped.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbFixedDamped.Location = new System.Drawing.Point(27, 170);
            this.rbFixedDamped.Name = "rbFixedDamped";
            this.rbFixedDamped.Size = new System.Drawing.Size(99, 25);
            this.rbFixedDamped.TabIndex = 29;
            this.rbFixedDamped.TabStop = true;
            this.rbFixedDamped.Text = "Fixed damped";
            this.rbFixedDamped.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbFixedDamped.UseVisualStyleBackColor = true;
            this.rbFixedDamped.CheckedChanged += new System.EventHandler(this.rbFixedDamped_CheckedChanged);
            // 
            // rbStanding
            // 
            this.rbStanding.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbStanding.Location = new System.Drawing.Point(27, 201);
            this.rbStanding.Name = "rbStanding";
            this.rbStanding.Size = new System.Drawing.Size(99, 24);
            this.rbStanding.TabIndex = 30;
            this.rbStanding.TabStop = true;
            this.rbStanding.Text = "Standing";
            this.rbStanding.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbStanding.UseVisualStyleBackColor = true;
            this.rbStanding.CheckedChanged += new System.EventHandler(this.rbStanding_CheckedChanged);
            // 
            // rbAutoscillation
            // 
            this.rbAutoscillation.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbAutoscillation.Location = new System.Drawing.Point(27, 254);
            this.rbAutoscillation.Name = "rbAutoscillation";
            this.rbAutoscillation.Size = new System.Drawing.Size(99, 21);
            this.rbAutoscillation.TabIndex = 31;
            this.rbAutoscillation.TabStop = true;
            this.rbAutoscillation.Text = "Autoscillation";
            this.rbAutoscillation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbAutoscillation.UseVisualStyleBackColor = true;
            this.rbAutoscillation.CheckedChanged += new System.EventHandler(this.rbAutoscillation_CheckedChanged);
            // 
            // rbStop
            // 
            this.rbStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbStop.Location = new System.Drawing.Point(28, 304);
            this.rbStop.Name = "rbStop";
            this.rbStop.Size = new System.Drawing.Size(98, 22);
            this.rbStop.TabIndex = 32;
            this.rbStop.TabStop = true;
            this.rbStop.Text = "Stop";
            this.rbStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbStop.UseVisualStyleBackColor = true;
            this.rbStop.CheckedChanged += new System.EventHandler(this.rbStop_CheckedChanged);
            // 
            // rbPosHand
            // 
            this.rbPosHand.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPosHand.Location = new System.Drawing.Point(28, 332);
            this.rbPosHand.Name = "rbPosHand";
            this.rbPosHand.Size = new System.Drawing.Size(97, 26);
            this.rbPosHand.TabIndex = 33;
            this.rbPosHand.TabStop = true;
            this.rbPosHand.Text = "Pos by hand";
            this.rbPosHand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPosHand.UseVisualStyleBackColor = true;
            this.rbPosHand.CheckedChanged += new System.EventHandler(this.rbPosHand_CheckedChanged);
            // 
            // rbZero
            // 
            this.rbZero.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbZero.Location = new System.Drawing.Point(28, 367);
            this.rbZero.Name = "rbZero";
            this.rbZero.Size = new System.Drawing.Size(98, 24);
            this.rbZero.TabIndex = 34;
            this.rbZero.TabStop = true;
            this.rbZero.Text = "Zero";
            this.rbZero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbZero.UseVisualStyleBackColor = true;
            this.rbZero.CheckedChanged += new System.EventHandler(this.rbZero_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(397, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "STOPPED";
            this.label6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(293, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(242, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "PLEASE SET THE PENDULUM AT 12 O´CLOCK";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(183, 310);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 37;
            this.label8.Text = "NO ADC selected";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(355, 319);
            this.trackBar2.Maximum = 150;
            this.trackBar2.Minimum = 20;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(219, 45);
            this.trackBar2.TabIndex = 38;
            this.trackBar2.TickFrequency = 10;
            this.trackBar2.Value = 100;
            // 
            // trackBar3
            // 
            this.trackBar3.Location = new System.Drawing.Point(355, 367);
            this.trackBar3.Maximum = 150;
            this.trackBar3.Minimum = 20;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(219, 45);
            this.trackBar3.TabIndex = 39;
            this.trackBar3.TickFrequency = 10;
            this.trackBar3.Value = 100;
            // 
            // labTB2
            // 
            this.labTB2.AutoSize = true;
            this.labTB2.Location = new System.Drawing.Point(396, 352);
            this.labTB2.Name = "labTB2";
            this.labTB2.Size = new System.Drawing.Size(47, 13);
            this.labTB2.TabIndex = 40;
            this.labTB2.Text = "PD-Gain";
            // 
            // labTBPI
            // 
            this.labTBPI.AutoSize = true;
            this.labTBPI.Location = new System.Drawing.Point(396, 397);
            this.labTBPI.Name = "labTBPI";
            this.labTBPI.Size = new System.Drawing.Size(42, 13);
            this.labTBPI.TabIndex = 41;
            this.labTBPI.Text = "PI-Gain";
            // 
            // FormCraneModelMirevio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 507);
            this.Controls.Add(this.labTBPI);
            this.Controls.Add(this.labTB2);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.trackBar2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rbZero);
            this.Controls.Add(this.rbPosHand);
            this.Controls.Add(this.rbStop);
            this.Controls.Add(this.rbAutoscillation);
            this.Controls.Add(this.rbStanding);
            this.Controls.Add(this.rbFixedDamped);
            this.Controls.Add(this.rbWithDamping);
            this.Controls.Add(this.rbWithoutDamping);
            this.Controls.Add(this.labeldTMAX);
            this.Controls.Add(this.labeldT);
            this.Controls.Add(this.labelT0);
            this.Controls.Add(this.labelCMdTMAX);
            this.Controls.Add(this.labelCMdT);
            this.Controls.Add(this.labelCMT0);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonAccept6Clock);
            this.Controls.Add(this.buttonAccept12Clock);
            this.Controls.Add(this.cbAutomaticalStandUp);
            this.Controls.Add(this.cbPositionGeneratorOn);
            this.Controls.Add(this.tbX);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAmplitude);
            this.Controls.Add(this.buttonRestPos);
            this.Name = "FormCraneModelMirevio";
            this.Text = "FormCraneModelMirevio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCraneModelMirevio_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
