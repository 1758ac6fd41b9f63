/*
 * Defines a Windows Forms window that holds the coefficients, signal buffers, statistics arrays
 * and display settings of a control loop, along with the controls that edit and show them. The
 * constructor builds the controls, connects a multimedia timer's callback, seeds the default
 * coefficients and limits, and sets up the parameter grids and the chart toolbar. The Load handler
 * then runs several event handlers directly and selects a series of tab pages before returning to
 * the first one. The timer is created and given its callback here, but nothing in this code starts
 * it.
 */
using System;
using System.Windows.Forms;

using MPS;
using WINDF7CSharp;
using AConInfo;
using System.Drawing;
using System.Threading;
namespace AdaptControl
{
    public partial class FormAdaptControl : Form
    {

        /// <summary>
        /// Created in the constructor with a null owner control, and its OnTimer delegate is bound
        /// to EventVomMMTimer.
        /// </summary>
        MPS.TMultimediaTimer MMTimer1;
        private double xoff = 0, uoff = 0, amp = 0, xroff = 0;
        public double val;
        private WINDF7CSharp.FormMain meinMain;
        public double w = 0;
        private bool onRecord = false;
        public bool RunOn = false;
        private short irtc = 0;
        private short nb = 0;
        private int indexRec;
        private int mgradCon = 0;
        private int mgradIdent = 0;
        private double limitation = 0;
        private double limit_low = 0;
        private double z1 = 0;
        private double z2 = 0;
        private double t0start = 0;
        private double t0end = 0;
        private double dtstart = 0;
        private double dtend = 0;
        private double dtmax = 0;
        private double dt = 0;
        private int cntT0 = 0;
        private double t0avr = 0;
        private double dtavr = 0;
        private int Ncon = 0;
        private int InitialType = 0;
        /// <summary>
        /// Row count of the three recording arrays below; the points limit shown to the user is
        /// maxpoints - 1, so 3001 rows give "Max Points= 3000" and a numPoints maximum of 3000.
        /// </summary>
        private const int maxpoints = 3001;
        /// <summary>
        /// Length of the public xd, xa and xr arrays, so each holds 13 values at indices 0 through
        /// 12.
        /// </summary>
        private const int maxnp2 = 13;
        /// <summary>
        /// Length of xrBeforeStep, which gives it 10 slots.
        /// </summary>
        private const int filtnb = 10;
        private string ConType = "P";
        private int pulse = 0;
        /// <summary>
        /// recOn starts false and stepOn starts true.
        /// </summary>
        private bool recOn = false, stepOn = true;
        private bool procSR = false;
        private double procInputBeforePSR = 0;
        private double firstVal = 0;
        /// <summary>
        /// Of the public coefficients below, the constructor gives starting values to q0p, q0n,
        /// q1n, q0d, p1n, q1d, q0i, q1i, q2i and p1i; the ones with the suffix f or fPD are not
        /// assigned there and stay at 0.0.
        /// </summary>
        public double q0p;
        public double q0n;
        public double q1n;
        public double q0d;
        public double p1n;
        public double q1d;
        public double q0i;
        public double q1i;
        public double q2i;
        public double p1i;

        public double p1f;
        public double p2f;
        public double q0f;
        public double q1f;
        public double q2f;

        public double q0fPD;
        public double q1fPD;
        public double q2fPD;

