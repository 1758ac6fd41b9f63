 /*
  * Hosts the main window of a control-engineering tool collection: it builds every tool form once
  * at startup, passing itself to most of them, and afterwards menu and toolbar handlers only show,
  * restore and raise those forms. Public methods such as reuterOK, schwarzeOK, ZPROK, regessionOK
  * and LSoffOK read result text boxes of the identification forms, normalize the decimal separator
  * through ConvertToDouble and copy the numbers into the flash, FRA and controller-design forms.
  * Curves are drawn into the shared chart2D1, and minmaxMain tracks the number of series and the
  * data extents. The checked item of the ADC-card menu decides which device ADCinput and DACoutput
  * route to. The report tab is printed page by page using paging state that is kept in fields
  * between PrintPage calls.
  */
 using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PReuter;
using Schwarze;
using FRADesign;
using WINDF7CSharp.Hardwaretools;
using WINDF7CSharp.Init;
using WINDF7CSharp.RealTimeController;

namespace WINDF7CSharp
{
	/// <summary>
	/// FormMain, the main form of the tool collection for control systems.
	/// All tools of the collection are opened from this form. Its toolbars load graphical data,
	/// draw filter characteristics or step responses and give access to hardware such as scopes.
	/// The Chart2D control is used for the graphics.
	/// </summary>
	public class FormMain : Form
	{
		private IContainer components = null;
		private ToolStrip toolStrip1;
        private ToolStripButton TBger;
        private GroupBox groupBoxIntro;
        private ToolTip toolTip1;
        private ToolStripButton ToolButton11LoadFile;
        private ToolStripButton ToolButton15Store;
        private ToolStripButton ToolButton24UFK;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ToolButton10AnalogF;
        private ToolStripButton ToolButton18A2D;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton ToolButton12DigF;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton ToolButton26Scope;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton ToolButton28GPA;
        private ToolStripButton TBClose;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label2;
        private Label label1;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private ToolStrip toolStrip2;
        /// <summary>
        /// Public multiline report text box. The print, preview, save and history handlers all read
        /// or append to it.
        /// </summary>
        public TextBox tBMainReport;
        private ToolStripButton toolStripButton31Print;
        private ToolStripButton toolStripButton32SetUp;
        private ToolStripButton toolStripButton41Clear;
        private ToolStripButton toolStripButton42StoreTxt;
        private TabPage tabPage2;
		/// <summary>
		/// The tool forms are created once in the constructor and kept in these fields. The menu
		/// handlers only show the existing instance again, so each form keeps its entries between
		/// openings.
		/// </summary>
		private Schwarze.FormSchwarze schwarze;
        private PReuter.FormReuter reuter;
        public FRADesign.FormFRA fra;
        public Flash.FlashForm flash;
		private smallTools.wrc2pt1 wrc2;
		private smallTools.pt2equ pt2;
		private smallTools.pt1id pt1;
		private smallTools.nichols nichol;
		private DFUFK.DFUFK1 dfufk;
		private FormInfo frminfo;
		public frmLoadOptions frmLO;
		/// <summary>
		/// Message shown by ConvertToDouble when parsing fails. maindeutsch replaces it with a
		/// German text.
		/// </summary>
		public string wrongDataFormat="Wrong Data format";
		private ZPR.FormZPR frmZpr;
		public idregress.F_Regress fregress;
		public UScope.FScope fscope;
		public DataTools datatools;
		public TFAnalogfilter fanalogfilter;
		public FContrdes fcontrdes;
		public FpidPQ fpidpq;
		public Fa2d fa2d;
		public FDigitalFilter fdigfilt;
		private FormGPA frmGPA;
		private FormNI frmNI;
		private FormME2600 frmMe2600;
		public FormXWCalc frmxwcalc;
		private CraneModelMirevio.FormCraneModelMirevio frmCrane;
		public WINDF7CSharp.Hardwaretools.FormHardwareSimul frmSimul;
		public StudControl.FormStudControl frmStudContr;
		private WINDF7CSharp.small_tools.FormPIDMagPhase frmPID;
		public RealTimerDevice.FormRTdevice frmRTdevice;
		private FormTestComma frmtestComma;
		private WINDF7CSharp.AD_Filter.FStepRespDF fstepresp;
		private USBEvratroDLL.FormUSBOrl frmusborl;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem file1;
		private ToolStripMenuItem options1;
		private ToolStripMenuItem identification1;
		private ToolStripMenuItem Realtimefunctions1;
		private ToolStripMenuItem load1;
		private ToolStripMenuItem info1;
		private ToolStripMenuItem deutsch1;
		private ToolStripMenuItem quit1;
		private ToolStripMenuItem deletelastfile1;
		private ToolStripMenuItem deleteallfiles1;
		private ToolStripMenuItem loadanlogfilterzk1;
		private ToolStripMenuItem loaddigitalfilterzk1;
		private ToolStripMenuItem modifyanalogfilterufk1;
		private ToolStripMenuItem ControllerDesign2;
		private ToolStripMenuItem bytimefunctionLS1;
		private ToolStripMenuItem Studentcontrol1;
		private ToolStripMenuItem someToolsToolStripMenuItem;
		private ToolStripMenuItem designofToolStripMenuItem;
		private ToolStripMenuItem Calculateqi1;
		private ToolStripMenuItem Flashdesign2PT11;
		private ToolStripMenuItem FRA2PT1delay1;
		private ToolStripMenuItem ADCard1;
		private ToolStripMenuItem nicholsEquationsToolStripMenuItem;
		private ToolStripMenuItem PT2Equations1;
		private ToolStripMenuItem rCBlockToolStripMenuItem;
		private PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private PrintPreviewDialog printPreviewDialog1;
		private PageSetupDialog pageSetupDialog1;
		private ToolStripButton toolStripButtonPreview;
		private SaveFileDialog saveFileDialogReport;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripMenuItem reuter2PT1ToolStripMenuItem;
		public FormLSOffline frmlsoff;
		public AdaptControl.FormAdaptControl frmadaptcon;
		private WINDF7CSharp.RealTimeController.FormDRTKranregler frmDTRKran;
		private WINDF7CSharp.Hardwaretools.FDigitalRTFilter frmRTFilt;
		private WINDF7CSharp.Init.FInit frmInit;
		private ToolStripMenuItem byoffLineLSFz1;
		private ToolStripMenuItem N2pointcontrollerident1;
		private ToolStripMenuItem PT1with2Points1;
		private ToolStripMenuItem schwarze2PT1IdentificationToolStripMenuItem;
		private ToolStripMenuItem dataLoggerDTToolStripMenuItem;
		private ToolStripMenuItem InvertedxyPendulum1;
		private ToolStripMenuItem craneModelMIREVIOToolStripMenuItem;
		private ToolStripMenuItem activeFilterToolStripMenuItem;
		public WINDF7CSharp.ChartTools.FormSaveCurve frmsavecurve;
		/// <summary>
		/// Public so that code outside this form can draw into the shared chart. It starts hidden
		/// and is made visible once a curve is plotted.
		/// </summary>
		public ChartTool.Chart2D chart2D1;
		private ToolStripMenuItem curvePlotterToolStripMenuItem;
		private WINDF7CSharp.ChartTools.FormCurvePlotter frmcp;
		private DT9062.FormDT9062 frmDT9062;
		public ToolStripButton ToolButton21MagA;
		public ToolStripButton ToolButton22PhiA;
		public ToolStripButton ToolButton23MagD;
		public ToolStripButton ToolButton17PhiD;
        private Panel panel1;
        public ToolStripButton ToolButton29MagGPA;
        public ToolStripButton ToolButton31PhiGPA;
        public ToolStripButton ToolButton27ScopeF;
        private ToolStripMenuItem toolStripMenuItemNIDAQmx;
		public me4660.FormME4660 frmME4660;
        private ToolStripMenuItem freqCalculatorToolStripMenuItem;
        private USBEvratroDLL20.FormUSBOrl20 frmusborl20;
        public fuzzy.FormFuzEditor frmFuzEdit;
		private WINDF7CSharp.Hardwaretools.FormSampleHold frmSH;
		private Formxypendel frmXYPendel;
		public UNIT_Interface_RS232 frmUNI_T;
        private ToolStripStatusLabel toolStripStatusLabel4;
        public ToolStripProgressBar toolStripProgressBar1;
        private ToolStripMenuItem hardwareSimulationToolStripMenuItem;
        private ToolStripMenuItem pIDMagToolStripMenuItem;
        private ToolStripMenuItem tsmcRIO;
        private DAQmx_Basics.DAQmx_Basic    frmDACmx;
        private cRIO_Basics.cRIO_Basics_2Channels frmcRIO;
        private ToolStripMenuItem initStudControlToolStripMenuItem;
        private ToolStripButton tsbHistory;
        private ToolStripMenuItem adaptiveAdvancedControllerToolStripMenuItem;
        private ToolStripMenuItem dRTVersuch3PendelToolStripMenuItem;
        private ToolStripMenuItem commaInfoToolStripMenuItem;
        public ToolStripButton ToolButton19SR;

		/// <summary>
		/// Shared curve bookkeeping: serie is the number of curves in the chart (capped at 10 by
		/// the curve plotter), pts is the largest point count, and xmin/xmax/ymin/ymax are the data
		/// extents. Clearing all curves resets it through init().
		/// </summary>
		public CHMinMax minmaxMain=new CHMinMax();
		/// <summary>
		/// Load options of the main chart, set up by init() in the constructor.
		/// </summary>
		public LoadOpt LOMain=new LoadOpt();
		private System.Drawing.Printing.PrinterSettings printsetgs=new System.Drawing.Printing.PrinterSettings();
		/// <summary>
		/// Started at the end of the constructor and never stopped. Only tick differences are used,
		/// to time file loading.
		/// </summary>
		private Stopwatch stopwatch=new Stopwatch();
		/// <summary>
		/// Header text drawn centred at the top of every printed report page.
		/// </summary>
		private string strDateiName="";
		/// <summary>
		/// Paging state shared by the print button, the preview button and PrintPage: the first
		/// page to output, how many pages to output, and the page currently being laid out (counted
		/// from 1).
		/// </summary>
		private int startSeite, anzahlSeiten, seitenNummer;
		/// <summary>
		/// Report text not yet printed. PrintPage cuts the consumed characters off the front after
		/// each page.
		/// </summary>
		private string strPrintText;
		/// <summary>
		/// Prefix of the message shown when loading a curve file returns a nonzero error number.
		/// maindeutsch translates it.
		/// </summary>
		public string errorConvert="Error at Chart- conversion nb.: ";
		private ToolStripMenuItem meilhausME2600ToolStripMenuItem;
		private ToolStripMenuItem uSBFHL10VToolStripMenuItem;
		private ToolStripMenuItem nationalInstrumentsToolStripMenuItem;
		/// <summary>
		/// Display name of the selected ADC device. It is copied into labels of the real-time forms
		/// when they are opened, and is "no card" until a device is picked.
		/// </summary>
		public string selectedADC="no card";
		/// <summary>
		/// Set to "stud" or "adapt" by the two controller menu handlers, whichever of the two
		/// controller forms was opened last.
		/// </summary>
		public string controlBoxSelector="";
		private ToolStripMenuItem meilhausME4660ToolStripMenuItem;
		private ToolStripMenuItem fuzzyControllerToolStripMenuItem;
		/// <summary>
		/// Separator character that ConvertToDouble treats as foreign for the current culture. It
		/// is rewritten on every call.
		/// </summary>
		public char comF;
		/// <summary>
		/// Decimal separator of the current culture that ConvertToDouble substitutes for comF.
		/// </summary>
		public char comR;
		private ToolStripMenuItem uSBFHLEvratro20ToolStripMenuItem;
		/// <summary>
		/// Message shown when the curve plotter would exceed ten series. It is translated by
		/// maindeutsch.
		/// </summary>
		public string notmorethan10curves="Not more than 10 curves";
		private ToolStripMenuItem sampleHoldToolStripMenuItem;
		private ToolStripMenuItem devicesToolStripMenuItem;
		private ToolStripMenuItem scopePhillipsToolStripMenuItem;
		private ToolStripMenuItem unitTRedLCDToolStripMenuItem;
		private ToolStripMenuItem gainPhaseAnalyzerToolStripMenuItem;
        private ToolStripMenuItem noCardToolStripMenuItem;
        private ToolStripButton TSBClearLast;
        private ToolStripButton tsbClearAll;
        private ToolStripSeparator toolStripSeparator1;

