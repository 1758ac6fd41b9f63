/*
 * Sets up a Windows Forms dialog for identifying model parameters from a time function by
 * regression, with tabs for data, simulation, identification parameters, curve display and
 * step-response measurement. The constructor builds the designer controls first, then creates the
 * helper forms, the matrix-inversion helper and a multimedia timer, stores English UI texts in
 * string fields and turns on every chart toolbar button. deutsch() can be called afterwards to
 * overwrite most of those strings and control captions with German text. On Load, the iteration
 * counter and error sum are reset, the min/max tracker is reinitialised and default parameter
 * values are written into several text boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MPS;
using WINDF7CSharp;
using System.Threading;
using ChartTool;
using System.Diagnostics;

namespace idregress
{
    public partial class F_Regress : System.Windows.Forms.Form
    {
        /// <summary>
        /// Upper bound for the tvalues buffer, which is allocated once with exactly this many
        /// entries, so any index into it must stay below 32767.
        /// </summary>
        private const int rcnvaluesmax = 32767;
        /// <summary>
        /// Fixed capacity shared by parameter, q and ata, so all three are allocated with room for
        /// 20 entries per dimension.
        /// </summary>
        private const int maxpar = 20;
        /// <summary>
        /// Besides being a constant, this value becomes the default text of par3 each time the form
        /// loads.
        /// </summary>
        private const double deltapmax = 0.1;

        /// <summary>
        /// Created in the constructor with the main form passed in, so it exists for the whole
        /// lifetime of this dialog.
        /// </summary>
        private WINDF7CSharp.frmLoadOptions frmLO;

        /// <summary>
        /// Created in the constructor; deutsch() writes into its public labels, so it must exist
        /// before deutsch() runs.
        /// </summary>
        private HelpRegression.FHelpRegression fhelp;
        private matinvert.matinvert1 matinve;
        private MPS.TMultimediaTimer MMTimer1;
        /// <summary>
        /// Reference to the owning main form, taken from the constructor argument and also handed
        /// to frmLO.
        /// </summary>
        private WINDF7CSharp.FormMain meinMain;



        /// <summary>
        /// Each of these UI strings is given English text in the constructor, and most are given
        /// German text in deutsch(); simulateddata, identdata, pts and cvs are not reassigned
        /// there, so they keep their English values.
        /// </summary>
        private string regrtyp, simtyp;
        private string simulateddata;
        private string pts;
        private string cvs;
        private string toolinear;
        private string noresult;
        private string identdata;
        private string Rnocurve;
        private string conversionimpossible;
        private string Simulated;
        private string Strsteps;
        private string Identified;
        private string Imported;
        private string NoScopeData;
        private string NoRTCData;
        private string readscopeData;
        private string SRLSOFF;
        private string MeasureSR;
        private string progress;
        private string errorfile;
        /// <summary>
        /// Plain int field that starts at zero.
        /// </summary>
        private int simpoints;

        /// <summary>
        /// Started at the end of construction, so its elapsed time counts from when the dialog is
        /// built, not from when it is shown.
        /// </summary>
        Stopwatch stopwatch1 = new Stopwatch();
        /// <summary>
        /// Created at field initialisation, so it is a separate instance from the designer-created
        /// saveFileDialog1; a title set on one is not seen by the other.
        /// </summary>
        SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();


        /// <summary>
        /// Its length of 3000 also becomes numPoints.Maximum in the constructor, so the points
        /// control can never request more entries than this array holds.
        /// </summary>
        public double[] xa = new double[3000];


        double stepAmplitude = 0;
        int iRtc = 0;
        int itzahl = 0;
        /// <summary>
        /// Public so other code can read them; itact is reset to zero on every Load, while anzparam
        /// and anzpunkte keep whatever value they were last given.
        /// </summary>
        public int anzparam = 0, anzpunkte = 0, itact = 0;
        int nbDisPar = 4;
           
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ButtonInitVal;
        private System.Windows.Forms.ToolStripButton ButtonOptimize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ToolStripButton TBDrawidentcurve;
        public System.Windows.Forms.ToolStripButton Cancelbtn2;
        public System.Windows.Forms.ToolStripButton ToolButton13help;
        public System.Windows.Forms.ToolStripButton OKbt1;
        public ToolStripButton TB15Save;
        public ToolStripButton TBLoad;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripSL1;
        private SaveFileDialog saveFileDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PageSetupDialog pageSetupDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private ToolStripButton tsButReadInternalVal;
        private ToolStripButton tSBReport;

        /// <summary>
        /// These three buffers are sized by maxpar at field initialisation and are never resized
        /// here, so their capacity is fixed at 20 (and 20 by 20 for ata).
        /// </summary>
        double[] parameter = new double[maxpar];
        double[] q = new double[maxpar];
        double[,] ata = new double[maxpar, maxpar];//matrix for square matrix A in A^T * Ax = A^T b
        /// <summary>
        /// Sized by rcnvaluesmax, giving 32767 slots regardless of how many points are actually in
        /// use.
        /// </summary>
        double[] tvalues = new double[rcnvaluesmax];


        /// <summary>
        /// Public range and error accumulators, all starting at zero; sumproz is cleared again on
        /// each Load, the others are not.
        /// </summary>
        public double xmaxR = 0, xminR = 0, ymaxR = 0, yminR = 0, sumproz = 0, sumR = 0,deltasum=0;
        /// <summary>
        /// Reset through initgraph() whenever the form loads, so range tracking starts fresh for
        /// each load.
        /// </summary>
        WINDF7CSharp.CHMinMax minmaxRegr = new WINDF7CSharp.CHMinMax();
        LoadOpt LOregr = new LoadOpt();
        double val = 0;

        int cntT0 = 0;//count values
        /// <summary>
        /// Running values that start at zero; cntT0 beside them holds the count of values.
        /// </summary>
        Double t0avr = 0, dtavr = 0, dtmax = 0;
        double t0end=0;
        double t0start=0;
        double dtstart = 0;
        /// <summary>
        /// Designer container for components; it stays null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TabPage TSData;
        public System.Windows.Forms.TextBox Memo1;
        private TabPage TSSimulation;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label lmax;
        private TextBox Epoints;
        private TextBox eto;
        private TextBox efrom;
        private TextBox enoise;
        private Label label21;
        private Panel PanelpidS;
        private Button BBbode2parS;
        private Button BBpar2bodeS;
        private Label label17;
        private Label label18;
        private Label label19;
        private TextBox Edit8;
        private TextBox Edit7;
        private TextBox Edit6;
        private Label label20;
        private TextBox Edit5;
        private Label label16;
        private Panel panel4;
        private Label LSpar7;
        private Label LSpar6;
        private Label LSpar5;
        private Label LSpar4;
        private Label LSpar3;
        private Label LSpar2;
        private Label LSpar1;
        private TextBox Spar7;
        private TextBox Spar6;
        private TextBox Spar5;
        private TextBox Spar4;
        private TextBox Spar3;
        private TextBox Spar2;
        private TextBox Spar1;
        private Label label15;
        private Panel panel3;
        private Label label14;
        private RadioButton RBSpoly;
        private RadioButton RBSDt2;
        private RadioButton RBSpt1;
        private RadioButton RBSpid;
        private RadioButton RBSit1;
        private RadioButton RBShyp2;
        private RadioButton RBSpt2;
        private RadioButton RBShyp1;
        private RadioButton RBS2pt1;
        private RadioButton RBSexp;
        private Label noise;
        private Button help;
        private Button BitBtnStartSimulation;
        private TabPage TSParameter;
        private Label label11;
        private Label label10;
        private Label label9;
        public TextBox steps;
        public TextBox lssum;
        public TextBox tolEdit2;
        private Panel Panelpid;
        private Button BBbode2par;
        private Button BBpar2bode;
        private Label label8;
        private Label label7;
        private Label label6;
        public TextBox Edit4;
        public TextBox Edit3;
        public TextBox Edit2;
        private Label label5;
        public TextBox Edit1;
        private Label label4;
        private Panel panel2;
        private Label label25;
        private Label lpar7;
        private Label lpar6;
        private Label lpar5;
        private Label lpar4;
        private Label lpar3;
        private Label lpar2;
        private Label lpar1;
        public TextBox par7;
        public TextBox par6;
        public TextBox par5;
        public TextBox par4;
        public TextBox par3;
        public TextBox par2;
        public TextBox par1;
        private Label lresults;
        private Panel panel;
        public NumericUpDown nbofpar;
        private Label label3;
        private RadioButton rbdt2;
        private RadioButton rbpid;
        private RadioButton rbhyp2;
        private RadioButton rbhyp1;
        private RadioButton rbexp;
        private RadioButton rbpoly;
        private RadioButton rb2pt1;
        private RadioButton rbpt2;
        private RadioButton rbit1;
        private RadioButton rbpt1;
        private Label label2;
        private Label Tolerance;
        public NumericUpDown maxnbit;
        private Label label1;
        private Button HelpBtn1;
        private Button BitBtnDrawIdentCurve;
        private TabPage TSCurve;
        private TabControl TabControl;
        private RadioButton rBI2T1;
        private RadioButton rBSI2T1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        public System.Windows.Forms.ToolStripButton tsbReadRTC;
        private System.Windows.Forms.Button butCopyToMain;
        private Chart2D chart2D1;
        private ToolStripButton tsBStop;
        private ToolStripButton tSBMeasureSR;
        private TabPage tPMeasureSR;
        private Label labelADC;
        public Label labelADCCard;
        private Label label26;
        public NumericUpDown numTimeInterval;
        private Button buttonStep;
        private GroupBox groupBox2;
        private Label labelVaS;
        private Label labelVbS;
        private NumericUpDown nUDVbs;
        private NumericUpDown nUDVas;
        private GroupBox groupBox1;
        private NumericUpDown numPoints;
        private Label label27;
        private System.Windows.Forms.Timer timerDisplaySRMeasure;
        private GroupBox groupBox3;
        private Label labelProgI;
        private Label labeldT;
        private Label label29;
        private Label labelT0;
        private Label label30;
        private Label labelX;
        private GroupBox groupBox4;
        private Label label31;
        private NumericUpDown nudChanDA;
        private Label label32;
        private NumericUpDown nudSignalIn;

        /// <summary>
        /// Builds the dialog for the given main form; helpers that depend on controls or on the
        /// main form are created after InitializeComponent.
        /// </summary>
        public F_Regress(WINDF7CSharp.FormMain m)
        {
            // Must come first, because every line below reads or writes designer controls such as
            // TabControl, numPoints, nUDVas and chart2D1, which do not exist until this call.
            InitializeComponent();

            meinMain = m;
            frmLO = new WINDF7CSharp.frmLoadOptions(m);
            fhelp = new HelpRegression.FHelpRegression();

            // Created once per dialog and kept for the lifetime of the form.
            matinve = new matinvert.matinvert1();
            // Selects the second tab page, index 1, because the index is zero-based.
            TabControl.SelectedIndex = 1;


            // English defaults for the messages; deutsch() overwrites most of them when called
            // later.
            errorfile = "error in file reading : ";
            NoScopeData = "No Scope Data available";
            NoRTCData = "No RTC Data available";
            toolinear = "PT1-step response is too linear!!";
            noresult = "No result for initial values";
            simulateddata = "Simulated Data";
            identdata = "Curve of Ident Model";
            pts = "Points";
            Simulated = "Simulated";
            Strsteps = " steps";
            Identified = "Identified";
            Imported = "imported";
            Rnocurve = "no curve";
            readscopeData = "Read scope Data";
            MeasureSR = "Measure SR";
            progress = "Progress= ";


            cvs = "Curves";

            conversionimpossible = "bode-conversion impossible";
            SRLSOFF = "Simul Step Resp.";

            // Ties the upper limit of the points control to the array length (3000), so a user
            // choice can't exceed the buffer.
            numPoints.Maximum = xa.Length;


            // The timer is built without an owning control and its callback is set to
            // EventVomMMTimer; assigning OnTimer only registers the handler.
            MMTimer1=new TMultimediaTimer((Control)null);
            MMTimer1.OnTimer = new TMultimediaTimer.TMultimediaTimerCallback(EventVomMMTimer);
            stopwatch1.Start();
            // Step height is taken once from the designer's initial control values, e.g. 5 V after
            // the step and 0 V before gives stepAmplitude = 5.0; it is not recomputed here when
            // the controls later change.
            stepAmplitude = (double)(nUDVas.Value - nUDVbs.Value);
            // Turns on every optional button on the chart's button panel, so the user gets zoom,
            // scaling, printing, saving, loading and editing directly on the chart.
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
             

        }// public F_Regress(WINDF7CSharp.FormMain m)

        /// <summary>
        /// Switches the UI to German by overwriting the string fields, control texts, tooltips and
        /// help-form labels; it needs a fully constructed form, since it touches controls and
        /// fhelp.
        /// </summary>
        public void deutsch()
        {
            toolinear = "PT1-Sprungantwort ist zu linear";

            errorfile = "error in file reading : ";
            noresult = "Anfangswertbestimmung geht nicht";
            conversionimpossible = "Bode-Konversion nicht möglich";
            Simulated = "simuliert";
            Strsteps = " Schritte";
            Identified = "identifiziert";
            Imported = "importiert";
            Rnocurve = "Keine Kurve";
            readscopeData = "Scope Daten";


            // Applied after readscopeData has been given its German value, so the button caption
            // matches the new text; a later line in this method sets this caption again.
            tsButReadInternalVal.Text = readscopeData;
            this.Text = "Identifikation mittels Regression bei gegebener Zeitfunktion";
            ButtonOptimize.Text = "Optimierung";
            ButtonInitVal.Text = "Anfangswerte";
            OKbt1.ToolTipText = "Schließe Fenster und kopiere Werte falls sinnvoll in *.ZK-Array";
            Cancelbtn2.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
            TB15Save.ToolTipText = "Speichere ASCII Daten als  *.SIM-Datei";
            TBLoad.ToolTipText = "Lade Datei mit Messwerten für Identifikation";
            saveFileDialog1.Title = "Speichere Resultat als *.SIM-Datei";
            tSBReport.ToolTipText = "Schreibe Ergebnisse in den Report";
            ButtonOptimize.ToolTipText = "Starte die LS-Identifikation nach Gauss-Newton";
            ButtonInitVal.ToolTipText = "Anfangswertbestimmung mit Kennwertermittlungsmethoden \n\r (siehe Vorlesung)";
            TBDrawidentcurve.ToolTipText = "Zeichne eine Kurve mit den in Ident Parameter spezifizierten Werten";
            TSCurve.Text = "Kurve";
            toolTip1.SetToolTip(this.tolEdit2, "Wenn Änderungen kleiner, dann breche Iteration ab");
            toolTip1.SetToolTip(BitBtnDrawIdentCurve, "Zeichne Kurve mit den Parametern rechts");
            toolTip1.SetToolTip(maxnbit, "Maximale Anzahl der Iterationen");
            toolTip1.SetToolTip(nbofpar, "Nur diese ersten Parameter werden optimiert");
            toolTip1.SetToolTip(lssum, "Prozentualer Fehler zwischen Messung und Modell");
            label2.Text = "Modellwahl Ident.";
            label1.Text = "Max. Iter.";
            label15.Text = "Kurvenparameter";
            label4.Text = "PID Param. Bode- Form";
            label16.Text = "PID Param. Bode- Form";
            Tolerance.Text = "Toleranz";
            label3.Text = "Zahl der optimierten Parameter";
            lresults.Text = "Ergebnisse der Identifikation";
            // Tooltips are set per control through the shared toolTip1, so each call replaces any
            // earlier tooltip on that control.
            toolTip1.SetToolTip(rbpt1, "K: Gleichspannungsverstärkung, T1: Zeitkonstante,\n\r Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(rbpt2, "K: Gleichspannungsverstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(rbdt2, "K: Verstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(rbpid, "Parallelformparameter K, Td, Ti, T1");
            toolTip1.SetToolTip(rb2pt1, "K: Gleichspannungsverstärkung, T1 und T2: Zeitkonstanten,\n\rUoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(rbpoly, "Maximal 7 Koeffizienten");
            toolTip1.SetToolTip(HelpBtn1, "Informationen zu den vorbereiteten Funktionen");
            ToolButton13help.ToolTipText = "Zeige Fenster mit den Funktionen";
            rbpt1.Text = "Sprungantwort PT1";
            rbit1.Text = "Sprungantwort IT1";
            rbpt2.Text = "Sprungantwort PT2";
            rb2pt1.Text = "Sprungantwort 2PT1";
            rbpoly.Text = "Polynom";
            rbexp.Text = "Exponentialfunktion";
            rbhyp1.Text = "Hyperbel 1";
            rbhyp2.Text = "Hyperbel 2";
            rbpid.Text = "Sprungantwort PIDT1";
            rbdt2.Text = "Sprungantwort DT2 d<1";
            toolTip1.SetToolTip(enoise, "Addiert ein Rauschsignal zur simulierten Kurve");
            noise.Text = "Rauschamplitude";
            label11.Text = "Schritte";
            label15.Text = "Parameter der Kurve";
            label21.Text = "Horizontale x/T-Achse";
            label22.Text = "von";
            label23.Text = "bis";
            label24.Text = "Punktzahl";
            label25.Text = "Optimierte Param. in Aquamarine";
            toolTip1.SetToolTip(RBSpt1, "K: Gleichspannungsverstärkung, T1: Zeitkonstante,\n\r Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(RBSpt2, "K: Gleichspannungsverstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(RBSpid, "Parallelformparameter K, Td, Ti, T1");
            toolTip1.SetToolTip(RBSDt2, "K: Verstärkung, d: Dämpfung,\n\r wo: Eigenkreisfrequenz, Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(RBS2pt1, "K: Gleichspannungsverstärkung, T1 und T2: Zeitkonstanten,\n\r Uoffs: Offsetspannnung und Tdel: Totzeit");
            toolTip1.SetToolTip(RBSpoly, "Maximal 7 Koeffizienten");
            toolTip1.SetToolTip(HelpBtn1, "Informationen zu den vorbereiteten Funktionen");
            label14.Text = "Modellwahl Simulation";
            RBSpt1.Text = "Sprungantwort PT1";
            RBSit1.Text = "Sprungantwort IT1";
            RBSpt2.Text = "Sprungantwort PT2 d<1";
            RBS2pt1.Text = "Sprungantwort 2PT1";
            RBSpoly.Text = "Polynom";
            RBSexp.Text = "Exponentialfunktion";
            RBShyp1.Text = "Hyperbel 1";
            RBShyp2.Text = "Hyperbel 2";
            RBSpid.Text = "Sprungantwort PIDT1";
            RBSDt2.Text = "Sprungantwort DT2 d<1";
            toolTip1.SetToolTip(BBpar2bode, "Berechne Bode-Parameter Kr,Tn,Tv,st");
            toolTip1.SetToolTip(BBbode2par, "Berechne Parallelform-Parameter K,Ti,Td,T1");
            toolTip1.SetToolTip(BBpar2bodeS, "Berechne Bode-Parameter Kr,Tn,Tv,st");
            toolTip1.SetToolTip(BBbode2parS, "Berechne Parallelform-Parameter K,Ti,Td,T1");
            fhelp.Text = "Identifizierbare Funktionen";
            // These four labels together form one paragraph of help text on the separate help
            // form, split across lines.
            fhelp.label1.Text = " Die folgenden Funktionen f(t) können mit linearer Regression identifiziert werden.";
            fhelp.label2.Text = " Sie brauchen wenigstens so viele Punkte wie Parameter. Die Anzahl der optimierten ";
            fhelp.label3.Text = " Parameter kann gewählt werden und zählt von oben. Im Fall Polynom meint die Anzahl 4";
            fhelp.label4.Text = " z. B., dass a bis d optimiert werden, e,f und g aber nicht. ";
            // Assigned a second time here, and this later value is the one that remains after the
            // method.
            errorfile = "Fehler beim Lesen der Datei: ";
            NoScopeData = "Keine Scope-Daten verfügbar";
            NoRTCData = "Keine Regler Daten verfügbar";
            this.tsbReadRTC.Text = "Hole Regler-Messung";
            this.tsButReadInternalVal.Text = "Hole Skope-Daten";
            SRLSOFF = "Simul Sprungantw.";

            // Switches the chart component's own built-in texts to German as well, separately from
            // the form's strings.
            chart2D1.Germanlanguage = true;

            tSBMeasureSR.Text = "Messung der Sprungantwort";
            tPMeasureSR.Text = "Messung der Sprungantwort";
            labelADC.Text = "Gewählte AD- Karte: ";
            label27.Text = "Punkte";
            groupBox2.Text = "Definition Sprung";
            label31.Text = "DA- Ausgang";
            label32.Text = "AD- Eingang";

            // The measurement and progress strings are only changed as fields here; controls that
            // already show the old text keep it until it is assigned again.
            MeasureSR = "Messkurve SA";
            progress = "Fortschritt= ";

            groupBox3.Text = "Echtzeitdaten";
            buttonStep.Text = "Start Sprung";
            groupBox4.Text = "Daten AD- Karte";
            labelVaS.Text = "Volt nach Sprung";
            labelVbS.Text = "Volt vor Sprung";

        }// public void deutsch()

        /// <summary>
        /// Resets the shared min/max tracker so that a new display starts without ranges left over
        /// from earlier data.
        /// </summary>
        private void initgraph()
        {
            minmaxRegr.init();
        }//void initgraph()

        /// <summary>
        /// Runs when the form loads: it clears the iteration counter and percentage error sum,
        /// resets the range tracker and fills in default values.
        /// </summary>
        private void F_Regress_Load(object sender, System.EventArgs e)
        {
            itact = 0;
            sumproz = 0;
            this.initgraph();
            // "G10" formats with up to ten significant digits in the current culture, so 0.1
            // appears as "0.1", or as "0,1" under a culture with a decimal comma.
            par3.Text = (deltapmax).ToString("G10");
            // The same two defaults, 1.5 and 0.4, go into the simulation fields (Edit6, Edit7) and
            // the identification fields (Edit2, Edit3), so both tabs start with matching values.
            Edit6.Text = (1.5).ToString("G10");
            Edit7.Text = (0.4).ToString("G10");
            Edit2.Text = (1.5).ToString("G10");
            Edit3.Text = (0.4).ToString("G10");

        }//private void F_Regress_Load(object sender, System.EventArgs e)

        /// <summary>
        /// Activation handler with an empty body, so bringing the form to the front does nothing
        /// extra.
        /// </summary>
        private void F_Regress_Activated(object sender, System.EventArgs e)
        {

        }//private void F_Regress_Activated(object sender, System.EventArgs e)

    }//public class F_Regress : System.Windows.Forms.Form

	
	
}