        /// <summary>
        /// q0ac, q0ic and q1ic are private and get their starting values (30.0, 0.201, -0.17) in
        /// the constructor rather than from an initializer.
        /// </summary>
        private double q0ac;
        private double q0ic;
        private double q1ic;
        /// <summary>
        /// The constructor sets TwoPointUp to +10.0 and TwoPointDown to -10.0, so the pair starts
        /// symmetric about zero.
        /// </summary>
        private double TwoPointUp;
        private double TwoPointDown;
        /// <summary>
        /// Sized by filtnb, so it holds 10 doubles, all 0.0 at creation.
        /// </summary>
        private double[] xrBeforeStep = new double[filtnb];
        /// <summary>
        /// Four strings, each null until assigned.
        /// </summary>
        private string[] pars = new string[4];
        private int thisdrawnum = 1;
        private AConInfo.FromAControlInfo acinfo = new AConInfo.FromAControlInfo();
        /// <summary>
        /// Created here but started only in the constructor, so its elapsed time counts from the
        /// point where the form is constructed.
        /// </summary>
        private System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();
        private double yout = 0.0;
        private double yold = 0.0;
        private double yold2 = 0.0;
        private double yoldI = 0.0;
        private double xdn1casI = 0.0;
        private double xdold1 = 0.0;
        private double xdold2 = 0.0;
        private double youtDisplay = 0.0;
        private double youtdisplayfiltered = 0.0;
        private int idisplay = 0;
        private double youtI = 0;
        private double x1casI = 0;
        private double q0Init = 0.0;
        private double q1Init = 0.0;
        private double xd1Init = 0.0;
        private string maxpts = "Max Points= ";
        /// <summary>
        /// Each of these three arrays is maxpoints by 2, so 3001 * 2 = 6002 doubles, about 48 KB
        /// each, allocated when the form is created whether or not anything is recorded.
        /// </summary>
        private double[,] ayval = new double[maxpoints, 2];
        private double[,] awval = new double[maxpoints, 2];
        private double[,] axrval = new double[maxpoints, 2];
        private string OneCurvenecessary = "One Curve is necessary";
        private double ncas = 0;
        private int lastNbOfPoints = 0;
        private double xdn1cas = 0;
        private double xdncas = 0;
        /// <summary>
        /// These three public arrays share the length maxnp2 (13), so an index valid for one is
        /// valid for the others.
        /// </summary>
        public double[] xd = new double[maxnp2];
        public double[] xa = new double[maxnp2];
        public double[] xr = new double[maxnp2];
        private double wncas = 0,x1cas = 0;
        private string FilterName = "RTC- Data";
        private string points = "Points";
        /// <summary>
        /// Built with a field initializer; its init() method is called from the constructor after
        /// the coefficients and limits are set.
        /// </summary>
        private WINDF7CSharp.LoadOpt LOrtc = new WINDF7CSharp.LoadOpt();
        private string CRLF = "\r\n";
        private string nlarger2notpossible = "n larger 2 not possible";
        private double DZcompensation = 0.0,NoiseAtZ1=0.0;
        /// <summary>
        /// The parameterless Random constructor chooses its own seed, so the generated sequence is
        /// not reproducible from run to run.
        /// </summary>
        private System.Random NoiseZ1 = new Random();
        /// <summary>
        /// Starts at 0 and is set to 0.010 in the constructor.
        /// </summary>
        public double t0rtc;
        private double fA = 0, fAh = 0, fB = 0, fBh = 0, fC = 0, fCh = 0;
        private double fKm = 0;
        private double fT1 = 0;
        private double fT2 = 0;
        private double fLh = 0;
        private double fTr = 0;
        private double fT0 = 0;
        private double fa1 = 0;
        private double fa2 = 0;
        private double fb1 = 0;
        private double fb2 = 0;
        private double fYr = 0;
        /// <summary>
        /// fXd, fXm and fXg each hold three values.
        /// </summary>
        private double[] fXd = new double[3];
        private double[] fXm = new double[3];
        private double[] fXg = new double[3];
        private double valold = 0;
        private int iH = 0;
        private double fYrold = 0;
        private double xmodpredold = 0;
        private double fYrold2 = 0;
        private double f3or = 0;
        private double valfiltold = 0;
        private double valfilt = 0;
        /// <summary>
        /// Assigned in the constructor, so it is null until the constructor has run past that
        /// point.
        /// </summary>
        private CHMinMax minmax;
        /// <summary>
        /// Start as 0 and 1 respectively, unlike the other PFC fields, which start at 0.
        /// </summary>
        private double fPFCfiltA1 = 0;
        private double fPFCfiltB1 = 1;
        private double valPFCfiltold = 0;
        /// <summary>
        /// Six arrays of 14 elements each; tetaIdent_b0 below has 13 elements instead.
        /// </summary>
        private double[] pv = new double[14];
        private double[] qv = new double[14];
        private double[] p1v = new double[14];
        private double[] q1v = new double[14];
        private double[] p2v = new double[14];
        private double[] q2v = new double[14];
        private double[] tetaIdent_b0 = new double[13];
        private string binaryfile="10101100";
        private int BitNb = 0;
        private bool pulseOn = true;
        /// <summary>
        /// Two arrays of 1000 counters each; histcnt, MaxT0 and MaxdT beside them start at zero.
        /// </summary>
        private long[] histT0 = new long[1000];
        private long[] histdT = new long[1000];
        private double MaxT0 = 0.0, MaxdT = 0.0;
        private long histcnt=0;
        private double x1PFC = 0;
        private double x2PFC = 0;
        private double xmodPred = 0;
        private double[] fuzzyinp = new double[2];
        private double Min1Fuz = 0, Max1Fuz = 0;
        private double Min2Fuz = 0, Max2Fuz = 0;
        private double fak1Fuz = 0;
        private double fak2Fuz = 0;
        /// <summary>
        /// Starts at 1.0, while the other fuzzy scaling values start at 0.
        /// </summary>
        private double fak3OutFuz = 1.0;
        private double Yinfinit = 0;
        private double nenfz = 0;
        private double z1FZ=0;
        private double z2FZ = 0;
        private double wichtung;
        /// <summary>
        /// psi, gamma and tetaid are 13-element vectors, and einh and kovmat are 13 by 13 matrices,
        /// i.e. 169 entries each, all zero at creation.
        /// </summary>
        private double[] psi = new double[13];
        private double[] gamma = new double[13];
        private double[,] einh = new double[13, 13];
        private double[,] kovmat = new double[13, 13];
        private double[] tetaid = new double[13];
        private double ui = 0.0;
        private double alpha;
        private string TypIdent = "";
        private bool binRand = false;
        /// <summary>
        /// Six values, all 0.0 at creation.
        /// </summary>
        private double[] tetaPFC = new double[6];