		public FormMain()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// The dialog shares the print document's PrinterSettings before any print dialog runs.
			// The PrintRange and page bounds read later come from this object.
			this.printDialog1.PrinterSettings=this.printDocument1.PrinterSettings;
			// Each tool form gets this main form as a constructor argument. They are all built
			// here, hidden, before any menu can be clicked.
			schwarze= new FormSchwarze(this);  //wichtig der Existenznachweis des Client- Servers with parametr this vom Typ FormMain
			this.reuter= new PReuter.FormReuter(this);
			this.fra=new FRADesign.FormFRA(this);
			flash=new Flash.FlashForm(this);
			this.wrc2=new smallTools.wrc2pt1(this);
			this.pt2=new smallTools.pt2equ(this);
			this.pt1=new smallTools.pt1id(this);
			this.nichol=new smallTools.nichols(this);
			this.dfufk=new DFUFK.DFUFK1(this);
			this.frminfo=new FormInfo();
			frmLO=new frmLoadOptions(this);
			this.frmZpr=new ZPR.FormZPR(this);
			this.fregress=new idregress.F_Regress(this);
			this.fscope=new UScope.FScope(this);
			// Has to run after InitializeComponent, because chart2D1 only exists from then on. It
			// switches off the chart's own clear buttons that the designer enabled, leaving
			// clearing to this form's toolbar and menu handlers.
			initChart();
			this.LOMain.init();// type of graphic definition
			datatools=new DataTools();
			fanalogfilter= new  TFAnalogfilter(this);
			fcontrdes=new FContrdes(this);
			fpidpq=new FpidPQ(this);
			fa2d=new Fa2d(this);
			fdigfilt=new FDigitalFilter(this);
			frmGPA=new FormGPA(this);
			frmNI=new FormNI(this);
			frmMe2600=new FormME2600(this);
			frmxwcalc=new FormXWCalc(this);
			frmCrane=new CraneModelMirevio.FormCraneModelMirevio(this);
			frmSimul=new FormHardwareSimul(this);
			frmStudContr=new StudControl.FormStudControl(this);
			frmPID=new WINDF7CSharp.small_tools.FormPIDMagPhase(this);
            frmRTdevice = new RealTimerDevice.FormRTdevice(this);
            frmDACmx = new DAQmx_Basics.DAQmx_Basic();
            frmcRIO = new cRIO_Basics.cRIO_Basics_2Channels();
			frmRTFilt=new FDigitalRTFilter(this);
			frmInit=new FInit();
			frmusborl=new USBEvratroDLL.FormUSBOrl();
			frmlsoff=new FormLSOffline(this);
			frmadaptcon=new AdaptControl.FormAdaptControl(this);
			frmDTRKran=new FormDRTKranregler(this);
			frmtestComma=new FormTestComma(this);
			fstepresp=new AD_Filter.FStepRespDF(this);
			frmsavecurve=new ChartTools.FormSaveCurve();
			frmDT9062=new DT9062.FormDT9062(this);
			frmcp=new ChartTools.FormCurvePlotter(this);
			frmME4660=new me4660.FormME4660();
			frmFuzEdit=new fuzzy.FormFuzEditor(this);
			frmusborl20=new USBEvratroDLL20.FormUSBOrl20();
			frmSH=new FormSampleHold(this);
			frmXYPendel=new Formxypendel(this);
			frmUNI_T=new UNIT_Interface_RS232(this);
			// The stopwatch starts only after all forms are built, so its elapsed ticks measure
			// nothing of the startup.
			stopwatch.Start();
		}
		/// <summary>
		/// Parses text into nb while accepting either ',' or '.' as decimal mark. The culture's own
		/// separator is detected by formatting 0.1 with one decimal, and the other character is
		/// mapped onto it before parsing. If the text holds more than one ',' or '.', every
		/// occurrence of the first such character is treated as a thousands mark and removed. On a
		/// culture using '.', "1,234.5" loses its ',' and parses to 1234.5. On a culture using ',',
		/// "3.5" becomes "3,5", which is 3.5. On a parse failure nb is left unchanged and a message
		/// box is shown.
		/// </summary>
		public void ConvertToDouble(string text,ref double nb)
		{
			// 0.1 formatted with "f1" is "0.1" or "0,1", so the character at index 1 is the
			// culture's decimal separator.
			string sep=0.1.ToString("f1");
			double result=0.0;
			if(sep.Substring(1,1)==".")
			{
				comF=',';
				comR='.';
			}
			else
			{
				comF='.';
				comR=',';
			}
			result=0.0;
			char[] nmbs={',','.'};
			int pos=0;
			int count=0;//sollt nicht zweimal vorkommen
			// Counts all ',' and '.' characters. pos is moved past each hit, and the loop ends
			// when IndexOfAny returns -1; an empty text gives a count of 0.
			while(pos>-1)
			{
				pos=text.IndexOfAny(nmbs,pos);
				if(pos>-1)
				{
					count++;//sollte nicht vorkommen
					pos++;
				}
			}
			string essen=text;
			// With two or more marks, the first mark found is taken as the grouping character. All
			// copies of it are removed, so "1.000.000,5" becomes "1000000,5".
			if(count>1)
			{
				string found=text.Substring(text.IndexOfAny(nmbs),1);
				essen=text.Replace(found,"");
			}

			// Only now is the remaining foreign separator swapped for the culture's one.
			// Double.TryParse then parses with the current culture.
			string txt=essen.Replace(comF,comR);
			if(Double.TryParse(txt,out result))
				nb=result;
			else
				MessageBox.Show(wrongDataFormat);
		}
		private void initChart()
		{
			this.chart2D1.AllClearButton=false;
			this.chart2D1.LastClearButton=false;
		}
		/// <summary>
		/// Enables the export button. It is called after a curve has been loaded or plotted,
		/// because the button starts disabled in the designer.
		/// </summary>
		public void enableCurveButtons()
		{
			this.ToolButton15Store.Enabled=true;
		}
		private void disableCurveButtons()
		{
			this.ToolButton15Store.Enabled=false;
		}
	#region Buttons Click Events
	#region languages
		/// <summary>
		/// Switches the main form and most tool forms to German by calling each form's deutsch
		/// method. The device forms that are not called here keep their texts.
		/// </summary>
		private void TBger_Click(object sender, System.EventArgs e)
		{
			this.maindeutsch();
			this.schwarze.deutsch();
			this.reuter.deutsch();
			this.fra.deutsch();
			flash.deutsch();
			this.wrc2.deutsch();
			this.pt2.deutsch();
			this.pt1.deutsch();
			this.nichol.deutsch();
			this.dfufk.deutsch();
			this.frmLO.deutsch();
			this.frmZpr.deutsch();
			this.fregress.deutsch();

			fanalogfilter.deutsch();
			fpidpq.deutsch();
			fcontrdes.deutsch();
			fa2d.deutsch();
			fscope.deutsch();
			frmxwcalc.deutsch();
			fdigfilt.deutsch();
			frmGPA.deutsch();
			frmStudContr.deutsch();
			frmadaptcon.deutsch();
			frmSimul.deutsch();
			frmRTFilt.deutsch();
			frmInit.deutsch();
			frmlsoff.deutsch();
			frmsavecurve.deutsch();
			frmFuzEdit.deutsch();
			frmDTRKran.deutsch();
		}
		/// <summary>
		/// Overwrites the captions, menu texts, tooltips and user messages of this form with German
		/// text. No handler here switches back, so the deutsch1 caption is changed to say that
		/// English returns only at start.
		/// </summary>
		private void maindeutsch()
		{//zunächst statische Texte
			this.Text="Toolsammlung für Regelungstechnik   ..... Prof. Dr. Bralefen";
			this.deutsch1.Text="english text only at start";
			this.load1.Text="Lade Graphik-file";
			deletelastfile1.Text="Lösche letzte Kurve";
			deleteallfiles1.Text="Lösche alle Kurven";
			this.quit1.Text="Beenden";
			this.info1.Text="Infobox";
			this.file1.Text="Datei";
			this.options1.Text="Aktionen";
			deletelastfile1.Text="Lösche letzte Kurve";
			deleteallfiles1.Text="Lösche alle Kurven";
			loadanlogfilterzk1.Text="Definiere analoges Filter";
			loaddigitalfilterzk1.Text="Definiere digitales Filter";
			InvertedxyPendulum1.Text="Stehendes xy-Pendel";
			modifyanalogfilterufk1.Text="Berechne UFK -. ZK ";
			identification1.Text="Identifikation";
			bytimefunctionLS1.Text="Regression über f(t)";
			byoffLineLSFz1.Text="Offline-LS-Verfahren -.F(z)";
			Realtimefunctions1.Text="Echtzeit-Funktionen";
			dRTVersuch3PendelToolStripMenuItem.Text="DRT- Versuch3 Pendel";
			Studentcontrol1.Text="Studenten- Echtzeit-Regler";
			Flashdesign2PT11.Text="Blitzreglerentwurf";
			FRA2PT1delay1.Text="FKL-Verfahren 2PT1+ Totzeit";
			N2pointcontrollerident1.Text="Zweipunktregleridentifikation";
			ControllerDesign2.Text="Reglerentwurf";
			PT2Equations1.Text="PT2-Gleichungen";
			PT1with2Points1.Text="PT1 mit 2 Punkten";
			Flashdesign2PT11.Text="Blitzregler PID+2PT1";
			FRA2PT1delay1.Text="FKL PID+2PT1+Totzeit";
			Calculateqi1.Text="Berechne qi PIDT1";
			this.freqCalculatorToolStripMenuItem.Text="Bode-Frequenzrechner";
			this.ADCard1.Text="AD-Karte";
			this.label2.Text="C# Tool Sammlung für Regelungstechnik";
			this.label3.Text="Projektleiter Prof. Dr. Bralefen";
			this.label4.Text="Komplett überarbeitet in MS C#";
            this.label5.Text="Grafische Darstellung verschiedener Diagramme, z. B. Bodediagramme";
            this.label6.Text="Entwurf von analogen und digitalen Filtern, Entwurf digitaler Filter";
            this.label7.Text = "Diverse Identifikationsprogramme, Interfaces zu Scopes und GPA";
			this.label8.Text="Echtzeitreglerfunktion mit AD-Karten Interface und,und, und ...";
			designofToolStripMenuItem.Text="Entwurf digitaler PID- Reg.";
			this.someToolsToolStripMenuItem.Text="Einige Tools";
			this.rCBlockToolStripMenuItem.Text="2 RC- Tiefpass";
			this.schwarze2PT1IdentificationToolStripMenuItem.Text="2PT1- Identifikation nach Schwarze";
			this.craneModelMIREVIOToolStripMenuItem.Text="Modell Kran";
			this.activeFilterToolStripMenuItem.Text="Aktives Filter";
			this.nicholsEquationsToolStripMenuItem.Text="Nichols- Gleichungen";
			this.noCardToolStripMenuItem.Text="Keine Karte";
			/////////
			this.ToolButton11LoadFile.ToolTipText="Lade Datei mit graphischen Daten (z.B. *.dat)";
			this.ToolButton10AnalogF.ToolTipText="Lade oder definiere analoges Filter für Bodediagramm";
			this.ToolButton11LoadFile.ToolTipText="Lade Datei mit graphischen Daten (z.B. *.dat)";
			this.ToolButton12DigF.ToolTipText="Lade oder definiere digitales Filter für Bodediagramm";
			this.TBClose.ToolTipText="Schließe Anwendung";
			this.ToolButton21MagA.ToolTipText="Zeichne die Betragskurve des analogen Filters";
			this.ToolButton23MagD.ToolTipText="Zeichne die Betragskurve des digitalen Filters";
			this.ToolButton22PhiA.ToolTipText="Zeichne die Phasenkurve des analogen Filters";
			this.ToolButton17PhiD.ToolTipText="Zeichne die Phasenkurve des digitalen Filters";
			this.ToolButton18A2D.ToolTipText="Berechne ein passendes digitales Filter ";
			ToolButton19SR.ToolTipText="Berechne die Antwort des digitalen Filters";
			this.ToolButton24UFK.ToolTipText="Lade Filter in UFK-Form und konvertiere in ZK-Form";
			ToolButton15Store.ToolTipText="Speichere Diagramm-Werte als File (Export-Funktion)";
			ToolButton28GPA.ToolTipText="Lese Daten von Gain Phase Analyzer in den PC";
			ToolButton26Scope.ToolTipText="Lese Daten vom Scope PM38xx in den PC";
			ToolButton29MagGPA.ToolTipText="Zeichne die letzte gemessene Betragskurve vom GPA";
			ToolButton31PhiGPA.ToolTipText="Zeichne die letzte gemessene Phasenkurve vom GPA";
			ToolButton27ScopeF.ToolTipText="Zeichne die letzte gemessene Kurve vom Scope";
			toolStripButtonPreview.ToolTipText="Druckvorschau";
			toolStripButton42StoreTxt.ToolTipText="Speichere Report als .txt- Datei";
			toolStripButton41Clear.ToolTipText="Lösche Report";
			toolStripButton32SetUp.ToolTipText="Druckerseiten einrichten";
			toolStripButton31Print.ToolTipText="Drucke Report";
			this.TSBClearLast.ToolTipText = "Lösche letzte Kurve";
			this.tsbClearAll.ToolTipText = "Lösche alle Kurven";

			errorConvert="Fehler bei Konvertierung Nr.: ";
			adaptiveAdvancedControllerToolStripMenuItem.Text="Adaptive Regler";
			wrongDataFormat="Falsches Zahlenformat";
			notmorethan10curves="Nicht mehr als 10 Kurven möglich";
			// Makes the chart control use its German texts too.
			this.chart2D1.Germanlanguage=true;
			devicesToolStripMenuItem.Text="Geräte";
			scopePhillipsToolStripMenuItem.Text="Oszillograph Phillips";
			unitTRedLCDToolStripMenuItem.Text="rotes LCD- Scope UNIT_T";
			gainPhaseAnalyzerToolStripMenuItem.Text="Frequenzgangmessplatz";
		}
		#endregion
		/// <summary>
		/// Print button: shows the print dialog with page ranges allowed and sets up the paging
		/// fields from the chosen range before Print raises PrintPage once per page. For SomePages,
		/// From 3 To 5 gives startSeite 3 and anzahlSeiten 3. Any other range leaves the values
		/// from the previous print or preview.
		/// </summary>
		private void toolStripButton31_Click(object sender, System.EventArgs e)
		{
			this.printDialog1.AllowSomePages=true;
			if (this.printDialog1.ShowDialog() == DialogResult.OK) 
			{
				this.printDocument1.DocumentName="Dokument";
				switch (this.printDialog1.PrinterSettings.PrintRange) 
				{
					case System.Drawing.Printing.PrintRange.AllPages:
						strPrintText =this.tBMainReport.Text;
						startSeite = 1;
						anzahlSeiten = this.printDialog1.PrinterSettings.MaximumPage;
						break;
					case System.Drawing.Printing.PrintRange.SomePages:
						strPrintText =this.tBMainReport.Text;
						startSeite = this.printDialog1.PrinterSettings.FromPage;
						anzahlSeiten = this.printDialog1.PrinterSettings.ToPage - startSeite + 1;
						break;				
				}//end switch

				// Page counting always starts at 1, because PrintPage skips the pages before
				// startSeite itself by measuring the text.
				seitenNummer = 1;
				this.printDocument1.Print();
			}
	
		}

