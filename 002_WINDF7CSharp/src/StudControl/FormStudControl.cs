/*
 * Runs a real-time control loop against a plant reached through the main form's ADC input and DAC
 * output, and records reference, step and disturbance responses for later identification. A
 * multimedia timer calls EventVomMMTimer once per sample. While no record is running it holds the
 * plant at a chosen initial condition. Once a start button sets onRecord, each tick runs the
 * selected controller (ProfAlgorithm or stud_algorithm) and stores time/value pairs in ayval,
 * axrval and awval until numPoints samples exist. Autostop then stops the timer, writes the three
 * text reports and draws the curves. Controller coefficients are plain fields shared by the grid,
 * the "Controller Set" text and the algorithms. RUN must come before either start button, because
 * it starts the timer and clears the controller state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace StudControl {
    /// <summary>
    /// A form holding the loop state, the recorded arrays and every controller's coefficients, so
    /// the timer callback, the UI handlers and the report writers all work on the same fields.
    /// </summary>
    public class FormStudControl : Form {
        /// <summary>
        /// Row count of the three record arrays. The constructor caps numPoints at maxpoints - 1 =
        /// 3000, so in real mode the write to axrval[i + 1] with i at most 2999 lands at index
        /// 3000, still inside the array.
        /// </summary>
        const int maxpoints = 3001;
        /// <summary>
        /// Length of the xd, xa and xr histories. ProfAlgorithm shifts entries up to index _mgradcd
        /// + 2, and xr_db1 reads xr up to index m + 2, so the design order must keep those indexes
        /// below 14.
        /// </summary>
        const int maxnp2 = 14;
        /// <summary>
        /// Width of the moving-average window applied to the output before a process step response.
        /// It also sizes the token buffer in butAktivatepqChange_Click and sets the minimum report
        /// line count checked by toolStripButton18_Click.
        /// </summary>
        const int filtnb = 10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton rsbHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox cBUnitSR;
        private System.Windows.Forms.Button butProcStepResp;
        private System.Windows.Forms.Button buttonRSR;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonRUN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbDisplayW;
        private System.Windows.Forms.CheckBox cbDisplayXr;
        private System.Windows.Forms.CheckBox cbDisplayX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Number of samples per record. Its maximum is lowered to maxpoints - 1 in the
        /// constructor, and butdrawAgain_Click draws this many points.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numPoints;
        private System.Windows.Forms.Label labeldT;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelT0;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelW;
        private System.Windows.Forms.Label labelXr;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labeldTMAX;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb2Pcon;
        private System.Windows.Forms.RadioButton rbCascadedcon;
        internal System.Windows.Forms.RadioButton rbFreecon;
        private System.Windows.Forms.RadioButton rbORcon;
        private System.Windows.Forms.RadioButton rbDBV1con;
        private System.Windows.Forms.RadioButton rbDBVcon;
        private System.Windows.Forms.RadioButton rbAWU2con;
        private System.Windows.Forms.RadioButton rbAWU1con;
        private System.Windows.Forms.RadioButton rbPIDT1con;
        private System.Windows.Forms.RadioButton rbPIcon;
        private System.Windows.Forms.RadioButton rbPDT1con;
        private System.Windows.Forms.RadioButton rbPcon;
        private System.Windows.Forms.TabControl Tabs;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPagePar;
        private System.Windows.Forms.TabPage tabPage5x;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbAmp;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbUoff;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbImpulsAutostop;
        private System.Windows.Forms.RadioButton rbStepAutostop;
        private System.Windows.Forms.RadioButton rbInputAtADC;
        private System.Windows.Forms.RadioButton rbRectContinous;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbSignalAtZ2;
        private System.Windows.Forms.RadioButton rbSignalAtZ1;
        private System.Windows.Forms.RadioButton rbSignalAtW;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton rbInitialXByCon;
        private System.Windows.Forms.RadioButton rbInitialUoffByPI;
        private System.Windows.Forms.RadioButton rbInitialUoffByP;
        private System.Windows.Forms.RadioButton rbInitialXroff;
        private System.Windows.Forms.RadioButton rbInitialXr0;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton rbXrAfterStepZero;
        private System.Windows.Forms.RadioButton rbXrAfterStepLastX;
        private System.Windows.Forms.TextBox tbXroff;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// ADC channel passed to meinMain.ADCinput on every tick.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudSignalIn;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button buttonPQenter;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rbReal;
        private System.Windows.Forms.CheckBox cbLimitation;
        private System.Windows.Forms.TextBox tbComp;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Shows q in column 0 and p in column 1, one row per coefficient index. pq2DataGrid fills
        /// it and buttonPQenter_Click reads it back from the same cells.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewControllerPar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.ToolStripButton tsbWriteReport;
        private System.Windows.Forms.TextBox tbLimitation;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSim;
        private System.Windows.Forms.ToolStripButton tsbGreenOK;
        private System.Windows.Forms.ToolStripButton tsbClose;
        /// <summary>
        /// Refreshes the live value labels and the progress bar every 200 ms while running.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Turns the stopwatch sums from the timer callback into average period, average run time
        /// and maximum run time every 300 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.TabPage tabPage6ConPar;
        /// <summary>
        /// Holds every controller's coefficients as text, in the line layout that
        /// Tabs_SelectedIndexChanged_1 writes and butAktivatepqChange_Click parses.
        /// </summary>
        private System.Windows.Forms.TextBox tbBeforePQenter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbPulse;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label18;
        /// <summary>
        /// Sample period in milliseconds. It sets both MMTimer1.Interval (at RUN) and t0rtc (on
        /// change).
        /// </summary>
        public System.Windows.Forms.NumericUpDown numTimeInterval;
        public System.Windows.Forms.RadioButton rbIdeal;
        private System.Windows.Forms.RadioButton rBStud;
        private System.Windows.Forms.RadioButton rBProf;
        private System.Windows.Forms.GroupBox groupBoxVersion;
        private System.Windows.Forms.GroupBox groupBoxLimit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TextBox tbNoiseZ1;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button butFreeContr;
        private System.Windows.Forms.Label labelMaxPoints;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label labXFiltered;
        private System.Windows.Forms.ToolStripButton tsbClearX;
        private System.Windows.Forms.ToolStripButton tsbSaveFileX;
        private System.Windows.Forms.TabPage tabPage4LastXr;
        private System.Windows.Forms.TabPage tabPage7LastW;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStrip toolStrip5W;
        private System.Windows.Forms.ToolStripButton tsbClearW;
        private System.Windows.Forms.ToolStripButton tsbsaveW;
        public System.Windows.Forms.TextBox tBLastValuesXr;
        public System.Windows.Forms.TextBox tBLastValuesW;
        private System.Windows.Forms.ToolStripProgressBar tStripProgressBar1;
        private System.Windows.Forms.ToolStrip toolStrip5Xr;
        private System.Windows.Forms.ToolStripButton tsbClearXr;
        private System.Windows.Forms.ToolStripButton tsbSaveXr;
        private System.Windows.Forms.ToolStripButton tsbReportX;
        private System.Windows.Forms.ToolStripButton tsbReportXr;
        private System.Windows.Forms.ToolStripButton tsbReportW;
        private System.Windows.Forms.ToolStrip toolStrip5LastX;
        private System.Windows.Forms.ToolStripButton tsbClearX_;
        private System.Windows.Forms.ToolStripButton tsbSaveX_;
        private System.Windows.Forms.ToolStripButton tsbReportX_;
        public System.Windows.Forms.TextBox tbLastValuesX;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbNoiseZ1;
        private System.Windows.Forms.Button butSaveContr;
        private System.Windows.Forms.Button butLoadContr;
        private System.Windows.Forms.SaveFileDialog saveDialogCon;
        private System.Windows.Forms.OpenFileDialog openFileDialogCon;
        private System.Windows.Forms.Button butAktivatepqChange;
        private System.Windows.Forms.GroupBox grBoxInitPI;
        private System.Windows.Forms.TextBox tBiniQ1;
        private System.Windows.Forms.TextBox tBiniTn;
        private System.Windows.Forms.TextBox tBiniQ0;
        private System.Windows.Forms.TextBox tbIniKr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckBox cbRealtimeDevice;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// DAC channel that receives the controller output.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudChanDA;
        /// <summary>
        /// Chart that receives the recorded curves through
        /// meinMain.datatools.ConvertArray2ChartAdd.
        /// </summary>
        private ChartTool.Chart2D chart2D1;
        private System.Windows.Forms.ToolStripButton tsbClearAll;
        private System.Windows.Forms.ToolStripButton TSBClearLast;
        /// <summary>
        /// One-shot timer used to draw the curves after autostop. InitializeComponent sets its
        /// SynchronizingObject to this form, so Elapsed is raised on the form's thread.
        /// </summary>
        private System.Timers.Timer timerDraw;
        private System.Windows.Forms.Button butdrawAgain;
        /// <summary>
        /// Sample clock of the loop. Its OnTimer is EventVomMMTimer, and it is enabled in
        /// buttonRUN_Click and disabled by STOP, by autostop and on closing.
        /// </summary>
        private MPS.TMultimediaTimer MMTimer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main form that provides ADC/DAC access, text-to-double conversion, the designed
        /// controller arrays (fcontrdes) and the companion windows.
        /// </summary>
        private WINDF7CSharp.FormMain meinMain;
        /// <summary>
        /// uoff is the steady reference level and amp the step height. xroff is the fixed output
        /// used by the Xr=Xroff initial condition and the starting w when that option is chosen.
        /// </summary>
        double xoff = 0, uoff = 0, amp = 0, xroff = 0;
        /// <summary>
        /// Reference value that the controllers subtract the measurement from. It is public, so
        /// other code may read it.
        /// </summary>
        public double w = 0;
        /// <summary>
        /// Selects the recording branch of EventVomMMTimer. It is set by the two start buttons and
        /// cleared at autostop.
        /// </summary>
        bool onRecord = false;
        /// <summary>
        /// True from RUN until STOP or autostop, so other forms can tell that the loop is live.
        /// </summary>
        public bool RunOn = false;
        /// <summary>
        /// i is the index of the next sample to record; a short is enough because numPoints is at
        /// most 3000. nb keeps the sample count reached at autostop.
        /// </summary>
        short i = 0, nb = 0;
        /// <summary>
        /// Position inside one period of the continuous rectangle signal. It runs from 0 to
        /// numPoints.Value and then wraps to 0.
        /// </summary>
        int indexRec = 0;
        /// <summary>
        /// Symmetric output bound: outputs are clamped to plus or minus this value when
        /// cbLimitation is checked. It is parsed from tbLimitation only at RUN.
        /// </summary>
        double limitation=0;
        /// <summary>
        /// z1 is added to the controller output after the control law. z2 is subtracted from the
        /// control error in ProfAlgorithm.
        /// </summary>
        double z1 = 0, z2 = 0;

        /// <summary>
        /// Last value read from the ADC. It is also shown in labelX and stored in ayval.
        /// </summary>
        public double val = 0;
        /// <summary>
        /// Stopwatch tick counts at the current and previous callback entry. Their difference is
        /// one sample period.
        /// </summary>
        double t0start, t0end;//#20160630  internal timer
        /// <summary>
        /// dtstart and dtend bracket one callback run. dtmax keeps the longest run since timer2
        /// last reset.
        /// </summary>
        double dtstart, dtend, dtmax = 0, dt = 0;
        /// <summary>
        /// Number of callbacks summed into t0avr and dtavr. timer2 divides by it and then resets
        /// it.
        /// </summary>
        int cntT0 = 0;     
        double t0avr=0, dtavr=0;
        /// <summary>
        /// Ncon picks the control law in ProfAlgorithm and the grid layout. InitialType 3 matches
        /// rbInitialUoffByPI, which the designer checks.
        /// </summary>
        int Ncon = 0, InitialType = 3;
        /// <summary>
        /// Coefficients grouped by suffix: p for P, d for PDT1, n for PI, i for PIDT1, f for the
        /// free controller. The fPD set is the alternate used by case 11 when its output leaves the
        /// limit.
        /// </summary>
        public double q0p,q0n,q1n,q0d,p1n,q1d,q0i,q1i,q2i,p1i,p1f,p2f,q0f,q1f,q2f,q0fPD,q1fPD,q2fPD;
        /// <summary>
        /// q0ac is the outer gain of the cascade, q0ic and q1ic its inner PI coefficients.
        /// TwoPointUp and TwoPointDown are the two outputs of the on/off controller.
        /// </summary>
        double q0ac, q0ic, q1ic,TwoPointUp,TwoPointDown;
        /// <summary>
        /// Number of grid rows (coefficient pairs) for the selected controller.
        /// </summary>
        int mgradCon = 0;
        double yoldI = 0, xdn1casI = 0, youtI = 0, x1casI = 0, q0Init = 0, q1Init = 0, ncas = 0, xdn1cas = 0, xdncas, wncas, x1cas = 0;
        /// <summary>
        /// Sample time in seconds, used for time stamps and the cascade speed estimate. The default
        /// 0.01 matches the 10 ms default of numTimeInterval.
        /// </summary>
        public double t0rtc;
        /// <summary>
        /// Controller label appended to each curve legend in the draw methods.
        /// </summary>
        string ConType = "P";
        /// <summary>
        /// Number of high samples per period in rectangle mode, and the sample after which impulse
        /// mode returns w to uoff.
        /// </summary>
        int pulse = 0;
        /// <summary>
        /// recOn runs the continuous rectangle signal and stepOn runs the initial-condition branch.
        /// The time-function radio buttons set them, so at most one is true.
        /// </summary>
        bool recOn = false, stepOn = true;
        /// <summary>
        /// Output and error histories for the difference equations. youtDisplay is the output last
        /// sent to the DAC, youtdisplayfiltered the moving average of the output.
        /// </summary>
        double yout = 0, yold = 0, yold2 = 0, xdold1 = 0, xdold2 = 0, youtDisplay = 0,youtdisplayfiltered=0;
        /// <summary>
        /// True for a process step response, where the loop is opened and no controller runs.
        /// </summary>
        bool procSR = false;
        /// <summary>
        /// procInputBeforePSR is the running 10-sample average of the held output. firstVal is the
        /// measurement at the first sample of a step response, used as the baseline.
        /// </summary>
        double procInputBeforePSR = 0, firstVal = 0;
        /// <summary>
        /// Ring of the last filtnb held outputs feeding the moving average.
        /// </summary>
        double[] xrBeforeStep = new double[filtnb];
        int idisplay = 0;
        /// <summary>
        /// Previous control error of the initial-condition PI controller.
        /// </summary>
        double xd1Init = 0;//#20160630  Studcontr
        /// <summary>
        /// Prefix for labelMaxPoints. deutsch() replaces it.
        /// </summary>
        string maxpts = "Max Points= ";
        /// <summary>
        /// Record arrays: column 0 holds time i * t0rtc and column 1 the value (X, W or Xr) at
        /// sample i.
        /// </summary>
        double[,] ayval = new double[maxpoints, 2], awval = new double[maxpoints, 2], axrval = new double[maxpoints, 2]; //#20160630 Studcontr
        string OneCurvenecessary = "One Curve is necessary";
        /// <summary>
        /// Sample count of the last finished record. The report methods write that many rows.
        /// </summary>
        int lastNbOfPoints = 0;
        String[] pars = new string[4];
        /// <summary>
        /// Number of curves selected for drawing. The start buttons force it to at least 1.
        /// </summary>
        int thisdrawnum = 1;//#20160630 kein gutes Erkennungsmerkmal  Studcontr
        /// <summary>
        /// xd holds control errors and xr controller outputs (index 0 current, index 1 newest
        /// stored). xa holds measured values for the OR controller.
        /// </summary>
        public double[] xd = new double[maxnp2], xa = new double[maxnp2], xr = new double[maxnp2];
        /// <summary>
        /// Help window shown by rsbHelp_Click. deutsch() makes its German picture visible.
        /// </summary>
        AConInfo.FromAControlInfo acinfo = new AConInfo.FromAControlInfo();
        /// <summary>
        /// Pieces of the chart title built when a record starts.
        /// </summary>
        String FilterName = "RTC- Data", points = "Points";
        /// <summary>
        /// Free-running clock. Its tick counts are converted to milliseconds with
        /// Stopwatch.Frequency in timer2_Tick.
        /// </summary>
        System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Shared progress and curve counter: the report loops and the callback write progress,
        /// timer1 shows it, and the clear buttons reset or decrement serie.
        /// </summary>
        WINDF7CSharp.CHMinMax minmax;
        /// <summary>
        /// Title and legend options handed to the chart conversion helper.
        /// </summary>
        WINDF7CSharp.LoadOpt LOrtc = new WINDF7CSharp.LoadOpt();
        String CRLF = "\r\n";

        /// <summary>
        /// DZcompensation is added to positive outputs and subtracted from all others, so an output
        /// of exactly 0 with a value of 0.5 becomes -0.5. NoiseAtZ1 scales the random offset added
        /// to w.
        /// </summary>
        double DZcompensation = 0, NoiseAtZ1 = 0;
        /// <summary>
        /// Source of the 0..999 integers used for the noise option.
        /// </summary>
        Random NoiseZ1 = new Random();




        /// <summary>
        /// Wires the multimedia timer to EventVomMMTimer, seeds controller defaults and derives the
        /// initial PI parameters. The loop itself does not start until RUN.
        /// </summary>
        public FormStudControl(WINDF7CSharp.FormMain m) {
            InitializeComponent();
            // The timer callback reads and writes controls directly. This static switch turns off
            // the WinForms exception for control access from a thread other than the creating one.
            CheckForIllegalCrossThreadCalls = false;
            meinMain = m;
            MMTimer1 = new MPS.TMultimediaTimer(null);
            MMTimer1.OnTimer = EventVomMMTimer;
            // Three rows exist before any controller is chosen, so later reads of Rows[0..2] have
            // targets until pq2DataGrid resizes the grid.
            dataGridViewControllerPar.Rows.Add("0", "0");
            dataGridViewControllerPar.Rows.Add("0", "0");
            dataGridViewControllerPar.Rows.Add("0", "0");
            minmax = new WINDF7CSharp.CHMinMax();
            minmax.init();
            stopwatch1.Start();
            // Default coefficients. q0n and q1n equal the designer text of tBiniQ0 and tBiniQ1, so
            // the initial PI and the PI controller start with the same law.
            q0p = 4.23;
            q0d = 31.608;
            q1d = -23.706;
            q0n = 1.94487;
            q1n = -1.9148;
            q0i = 15.528;
            q1i = -26.704;
            q2i = 11.294;
            p1n = 1;
            p1i = 1;
            q0ac = 30;
            q0ic = 0.201;
            q1ic = -0.17;
            TwoPointDown = -10;
            TwoPointUp = 10;
            // 0.01 s matches the 10 ms default of numTimeInterval.
            t0rtc = 0.01;
            // The label shows 3000, the same cap applied to numPoints.
            labelMaxPoints.Text = maxpts + (maxpoints - 1).ToString();
            numPoints.Maximum = maxpoints - 1;
            LOrtc.init();
            // Runs the q-to-Kr/Tn conversion once so tbIniKr, tBiniTn, q0Init and q1Init agree
            // with the designer text. With q0 = 1.94487 and q1 = -1.9148 it gives Kr = 1.9148 and
            // Tn = 0.01 / 0.015704, about 0.637 s.
            tBiniQ0_Leave(null, null);//#20160630 initconditions            
            // Overrides the designer's brown first-curve color with blue and hides the chart's own
            // clear buttons; the toolbar's clear buttons also reset minmax.
            chart2D1.CurveColor0 = System.Drawing.Color.Blue;
            chart2D1.AllClearButton = false;
            chart2D1.LastClearButton = false;
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1, timer2 and toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring. Defaults set here matter at runtime: rbPcon,
        /// rbStepAutostop, rbSignalAtW, rbReal, rbXrAfterStepZero, rbInitialUoffByPI and
        /// cbLimitation start checked, numTimeInterval is 10 ms, numPoints is 100, and rbInputAtADC
        /// and rbImpulsAutostop start disabled.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labeldTMAX = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labeldT = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelT0 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelW = new System.Windows.Forms.Label();
            this.labelXr = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbRealtimeDevice = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butdrawAgain = new System.Windows.Forms.Button();
            this.cbDisplayW = new System.Windows.Forms.CheckBox();
            this.cbDisplayXr = new System.Windows.Forms.CheckBox();
            this.cbDisplayX = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numPoints = new System.Windows.Forms.NumericUpDown();
            this.numTimeInterval = new System.Windows.Forms.NumericUpDown();
            this.cBUnitSR = new System.Windows.Forms.CheckBox();
            this.butProcStepResp = new System.Windows.Forms.Button();
            this.buttonRSR = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonRUN = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBoxVersion = new System.Windows.Forms.GroupBox();
            this.rBProf = new System.Windows.Forms.RadioButton();
            this.rBStud = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butFreeContr = new System.Windows.Forms.Button();
            this.rbPIDT1con = new System.Windows.Forms.RadioButton();
            this.rbAWU1con = new System.Windows.Forms.RadioButton();
            this.rbPIcon = new System.Windows.Forms.RadioButton();
            this.rb2Pcon = new System.Windows.Forms.RadioButton();
            this.rbPDT1con = new System.Windows.Forms.RadioButton();
            this.rbAWU2con = new System.Windows.Forms.RadioButton();
            this.rbPcon = new System.Windows.Forms.RadioButton();
            this.rbCascadedcon = new System.Windows.Forms.RadioButton();
            this.rbDBVcon = new System.Windows.Forms.RadioButton();
            this.rbORcon = new System.Windows.Forms.RadioButton();
            this.rbFreecon = new System.Windows.Forms.RadioButton();
            this.rbDBV1con = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Tabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chart2D1 = new ChartTool.Chart2D();
            this.tabPagePar = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBoxLimit = new System.Windows.Forms.GroupBox();
            this.cbLimitation = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbLimitation = new System.Windows.Forms.TextBox();
            this.dataGridViewControllerPar = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbComp = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbReal = new System.Windows.Forms.RadioButton();
            this.rbIdeal = new System.Windows.Forms.RadioButton();
            this.buttonPQenter = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.nudChanDA = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.nudSignalIn = new System.Windows.Forms.NumericUpDown();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grBoxInitPI = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tBiniQ1 = new System.Windows.Forms.TextBox();
            this.tBiniTn = new System.Windows.Forms.TextBox();
            this.tBiniQ0 = new System.Windows.Forms.TextBox();
            this.tbIniKr = new System.Windows.Forms.TextBox();
            this.cbNoiseZ1 = new System.Windows.Forms.CheckBox();
            this.tbNoiseZ1 = new System.Windows.Forms.TextBox();
            this.tbPulse = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.rbInitialXByCon = new System.Windows.Forms.RadioButton();
            this.rbInitialUoffByPI = new System.Windows.Forms.RadioButton();
            this.tbXroff = new System.Windows.Forms.TextBox();
            this.rbInitialUoffByP = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.rbInitialXroff = new System.Windows.Forms.RadioButton();
            this.rbInitialXr0 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.rbXrAfterStepZero = new System.Windows.Forms.RadioButton();
            this.rbXrAfterStepLastX = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbSignalAtZ2 = new System.Windows.Forms.RadioButton();
            this.rbSignalAtZ1 = new System.Windows.Forms.RadioButton();
            this.rbSignalAtW = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbInputAtADC = new System.Windows.Forms.RadioButton();
            this.rbRectContinous = new System.Windows.Forms.RadioButton();
            this.rbImpulsAutostop = new System.Windows.Forms.RadioButton();
            this.rbStepAutostop = new System.Windows.Forms.RadioButton();
            this.tbUoff = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbAmp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage5x = new System.Windows.Forms.TabPage();
            this.tbLastValuesX = new System.Windows.Forms.TextBox();
            this.toolStrip5LastX = new System.Windows.Forms.ToolStrip();
            this.tsbClearX_ = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveX_ = new System.Windows.Forms.ToolStripButton();
            this.tsbReportX_ = new System.Windows.Forms.ToolStripButton();
            this.tabPage4LastXr = new System.Windows.Forms.TabPage();
            this.tBLastValuesXr = new System.Windows.Forms.TextBox();
            this.toolStrip5Xr = new System.Windows.Forms.ToolStrip();
            this.tsbClearXr = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveXr = new System.Windows.Forms.ToolStripButton();
            this.tsbReportXr = new System.Windows.Forms.ToolStripButton();
            this.tabPage7LastW = new System.Windows.Forms.TabPage();
            this.tBLastValuesW = new System.Windows.Forms.TextBox();
            this.toolStrip5W = new System.Windows.Forms.ToolStrip();
            this.tsbClearW = new System.Windows.Forms.ToolStripButton();
            this.tsbsaveW = new System.Windows.Forms.ToolStripButton();
            this.tsbReportW = new System.Windows.Forms.ToolStripButton();
            this.tabPage6ConPar = new System.Windows.Forms.TabPage();
            this.butAktivatepqChange = new System.Windows.Forms.Button();
            this.butLoadContr = new System.Windows.Forms.Button();
            this.butSaveContr = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tbBeforePQenter = new System.Windows.Forms.TextBox();
            this.tsbClearX = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveFileX = new System.Windows.Forms.ToolStripButton();
            this.tsbReportX = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.rsbHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSBClearLast = new System.Windows.Forms.ToolStripButton();
            this.tsbClearAll = new System.Windows.Forms.ToolStripButton();
            this.tsbWriteReport = new System.Windows.Forms.ToolStripButton();
            this.tsbGreenOK = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labXFiltered = new System.Windows.Forms.Label();
            this.labelMaxPoints = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.saveFileDialogSim = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveDialogCon = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogCon = new System.Windows.Forms.OpenFileDialog();
            this.timerDraw = new System.Timers.Timer();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeInterval)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBoxVersion.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.Tabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPagePar.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBoxLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControllerPar)).BeginInit();
            this.groupBox11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalIn)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.grBoxInitPI.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage5x.SuspendLayout();
            this.toolStrip5LastX.SuspendLayout();
            this.tabPage4LastXr.SuspendLayout();
            this.toolStrip5Xr.SuspendLayout();
            this.tabPage7LastW.SuspendLayout();
            this.toolStrip5W.SuspendLayout();
            this.tabPage6ConPar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerDraw)).BeginInit();
            this.SuspendLayout();

            this.labeldTMAX.Location = new System.Drawing.Point(570, 81);
            this.labeldTMAX.Name = "labeldTMAX";
            this.labeldTMAX.Size = new System.Drawing.Size(41, 13);
            this.labeldTMAX.TabIndex = 26;
            this.labeldTMAX.Text = "      ";
            this.labeldTMAX.Visible = false;

            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(515, 81);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "dTMAX=";

            this.labeldT.Location = new System.Drawing.Point(570, 54);
            this.labeldT.Name = "labeldT";
            this.labeldT.Size = new System.Drawing.Size(41, 13);
            this.labeldT.TabIndex = 24;

            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(515, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "dT=";

            this.labelT0.Location = new System.Drawing.Point(570, 30);
            this.labelT0.Name = "labelT0";
            this.labelT0.Size = new System.Drawing.Size(41, 13);
            this.labelT0.TabIndex = 22;

            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(515, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "T0=";

            this.labelW.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelW.Location = new System.Drawing.Point(46, 67);
            this.labelW.Name = "labelW";
            this.labelW.Size = new System.Drawing.Size(67, 25);
            this.labelW.TabIndex = 20;
            this.labelW.Text = "0";

            this.labelXr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelXr.Location = new System.Drawing.Point(46, 40);
            this.labelXr.Name = "labelXr";
            this.labelXr.Size = new System.Drawing.Size(67, 25);
            this.labelXr.TabIndex = 19;
            this.labelXr.Text = "0";

            this.labelX.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX.Location = new System.Drawing.Point(46, 16);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(69, 23);
            this.labelX.TabIndex = 18;
            this.labelX.Text = "0";

            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(6, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 20);
            this.label5.TabIndex = 17;
            this.label5.Text = "W=";

            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(6, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "Xr=";

            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "X =";

            this.cbRealtimeDevice.AutoSize = true;
            this.cbRealtimeDevice.Location = new System.Drawing.Point(617, 29);
            this.cbRealtimeDevice.Name = "cbRealtimeDevice";
            this.cbRealtimeDevice.Size = new System.Drawing.Size(98, 17);
            this.cbRealtimeDevice.TabIndex = 11;
            this.cbRealtimeDevice.Text = "Realtime Curve";
            this.cbRealtimeDevice.UseVisualStyleBackColor = true;
            this.cbRealtimeDevice.CheckedChanged += new System.EventHandler(this.cbRealtimeDevice_CheckedChanged);

            this.groupBox1.Controls.Add(this.butdrawAgain);
            this.groupBox1.Controls.Add(this.cbDisplayW);
            this.groupBox1.Controls.Add(this.cbDisplayXr);
            this.groupBox1.Controls.Add(this.cbDisplayX);
            this.groupBox1.Location = new System.Drawing.Point(301, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(74, 106);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display";

            this.butdrawAgain.Image = WINDF7CSharp.Properties.Resources.drawcurve;
            this.butdrawAgain.Location = new System.Drawing.Point(10, 77);
            this.butdrawAgain.Name = "butdrawAgain";
            this.butdrawAgain.Size = new System.Drawing.Size(50, 29);
            this.butdrawAgain.TabIndex = 4;
            this.toolTip1.SetToolTip(this.butdrawAgain, "Draw Again");
            this.butdrawAgain.UseVisualStyleBackColor = true;
            this.butdrawAgain.Click += new System.EventHandler(this.butdrawAgain_Click);

            this.cbDisplayW.AutoSize = true;
            this.cbDisplayW.Location = new System.Drawing.Point(10, 60);
            this.cbDisplayW.Name = "cbDisplayW";
            this.cbDisplayW.Size = new System.Drawing.Size(37, 17);
            this.cbDisplayW.TabIndex = 2;
            this.cbDisplayW.Text = "W";
            this.cbDisplayW.UseVisualStyleBackColor = true;

            this.cbDisplayXr.AutoSize = true;
            this.cbDisplayXr.Location = new System.Drawing.Point(10, 40);
            this.cbDisplayXr.Name = "cbDisplayXr";
            this.cbDisplayXr.Size = new System.Drawing.Size(36, 17);
            this.cbDisplayXr.TabIndex = 1;
            this.cbDisplayXr.Text = "Xr";
            this.cbDisplayXr.UseVisualStyleBackColor = true;

            this.cbDisplayX.AutoSize = true;
            this.cbDisplayX.Checked = true;
            this.cbDisplayX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDisplayX.Location = new System.Drawing.Point(10, 20);
            this.cbDisplayX.Name = "cbDisplayX";
            this.cbDisplayX.Size = new System.Drawing.Size(33, 17);
            this.cbDisplayX.TabIndex = 0;
            this.cbDisplayX.Text = "X";
            this.cbDisplayX.UseVisualStyleBackColor = true;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(247, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "points";

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(249, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "To(ms)";

            this.numPoints.Location = new System.Drawing.Point(185, 59);
            this.numPoints.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.numPoints.Name = "numPoints";
            this.numPoints.Size = new System.Drawing.Size(56, 20);
            this.numPoints.TabIndex = 6;
            this.numPoints.Value = new decimal(new int[] { 100, 0, 0, 0 });

            this.numTimeInterval.Location = new System.Drawing.Point(185, 20);
            this.numTimeInterval.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numTimeInterval.Name = "numTimeInterval";
            this.numTimeInterval.Size = new System.Drawing.Size(56, 20);
            this.numTimeInterval.TabIndex = 5;
            this.numTimeInterval.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numTimeInterval.ValueChanged += new System.EventHandler(this.numTimeInterval_ValueChanged);

            this.cBUnitSR.AutoSize = true;
            this.cBUnitSR.Location = new System.Drawing.Point(152, 60);
            this.cBUnitSR.Name = "cBUnitSR";
            this.cBUnitSR.Size = new System.Drawing.Size(32, 17);
            this.cBUnitSR.TabIndex = 4;
            this.cBUnitSR.Text = "1";
            this.toolTip1.SetToolTip(this.cBUnitSR, "if checked you get the unit step response");
            this.cBUnitSR.UseVisualStyleBackColor = true;

            this.butProcStepResp.Enabled = false;
            this.butProcStepResp.Location = new System.Drawing.Point(81, 52);
            this.butProcStepResp.Name = "butProcStepResp";
            this.butProcStepResp.Size = new System.Drawing.Size(65, 31);
            this.butProcStepResp.TabIndex = 3;
            this.butProcStepResp.Text = "StartPSR";
            this.toolTip1.SetToolTip(this.butProcStepResp, "Start process step response (no feedback)");
            this.butProcStepResp.UseVisualStyleBackColor = true;
            this.butProcStepResp.Click += new System.EventHandler(this.butProcStepResp_Click);

            this.buttonRSR.Enabled = false;
            this.buttonRSR.Location = new System.Drawing.Point(81, 13);
            this.buttonRSR.Name = "buttonRSR";
            this.buttonRSR.Size = new System.Drawing.Size(65, 31);
            this.buttonRSR.TabIndex = 2;
            this.buttonRSR.Text = "StartRSR";
            this.toolTip1.SetToolTip(this.buttonRSR, "Start Reference or disturbance step response");
            this.buttonRSR.UseVisualStyleBackColor = true;
            this.buttonRSR.Click += new System.EventHandler(this.buttonRSR_Click);

            this.buttonStop.Enabled = false;
            this.buttonStop.Image = WINDF7CSharp.Properties.Resources.Stop;
            this.buttonStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonStop.Location = new System.Drawing.Point(10, 52);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(65, 31);
            this.buttonStop.TabIndex = 1;
            this.buttonStop.Text = "STOP";
            this.buttonStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonStop, "Stop real time mode");
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);

            this.buttonRUN.Image = WINDF7CSharp.Properties.Resources.Run;
            this.buttonRUN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRUN.Location = new System.Drawing.Point(10, 13);
            this.buttonRUN.Name = "buttonRUN";
            this.buttonRUN.Size = new System.Drawing.Size(65, 31);
            this.buttonRUN.TabIndex = 0;
            this.buttonRUN.Text = "RUN";
            this.buttonRUN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.buttonRUN, "Start initial conditions");
            this.buttonRUN.UseVisualStyleBackColor = true;
            this.buttonRUN.Click += new System.EventHandler(this.buttonRUN_Click);

            this.panel3.Controls.Add(this.groupBoxVersion);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 154);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(968, 95);
            this.panel3.TabIndex = 2;

            this.groupBoxVersion.Controls.Add(this.rBProf);
            this.groupBoxVersion.Controls.Add(this.rBStud);
            this.groupBoxVersion.Location = new System.Drawing.Point(4, 7);
            this.groupBoxVersion.Name = "groupBoxVersion";
            this.groupBoxVersion.Size = new System.Drawing.Size(88, 78);
            this.groupBoxVersion.TabIndex = 3;
            this.groupBoxVersion.TabStop = false;
            this.groupBoxVersion.Text = "Version";

            this.rBProf.AutoSize = true;
            this.rBProf.Checked = true;
            this.rBProf.Location = new System.Drawing.Point(17, 23);
            this.rBProf.Name = "rBProf";
            this.rBProf.Size = new System.Drawing.Size(44, 17);
            this.rBProf.TabIndex = 1;
            this.rBProf.TabStop = true;
            this.rBProf.Text = "Prof";
            this.rBProf.UseVisualStyleBackColor = true;

            this.rBStud.AutoSize = true;
            this.rBStud.Location = new System.Drawing.Point(17, 46);
            this.rBStud.Name = "rBStud";
            this.rBStud.Size = new System.Drawing.Size(47, 17);
            this.rBStud.TabIndex = 2;
            this.rBStud.Text = "Stud";
            this.rBStud.UseVisualStyleBackColor = true;
            this.rBStud.CheckedChanged += new System.EventHandler(this.rBStud_CheckedChanged);

            this.groupBox2.Controls.Add(this.butFreeContr);
            this.groupBox2.Controls.Add(this.rbPIDT1con);
            this.groupBox2.Controls.Add(this.rbAWU1con);
            this.groupBox2.Controls.Add(this.rbPIcon);
            this.groupBox2.Controls.Add(this.rb2Pcon);
            this.groupBox2.Controls.Add(this.rbPDT1con);
            this.groupBox2.Controls.Add(this.rbAWU2con);
            this.groupBox2.Controls.Add(this.rbPcon);
            this.groupBox2.Controls.Add(this.rbCascadedcon);
            this.groupBox2.Controls.Add(this.rbDBVcon);
            this.groupBox2.Controls.Add(this.rbORcon);
            this.groupBox2.Controls.Add(this.rbFreecon);
            this.groupBox2.Controls.Add(this.rbDBV1con);
            this.groupBox2.Location = new System.Drawing.Point(98, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(642, 78);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Controller Type";

            this.butFreeContr.Location = new System.Drawing.Point(507, 43);
            this.butFreeContr.Name = "butFreeContr";
            this.butFreeContr.Size = new System.Drawing.Size(64, 23);
            this.butFreeContr.TabIndex = 12;
            this.butFreeContr.Text = "Free PID";
            this.toolTip1.SetToolTip(this.butFreeContr, "Open definition window for free PIDT1-controller");
            this.butFreeContr.UseVisualStyleBackColor = true;
            this.butFreeContr.Click += new System.EventHandler(this.butFreeContr_Click);

            this.rbPIDT1con.AutoSize = true;
            this.rbPIDT1con.Location = new System.Drawing.Point(87, 46);
            this.rbPIDT1con.Name = "rbPIDT1con";
            this.rbPIDT1con.Size = new System.Drawing.Size(56, 17);
            this.rbPIDT1con.TabIndex = 3;
            this.rbPIDT1con.TabStop = true;
            this.rbPIDT1con.Text = "PIDT1";
            this.rbPIDT1con.UseVisualStyleBackColor = true;
            this.rbPIDT1con.CheckedChanged += new System.EventHandler(this.rbPIDT1con_CheckedChanged);

            this.rbAWU1con.AutoSize = true;
            this.rbAWU1con.Location = new System.Drawing.Point(154, 22);
            this.rbAWU1con.Name = "rbAWU1con";
            this.rbAWU1con.Size = new System.Drawing.Size(64, 17);
            this.rbAWU1con.TabIndex = 4;
            this.rbAWU1con.TabStop = true;
            this.rbAWU1con.Text = "PI AWU";
            this.rbAWU1con.UseVisualStyleBackColor = true;
            this.rbAWU1con.CheckedChanged += new System.EventHandler(this.rbAWU1con_CheckedChanged);

            this.rbPIcon.AutoSize = true;
            this.rbPIcon.Location = new System.Drawing.Point(87, 22);
            this.rbPIcon.Name = "rbPIcon";
            this.rbPIcon.Size = new System.Drawing.Size(38, 17);
            this.rbPIcon.TabIndex = 2;
            this.rbPIcon.TabStop = true;
            this.rbPIcon.Text = "PI ";
            this.rbPIcon.UseVisualStyleBackColor = true;
            this.rbPIcon.CheckedChanged += new System.EventHandler(this.rbPIcon_CheckedChanged);

            this.rb2Pcon.AutoSize = true;
            this.rb2Pcon.Location = new System.Drawing.Point(403, 46);
            this.rb2Pcon.Name = "rb2Pcon";
            this.rb2Pcon.Size = new System.Drawing.Size(59, 17);
            this.rb2Pcon.TabIndex = 11;
            this.rb2Pcon.TabStop = true;
            this.rb2Pcon.Text = "2P-con";
            this.rb2Pcon.UseVisualStyleBackColor = true;
            this.rb2Pcon.CheckedChanged += new System.EventHandler(this.rb2Pcon_CheckedChanged);

            this.rbPDT1con.AutoSize = true;
            this.rbPDT1con.Location = new System.Drawing.Point(22, 46);
            this.rbPDT1con.Name = "rbPDT1con";
            this.rbPDT1con.Size = new System.Drawing.Size(53, 17);
            this.rbPDT1con.TabIndex = 1;
            this.rbPDT1con.TabStop = true;
            this.rbPDT1con.Text = "PDT1";
            this.rbPDT1con.UseVisualStyleBackColor = true;
            this.rbPDT1con.CheckedChanged += new System.EventHandler(this.rbPDT1con_CheckedChanged);

            this.rbAWU2con.AutoSize = true;
            this.rbAWU2con.Location = new System.Drawing.Point(154, 46);
            this.rbAWU2con.Name = "rbAWU2con";
            this.rbAWU2con.Size = new System.Drawing.Size(85, 17);
            this.rbAWU2con.TabIndex = 5;
            this.rbAWU2con.TabStop = true;
            this.rbAWU2con.Text = "PIDT1 AWU";
            this.rbAWU2con.UseVisualStyleBackColor = true;
            this.rbAWU2con.CheckedChanged += new System.EventHandler(this.rbAWU2con_CheckedChanged);

            this.rbPcon.AutoSize = true;
            this.rbPcon.Checked = true;
            this.rbPcon.Location = new System.Drawing.Point(22, 22);
            this.rbPcon.Name = "rbPcon";
            this.rbPcon.Size = new System.Drawing.Size(32, 17);
            this.rbPcon.TabIndex = 0;
            this.rbPcon.TabStop = true;
            this.rbPcon.Text = "P";
            this.rbPcon.UseVisualStyleBackColor = true;
            this.rbPcon.CheckedChanged += new System.EventHandler(this.rbPcon_CheckedChanged);

            this.rbCascadedcon.AutoSize = true;
            this.rbCascadedcon.Location = new System.Drawing.Point(403, 23);
            this.rbCascadedcon.Name = "rbCascadedcon";
            this.rbCascadedcon.Size = new System.Drawing.Size(73, 17);
            this.rbCascadedcon.TabIndex = 10;
            this.rbCascadedcon.TabStop = true;
            this.rbCascadedcon.Text = "Cascaded";
            this.rbCascadedcon.UseVisualStyleBackColor = true;
            this.rbCascadedcon.CheckedChanged += new System.EventHandler(this.rbCascadedcon_CheckedChanged);

            this.rbDBVcon.AutoSize = true;
            this.rbDBVcon.Location = new System.Drawing.Point(251, 22);
            this.rbDBVcon.Name = "rbDBVcon";
            this.rbDBVcon.Size = new System.Drawing.Size(53, 17);
            this.rbDBVcon.TabIndex = 6;
            this.rbDBVcon.TabStop = true;
            this.rbDBVcon.Text = "DB(V)";
            this.rbDBVcon.UseVisualStyleBackColor = true;
            this.rbDBVcon.CheckedChanged += new System.EventHandler(this.rbDBVcon_CheckedChanged);

            this.rbORcon.AutoSize = true;
            this.rbORcon.Location = new System.Drawing.Point(329, 23);
            this.rbORcon.Name = "rbORcon";
            this.rbORcon.Size = new System.Drawing.Size(41, 17);
            this.rbORcon.TabIndex = 8;
            this.rbORcon.TabStop = true;
            this.rbORcon.Text = "OR";
            this.rbORcon.UseVisualStyleBackColor = true;
            this.rbORcon.CheckedChanged += new System.EventHandler(this.rbORcon_CheckedChanged);

            this.rbFreecon.AutoSize = true;
            this.rbFreecon.Location = new System.Drawing.Point(507, 23);
            this.rbFreecon.Name = "rbFreecon";
            this.rbFreecon.Size = new System.Drawing.Size(67, 17);
            this.rbFreecon.TabIndex = 9;
            this.rbFreecon.TabStop = true;
            this.rbFreecon.Text = "Free PID";
            this.rbFreecon.UseVisualStyleBackColor = true;
            this.rbFreecon.CheckedChanged += new System.EventHandler(this.rbFreecon_CheckedChanged);

            this.rbDBV1con.AutoSize = true;
            this.rbDBV1con.Location = new System.Drawing.Point(251, 46);
            this.rbDBV1con.Name = "rbDBV1con";
            this.rbDBV1con.Size = new System.Drawing.Size(65, 17);
            this.rbDBV1con.TabIndex = 7;
            this.rbDBV1con.TabStop = true;
            this.rbDBV1con.Text = "DB(V+1)\r\n";
            this.rbDBV1con.UseVisualStyleBackColor = true;
            this.rbDBV1con.CheckedChanged += new System.EventHandler(this.rbDBV1con_CheckedChanged);

            this.panel4.Controls.Add(this.Tabs);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 249);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(968, 360);
            this.panel4.TabIndex = 3;

            this.Tabs.Controls.Add(this.tabPage1);
            this.Tabs.Controls.Add(this.tabPagePar);
            this.Tabs.Controls.Add(this.tabPage5x);
            this.Tabs.Controls.Add(this.tabPage4LastXr);
            this.Tabs.Controls.Add(this.tabPage7LastW);
            this.Tabs.Controls.Add(this.tabPage6ConPar);
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.Location = new System.Drawing.Point(0, 0);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedIndex = 0;
            this.Tabs.Size = new System.Drawing.Size(968, 360);
            this.Tabs.TabIndex = 0;
            this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged_1);

            this.tabPage1.Controls.Add(this.chart2D1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(960, 334);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Curve";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.chart2D1.AllClearButton = false;
            this.chart2D1.AutoScaleButton = true;
            this.chart2D1.BackColorButton = true;
            this.chart2D1.BottomTitle = "";
            this.chart2D1.ButtonPanel = true;
            this.chart2D1.ColorBlackButton = true;
            this.chart2D1.CurveColor0 = System.Drawing.Color.Brown;
            this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
            this.chart2D1.CurveColor2 = System.Drawing.Color.Green;
            this.chart2D1.CurveColor3 = System.Drawing.Color.Cyan;
            this.chart2D1.CurveColor4 = System.Drawing.Color.Orange;
            this.chart2D1.CurveColor5 = System.Drawing.Color.LightGreen;
            this.chart2D1.CurveColor6 = System.Drawing.Color.Purple;
            this.chart2D1.CurveColor7 = System.Drawing.Color.Pink;
            this.chart2D1.CurveColor8 = System.Drawing.Color.Brown;
            this.chart2D1.CurveColor9 = System.Drawing.Color.Yellow;
            ((System.Windows.Forms.Control)this.chart2D1).Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2D1.EditorButton = true;
            this.chart2D1.Germanlanguage = false;
            this.chart2D1.InfoButton = true;
            this.chart2D1.LastClearButton = false;
            this.chart2D1.LegendButton = true;
            this.chart2D1.LoadButton = true;
            ((System.Windows.Forms.Control)this.chart2D1).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)this.chart2D1).MinimumSize = new System.Drawing.Size(500, 300);
            ((System.Windows.Forms.Control)this.chart2D1).Name = "chart2D1";
            this.chart2D1.PenScaleButton = true;
            this.chart2D1.PrintButton = true;
            this.chart2D1.SaveButton = true;
            this.chart2D1.ScallingButton = true;
            ((System.Windows.Forms.Control)this.chart2D1).Size = new System.Drawing.Size(954, 328);
            ((System.Windows.Forms.Control)this.chart2D1).TabIndex = 0;
            this.chart2D1.TitleButton = true;
            this.chart2D1.TopTitle = "";
            this.chart2D1.XGap = 1D;
            this.chart2D1.XGrid = false;
            this.chart2D1.XGridButton = true;
            this.chart2D1.XMax = 10D;
            this.chart2D1.XMin = 0D;
            this.chart2D1.YGap = 1D;
            this.chart2D1.YGrid = false;
            this.chart2D1.YGridButton = true;
            this.chart2D1.YMax = 10D;
            this.chart2D1.YMin = 0D;
            this.chart2D1.ZoomButton = true;

            this.tabPagePar.Controls.Add(this.groupBox10);
            this.tabPagePar.Controls.Add(this.groupBox8);
            this.tabPagePar.Controls.Add(this.groupBox3);
            this.tabPagePar.Location = new System.Drawing.Point(4, 22);
            this.tabPagePar.Name = "tabPagePar";
            this.tabPagePar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePar.Size = new System.Drawing.Size(960, 334);
            this.tabPagePar.TabIndex = 1;
            this.tabPagePar.Text = "Parameters";
            this.tabPagePar.UseVisualStyleBackColor = true;

            this.groupBox10.Controls.Add(this.groupBoxLimit);
            this.groupBox10.Controls.Add(this.dataGridViewControllerPar);
            this.groupBox10.Controls.Add(this.tbComp);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.buttonPQenter);
            this.groupBox10.Location = new System.Drawing.Point(482, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(275, 328);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Control Parameter";

            this.groupBoxLimit.Controls.Add(this.cbLimitation);
            this.groupBoxLimit.Controls.Add(this.label32);
            this.groupBoxLimit.Controls.Add(this.tbLimitation);
            this.groupBoxLimit.Location = new System.Drawing.Point(14, 58);
            this.groupBoxLimit.Name = "groupBoxLimit";
            this.groupBoxLimit.Size = new System.Drawing.Size(171, 48);
            this.groupBoxLimit.TabIndex = 15;
            this.groupBoxLimit.TabStop = false;
            this.groupBoxLimit.Text = "Limitation Xr";

            this.cbLimitation.AutoSize = true;
            this.cbLimitation.Checked = true;
            this.cbLimitation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLimitation.Location = new System.Drawing.Point(6, 19);
            this.cbLimitation.Name = "cbLimitation";
            this.cbLimitation.Size = new System.Drawing.Size(103, 17);
            this.cbLimitation.TabIndex = 3;
            this.cbLimitation.Text = "Limit enabled + -";
            this.cbLimitation.UseVisualStyleBackColor = true;
            this.cbLimitation.CheckedChanged += new System.EventHandler(this.cbLimitation_CheckedChanged);

            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(151, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 13);
            this.label32.TabIndex = 13;
            this.label32.Text = "V";
            this.label32.Visible = false;

            this.tbLimitation.Location = new System.Drawing.Point(109, 16);
            this.tbLimitation.Name = "tbLimitation";
            this.tbLimitation.Size = new System.Drawing.Size(39, 20);
            this.tbLimitation.TabIndex = 14;
            this.tbLimitation.Text = "10";
            this.tbLimitation.Visible = false;

            this.dataGridViewControllerPar.AllowUserToAddRows = false;
            this.dataGridViewControllerPar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewControllerPar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4});
            this.dataGridViewControllerPar.Location = new System.Drawing.Point(14, 113);
            this.dataGridViewControllerPar.Name = "dataGridViewControllerPar";
            this.dataGridViewControllerPar.Size = new System.Drawing.Size(243, 124);
            this.dataGridViewControllerPar.TabIndex = 12;

            this.Column3.HeaderText = "q";
            this.Column3.Name = "Column3";

            this.Column4.HeaderText = "p";
            this.Column4.Name = "Column4";

            this.tbComp.Location = new System.Drawing.Point(14, 243);
            this.tbComp.Name = "tbComp";
            this.tbComp.Size = new System.Drawing.Size(52, 20);
            this.tbComp.TabIndex = 7;
            this.tbComp.Text = "0";
            this.toolTip1.SetToolTip(this.tbComp, "Dead zone compensation value");

            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(70, 246);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 13);
            this.label29.TabIndex = 6;
            this.label29.Text = "DZ-Comp.";

            this.groupBox11.Controls.Add(this.rbReal);
            this.groupBox11.Controls.Add(this.rbIdeal);
            this.groupBox11.Location = new System.Drawing.Point(191, 26);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(66, 80);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Algorithm";

            this.rbReal.AutoSize = true;
            this.rbReal.Checked = true;
            this.rbReal.Location = new System.Drawing.Point(6, 46);
            this.rbReal.Name = "rbReal";
            this.rbReal.Size = new System.Drawing.Size(42, 17);
            this.rbReal.TabIndex = 1;
            this.rbReal.TabStop = true;
            this.rbReal.Text = "real";
            this.rbReal.UseVisualStyleBackColor = true;
            this.rbReal.CheckedChanged += new System.EventHandler(this.rbReal_CheckedChanged);

            this.rbIdeal.AutoSize = true;
            this.rbIdeal.Location = new System.Drawing.Point(6, 22);
            this.rbIdeal.Name = "rbIdeal";
            this.rbIdeal.Size = new System.Drawing.Size(47, 17);
            this.rbIdeal.TabIndex = 0;
            this.rbIdeal.Text = "ideal";
            this.rbIdeal.UseVisualStyleBackColor = true;
            this.rbIdeal.CheckedChanged += new System.EventHandler(this.rbIdeal_CheckedChanged);

            this.buttonPQenter.Location = new System.Drawing.Point(14, 30);
            this.buttonPQenter.Name = "buttonPQenter";
            this.buttonPQenter.Size = new System.Drawing.Size(57, 25);
            this.buttonPQenter.TabIndex = 2;
            this.buttonPQenter.Text = "-->p/q";
            this.toolTip1.SetToolTip(this.buttonPQenter, "Store changes of p/q- values and activate them");
            this.buttonPQenter.UseVisualStyleBackColor = true;
            this.buttonPQenter.Click += new System.EventHandler(this.buttonPQenter_Click);

            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.nudChanDA);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.nudSignalIn);
            this.groupBox8.Controls.Add(this.textBox5);
            this.groupBox8.Controls.Add(this.label20);
            this.groupBox8.Controls.Add(this.textBox4);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Location = new System.Drawing.Point(763, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(191, 328);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Process Parameter";

            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(13, 208);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(50, 13);
            this.label24.TabIndex = 32;
            this.label24.Text = "Chan DA";

            this.nudChanDA.Location = new System.Drawing.Point(13, 181);
            this.nudChanDA.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(44, 20);
            this.nudChanDA.TabIndex = 31;

            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 165);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "signal input channel";

            this.nudSignalIn.Location = new System.Drawing.Point(12, 142);
            this.nudSignalIn.Name = "nudSignalIn";
            this.nudSignalIn.Size = new System.Drawing.Size(45, 20);
            this.nudSignalIn.TabIndex = 12;

            this.textBox5.Location = new System.Drawing.Point(85, 95);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(31, 20);
            this.textBox5.TabIndex = 11;
            this.textBox5.Text = "0";

            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 98);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "offset on Y";

            this.textBox4.Location = new System.Drawing.Point(86, 61);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(30, 20);
            this.textBox4.TabIndex = 9;
            this.textBox4.Text = "0";

            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(58, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "offset on X";

            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(85, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "no ADC-card(NI)";

            this.groupBox3.Controls.Add(this.grBoxInitPI);
            this.groupBox3.Controls.Add(this.cbNoiseZ1);
            this.groupBox3.Controls.Add(this.tbNoiseZ1);
            this.groupBox3.Controls.Add(this.tbPulse);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.tbUoff);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.tbAmp);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Location = new System.Drawing.Point(9, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(467, 328);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Signal Parameter";

            this.grBoxInitPI.Controls.Add(this.label14);
            this.grBoxInitPI.Controls.Add(this.label12);
            this.grBoxInitPI.Controls.Add(this.label10);
            this.grBoxInitPI.Controls.Add(this.label6);
            this.grBoxInitPI.Controls.Add(this.tBiniQ1);
            this.grBoxInitPI.Controls.Add(this.tBiniTn);
            this.grBoxInitPI.Controls.Add(this.tBiniQ0);
            this.grBoxInitPI.Controls.Add(this.tbIniKr);
            this.grBoxInitPI.Location = new System.Drawing.Point(247, 231);
            this.grBoxInitPI.Name = "grBoxInitPI";
            this.grBoxInitPI.Size = new System.Drawing.Size(212, 68);
            this.grBoxInitPI.TabIndex = 16;
            this.grBoxInitPI.TabStop = false;
            this.grBoxInitPI.Text = "Init PI";
            this.grBoxInitPI.Visible = false;

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(105, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "q1";

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(105, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "q0";

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Tn";

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Kr";

            this.tBiniQ1.Location = new System.Drawing.Point(125, 42);
            this.tBiniQ1.Name = "tBiniQ1";
            this.tBiniQ1.Size = new System.Drawing.Size(73, 20);
            this.tBiniQ1.TabIndex = 3;
            this.tBiniQ1.Text = "-1.9148";
            this.tBiniQ1.Leave += new System.EventHandler(this.tBiniQ0_Leave);

            this.tBiniTn.Location = new System.Drawing.Point(26, 42);
            this.tBiniTn.Name = "tBiniTn";
            this.tBiniTn.Size = new System.Drawing.Size(73, 20);
            this.tBiniTn.TabIndex = 2;
            this.tBiniTn.Leave += new System.EventHandler(this.tbIniKr_Leave);

            this.tBiniQ0.Location = new System.Drawing.Point(125, 19);
            this.tBiniQ0.Name = "tBiniQ0";
            this.tBiniQ0.Size = new System.Drawing.Size(73, 20);
            this.tBiniQ0.TabIndex = 1;
            this.tBiniQ0.Text = "1.94487";
            this.tBiniQ0.Leave += new System.EventHandler(this.tBiniQ0_Leave);

            this.tbIniKr.Location = new System.Drawing.Point(26, 19);
            this.tbIniKr.Name = "tbIniKr";
            this.tbIniKr.Size = new System.Drawing.Size(73, 20);
            this.tbIniKr.TabIndex = 0;
            this.tbIniKr.Leave += new System.EventHandler(this.tbIniKr_Leave);

            this.cbNoiseZ1.AutoSize = true;
            this.cbNoiseZ1.Location = new System.Drawing.Point(156, 223);
            this.cbNoiseZ1.Name = "cbNoiseZ1";
            this.cbNoiseZ1.Size = new System.Drawing.Size(81, 17);
            this.cbNoiseZ1.TabIndex = 15;
            this.cbNoiseZ1.Text = "Noise at Z1";
            this.toolTip1.SetToolTip(this.cbNoiseZ1, "Can be used in LS-offline identification");
            this.cbNoiseZ1.UseVisualStyleBackColor = true;

            this.tbNoiseZ1.Location = new System.Drawing.Point(156, 246);
            this.tbNoiseZ1.Name = "tbNoiseZ1";
            this.tbNoiseZ1.Size = new System.Drawing.Size(77, 20);
            this.tbNoiseZ1.TabIndex = 14;
            this.tbNoiseZ1.Text = "0";

            this.tbPulse.Location = new System.Drawing.Point(273, 31);
            this.tbPulse.Name = "tbPulse";
            this.tbPulse.Size = new System.Drawing.Size(47, 20);
            this.tbPulse.TabIndex = 12;
            this.tbPulse.Text = "50";
            this.tbPulse.Visible = false;

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(234, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Pulse";
            this.label8.Visible = false;

            this.groupBox7.Controls.Add(this.rbInitialXByCon);
            this.groupBox7.Controls.Add(this.rbInitialUoffByPI);
            this.groupBox7.Controls.Add(this.tbXroff);
            this.groupBox7.Controls.Add(this.rbInitialUoffByP);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.rbInitialXroff);
            this.groupBox7.Controls.Add(this.rbInitialXr0);
            this.groupBox7.Location = new System.Drawing.Point(247, 70);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(212, 155);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Initial Conditions";

            this.rbInitialXByCon.AutoSize = true;
            this.rbInitialXByCon.Location = new System.Drawing.Point(12, 122);
            this.rbInitialXByCon.Name = "rbInitialXByCon";
            this.rbInitialXByCon.Size = new System.Drawing.Size(166, 17);
            this.rbInitialXByCon.TabIndex = 4;
            this.rbInitialXByCon.Text = "X controlled by choosen contr";
            this.rbInitialXByCon.UseVisualStyleBackColor = true;
            this.rbInitialXByCon.CheckedChanged += new System.EventHandler(this.rbInitialXByCon_CheckedChanged);

            this.rbInitialUoffByPI.AutoSize = true;
            this.rbInitialUoffByPI.Checked = true;
            this.rbInitialUoffByPI.Location = new System.Drawing.Point(12, 99);
            this.rbInitialUoffByPI.Name = "rbInitialUoffByPI";
            this.rbInitialUoffByPI.Size = new System.Drawing.Size(190, 17);
            this.rbInitialUoffByPI.TabIndex = 3;
            this.rbInitialUoffByPI.TabStop = true;
            this.rbInitialUoffByPI.Text = "X controlled to Uoff by Casc. contr.";
            this.rbInitialUoffByPI.UseVisualStyleBackColor = true;
            this.rbInitialUoffByPI.CheckedChanged += new System.EventHandler(this.rbInitialUoffByPI_CheckedChanged);

            this.tbXroff.Location = new System.Drawing.Point(129, 50);
            this.tbXroff.Name = "tbXroff";
            this.tbXroff.Size = new System.Drawing.Size(65, 20);
            this.tbXroff.TabIndex = 10;
            this.tbXroff.Text = "0";
            this.tbXroff.Visible = false;

            this.rbInitialUoffByP.AutoSize = true;
            this.rbInitialUoffByP.Location = new System.Drawing.Point(12, 75);
            this.rbInitialUoffByP.Name = "rbInitialUoffByP";
            this.rbInitialUoffByP.Size = new System.Drawing.Size(143, 17);
            this.rbInitialUoffByP.TabIndex = 2;
            this.rbInitialUoffByP.Text = "X controlled to Uoff by PI";
            this.rbInitialUoffByP.UseVisualStyleBackColor = true;
            this.rbInitialUoffByP.CheckedChanged += new System.EventHandler(this.rbInitialUoffByP_CheckedChanged);

            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(81, 53);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "Xroff=";
            this.label17.Visible = false;

            this.rbInitialXroff.AutoSize = true;
            this.rbInitialXroff.Location = new System.Drawing.Point(12, 51);
            this.rbInitialXroff.Name = "rbInitialXroff";
            this.rbInitialXroff.Size = new System.Drawing.Size(63, 17);
            this.rbInitialXroff.TabIndex = 1;
            this.rbInitialXroff.Text = "Xr=Xroff";
            this.rbInitialXroff.UseVisualStyleBackColor = true;
            this.rbInitialXroff.CheckedChanged += new System.EventHandler(this.rbInitialXroff_CheckedChanged);

            this.rbInitialXr0.AutoSize = true;
            this.rbInitialXr0.Location = new System.Drawing.Point(12, 27);
            this.rbInitialXr0.Name = "rbInitialXr0";
            this.rbInitialXr0.Size = new System.Drawing.Size(47, 17);
            this.rbInitialXr0.TabIndex = 0;
            this.rbInitialXr0.Text = "Xr=0";
            this.rbInitialXr0.UseVisualStyleBackColor = true;
            this.rbInitialXr0.CheckedChanged += new System.EventHandler(this.rbInitialXr0_CheckedChanged);

            this.groupBox6.Controls.Add(this.rbXrAfterStepZero);
            this.groupBox6.Controls.Add(this.rbXrAfterStepLastX);
            this.groupBox6.Location = new System.Drawing.Point(16, 215);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(134, 77);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Xr after autostop";

            this.rbXrAfterStepZero.AutoSize = true;
            this.rbXrAfterStepZero.Checked = true;
            this.rbXrAfterStepZero.Location = new System.Drawing.Point(15, 51);
            this.rbXrAfterStepZero.Name = "rbXrAfterStepZero";
            this.rbXrAfterStepZero.Size = new System.Drawing.Size(45, 17);
            this.rbXrAfterStepZero.TabIndex = 1;
            this.rbXrAfterStepZero.TabStop = true;
            this.rbXrAfterStepZero.Text = "zero";
            this.rbXrAfterStepZero.UseVisualStyleBackColor = true;

            this.rbXrAfterStepLastX.AutoSize = true;
            this.rbXrAfterStepLastX.Location = new System.Drawing.Point(15, 27);
            this.rbXrAfterStepLastX.Name = "rbXrAfterStepLastX";
            this.rbXrAfterStepLastX.Size = new System.Drawing.Size(51, 17);
            this.rbXrAfterStepLastX.TabIndex = 0;
            this.rbXrAfterStepLastX.TabStop = true;
            this.rbXrAfterStepLastX.Text = "last X";
            this.rbXrAfterStepLastX.UseVisualStyleBackColor = true;

            this.groupBox5.Controls.Add(this.rbSignalAtZ2);
            this.groupBox5.Controls.Add(this.rbSignalAtZ1);
            this.groupBox5.Controls.Add(this.rbSignalAtW);
            this.groupBox5.Location = new System.Drawing.Point(156, 70);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(85, 139);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Signal AMP at";

            this.rbSignalAtZ2.AutoSize = true;
            this.rbSignalAtZ2.Location = new System.Drawing.Point(13, 75);
            this.rbSignalAtZ2.Name = "rbSignalAtZ2";
            this.rbSignalAtZ2.Size = new System.Drawing.Size(38, 17);
            this.rbSignalAtZ2.TabIndex = 2;
            this.rbSignalAtZ2.TabStop = true;
            this.rbSignalAtZ2.Text = "Z2";
            this.rbSignalAtZ2.UseVisualStyleBackColor = true;

            this.rbSignalAtZ1.AutoSize = true;
            this.rbSignalAtZ1.Location = new System.Drawing.Point(13, 51);
            this.rbSignalAtZ1.Name = "rbSignalAtZ1";
            this.rbSignalAtZ1.Size = new System.Drawing.Size(38, 17);
            this.rbSignalAtZ1.TabIndex = 1;
            this.rbSignalAtZ1.TabStop = true;
            this.rbSignalAtZ1.Text = "Z1";
            this.rbSignalAtZ1.UseVisualStyleBackColor = true;

            this.rbSignalAtW.AutoSize = true;
            this.rbSignalAtW.Checked = true;
            this.rbSignalAtW.Location = new System.Drawing.Point(13, 27);
            this.rbSignalAtW.Name = "rbSignalAtW";
            this.rbSignalAtW.Size = new System.Drawing.Size(36, 17);
            this.rbSignalAtW.TabIndex = 0;
            this.rbSignalAtW.TabStop = true;
            this.rbSignalAtW.Text = "W";
            this.rbSignalAtW.UseVisualStyleBackColor = true;

            this.groupBox4.Controls.Add(this.rbInputAtADC);
            this.groupBox4.Controls.Add(this.rbRectContinous);
            this.groupBox4.Controls.Add(this.rbImpulsAutostop);
            this.groupBox4.Controls.Add(this.rbStepAutostop);
            this.groupBox4.Location = new System.Drawing.Point(16, 70);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(134, 139);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Time Function";

            this.rbInputAtADC.AutoSize = true;
            this.rbInputAtADC.Enabled = false;
            this.rbInputAtADC.Location = new System.Drawing.Point(11, 99);
            this.rbInputAtADC.Name = "rbInputAtADC";
            this.rbInputAtADC.Size = new System.Drawing.Size(86, 17);
            this.rbInputAtADC.TabIndex = 3;
            this.rbInputAtADC.TabStop = true;
            this.rbInputAtADC.Text = "Input at ADC";
            this.rbInputAtADC.UseVisualStyleBackColor = true;

            this.rbRectContinous.AutoSize = true;
            this.rbRectContinous.Location = new System.Drawing.Point(11, 75);
            this.rbRectContinous.Name = "rbRectContinous";
            this.rbRectContinous.Size = new System.Drawing.Size(92, 17);
            this.rbRectContinous.TabIndex = 2;
            this.rbRectContinous.TabStop = true;
            this.rbRectContinous.Text = "rect continous";
            this.rbRectContinous.UseVisualStyleBackColor = true;
            this.rbRectContinous.CheckedChanged += new System.EventHandler(this.rbRectContinous_CheckedChanged);

            this.rbImpulsAutostop.AutoSize = true;
            this.rbImpulsAutostop.Enabled = false;
            this.rbImpulsAutostop.Location = new System.Drawing.Point(11, 51);
            this.rbImpulsAutostop.Name = "rbImpulsAutostop";
            this.rbImpulsAutostop.Size = new System.Drawing.Size(98, 17);
            this.rbImpulsAutostop.TabIndex = 1;
            this.rbImpulsAutostop.TabStop = true;
            this.rbImpulsAutostop.Text = "impuls autostop";
            this.rbImpulsAutostop.UseVisualStyleBackColor = true;
            this.rbImpulsAutostop.Click += new System.EventHandler(this.rbImpulsAutostop_Click);

            this.rbStepAutostop.AutoSize = true;
            this.rbStepAutostop.Checked = true;
            this.rbStepAutostop.Location = new System.Drawing.Point(11, 27);
            this.rbStepAutostop.Name = "rbStepAutostop";
            this.rbStepAutostop.Size = new System.Drawing.Size(91, 17);
            this.rbStepAutostop.TabIndex = 0;
            this.rbStepAutostop.TabStop = true;
            this.rbStepAutostop.Text = "Step autostop";
            this.rbStepAutostop.UseVisualStyleBackColor = true;
            this.rbStepAutostop.CheckedChanged += new System.EventHandler(this.rbStepAutostop_CheckedChanged);

            this.tbUoff.Location = new System.Drawing.Point(152, 31);
            this.tbUoff.Name = "tbUoff";
            this.tbUoff.Size = new System.Drawing.Size(53, 20);
            this.tbUoff.TabIndex = 4;
            this.tbUoff.Text = "1";
            this.tbUoff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUoff_KeyDown);

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(123, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Uoff";

            this.tbAmp.Location = new System.Drawing.Point(58, 31);
            this.tbAmp.Name = "tbAmp";
            this.tbAmp.Size = new System.Drawing.Size(46, 20);
            this.tbAmp.TabIndex = 2;
            this.tbAmp.Text = "6";

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(24, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "Amp";

            this.tabPage5x.Controls.Add(this.tbLastValuesX);
            this.tabPage5x.Controls.Add(this.toolStrip5LastX);
            this.tabPage5x.Location = new System.Drawing.Point(4, 22);
            this.tabPage5x.Name = "tabPage5x";
            this.tabPage5x.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5x.Size = new System.Drawing.Size(960, 334);
            this.tabPage5x.TabIndex = 4;
            this.tabPage5x.Text = "Last X-Values";
            this.tabPage5x.UseVisualStyleBackColor = true;
            this.tabPage5x.Enter += new System.EventHandler(this.tabPage5x_Enter);

            this.tbLastValuesX.AcceptsReturn = true;
            this.tbLastValuesX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLastValuesX.Location = new System.Drawing.Point(3, 36);
            this.tbLastValuesX.Multiline = true;
            this.tbLastValuesX.Name = "tbLastValuesX";
            this.tbLastValuesX.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLastValuesX.Size = new System.Drawing.Size(954, 295);
            this.tbLastValuesX.TabIndex = 14;

            this.toolStrip5LastX.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip5LastX.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClearX_,
            this.tsbSaveX_,
            this.tsbReportX_});
            this.toolStrip5LastX.Location = new System.Drawing.Point(3, 3);
            this.toolStrip5LastX.Name = "toolStrip5LastX";
            this.toolStrip5LastX.Size = new System.Drawing.Size(954, 33);
            this.toolStrip5LastX.TabIndex = 13;
            this.toolStrip5LastX.Text = "toolStrip5";

            this.tsbClearX_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearX_.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.tsbClearX_.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbClearX_.Name = "tsbClearX_";
            this.tsbClearX_.Size = new System.Drawing.Size(30, 30);
            this.tsbClearX_.Text = "Clear";
            this.tsbClearX_.Click += new System.EventHandler(this.tsbClearX__Click_1);

            this.tsbSaveX_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveX_.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.tsbSaveX_.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveX_.Name = "tsbSaveX_";
            this.tsbSaveX_.Size = new System.Drawing.Size(30, 30);
            this.tsbSaveX_.Text = "toolStripButton4";
            this.tsbSaveX_.ToolTipText = "Store last X Values as sim-file";
            this.tsbSaveX_.Click += new System.EventHandler(this.tsbSaveX__Click_1);

            this.tsbReportX_.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReportX_.Image = WINDF7CSharp.Properties.Resources.Report1;
            this.tsbReportX_.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReportX_.Name = "tsbReportX_";
            this.tsbReportX_.Size = new System.Drawing.Size(30, 30);
            this.tsbReportX_.Text = "toolStripButton1";
            this.tsbReportX_.ToolTipText = "Generate Report of last x values";
            this.tsbReportX_.Click += new System.EventHandler(this.tsbReportX__Click_1);

            this.tabPage4LastXr.Controls.Add(this.tBLastValuesXr);
            this.tabPage4LastXr.Controls.Add(this.toolStrip5Xr);
            this.tabPage4LastXr.Location = new System.Drawing.Point(4, 22);
            this.tabPage4LastXr.Name = "tabPage4LastXr";
            this.tabPage4LastXr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4LastXr.Size = new System.Drawing.Size(960, 334);
            this.tabPage4LastXr.TabIndex = 6;
            this.tabPage4LastXr.Text = "Last Xr-Values";
            this.tabPage4LastXr.UseVisualStyleBackColor = true;

            this.tBLastValuesXr.AcceptsReturn = true;
            this.tBLastValuesXr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBLastValuesXr.Location = new System.Drawing.Point(3, 36);
            this.tBLastValuesXr.Multiline = true;
            this.tBLastValuesXr.Name = "tBLastValuesXr";
            this.tBLastValuesXr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBLastValuesXr.Size = new System.Drawing.Size(954, 295);
            this.tBLastValuesXr.TabIndex = 12;

            this.toolStrip5Xr.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip5Xr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClearXr,
            this.tsbSaveXr,
            this.tsbReportXr});
            this.toolStrip5Xr.Location = new System.Drawing.Point(3, 3);
            this.toolStrip5Xr.Name = "toolStrip5Xr";
            this.toolStrip5Xr.Size = new System.Drawing.Size(954, 33);
            this.toolStrip5Xr.TabIndex = 13;
            this.toolStrip5Xr.Text = "toolStrip5";

            this.tsbClearXr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearXr.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.tsbClearXr.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbClearXr.Name = "tsbClearXr";
            this.tsbClearXr.Size = new System.Drawing.Size(30, 30);
            this.tsbClearXr.Text = "Clear";
            this.tsbClearXr.Click += new System.EventHandler(this.tsbClearXr_Click);

            this.tsbSaveXr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveXr.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.tsbSaveXr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveXr.Name = "tsbSaveXr";
            this.tsbSaveXr.Size = new System.Drawing.Size(30, 30);
            this.tsbSaveXr.Text = "toolStripButton4";
            this.tsbSaveXr.ToolTipText = "Store last Xr-values as sim-file";
            this.tsbSaveXr.Click += new System.EventHandler(this.tsbSaveXr_Click);

            this.tsbReportXr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReportXr.Image = WINDF7CSharp.Properties.Resources.Report1;
            this.tsbReportXr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReportXr.Name = "tsbReportXr";
            this.tsbReportXr.Size = new System.Drawing.Size(30, 30);
            this.tsbReportXr.Text = "toolStripButton1";
            this.tsbReportXr.ToolTipText = "Generate report of last Xr- values ";
            this.tsbReportXr.Click += new System.EventHandler(this.tsbReportXr_Click);

            this.tabPage7LastW.Controls.Add(this.tBLastValuesW);
            this.tabPage7LastW.Controls.Add(this.toolStrip5W);
            this.tabPage7LastW.Location = new System.Drawing.Point(4, 22);
            this.tabPage7LastW.Name = "tabPage7LastW";
            this.tabPage7LastW.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7LastW.Size = new System.Drawing.Size(960, 334);
            this.tabPage7LastW.TabIndex = 7;
            this.tabPage7LastW.Text = "Last W-Values";
            this.tabPage7LastW.UseVisualStyleBackColor = true;

            this.tBLastValuesW.AcceptsReturn = true;
            this.tBLastValuesW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBLastValuesW.Location = new System.Drawing.Point(3, 36);
            this.tBLastValuesW.Multiline = true;
            this.tBLastValuesW.Name = "tBLastValuesW";
            this.tBLastValuesW.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBLastValuesW.Size = new System.Drawing.Size(954, 295);
            this.tBLastValuesW.TabIndex = 13;

            this.toolStrip5W.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip5W.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClearW,
            this.tsbsaveW,
            this.tsbReportW});
            this.toolStrip5W.Location = new System.Drawing.Point(3, 3);
            this.toolStrip5W.Name = "toolStrip5W";
            this.toolStrip5W.Size = new System.Drawing.Size(954, 33);
            this.toolStrip5W.TabIndex = 12;
            this.toolStrip5W.Text = "toolStrip5";

            this.tsbClearW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearW.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.tsbClearW.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbClearW.Name = "tsbClearW";
            this.tsbClearW.Size = new System.Drawing.Size(30, 30);
            this.tsbClearW.Text = "Clear";
            this.tsbClearW.Click += new System.EventHandler(this.tsbClearW_Click);

            this.tsbsaveW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbsaveW.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.tsbsaveW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbsaveW.Name = "tsbsaveW";
            this.tsbsaveW.Size = new System.Drawing.Size(30, 30);
            this.tsbsaveW.Text = "toolStripButton4";
            this.tsbsaveW.ToolTipText = "Store last w- values as sim-file";
            this.tsbsaveW.Click += new System.EventHandler(this.tsbsaveW_Click);

            this.tsbReportW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReportW.Image = WINDF7CSharp.Properties.Resources.Report1;
            this.tsbReportW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReportW.Name = "tsbReportW";
            this.tsbReportW.Size = new System.Drawing.Size(30, 30);
            this.tsbReportW.Text = "toolStripButton1";
            this.tsbReportW.ToolTipText = "Generate report of last w- values";
            this.tsbReportW.Click += new System.EventHandler(this.tsbReportW_Click);

            this.tabPage6ConPar.Controls.Add(this.butAktivatepqChange);
            this.tabPage6ConPar.Controls.Add(this.butLoadContr);
            this.tabPage6ConPar.Controls.Add(this.butSaveContr);
            this.tabPage6ConPar.Controls.Add(this.label7);
            this.tabPage6ConPar.Controls.Add(this.tbBeforePQenter);
            this.tabPage6ConPar.Location = new System.Drawing.Point(4, 22);
            this.tabPage6ConPar.Name = "tabPage6ConPar";
            this.tabPage6ConPar.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6ConPar.Size = new System.Drawing.Size(960, 334);
            this.tabPage6ConPar.TabIndex = 5;
            this.tabPage6ConPar.Text = "Controller Set";
            this.tabPage6ConPar.UseVisualStyleBackColor = true;

            this.butAktivatepqChange.Location = new System.Drawing.Point(569, 138);
            this.butAktivatepqChange.Name = "butAktivatepqChange";
            this.butAktivatepqChange.Size = new System.Drawing.Size(143, 31);
            this.butAktivatepqChange.TabIndex = 6;
            this.butAktivatepqChange.Text = "Activate p-q-change";
            this.butAktivatepqChange.UseVisualStyleBackColor = true;
            this.butAktivatepqChange.Click += new System.EventHandler(this.butAktivatepqChange_Click);

            this.butLoadContr.Image = WINDF7CSharp.Properties.Resources.loadcon;
            this.butLoadContr.Location = new System.Drawing.Point(569, 56);
            this.butLoadContr.Name = "butLoadContr";
            this.butLoadContr.Size = new System.Drawing.Size(36, 31);
            this.butLoadContr.TabIndex = 5;
            this.toolTip1.SetToolTip(this.butLoadContr, "load complete controller Set and overwrites old values");
            this.butLoadContr.UseVisualStyleBackColor = true;
            this.butLoadContr.Click += new System.EventHandler(this.butLoadContr_Click);

            this.butSaveContr.Image = WINDF7CSharp.Properties.Resources.savecon;
            this.butSaveContr.Location = new System.Drawing.Point(569, 19);
            this.butSaveContr.Name = "butSaveContr";
            this.butSaveContr.Size = new System.Drawing.Size(36, 31);
            this.butSaveContr.TabIndex = 4;
            this.toolTip1.SetToolTip(this.butSaveContr, "Save complete Controller Set");
            this.butSaveContr.UseCompatibleTextRendering = true;
            this.butSaveContr.UseVisualStyleBackColor = true;
            this.butSaveContr.Click += new System.EventHandler(this.butSaveContr_Click);

            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "p-q-list of all controllers";

            this.tbBeforePQenter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tbBeforePQenter.Location = new System.Drawing.Point(6, 19);
            this.tbBeforePQenter.Multiline = true;
            this.tbBeforePQenter.Name = "tbBeforePQenter";
            this.tbBeforePQenter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbBeforePQenter.Size = new System.Drawing.Size(557, 325);
            this.tbBeforePQenter.TabIndex = 0;
            this.tbBeforePQenter.WordWrap = false;
            this.tbBeforePQenter.TextChanged += new System.EventHandler(this.tbBeforePQenter_TextChanged);

            this.tsbClearX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearX.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.tsbClearX.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbClearX.Name = "tsbClearX";
            this.tsbClearX.Size = new System.Drawing.Size(30, 30);
            this.tsbClearX.Text = "Clear";

            this.tsbSaveFileX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveFileX.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.tsbSaveFileX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveFileX.Name = "tsbSaveFileX";
            this.tsbSaveFileX.Size = new System.Drawing.Size(30, 30);
            this.tsbSaveFileX.Text = "toolStripButton4";

            this.tsbReportX.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReportX.Image = WINDF7CSharp.Properties.Resources.Report1;
            this.tsbReportX.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReportX.Name = "tsbReportX";
            this.tsbReportX.Size = new System.Drawing.Size(30, 30);
            this.tsbReportX.Text = "toolStripButton1";

            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton15.Text = "Clear";

            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton16.Text = "toolStripButton4";

            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton13.Text = "Clear";

            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton14.Text = "toolStripButton4";

            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rsbHelp,
            this.toolStripSeparator1,
            this.TSBClearLast,
            this.tsbClearAll,
            this.tsbWriteReport,
            this.tsbGreenOK,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(968, 33);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";

            this.rsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rsbHelp.Image = WINDF7CSharp.Properties.Resources.Help;
            this.rsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rsbHelp.Name = "rsbHelp";
            this.rsbHelp.Size = new System.Drawing.Size(30, 30);
            this.rsbHelp.Text = "Help";
            this.rsbHelp.Click += new System.EventHandler(this.rsbHelp_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);

            this.TSBClearLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TSBClearLast.Image = WINDF7CSharp.Properties.Resources.delcurve;
            this.TSBClearLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSBClearLast.Name = "TSBClearLast";
            this.TSBClearLast.Size = new System.Drawing.Size(30, 30);
            this.TSBClearLast.Text = "toolStripButton1";
            this.TSBClearLast.ToolTipText = "Delete last Curve";
            this.TSBClearLast.Click += new System.EventHandler(this.TSBClearLast_Click);

            this.tsbClearAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearAll.Image = WINDF7CSharp.Properties.Resources.DelAll;
            this.tsbClearAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearAll.Name = "tsbClearAll";
            this.tsbClearAll.Size = new System.Drawing.Size(30, 30);
            this.tsbClearAll.Text = "toolStripButton2";
            this.tsbClearAll.ToolTipText = "Delete all curves";
            this.tsbClearAll.Click += new System.EventHandler(this.tsbClearAll_Click);

            this.tsbWriteReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWriteReport.Image = WINDF7CSharp.Properties.Resources.savesim;
            this.tsbWriteReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbWriteReport.Name = "tsbWriteReport";
            this.tsbWriteReport.Size = new System.Drawing.Size(30, 30);
            this.tsbWriteReport.Text = "Save any curve as .sim- file ";
            this.tsbWriteReport.Click += new System.EventHandler(this.tsbWriteReport_Click);

            this.tsbGreenOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbGreenOK.Image = WINDF7CSharp.Properties.Resources.OK;
            this.tsbGreenOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGreenOK.Name = "tsbGreenOK";
            this.tsbGreenOK.Size = new System.Drawing.Size(30, 30);
            this.tsbGreenOK.Text = "OK, close and store values";
            this.tsbGreenOK.Click += new System.EventHandler(this.toolStripButton18_Click);

            this.tsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClose.Image = WINDF7CSharp.Properties.Resources.Close2;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(30, 30);
            this.tsbClose.Text = "Close Window";
            this.tsbClose.Click += new System.EventHandler(this.toolStripButton19_Click);

            this.panel2.Controls.Add(this.labXFiltered);
            this.panel2.Controls.Add(this.labelMaxPoints);
            this.panel2.Controls.Add(this.groupBox12);
            this.panel2.Controls.Add(this.labeldTMAX);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.labeldT);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.labelT0);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cbRealtimeDevice);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.numPoints);
            this.panel2.Controls.Add(this.numTimeInterval);
            this.panel2.Controls.Add(this.cBUnitSR);
            this.panel2.Controls.Add(this.butProcStepResp);
            this.panel2.Controls.Add(this.buttonRSR);
            this.panel2.Controls.Add(this.buttonStop);
            this.panel2.Controls.Add(this.buttonRUN);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(968, 121);
            this.panel2.TabIndex = 1;

            this.labXFiltered.AutoSize = true;
            this.labXFiltered.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labXFiltered.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labXFiltered.Location = new System.Drawing.Point(621, 49);
            this.labXFiltered.Name = "labXFiltered";
            this.labXFiltered.Size = new System.Drawing.Size(37, 20);
            this.labXFiltered.TabIndex = 29;
            this.labXFiltered.Text = "xrfilt";
            this.labXFiltered.Visible = false;

            this.labelMaxPoints.AutoSize = true;
            this.labelMaxPoints.Location = new System.Drawing.Point(188, 82);
            this.labelMaxPoints.Name = "labelMaxPoints";
            this.labelMaxPoints.Size = new System.Drawing.Size(65, 13);
            this.labelMaxPoints.TabIndex = 28;
            this.labelMaxPoints.Text = "Max Points=";

            this.groupBox12.Controls.Add(this.label3);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.labelX);
            this.groupBox12.Controls.Add(this.labelXr);
            this.groupBox12.Controls.Add(this.labelW);
            this.groupBox12.Location = new System.Drawing.Point(385, 9);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(127, 106);
            this.groupBox12.TabIndex = 27;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "runtime values";

            this.saveFileDialogSim.DefaultExt = "sim";
            this.saveFileDialogSim.Filter = "Sim-Files|*.sim|All|*.*";

            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);

            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 609);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(968, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";

            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(103, 17);
            this.toolStripStatusLabel1.Text = "                                ";

            this.tStripProgressBar1.Name = "tStripProgressBar1";
            this.tStripProgressBar1.Size = new System.Drawing.Size(400, 16);
            this.tStripProgressBar1.Visible = false;

            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = WINDF7CSharp.Properties.Resources.ReportClear;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.White;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton3.Text = "Clear";

            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = WINDF7CSharp.Properties.Resources.savedat;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton4.Text = "toolStripButton4";

            this.saveDialogCon.DefaultExt = "con";
            this.saveDialogCon.Filter = "Contr-Files|*.con|All|*.*";

            this.openFileDialogCon.Filter = "Contr-Files|*.con|All|*.*";

            this.timerDraw.SynchronizingObject = this;
            this.timerDraw.Elapsed += new System.Timers.ElapsedEventHandler(this.timerDraw_Elapsed);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 631);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FormStudControl";
            this.Text = "Student Control converted by Sam Miller";
            this.Load += new System.EventHandler(this.FormStudControl_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAdaptiveControl_FormClosing_1);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeInterval)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBoxVersion.ResumeLayout(false);
            this.groupBoxVersion.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.Tabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPagePar.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBoxLimit.ResumeLayout(false);
            this.groupBoxLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControllerPar)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalIn)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grBoxInitPI.ResumeLayout(false);
            this.grBoxInitPI.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage5x.ResumeLayout(false);
            this.tabPage5x.PerformLayout();
            this.toolStrip5LastX.ResumeLayout(false);
            this.toolStrip5LastX.PerformLayout();
            this.tabPage4LastXr.ResumeLayout(false);
            this.tabPage4LastXr.PerformLayout();
            this.toolStrip5Xr.ResumeLayout(false);
            this.toolStrip5Xr.PerformLayout();
            this.tabPage7LastW.ResumeLayout(false);
            this.tabPage7LastW.PerformLayout();
            this.toolStrip5W.ResumeLayout(false);
            this.toolStrip5W.PerformLayout();
            this.tabPage6ConPar.ResumeLayout(false);
            this.tabPage6ConPar.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerDraw)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Applies the P controller selection, fills the grid and briefly selects tabs 4, 3 and 2
        /// before returning to the chart. WinForms creates a tab page's controls when the page is
        /// first shown, and DoEvents lets each page be processed. Index 5 is skipped, so the
        /// Controller Set text is not rebuilt during load.
        /// </summary>
        private void FormStudControl_Load(object sender, EventArgs e) {
            rbPcon_CheckedChanged(sender, e);//#20160630 pq
            pq2DataGrid();
            Tabs.SelectedIndex = 4;
            Application.DoEvents();
            Tabs.SelectedIndex = 3;
            Application.DoEvents();
            Tabs.SelectedIndex = 2;
            Application.DoEvents();
            Tabs.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the English UI texts with German ones, including the prefixes used later in
        /// chart titles. It must be called after construction, since it writes to existing controls
        /// and rebuilds labelMaxPoints from the new prefix.
        /// </summary>
        public void deutsch() {
            OneCurvenecessary = "Mindestens eine Kurve ist nötig";
            maxpts = "Max. Punkte";
            FilterName = "Echtzeitkurve";
            points = "Punkte";
            this.Text = "Echtzeitregler";
            buttonRSR.Text = "Start FSA";
            toolTip1.SetToolTip(buttonRSR, "Starte Führungs- oder Störsprungantwort");
            butProcStepResp.Text = "Start SSA";
            toolTip1.SetToolTip(butProcStepResp, "Starte Streckensprungantwort");
            rsbHelp.ToolTipText = "Öffne Signalflussplan";
            tsbWriteReport.ToolTipText = "Speichere beliebige Kurve als .sim - Datei";
            tsbGreenOK.ToolTipText = "Schließe Fenster und aktiviere Identifikation";
            tsbClose.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
            tsbClearX.ToolTipText = "Text löschen";
            tsbClearW.ToolTipText = "Text löschen";
            tsbClearXr.ToolTipText = "Text löschen";
            tsbsaveW.ToolTipText = "Speicher W-Werte als .Sim- Datei";
            tsbSaveX_.ToolTipText = "Speicher X-Werte als .Sim- Datei";
            tsbSaveXr.ToolTipText = "Speicher Xr-Werte als .Sim- Datei";
            tsbReportX_.ToolTipText = "Erzeuge Report der letzten X- Werte";
            tsbReportW.ToolTipText = "Erzeuge Report der letzten W- Werte";
            tsbReportXr.ToolTipText = "Erzeuge Report der letzten Xr- Werte";
            toolTip1.SetToolTip(buttonPQenter, "Übernehme Änderungen der p-q-Werte");
            toolTip1.SetToolTip(cBUnitSR, "Wenn geklickt, konvertiere in Einheitssprungantwort");
            toolTip1.SetToolTip(tbComp, "Kompensation der toten Zone");
            groupBox12.Text = "Echtzeitwerte";
            cbRealtimeDevice.Text = "Echtzeitkurve";
            groupBox2.Text = "Reglertyp";
            rbCascadedcon.Text = "Kaskade";
            toolTip1.SetToolTip(butFreeContr, "Freier PID");
            butFreeContr.Text = "Freier PID";
            rbFreecon.Text = "Freier PID";
            groupBox4.Text = "Ablauf Funktion";
            rbStepAutostop.Text = "Sprung, autostop";
            rbRectContinous.Text = "kont. Rechteck";
            rbInputAtADC.Text = "w vom AD";
            rbImpulsAutostop.Text = "Impuls, autostop";
            groupBox7.Text = "Anfangswerte nach RUN";
            groupBox5.Text = "Signal AMP an";
            groupBox6.Text = "Xr nach Autostop";
            cbNoiseZ1.Text = "Rauschen an Z1";
            toolTip1.SetToolTip(cbNoiseZ1, "Kann zur LS- Offline-Identifikation genutzt werden");
            rbInitialUoffByP.Text = "Uoff geregelt mit PI";
            rbInitialUoffByPI.Text = "Uoff geregelt mit Kask. Reg.";
            rbInitialXByCon.Text = "Uoff geregelt mit gewähltem Reg";
            groupBox10.Text = "Regler Parameter";
            groupBoxLimit.Text = "Begrenzung Xr";
            cbLimitation.Text = "Aktiviert +-";
            label29.Text = "Totzonen-Komp.";
            groupBox8.Text = "Streckenparameter";
            label21.Text = "Signal X an Kanal";
            toolTip1.SetToolTip(butFreeContr, "Freier PID");
            toolTip1.SetToolTip(buttonStop, "Stoppt Echtzeitmodus");
            toolTip1.SetToolTip(buttonRUN, "Startet Echtzeitmodus");
            toolTip1.SetToolTip(butProcStepResp, "Messe Streckensprungantwort");
            butProcStepResp.Text = "Start PSA";
            labelMaxPoints.Text = maxpts + maxpoints.ToString();
            tabPage1.Text = "Kurven";
            tabPagePar.Text = "Parameter";
            tabPage5x.Text = "Letzte X- werte";
            tabPage4LastXr.Text = "Letzte Xr- Werte";
            tabPage7LastW.Text = "Letzte W- Werte";
            tabPage6ConPar.Text = "Alle p-q-Reglerparameter";
            label7.Text = "p-q- Liste aller Regler";
            toolTip1.SetToolTip(butLoadContr, "Lade kompletten Set aller Regler");
            toolTip1.SetToolTip(butSaveContr, "Speichere kompletten Set aller Regler");
            toolTip1.SetToolTip(butAktivatepqChange, "Aktiviert Änderungen anden p-q- Werten");
            butAktivatepqChange.Text = "Aktiviere Änderungen";
            TSBClearLast.ToolTipText = "Lösche letzte Kurve";
            tsbClearAll.ToolTipText = "Lösche alle Kurven";
            toolTip1.SetToolTip(butdrawAgain, "Zeichne nochmal");
            acinfo.pictureBoxGer.Visible = true;
            chart2D1.Germanlanguage = true;
        }



        /// <summary>
        /// Exercise control law used instead of ProfAlgorithm when the Stud version is selected.
        /// Like real mode, it first writes the previous tick's output to the DAC and only then
        /// computes the new one from the fresh measurement.
        /// </summary>
        public void stud_algorithm() {
            double w_y;
            meinMain.ADCinput((short)nudSignalIn.Value, ref val);//#20160630 Und DA ADC
            meinMain.DACoutput((short)nudChanDA.Value, yout);//#20160630
            youtDisplay = yout;
            w_y = w - val;
            // Each controller offered in Stud mode (Ncon 0, 1, 2, 3, 5, 6) sets the output to 0.
            // Any other Ncon falls to the default gain of 10: for example w = 2 and val = 1.5 give
            // 5.
            switch (Ncon) {
                case 0:
                    yout = 0;//#20160630 no input
                    break; //P
                case 1:
                    yout = 0;
                    break; //PD
                case 2:
                    yout = 0;
                    break; //PI
                case 3:
                    yout = 0;
                    break; //PID
                case 6:
                    yout = 0;
                    break; //DB(V)
                case 5:
                    yout = 0;
                    break; //PIDT1-AWU
                default:
                    yout = 10 * w_y;
                    break; //P
            }
            // The disturbance z1 enters at the actuator, after the control law, exactly as in
            // ProfAlgorithm.
            yout += z1;

            // The dead-zone offset pushes the output away from zero; the clamp that follows still
            // bounds the sum to plus or minus limitation.
            if (yout > 0) yout += DZcompensation; else yout -= DZcompensation;
            if (cbLimitation.Checked) {
                if (yout > limitation) yout = limitation;
                if (yout < -limitation) yout = -limitation;
            }
        }

        /// <summary>
        /// Sample tick. It measures timing, then either records one sample (onRecord) or holds the
        /// plant at its initial condition and, in rectangle mode, drives the continuous test
        /// signal. Every path ends by adding this run's duration to the statistics.
        /// </summary>
        private void EventVomMMTimer(MPS.TMultimediaTimer sender) {
            double w_y;
            // The period is the tick difference between consecutive entries. The very first
            // callback adds all ticks since the stopwatch started, because t0start begins at 0.
            t0end = t0start;
            t0start = stopwatch1.ElapsedTicks;
            t0avr += t0start - t0end;
            dtstart = stopwatch1.ElapsedTicks;
            if (onRecord) {
                // Recording continues until numPoints.Value samples are stored; the tick that
                // finds i at the limit performs autostop instead.
                if (i < numPoints.Value) {
                    idisplay = i;
                    minmax.progress = i;
                    // All three curves share the time axis: for example t0rtc = 0.01 and i = 250
                    // give 2.5 s.
                    ayval[i, 0] = i * t0rtc;
                    awval[i, 0] = i * t0rtc;
                    axrval[i, 0] = i * t0rtc; //#20160630
                    // Impulse mode: after pulse samples the reference drops back to uoff, leaving
                    // a rectangle of width pulse * t0rtc.
                    if (rbImpulsAutostop.Checked && (i > pulse)) w = uoff;
                    // Next(1000) returns 0..999, so w becomes uoff plus NoiseAtZ1 times a value in
                    // [0, 0.999]. For example NoiseAtZ1 = 2 and a draw of 500 give uoff + 1. This
                    // overrides any step set on w.
                    if (cbNoiseZ1.Checked) {
                        double noise = (double)NoiseZ1.Next(1000);//#20160628 noise
                        w = uoff + NoiseAtZ1 * noise / 1000;
                    }
                    // Open-loop step response: no controller runs. The DAC gets the averaged
                    // pre-step output plus amp, so the step starts from the operating point
                    // reached during the hold phase.
                    if (procSR) {
                        w = amp;
                        z1 = 0;
                        z2 = 0;
                        meinMain.DACoutput((short)nudChanDA.Value, youtdisplayfiltered + w);//#20160630 
                        youtDisplay = youtdisplayfiltered + w;//#20160630
                        meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                        // The first measurement becomes the baseline for the unit response, and Xr
                        // sample 0 is zeroed.
                        if (i == 0) {
                            firstVal = val;
                            axrval[0, 1] = 0;
                        }
                        // Unchecked stores raw values. Checked stores the change from the baseline
                        // divided by amp: val = 3.2, firstVal = 1.2 and amp = 4 give 0.5. With amp
                        // 0 the double division yields infinity or NaN, not an exception.
                        if (!cBUnitSR.Checked) {
                            ayval[i, 1] = val;
                            axrval[i, 1] = w + youtdisplayfiltered;//#20160630
                        }
                        else {
                            ayval[i, 1] = (val - firstVal) / w;
                            axrval[i, 1] = w;//#20160630 same as parameter amp
                        }
                    }
                    else {
                        // standard record, identification of controller design            
                        if (i == 0) {
                            // Sample 0 applies the step to one of three points: the reference (w =
                            // uoff + amp), the actuator (z1) or the measurement (z2). From then on
                            // the values stay as set.
                            if (rbSignalAtW.Checked) {
                                w = uoff+amp;
                                z1 = 0;
                                z2 = 0;
                            }
                            if (rbSignalAtZ1.Checked) {
                                w = uoff;
                                z1 = amp;
                                z2 = 0;
                            }
                            if (rbSignalAtZ2.Checked) {
                                w = uoff;
                                z2 = amp;
                                z1 = 0;
                            }
                        }
                        // Real mode applies the output computed in this call only at the next
                        // call, so it is stored at i + 1 and sample 0 is forced to 0. Ideal mode
                        // writes it at once and stores it at i.
                        if(rBStud.Checked) { stud_algorithm();} else {ProfAlgorithm();}//#20160630 original
                        ayval[i, 1] = val;
                        awval[i, 1] = w;
                        if (rbReal.Checked) { 
                            axrval[i+1, 1] = yout;
                            if (i == 0) axrval[0, 1] = 0;
                        }
                        else axrval[i, 1] = yout;  //##20160630 yout has already algorithm of new Xi if rbidal is checked
                    }
                    // Incremented after storing, so the autostop test sees exactly numPoints.Value
                    // stored samples.
                    i++; //#20160630 first i becomes 1, then calculate Y1
                    if (cbRealtimeDevice.Checked) meinMain.frmRTdevice.DrawRT(w, val, cbDisplayW.Checked, t0rtc);
                }
                else {
                    #region autostop stuff
                    // Clearing onRecord first sends any tick that still arrives into the hold
                    // branch instead of past the arrays.
                    onRecord = false;
                    MMTimer1.Disable();
                    // Gives a callback already in flight time to finish before the UI is touched.
                    System.Threading.Thread.Sleep(100);//#20160630 wait a little bit, to Timer is disabled completely
                    // Stops the timing statistics. timer1 keeps refreshing the labels.
                    timer2.Enabled = false;
                    // The report methods below write exactly this many rows.
                    lastNbOfPoints = i;                    
                    Application.DoEvents();//#20160630 necessary for rbXrNachStepZero
                    // Setting the output to 0 here leaves the plant unpowered after the record;
                    // otherwise the DAC keeps the last value written.
                    if (rbXrAfterStepZero.Checked)
                        meinMain.DACoutput((short)nudChanDA.Value, 0);//#20160630 necessary for rbXrNachStepZero
                    // Fill the three last-value tabs from the arrays; toolStripButton18_Click
                    // later checks their line counts.
                    tsbReportX__Click_1(sender, null);
                    tsbReportXr_Click(sender, null);
                    tsbReportW_Click(sender, null);
                    #endregion
                    // Resetting i means the next record starts at sample 0. MMTimer1 stays
                    // disabled, so RUN is needed before the next response.
                    nb = i;
                    i = 0;
                    buttonStop.Enabled = false;
                    buttonRSR.Enabled = false;
                    butProcStepResp.Enabled = false;
                    tStripProgressBar1.Visible = false;
                    RunOn = false;
                    EventArgs e = new EventArgs();
                    Tabs.SelectedTab = tabPage1;
                    // timerDraw_Elapsed disables the timer and calls butdrawAgain_Click, so the
                    // curves are drawn once, on the form's thread.
                    timerDraw.Enabled = true; //#20160630 draw Xr,X,W after 1 second
                }
            }
            else {
                // if no record

                if (stepOn) {
                    // Chooses how the output is held before a record: fixed 0, fixed xroff, a PI
                    // loop on uoff, a cascade loop on uoff, or the selected controller.
                    switch (InitialType) {
                        case 0:
                            youtI = 0;//#20160630 PID Initialconditions
                            meinMain.DACoutput((short)nudChanDA.Value, youtI);//#201
                            meinMain.ADCinput((short)nudSignalIn.Value, ref val);//#201
                            break; //Xr=0
                        case 1:
                            youtI = xroff;//#20160630 PID Initialconditions
                            meinMain.DACoutput((short)nudChanDA.Value, youtI);//#201
                            meinMain.ADCinput((short)nudSignalIn.Value, ref val);//#201
                            break; //Xr=Xroff
                        case 2:
                            meinMain.ADCinput((short)nudSignalIn.Value, ref val);//#201                            
                            w_y = w - val;
                            // Velocity-form PI. Starting from zero state with error 1, the first
                            // tick gives 1.94487 and a second tick with the same error gives
                            // 1.94487 + 1.94487 - 1.9148 = 1.97494.
                            youtI = yoldI + q0Init * w_y + q1Init * xd1Init;//#20160630 PI - Controller, left from TIM- Formular
                            yoldI = youtI;
                            xd1Init = w_y;
                            if (cbLimitation.Checked) {
                                if (youtI > limitation) youtI = limitation;
                                if (youtI < -limitation) youtI = -limitation;
                            }
                            meinMain.DACoutput((short)nudChanDA.Value, youtI);//#201
                            break; // Uoff by PI
                        case 3:
                            meinMain.ADCinput((short)nudSignalIn.Value, ref val);//#201                            
                            w_y = w - val;

                            // Inner loop on speed: the measurement slope per second is compared
                            // with 30 times the error. For example a rise of 0.02 over 0.01 s is a
                            // speed of 2. The gains here are fixed numbers, not q0ac, q0ic and
                            // q1ic.
                            ncas = (val - x1casI) / t0rtc;
                            wncas = 30 * w_y;
                            xdncas = wncas - ncas;
                            
                            youtI = yoldI + 0.201 * xdncas - 0.17 * xdn1casI;//#20160630 PI- cascadedcontroller, left from TIM- Formular
                            x1casI = val;
                            xdn1casI = xdncas;
                            // When the output leaves the bound, -0.031 times the speed error is
                            // added before the state is saved. This compares with limitation even
                            // when cbLimitation is unchecked.
                            if (Math.Abs(youtI) > limitation) youtI += -0.031 * xdncas; // antiwindup if Xr is limited//#20160630 PI- cascadedcontroller, left from TIM- Formular
                            yoldI = youtI;
                            if (cbLimitation.Checked) {
                                if (youtI > limitation) youtI = limitation;
                                if (youtI < -limitation) youtI = -limitation;
                            }
                            meinMain.DACoutput((short)nudChanDA.Value, youtI);//#201
                            break; // non linear cascaded controller                        
                        case 4: 
                            // Uses the selected controller with its own record-phase states, so a
                            // record starts from those states rather than from zero.
                            ProfAlgorithm();
                            youtI = yout;
                            break;
                    }
                    youtDisplay = youtI;
                    // The display keeps the previous average. The new output takes the last slot,
                    // the sum covers it plus the nine older slots, and each slot shifts down one.
                    // The result averages the last 10 outputs, so an output held at 2 for 10 ticks
                    // averages to 2. The loop's i is local and leaves the sample index field
                    // untouched.
                    youtdisplayfiltered = procInputBeforePSR;
                    xrBeforeStep[filtnb - 1] = youtI;
                    procInputBeforePSR = youtI;//#20160630 proc steresponse, moving average with length of filtnb
                    for (int i = 0; i < filtnb - 1; i++) {
                        procInputBeforePSR += xrBeforeStep[i];
                        xrBeforeStep[i] = xrBeforeStep[i + 1];
                    }
                    procInputBeforePSR = procInputBeforePSR / filtnb;
                    if (cbRealtimeDevice.Checked) meinMain.frmRTdevice.DrawRT(w, val, cbDisplayW.Checked, t0rtc);
                    Application.DoEvents();                    
                }
                // Continuous rectangle: for the first pulse ticks of each period the amplitude
                // sits at the chosen point, then everything returns to uoff. indexRec wraps after
                // numPoints.Value + 1 ticks, so pulse 50 and 100 points give 50 high and 51 low
                // ticks.
                if (recOn) {
                    // Kept disabled on every tick so a record cannot start while the rectangle
                    // runs.
                    buttonRSR.Enabled = false;
                    butProcStepResp.Enabled = false;
                    if (indexRec < pulse) {
                        // signal recording with pulse signal                        

                        if (rbSignalAtW.Checked) {
                            w = uoff+amp;
                            z1 = 0;
                            z2 = 0;
                        }
                        if (rbSignalAtZ1.Checked) {
                            w = uoff ;
                            z1 = amp;
                            z2 = 0;
                        }
                        if (rbSignalAtZ2.Checked) {
                            w = uoff;
                            z1 = 0;
                            z2 = amp;
                        }
                    }
                    else {
                        if (rbSignalAtW.Checked) {
                            w = uoff;
                            z1 = 0;
                            z2 = 0;
                        }
                        if (rbSignalAtZ1.Checked) {
                            w = uoff;
                            z1 = 0;
                            z2 = 0;
                        }
                        if (rbSignalAtZ2.Checked) {
                            w = uoff;
                            z1 = 0;
                            z2 = 0;
                        }
                    }
                    ProfAlgorithm();
                    indexRec++;
                    if (indexRec > numPoints.Value) {
                        indexRec = 0;
                    }
                    if (cbRealtimeDevice.Checked) meinMain.frmRTdevice.DrawRT(w, val, cbDisplayW.Checked, t0rtc);
                    Application.DoEvents();
                }
            }

            dtend = stopwatch1.ElapsedTicks;

            // Run time of this callback in ticks. timer2 turns the sum and the maximum into
            // milliseconds.
            dt = dtend - dtstart;
            if (dt > dtmax) dtmax = dt;
            dtavr += dt;
            cntT0++;
        }

        /// <summary>
        /// Always stops the sample clock. A user close is cancelled and the form is only hidden, so
        /// its state and recorded data survive; unchecking cbRealtimeDevice also hides the
        /// real-time device window.
        /// </summary>
        private void FormAdaptiveControl_FormClosing_1(object sender, FormClosingEventArgs e) {
            if (MMTimer1.Enabled) {
                MMTimer1.Disable();
            }
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Visible = false;
            cbRealtimeDevice.Checked = false;
        }

        /// <summary>
        /// Copies the values shared with the callback to the labels. The progress bar maximum is
        /// the larger of numPoints and minmax.pts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            labelX.Text = val.ToString("f3");
            labelXr.Text = youtDisplay.ToString("f3");//##20160630 youtDisplay is filtered in procstep mode
            labelW.Text = w.ToString("f3");
            labXFiltered.Text= youtdisplayfiltered.ToString("f3");
            toolStripStatusLabel1.Text = "i= " + minmax.progress.ToString();
            if (numPoints.Value > minmax.pts)
                tStripProgressBar1.Maximum = (int)numPoints.Value;
            else
                tStripProgressBar1.Maximum = minmax.pts;
            tStripProgressBar1.Value = minmax.progress;
        }

        /// <summary>
        /// Converts summed ticks to milliseconds: with a frequency of 10,000,000 ticks per second,
        /// 3,000,000 ticks over 30 calls give 10 ms. The sums are reset after each display, so each
        /// reading covers only the last 300 ms.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e) {
            if (cntT0 > 0) {
                double t0ms = t0avr / cntT0 / System.Diagnostics.Stopwatch.Frequency * 1000;
                labelT0.Text = t0ms.ToString("f6");
                double dtms = dtavr / cntT0 / System.Diagnostics.Stopwatch.Frequency * 1000;
                labeldT.Text = dtms.ToString("f6");
                double dtmaxms = dtmax / System.Diagnostics.Stopwatch.Frequency * 1000;
                labeldTMAX.Text = dtmaxms.ToString("f6");
                dtmax = 0;
                t0avr = 0;
                dtavr = 0;
                cntT0 = 0;
            }
        }

        /// <summary>
        /// Starts the sample clock and the display timers, and resets every controller and filter
        /// state. The plant is then held at the chosen initial condition until a start button is
        /// pressed.
        /// </summary>
        private void buttonRUN_Click(object sender, EventArgs e) {
            int a1;
            a1 = (int)numTimeInterval.Value;
            MMTimer1.Interval = (uint)numTimeInterval.Value; //#20160630 1ms
            MMTimer1.Enabled = true;
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp);
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);
            meinMain.ConvertToDouble(tbNoiseZ1.Text, ref NoiseAtZ1);
            if (recOn) {
                // pulse is parsed only in rectangle mode; otherwise it keeps its previous value, 0
                // at first.
                Int32.TryParse(tbPulse.Text, out pulse);
            }
            onRecord = false;             
            z1 = 0; z2 = 0;
            yold = 0;yout = 0; xdold2=0; xdold1=0; yold2=0; 
            yoldI = 0; xdn1casI = 0; youtI = 0; x1casI = 0; xdn1cas = 0; yout =0; x1cas = 0;
            // The output starts at 0 before the first tick writes a controller value.
            meinMain.DACoutput((short)nudChanDA.Value, 0);//#20160630 good to identify
            #region Array init
            // Clears the histories the DB and OR laws read, so old samples do not leak into the
            // new run.
            for (int i = 0; i < maxnp2; i++) {
                xd[i] = 0;
                xr[i] = 0;
                xa[i] = 0;
            }
            #endregion
            #region // step response init
            for (int i = 0; i < filtnb; i++) {
                xrBeforeStep[i] = 0;
            }
            procInputBeforePSR = 0;
            #endregion
            // The bound is read here only, so editing tbLimitation during a run has no effect
            // until the next RUN.
            meinMain.ConvertToDouble(tbLimitation.Text, ref limitation);

            buttonStop.Enabled = true;
            butProcStepResp.Enabled = true;
            buttonRSR.Enabled = true;
            // timer stuff
            cntT0 = 0;
            t0avr = 0; dtavr = 0;
            timer1.Enabled = true;
            timer2.Enabled = true;
            cbDisplayW.Visible = true;
            cbDisplayW.Enabled = true;

            meinMain.ConvertToDouble(tbXroff.Text, ref xroff);//#20160630 Xroff
            // Sets the starting reference: the Xr=Xroff option uses xroff, every other option uses
            // uoff.
            if (rbInitialXroff.Checked) {
                w = xroff;
            }
            else {
                w = uoff;
            }
            RunOn = true;
        }



        /// <summary>
        /// Arms a closed-loop record: the next tick takes the recording branch with procSR false.
        /// Where amp is applied is decided at sample 0 by the Signal AMP radio buttons.
        /// </summary>
        private void buttonRSR_Click(object sender, EventArgs e) {
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff);
            meinMain.ConvertToDouble(tbXroff.Text, ref xoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp);
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);
            thisdrawnum = 0;//#20160630 
            if (cbDisplayW.Checked) thisdrawnum++;
            if (cbDisplayX.Checked) thisdrawnum++;
            if (cbDisplayXr.Checked) thisdrawnum++;
            // With no curve chosen, X is forced on so the autostop drawing has something to add.
            if (thisdrawnum == 0) {
                cbDisplayX.Checked = true;
                MessageBox.Show(OneCurvenecessary);
                thisdrawnum = 1;
            }
            LOrtc.toptitle = FilterName + "  " + numPoints.Value.ToString() + "  " + points;
            cbDisplayW.Enabled = true;
            // The progress bar scale comes from the chart counter; timer1 widens it to numPoints
            // if that is larger.
            tStripProgressBar1.Maximum = minmax.pts;
            tStripProgressBar1.Visible = true;
            onRecord = true;
            procSR = false;
        }

        /// <summary>
        /// Arms an open-loop process step response. W is hidden and unchecked because in this mode
        /// w holds amp, not a reference.
        /// </summary>
        private void butProcStepResp_Click(object sender, EventArgs e) {
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff);
            meinMain.ConvertToDouble(tbXroff.Text, ref xoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp);
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);
            cbDisplayW.Visible = false;
            thisdrawnum = 0;
            cbDisplayW.Checked = false;//#20160630 W is brought to standardvalue uoff through z1 which has amp value 
            if (cbDisplayX.Checked) thisdrawnum++;
            if (cbDisplayXr.Checked) thisdrawnum++;
            if (thisdrawnum == 0) {
                cbDisplayX.Checked = true;
                MessageBox.Show(OneCurvenecessary);
                thisdrawnum = 1;
            }
            LOrtc.toptitle = FilterName + "  " + numPoints.Value.ToString() + "  " + points;
            onRecord = true;
            procSR = true;
        }

        /// <summary>
        /// Stops the loop with the output set to 0 and resets the sample and rectangle indexes. A
        /// record in progress is dropped without autostop reports or drawing.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e) {
            meinMain.DACoutput((short)nudChanDA.Value, 0);//#20160630 good to identify
            MMTimer1.Disable();
            timer1.Enabled = false;
            timer2.Enabled = false;
            RunOn = false;
            buttonStop.Enabled = false;
            butProcStepResp.Enabled = false;
            buttonRSR.Enabled = false;
            i = 0;
            indexRec = 0;
        }

        /// <summary>
        /// Hands this form's chart to the shared save window, restores it if minimized and brings
        /// it to the front.
        /// </summary>
        private void tsbWriteReport_Click(object sender, EventArgs e) {
            meinMain.frmsavecurve.RefToChart2D = chart2D1; //#20160630 all cases
            if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized) meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
            meinMain.frmsavecurve.Show();
            meinMain.frmsavecurve.BringToFront();
        }

        /// <summary>
        /// Copies edited grid cells back into the coefficients of the selected controller, from the
        /// same cells pq2DataGrid filled. Each cell value is turned into text with ToString, so an
        /// empty cell holding null throws NullReferenceException.
        /// </summary>
        private void buttonPQenter_Click(object sender, EventArgs e) {
            int n;

            switch (Ncon) {
                case 0://#20160630 ok
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0p);//#20160630 0 first Row, 0 2nd column
                    break;
                case 1://#20160630 PIDchecked
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0d);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1d);
                    break;
                case 2:case 4:
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0n);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1n);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref p1n);
                    break;
                case 3: case 5://#20160630 PIDchecked
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0i);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1i);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[2].Cells[0].Value.ToString(), ref q2i);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref p1i);
                    break;
                case 6://#20160630 PIDchecked
                    // The DB, DB+1 and OR laws store their coefficients in the main form's design
                    // arrays, one q/p pair per row.
                    for (n = 0; n < mgradCon; n++) {
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[n].Cells[0].Value.ToString(), ref meinMain.fcontrdes.qv[n]);
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[n].Cells[1].Value.ToString(), ref meinMain.fcontrdes.pv[n]);
                    }
                    break;
                case 7://#20160630 PIDchecked
                    for (n = 0; n < mgradCon; n++) {
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[n].Cells[0].Value.ToString(), ref meinMain.fcontrdes.q1v[n]);
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[n].Cells[1].Value.ToString(), ref meinMain.fcontrdes.p1v[n]);
                    }
                    break;
                case 8://#20160630 PIDchecked
                    for (n = 0; n < mgradCon; n++) {
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[n].Cells[0].Value.ToString(), ref meinMain.fcontrdes.q2v[n]);
                        meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[n].Cells[1].Value.ToString(), ref meinMain.fcontrdes.p2v[n]);
                    }
                    break;
                case 9://#20160630 PIDchecked
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0ac);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q0ic);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref q1ic);
                    break;
                // The two-point outputs share row 0: the up value in the q column, the down value
                // in the p column.
                case 10://#20160630 Twopoint
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref TwoPointUp);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[1].Value.ToString(), ref TwoPointDown);
                    break;
                case 11://#20160630 PIDchecked
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref q0f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref q1f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[2].Cells[0].Value.ToString(), ref q2f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref p1f);
                    meinMain.ConvertToDouble(dataGridViewControllerPar.Rows[2].Cells[1].Value.ToString(), ref p2f);
                    break;
            }           
        }



        /// <summary>
        /// Shows the bound field only while limiting is on.
        /// </summary>
        private void cbLimitation_CheckedChanged(object sender, EventArgs e) {
            if (cbLimitation.Checked) {
                label32.Visible = true;
                tbLimitation.Visible = true;
            }
            else {
                label32.Visible = false;
                tbLimitation.Visible = false;
            }
        }


        private void rsbHelp_Click(object sender, EventArgs e) {
            acinfo.Show();
        }

        /// <summary>
        /// Each controller radio handler also runs when its button is unchecked, so only the
        /// checked one sets Ncon, the legend text and the row count, then rebuilds the grid.
        /// </summary>
        private void rbPcon_CheckedChanged(object sender, EventArgs e) {
            if (rbPcon.Checked) {
                Ncon = 0;
                ConType = "P";
                mgradCon = 1;
                pq2DataGrid();
            }
        }
        private void rbPDT1con_CheckedChanged(object sender, EventArgs e) {
            if (rbPDT1con.Checked) {
                Ncon = 1;
                ConType = "PDT1";
                mgradCon = 2;
                pq2DataGrid();
            }
        }
        private void rbPIcon_CheckedChanged(object sender, EventArgs e) {
            if (rbPIcon.Checked) {
                Ncon = 2;
                ConType = "PI";
                mgradCon = 2;
                pq2DataGrid();
            }
        }
        private void rbPIDT1con_CheckedChanged(object sender, EventArgs e) {
            if (rbPIDT1con.Checked) {
                Ncon = 3;
                ConType = "PIDT1";
                mgradCon = 3;
                pq2DataGrid();
            }
        }
        private void rbAWU1con_CheckedChanged(object sender, EventArgs e) {
            if (rbAWU1con.Checked) {
                Ncon = 4; ConType = "PI AWU";
                mgradCon = 2;
                pq2DataGrid();
            }
        }
        private void rbAWU2con_CheckedChanged(object sender, EventArgs e) {
            if (rbAWU2con.Checked) {
                Ncon = 5;
                ConType = "PID AWU";
                mgradCon = 3;
                pq2DataGrid();
            }
        }
        private void rbDBVcon_CheckedChanged(object sender, EventArgs e) {
            if (rbDBVcon.Checked) {
                Ncon = 6;
                ConType = "DB(V)";
                // DB(V) uses _mgradcd + 1 coefficient pairs (indexes 0..m); DB(V+1) uses one more.
                mgradCon = meinMain.fcontrdes._mgradcd + 1;
                pq2DataGrid();
            }
        }
        private void rbDBV1con_CheckedChanged(object sender, EventArgs e) {
            if (rbDBV1con.Checked) {
                Ncon = 7;
                ConType = "DB(V+1)";
                mgradCon = meinMain.fcontrdes._mgradcd + 2;
                pq2DataGrid();
            }
        }
        private void rbORcon_CheckedChanged(object sender, EventArgs e) {
            if (rbORcon.Checked) {
                ConType = "OR ";
                Ncon = 8;
                mgradCon = meinMain.fcontrdes._mgradcd+1;
                pq2DataGrid();
            }
        }
        private void rbCascadedcon_CheckedChanged(object sender, EventArgs e) {
            if (rbCascadedcon.Checked) {
                ConType = "Casc ";
                Ncon = 9;
                mgradCon = 2;
                pq2DataGrid();
            }
        }
        private void rb2Pcon_CheckedChanged(object sender, EventArgs e) {
            if (rb2Pcon.Checked) {
                ConType = "2P ";
                Ncon = 10;
                mgradCon = 1;
                pq2DataGrid();
            }
        }
        private void rbFreecon_CheckedChanged(object sender, EventArgs e) {
            if (rbFreecon.Checked) {
                ConType = "Free ";
                Ncon = 11;
                mgradCon = 3;
                pq2DataGrid();
            }
        }
        /// <summary>
        /// Resizes the grid to mgradCon rows, zero-fills every cell and numbers the row headers,
        /// then writes the selected controller's coefficients into the same cells
        /// buttonPQenter_Click reads. For PI, row 0 gets q0n and row 1 gets q1n and p1n.
        /// </summary>
        internal void pq2DataGrid() {
            int i;
            dataGridViewControllerPar.RowCount = mgradCon;
            for (i = 0; i < mgradCon; i++) {
                dataGridViewControllerPar.Rows[i].Cells[0].Value = "0";
                dataGridViewControllerPar.Rows[i].Cells[1].Value = "0";
                dataGridViewControllerPar.Rows[i].HeaderCell.Value = i.ToString();
            }

            switch (Ncon) {
                case 0:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0p.ToString();
                    break;
                case 1:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0d.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[0].Value = q1d.ToString();
                    break;
                case 2:case 4:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0n.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[0].Value = q1n.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[1].Value = p1n.ToString();
                    break;
                case 3:case 5:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0i.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[0].Value = q1i.ToString();
                    dataGridViewControllerPar.Rows[2].Cells[0].Value = q2i.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[1].Value = p1i.ToString();
                    break;
                case 6:
                    for (i = 0; i < mgradCon; i++) {
                        dataGridViewControllerPar.Rows[i].Cells[0].Value = meinMain.fcontrdes.qv[i].ToString();
                        dataGridViewControllerPar.Rows[i].Cells[1].Value = meinMain.fcontrdes.pv[i].ToString();
                    }
                    break;
                case 7:
                    for (i = 0; i < mgradCon; i++) {
                        dataGridViewControllerPar.Rows[i].Cells[0].Value = meinMain.fcontrdes.q1v[i].ToString();
                        dataGridViewControllerPar.Rows[i].Cells[1].Value = meinMain.fcontrdes.p1v[i].ToString();
                    }
                    break;
                case 8:
                    for (i = 0; i < mgradCon; i++) {
                        dataGridViewControllerPar.Rows[i].Cells[0].Value = meinMain.fcontrdes.q2v[i].ToString();
                        dataGridViewControllerPar.Rows[i].Cells[1].Value = meinMain.fcontrdes.p2v[i].ToString();
                    }
                    break;
                case 9:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0ac.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[0].Value = q0ic.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[1].Value = q1ic.ToString();
                    break;
                case 10:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = TwoPointUp.ToString();
                    dataGridViewControllerPar.Rows[0].Cells[1].Value = TwoPointDown.ToString();
                    break;
                case 11:
                    dataGridViewControllerPar.Rows[0].Cells[0].Value = q0f.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[0].Value = q1f.ToString();
                    dataGridViewControllerPar.Rows[2].Cells[0].Value = q2f.ToString();
                    dataGridViewControllerPar.Rows[1].Cells[1].Value = p1f.ToString();
                    dataGridViewControllerPar.Rows[2].Cells[1].Value = p2f.ToString();
                    break;
            }
        }

        private void rbInitialXr0_CheckedChanged(object sender, EventArgs e) {
            if (rbInitialXr0.Checked) {
                InitialType = 0;
            }
        }
        /// <summary>
        /// Only the Xr=Xroff option shows the xroff field; the value is read at RUN.
        /// </summary>
        private void rbInitialXroff_CheckedChanged(object sender, EventArgs e) {
            if (rbInitialXroff.Checked) {
                InitialType = 1;
                label17.Show();//#20160630 
                tbXroff.Show();
            }
            else {
                label17.Visible = false;
                tbXroff.Visible = false;
            }
        }
        /// <summary>
        /// The Init PI parameter box is visible only when the PI hold option is selected.
        /// </summary>
        private void rbInitialUoffByP_CheckedChanged(object sender, EventArgs e) {
            if (rbInitialUoffByP.Checked) {//#20160630 hide/ show parameter for ivnitial Uoff by PI
                InitialType = 2;
                grBoxInitPI.Visible = true;
            }
            else grBoxInitPI.Visible = false;
        }
        private void rbInitialUoffByPI_CheckedChanged(object sender, EventArgs e) {
            if (rbInitialUoffByPI.Checked) {
                InitialType = 3;
            }
        }
        private void rbInitialXByCon_CheckedChanged(object sender, EventArgs e) {
            if (rbInitialXByCon.Checked) {
                InitialType = 4;
            }
        }
        private void cbRealtimeDevice_CheckedChanged(object sender, EventArgs e) {
            if (cbRealtimeDevice.Checked) {                
                meinMain.frmRTdevice.Show(); //#20160630
            }
            else {
                meinMain.frmRTdevice.Visible = false; //#20160630
            }
        }
        /// <summary>
        /// Enter in the Uoff field starts the loop as if RUN were clicked.
        /// </summary>
        private void tbUoff_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                buttonRUN.PerformClick();
            }
        }

        /// <summary>
        /// Rectangle mode shows the pulse length field and sets recOn, which EventVomMMTimer checks
        /// on every tick.
        /// </summary>
        private void rbRectContinous_CheckedChanged(object sender, EventArgs e) {
            if (rbRectContinous.Checked) {
                label8.Visible = true;//#20160630
                tbPulse.Visible = true;
                recOn = true;
            }
            else {
                label8.Visible = false;
                tbPulse.Visible = false;
                recOn = false;
            }
        }

        private void rbStepAutostop_CheckedChanged(object sender, EventArgs e) {
            if (rbStepAutostop.Checked) {
                stepOn = true;
            }
            else {
                stepOn = false;
            }
        }

        /// <summary>
        /// Stud mode hides the controllers that stud_algorithm does not offer. Ncon is not changed,
        /// so a hidden controller that was checked stays selected.
        /// </summary>
        private void rBStud_CheckedChanged(object sender, EventArgs e) {
            if (rBStud.Checked) {
                rb2Pcon.Visible = false;
                rbAWU1con.Visible = false;
                rbAWU2con.Visible = true;
                rbCascadedcon.Visible = false;
                rbDBV1con.Visible = false;
                rbDBVcon.Visible = true;
                rbFreecon.Visible = false;
                rbORcon.Visible = false;
                butFreeContr.Visible = false;
            }
            else  {
                rb2Pcon.Visible = true;
                rbAWU1con.Visible = true;
                rbAWU2con.Visible = true;
                rbCascadedcon.Visible = true;
                rbDBV1con.Visible = true;
                rbDBVcon.Visible = true;
                rbFreecon.Visible = true;
                rbORcon.Visible = true;
                butFreeContr.Visible = true;
            }
        }

        private void butFreeContr_Click(object sender, EventArgs e) {
            meinMain.fpidpq.Show();
            meinMain.fpidpq.BringToFront();
        }

        /// <summary>
        /// Keeps t0rtc in seconds in step with the period field. When the simulation form's sync
        /// box is checked, its period follows. The Init PI Tn shown is not recomputed here.
        /// </summary>
        private void numTimeInterval_ValueChanged(object sender, EventArgs e) {
            t0rtc = (double)numTimeInterval.Value * 0.001;
            if (meinMain.frmSimul.cBSync.Checked) meinMain.frmSimul.SpEdpT0.Value = numTimeInterval.Value;
        }



        /// <summary>
        /// Deadbeat output from design coefficients of order m: q0 times the current error plus,
        /// for j = 1..m, p[j] times a stored output and q[j] times a stored error. Real mode pairs
        /// p[j] with xr[j + 1], one sample older than ideal mode's xr[j], in line with real mode
        /// applying each output one tick later. For m = 1 in ideal mode this is q0*e + q1*e_prev +
        /// p1*y_prev.
        /// </summary>
        private void xr_db(ref double xrr, double[] p, double[] q, double[] xr, double[] xd, int m) { //T87
            double temp = 0;
            if (rbReal.Checked) {
                for (int j = 1; j <= m; j++) temp = temp + p[j] * xr[j + 1] + q[j] * xd[j];//#20160630 { t87]
            }
            else {
                for (int j = 1; j <= m; j++) temp = temp + p[j] * xr[j] + q[j] * xd[j];//#20160630 { t87]
            }
            xrr = temp + q[0] * xd[0];//#20160630 { t87]
        }

        /// <summary>
        /// Same law with one more term, j = 1..m + 1. In real mode it reads xr up to index m + 2,
        /// which must stay below maxnp2.
        /// </summary>
        private void xr_db1(ref double xrr, double[] p, double[] q, double[] xr, double[] xd, int m) { //T89
            double temp = 0;
            if (rbReal.Checked) {
                for (int j = 1; j <= m + 1; j++) temp = temp + p[j] * xr[j + 1] + q[j] * xd[j];//#20160630 { t87]
            }
            else {
                for (int j = 1; j <= m + 1; j++) temp = temp + p[j] * xr[j] + q[j] * xd[j];//#20160630 { t87]
            }
            xrr = temp + q[0] * xd[0];//#20160630 { t87]
        }



        /// <summary>
        /// OR output from the teta vector. xa keeps the measurement history with xa[0] the current
        /// value. An intermediate estimate is (x + sum of teta[i]*xa[i] - teta[i+m+1]*xr[i+1])
        /// divided by the sum of teta[m+2..2m+1]; it is set to 10 * limitation when that sum is 0
        /// and clamped to plus or minus 10 * limitation (100 for a limit of 10). Correction terms
        /// from q and p are then added to f3 * w minus that estimate. The xa history shifts at the
        /// end.
        /// </summary>
        private void xr_or(ref double xrr, double[] p, double[] q, double[] xr, int m, double[] teta, double wil, double f3l, double xl) {
            double temp = 0, sum = 0, xxrr;

            xa[0] = xl;
            for (int i = 1; i <= m; i++) sum += teta[i + m + 1];
            for (int i = 1; i <= m; i++) temp += teta[i] * xa[i] - teta[i + m + 1] * xr[i + 1];
            if (sum == 0) xxrr = 10 * limitation; else xxrr = (xl + temp) / sum;
            if (xxrr > 10 * limitation) xxrr = 10 * limitation;
            if (xxrr < -10 * limitation) xxrr = -10 * limitation;
            sum = 0;
            for (int i = 1; i <= m; i++) sum += teta[i + m + 1] * (xr[i] - xxrr) - teta[i] * xa[i - 1];
            temp = q[1] * sum;
            for (int i = 2; i <= m; i++)
                temp += -p[i] * (xr[i - 1] - xxrr) + q[i] * xa[i - 2];

            xrr = f3l * wil - xxrr + temp;
            for (int i = m; i > 0; i--) xa[i] = xa[i - 1];
        }



        /// <summary>
        /// OK button: more than filtnb lines of X enables the regression window's RTC read. If Xr
        /// also has more than filtnb lines, the offline LS window is told that real-time data
        /// exist. The form is then hidden.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e) {//#20160630 
            if (tbLastValuesX.Lines.Length > filtnb)//#20160630 
                meinMain.fregress.tsbReadRTC.Enabled = true;
            if ((tbLastValuesX.Lines.Length > filtnb)
                && (tBLastValuesXr.Lines.Length > filtnb)
                ) meinMain.frmlsoff.rtcDataOK = true;
            this.Hide();
        }

        private void toolStripButton19_Click(object sender, EventArgs e) {
            this.Hide();
        }

        private void tsbClearX__Click_1(object sender, EventArgs e) {//#20160630 for last X- Values
            tbLastValuesX.Clear();
        }

        /// <summary>
        /// Writes the text box to the chosen file with the system default encoding; WriteLine adds
        /// a final line break.
        /// </summary>
        private void tsbSaveX__Click_1(object sender, EventArgs e) {//#20160630 for last X- Values
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK) {
                System.IO.StreamWriter saveFile = new System.IO.StreamWriter(saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                saveFile.WriteLine(tbLastValuesX.Text);
                saveFile.Close();
            }
        }

        /// <summary>
        /// Rebuilds the X report as "time value" lines. It writes lastNbOfPoints - 1 lines ending
        /// in CRLF, then the last one without: 3 points give rows 0 and 1 with CRLF and row 2
        /// without. With 0 points the loop is skipped and row 0 is still written. The box is hidden
        /// while it fills.
        /// </summary>
        private void tsbReportX__Click_1(object sender, EventArgs e) { //#20160630 for last X- Values
                tbLastValuesX.Clear();
                tbLastValuesX.Visible = false;

                string sagen = "";
                int i;
                for (i = 0; i < lastNbOfPoints - 1; i++) {
                    sagen = sagen + ayval[i, 0].ToString() + " " + ayval[i, 1].ToString() + CRLF;
                    minmax.progress = i;
                }
                sagen = sagen + ayval[i, 0].ToString() + " " + ayval[i, 1].ToString();
                tbLastValuesX.AppendText(sagen);
                tbLastValuesX.Visible = true;
        }

        private void tsbClearXr_Click(object sender, EventArgs e) {//#20160630 for last Xr- Values
            tBLastValuesXr.Clear();
        }

        private void tsbSaveXr_Click(object sender, EventArgs e) {//#20160630 for last Xr- Values
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK) {
                System.IO.StreamWriter saveFile = new System.IO.StreamWriter(saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                saveFile.WriteLine(tBLastValuesXr.Text);
                saveFile.Close();
            }
        }

        /// <summary>
        /// Same layout as the X report, taken from axrval. In real mode its rows carry the output
        /// applied at each sample time.
        /// </summary>
        private void tsbReportXr_Click(object sender, EventArgs e) { //#20160630 for last Xr- Values
                tBLastValuesXr.Clear();
                tBLastValuesXr.Visible = false;
                string sagen = "";
                int i;
                for (i = 0; i < lastNbOfPoints - 1; i++) {
                    sagen = sagen + axrval[i, 0].ToString() + " " + axrval[i, 1].ToString() + CRLF;
                    minmax.progress = i;
                }
                sagen = sagen + axrval[i, 0].ToString() + " " + axrval[i, 1].ToString();
                tBLastValuesXr.AppendText(sagen);
                tBLastValuesXr.Visible = true;
        }



        private void tsbClearW_Click(object sender, EventArgs e) {//#20160630 for last W- Values
            tBLastValuesW.Clear();
        }

        private void tsbsaveW_Click(object sender, EventArgs e) {//#20160630 for last W- Values
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK) {
                System.IO.StreamWriter saveFile = new System.IO.StreamWriter(saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                saveFile.WriteLine(tBLastValuesW.Text);
                saveFile.Close();
            }
        }

        /// <summary>
        /// Same layout as the X report, taken from awval.
        /// </summary>
        private void tsbReportW_Click(object sender, EventArgs e) { //#20160630 for last W- Values
                tBLastValuesW.Clear();
                tBLastValuesW.Visible = false;
                string sagen = "";
                int i;
                for (i = 0; i < lastNbOfPoints - 1; i++) {
                    sagen = sagen + awval[i, 0].ToString() + " " + awval[i, 1].ToString() + CRLF;
                    minmax.progress = i;
                }
                sagen = sagen + awval[i, 0].ToString() + " " + awval[i, 1].ToString();
                tBLastValuesW.AppendText(sagen);
                tBLastValuesW.Visible = true;
        }

        /// <summary>
        /// Reshows the X text box in case a report was interrupted while it was hidden.
        /// </summary>
        private void tabPage5x_Enter(object sender, EventArgs e) {
            tbLastValuesX.Visible = true;
        }

        /// <summary>
        /// Shows the pulse length field only while the impulse option is selected.
        /// </summary>
        private void rbImpulsAutostop_Click(object sender, EventArgs e) {
            if (rbImpulsAutostop.Checked) {
                label8.Visible = true;//#20160630
                tbPulse.Visible = true;
            }
            else {
                label8.Visible = false;
                tbPulse.Visible = false;
            }
        }

        /// <summary>
        /// Saves the controller set text exactly as shown, edits included, even if they have not
        /// been activated.
        /// </summary>
        private void butSaveContr_Click(object sender, EventArgs e) {
            if (saveDialogCon.ShowDialog() == DialogResult.OK) {
                System.IO.StreamWriter saveFile = new System.IO.StreamWriter(saveDialogCon.OpenFile(), System.Text.Encoding.Default);
                saveFile.WriteLine(tbBeforePQenter.Text);
                saveFile.Close();
            }
        }

        /// <summary>
        /// Loads a controller set file into the text box and activates it at once. The loop also
        /// appends the final null read, which adds an empty line plus CRLF at the end.
        /// </summary>
        private void butLoadContr_Click(object sender, EventArgs e) {
            System.IO.StreamReader file;
            string ln;
            if (openFileDialogCon.ShowDialog() == DialogResult.OK) {
                tbBeforePQenter.Clear();
                file = new System.IO.StreamReader(openFileDialogCon.FileName, System.Text.Encoding.Default);
                ln = "";
                while (ln != null) {//#20160630  all definition of windf, no pq, but gain transf, Cred sign reversed
                    ln = file.ReadLine();
                    tbBeforePQenter.AppendText(ln + CRLF);
                }
                file.Close();
                butAktivatepqChange_Click(sender, e);
            }
        }

        /// <summary>
        /// Control law used in Prof mode and by the fifth hold option. In real mode the output
        /// computed in the previous call goes to the DAC before the new measurement, which delays
        /// it one sample. z2 is subtracted from the error. After the law, the histories are updated
        /// with the raw controller output, then z1, dead-zone compensation and the clamp are
        /// applied, and in ideal mode the result is written at once.
        /// </summary>
        private void ProfAlgorithm() {
            double w_y;
            int n;

            if (rbReal.Checked) {
                meinMain.DACoutput((short)nudChanDA.Value, yout);
                youtDisplay = yout;
            }
            meinMain.ADCinput((short)nudSignalIn.Value, ref val);
            w_y = w - val-z2;

            // xd[0] holds the current error for the DB and OR laws, which read the history arrays
            // rather than xdold1 and xdold2.
            xd[0] = w_y;//#20160630 kommt aus den Reglern aber nicht frei e

            switch (Ncon) {
                case 0:
                    yout = q0p * w_y;
                    break; //P
                case 1:
                    yout = q0d * w_y + q1d * xdold1;
                    break; //PDT1
                case 2:
                    // Velocity-form PI. With the defaults and a constant error of 1, the output
                    // grows by 1.94487 - 1.9148 = 0.03007 on each tick after the first.
                    yout = p1n * yold + q0n * w_y + q1n * xdold1;
                    break; //PI
                case 3:
                    yout = p1i * yold + q0i * w_y + q1i * xdold1 + q2i * xdold2;
                    break; //PIDT1
                case 4:
                    yout = p1n * yold + q0n * w_y + q1n * xdold1;
                    // Anti-windup: when the new output leaves the bound, (q0n + q1n) times the
                    // error is subtracted, about 0.03007 times the error with the defaults, which
                    // holds back the integral growth.
                    if (cbLimitation.Checked)
                        if ((yout < -limitation) || (yout > limitation))
                            yout -= (q0n + q1n) * w_y; //PI AWU
                    break;
                case 5:
                    yout = p1i * yold + q0i * w_y + q1i * xdold1 + q2i * xdold2;
                    if (cbLimitation.Checked)
                        if ((yout < -limitation) || (yout > limitation))
                            yout -= (q0i + q1i + q2i) * w_y; //PID T1 AWU
                    break;
                case 6:           
                    xr_db(ref yout, meinMain.fcontrdes.pv, meinMain.fcontrdes.qv, xr, xd, meinMain.fcontrdes._mgradcd); //T87
                    break; //#20160630 ok
                case 7:
                    xr_db1(ref yout, meinMain.fcontrdes.p1v, meinMain.fcontrdes.q1v, xr, xd, meinMain.fcontrdes._mgradcd); //T89
                    break;
                case 8:
                    xr_or(ref yout, meinMain.fcontrdes.p2v, meinMain.fcontrdes.q2v, xr, meinMain.fcontrdes._mgradcd, meinMain.fcontrdes.tetacd, w, meinMain.fcontrdes.f3or, val);//#20160630 ok
                    break;
                case 9:
                    // Same speed cascade as the hold phase, but with the editable gains q0ac, q0ic
                    // and q1ic and its own states. Here the clamp is applied inside the law, so
                    // yold stores the limited value.
                    ncas = (val - x1cas) / t0rtc;
                    wncas = q0ac * w_y;
                    xdncas = wncas - ncas;
                    yout = yold + q0ic * xdncas + q1ic * xdn1cas;
                    x1cas = val;
                    xdn1cas = xdncas;
                    if (cbLimitation.Checked) {
                        if (yout > limitation) yout = limitation;
                        if (yout < -limitation) yout = -limitation;
                    }
                    break;
                // An error of exactly 0 selects TwoPointDown.
                case 10://2-Punktregler
                    if (w_y > 0)
                        yout = TwoPointUp;
                    else
                        yout = TwoPointDown;
                    break;
                case 11:
                    yout = p1f * yold + p2f * yold2 + q0f * w_y + q1f * xdold1 + q2f * xdold2;
                    // When both limiting and the free PID form's anti-windup box are checked, an
                    // out-of-bound output is recomputed with the PD coefficient set.
                    if (cbLimitation.Checked && meinMain.fpidpq.cBAntiwindup.Checked) //#20160630
                        if ((yout < -limitation) || (yout > limitation))
                            yout = p1f * yold + p2f * yold2 + q0fPD * w_y + q1fPD * xdold1 + q2fPD * xdold2;
                    break; //PIDT1free              
                default:
                    yout = q0p * w_y; //P
                    break;
            }
            // yold stores the output before z1, dead-zone compensation and the clamp (except in
            // the cascade case), so the integrators keep running past the limit unless an AWU case
            // corrects them.
            yold2 = yold;
            yold = yout;
            xdold2 = xdold1;//#20160630 kommt aus den Reglern aber nicht frei
            xdold1 = w_y;

            // Shifts the histories from index _mgradcd + 2 down to 2, then stores this output and
            // error at index 1, so at the next call index j holds values from j ticks back.
            for (n = meinMain.fcontrdes._mgradcd + 2; n > 1; n--) { xr[n] = xr[n - 1]; xd[n] = xd[n - 1]; }//#201(T82)
            xr[1] = yout; xd[1] = xd[0];//#20160630 see also T81 with xd[1]= w_y:
            // z1 enters after the law and after the histories, so the controller state never sees
            // it.
            yout += z1;         //#20160630 kommt nicht aus den Reglern

            if (yout > 0) yout += DZcompensation; else yout -= DZcompensation;
            if (cbLimitation.Checked) { //#20160630 kommt aus den Reglern
                if (yout > limitation) yout = limitation;
                if (yout < -limitation) yout = -limitation;
            }
            
            // Ideal mode writes the finished output now, so the sample it depends on and its
            // effect fall in the same tick.
            if (rbIdeal.Checked) {//#20160630 kommt nicht aus den Reglern
                meinMain.DACoutput((short)nudChanDA.Value, yout);
                youtDisplay = yout;
            }
        }

        private void butAktivatepqChange_Click(object sender, EventArgs e) {
            int nBp = tbBeforePQenter.Lines.Length;//#20160630
            string[] oldPQ = new string[nBp];
            oldPQ = tbBeforePQenter.Lines;
            int n;
            string[] part = new string[filtnb];
            meinMain.datatools.Str2NString(oldPQ[0], ref part, ' ');
            meinMain.ConvertToDouble(part[1], ref q0p);
            meinMain.datatools.Str2NString(oldPQ[1], ref part, ' ');//#20160630 PD
            meinMain.ConvertToDouble(part[1], ref q0d);
            meinMain.ConvertToDouble(part[2], ref q1d);


            meinMain.datatools.Str2NString(oldPQ[2], ref part, ' ');//#20160630 PI
            meinMain.ConvertToDouble(part[1], ref q0n);
            meinMain.ConvertToDouble(part[2], ref q1n);
            meinMain.ConvertToDouble(part[3], ref p1n);



            meinMain.datatools.Str2NString(oldPQ[3], ref part, ' ');//#20160630 PID
            meinMain.ConvertToDouble(part[1], ref q0i);
            meinMain.ConvertToDouble(part[2], ref q1i);
            meinMain.ConvertToDouble(part[3], ref q2i);
            meinMain.ConvertToDouble(part[4], ref p1i);



            meinMain.datatools.Str2NString(oldPQ[4], ref part, ' ');//#20160630 DB
            int mvgrd = Convert.ToInt32(part[1]);
            // The DB(v) count sets the design order for every DB and OR law: a count of 3 gives
            // _mgradcd 2.
            meinMain.fcontrdes._mgradcd = mvgrd - 1;
            for (n = 0; n < mvgrd; n++) {
                meinMain.datatools.Str2NString(oldPQ[5 + n], ref part, ' ');
                meinMain.ConvertToDouble(part[0], ref meinMain.fcontrdes.qv[n]);
                meinMain.ConvertToDouble(part[1], ref meinMain.fcontrdes.pv[n]);
            }

            meinMain.datatools.Str2NString(oldPQ[5 + mvgrd], ref part, ' ');
            int mvgrd1 = Convert.ToInt32(part[1]);//#20160630 m+1
            for (n = 0; n < mvgrd1; n++) {
                meinMain.datatools.Str2NString(oldPQ[6 + mvgrd + n], ref part, ' ');
                meinMain.ConvertToDouble(part[0], ref meinMain.fcontrdes.q1v[n]);
                meinMain.ConvertToDouble(part[1], ref meinMain.fcontrdes.p1v[n]);
            }

            int oor = mvgrd + mvgrd1;//#20160630 OR
            meinMain.datatools.Str2NString(oldPQ[6 + oor], ref part, ' ');
            int mvgrd2 = Convert.ToInt32(part[1]);//#20160630 m
            for (n = 0; n < mvgrd2; n++) {
                meinMain.datatools.Str2NString(oldPQ[7 + oor + n], ref part, ' ');
                meinMain.ConvertToDouble(part[0], ref meinMain.fcontrdes.q2v[n]);
                meinMain.ConvertToDouble(part[1], ref meinMain.fcontrdes.p2v[n]);
            }
            oor += mvgrd2;
            //Cascaded
            meinMain.datatools.Str2NString(oldPQ[7 + oor], ref part, ' ');
            meinMain.ConvertToDouble(part[1], ref q0ac);
            meinMain.ConvertToDouble(part[2], ref q0ic);
            meinMain.ConvertToDouble(part[3], ref q1ic);

            //Two-point
            meinMain.datatools.Str2NString(oldPQ[8 + oor], ref part, ' ');
            meinMain.ConvertToDouble(part[1], ref TwoPointUp);
            meinMain.ConvertToDouble(part[2], ref TwoPointDown);

            //Pid free
            meinMain.datatools.Str2NString(oldPQ[9 + oor], ref part, ' ');
            meinMain.ConvertToDouble(part[1], ref q0f);
            meinMain.ConvertToDouble(part[2], ref q1f);
            meinMain.ConvertToDouble(part[3], ref q2f);
            meinMain.ConvertToDouble(part[4], ref p1f);
            meinMain.ConvertToDouble(part[5], ref p2f);
            // Hidden until the next edit, which shows it again through
            // tbBeforePQenter_TextChanged.
            butAktivatepqChange.Visible = false;
        }

        private void tbBeforePQenter_TextChanged(object sender, EventArgs e) {
            butAktivatepqChange.Visible = true;
        }


        /// <summary>
        /// Converts the PI coefficients to Kr = -q1 and Tn = t0rtc / (-q0 / q1 - 1), the inverse of
        /// tbIniKr_Leave. With q0 = -q1 the divisor is 0 and Tn shows as infinity.
        /// </summary>
        private void tBiniQ0_Leave(object sender, EventArgs e) {
            double ini_q0 = q0Init;
            meinMain.ConvertToDouble(tBiniQ0.Text, ref ini_q0);
            double ini_q1 = q1Init;
            meinMain.ConvertToDouble(tBiniQ1.Text, ref ini_q1);
            tbIniKr.Text = (-ini_q1).ToString();
            tBiniTn.Text = (t0rtc / (-ini_q0 / ini_q1 - 1)).ToString();
            q0Init = ini_q0;
            q1Init = ini_q1;
        }

        /// <summary>
        /// Converts Kr and Tn back to q0 = Kr * (1 + t0rtc / Tn) and q1 = -Kr. Kr = 1.9148, Tn =
        /// 0.6368 and t0rtc = 0.01 give q0 of about 1.94487. Tn = 0 makes q0 infinite.
        /// </summary>
        private void tbIniKr_Leave(object sender, EventArgs e) {
            double kr = 0;
            meinMain.ConvertToDouble(tbIniKr.Text, ref kr);
            double tn = 0;
            meinMain.ConvertToDouble(tBiniTn.Text, ref tn);
            q0Init = kr * (1 + t0rtc / tn); ;
            q1Init = -kr;
            tBiniQ0.Text = q0Init.ToString();
            tBiniQ1.Text = q1Init.ToString();
        }

        private void Tabs_SelectedIndexChanged_1(object sender, EventArgs e) {
            int n;
            // The index 5 matches the "Controller Set" tab, the sixth page added (counting
            // from 0). The text box is rebuilt from the current coefficients in the layout that
            // butAktivatepqChange_Click parses.
            if (Tabs.SelectedIndex == 5) { // tab parameter set //#20160630            
                // The box is hidden while it is refilled. Each AppendText raises TextChanged and
                // shows the activate button, so the button is hidden again at the end; only a user
                // edit makes it appear.
                tbBeforePQenter.Clear();
                tbBeforePQenter.Visible = false;
                tbBeforePQenter.AppendText("P " + q0p.ToString() + CRLF);
                tbBeforePQenter.AppendText("PD " + q0d.ToString() + " " + q1d.ToString() + CRLF);
                tbBeforePQenter.AppendText("PI " + q0n.ToString() + " " + q1n.ToString() + " " + p1n.ToString() + CRLF);
                tbBeforePQenter.AppendText("PID " + q0i.ToString() + " " + q1i.ToString() + " " + q2i.ToString() + " " + p1i.ToString() + CRLF);
                tbBeforePQenter.AppendText("DB(v) " + (meinMain.fcontrdes._mgradcd + 1).ToString() + CRLF);
                for (n = 0; n < meinMain.fcontrdes._mgradcd + 1; n++) {
                    tbBeforePQenter.AppendText(meinMain.fcontrdes.qv[n].ToString() + " ");
                    tbBeforePQenter.AppendText(meinMain.fcontrdes.pv[n].ToString() + CRLF);
                }
                tbBeforePQenter.AppendText("DB(v+1) " + (meinMain.fcontrdes._mgradcd + 2).ToString() + CRLF);
                for (n = 0; n < meinMain.fcontrdes._mgradcd + 2; n++) {
                    tbBeforePQenter.AppendText(meinMain.fcontrdes.q1v[n].ToString() + " ");
                    tbBeforePQenter.AppendText(meinMain.fcontrdes.p1v[n].ToString() + CRLF);
                }
                tbBeforePQenter.AppendText("OR " + (meinMain.fcontrdes._mgradcd + 1).ToString() + CRLF);
                for (n = 0; n < meinMain.fcontrdes._mgradcd + 1; n++) {
                    tbBeforePQenter.AppendText(meinMain.fcontrdes.q2v[n].ToString() + " ");
                    tbBeforePQenter.AppendText(meinMain.fcontrdes.p2v[n].ToString() + CRLF);
                }
                tbBeforePQenter.AppendText("cascaded " + q0ac.ToString() + " " + q0ic.ToString() + " " + q1ic.ToString() + CRLF);
                tbBeforePQenter.AppendText("Twopoint " + TwoPointUp.ToString() + " " + TwoPointDown.ToString() + CRLF);
                tbBeforePQenter.AppendText("PIDfree " + q0f.ToString() + " " + q1f.ToString() + " " + q2f.ToString() + " " + p1f.ToString() + " " + p2f.ToString());
                tbBeforePQenter.Visible = true;
                butAktivatepqChange.Visible = false;
            }
        }

        /// <summary>
        /// Mirrors the algorithm choice into the simulation form.
        /// </summary>
        private void rbIdeal_CheckedChanged(object sender, EventArgs e) {
            meinMain.frmSimul.rbIdeal.Checked = rbIdeal.Checked;
        }

        private void rbReal_CheckedChanged(object sender, EventArgs e) {
            meinMain.frmSimul.rbReal.Checked = rbReal.Checked;
        }

        /// <summary>
        /// Adds the checked curves to the chart in the same way as butdrawAgain_Click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            int n;
            if (cbDisplayX.Checked) {
                LOrtc.legend = "X " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                n = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, ayval, (int)numPoints.Value, ref minmax, LOrtc);
            }
            if (cbDisplayXr.Checked) {
                LOrtc.legend = "Xr " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                n = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, axrval, (int)numPoints.Value, ref minmax, LOrtc);
            }
            if (cbDisplayW.Checked) {
                LOrtc.legend = "W " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                n = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, awval, (int)numPoints.Value, ref minmax, LOrtc);
            }
        }

        private void timer3Draw_Tick(object sender, EventArgs e) {
        }

        /// <summary>
        /// Clears the chart and resets minmax, including its curve count and progress.
        /// </summary>
        private void tsbClearAll_Click(object sender, EventArgs e) {
            chart2D1.clearAll();
            minmax.init();
        }

        /// <summary>
        /// Removes only the newest curve while more than one exists. Otherwise it clears
        /// everything, so the counter cannot drop below its initial state.
        /// </summary>
        private void TSBClearLast_Click(object sender, EventArgs e) {
            if (minmax.serie > 1) {
                chart2D1.clearLast();
                minmax.serie--;
            }
            else { chart2D1.clearAll(); minmax.init(); }
        }

        /// <summary>
        /// Disables itself first so the draw runs once per autostop.
        /// </summary>
        private void timerDraw_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            timerDraw.Enabled = false;
            butdrawAgain_Click(sender, null);
        }

        /// <summary>
        /// Adds one curve per checked box, with legends such as "X P", plus "-stud" in Stud mode.
        /// It always takes numPoints.Value rows from the arrays, so changing numPoints after a
        /// record changes how many rows are drawn.
        /// </summary>
        private void butdrawAgain_Click(object sender, EventArgs e) {
            int n;
            if (cbDisplayX.Checked) {
                LOrtc.legend = "X " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                n = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, ayval, (int)numPoints.Value, ref minmax, LOrtc);
            }
            if (cbDisplayXr.Checked) {
                LOrtc.legend = "Xr " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                n = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, axrval, (int)numPoints.Value, ref minmax, LOrtc);
            }
            if (cbDisplayW.Checked) {
                LOrtc.legend = "W " + ConType;
                if (rBStud.Checked) LOrtc.legend += "-stud";
                n = meinMain.datatools.ConvertArray2ChartAdd(ref chart2D1, awval, (int)numPoints.Value, ref minmax, LOrtc);
            }            
        }

    }
}