        /// <summary>
        /// None of the control fields from here on has an initializer, so each one is null until
        /// assigned; any code that touches one must run after InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private ToolStrip toolStrip1;
        private ToolStripButton rsbHelp;
        private ToolStripSeparator toolStripSeparator1;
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
        private System.Windows.Forms.NumericUpDown numPoints;
        private System.Windows.Forms.CheckBox cbDA1impulse;
        private System.Windows.Forms.CheckBox cbIdentificationActive;
        private System.Windows.Forms.CheckBox cbAdaptionActive;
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
        /// <summary>
        /// Declared internal, unlike most neighbouring controls, so other code in the same assembly
        /// can reach this radio button.
        /// </summary>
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
        private System.Windows.Forms.TabPage tabPage3AdvPar;
        private System.Windows.Forms.TabPage tabPage5x;
        private System.Windows.Forms.TabPage tabPage4LastXr;
        private System.Windows.Forms.TabPage tabPage7LastW;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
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
        private System.Windows.Forms.NumericUpDown nudSignalIn;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox tBVFident;
        private System.Windows.Forms.TextBox tBT1Ident;
        private System.Windows.Forms.TextBox tBAlpha;
        private System.Windows.Forms.TextBox tBT2Ident;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label labT1ident;
        private System.Windows.Forms.Label labT2ident;
        private System.Windows.Forms.TextBox tBKident;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button butInitControl;
        private System.Windows.Forms.Button butSaveIdentProc;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button buttonPQenter;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rbReal;
        private System.Windows.Forms.CheckBox cbLimitation;
        private System.Windows.Forms.TextBox tbComp;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DataGridView dataGridViewProcessPar;
        private System.Windows.Forms.DataGridView dataGridViewControllerPar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private ToolStripButton tsbWriteReport;
        private System.Windows.Forms.TextBox tbLimitation;
        private System.Windows.Forms.Label label32;
        private SaveFileDialog saveFileDialogSim;
        private ToolStripButton tsbGreenOK;
        private ToolStripButton tsbClose;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private TabPage tabPage6ConPar;
        private TextBox tbBeforePQenter;
        private TextBox tbNoiseZ1;
        private Label label7;
        private TextBox tbPulse;
        private Label label8;
        /// <summary>
        /// label18, numTimeInterval and rbIdeal are public, so code outside the form can read or
        /// change them directly.
        /// </summary>
        public Label label18;
        public NumericUpDown numTimeInterval;
        public RadioButton rbIdeal;
        private RadioButton rBStud;
        private RadioButton rBProf;
        private GroupBox groupBoxVersion;
        private GroupBox groupBoxLimit;
        private GroupBox groupBox12;
        private Button butFreeContr;
        private Label labelMaxPoints;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar tStripProgressBar1;
        private Label labXFiltered;         
        private ToolStripButton tsbClearX;
        private ToolStripButton tsbSaveFileX;
        public TextBox tBLastValuesXr;
        public TextBox tBLastValuesW;
        private ToolStrip toolStrip5Xr;
        private ToolStripButton tsbClearXr;
        private ToolStripButton tsbSaveXr;
        private ToolStripButton tsbReportX;
        private ToolStripButton tsbReportXr;
        private ToolStripButton tsbReportW;
        private ToolStrip toolStrip5W;
        private ToolStripButton tsbClearW;
        private ToolStripButton tsbsaveW;
        private ToolStrip toolStrip5LastX;
        private ToolStripButton tsbClearX_;
        private ToolStripButton tsbSaveX_;
        private ToolStripButton tsbReportX_;
        public TextBox tbLastValuesX;
        private ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbNoiseZ1;
        private System.Windows.Forms.Button butSaveContr;
        private Button butLoadContr;
        private SaveFileDialog saveDialogCon;
        private OpenFileDialog openFileDialogCon;
        private System.Windows.Forms.Button butAktivatepqChange;
        private GroupBox grBoxInitPI;
        private TextBox tBiniQ1;
        private TextBox tBiniTn;
        private TextBox tBiniQ0;
        private TextBox tbIniKr;
        private Label label14;
        private Label label12;
        private Label label10;
        private Label label6;
        private RadioButton rBPFCcon;
        private TabPage tabPagePFC;
        private GroupBox gbPFCParam;
        private NumericUpDown numTr;
        private Label label22;
        private NumericUpDown numH;
        private Label label30;
        private GroupBox gbPT1;
        private Label label31;
        private Label label33;
        private GroupBox gb2PT1;
        private Label label34;
        private Label label35;
        private Label label36;
        private GroupBox gbReglerWahl;
        private RadioButton rb2PT1;
        private RadioButton rbPT1;
        private Button buttonActPFCChanges;
        public CheckBox cbRealtimeDevice;
        private RadioButton rB2PT1_2;
        private Label label38;
        private Label label37;
        private TextBox tBLowLimit;
        private CheckBox cBModelLimited;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label labelType;
        private SaveFileDialog saveFileDialogIdentFz;
        private Label labtwPFC;
        private Label labhPropoasal;
        private TextBox tBnumT22PT1;
        private TextBox tBnumT12PT1;
        private TextBox tBnumKm2PT1;
        private TextBox tBnumT1PT1;
        private TextBox tBnumKmPT1;
        private RadioButton rBPT1Bay;
        private RadioButton rB2PT1_3;
        private Label label24;
        private NumericUpDown nudChanDA;
        private NumericUpDown nudChanImpulse;
        /// <summary>
        /// Its toolbar buttons are switched on in the constructor, except AllClearButton and
        /// LastClearButton, which stay off.
        /// </summary>
        private ChartTool.Chart2D chart2D1;
        private ToolStripButton tsbClearAll;
        private ToolStripButton TSBClearLast;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread unless a
        /// SynchronizingObject is set, which is different from the Windows Forms timers timer1 and
        /// timer2.
        /// </summary>
        private System.Timers.Timer timerDraw;
        private Button butdrawAgain;
        private Button butLoadBinary;
        private OpenFileDialog openFileDialogBinary;
        private CheckBox cBOpenLoop;
        private TabPage tabPBinary;
        private Button butCheckBin;
        private Label labelBinFile;
        private Button button1;
        private CheckedListBox checkedListBox1;
        private Button butChckDispar;
        private CheckedListBox checkLBDisparity;
        private GroupBox groupBox13;
        private Button butDrawHist;
        private CheckBox cBHistogram;
        private Button butDrawHistDt;
        private Label labelHist;
        private RadioButton rBFuzzy;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Button but2PT1toFZ;
        private GroupBox gBIT1;
        private Button butIT1toFZ;
        private TextBox tBnumTIT1;
        private Label label41;
        private TextBox tBnumKIT1;
        private Label label42;
        private TabPage tabPageFuzzy;
        private GroupBox gBOut;
        private Label label39;
        public NumericUpDown nudOutFuz;
        private GroupBox gBIn2;
        private Label label25;
        private Label label40;
        public TextBox tBMin2;
        public TextBox tBMax2;
        public RadioButton rBI2;
        public RadioButton rBD2;
        public RadioButton rbP2;
        private Label label44;
        public NumericUpDown nudADChan2;
        private Label label45;
        public TextBox tBGain2;
        private GroupBox gBFuzzyFile;
        private Button butFuzEditor;
        private Button BLoadFuz;
        private GroupBox gBIn1;
        private Label label46;
        private Label label47;
        public TextBox tBMin1;
        public TextBox tBMax1;
        public RadioButton rBI1;
        public RadioButton rBD1;
        public RadioButton rBP1;
        private Label label48;
        public NumericUpDown nudADChan1;
        private Label label43;
        public TextBox tBGain1;
        private Label labelMaxT0;
        private ProgressBar pBOutFuz;
        private ProgressBar pBIn2;
        private ProgressBar pBIn1;
        private Button butActivateChangeFuz;
        private RadioButton rBFZ2;
        public Label labelFuzFile;
        private TextBox tBOutFuz;
        private Label labFuzIn2;
        private Label labFuzIn1;
        private Label labFuzOut;
        private Button Bfztodf;
        private OpenFileDialog openFileDialogFZPfc;
        private Label labPFCfile;
        private Label labelTyp;
        private GroupBox groupBoxXFilt;
        private CheckBox cBPFCFilteractive;
        private Label label49;
        private TextBox tBPFCprocessFiltT;
        private Label label50;
        private TextBox tBPFCprocessFiltK;