		/// <summary>
		/// Lays out one report page per call. The text area is the margin rectangle minus two line
		/// heights at top and bottom, trimmed to a whole number of lines. Pages before startSeite
		/// are measured and discarded without drawing. Then one page of text, the header name and
		/// the "Page n" footer are drawn, and the printed characters are removed from strPrintText.
		/// After the last page all paging state is reset, so a following print or preview starts
		/// over with the full report.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			StringFormat strFormat= new StringFormat();
			RectangleF rectBounds = (RectangleF)e.MarginBounds;
			// Inflate with a negative height shrinks each side, so the height drops by four line
			// heights and the top moves down by two. This frees room for the header and the
			// footer, which are drawn in the full margin rectangle.
			RectangleF rectCalculatedBounds = RectangleF.Inflate(rectBounds, 0, -2 * this.tBMainReport.Font.GetHeight(e.Graphics));
			int nChrFit, nLinesFit;
			// Example: a margin height of 900 and a line height of 17.5 leave 830, which holds
			// floor(47.4) = 47 lines. The height is then cut to 822.5, so no half line is drawn at
			// the bottom.
			int nLinesPerPage = (int)Math.Floor(rectCalculatedBounds.Height / this.tBMainReport.Font.GetHeight(e.Graphics));
			rectCalculatedBounds.Height = nLinesPerPage * this.tBMainReport.Font.GetHeight(e.Graphics);
			strFormat.Trimming = StringTrimming.Word;
			// Skips the pages before the requested start. MeasureString reports how many
			// characters fit in one page box, and those characters are dropped. With startSeite 3
			// this runs twice and leaves seitenNummer at 3.
			while (seitenNummer < startSeite && this.strPrintText.Length > 0) 
			{
				e.Graphics.MeasureString(this.strPrintText, this.tBMainReport.Font, rectCalculatedBounds.Size, strFormat, out nChrFit, out nLinesFit);
				this.strPrintText = strPrintText.Substring(nChrFit);
				seitenNummer++;
			}
			// No text left, either because the report is empty or because the skipped pages used
			// it all up, so the print job is cancelled rather than producing a blank page.
			if (this.strPrintText.Length == 0) 
			{
				e.Cancel = true;
			}
			else 
			{
				e.Graphics.DrawString(this.strPrintText,this.tBMainReport.Font, Brushes.Black, rectCalculatedBounds, strFormat);
				// Measures with the same box and format as the DrawString before it, so that
				// nChrFit matches what was just drawn on this page.
				e.Graphics.MeasureString(this.strPrintText, this.tBMainReport.Font, rectCalculatedBounds.Size, strFormat, out nChrFit, out nLinesFit);
				this.strPrintText = strPrintText.Substring(nChrFit);					  
				strFormat= new StringFormat();
				strFormat.Alignment = StringAlignment.Center;
				e.Graphics.DrawString(this.strDateiName, this.tBMainReport.Font, Brushes.Black, rectBounds, strFormat);
				// Same centred format as the header, but aligned to the bottom, so the page number
				// lands at the foot of the margin rectangle.
				strFormat.LineAlignment = StringAlignment.Far;
				e.Graphics.DrawString("Page " + seitenNummer, this.tBMainReport.Font, Brushes.Black, rectBounds, strFormat);
				seitenNummer++;
				// Continues while text remains and the page count is not used up. With startSeite
				// 3 and anzahlSeiten 2, seitenNummer reaches 5 after page 4, and 5 < 5 ends the
				// job.
				e.HasMorePages = this.strPrintText.Length > 0 && seitenNummer < startSeite + anzahlSeiten;
				if (!e.HasMorePages) 
				{//Damit der Druckvorgang wiederholt werden kann
					this.strPrintText =this.tBMainReport.Text;
					startSeite = 1;
					anzahlSeiten = this.printDialog1.PrinterSettings.MaximumPage;
					seitenNummer = 1;
				}
			}//end else


		}//end print

		/// <summary>
		/// Preview button: resets the paging state to all pages from the full report, then opens
		/// the preview dialog, which renders through the same PrintPage handler.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			this.printDialog1.AllowSomePages=true;
			this.strPrintText =this.tBMainReport.Text;
			startSeite = 1;
			anzahlSeiten = this.printDialog1.PrinterSettings.MaximumPage;
			seitenNummer = 1;
			this.printPreviewDialog1.ShowDialog();
		}

		/// <summary>
		/// Writes the whole report to the chosen file in Encoding.Default, but only when the report
		/// has at least one line. Closing the writer also closes the stream returned by OpenFile.
		/// </summary>
		private void toolStripButton42StoreTxt_Click(object sender, System.EventArgs e)
		{
			if(this.tBMainReport.Lines.Length>0)
			{
				if(this.saveFileDialogReport.ShowDialog()==DialogResult.OK)
				{
					System.IO.StreamWriter file = new	System.IO.StreamWriter(saveFileDialogReport.OpenFile(),System.Text.Encoding.Default);
					file.WriteLine(this.tBMainReport.Text);
					file.Close();		
				}
			}
		}


		#region Daten aus dem Reuter Dialog
		/// <summary>
		/// Copies the T1, T2 and dead-time values from the Reuter form into both the flash-design
		/// form and the FRA form. Each value passes through ConvertToDouble and is written back
		/// with "g5", so the text shows at most five significant digits in the current culture, for
		/// example 0.123456 as 0.12346. Parsing happens again for each target form.
		/// </summary>
		public void reuterOK()
		{
			double result=0.0;
			ConvertToDouble(this.reuter.textBox4.Text,ref result);
			this.flash.textBox2.Text=result.ToString("g5");//T1
			ConvertToDouble(this.reuter.textBox5.Text,ref result);
			this.flash.textBox3.Text=result.ToString("g5");//T2
			ConvertToDouble(this.reuter.textBox6.Text,ref result);
			this.flash.textBoxTz.Text=result.ToString("g5");//Tz
			ConvertToDouble(this.reuter.textBox4.Text,ref result);
			this.fra.textBox2.Text=result.ToString("g5");//T1
			ConvertToDouble(this.reuter.textBox5.Text,ref result);
			this.fra.textBox3.Text=result.ToString("g5");//T2
			ConvertToDouble(this.reuter.textBox6.Text,ref result);
			this.fra.textBox4.Text=result.ToString("g5");//Tz
		}
		#endregion
		#region Daten aus dem Schwarze Dialog
		/// <summary>
		/// Does the same as reuterOK, reading from the Schwarze form. There the dead time comes
		/// from textBox7 rather than textBox6.
		/// </summary>
		public void schwarzeOK()
		{
			double result=0.0;
			ConvertToDouble(this.schwarze.textBox4.Text,ref result);
			this.flash.textBox2.Text=result.ToString("g5");//T1
			ConvertToDouble(this.schwarze.textBox5.Text,ref result);
			this.flash.textBox3.Text=result.ToString("g5");//T2
			ConvertToDouble(this.schwarze.textBox7.Text,ref result);
			this.flash.textBoxTz.Text=result.ToString("g5");//Tz
			ConvertToDouble(this.schwarze.textBox4.Text,ref result);
			this.fra.textBox2.Text=result.ToString("g5");//T1
			ConvertToDouble(this.schwarze.textBox5.Text,ref result);
			this.fra.textBox3.Text=result.ToString("g5");//T2
			ConvertToDouble(this.schwarze.textBox7.Text,ref result);
			this.fra.textBox4.Text=result.ToString("g5");//Tz
		}
		#endregion
		public void DFUFK_OK()
		{
		}
		//////////////
		public void ZPROK()
		{
			double result=0.0;
			ConvertToDouble(this.frmZpr.Edit8T1.Text,ref result);
			this.flash.textBox2.Text=result.ToString("g5");//T1
			ConvertToDouble(this.frmZpr.Edit9T2.Text,ref result);
			this.flash.textBox3.Text=result.ToString("g5");//T2
			ConvertToDouble(this.frmZpr.Edit10Tz.Text,ref result);
			this.flash.textBoxTz.Text=result.ToString("g5");//Tz
			ConvertToDouble(this.frmZpr.Edit7K.Text,ref result);
			this.flash.textBox1.Text=result.ToString("g5");//K
			ConvertToDouble(this.frmZpr.Edit8T1.Text,ref result);
			this.fra.textBox2.Text=result.ToString("g5");//T1
			ConvertToDouble(this.frmZpr.Edit9T2.Text,ref result);
			this.fra.textBox3.Text=result.ToString("g5");//T2
			ConvertToDouble(this.frmZpr.Edit10Tz.Text,ref result);
			this.fra.textBox4.Text=result.ToString("g5");//Tz
			ConvertToDouble(this.frmZpr.Edit7K.Text,ref result);
			this.fra.textBox1.Text=result.ToString("g5");//K
			// Selects the 2PT1 model in the controller-design form and runs its click handler
			// before the fields are filled. The values written afterwards are therefore the last
			// ones set in those fields.
			this.fcontrdes.rb2pt1.Checked=true;
			this.fcontrdes.rb2pt1_Click(null,null);
			this.fcontrdes.tBcomment.Text="2PT1 from ZPR";
			ConvertToDouble(this.frmZpr.Edit7K.Text,ref result);
			fcontrdes.edk.Text=result.ToString("g5");
			ConvertToDouble(this.frmZpr.Edit8T1.Text,ref result);
			fcontrdes.Edt1.Text=result.ToString("g5");
			ConvertToDouble(this.frmZpr.Edit9T2.Text,ref result);
			fcontrdes.Edt2.Text=result.ToString("g5");
			ConvertToDouble(this.frmZpr.Edit10Tz.Text,ref result);
			fcontrdes.edtt.Text=result.ToString("g5");
		}
		///////////////
		public void regessionOK(string typ)
		{
			double result=0.0;
			// 2PT1 reads gain, T1, T2 and dead time from par1, par2, par3 and par5 and fills the
			// flash, FRA and controller-design forms. Unlike ZPROK, only the radio button is
			// checked here and no click handler is run.
			if(typ=="2PT1")
			{
				ConvertToDouble(this.fregress.par1.Text,ref result);
				this.flash.textBox1.Text=result.ToString("g5");//Kp,
				ConvertToDouble(this.fregress.par2.Text,ref result);
				this.flash.textBox2.Text=result.ToString("g5");//T1
				ConvertToDouble(this.fregress.par3.Text,ref result);
				this.flash.textBox3.Text=result.ToString("g5");//T2
				ConvertToDouble(this.fregress.par5.Text,ref result);
				this.flash.textBoxTz.Text=result.ToString("g5");//Tz
				ConvertToDouble(this.fregress.par1.Text,ref result);
				this.fra.textBox1.Text=result.ToString("g5");// k
				ConvertToDouble(this.fregress.par2.Text,ref result);
				this.fra.textBox2.Text=result.ToString("g5");//T1
				ConvertToDouble(this.fregress.par3.Text,ref result);
				this.fra.textBox3.Text=result.ToString("g5");//T2
				ConvertToDouble(this.fregress.par5.Text,ref result);
				this.fra.textBox4.Text=result.ToString("g5");//Tz
				this.fcontrdes.rb2pt1.Checked=true;
				this.fcontrdes.tBcomment.Text="2PT1 from regress";
				ConvertToDouble(this.fregress.par1.Text,ref result);
				fcontrdes.edk.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par2.Text,ref result);
				fcontrdes.Edt1.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par3.Text,ref result);
				fcontrdes.Edt2.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par5.Text,ref result);
				fcontrdes.edtt.Text=result.ToString("g5");
			}
			// IT1 and PT1 fill only the controller-design form, and both take the dead time from
			// par4 instead of par5.
			if(typ=="IT1")
			{
				this.fcontrdes.rbit1.Checked=true;
				this.fcontrdes.tBcomment.Text="IT1 from regress";
				ConvertToDouble(this.fregress.par1.Text,ref result);
				fcontrdes.edk.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par2.Text,ref result);
				fcontrdes.Edt1.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par4.Text,ref result);
				fcontrdes.edtt.Text=result.ToString("g5");
			}
			if(typ=="PT1")
			{
				this.fcontrdes.rbpt1.Checked=true;
				this.fcontrdes.tBcomment.Text="PT1 from regress";
				ConvertToDouble(this.fregress.par1.Text,ref result);
				fcontrdes.edk.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par2.Text,ref result);
				fcontrdes.Edt1.Text=result.ToString("g5");
				ConvertToDouble(this.fregress.par4.Text,ref result);
				fcontrdes.edtt.Text=result.ToString("g5");
			}
		}
		/////////////
		public void LSoffOK(string typ)
		{
			double result=0.0;
			if(typ=="2PT1")
			{
				ConvertToDouble(this.frmlsoff.par1.Text,ref result);
				this.flash.textBox1.Text=result.ToString("g5");//Kp,
				ConvertToDouble(this.frmlsoff.par2.Text,ref result);
				this.flash.textBox2.Text=result.ToString("g5");//T1
				ConvertToDouble(this.frmlsoff.par3.Text,ref result);
				this.flash.textBox3.Text=result.ToString("g5");//T2
				this.flash.textBoxTz.Text=this.frmlsoff.tzLS.ToString("g5");//Tz
				ConvertToDouble(this.frmlsoff.par1.Text,ref result);
				this.fra.textBox1.Text=result.ToString("g5");// k
				ConvertToDouble(this.frmlsoff.par2.Text,ref result);
				this.fra.textBox2.Text=result.ToString("g5");//T1
				ConvertToDouble(this.frmlsoff.par3.Text,ref result);
				this.fra.textBox3.Text=result.ToString("g5");//T2
				this.fra.textBox4.Text=this.frmlsoff.tzLS.ToString("g5");// Tz
				this.fcontrdes.rb2pt1.Checked=true;
				this.fcontrdes.tBcomment.Text="2PT1 from LS Offline";
				ConvertToDouble(this.frmlsoff.par1.Text,ref result);
				fcontrdes.edk.Text=result.ToString("g5");
				ConvertToDouble(this.frmlsoff.par2.Text,ref result);
				fcontrdes.Edt1.Text=result.ToString("g5");
				ConvertToDouble(this.frmlsoff.par3.Text,ref result);
				fcontrdes.Edt2.Text=result.ToString("g5");
				fcontrdes.edtt.Text=this.frmlsoff.tzLS.ToString("g5");
			}
			if(typ=="IT1")
			{
				this.fcontrdes.rbit1.Checked=true;
				this.fcontrdes.tBcomment.Text="IT1 from LS Offline";
				ConvertToDouble(this.frmlsoff.par1.Text,ref result);
				fcontrdes.edk.Text=result.ToString("g5");
				ConvertToDouble(this.frmlsoff.par2.Text,ref result);
				fcontrdes.Edt1.Text=result.ToString("g5");
				fcontrdes.edtt.Text=this.frmlsoff.tzLS.ToString("g5");
			}
			if(typ=="PT1")
			{
				this.fcontrdes.rbpt1.Checked=true;
				this.fcontrdes.tBcomment.Text="PT1 from LS Offline";
				ConvertToDouble(this.frmlsoff.par1.Text,ref result);
				fcontrdes.edk.Text=result.ToString("g5");
				ConvertToDouble(this.frmlsoff.par2.Text,ref result);
				fcontrdes.Edt1.Text=result.ToString("g5");
				fcontrdes.edtt.Text=this.frmlsoff.tzLS.ToString("g5");
			}
		}
		/////////////////////
		private void FRA2PT1delay1_Click(object sender, System.EventArgs e)
		{
			this.fra.Show();
			if( this.fra.WindowState==FormWindowState.Minimized)
				this.fra.WindowState=FormWindowState.Normal;
			this.fra.BringToFront();
		}

		private void Flashdesign2PT11_Click(object sender, System.EventArgs e)
		{
			this.flash.Show();
			if( this.flash.WindowState==FormWindowState.Minimized)
				this.flash.WindowState=FormWindowState.Normal;
			this.flash.BringToFront();
		}

		private void TBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void schwarze2PT1IdentificationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.schwarze.Show();
			if( schwarze.WindowState==FormWindowState.Minimized)
				schwarze.WindowState=FormWindowState.Normal;
			this.schwarze.BringToFront();
		}

		private void reuter2PT1ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{//Reuter
			this.reuter.Show();
			if( this.reuter.WindowState==FormWindowState.Minimized)
				this.reuter.WindowState=FormWindowState.Normal;
			this.reuter.BringToFront();
		}

		private void toolStripButton41_Click(object sender, System.EventArgs e)
		{
			this.tBMainReport.Clear();
		}

		private void PT1with2Points1_Click(object sender, System.EventArgs e)
		{
			this.pt1.Show();
			if( this.pt1.WindowState==FormWindowState.Minimized)
				this.pt1.WindowState=FormWindowState.Normal;
			this.pt1.BringToFront();
		}

		private void nicholsEquationsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.nichol.Show();
			if( this.nichol.WindowState==FormWindowState.Minimized)
				this.nichol.WindowState=FormWindowState.Normal;
			this.nichol.BringToFront();
		}

		private void PT2Equations1_Click(object sender, System.EventArgs e)
		{
			this.pt2.Show();
			if( this.pt2.WindowState==FormWindowState.Minimized)
				this.pt2.WindowState=FormWindowState.Normal;
			this.pt2.BringToFront();
		}

		private void rCBlockToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.wrc2.Show();
			if( this.wrc2.WindowState==FormWindowState.Minimized)
				this.wrc2.WindowState=FormWindowState.Normal;
			this.wrc2.BringToFront();
		}

		private void toolStripButton32_Click(object sender, System.EventArgs e)
		{
			this.pageSetupDialog1.ShowDialog();		
		}

		private void ToolButton24UFK_Click(object sender, System.EventArgs e)
		{
			this.dfufk.Show();
			if( this.dfufk.WindowState==FormWindowState.Minimized)
				this.dfufk.WindowState=FormWindowState.Normal;
			this.dfufk.BringToFront();
		}

		private void info1_Click(object sender, System.EventArgs e)
		{
			// Reads history.txt from the current working directory line by line and appends each
			// line plus CR/LF to the report, keeping the existing report text. It then switches to
			// the report tab.
			System.IO.StreamReader file = new	System.IO.StreamReader("history.txt",System.Text.Encoding.Default);
            string rd = "";
            string crlf = "\r\n";
            // The text box is hidden during the appends and shown again afterwards, so it is
            // redrawn once rather than after every line.
            this.tBMainReport.Visible = false;
            while (rd!=null)
            {
    			rd=file.ReadLine();
                if (rd != null)
                {
                    this.tBMainReport.AppendText(rd + crlf);
                }
            }
			this.tBMainReport.Visible=true;
			file.Close();
			tabControl1.SelectedTab=tabPage2;
		}

		private void N2pointcontrollerident1_Click(object sender, System.EventArgs e)
		{
			this.frmZpr.Show();
			if( this.frmZpr.WindowState==FormWindowState.Minimized)
				this.frmZpr.WindowState=FormWindowState.Normal;
			this.frmZpr.BringToFront();
		}

		private void designofToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.fcontrdes.Show();
			if( this.fcontrdes.WindowState==FormWindowState.Minimized)
				this.fcontrdes.WindowState=FormWindowState.Normal;
			this.fcontrdes.BringToFront();
		}

		private void Calculateqi1_Click(object sender, System.EventArgs e)
		{
			this.fpidpq.Show();
			if( this.fpidpq.WindowState==FormWindowState.Minimized)
				this.fpidpq.WindowState=FormWindowState.Normal;
			this.fpidpq.BringToFront();
		}

		private void ToolButton10AnalogF_Click(object sender, System.EventArgs e)
		{
			if(this.fanalogfilter.WindowState==FormWindowState.Minimized)
				this.fanalogfilter.WindowState=FormWindowState.Normal;
			this.fanalogfilter.Show();
			this.fanalogfilter.BringToFront();
		}

		private void ToolButton18A2D_Click(object sender, System.EventArgs e)
		{
			if(this.fa2d.WindowState==FormWindowState.Minimized)
				this.fa2d.WindowState=FormWindowState.Normal;
			this.fa2d.Show();
			this.fa2d.BringToFront();
		}

		private void ToolButton12DigF_Click(object sender, System.EventArgs e)
		{
			if(this.fdigfilt.WindowState==FormWindowState.Minimized)
				this.fdigfilt.WindowState=FormWindowState.Normal;
			// The selected ADC name is passed to the digital filter form each time it is opened,
			// so the label shows the card chosen at that moment.
			this.fdigfilt.labelADCCard.Text=selectedADC;
			this.fdigfilt.Show();
			this.fdigfilt.BringToFront();
		}

		/// <summary>
		/// Curve plotter: after the modal dialog returns OK, it adds one series of pts samples of
		/// frmcp.function over 0..Xmax. It also widens the stored extents, autoscales the chart and
		/// redraws it. Cancel leaves the chart untouched.
		/// </summary>
		private void curvePlotterToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            frmcp.ShowDialog();
            if (frmcp.DialogResult == DialogResult.OK)
            {
                // A new series index is taken first. Past 10 it stays at 10, so the points are
                // written to series index 9 again, after the message box.
                minmaxMain.serie++;
                if (minmaxMain.serie > 10)
                {
                    minmaxMain.serie = 10;
                    MessageBox.Show(this.notmorethan10curves);
                }
                int pts = (int)frmcp.numericUpDown1.Value;
                int ptsold = minmaxMain.pts;
                if (pts > minmaxMain.pts)
                    minmaxMain.pts = pts;
                this.chart2D1.Visible = true;
                enableCurveButtons();
                double y = 0.0;
                for (int i = 0; i < pts; i++)
                {
                    // Spreads the samples evenly from 0 to Xmax inclusive. With pts = 5 and Xmax =
                    // 8, x takes the values 0, 2, 4, 6 and 8.
                    double x = frmcp.Xmax  * i / (pts - 1);
                    y = frmcp.function(x);
                    this.chart2D1.setPoint(minmaxMain.serie-1, x, y);
                    if (y > minmaxMain.ymax)
                        minmaxMain.ymax = y;
                    if (y < minmaxMain.ymin)
                        minmaxMain.ymin = y;
                    if (x > minmaxMain.xmax)
                        minmaxMain.xmax = x;
                    if (x < minmaxMain.xmin)
                        minmaxMain.xmin = x;
                }
                this.chart2D1.CurveNames[minmaxMain.serie-1] = frmcp.leg;
                // Without autoscaling, the view keeps its old range, and a curve outside it would
                // not be visible.
                this.chart2D1.autoScaling();//wichtig damit die Kurve auch gesehen wird.
                this.chart2D1.startDrawing();
            }
		}

		private void ToolButton2SetUp_Click(object sender, System.EventArgs e)
		{
		}

		private void TBcolchange_Click(object sender, System.EventArgs e)
		{
		}

		private void ToolButton7Datashow_Click(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Resets only the bookkeeping in minmaxMain. The points drawn in the chart stay.
		/// </summary>
		private void deleteAllPoints()
		{
			this.minmaxMain.init();
		}
		/// <summary>
		/// Shows the load-options dialog. On OK, the dialog's text is converted into a new chart
		/// series through DataTools, the conversion time is shown in milliseconds in the status
		/// bar, and a nonzero return value is reported as a conversion error number.
		/// </summary>
		private void ToolButton11LoadFile_Click(object sender, System.EventArgs e)
		{
			this.frmLO.ShowDialog();
			if(this.frmLO.DialogResult==DialogResult.OK)
			{
				long begin=this.stopwatch.ElapsedTicks;
			int ret=datatools.ConvertTB2ChartAdd(ref this.chart2D1,this.frmLO.textBox1,ref this.minmaxMain,this.frmLO.LO1);
			enableCurveButtons();
				long end=this.stopwatch.ElapsedTicks;
			// Tick difference divided by Stopwatch.Frequency gives seconds, and times 1000 gives
			// milliseconds. For example, 2,500,000 ticks at 10,000,000 Hz is 250 ms.
			this.toolStripStatusLabel4.Text=(((float)(end-begin)/(float)Stopwatch.Frequency*1000f).ToString())+" ms";
			if(ret>0)
				MessageBox.Show(errorConvert+ret.ToString());
			else
				enableCurveButtons();
			}
		}
		#endregion
		#region serie controls

		private void ToolButton15Store_Click(object sender, System.EventArgs e)
		{
		// The save form gets a reference to the live chart before it is shown, so it works on the
		// curves currently displayed.
		frmsavecurve.RefToChart2D=this.chart2D1;
		if(this.frmsavecurve.WindowState==FormWindowState.Minimized)
			this.frmsavecurve.WindowState=FormWindowState.Normal;
		frmsavecurve.Show();			this.frmsavecurve.BringToFront();
		}
		#endregion

		private void bytimefunctionLS1_Click(object sender, System.EventArgs e)
		{
			this.fregress.labelADCCard.Text=selectedADC;
			if(this.fregress.WindowState==FormWindowState.Minimized)
				this.fregress.WindowState=FormWindowState.Normal;
			this.fregress.Show();
			this.fregress.BringToFront();		}

		private void ToolButton26Scope_Click(object sender, System.EventArgs e)
		{
			if(this.fscope.WindowState==FormWindowState.Minimized)
				this.fscope.WindowState=FormWindowState.Normal;
			this.fscope.Show();
			this.fscope.BringToFront();		}
		/// <summary>
		/// Redraws the last scope data by calling the scope form's draw handler directly,
		/// forwarding this click's sender and arguments.
		/// </summary>
		private void ToolButton27ScopeF_Click(object sender, System.EventArgs e)
		{
			this.fscope.buttonDrawScope_Click(sender,e);
		}

		private void ToolButton21MagA_Click(object sender, System.EventArgs e)
		{
			this.fanalogfilter.drawMag();
		}

		private void ToolButton22PhiA_Click(object sender, System.EventArgs e)
		{
			this.fanalogfilter.drawPhi();
		}

		private void ToolButton23MagD_Click(object sender, System.EventArgs e)
		{
			this.fdigfilt.DrawMag();
		}

		private void ToolButton17PhiD_Click(object sender, System.EventArgs e)
		{
			this.fdigfilt.DrawPhi();
		}

		private void ToolButton28GPA_Click(object sender, System.EventArgs e)
		{
			if(this.frmGPA.WindowState==FormWindowState.Minimized)
				this.frmGPA.WindowState=FormWindowState.Normal;
			this.frmGPA.Show();
			this.frmGPA.BringToFront();		}

		private void ToolButton29MagGPA_Click(object sender, System.EventArgs e)
		{
			this.frmGPA.buttonGPADrawF_Click(sender,e);
		}

		private void ToolButton31PhiGPA_Click(object sender, System.EventArgs e)
		{
			this.frmGPA.buttonGPADrawPhi_Click(sender,e);
		}

		private void uSBFHLOriginalToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The ADC menu handlers all do this: record a display name in selectedADC, uncheck every
		/// card item, check their own item, and show that device's form. This keeps exactly one
		/// item checked for ADCinput and DACoutput. For items with CheckOnClick, the toggle done by
		/// the menu before Click is overridden by this sequence.
		/// </summary>
		private void nationalInstrumentsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			adcmenuAllUnchecked();
			nationalInstrumentsToolStripMenuItem.Checked=true;
			this.selectedADC="NI trad.";
			this.frmNI.Show();
			if(this.frmNI.WindowState==FormWindowState.Minimized)
				this.frmNI.WindowState=FormWindowState.Normal;
			this.frmNI.BringToFront();
		}
        /// <summary>
        /// Reads channel chan into val from the device whose menu item is checked. Every item is
        /// tested separately, so correct routing relies on adcmenuAllUnchecked leaving only one
        /// checked. When "no card" is checked, no device is called and val keeps the caller's
        /// value.
        /// </summary>
        public void ADCinput(short chan, ref double val)
        {
            if (nationalInstrumentsToolStripMenuItem.Checked == true)
                frmNI.InputNI(chan, ref val);
            if (meilhausME2600ToolStripMenuItem.Checked == true)
                frmMe2600.inputME(chan, ref val);
            if (hardwareSimulationToolStripMenuItem.Checked == true)
                frmSimul.inputSimul(chan, ref val);
            if (toolStripMenuItemNIDAQmx.Checked == true)
                this.frmDACmx.InputNImx(chan, ref val);
            if (uSBFHL10VToolStripMenuItem.Checked == true)
                frmusborl.inputOrl(chan, ref val);
            if (this.tsmcRIO.Checked == true)
                this.frmcRIO.inputcrio(chan, ref val);
            if (this.meilhausME4660ToolStripMenuItem.Checked == true)
                this.frmME4660.input(chan, ref val);
            if (this.uSBFHLEvratro20ToolStripMenuItem.Checked == true)
                this.frmusborl20.inputOrl(chan, ref val);
		}
        /// <summary>
        /// Writes val to output channel chan of the checked device, with the same one-checked-item
        /// rule as ADCinput. When "no card" is checked, nothing is sent.
        /// </summary>
        public void DACoutput(short chan, double val)
        {
			if(nationalInstrumentsToolStripMenuItem.Checked==true)
				frmNI.OutputNI(chan,val);
			if(meilhausME2600ToolStripMenuItem.Checked==true)
				frmMe2600.outputMe(chan,val);
            if (hardwareSimulationToolStripMenuItem.Checked == true)
                frmSimul.outputSimul(chan, val);
			if(toolStripMenuItemNIDAQmx.Checked==true)
				this.frmDACmx.OutputNImx(chan, val);
            if (uSBFHL10VToolStripMenuItem.Checked == true)
                frmusborl.outputOrl(chan, val);
            if (this.tsmcRIO.Checked == true)
                this.frmcRIO.outputcrio(chan, val);
			if(this.meilhausME4660ToolStripMenuItem.Checked==true)
                this.frmME4660.output(chan, val);
			if(this.uSBFHLEvratro20ToolStripMenuItem.Checked==true)
				this.frmusborl20.outputOrl(chan,val);
        }
		private void meilhausME2600ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			adcmenuAllUnchecked();
			meilhausME2600ToolStripMenuItem.Checked=true;
			this.selectedADC="Me2600";
			this.frmMe2600.Show();	
			if(this.frmMe2600.WindowState==FormWindowState.Minimized)
				this.frmMe2600.WindowState=FormWindowState.Normal;
			this.frmMe2600.BringToFront();
		}

		/// <summary>
		/// Selecting "no card" leaves all the device forms as they are. Its checked state only
		/// makes ADCinput and DACoutput do nothing.
		/// </summary>
		private void noCardToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.selectedADC="no card";
			adcmenuAllUnchecked();
			noCardToolStripMenuItem.Checked=true;
		}

		private void freqCalculatorToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(this.frmxwcalc.WindowState==FormWindowState.Minimized)
				this.frmxwcalc.WindowState=FormWindowState.Normal;
			this.frmxwcalc.Show();
			this.frmxwcalc.BringToFront();		}

		private void craneModelMIREVIOToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The ADC name is copied into the crane form's label only when it is opened. A later
			// card change shows there only after reopening.
			this.frmCrane.label8.Text="ADC: "+this.selectedADC;
			this.frmCrane.Show();
			if(this.frmCrane.WindowState==FormWindowState.Minimized)
				this.frmCrane.WindowState=FormWindowState.Normal;
			this.frmCrane.BringToFront();		}
		/// <summary>
		/// Unchecks every item of the ADC-card menu, including "no card". The selection handlers
		/// call it before checking their own item.
		/// </summary>
		private void adcmenuAllUnchecked()
		{
			meilhausME2600ToolStripMenuItem.Checked=false;
			this.nationalInstrumentsToolStripMenuItem.Checked=false;
			this.hardwareSimulationToolStripMenuItem.Checked=false;
			noCardToolStripMenuItem.Checked=false;
			uSBFHL10VToolStripMenuItem.Checked=false;
			toolStripMenuItemNIDAQmx.Checked=false;
			tsmcRIO.Checked = false;
			meilhausME4660ToolStripMenuItem.Checked=false;
			uSBFHLEvratro20ToolStripMenuItem.Checked=false;
		}
		private void hardwareSimulationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.selectedADC="HW- Simul";
			adcmenuAllUnchecked();
			hardwareSimulationToolStripMenuItem.Checked=true;
			this.frmSimul.Show();
			if(this.frmSimul.WindowState==FormWindowState.Minimized)
				this.frmSimul.WindowState=FormWindowState.Normal;
			this.frmSimul.BringToFront();
		}

		private void toolStripMenuItemNIDAQmx_Click(object sender, System.EventArgs e)
		{
			this.selectedADC="DAQmx";
			adcmenuAllUnchecked();
			toolStripMenuItemNIDAQmx.Checked=true;
			this.frmDACmx.Show();
			if (this.frmDACmx.WindowState == FormWindowState.Minimized)
				this.frmDACmx.WindowState = FormWindowState.Normal;
			this.frmDACmx.BringToFront();
		}
		/// <summary>
		/// Opens the student controller form and marks it as the active control box. The adaptive
		/// controller form has its real-time device box unchecked and is hidden, so that only one
		/// of the two controller forms stays on screen.
		/// </summary>
		private void Studentcontrol1_Click(object sender, System.EventArgs e)
		{
			this.frmStudContr.label18.Text="ADC: "+this.selectedADC;
			this.frmStudContr.Show();
			if(this.frmStudContr.WindowState==FormWindowState.Minimized)
				this.frmStudContr.WindowState=FormWindowState.Normal;
			this.frmStudContr.BringToFront();
			this.controlBoxSelector="stud";
			frmadaptcon.cbRealtimeDevice.Checked=false;
			frmadaptcon.Hide();
		}

		private void pIDMagToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmPID.Show();
			if(this.frmPID.WindowState==FormWindowState.Minimized)
				this.frmPID.WindowState=FormWindowState.Normal;
			this.frmPID.BringToFront();
		}

		private void tsmcRIO_Click(object sender, EventArgs e)
		{
            this.selectedADC = "NI cRIO";
            adcmenuAllUnchecked();
            tsmcRIO.Checked = true;
			this.frmcRIO.Show();
			if(this.frmcRIO.WindowState==FormWindowState.Minimized)
				this.frmcRIO.WindowState=FormWindowState.Normal;
			this.frmcRIO.BringToFront();
		}

		private void activeFilterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmRTFilt.Show();
			if(this.frmRTFilt.WindowState==FormWindowState.Minimized)
				this.frmRTFilt.WindowState=FormWindowState.Normal;
			this.frmRTFilt.BringToFront();
		}

		private void sampleHoldToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmSH.labelADCCard.Text=this.selectedADC;
			this.frmSH.Show();
			if(this.frmSH.WindowState==FormWindowState.Minimized)
				this.frmSH.WindowState=FormWindowState.Normal;
			this.frmSH.BringToFront();


		}

		/// <summary>
		/// This form is only shown. Unlike the other handlers, it is not restored from minimized or
		/// brought to the front.
		/// </summary>
		private void initStudControlToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmInit.Show();		}

		private void uSBFHL10VToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.selectedADC="USB Orl";
			adcmenuAllUnchecked();
			uSBFHL10VToolStripMenuItem.Checked=true;
			this.frmusborl.Show();	
			if(this.frmusborl.WindowState==FormWindowState.Minimized)
				this.frmusborl.WindowState=FormWindowState.Normal;
			this.frmusborl.BringToFront();
		}

		private void meilhausME4660ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.selectedADC="ME4660";
			adcmenuAllUnchecked();
			meilhausME4660ToolStripMenuItem.Checked=true;
			this.frmME4660.Show();	
			if(this.frmME4660.WindowState==FormWindowState.Minimized)
				this.frmME4660.WindowState=FormWindowState.Normal;
			this.frmME4660.BringToFront();
		}

		private void uSBFHLEvratro20ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.selectedADC="USB Orl 2.0";
			adcmenuAllUnchecked();
			uSBFHLEvratro20ToolStripMenuItem.Checked=true;
			this.frmusborl20.Show();	
			if(this.frmusborl20.WindowState==FormWindowState.Minimized)
				this.frmusborl20.WindowState=FormWindowState.Normal;
			this.frmusborl20.BringToFront();		}

		private void byoffLineLSFz1_Click(object sender, System.EventArgs e)
		{
			this.frmlsoff.Show();
			if(this.frmlsoff.WindowState==FormWindowState.Minimized)
				this.frmlsoff.WindowState=FormWindowState.Normal;
			this.frmlsoff.BringToFront();		
		}

		/// <summary>
		/// The mirror of Studentcontrol1_Click: it opens the adaptive controller, sets the selector
		/// to "adapt", and unchecks and hides the student controller form.
		/// </summary>
		private void adaptiveAdvancedControllerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmadaptcon.label18.Text="ADC: "+this.selectedADC;
			this.frmadaptcon.Show();
			if(this.frmadaptcon.WindowState==FormWindowState.Minimized)
				this.frmadaptcon.WindowState=FormWindowState.Normal;
			this.frmadaptcon.BringToFront();
			this.controlBoxSelector="adapt";
			this.frmStudContr.cbRealtimeDevice.Checked=false;
			this.frmStudContr.Hide();
		}

		private void dRTVersuch3PendelToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmDTRKran.label18.Text="ADC: "+this.selectedADC;
			this.frmDTRKran.Show();
			if(this.frmDTRKran.WindowState==FormWindowState.Minimized)
				this.frmDTRKran.WindowState=FormWindowState.Normal;
			this.frmDTRKran.BringToFront();
		}

		private void commaInfoToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmtestComma.Show();		
		}

		private void ToolButton19SR_Click(object sender, System.EventArgs e)
		{
			this.fstepresp.Show();
			if(this.fstepresp.WindowState==FormWindowState.Minimized)
				this.fstepresp.WindowState=FormWindowState.Normal;
			this.fstepresp.BringToFront();
        }

        /// <summary>
        /// With more than one curve, only the last one is removed and the series count drops by
        /// one. With one curve or none, the whole chart and minmaxMain are reset, so the count
        /// never goes below its initial value.
        /// </summary>
        private void TSBClearLast_Click(object sender, EventArgs e)
        {
            if (this.minmaxMain.serie > 1)
            {
                this.chart2D1.clearLast();
                this.minmaxMain.serie--;
            }
            else
            {
                this.chart2D1.clearAll();
                minmaxMain.init();
            }
        }

        private void tsbClearAll_Click(object sender, EventArgs e)
        {
            this.chart2D1.clearAll();
            minmaxMain.init();
        }

		/// <summary>
		/// Transfers the clicked chart coordinates to the frequency calculator. x is written into
		/// its frequency field and y into its dB field, and each field's Leave handler is called so
		/// the calculator recomputes as if the user had typed the values and left the field.
		/// </summary>
		private void chart2D1_CoordClick(object sender, ChartTool.CoordClickEventArgs e)
		{
			System.EventArgs earg=new EventArgs();
			frmxwcalc.Elogw.Text=e.x.ToString();
			frmxwcalc.Elogw_Leave(sender, earg);
			frmxwcalc.textBoxDB.Text=e.y.ToString();
			frmxwcalc.textBox1_Leave(sender, earg);
		}

		private void dataLoggerDTToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmDT9062.Show();		
		}

		private void fuzzyControllerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmFuzEdit.Show();
			if(this.frmFuzEdit.WindowState==FormWindowState.Minimized)
				this.frmFuzEdit.WindowState=FormWindowState.Normal;
			this.frmFuzEdit.BringToFront();
		}

		/// <summary>
		/// The status label with the version text opens the history in the report, like the Info
		/// menu item. info1_Click does not use its sender or arguments, so passing null is enough.
		/// </summary>
		private void toolStripStatusLabel1_Click(object sender, System.EventArgs e)
		{
			this.info1_Click(null,null);
		}

		private void InvertedxyPendulum1_Click(object sender, System.EventArgs e)
		{
            this.frmXYPendel.Show();
			if(this.frmXYPendel.WindowState==FormWindowState.Minimized)
				this.frmXYPendel.WindowState=FormWindowState.Normal;
			this.frmXYPendel.BringToFront();
		}

		private void unitTRedLCDToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.frmUNI_T.Show();
			if(this.frmUNI_T.WindowState==FormWindowState.Minimized)
				this.frmUNI_T.WindowState=FormWindowState.Normal;
			this.frmUNI_T.BringToFront();
		}

		/// <summary>
		/// Disposes the designer's component container, which holds the tooltip, before the base
		/// form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: the menus, the two toolbars, the chart and report tabs, and the
		/// print dialogs. Several menu items share handlers with toolbar buttons; for example,
		/// load1 and the load button both use ToolButton11LoadFile_Click. The export and
		/// curve-drawing buttons and the two delete menu items start disabled, and the print,
		/// preview and page-setup dialogs all share printDocument1. The chart clear buttons enabled
		/// here are turned off afterwards by initChart in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
			this.toolStrip1 = new ToolStrip();
			this.TBger = new ToolStripButton();
			this.TSBClearLast = new ToolStripButton();
			this.tsbClearAll = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.ToolButton11LoadFile = new ToolStripButton();
			this.ToolButton15Store = new ToolStripButton();
			this.ToolButton24UFK = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.ToolButton10AnalogF = new ToolStripButton();
			this.ToolButton21MagA = new ToolStripButton();
			this.ToolButton22PhiA = new ToolStripButton();
			this.ToolButton18A2D = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.ToolButton12DigF = new ToolStripButton();
			this.ToolButton23MagD = new ToolStripButton();
			this.ToolButton17PhiD = new ToolStripButton();
			this.ToolButton19SR = new ToolStripButton();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.ToolButton26Scope = new ToolStripButton();
			this.ToolButton27ScopeF = new ToolStripButton();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.ToolButton28GPA = new ToolStripButton();
			this.ToolButton29MagGPA = new ToolStripButton();
			this.ToolButton31PhiGPA = new ToolStripButton();
			this.TBClose = new ToolStripButton();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.chart2D1 = new ChartTool.Chart2D();
			this.groupBoxIntro = new GroupBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.tabPage2 = new TabPage();
			this.tBMainReport = new TextBox();
			this.toolStrip2 = new ToolStrip();
			this.toolStripButton31Print = new ToolStripButton();
			this.toolStripButton32SetUp = new ToolStripButton();
			this.toolStripButtonPreview = new ToolStripButton();
			this.toolStripButton41Clear = new ToolStripButton();
			this.toolStripButton42StoreTxt = new ToolStripButton();
			this.tsbHistory = new ToolStripButton();
			this.menuStrip1 = new MenuStrip();
			this.file1 = new ToolStripMenuItem();
			this.load1 = new ToolStripMenuItem();
			this.info1 = new ToolStripMenuItem();
			this.deutsch1 = new ToolStripMenuItem();
			this.quit1 = new ToolStripMenuItem();
			this.options1 = new ToolStripMenuItem();
			this.deletelastfile1 = new ToolStripMenuItem();
			this.deleteallfiles1 = new ToolStripMenuItem();
			this.loadanlogfilterzk1 = new ToolStripMenuItem();
			this.loaddigitalfilterzk1 = new ToolStripMenuItem();
			this.modifyanalogfilterufk1 = new ToolStripMenuItem();
			this.initStudControlToolStripMenuItem = new ToolStripMenuItem();
			this.commaInfoToolStripMenuItem = new ToolStripMenuItem();
			this.identification1 = new ToolStripMenuItem();
			this.bytimefunctionLS1 = new ToolStripMenuItem();
			this.reuter2PT1ToolStripMenuItem = new ToolStripMenuItem();
			this.byoffLineLSFz1 = new ToolStripMenuItem();
			this.N2pointcontrollerident1 = new ToolStripMenuItem();
			this.PT1with2Points1 = new ToolStripMenuItem();
			this.schwarze2PT1IdentificationToolStripMenuItem = new ToolStripMenuItem();
			this.Realtimefunctions1 = new ToolStripMenuItem();
			this.Studentcontrol1 = new ToolStripMenuItem();
			this.dataLoggerDTToolStripMenuItem = new ToolStripMenuItem();
			this.InvertedxyPendulum1 = new ToolStripMenuItem();
			this.craneModelMIREVIOToolStripMenuItem = new ToolStripMenuItem();
			this.activeFilterToolStripMenuItem = new ToolStripMenuItem();
			this.adaptiveAdvancedControllerToolStripMenuItem = new ToolStripMenuItem();
			this.dRTVersuch3PendelToolStripMenuItem = new ToolStripMenuItem();
			this.sampleHoldToolStripMenuItem = new ToolStripMenuItem();
			this.ControllerDesign2 = new ToolStripMenuItem();
			this.designofToolStripMenuItem = new ToolStripMenuItem();
			this.Calculateqi1 = new ToolStripMenuItem();
			this.Flashdesign2PT11 = new ToolStripMenuItem();
			this.FRA2PT1delay1 = new ToolStripMenuItem();
			this.fuzzyControllerToolStripMenuItem = new ToolStripMenuItem();
			this.someToolsToolStripMenuItem = new ToolStripMenuItem();
			this.nicholsEquationsToolStripMenuItem = new ToolStripMenuItem();
			this.PT2Equations1 = new ToolStripMenuItem();
			this.rCBlockToolStripMenuItem = new ToolStripMenuItem();
			this.curvePlotterToolStripMenuItem = new ToolStripMenuItem();
			this.freqCalculatorToolStripMenuItem = new ToolStripMenuItem();
			this.pIDMagToolStripMenuItem = new ToolStripMenuItem();
			this.ADCard1 = new ToolStripMenuItem();
			this.noCardToolStripMenuItem = new ToolStripMenuItem();
			this.meilhausME2600ToolStripMenuItem = new ToolStripMenuItem();
			this.uSBFHL10VToolStripMenuItem = new ToolStripMenuItem();
			this.nationalInstrumentsToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItemNIDAQmx = new ToolStripMenuItem();
			this.hardwareSimulationToolStripMenuItem = new ToolStripMenuItem();
			this.tsmcRIO = new ToolStripMenuItem();
			this.meilhausME4660ToolStripMenuItem = new ToolStripMenuItem();
			this.uSBFHLEvratro20ToolStripMenuItem = new ToolStripMenuItem();
			this.toolTip1 = new ToolTip(this.components);
			this.printDialog1 = new PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new PrintPreviewDialog();
			this.pageSetupDialog1 = new PageSetupDialog();
			this.saveFileDialogReport = new SaveFileDialog();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabel1 = new ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new ToolStripStatusLabel();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.panel1 = new Panel();
			this.devicesToolStripMenuItem = new ToolStripMenuItem();
			this.scopePhillipsToolStripMenuItem = new ToolStripMenuItem();
			this.unitTRedLCDToolStripMenuItem = new ToolStripMenuItem();
			this.gainPhaseAnalyzerToolStripMenuItem = new ToolStripMenuItem();
			this.toolStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBoxIntro.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new Size(26, 26);
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.TBger,
				this.TSBClearLast,
				this.tsbClearAll,
				this.toolStripSeparator1,
				this.ToolButton11LoadFile,
				this.ToolButton15Store,
				this.ToolButton24UFK,
				this.toolStripSeparator2,
				this.ToolButton10AnalogF,
				this.ToolButton21MagA,
				this.ToolButton22PhiA,
				this.ToolButton18A2D,
				this.toolStripSeparator3,
				this.ToolButton12DigF,
				this.ToolButton23MagD,
				this.ToolButton17PhiD,
				this.ToolButton19SR,
				this.toolStripSeparator4,
				this.ToolButton26Scope,
				this.ToolButton27ScopeF,
				this.toolStripSeparator5,
				this.ToolButton28GPA,
				this.ToolButton29MagGPA,
				this.ToolButton31PhiGPA,
				this.TBClose});
			this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip1.Location = new Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(1020, 33);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// TBger
			// 
			this.TBger.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TBger.Image = WINDF7CSharp.Properties.Resources.Deutsch;
			this.TBger.ImageTransparentColor = Color.Magenta;
			this.TBger.Name = "TBger";
			this.TBger.Size = new Size(30, 30);
			this.TBger.Text = "ToolButton1Print";
			this.TBger.ToolTipText = "Switch to German - Deutsche Menüs";
			this.TBger.Click += new EventHandler(this.TBger_Click);
			// 
			// TSBClearLast
			// 
			this.TSBClearLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TSBClearLast.Image = WINDF7CSharp.Properties.Resources.delcurve;
			this.TSBClearLast.ImageTransparentColor = Color.Magenta;
			this.TSBClearLast.Name = "TSBClearLast";
			this.TSBClearLast.Size = new Size(30, 30);
			this.TSBClearLast.Text = "toolStripButton1";
			this.TSBClearLast.ToolTipText = "Delete last Curve";
			this.TSBClearLast.Click += new EventHandler(this.TSBClearLast_Click);
			// 
			// tsbClearAll
			// 
			this.tsbClearAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbClearAll.Image = WINDF7CSharp.Properties.Resources.DelAll;
			this.tsbClearAll.ImageTransparentColor = Color.Magenta;
			this.tsbClearAll.Name = "tsbClearAll";
			this.tsbClearAll.Size = new Size(30, 30);
			this.tsbClearAll.Text = "toolStripButton2";
			this.tsbClearAll.ToolTipText = "Delete all curves";
			this.tsbClearAll.Click += new EventHandler(this.tsbClearAll_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AutoSize = false;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(10, 30);
			// 
			// ToolButton11LoadFile
			// 
			this.ToolButton11LoadFile.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton11LoadFile.Image = WINDF7CSharp.Properties.Resources.LoadDat;
			this.ToolButton11LoadFile.ImageTransparentColor = Color.Magenta;
			this.ToolButton11LoadFile.Name = "ToolButton11LoadFile";
			this.ToolButton11LoadFile.Size = new Size(30, 30);
			this.ToolButton11LoadFile.Text = "ToolButton1Print1";
			this.ToolButton11LoadFile.ToolTipText = "Load a Curve file with Ascii Data";
			this.ToolButton11LoadFile.Click += new EventHandler(this.ToolButton11LoadFile_Click);
			// 
			// ToolButton15Store
			// 
			this.ToolButton15Store.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton15Store.Enabled = false;
			this.ToolButton15Store.Image = WINDF7CSharp.Properties.Resources.savesim;
			this.ToolButton15Store.ImageTransparentColor = Color.Magenta;
			this.ToolButton15Store.Name = "ToolButton15Store";
			this.ToolButton15Store.Size = new Size(30, 30);
			this.ToolButton15Store.Text = "ToolButton1Print3";
			this.ToolButton15Store.ToolTipText = "Store curve as .sim - ASCII files";
			this.ToolButton15Store.Click += new EventHandler(this.ToolButton15Store_Click);
			// 
			// ToolButton24UFK
			// 
			this.ToolButton24UFK.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton24UFK.Image = WINDF7CSharp.Properties.Resources.Loadufk;
			this.ToolButton24UFK.ImageTransparentColor = Color.Magenta;
			this.ToolButton24UFK.Name = "ToolButton24UFK";
			this.ToolButton24UFK.Size = new Size(30, 30);
			this.ToolButton24UFK.Text = "ToolButton1Print5";
			this.ToolButton24UFK.ToolTipText = "Load a file with Data of a complex Transfer Function";
			this.ToolButton24UFK.Click += new EventHandler(this.ToolButton24UFK_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AutoSize = false;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(10, 30);
			// 
			// ToolButton10AnalogF
			// 
			this.ToolButton10AnalogF.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton10AnalogF.Image = WINDF7CSharp.Properties.Resources.laodanalog;
			this.ToolButton10AnalogF.ImageTransparentColor = Color.Magenta;
			this.ToolButton10AnalogF.Name = "ToolButton10AnalogF";
			this.ToolButton10AnalogF.Size = new Size(30, 30);
			this.ToolButton10AnalogF.Text = "ToolButton1Print6";
			this.ToolButton10AnalogF.ToolTipText = "Modify analogue filter data for bode plot";
			this.ToolButton10AnalogF.Click += new EventHandler(this.ToolButton10AnalogF_Click);
			// 
			// ToolButton21MagA
			// 
			this.ToolButton21MagA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton21MagA.Enabled = false;
			this.ToolButton21MagA.Image = WINDF7CSharp.Properties.Resources.DrawMag;
			this.ToolButton21MagA.ImageTransparentColor = Color.Magenta;
			this.ToolButton21MagA.Name = "ToolButton21MagA";
			this.ToolButton21MagA.Size = new Size(30, 30);
			this.ToolButton21MagA.Text = "ToolButton1Print7";
			this.ToolButton21MagA.ToolTipText = "Draw Magnitude of Analogue Filter";
			this.ToolButton21MagA.Click += new EventHandler(this.ToolButton21MagA_Click);
			// 
			// ToolButton22PhiA
			// 
			this.ToolButton22PhiA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton22PhiA.Enabled = false;
			this.ToolButton22PhiA.Image = WINDF7CSharp.Properties.Resources.drawphase;
			this.ToolButton22PhiA.ImageTransparentColor = Color.Magenta;
			this.ToolButton22PhiA.Name = "ToolButton22PhiA";
			this.ToolButton22PhiA.Size = new Size(30, 30);
			this.ToolButton22PhiA.Text = "ToolButton1Print8";
			this.ToolButton22PhiA.ToolTipText = "Draw phase of Analogue FIlter";
			this.ToolButton22PhiA.Click += new EventHandler(this.ToolButton22PhiA_Click);
			// 
			// ToolButton18A2D
			// 
			this.ToolButton18A2D.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton18A2D.Image = WINDF7CSharp.Properties.Resources.A2D;
			this.ToolButton18A2D.ImageTransparentColor = Color.Magenta;
			this.ToolButton18A2D.Name = "ToolButton18A2D";
			this.ToolButton18A2D.Size = new Size(30, 30);
			this.ToolButton18A2D.Text = "ToolButton1Print9";
			this.ToolButton18A2D.ToolTipText = "Convert an Analogue Filter into a Digital Filter";
			this.ToolButton18A2D.Click += new EventHandler(this.ToolButton18A2D_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AutoSize = false;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(10, 30);
			// 
			// ToolButton12DigF
			// 
			this.ToolButton12DigF.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton12DigF.Image = WINDF7CSharp.Properties.Resources.loadDigital;
			this.ToolButton12DigF.ImageTransparentColor = Color.Magenta;
			this.ToolButton12DigF.Name = "ToolButton12DigF";
			this.ToolButton12DigF.Size = new Size(30, 30);
			this.ToolButton12DigF.Text = "toolStripButton20";
			this.ToolButton12DigF.ToolTipText = "Modify digital filter for bode plot";
			this.ToolButton12DigF.Click += new EventHandler(this.ToolButton12DigF_Click);
			// 
			// ToolButton23MagD
			// 
			this.ToolButton23MagD.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton23MagD.Enabled = false;
			this.ToolButton23MagD.Image = WINDF7CSharp.Properties.Resources.DrawMag;
			this.ToolButton23MagD.ImageTransparentColor = Color.Magenta;
			this.ToolButton23MagD.Name = "ToolButton23MagD";
			this.ToolButton23MagD.Size = new Size(30, 30);
			this.ToolButton23MagD.Text = "toolStripButton21";
			this.ToolButton23MagD.ToolTipText = "Draw Magnitude of Digital Filter";
			this.ToolButton23MagD.Click += new EventHandler(this.ToolButton23MagD_Click);
			// 
			// ToolButton17PhiD
			// 
			this.ToolButton17PhiD.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton17PhiD.Enabled = false;
			this.ToolButton17PhiD.Image = WINDF7CSharp.Properties.Resources.drawphase;
			this.ToolButton17PhiD.ImageTransparentColor = Color.Magenta;
			this.ToolButton17PhiD.Name = "ToolButton17PhiD";
			this.ToolButton17PhiD.Size = new Size(30, 30);
			this.ToolButton17PhiD.Text = "toolStripButton22";
			this.ToolButton17PhiD.ToolTipText = "Draw Phase of Digital FIlter";
			this.ToolButton17PhiD.Click += new EventHandler(this.ToolButton17PhiD_Click);
			// 
			// ToolButton19SR
			// 
			this.ToolButton19SR.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton19SR.Image = WINDF7CSharp.Properties.Resources.drawcurve;
			this.ToolButton19SR.ImageTransparentColor = Color.Magenta;
			this.ToolButton19SR.Name = "ToolButton19SR";
			this.ToolButton19SR.Size = new Size(30, 30);
			this.ToolButton19SR.Text = "toolStripButton23";
			this.ToolButton19SR.ToolTipText = "Draw step reponse of Digital Filter";
			this.ToolButton19SR.Click += new EventHandler(this.ToolButton19SR_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.AutoSize = false;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(10, 30);
			// 
			// ToolButton26Scope
			// 
			this.ToolButton26Scope.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton26Scope.Image = WINDF7CSharp.Properties.Resources.Scope;
			this.ToolButton26Scope.ImageTransparentColor = Color.Magenta;
			this.ToolButton26Scope.Name = "ToolButton26Scope";
			this.ToolButton26Scope.Size = new Size(30, 30);
			this.ToolButton26Scope.Text = "toolStripButton24";
			this.ToolButton26Scope.ToolTipText = "Read Scope Data";
			this.ToolButton26Scope.Click += new EventHandler(this.ToolButton26Scope_Click);
			// 
			// ToolButton27ScopeF
			// 
			this.ToolButton27ScopeF.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton27ScopeF.Enabled = false;
			this.ToolButton27ScopeF.Image = WINDF7CSharp.Properties.Resources.drawcurve;
			this.ToolButton27ScopeF.ImageTransparentColor = Color.Magenta;
			this.ToolButton27ScopeF.Name = "ToolButton27ScopeF";
			this.ToolButton27ScopeF.Size = new Size(30, 30);
			this.ToolButton27ScopeF.Text = "toolStripButton25";
			this.ToolButton27ScopeF.ToolTipText = "Redraw Scope Data";
			this.ToolButton27ScopeF.Click += new EventHandler(this.ToolButton27ScopeF_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.AutoSize = false;
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(10, 30);
			// 
			// ToolButton28GPA
			// 
			this.ToolButton28GPA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton28GPA.Image = WINDF7CSharp.Properties.Resources.GPA;
			this.ToolButton28GPA.ImageTransparentColor = Color.Magenta;
			this.ToolButton28GPA.Name = "ToolButton28GPA";
			this.ToolButton28GPA.Size = new Size(30, 30);
			this.ToolButton28GPA.Text = "toolStripButton26";
			this.ToolButton28GPA.ToolTipText = "Read Gain Phase Analyzer Data";
			this.ToolButton28GPA.Click += new EventHandler(this.ToolButton28GPA_Click);
			// 
			// ToolButton29MagGPA
			// 
			this.ToolButton29MagGPA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton29MagGPA.Enabled = false;
			this.ToolButton29MagGPA.Image = WINDF7CSharp.Properties.Resources.DrawMag;
			this.ToolButton29MagGPA.ImageTransparentColor = Color.Magenta;
			this.ToolButton29MagGPA.Name = "ToolButton29MagGPA";
			this.ToolButton29MagGPA.Size = new Size(30, 30);
			this.ToolButton29MagGPA.Text = "toolStripButton27";
			this.ToolButton29MagGPA.ToolTipText = "Draw Curve of Gain Phase Analyser Magnitude Data";
			this.ToolButton29MagGPA.Click += new EventHandler(this.ToolButton29MagGPA_Click);
			// 
			// ToolButton31PhiGPA
			// 
			this.ToolButton31PhiGPA.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButton31PhiGPA.Enabled = false;
			this.ToolButton31PhiGPA.Image = WINDF7CSharp.Properties.Resources.drawphase;
			this.ToolButton31PhiGPA.ImageTransparentColor = Color.Magenta;
			this.ToolButton31PhiGPA.Name = "ToolButton31PhiGPA";
			this.ToolButton31PhiGPA.Size = new Size(30, 30);
			this.ToolButton31PhiGPA.Text = "toolStripButton28";
			this.ToolButton31PhiGPA.ToolTipText = "Draw Curve of Gain Phase Analyser Phase Data";
			this.ToolButton31PhiGPA.Click += new EventHandler(this.ToolButton31PhiGPA_Click);
			// 
			// TBClose
			// 
			this.TBClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TBClose.Image = WINDF7CSharp.Properties.Resources.Close1;
			this.TBClose.ImageTransparentColor = Color.Magenta;
			this.TBClose.Name = "TBClose";
			this.TBClose.Size = new Size(30, 30);
			this.TBClose.Text = "toolStripButton29";
			this.TBClose.ToolTipText = "Close Application";
			this.TBClose.Click += new EventHandler(this.TBClose_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Location = new Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(1020, 392);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.chart2D1);
			this.tabPage1.Controls.Add(this.groupBoxIntro);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(1012, 366);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Main Page";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// chart2D1
			// 
			this.chart2D1.AllClearButton = true;
			this.chart2D1.AutoScaleButton = true;
			this.chart2D1.BackColorButton = true;
			this.chart2D1.BottomTitle = "";
			this.chart2D1.ButtonPanel = true;
			this.chart2D1.ColorBlackButton = true;
			this.chart2D1.CurveColor0 = Color.Blue;
			this.chart2D1.CurveColor1 = Color.Red;
			this.chart2D1.CurveColor2 = Color.Green;
			this.chart2D1.CurveColor3 = Color.Cyan;
			this.chart2D1.CurveColor4 = Color.Orange;
			this.chart2D1.CurveColor5 = Color.LightGreen;
			this.chart2D1.CurveColor6 = Color.Purple;
			this.chart2D1.CurveColor7 = Color.Pink;
			this.chart2D1.CurveColor8 = Color.Brown;
			this.chart2D1.CurveColor9 = Color.Yellow;
			this.chart2D1.Dock = DockStyle.Fill;
			this.chart2D1.EditorButton = true;
			this.chart2D1.Germanlanguage = false;
			this.chart2D1.InfoButton = true;
			this.chart2D1.LastClearButton = true;
			this.chart2D1.LegendButton = true;
			this.chart2D1.LoadButton = true;
			this.chart2D1.Location = new Point(3, 3);
			this.chart2D1.MinimumSize = new Size(500, 300);
			this.chart2D1.Name = "chart2D1";
			this.chart2D1.PenScaleButton = true;
			this.chart2D1.PrintButton = true;
			this.chart2D1.SaveButton = true;
			this.chart2D1.ScallingButton = true;
			this.chart2D1.Size = new Size(1006, 360);
			this.chart2D1.TabIndex = 3;
			this.chart2D1.TitleButton = true;
			this.chart2D1.TopTitle = "";
			this.chart2D1.Visible = false;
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
			this.chart2D1.CoordClick += new ChartTool.CoordClickEventHandler(this.chart2D1_CoordClick);
			// 
			// groupBoxIntro
			// 
			this.groupBoxIntro.Controls.Add(this.label8);
			this.groupBoxIntro.Controls.Add(this.label7);
			this.groupBoxIntro.Controls.Add(this.label6);
			this.groupBoxIntro.Controls.Add(this.label5);
			this.groupBoxIntro.Controls.Add(this.label4);
			this.groupBoxIntro.Controls.Add(this.label3);
			this.groupBoxIntro.Controls.Add(this.label2);
			this.groupBoxIntro.Controls.Add(this.label1);
			this.groupBoxIntro.Font = new Font("Comic Sans MS", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.groupBoxIntro.Location = new Point(40, 22);
			this.groupBoxIntro.Name = "groupBoxIntro";
			this.groupBoxIntro.Size = new Size(883, 296);
			this.groupBoxIntro.TabIndex = 0;
			this.groupBoxIntro.TabStop = false;
			this.groupBoxIntro.Text = "Hello";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new Point(31, 240);
			this.label8.Name = "label8";
			this.label8.Size = new Size(186, 29);
			this.label8.TabIndex = 7;
			this.label8.Text = "Some simple tools";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(31, 210);
			this.label7.Name = "label7";
			this.label7.Size = new Size(248, 29);
			this.label7.TabIndex = 6;
			this.label7.Text = "Identification Programs";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(31, 180);
			this.label6.Name = "label6";
			this.label6.Size = new Size(143, 29);
			this.label6.TabIndex = 5;
			this.label6.Text = "Curve Plotter";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(31, 150);
			this.label5.Name = "label5";
			this.label5.Size = new Size(517, 29);
			this.label5.TabIndex = 4;
			this.label5.Text = "Interfaces to some ADC- Cards and Scope and GPA";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(31, 120);
			this.label4.Name = "label4";
			this.label4.Size = new Size(443, 29);
			this.label4.TabIndex = 3;
			this.label4.Text = "Tool to design digital controllers and filters";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(31, 90);
			this.label3.Name = "label3";
			this.label3.Size = new Size(192, 29);
			this.label3.TabIndex = 2;
			this.label3.Text = "Written in MS C#";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(31, 60);
			this.label2.Name = "label2";
			this.label2.Size = new Size(339, 29);
			this.label2.TabIndex = 1;
			this.label2.Text = "Tool collection Prof. Dr. Bralefen";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(31, 30);
			this.label1.Name = "label1";
			this.label1.Size = new Size(106, 29);
			this.label1.TabIndex = 0;
			this.label1.Text = "WindfC#";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.tBMainReport);
			this.tabPage2.Controls.Add(this.toolStrip2);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(1012, 366);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Report";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tBMainReport
			// 
			this.tBMainReport.Dock = DockStyle.Fill;
			this.tBMainReport.Location = new Point(3, 36);
			this.tBMainReport.Multiline = true;
			this.tBMainReport.Name = "tBMainReport";
			this.tBMainReport.ScrollBars = ScrollBars.Vertical;
			this.tBMainReport.Size = new Size(1006, 327);
			this.tBMainReport.TabIndex = 2;
			this.tBMainReport.WordWrap = false;
			// 
			// toolStrip2
			// 
			this.toolStrip2.ImageScalingSize = new Size(26, 26);
			this.toolStrip2.Items.AddRange(new ToolStripItem[] {
				this.toolStripButton31Print,
				this.toolStripButton32SetUp,
				this.toolStripButtonPreview,
				this.toolStripButton41Clear,
				this.toolStripButton42StoreTxt,
				this.tsbHistory});
			this.toolStrip2.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.toolStrip2.Location = new Point(3, 3);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.Size = new Size(1006, 33);
			this.toolStrip2.TabIndex = 1;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// toolStripButton31Print
			// 
			this.toolStripButton31Print.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton31Print.Image = ((Image)(resources.GetObject("toolStripButton31Print.Image")));
			this.toolStripButton31Print.ImageTransparentColor = Color.Magenta;
			this.toolStripButton31Print.Name = "toolStripButton31Print";
			this.toolStripButton31Print.Size = new Size(30, 30);
			this.toolStripButton31Print.Text = "toolStripButton2";
			this.toolStripButton31Print.ToolTipText = "Print Report";
			this.toolStripButton31Print.Click += new EventHandler(this.toolStripButton31_Click);
			// 
			// toolStripButton32SetUp
			// 
			this.toolStripButton32SetUp.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton32SetUp.Image = WINDF7CSharp.Properties.Resources.Printsetup;
			this.toolStripButton32SetUp.ImageTransparentColor = Color.Magenta;
			this.toolStripButton32SetUp.Name = "toolStripButton32SetUp";
			this.toolStripButton32SetUp.Size = new Size(30, 30);
			this.toolStripButton32SetUp.Text = "toolStripButton3";
			this.toolStripButton32SetUp.ToolTipText = "SetUp Pages";
			this.toolStripButton32SetUp.Click += new EventHandler(this.toolStripButton32_Click);
			// 
			// toolStripButtonPreview
			// 
			this.toolStripButtonPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButtonPreview.Image = WINDF7CSharp.Properties.Resources.ReportPreview;
			this.toolStripButtonPreview.ImageTransparentColor = Color.White;
			this.toolStripButtonPreview.Name = "toolStripButtonPreview";
			this.toolStripButtonPreview.Size = new Size(30, 30);
			this.toolStripButtonPreview.Text = "toolStripButton1";
			this.toolStripButtonPreview.ToolTipText = "Print Preview";
			this.toolStripButtonPreview.Click += new EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton41Clear
			// 
			this.toolStripButton41Clear.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton41Clear.Image = WINDF7CSharp.Properties.Resources.DelAll;
			this.toolStripButton41Clear.ImageTransparentColor = Color.Magenta;
			this.toolStripButton41Clear.Name = "toolStripButton41Clear";
			this.toolStripButton41Clear.Size = new Size(30, 30);
			this.toolStripButton41Clear.Text = "ToolButton1Print2";
			this.toolStripButton41Clear.ToolTipText = "Delete report";
			this.toolStripButton41Clear.Click += new EventHandler(this.toolStripButton41_Click);
			// 
			// toolStripButton42StoreTxt
			// 
			this.toolStripButton42StoreTxt.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton42StoreTxt.Image = WINDF7CSharp.Properties.Resources.SaveDAT__2_;
			this.toolStripButton42StoreTxt.ImageTransparentColor = Color.Lime;
			this.toolStripButton42StoreTxt.Name = "toolStripButton42StoreTxt";
			this.toolStripButton42StoreTxt.Size = new Size(30, 30);
			this.toolStripButton42StoreTxt.Text = "ToolButton1Print3";
			this.toolStripButton42StoreTxt.ToolTipText = "Store Report as .txt - ASCII file";
			this.toolStripButton42StoreTxt.Click += new EventHandler(this.toolStripButton42StoreTxt_Click);
			// 
			// tsbHistory
			// 
			this.tsbHistory.AutoSize = false;
			this.tsbHistory.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.tsbHistory.Image = ((Image)(resources.GetObject("tsbHistory.Image")));
			this.tsbHistory.ImageTransparentColor = Color.Magenta;
			this.tsbHistory.Name = "tsbHistory";
			this.tsbHistory.Size = new Size(45, 30);
			this.tsbHistory.Text = "History";
			this.tsbHistory.Click += new EventHandler(this.info1_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.ImageScalingSize = new Size(26, 26);
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
				this.file1,
				this.options1,
				this.identification1,
				this.Realtimefunctions1,
				this.ControllerDesign2,
				this.someToolsToolStripMenuItem,
				this.ADCard1,
				this.devicesToolStripMenuItem});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(1020, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// file1
			// 
			this.file1.DropDownItems.AddRange(new ToolStripItem[] {
				this.load1,
				this.info1,
				this.deutsch1,
				this.quit1});
			this.file1.Name = "file1";
			this.file1.Size = new Size(37, 20);
			this.file1.Text = "File";
			// 
			// load1
			// 
			this.load1.Image = WINDF7CSharp.Properties.Resources.LoadDat;
			this.load1.Name = "load1";
			this.load1.Size = new Size(163, 22);
			this.load1.Text = "Load Graphic file";
			this.load1.Click += new EventHandler(this.ToolButton11LoadFile_Click);
			// 
			// info1
			// 
			this.info1.Name = "info1";
			this.info1.Size = new Size(163, 22);
			this.info1.Text = "Info";
			this.info1.Click += new EventHandler(this.info1_Click);
			// 
			// deutsch1
			// 
			this.deutsch1.Image = WINDF7CSharp.Properties.Resources.Deutsch;
			this.deutsch1.Name = "deutsch1";
			this.deutsch1.Size = new Size(163, 22);
			this.deutsch1.Text = "Deutscher Text";
			this.deutsch1.Click += new EventHandler(this.TBger_Click);
			// 
			// quit1
			// 
			this.quit1.Image = WINDF7CSharp.Properties.Resources.Close1;
			this.quit1.Name = "quit1";
			this.quit1.Size = new Size(163, 22);
			this.quit1.Text = "Quit";
			this.quit1.Click += new EventHandler(this.TBClose_Click);
			// 
			// options1
			// 
			this.options1.DropDownItems.AddRange(new ToolStripItem[] {
				this.deletelastfile1,
				this.deleteallfiles1,
				this.loadanlogfilterzk1,
				this.loaddigitalfilterzk1,
				this.modifyanalogfilterufk1,
				this.initStudControlToolStripMenuItem,
				this.commaInfoToolStripMenuItem});
			this.options1.Name = "options1";
			this.options1.Size = new Size(59, 20);
			this.options1.Text = "Actions";
			// 
			// deletelastfile1
			// 
			this.deletelastfile1.Enabled = false;
			this.deletelastfile1.Image = WINDF7CSharp.Properties.Resources.delcurve;
			this.deletelastfile1.Name = "deletelastfile1";
			this.deletelastfile1.Size = new Size(236, 22);
			this.deletelastfile1.Text = "Delete Last Curve";
			this.deletelastfile1.Click += new EventHandler(this.TSBClearLast_Click);
			// 
			// deleteallfiles1
			// 
			this.deleteallfiles1.Enabled = false;
			this.deleteallfiles1.Image = WINDF7CSharp.Properties.Resources.DelAll;
			this.deleteallfiles1.Name = "deleteallfiles1";
			this.deleteallfiles1.Size = new Size(236, 22);
			this.deleteallfiles1.Text = "Delete All Curves";
			this.deleteallfiles1.Click += new EventHandler(this.tsbClearAll_Click);
			// 
			// loadanlogfilterzk1
			// 
			this.loadanlogfilterzk1.Image = WINDF7CSharp.Properties.Resources.laodanalog;
			this.loadanlogfilterzk1.Name = "loadanlogfilterzk1";
			this.loadanlogfilterzk1.Size = new Size(236, 22);
			this.loadanlogfilterzk1.Text = "Modify Analogue Filter";
			this.loadanlogfilterzk1.Click += new EventHandler(this.ToolButton10AnalogF_Click);
			// 
			// loaddigitalfilterzk1
			// 
			this.loaddigitalfilterzk1.Image = WINDF7CSharp.Properties.Resources.loadDigital;
			this.loaddigitalfilterzk1.Name = "loaddigitalfilterzk1";
			this.loaddigitalfilterzk1.Size = new Size(236, 22);
			this.loaddigitalfilterzk1.Text = "Modify Digital Filter";
			this.loaddigitalfilterzk1.Click += new EventHandler(this.ToolButton12DigF_Click);
			// 
			// modifyanalogfilterufk1
			// 
			this.modifyanalogfilterufk1.Image = WINDF7CSharp.Properties.Resources.Loadufk;
			this.modifyanalogfilterufk1.Name = "modifyanalogfilterufk1";
			this.modifyanalogfilterufk1.Size = new Size(236, 22);
			this.modifyanalogfilterufk1.Text = "Modify Transfer Function *.ufk";
			this.modifyanalogfilterufk1.Click += new EventHandler(this.ToolButton24UFK_Click);
			// 
			// initStudControlToolStripMenuItem
			// 
			this.initStudControlToolStripMenuItem.Name = "initStudControlToolStripMenuItem";
			this.initStudControlToolStripMenuItem.Size = new Size(236, 22);
			this.initStudControlToolStripMenuItem.Text = "Init StudControl";
			this.initStudControlToolStripMenuItem.Click += new EventHandler(this.initStudControlToolStripMenuItem_Click);
			// 
			// commaInfoToolStripMenuItem
			// 
			this.commaInfoToolStripMenuItem.Name = "commaInfoToolStripMenuItem";
			this.commaInfoToolStripMenuItem.Size = new Size(236, 22);
			this.commaInfoToolStripMenuItem.Text = "Comma Info";
			this.commaInfoToolStripMenuItem.Click += new EventHandler(this.commaInfoToolStripMenuItem_Click);
			// 
			// identification1
			// 
			this.identification1.DropDownItems.AddRange(new ToolStripItem[] {
				this.bytimefunctionLS1,
				this.reuter2PT1ToolStripMenuItem,
				this.byoffLineLSFz1,
				this.N2pointcontrollerident1,
				this.PT1with2Points1,
				this.schwarze2PT1IdentificationToolStripMenuItem});
			this.identification1.Name = "identification1";
			this.identification1.Size = new Size(89, 20);
			this.identification1.Text = "Identification";
			// 
			// bytimefunctionLS1
			// 
			this.bytimefunctionLS1.Name = "bytimefunctionLS1";
			this.bytimefunctionLS1.Size = new Size(240, 22);
			this.bytimefunctionLS1.Text = "By time function LS";
			this.bytimefunctionLS1.Click += new EventHandler(this.bytimefunctionLS1_Click);
			// 
			// reuter2PT1ToolStripMenuItem
			// 
			this.reuter2PT1ToolStripMenuItem.Name = "reuter2PT1ToolStripMenuItem";
			this.reuter2PT1ToolStripMenuItem.Size = new Size(240, 22);
			this.reuter2PT1ToolStripMenuItem.Text = "Reuter 2PT1- Identification";
			this.reuter2PT1ToolStripMenuItem.Click += new EventHandler(this.reuter2PT1ToolStripMenuItem_Click);
			// 
			// byoffLineLSFz1
			// 
			this.byoffLineLSFz1.Name = "byoffLineLSFz1";
			this.byoffLineLSFz1.Size = new Size(240, 22);
			this.byoffLineLSFz1.Text = "By Off-line LS- method";
			this.byoffLineLSFz1.Click += new EventHandler(this.byoffLineLSFz1_Click);
			// 
			// N2pointcontrollerident1
			// 
			this.N2pointcontrollerident1.Name = "N2pointcontrollerident1";
			this.N2pointcontrollerident1.Size = new Size(240, 22);
			this.N2pointcontrollerident1.Text = "2-point controller Identification";
			this.N2pointcontrollerident1.Click += new EventHandler(this.N2pointcontrollerident1_Click);
			// 
			// PT1with2Points1
			// 
			this.PT1with2Points1.Name = "PT1with2Points1";
			this.PT1with2Points1.Size = new Size(240, 22);
			this.PT1with2Points1.Text = "PT1 with 2 points";
			this.PT1with2Points1.Click += new EventHandler(this.PT1with2Points1_Click);
			// 
			// schwarze2PT1IdentificationToolStripMenuItem
			// 
			this.schwarze2PT1IdentificationToolStripMenuItem.Name = "schwarze2PT1IdentificationToolStripMenuItem";
			this.schwarze2PT1IdentificationToolStripMenuItem.Size = new Size(240, 22);
			this.schwarze2PT1IdentificationToolStripMenuItem.Text = "Schwarze 2PT1- Identification";
			this.schwarze2PT1IdentificationToolStripMenuItem.Click += new EventHandler(this.schwarze2PT1IdentificationToolStripMenuItem_Click);
			// 
			// Realtimefunctions1
			// 
			this.Realtimefunctions1.DropDownItems.AddRange(new ToolStripItem[] {
				this.Studentcontrol1,
				this.dataLoggerDTToolStripMenuItem,
				this.InvertedxyPendulum1,
				this.craneModelMIREVIOToolStripMenuItem,
				this.activeFilterToolStripMenuItem,
				this.adaptiveAdvancedControllerToolStripMenuItem,
				this.dRTVersuch3PendelToolStripMenuItem,
				this.sampleHoldToolStripMenuItem});
			this.Realtimefunctions1.Name = "Realtimefunctions1";
			this.Realtimefunctions1.Size = new Size(118, 20);
			this.Realtimefunctions1.Text = "Realtime functions";
			// 
			// Studentcontrol1
			// 
			this.Studentcontrol1.Name = "Studentcontrol1";
			this.Studentcontrol1.Size = new Size(233, 22);
			this.Studentcontrol1.Text = "Student Control Box";
			this.Studentcontrol1.Click += new EventHandler(this.Studentcontrol1_Click);
			// 
			// dataLoggerDTToolStripMenuItem
			// 
			this.dataLoggerDTToolStripMenuItem.Name = "dataLoggerDTToolStripMenuItem";
			this.dataLoggerDTToolStripMenuItem.Size = new Size(233, 22);
			this.dataLoggerDTToolStripMenuItem.Text = "Data logger DT9062";
			this.dataLoggerDTToolStripMenuItem.Click += new EventHandler(this.dataLoggerDTToolStripMenuItem_Click);
			// 
			// InvertedxyPendulum1
			// 
			this.InvertedxyPendulum1.Name = "InvertedxyPendulum1";
			this.InvertedxyPendulum1.Size = new Size(233, 22);
			this.InvertedxyPendulum1.Text = "Inverted xy- pendulum";
			this.InvertedxyPendulum1.Click += new EventHandler(this.InvertedxyPendulum1_Click);
			// 
			// craneModelMIREVIOToolStripMenuItem
			// 
			this.craneModelMIREVIOToolStripMenuItem.Name = "craneModelMIREVIOToolStripMenuItem";
			this.craneModelMIREVIOToolStripMenuItem.Size = new Size(233, 22);
			this.craneModelMIREVIOToolStripMenuItem.Text = "Crane Model MIREVIO";
			this.craneModelMIREVIOToolStripMenuItem.Click += new EventHandler(this.craneModelMIREVIOToolStripMenuItem_Click);
			// 
			// activeFilterToolStripMenuItem
			// 
			this.activeFilterToolStripMenuItem.Name = "activeFilterToolStripMenuItem";
			this.activeFilterToolStripMenuItem.Size = new Size(233, 22);
			this.activeFilterToolStripMenuItem.Text = "Active Digital RT-Filter";
			this.activeFilterToolStripMenuItem.Click += new EventHandler(this.activeFilterToolStripMenuItem_Click);
			// 
			// adaptiveAdvancedControllerToolStripMenuItem
			// 
			this.adaptiveAdvancedControllerToolStripMenuItem.Name = "adaptiveAdvancedControllerToolStripMenuItem";
			this.adaptiveAdvancedControllerToolStripMenuItem.Size = new Size(233, 22);
			this.adaptiveAdvancedControllerToolStripMenuItem.Text = "Adaptive Advanced Controller";
			this.adaptiveAdvancedControllerToolStripMenuItem.Click += new EventHandler(this.adaptiveAdvancedControllerToolStripMenuItem_Click);
			// 
			// dRTVersuch3PendelToolStripMenuItem
			// 
			this.dRTVersuch3PendelToolStripMenuItem.Name = "dRTVersuch3PendelToolStripMenuItem";
			this.dRTVersuch3PendelToolStripMenuItem.Size = new Size(233, 22);
			this.dRTVersuch3PendelToolStripMenuItem.Text = "CS II  Pendulum";
			this.dRTVersuch3PendelToolStripMenuItem.Click += new EventHandler(this.dRTVersuch3PendelToolStripMenuItem_Click);
			// 
			// sampleHoldToolStripMenuItem
			// 
			this.sampleHoldToolStripMenuItem.Name = "sampleHoldToolStripMenuItem";
			this.sampleHoldToolStripMenuItem.Size = new Size(233, 22);
			this.sampleHoldToolStripMenuItem.Text = "Sample && Hold";
			this.sampleHoldToolStripMenuItem.Click += new EventHandler(this.sampleHoldToolStripMenuItem_Click);
			// 
			// ControllerDesign2
			// 
			this.ControllerDesign2.DropDownItems.AddRange(new ToolStripItem[] {
				this.designofToolStripMenuItem,
				this.Calculateqi1,
				this.Flashdesign2PT11,
				this.FRA2PT1delay1,
				this.fuzzyControllerToolStripMenuItem});
			this.ControllerDesign2.Name = "ControllerDesign2";
			this.ControllerDesign2.Size = new Size(111, 20);
			this.ControllerDesign2.Text = "Controller Design";
			// 
			// designofToolStripMenuItem
			// 
			this.designofToolStripMenuItem.Name = "designofToolStripMenuItem";
			this.designofToolStripMenuItem.Size = new Size(236, 22);
			this.designofToolStripMenuItem.Text = "Design of digital PI/PIDT1 +div";
			this.designofToolStripMenuItem.Click += new EventHandler(this.designofToolStripMenuItem_Click);
			// 
			// Calculateqi1
			// 
			this.Calculateqi1.Name = "Calculateqi1";
			this.Calculateqi1.Size = new Size(236, 22);
			this.Calculateqi1.Text = "K,T --> p.q";
			this.Calculateqi1.Click += new EventHandler(this.Calculateqi1_Click);
			// 
			// Flashdesign2PT11
			// 
			this.Flashdesign2PT11.Name = "Flashdesign2PT11";
			this.Flashdesign2PT11.Size = new Size(236, 22);
			this.Flashdesign2PT11.Text = "Flash Design 2PT1";
			this.Flashdesign2PT11.Click += new EventHandler(this.Flashdesign2PT11_Click);
			// 
			// FRA2PT1delay1
			// 
			this.FRA2PT1delay1.Name = "FRA2PT1delay1";
			this.FRA2PT1delay1.Size = new Size(236, 22);
			this.FRA2PT1delay1.Text = "FRA 2PT1 with delay";
			this.FRA2PT1delay1.Click += new EventHandler(this.FRA2PT1delay1_Click);
			// 
			// fuzzyControllerToolStripMenuItem
			// 
			this.fuzzyControllerToolStripMenuItem.Name = "fuzzyControllerToolStripMenuItem";
			this.fuzzyControllerToolStripMenuItem.Size = new Size(236, 22);
			this.fuzzyControllerToolStripMenuItem.Text = "Fuzzy Controller";
			this.fuzzyControllerToolStripMenuItem.Click += new EventHandler(this.fuzzyControllerToolStripMenuItem_Click);
			// 
			// someToolsToolStripMenuItem
			// 
			this.someToolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.nicholsEquationsToolStripMenuItem,
				this.PT2Equations1,
				this.rCBlockToolStripMenuItem,
				this.curvePlotterToolStripMenuItem,
				this.freqCalculatorToolStripMenuItem,
				this.pIDMagToolStripMenuItem});
			this.someToolsToolStripMenuItem.Name = "someToolsToolStripMenuItem";
			this.someToolsToolStripMenuItem.Size = new Size(81, 20);
			this.someToolsToolStripMenuItem.Text = "Some Tools";
			// 
			// nicholsEquationsToolStripMenuItem
			// 
			this.nicholsEquationsToolStripMenuItem.Name = "nicholsEquationsToolStripMenuItem";
			this.nicholsEquationsToolStripMenuItem.Size = new Size(169, 22);
			this.nicholsEquationsToolStripMenuItem.Text = "Nichols equations";
			this.nicholsEquationsToolStripMenuItem.Click += new EventHandler(this.nicholsEquationsToolStripMenuItem_Click);
			// 
			// PT2Equations1
			// 
			this.PT2Equations1.Name = "PT2Equations1";
			this.PT2Equations1.Size = new Size(169, 22);
			this.PT2Equations1.Text = "PT2- equations";
			this.PT2Equations1.Click += new EventHandler(this.PT2Equations1_Click);
			// 
			// rCBlockToolStripMenuItem
			// 
			this.rCBlockToolStripMenuItem.Name = "rCBlockToolStripMenuItem";
			this.rCBlockToolStripMenuItem.Size = new Size(169, 22);
			this.rCBlockToolStripMenuItem.Text = "2 RC - Block";
			this.rCBlockToolStripMenuItem.Click += new EventHandler(this.rCBlockToolStripMenuItem_Click);
			// 
			// curvePlotterToolStripMenuItem
			// 
			this.curvePlotterToolStripMenuItem.Name = "curvePlotterToolStripMenuItem";
			this.curvePlotterToolStripMenuItem.Size = new Size(169, 22);
			this.curvePlotterToolStripMenuItem.Text = "Curve Plotter";
			this.curvePlotterToolStripMenuItem.Click += new EventHandler(this.curvePlotterToolStripMenuItem_Click);
			// 
			// freqCalculatorToolStripMenuItem
			// 
			this.freqCalculatorToolStripMenuItem.Name = "freqCalculatorToolStripMenuItem";
			this.freqCalculatorToolStripMenuItem.Size = new Size(169, 22);
			this.freqCalculatorToolStripMenuItem.Text = "Freq-Calculator";
			this.freqCalculatorToolStripMenuItem.Click += new EventHandler(this.freqCalculatorToolStripMenuItem_Click);
			// 
			// pIDMagToolStripMenuItem
			// 
			this.pIDMagToolStripMenuItem.Name = "pIDMagToolStripMenuItem";
			this.pIDMagToolStripMenuItem.Size = new Size(169, 22);
			this.pIDMagToolStripMenuItem.Text = "PID Mag Phase";
			this.pIDMagToolStripMenuItem.Click += new EventHandler(this.pIDMagToolStripMenuItem_Click);
			// 
			// ADCard1
			// 
			this.ADCard1.DropDownItems.AddRange(new ToolStripItem[] {
				this.noCardToolStripMenuItem,
				this.meilhausME2600ToolStripMenuItem,
				this.uSBFHL10VToolStripMenuItem,
				this.nationalInstrumentsToolStripMenuItem,
				this.toolStripMenuItemNIDAQmx,
				this.hardwareSimulationToolStripMenuItem,
				this.tsmcRIO,
				this.meilhausME4660ToolStripMenuItem,
				this.uSBFHLEvratro20ToolStripMenuItem});
			this.ADCard1.ImageTransparentColor = Color.Transparent;
			this.ADCard1.Name = "ADCard1";
			this.ADCard1.Size = new Size(78, 20);
			this.ADCard1.Text = "ADC-Cards";
			// 
			// noCardToolStripMenuItem
			// 
			this.noCardToolStripMenuItem.Checked = true;
			this.noCardToolStripMenuItem.CheckOnClick = true;
			this.noCardToolStripMenuItem.CheckState = CheckState.Checked;
			this.noCardToolStripMenuItem.Name = "noCardToolStripMenuItem";
			this.noCardToolStripMenuItem.Size = new Size(186, 22);
			this.noCardToolStripMenuItem.Text = "no Card";
			this.noCardToolStripMenuItem.Click += new EventHandler(this.noCardToolStripMenuItem_Click);
			// 
			// meilhausME2600ToolStripMenuItem
			// 
			this.meilhausME2600ToolStripMenuItem.CheckOnClick = true;
			this.meilhausME2600ToolStripMenuItem.Name = "meilhausME2600ToolStripMenuItem";
			this.meilhausME2600ToolStripMenuItem.Size = new Size(186, 22);
			this.meilhausME2600ToolStripMenuItem.Text = "Meilhaus ME2600";
			this.meilhausME2600ToolStripMenuItem.Click += new EventHandler(this.meilhausME2600ToolStripMenuItem_Click);
			// 
			// uSBFHL10VToolStripMenuItem
			// 
			this.uSBFHL10VToolStripMenuItem.CheckOnClick = true;
			this.uSBFHL10VToolStripMenuItem.Name = "uSBFHL10VToolStripMenuItem";
			this.uSBFHL10VToolStripMenuItem.Size = new Size(186, 22);
			this.uSBFHL10VToolStripMenuItem.Text = "USB MELVIFEN Evratro 1.1";
			this.uSBFHL10VToolStripMenuItem.Click += new EventHandler(this.uSBFHL10VToolStripMenuItem_Click);
			// 
			// nationalInstrumentsToolStripMenuItem
			// 
			this.nationalInstrumentsToolStripMenuItem.CheckOnClick = true;
			this.nationalInstrumentsToolStripMenuItem.Name = "nationalInstrumentsToolStripMenuItem";
			this.nationalInstrumentsToolStripMenuItem.Size = new Size(186, 22);
			this.nationalInstrumentsToolStripMenuItem.Text = "NI traditional";
			this.nationalInstrumentsToolStripMenuItem.Click += new EventHandler(this.nationalInstrumentsToolStripMenuItem_Click);
			// 
			// toolStripMenuItemNIDAQmx
			// 
			this.toolStripMenuItemNIDAQmx.Name = "toolStripMenuItemNIDAQmx";
			this.toolStripMenuItemNIDAQmx.Size = new Size(186, 22);
			this.toolStripMenuItemNIDAQmx.Text = "NI DAQmx";
			this.toolStripMenuItemNIDAQmx.Click += new EventHandler(this.toolStripMenuItemNIDAQmx_Click);
			// 
			// hardwareSimulationToolStripMenuItem
			// 
			this.hardwareSimulationToolStripMenuItem.Name = "hardwareSimulationToolStripMenuItem";
			this.hardwareSimulationToolStripMenuItem.Size = new Size(186, 22);
			this.hardwareSimulationToolStripMenuItem.Text = "Hardware Simulation";
			this.hardwareSimulationToolStripMenuItem.Click += new EventHandler(this.hardwareSimulationToolStripMenuItem_Click);
			// 
			// tsmcRIO
			// 
			this.tsmcRIO.Name = "tsmcRIO";
			this.tsmcRIO.Size = new Size(186, 22);
			this.tsmcRIO.Text = "NIcRIO";
			this.tsmcRIO.Click += new EventHandler(this.tsmcRIO_Click);
			// 
			// meilhausME4660ToolStripMenuItem
			// 
			this.meilhausME4660ToolStripMenuItem.Name = "meilhausME4660ToolStripMenuItem";
			this.meilhausME4660ToolStripMenuItem.Size = new Size(186, 22);
			this.meilhausME4660ToolStripMenuItem.Text = "Meilhaus ME4660";
			this.meilhausME4660ToolStripMenuItem.Click += new EventHandler(this.meilhausME4660ToolStripMenuItem_Click);
			// 
			// uSBFHLEvratro20ToolStripMenuItem
			// 
			this.uSBFHLEvratro20ToolStripMenuItem.Name = "uSBFHLEvratro20ToolStripMenuItem";
			this.uSBFHLEvratro20ToolStripMenuItem.Size = new Size(186, 22);
			this.uSBFHLEvratro20ToolStripMenuItem.Text = "USB MELVIFEN Evratro 2.0";
			this.uSBFHLEvratro20ToolStripMenuItem.Click += new EventHandler(this.uSBFHLEvratro20ToolStripMenuItem_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
			this.printPreviewDialog1.ClientSize = new Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// saveFileDialogReport
			// 
			this.saveFileDialogReport.AddExtension = false;
			this.saveFileDialogReport.DefaultExt = "txt";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripStatusLabel1,
				this.toolStripStatusLabel2,
				this.toolStripStatusLabel3,
				this.toolStripStatusLabel4,
				this.toolStripProgressBar1});
			this.statusStrip1.Location = new Point(0, 449);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(1020, 22);
			this.statusStrip1.TabIndex = 3;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new Size(79, 17);
			this.toolStripStatusLabel1.Text = "Version 7.4.28";
			this.toolStripStatusLabel1.Click += new EventHandler(this.toolStripStatusLabel1_Click);
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.AutoSize = false;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new Size(200, 17);
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.AutoSize = false;
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new Size(200, 17);
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new Size(0, 17);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new Size(200, 16);
			this.toolStripProgressBar1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tabControl1);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Location = new Point(0, 57);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(1020, 392);
			this.panel1.TabIndex = 4;
			// 
			// devicesToolStripMenuItem
			// 
			this.devicesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.scopePhillipsToolStripMenuItem,
				this.unitTRedLCDToolStripMenuItem,
				this.gainPhaseAnalyzerToolStripMenuItem});
			this.devicesToolStripMenuItem.Name = "devicesToolStripMenuItem";
			this.devicesToolStripMenuItem.Size = new Size(59, 20);
			this.devicesToolStripMenuItem.Text = "Devices";
			// 
			// scopePhillipsToolStripMenuItem
			// 
			this.scopePhillipsToolStripMenuItem.Name = "scopePhillipsToolStripMenuItem";
			this.scopePhillipsToolStripMenuItem.Size = new Size(180, 22);
			this.scopePhillipsToolStripMenuItem.Text = "Scope Phillips";
			this.scopePhillipsToolStripMenuItem.Click += new EventHandler(this.ToolButton26Scope_Click);
			// 
			// unitTRedLCDToolStripMenuItem
			// 
			this.unitTRedLCDToolStripMenuItem.Name = "unitTRedLCDToolStripMenuItem";
			this.unitTRedLCDToolStripMenuItem.Size = new Size(180, 22);
			this.unitTRedLCDToolStripMenuItem.Text = "Unit_T Red LCD";
			this.unitTRedLCDToolStripMenuItem.Click += new EventHandler(this.unitTRedLCDToolStripMenuItem_Click);
			// 
			// gainPhaseAnalyzerToolStripMenuItem
			// 
			this.gainPhaseAnalyzerToolStripMenuItem.Name = "gainPhaseAnalyzerToolStripMenuItem";
			this.gainPhaseAnalyzerToolStripMenuItem.Size = new Size(180, 22);
			this.gainPhaseAnalyzerToolStripMenuItem.Text = "Gain Phase Analyzer";
			this.gainPhaseAnalyzerToolStripMenuItem.Click += new EventHandler(this.ToolButton28GPA_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1020, 471);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.Text = "WindfC# - Tools for Control Systems - Prof. Dr. Bralefen";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBoxIntro.ResumeLayout(false);
			this.groupBoxIntro.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