        /// <summary>
        /// Receives the main form and keeps it in meinMain, builds the controls, then seeds
        /// coefficients and UI limits in a fixed order: coefficient fields first, then the handler
        /// calls that come after them.
        /// </summary>
        public FormAdaptControl(WINDF7CSharp.FormMain m)
        {
            // Runs first because every control field is null until this call assigns it, and the
            // lines below use dataGridViewControllerPar, labelMaxPoints, numPoints and chart2D1.
            InitializeComponent();
            // Turns off the Windows Forms check that throws when a control is accessed from a
            // thread other than the one that created it.
            Control.CheckForIllegalCrossThreadCalls = false;
            meinMain = m;
            // The null argument is cast to Control to pick that constructor overload; the timer is
            // not started here.
            MMTimer1 = new MPS.TMultimediaTimer((Control)null);
            MMTimer1.OnTimer = new MPS.TMultimediaTimer.TMultimediaTimerCallback(EventVomMMTimer);
            // Adds three rows of "0", "0" to the controller grid, so it holds exactly three
            // editable rows before anything else writes to it.
            for (int row = 0; row < 3; row++)
                dataGridViewControllerPar.Rows.Add(new object[] { "0", "0" });
            minmax = new CHMinMax();
            // Starting the stopwatch here means any elapsed-time reading counts from form
            // construction.
            stopwatch1.Start();
            // Default coefficient values; these are assigned before the direct handler calls
            // below, so those handlers see these values rather than zeros.
            q0p = 4.23;
            q0d = 31.608;
            q1d = -23.706;
            q0n = 1.94487;
            q1n = -1.9148;
            q0i = 15.528;
            q1i = -26.704;
            q2i = 11.294;
            p1n = 1.0;
            p1i = 1.0;
            q0ac = 30.0;
            q0ic = 0.201;
            q1ic = -0.17;
            TwoPointDown = -10.0;
            TwoPointUp = 10.0;
            // t0rtc goes from 0 to 0.010 here.
            t0rtc = 0.010;
            // Shows maxpoints - 1, i.e. 3001 - 1 = 3000, and numPoints is capped at the same 3000,
            // one below the row count of the recording arrays.
            labelMaxPoints.Text = maxpts + (maxpoints - 1).ToString();
            numPoints.Maximum = maxpoints - 1;
            // Calls the click handler directly with a null sender and null event args, so the
            // handler must not depend on either.
            toolStripButton12_Click(null, null);
            LOrtc.init();
            // The Leave handler is also called directly with null arguments, after LOrtc.init()
            // and after the coefficients above are set.
            tBiniQ0_Leave(null, null);
            chart2D1.ButtonPanel = true;
            chart2D1.CurveColor0 = Color.Blue;
            // The chart's own clear-all and clear-last buttons are disabled; the block further
            // down does not switch them back on.
            chart2D1.AllClearButton = false;
            chart2D1.LastClearButton = false;
            chart2D1.ZoomButton = true;
            // Sets three rows; the loop writes "1" into the first cell of row 0 and "0" into the
            // first cell of rows 1 and 2, and "0" into every second cell.
            dataGridView1.RowCount = 3;
            for (int row = 0; row < 3; row++)
            {
                dataGridView1.Rows[row].Cells[0].Value = row == 0 ? "1" : "0";
                dataGridView1.Rows[row].Cells[1].Value = "0";
            }
            // Switches on the remaining chart toolbar buttons; ButtonPanel and ZoomButton were
            // already set above and are set to true again here.
            chart2D1.AutoScaleButton = true;
            chart2D1.BackColorButton = true;
            chart2D1.ButtonPanel = true;
            chart2D1.ColorBlackButton = true;
            chart2D1.EditorButton = true;
            chart2D1.InfoButton = true;
            chart2D1.LegendButton = true;
            chart2D1.LoadButton = true;
            chart2D1.PenScaleButton = true;
            chart2D1.PrintButton = true;
            chart2D1.SaveButton = true;
            chart2D1.ScallingButton = true;
            chart2D1.TitleButton = true;
            chart2D1.XGridButton = true;
            chart2D1.YGridButton = true;
            chart2D1.ZoomButton = true;
        }

        /// <summary>
        /// On load, runs rbPcon_CheckedChanged, fills the parameter grid with pq2DataGrid, selects
        /// tab pages 4, 3 and 5 before returning to page 0, and finally runs but2PT1toFZ_Click.
        /// </summary>
        private void FormStudControl_Load(object sender, EventArgs e)
        {
            // Passes the Load event's own sender and args to the radio button handler, so that
            // handler runs as if the control had raised the event.
            rbPcon_CheckedChanged(sender, e);
            pq2DataGrid();
            // Each selection is followed by DoEvents so queued messages for that page are handled
            // before moving on; the form ends on page 0.
            Tabs.SelectedIndex = 4; System.Windows.Forms.Application.DoEvents();
            Tabs.SelectedIndex = 3; System.Windows.Forms.Application.DoEvents();
            Tabs.SelectedIndex = 5; System.Windows.Forms.Application.DoEvents();
            Tabs.SelectedIndex = 0;
            // Set before but2PT1toFZ_Click runs, so the click handler sees the value 2 in
            // numericUpDown4.
            numericUpDown4.Value = 2;
            but2PT1toFZ_Click(sender, e);
        }
        /// <summary>
        /// Designer component container; it is null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
