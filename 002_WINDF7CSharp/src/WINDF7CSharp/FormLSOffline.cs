/*
 * Fits a discrete linear model y(n) = −Σ a_i·y(n−i) + Σ b_i·u(n−i−d) to a measured input curve and
 * output curve by offline least squares, and shows the result. The input is loaded into chart
 * series 0 and the output into series 1, either from files through the load-options dialog or from
 * a controller form's recent values. Both loaders also fill in the sample time and the t<0
 * offsets. ButtonOptimize_Click builds and solves the normal equations through psi and the matrix
 * inverter, writes a and b to the grid, replays the model through TBDrawidentcurve_Click into
 * series 2, and converts the coefficients to continuous parameters. The grid is the shared store
 * of coefficients: gridtoabLS and abtogridLS copy values between it and the a and b arrays, and
 * .fz files save and reload it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace WINDF7CSharp
{
	/// <summary>
	/// Holds identification state between calls, because closing only hides the form, so loaded
	/// curves, coefficients and parameters survive until the next show.
	/// </summary>
	public class FormLSOffline : System.Windows.Forms.Form
	{
		/// <summary>
		/// Size of the pp right-hand-side vector in ButtonOptimize_Click, which is indexed
		/// 1..ntetab.
		/// </summary>
		private const int maxn = 400;
		/// <summary>
		/// Length of the shift registers in both simulation loops; mprozls + delay + 1 is checked
		/// against it before either loop runs.
		/// </summary>
		private const int maxgrad = 399;
		private const int max2n = 800;
		private const int maxtt = 800;

		private System.Windows.Forms.Button ButtonOptimize;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage TSCurve;
		/// <summary>
		/// Coefficients indexed 0..mprozls: a[1..m] are the output weights (a[0] is never read; the
		/// grid shows it as 1), b[0..m] are the input weights, and b[0] stays 0 when withb0 is off.
		/// </summary>
		private double[] a = new double[399];
		private double[] b = new double[399];
		private System.Windows.Forms.OpenFileDialog OpenDialog1;
		private System.Windows.Forms.OpenFileDialog OpenDialog2;
		private System.Windows.Forms.OpenFileDialog OpenDialog3;
		private System.Windows.Forms.PrintDialog PrinterSetupDialog1;
		private System.Windows.Forms.TabPage TSDataIn;
		private System.Windows.Forms.TabPage TSDataOut;
		private System.Windows.Forms.SaveFileDialog SaveDialog1;
		private System.Windows.Forms.SaveFileDialog SaveDialog2;
		private System.Windows.Forms.ImageList ImageList1;
		private System.Windows.Forms.Label Ldegree;
		private System.Windows.Forms.NumericUpDown SpEddegree;
		private System.Windows.Forms.TextBox edlssumproz;
		private System.Windows.Forms.TextBox edanfx;
		private System.Windows.Forms.TextBox edanfxr;
		private System.Windows.Forms.TextBox Edidentto;
		private System.Windows.Forms.TextBox edlssum;
		private System.Windows.Forms.GroupBox ProcparBox;
		private System.Windows.Forms.Button ButnewOutData;
		private System.Windows.Forms.Label Lalgo;
		private System.Windows.Forms.Label Lms;
		private System.Windows.Forms.Label lpar2;
		private System.Windows.Forms.Label lpar1;
		private System.Windows.Forms.Label lpar3;
		private System.Windows.Forms.Label Lt0;
		private System.Windows.Forms.Label lrecaltype;
		private System.Windows.Forms.Label lanfxr;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lanfx;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ToolStrip ToolBar2;
		private System.Windows.Forms.ToolStripButton ToolButton4;
		private System.Windows.Forms.ToolStripButton ToolButton5;
		private System.Windows.Forms.ToolStripButton ToolButton6;
		private System.Windows.Forms.ToolStrip ToolBar1;
		private System.Windows.Forms.ToolStrip ToolBar3;
		private System.Windows.Forms.ToolStripButton ToolButton7;
		private System.Windows.Forms.ToolStripButton ToolButton8;
		private System.Windows.Forms.ToolStripButton ToolButton9;
		private System.Windows.Forms.ToolStripButton ToolButton10;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton TBDrawidentcurve;
		private System.Windows.Forms.ToolStripButton Cancelbtn2;
		private System.Windows.Forms.ToolStripButton OKbt1;
		private System.Windows.Forms.ToolStripButton TBLoad;
		private System.Windows.Forms.ToolStripButton TBLoadOut;
		private System.Windows.Forms.CheckBox CBb0;
		private System.Windows.Forms.Label Ldelay;
		private System.Windows.Forms.NumericUpDown SpEddelay;
		private System.Windows.Forms.DataGridView dataGridView1;
		public System.Windows.Forms.TabControl PageControl1;
		/// <summary>
		/// Model degree m, kept equal to SpEddegree by its ValueChanged handler; after cleargrid
		/// the grid has mprozls+1 rows.
		/// </summary>
		private int mprozls = 1;
		/// <summary>
		/// When set, the fit includes b0, so the parameter count is 2m+1 instead of 2m.
		/// </summary>
		private bool withb0 = false;
		/// <summary>
		/// Normal-equation matrix ΨᵀΨ, zero-based; after the matinv call it is read as the inverse.
		/// </summary>
		private double[,] ata = new double[399, 399];
		string outputcurvewrongtimes = "output curve has wrong times";
		string mdtoolarge = " m + d too large";
		string notavailpoints = "Not enough points";
		string Inversiondoesntwork = "Inversion does not work";
		string Ineed2Curves = "I need 2 Curves";
		/// <summary>
		/// Parameter vector, 1-based: tt[1..m] = a, tt[m+1] = b0, tt[m+2..2m+1] = b1..bm. This is
		/// the layout handed to kt_aus_tetab0.
		/// </summary>
		private double[] tt = new double[800];
		string errorfile = "error in file reading : ";
		string idModel = "Identified Model by LS offline method Prof. Bralefen Windfc#";
		string NoRTCData = "No RTC Data available";
		string identcurve = "Ident Curve";
		string Calculated = "Calculated";
		private ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Load options passed to ConvertTB2ChartAdd; each file load replaces it with the dialog's
		/// LO1 and gives it a per-curve title and legend.
		/// </summary>
		LoadOpt LOLS = new LoadOpt();
		/// <summary>
		/// Min/max accumulator passed through ConvertTB2ChartAdd; it is reset before a new input
		/// curve, and serie is set to 1 before the output curve is added.
		/// </summary>
		CHMinMax minmaxLS = new CHMinMax();
		private TextBox textBox1;
		private TextBox textBox2;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private GroupBox groupBoxCurve;
		private GroupBox groupBoxIdent;
		private Button buttonSaveFz;
		private Label label1;
		private Button Bfztodf;
		private Button buttonClearFz;
		public TextBox par1;
		public TextBox par3;
		public TextBox par2;
		private ToolStripButton tSBGetRTC;
		/// <summary>
		/// Set from outside the form; when true, showing the form enables the RTC button.
		/// </summary>
		public bool rtcDataOK = false;
		private ChartTool.Chart2D chart2D1;
		private Label label3;
		private NumericUpDown nudUsePoints;
		private Label label2;
		private ToolStripButton tSBSaveSim;
        private matinvert.matinvert1 matinve;
        private frmLoadOptions frmLO;
        /// <summary>
        /// Sample spacing of the input curve in milliseconds, used to check the output curve's
        /// spacing.
        /// </summary>
        private double t00;
        /// <summary>
        /// Dead time d in samples, mirrored from SpEddelay and read by both simulation loops.
        /// </summary>
        private int delayint;
        /// <summary>
        /// Point count of the last loaded input curve; both simulation loops replay this many
        /// samples.
        /// </summary>
        private int anzpunktelsoff;
        private double xmaxL, xminL, ymaxL, yminL;
        /// <summary>
        /// Output and input values for t&lt;0, read from edanfx and edanfxr; they are subtracted
        /// from the data so that the model works on deviations.
        /// </summary>
        private double anfx, anfxr;
        /// <summary>
        /// Model type name set by kt_aus_tetab0; the display code compares it with "PT1", "IT1",
        /// "PT2" and "2PT1", and OKbt1_Click passes it to the main form.
        /// </summary>
        private string rtypeLS;
        private FormMain meinMain;
        /// <summary>
        /// Dead time in seconds, set by OKbt1_Click just before the main form is notified.
        /// </summary>
        public double tzLS;


		/// <summary>
		/// Releases the designer container and its components (the image list and tooltip) before
		/// the base form is disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		/// <summary>
		/// Designer-built layout: a toolbar and three group boxes sit above a tab control that
		/// holds the chart and the two raw-text pages. ToolButton6 and ToolButton9 reuse
		/// TBLoad_Click and TBLoadOut_Click, and ButtonOptimize starts disabled until an output
		/// curve is loaded or calculated.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLSOffline));
			this.ButtonOptimize = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBoxCurve = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.nudUsePoints = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.Edidentto = new System.Windows.Forms.TextBox();
			this.edanfxr = new System.Windows.Forms.TextBox();
			this.edanfx = new System.Windows.Forms.TextBox();
			this.lanfxr = new System.Windows.Forms.Label();
			this.Lt0 = new System.Windows.Forms.Label();
			this.Lms = new System.Windows.Forms.Label();
			this.lanfx = new System.Windows.Forms.Label();
			this.groupBoxIdent = new System.Windows.Forms.GroupBox();
			this.SpEddegree = new System.Windows.Forms.NumericUpDown();
			this.CBb0 = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.Ldegree = new System.Windows.Forms.Label();
			this.SpEddelay = new System.Windows.Forms.NumericUpDown();
			this.edlssumproz = new System.Windows.Forms.TextBox();
			this.Ldelay = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Lalgo = new System.Windows.Forms.Label();
			this.edlssum = new System.Windows.Forms.TextBox();
			this.ProcparBox = new System.Windows.Forms.GroupBox();
			this.buttonClearFz = new System.Windows.Forms.Button();
			this.Bfztodf = new System.Windows.Forms.Button();
			this.buttonSaveFz = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lrecaltype = new System.Windows.Forms.Label();
			this.lpar2 = new System.Windows.Forms.Label();
			this.lpar1 = new System.Windows.Forms.Label();
			this.lpar3 = new System.Windows.Forms.Label();
			this.par1 = new System.Windows.Forms.TextBox();
			this.par3 = new System.Windows.Forms.TextBox();
			this.par2 = new System.Windows.Forms.TextBox();
			this.ToolBar1 = new System.Windows.Forms.ToolStrip();
			this.TBDrawidentcurve = new System.Windows.Forms.ToolStripButton();
			this.Cancelbtn2 = new System.Windows.Forms.ToolStripButton();
			this.OKbt1 = new System.Windows.Forms.ToolStripButton();
			this.TBLoad = new System.Windows.Forms.ToolStripButton();
			this.TBLoadOut = new System.Windows.Forms.ToolStripButton();
			this.tSBSaveSim = new System.Windows.Forms.ToolStripButton();
			this.tSBGetRTC = new System.Windows.Forms.ToolStripButton();
			this.PageControl1 = new System.Windows.Forms.TabControl();
			this.TSCurve = new System.Windows.Forms.TabPage();
			this.chart2D1 = new ChartTool.Chart2D();
			this.TSDataIn = new System.Windows.Forms.TabPage();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.ToolBar2 = new System.Windows.Forms.ToolStrip();
			this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton5 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton6 = new System.Windows.Forms.ToolStripButton();
			this.TSDataOut = new System.Windows.Forms.TabPage();
			this.ButnewOutData = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.ToolBar3 = new System.Windows.Forms.ToolStrip();
			this.ToolButton7 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton8 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
			this.ToolButton10 = new System.Windows.Forms.ToolStripButton();
			this.OpenDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.OpenDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.OpenDialog3 = new System.Windows.Forms.OpenFileDialog();
			this.PrinterSetupDialog1 = new System.Windows.Forms.PrintDialog();
			this.SaveDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.SaveDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			this.groupBoxCurve.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUsePoints)).BeginInit();
			this.groupBoxIdent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpEddegree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SpEddelay)).BeginInit();
			this.ProcparBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.ToolBar1.SuspendLayout();
			this.PageControl1.SuspendLayout();
			this.TSCurve.SuspendLayout();
			this.TSDataIn.SuspendLayout();
			this.ToolBar2.SuspendLayout();
			this.TSDataOut.SuspendLayout();
			this.ToolBar3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ButtonOptimize
			// 
			this.ButtonOptimize.Enabled = false;
			this.ButtonOptimize.Location = new System.Drawing.Point(57, 45);
			this.ButtonOptimize.Name = "ButtonOptimize";
			this.ButtonOptimize.Size = new System.Drawing.Size(261, 26);
			this.ButtonOptimize.TabIndex = 9;
			this.ButtonOptimize.Text = "Optimize";
			this.toolTip1.SetToolTip(this.ButtonOptimize, "Starte die LS-Offline-Identifikation");
			this.ButtonOptimize.UseVisualStyleBackColor = true;
			this.ButtonOptimize.Click += new System.EventHandler(this.ButtonOptimize_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBoxCurve);
			this.panel1.Controls.Add(this.groupBoxIdent);
			this.panel1.Controls.Add(this.ProcparBox);
			this.panel1.Controls.Add(this.ToolBar1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1029, 263);
			this.panel1.TabIndex = 11;
			// 
			// groupBoxCurve
			// 
			this.groupBoxCurve.Controls.Add(this.label3);
			this.groupBoxCurve.Controls.Add(this.nudUsePoints);
			this.groupBoxCurve.Controls.Add(this.label2);
			this.groupBoxCurve.Controls.Add(this.Edidentto);
			this.groupBoxCurve.Controls.Add(this.edanfxr);
			this.groupBoxCurve.Controls.Add(this.edanfx);
			this.groupBoxCurve.Controls.Add(this.lanfxr);
			this.groupBoxCurve.Controls.Add(this.Lt0);
			this.groupBoxCurve.Controls.Add(this.Lms);
			this.groupBoxCurve.Controls.Add(this.lanfx);
			this.groupBoxCurve.Location = new System.Drawing.Point(12, 37);
			this.groupBoxCurve.Name = "groupBoxCurve";
			this.groupBoxCurve.Size = new System.Drawing.Size(335, 76);
			this.groupBoxCurve.TabIndex = 18;
			this.groupBoxCurve.TabStop = false;
			this.groupBoxCurve.Text = "Curve Data";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(255, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "points";
			// 
			// nudUsePoints
			// 
			this.nudUsePoints.Location = new System.Drawing.Point(177, 19);
			this.nudUsePoints.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
			this.nudUsePoints.Name = "nudUsePoints";
			this.nudUsePoints.Size = new System.Drawing.Size(71, 20);
			this.nudUsePoints.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(138, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Use ";
			// 
			// Edidentto
			// 
			this.Edidentto.Location = new System.Drawing.Point(57, 19);
			this.Edidentto.Name = "Edidentto";
			this.Edidentto.Size = new System.Drawing.Size(45, 20);
			this.Edidentto.TabIndex = 4;
			// 
			// edanfxr
			// 
			this.edanfxr.Location = new System.Drawing.Point(57, 48);
			this.edanfxr.Name = "edanfxr";
			this.edanfxr.Size = new System.Drawing.Size(90, 20);
			this.edanfxr.TabIndex = 5;
			this.edanfxr.Text = "0";
			// 
			// edanfx
			// 
			this.edanfx.Location = new System.Drawing.Point(229, 48);
			this.edanfx.Name = "edanfx";
			this.edanfx.Size = new System.Drawing.Size(89, 20);
			this.edanfx.TabIndex = 6;
			this.edanfx.Text = "0";
			// 
			// lanfxr
			// 
			this.lanfxr.AutoSize = true;
			this.lanfxr.Location = new System.Drawing.Point(0, 51);
			this.lanfxr.Name = "lanfxr";
			this.lanfxr.Size = new System.Drawing.Size(48, 13);
			this.lanfxr.TabIndex = 12;
			this.lanfxr.Text = "inp(t<0)=";
			// 
			// Lt0
			// 
			this.Lt0.AutoSize = true;
			this.Lt0.Location = new System.Drawing.Point(13, 16);
			this.Lt0.Name = "Lt0";
			this.Lt0.Size = new System.Drawing.Size(20, 13);
			this.Lt0.TabIndex = 7;
			this.Lt0.Text = "To";
			// 
			// Lms
			// 
			this.Lms.AutoSize = true;
			this.Lms.Location = new System.Drawing.Point(13, 29);
			this.Lms.Name = "Lms";
			this.Lms.Size = new System.Drawing.Size(20, 13);
			this.Lms.TabIndex = 11;
			this.Lms.Text = "ms";
			// 
			// lanfx
			// 
			this.lanfx.AutoSize = true;
			this.lanfx.Location = new System.Drawing.Point(172, 51);
			this.lanfx.Name = "lanfx";
			this.lanfx.Size = new System.Drawing.Size(51, 13);
			this.lanfx.TabIndex = 10;
			this.lanfx.Text = "Out(t<0)=";
			// 
			// groupBoxIdent
			// 
			this.groupBoxIdent.Controls.Add(this.SpEddegree);
			this.groupBoxIdent.Controls.Add(this.CBb0);
			this.groupBoxIdent.Controls.Add(this.label9);
			this.groupBoxIdent.Controls.Add(this.Ldegree);
			this.groupBoxIdent.Controls.Add(this.SpEddelay);
			this.groupBoxIdent.Controls.Add(this.edlssumproz);
			this.groupBoxIdent.Controls.Add(this.Ldelay);
			this.groupBoxIdent.Controls.Add(this.label8);
			this.groupBoxIdent.Controls.Add(this.ButtonOptimize);
			this.groupBoxIdent.Controls.Add(this.Lalgo);
			this.groupBoxIdent.Controls.Add(this.edlssum);
			this.groupBoxIdent.Location = new System.Drawing.Point(12, 119);
			this.groupBoxIdent.Name = "groupBoxIdent";
			this.groupBoxIdent.Size = new System.Drawing.Size(335, 138);
			this.groupBoxIdent.TabIndex = 17;
			this.groupBoxIdent.TabStop = false;
			this.groupBoxIdent.Text = "Identification";
			// 
			// SpEddegree
			// 
			this.SpEddegree.Location = new System.Drawing.Point(57, 19);
			this.SpEddegree.Name = "SpEddegree";
			this.SpEddegree.Size = new System.Drawing.Size(61, 20);
			this.SpEddegree.TabIndex = 11;
			this.SpEddegree.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.SpEddegree.ValueChanged += new System.EventHandler(this.SpEddegree_ValueChanged);
			// 
			// CBb0
			// 
			this.CBb0.AutoSize = true;
			this.CBb0.Location = new System.Drawing.Point(258, 22);
			this.CBb0.Name = "CBb0";
			this.CBb0.Size = new System.Drawing.Size(60, 17);
			this.CBb0.TabIndex = 16;
			this.CBb0.Text = "with bo";
			this.CBb0.UseVisualStyleBackColor = true;
			this.CBb0.Click += new System.EventHandler(this.CBb0_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(162, 80);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(55, 13);
			this.label9.TabIndex = 11;
			this.label9.Text = "LS-Sum %";
			// 
			// Ldegree
			// 
			this.Ldegree.AutoSize = true;
			this.Ldegree.Location = new System.Drawing.Point(9, 21);
			this.Ldegree.Name = "Ldegree";
			this.Ldegree.Size = new System.Drawing.Size(42, 13);
			this.Ldegree.TabIndex = 12;
			this.Ldegree.Text = "Degree";
			// 
			// SpEddelay
			// 
			this.SpEddelay.Location = new System.Drawing.Point(177, 19);
			this.SpEddelay.Name = "SpEddelay";
			this.SpEddelay.Size = new System.Drawing.Size(61, 20);
			this.SpEddelay.TabIndex = 14;
			this.SpEddelay.ValueChanged += new System.EventHandler(this.SpEddelay_ValueChanged);
			// 
			// edlssumproz
			// 
			this.edlssumproz.Location = new System.Drawing.Point(223, 77);
			this.edlssumproz.Name = "edlssumproz";
			this.edlssumproz.ReadOnly = true;
			this.edlssumproz.Size = new System.Drawing.Size(95, 20);
			this.edlssumproz.TabIndex = 7;
			// 
			// Ldelay
			// 
			this.Ldelay.AutoSize = true;
			this.Ldelay.Location = new System.Drawing.Point(133, 21);
			this.Ldelay.Name = "Ldelay";
			this.Ldelay.Size = new System.Drawing.Size(34, 13);
			this.Ldelay.TabIndex = 15;
			this.Ldelay.Text = "Delay";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(9, 80);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 13);
			this.label8.TabIndex = 9;
			this.label8.Text = "LS-Sum";
			// 
			// Lalgo
			// 
			this.Lalgo.AutoSize = true;
			this.Lalgo.Location = new System.Drawing.Point(13, 111);
			this.Lalgo.Name = "Lalgo";
			this.Lalgo.Size = new System.Drawing.Size(255, 13);
			this.Lalgo.TabIndex = 6;
			this.Lalgo.Text = "x(n)=a1*x(n-1)+a2*x(n-2)+...+b0*xr(n-d)+b1*xr(n-1-d)...";
			// 
			// edlssum
			// 
			this.edlssum.Location = new System.Drawing.Point(57, 77);
			this.edlssum.Name = "edlssum";
			this.edlssum.ReadOnly = true;
			this.edlssum.Size = new System.Drawing.Size(87, 20);
			this.edlssum.TabIndex = 0;
			// 
			// ProcparBox
			// 
			this.ProcparBox.Controls.Add(this.buttonClearFz);
			this.ProcparBox.Controls.Add(this.Bfztodf);
			this.ProcparBox.Controls.Add(this.buttonSaveFz);
			this.ProcparBox.Controls.Add(this.label1);
			this.ProcparBox.Controls.Add(this.dataGridView1);
			this.ProcparBox.Controls.Add(this.lrecaltype);
			this.ProcparBox.Controls.Add(this.lpar2);
			this.ProcparBox.Controls.Add(this.lpar1);
			this.ProcparBox.Controls.Add(this.lpar3);
			this.ProcparBox.Controls.Add(this.par1);
			this.ProcparBox.Controls.Add(this.par3);
			this.ProcparBox.Controls.Add(this.par2);
			this.ProcparBox.Location = new System.Drawing.Point(353, 37);
			this.ProcparBox.Name = "ProcparBox";
			this.ProcparBox.Size = new System.Drawing.Size(436, 220);
			this.ProcparBox.TabIndex = 8;
			this.ProcparBox.TabStop = false;
			this.ProcparBox.Text = "Identified model";
			// 
			// buttonClearFz
			// 
			this.buttonClearFz.Image = global::WINDF7CSharp.Properties.Resources.DelAll;
			this.buttonClearFz.Location = new System.Drawing.Point(383, 160);
			this.buttonClearFz.Name = "buttonClearFz";
			this.buttonClearFz.Size = new System.Drawing.Size(34, 33);
			this.buttonClearFz.TabIndex = 21;
			this.toolTip1.SetToolTip(this.buttonClearFz, "Clear F(z) ");
			this.buttonClearFz.UseVisualStyleBackColor = true;
			this.buttonClearFz.Click += new System.EventHandler(this.buttonClearFz_Click);
			// 
			// Bfztodf
			// 
			this.Bfztodf.Image = global::WINDF7CSharp.Properties.Resources.loadfz2;
			this.Bfztodf.Location = new System.Drawing.Point(383, 121);
			this.Bfztodf.Name = "Bfztodf";
			this.Bfztodf.Size = new System.Drawing.Size(34, 33);
			this.Bfztodf.TabIndex = 20;
			this.toolTip1.SetToolTip(this.Bfztodf, "Load F(z) from *fz file");
			this.Bfztodf.UseVisualStyleBackColor = true;
			this.Bfztodf.Click += new System.EventHandler(this.Bfztodf_Click);
			// 
			// buttonSaveFz
			// 
			this.buttonSaveFz.Image = global::WINDF7CSharp.Properties.Resources.savefz1;
			this.buttonSaveFz.Location = new System.Drawing.Point(382, 80);
			this.buttonSaveFz.Name = "buttonSaveFz";
			this.buttonSaveFz.Size = new System.Drawing.Size(35, 35);
			this.buttonSaveFz.TabIndex = 15;
			this.toolTip1.SetToolTip(this.buttonSaveFz, "Store F(z) - file as *.fz");
			this.buttonSaveFz.UseVisualStyleBackColor = true;
			this.buttonSaveFz.Click += new System.EventHandler(this.buttonSaveFz_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 14;
			this.label1.Tag = "";
			this.label1.Text = "Model:";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
			this.dataGridView1.Location = new System.Drawing.Point(18, 80);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.Size = new System.Drawing.Size(348, 134);
			this.dataGridView1.TabIndex = 13;
			// 
			// Column1
			// 
			this.Column1.HeaderText = "ai";
			this.Column1.Name = "Column1";
			this.Column1.Width = 150;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "bi";
			this.Column2.Name = "Column2";
			this.Column2.Width = 150;
			// 
			// lrecaltype
			// 
			this.lrecaltype.AutoSize = true;
			this.lrecaltype.Location = new System.Drawing.Point(60, 22);
			this.lrecaltype.Name = "lrecaltype";
			this.lrecaltype.Size = new System.Drawing.Size(25, 13);
			this.lrecaltype.TabIndex = 12;
			this.lrecaltype.Text = "???";
			// 
			// lpar2
			// 
			this.lpar2.AutoSize = true;
			this.lpar2.Location = new System.Drawing.Point(176, 48);
			this.lpar2.Name = "lpar2";
			this.lpar2.Size = new System.Drawing.Size(20, 13);
			this.lpar2.TabIndex = 10;
			this.lpar2.Text = "T1";
			// 
			// lpar1
			// 
			this.lpar1.AutoSize = true;
			this.lpar1.Location = new System.Drawing.Point(176, 22);
			this.lpar1.Name = "lpar1";
			this.lpar1.Size = new System.Drawing.Size(14, 13);
			this.lpar1.TabIndex = 9;
			this.lpar1.Text = "K";
			// 
			// lpar3
			// 
			this.lpar3.AutoSize = true;
			this.lpar3.Location = new System.Drawing.Point(15, 48);
			this.lpar3.Name = "lpar3";
			this.lpar3.Size = new System.Drawing.Size(20, 13);
			this.lpar3.TabIndex = 8;
			this.lpar3.Text = "T2";
			// 
			// par1
			// 
			this.par1.Location = new System.Drawing.Point(202, 19);
			this.par1.Name = "par1";
			this.par1.ReadOnly = true;
			this.par1.Size = new System.Drawing.Size(100, 20);
			this.par1.TabIndex = 3;
			// 
			// par3
			// 
			this.par3.Location = new System.Drawing.Point(56, 45);
			this.par3.Name = "par3";
			this.par3.ReadOnly = true;
			this.par3.Size = new System.Drawing.Size(100, 20);
			this.par3.TabIndex = 2;
			// 
			// par2
			// 
			this.par2.Location = new System.Drawing.Point(202, 45);
			this.par2.Name = "par2";
			this.par2.ReadOnly = true;
			this.par2.Size = new System.Drawing.Size(100, 20);
			this.par2.TabIndex = 1;
			// 
			// ToolBar1
			// 
			this.ToolBar1.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.ToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBDrawidentcurve,
            this.Cancelbtn2,
            this.OKbt1,
            this.TBLoad,
            this.TBLoadOut,
            this.tSBSaveSim,
            this.tSBGetRTC});
			this.ToolBar1.Location = new System.Drawing.Point(0, 0);
			this.ToolBar1.Name = "ToolBar1";
			this.ToolBar1.Size = new System.Drawing.Size(1029, 33);
			this.ToolBar1.TabIndex = 13;
			this.ToolBar1.Text = "ToolBar1";
			// 
			// TBDrawidentcurve
			// 
			this.TBDrawidentcurve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBDrawidentcurve.Image = ((System.Drawing.Image)(resources.GetObject("TBDrawidentcurve.Image")));
			this.TBDrawidentcurve.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBDrawidentcurve.Name = "TBDrawidentcurve";
			this.TBDrawidentcurve.Size = new System.Drawing.Size(30, 30);
			this.TBDrawidentcurve.Text = "TBDrawidentcurve";
			this.TBDrawidentcurve.ToolTipText = "Draw identified curve";
			this.TBDrawidentcurve.Click += new System.EventHandler(this.TBDrawidentcurve_Click);
			// 
			// Cancelbtn2
			// 
			this.Cancelbtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Cancelbtn2.Image = ((System.Drawing.Image)(resources.GetObject("Cancelbtn2.Image")));
			this.Cancelbtn2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Cancelbtn2.Name = "Cancelbtn2";
			this.Cancelbtn2.Size = new System.Drawing.Size(30, 30);
			this.Cancelbtn2.Text = "Close Program";
			this.Cancelbtn2.Click += new System.EventHandler(this.Cancelbtn2_Click);
			// 
			// OKbt1
			// 
			this.OKbt1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.OKbt1.Image = ((System.Drawing.Image)(resources.GetObject("OKbt1.Image")));
			this.OKbt1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OKbt1.Name = "OKbt1";
			this.OKbt1.Size = new System.Drawing.Size(30, 30);
			this.OKbt1.Text = "toolStripButton16";
			this.OKbt1.ToolTipText = "Close wwindow and copy results";
			this.OKbt1.Click += new System.EventHandler(this.OKbt1_Click);
			// 
			// TBLoad
			// 
			this.TBLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBLoad.Image = ((System.Drawing.Image)(resources.GetObject("TBLoad.Image")));
			this.TBLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBLoad.Name = "TBLoad";
			this.TBLoad.Size = new System.Drawing.Size(30, 30);
			this.TBLoad.Text = "LoadFile";
			this.TBLoad.ToolTipText = "Load Input File";
			this.TBLoad.Click += new System.EventHandler(this.TBLoad_Click);
			// 
			// TBLoadOut
			// 
			this.TBLoadOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.TBLoadOut.Image = ((System.Drawing.Image)(resources.GetObject("TBLoadOut.Image")));
			this.TBLoadOut.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TBLoadOut.Name = "TBLoadOut";
			this.TBLoadOut.Size = new System.Drawing.Size(30, 30);
			this.TBLoadOut.Text = "toolStripButton19";
			this.TBLoadOut.ToolTipText = "Load Output file";
			this.TBLoadOut.Click += new System.EventHandler(this.TBLoadOut_Click);
			// 
			// tSBSaveSim
			// 
			this.tSBSaveSim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tSBSaveSim.Image = global::WINDF7CSharp.Properties.Resources.savesim;
			this.tSBSaveSim.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tSBSaveSim.Name = "tSBSaveSim";
			this.tSBSaveSim.Size = new System.Drawing.Size(30, 30);
			this.tSBSaveSim.Text = "toolStripButton5";
			this.tSBSaveSim.ToolTipText = "Save any curve as .sim file";
			this.tSBSaveSim.Click += new System.EventHandler(this.tSBSaveSim_Click);
			// 
			// tSBGetRTC
			// 
			this.tSBGetRTC.AutoSize = false;
			this.tSBGetRTC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tSBGetRTC.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tSBGetRTC.Name = "tSBGetRTC";
			this.tSBGetRTC.Size = new System.Drawing.Size(100, 30);
			this.tSBGetRTC.Text = "Get RTC- Data";
			this.tSBGetRTC.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.tSBGetRTC.Click += new System.EventHandler(this.tSBGetRTC_Click);
			// 
			// PageControl1
			// 
			this.PageControl1.Controls.Add(this.TSCurve);
			this.PageControl1.Controls.Add(this.TSDataIn);
			this.PageControl1.Controls.Add(this.TSDataOut);
			this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PageControl1.Location = new System.Drawing.Point(0, 263);
			this.PageControl1.Name = "PageControl1";
			this.PageControl1.SelectedIndex = 0;
			this.PageControl1.Size = new System.Drawing.Size(1029, 328);
			this.PageControl1.TabIndex = 12;
			// 
			// TSCurve
			// 
			this.TSCurve.Controls.Add(this.chart2D1);
			this.TSCurve.Location = new System.Drawing.Point(4, 22);
			this.TSCurve.Name = "TSCurve";
			this.TSCurve.Padding = new System.Windows.Forms.Padding(3);
			this.TSCurve.Size = new System.Drawing.Size(1021, 302);
			this.TSCurve.TabIndex = 0;
			this.TSCurve.Text = "Curve";
			this.TSCurve.UseVisualStyleBackColor = true;
			// 
			// chart2D1
			// 
			this.chart2D1.AllClearButton = true;
			this.chart2D1.AutoScaleButton = true;
			this.chart2D1.BackColorButton = true;
			this.chart2D1.BottomTitle = "";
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
			this.chart2D1.CurveNames = new string[] {
        "Curve 1",
        "Curve 2",
        "Curve 3",
        "Curve 4",
        "Curve 5",
        "Curve 6",
        "Curve 7",
        "Curve 8",
        "Curve 9",
        "Curve 10"};
			this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chart2D1.EditorButton = true;
			this.chart2D1.Germanlanguage = false;
			this.chart2D1.InfoButton = true;
			this.chart2D1.LastClearButton = true;
			this.chart2D1.LegendButton = true;
			this.chart2D1.LoadButton = true;
			this.chart2D1.Location = new System.Drawing.Point(3, 3);
			this.chart2D1.MinimumSize = new System.Drawing.Size(500, 300);
			this.chart2D1.Name = "chart2D1";
			this.chart2D1.ButtonPanel = true;
			this.chart2D1.PenScaleButton = true;
			this.chart2D1.PrintButton = true;
			this.chart2D1.SaveButton = true;
			this.chart2D1.ScallingButton = true;
			this.chart2D1.Size = new System.Drawing.Size(1015, 300);
			this.chart2D1.TabIndex = 1;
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
			// 
			// TSDataIn
			// 
			this.TSDataIn.Controls.Add(this.textBox1);
			this.TSDataIn.Controls.Add(this.ToolBar2);
			this.TSDataIn.Location = new System.Drawing.Point(4, 22);
			this.TSDataIn.Name = "TSDataIn";
			this.TSDataIn.Size = new System.Drawing.Size(1021, 302);
			this.TSDataIn.TabIndex = 2;
			this.TSDataIn.Text = "ASCII in Data";
			this.TSDataIn.UseVisualStyleBackColor = true;
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Location = new System.Drawing.Point(0, 33);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(1021, 269);
			this.textBox1.TabIndex = 1;
			this.textBox1.WordWrap = false;
			// 
			// ToolBar2
			// 
			this.ToolBar2.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.ToolBar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolButton4,
            this.ToolButton5,
            this.ToolButton6});
			this.ToolBar2.Location = new System.Drawing.Point(0, 0);
			this.ToolBar2.Name = "ToolBar2";
			this.ToolBar2.Size = new System.Drawing.Size(1021, 33);
			this.ToolBar2.TabIndex = 0;
			this.ToolBar2.Text = "ToolBar2";
			// 
			// ToolButton4
			// 
			this.ToolButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton4.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton4.Image")));
			this.ToolButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton4.Name = "ToolButton4";
			this.ToolButton4.Size = new System.Drawing.Size(30, 30);
			this.ToolButton4.Text = "ToolButton4";
			this.ToolButton4.ToolTipText = "Print data as *.sim- file";
			this.ToolButton4.Click += new System.EventHandler(this.ToolButton4_Click);
			// 
			// ToolButton5
			// 
			this.ToolButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton5.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton5.Image")));
			this.ToolButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton5.Name = "ToolButton5";
			this.ToolButton5.Size = new System.Drawing.Size(30, 30);
			this.ToolButton5.Text = "ToolButton5";
			this.ToolButton5.ToolTipText = "Clear data";
			this.ToolButton5.Click += new System.EventHandler(this.ToolButton5_Click);
			// 
			// ToolButton6
			// 
			this.ToolButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton6.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton6.Image")));
			this.ToolButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton6.Name = "ToolButton6";
			this.ToolButton6.Size = new System.Drawing.Size(30, 30);
			this.ToolButton6.Text = "ToolButton6";
			this.ToolButton6.ToolTipText = "Load input file";
			this.ToolButton6.Click += new System.EventHandler(this.TBLoad_Click);
			// 
			// TSDataOut
			// 
			this.TSDataOut.Controls.Add(this.ButnewOutData);
			this.TSDataOut.Controls.Add(this.textBox2);
			this.TSDataOut.Controls.Add(this.ToolBar3);
			this.TSDataOut.Location = new System.Drawing.Point(4, 22);
			this.TSDataOut.Name = "TSDataOut";
			this.TSDataOut.Size = new System.Drawing.Size(1021, 302);
			this.TSDataOut.TabIndex = 3;
			this.TSDataOut.Text = "ASCII out Data";
			this.TSDataOut.UseVisualStyleBackColor = true;
			// 
			// ButnewOutData
			// 
			this.ButnewOutData.Location = new System.Drawing.Point(214, 4);
			this.ButnewOutData.Name = "ButnewOutData";
			this.ButnewOutData.Size = new System.Drawing.Size(252, 23);
			this.ButnewOutData.TabIndex = 5;
			this.ButnewOutData.Text = "Calc new output data with F(z) and input data";
			this.ButnewOutData.UseVisualStyleBackColor = true;
			this.ButnewOutData.Click += new System.EventHandler(this.ButnewOutData_Click);
			// 
			// textBox2
			// 
			this.textBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox2.Location = new System.Drawing.Point(0, 33);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox2.Size = new System.Drawing.Size(1021, 269);
			this.textBox2.TabIndex = 1;
			this.textBox2.WordWrap = false;
			// 
			// ToolBar3
			// 
			this.ToolBar3.ImageScalingSize = new System.Drawing.Size(26, 26);
			this.ToolBar3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolButton7,
            this.ToolButton8,
            this.ToolButton9,
            this.ToolButton10});
			this.ToolBar3.Location = new System.Drawing.Point(0, 0);
			this.ToolBar3.Name = "ToolBar3";
			this.ToolBar3.Size = new System.Drawing.Size(1021, 33);
			this.ToolBar3.TabIndex = 0;
			this.ToolBar3.Text = "ToolBar3";
			this.toolTip1.SetToolTip(this.ToolBar3, "Print data");
			// 
			// ToolButton7
			// 
			this.ToolButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton7.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton7.Image")));
			this.ToolButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton7.Name = "ToolButton7";
			this.ToolButton7.Size = new System.Drawing.Size(30, 30);
			this.ToolButton7.Text = "ToolButton7";
			this.ToolButton7.Click += new System.EventHandler(this.ToolButton7_Click);
			// 
			// ToolButton8
			// 
			this.ToolButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton8.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton8.Image")));
			this.ToolButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton8.Name = "ToolButton8";
			this.ToolButton8.Size = new System.Drawing.Size(30, 30);
			this.ToolButton8.Text = "ToolButton8";
			this.ToolButton8.ToolTipText = "Clear Data";
			this.ToolButton8.Click += new System.EventHandler(this.ToolButton8_Click);
			// 
			// ToolButton9
			// 
			this.ToolButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton9.Image")));
			this.ToolButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton9.Name = "ToolButton9";
			this.ToolButton9.Size = new System.Drawing.Size(30, 30);
			this.ToolButton9.Text = "ToolButton9";
			this.ToolButton9.ToolTipText = "Load Output file";
			this.ToolButton9.Click += new System.EventHandler(this.TBLoadOut_Click);
			// 
			// ToolButton10
			// 
			this.ToolButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ToolButton10.Image = global::WINDF7CSharp.Properties.Resources.savesim;
			this.ToolButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButton10.Name = "ToolButton10";
			this.ToolButton10.Size = new System.Drawing.Size(30, 30);
			this.ToolButton10.Text = "ToolButton10";
			this.ToolButton10.ToolTipText = "Store output data as *.sim- file";
			this.ToolButton10.Click += new System.EventHandler(this.ToolButton10_Click);
			// 
			// OpenDialog1
			// 
			this.OpenDialog1.FileName = "openFileDialog1";
			// 
			// OpenDialog2
			// 
			this.OpenDialog2.FileName = "openFileDialog2";
			// 
			// OpenDialog3
			// 
			this.OpenDialog3.Filter = "F(z)|*.fz|All|*.*";
			this.OpenDialog3.Title = "Load F(z) with *.fz file";
			// 
			// PrinterSetupDialog1
			// 
			this.PrinterSetupDialog1.UseEXDialog = true;
			// 
			// SaveDialog1
			// 
			this.SaveDialog1.DefaultExt = "sim";
			this.SaveDialog1.Filter = "SIM|*.sim|All|*.*";
			this.SaveDialog1.Title = "Save Output Data";
			// 
			// SaveDialog2
			// 
			this.SaveDialog2.DefaultExt = "fz";
			this.SaveDialog2.Filter = "F(z)|*.fz|All|*.*";
			this.SaveDialog2.Title = "Save F(z) file *.fz";
			// 
			// ImageList1
			// 
			this.ImageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton1.Text = "ToolButton4";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "ToolButton5";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "ToolButton6";
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton4.Text = "TBConvertIn";
			// 
			// FormLSOffline
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1029, 591);
			this.Controls.Add(this.PageControl1);
			this.Controls.Add(this.panel1);
			this.Name = "FormLSOffline";
			this.Text = "Identification by LS-Offline method converted by Elranex - Ixlatec";
			this.Load += new System.EventHandler(this.FormLSOffline_Load);
			this.VisibleChanged += new System.EventHandler(this.FormLSOffline_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLSOffline_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBoxCurve.ResumeLayout(false);
			this.groupBoxCurve.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudUsePoints)).EndInit();
			this.groupBoxIdent.ResumeLayout(false);
			this.groupBoxIdent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SpEddegree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SpEddelay)).EndInit();
			this.ProcparBox.ResumeLayout(false);
			this.ProcparBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ToolBar1.ResumeLayout(false);
			this.ToolBar1.PerformLayout();
			this.PageControl1.ResumeLayout(false);
			this.TSCurve.ResumeLayout(false);
			this.TSDataIn.ResumeLayout(false);
			this.TSDataIn.PerformLayout();
			this.ToolBar2.ResumeLayout(false);
			this.ToolBar2.PerformLayout();
			this.TSDataOut.ResumeLayout(false);
			this.TSDataOut.PerformLayout();
			this.ToolBar3.ResumeLayout(false);
			this.ToolBar3.PerformLayout();
			this.ResumeLayout(false);

		}

        /// <summary>
        /// The load-options dialog is created once and reused for both input and output loads, so
        /// its last settings carry over between loads.
        /// </summary>
        public FormLSOffline(FormMain m)
		{
			InitializeComponent();
			matinve = new matinvert.matinvert1();
            frmLO = new frmLoadOptions(m);
			meinMain = m;
		}

		 /// <summary>
		 /// Switches captions, tooltips, the chart and the message strings used by the handlers to
		 /// German.
		 /// </summary>
		 public void deutsch()
		 {
			Inversiondoesntwork = "Inversion klappt nicht";
			notavailpoints = "Nicht genug Punkte";
			outputcurvewrongtimes = "Ausgangssignal hat andere Zeiten";
			mdtoolarge = "m+d zu groß";
			this.Text = "Identifikation mittels LS-Offline-Verfahren";
			ButtonOptimize.Text = "Optimierung";
			OKbt1.ToolTipText = "Schließe Fenster und kopiere Werte falls sinnvoll in andere Fenster";
			Cancelbtn2.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
		    TBLoad.ToolTipText = "Lade Datei mit Streckeneingangsdaten";
		    tSBSaveSim.ToolTipText = "Speichere Kurve als .sim- Datei";
			SaveDialog1.Title = "Speichere Resultat als *.sim-Datei";
			OpenDialog1.Title = "Lade Datei mit Messwerten vom Eingangssignal";
			OpenDialog2.Title = "Lade Datei mit Messwerten vom Ausgangssignal";
			TBDrawidentcurve.ToolTipText = "Zeichne Ausgangskurve mit den Werten in F(z) als Reaktion auf Eingangssignal";
			ToolButton6.ToolTipText = "Lade ASCII Datei mit Streckeneingangsdaten";
			ToolButton9.ToolTipText = "Lade ASCII Datei mit Streckeneingangsdaten";
			TBLoadOut.ToolTipText = "Lade Datei mit Streckenausgangsdaten";
			CBb0.Text = "mit bo";
			ButnewOutData.Text = "Berechne neues Xr";
			Lalgo.Text = "Die x(n) sind Eingänge des Modells, die xr(n) die Ausgänge";
			TSCurve.Text = "Kurve";
			idModel = "Identifiziertes Modell durch LS offline Methode Windfc#";
			ProcparBox.Text = "Identifiziertes Modell";
			groupBoxCurve.Text = "Kurvendaten";
			groupBoxIdent.Text = "Identifikation";
			buttonClearFz.Text = "Lösche Fz";
			ProcparBox.Text = "Identifiziertes Modell";

			ToolButton4.ToolTipText = "Drucke Daten";
			ToolButton7.ToolTipText = "Drucke Daten";
			ToolButton5.ToolTipText = "Lösche Daten";
			ToolButton8.ToolTipText = "Lösche Daten";
			ToolButton6.ToolTipText = "Lade Daten des Eingangssignales";
			ToolButton9.ToolTipText = "Lade Daten des Ausgangssignales";
			ToolButton10.ToolTipText = "Speichere Daten des Ausgangssignales";
			NoRTCData = "Keine Regler Daten verfügbar";
			identcurve = "Ident. Kurve";
			Calculated = "Berechnet";
			chart2D1.Germanlanguage = true;
			Ineed2Curves = "2 Kurven sind nötig";
		 }

		/// <summary>
		/// Close is intercepted by FormLSOffline_FormClosing, so the form is only hidden and keeps
		/// its results.
		/// </summary>
		private void Cancelbtn2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Replays the grid's model on the input curve, draws the result as series 2, then scores
		/// it against series 1. Both curves must hold at least anzpunktelsoff points.
		/// </summary>
		private void TBDrawidentcurve_Click(object sender, System.EventArgs e)
		{
			double xx1, xx2, yy, yy1, sss, sy, sysum;
			int k, i, j;
			double[] xr = new double[maxgrad];
			double[] x = new double[maxgrad];

			meinMain.ConvertToDouble(edanfx.Text, ref anfx);
			meinMain.ConvertToDouble(edanfxr.Text, ref anfxr);
            // The grid, not the arrays, is the source here, so hand edits in the grid take effect.
            gridtoabLS();
			j = delayint;

			// Guards the shift registers: the deepest index the loop uses is mprozls + d + 1.
			if (mprozls + j + 1 > maxgrad)
				MessageBox.Show(mdtoolarge);
			else
			{
				chart2D1.Visible = true;
				// ButtonOptimize_Click treats Counter < 1 as fewer than two curves, so 2 means an
				// identified curve already sits in series 2; it is removed so the new one takes
				// its place.
				if (chart2D1.Counter == 2)
					chart2D1.clearLast();
				PageControl1.SelectTab("TSCurve");
				chart2D1.CurveNames[2] = identcurve;
				sy = 0;
				sss = 0;
				sysum = 0;
				// Starts from rest: every term before the first sample is taken at the t<0 values.
				for (k = 0; k < maxgrad; k++)
				{
					xr[k] = 0;
					x[k] = 0;
				}
				for (i = 0; i <= anzpunktelsoff - 1; i++)
				{
					double[] pxymeas;
					pxymeas = chart2D1.getPoint(0, i);
					xx1 = pxymeas[0];
					xx2 = pxymeas[1];
					// Shifts both registers one step, so afterwards x[k] is the input k−1 samples
					// back and xr[k] is the model output k samples back.
					for (k = mprozls + j + 1; k >= 2; k--)
					{
						xr[k] = xr[k - 1];
						x[k] = x[k - 1];
					}
					// The previous result, still without offset, becomes y(n−1).
					xr[1] = sy;
					x[1] = xx2 - anfxr;
					// y(n) = b0·u(n−d) + Σ (b_k·u(n−k−d) − a_k·y(n−k)). For m=1, d=0, a1=−0.5,
					// b1=1 and a constant input deviation of 1, the outputs are 0, 1, 1.5, 1.75.
					sy = b[0] * x[1 + j];
					for (k = 1; k <= mprozls; k++)
					{
						sy = sy - a[k] * xr[k];
						sy = sy + b[k] * x[k + j + 1];
					}
					if (xx1 > xmaxL)
						xmaxL = xx1;
					if (xx1 < xminL)
						xminL = xx1;
					yy = sy + anfx;
					chart2D1.setPoint(2, xx1, yy);
					if (yy > ymaxL)
						ymaxL = yy;
					if (yy < yminL)
						yminL = yy;

					pxymeas = chart2D1.getPoint(1, i);
					xx2 = pxymeas[1];
					// Once the output passes 1e16 or the sum passes 1e30, the sum is pinned at
					// 1e30, so a diverging model still yields a finite number.
					if ((Math.Abs(yy) > 1e16) || (sss > 1e30))
						sss = 1e30;
					else
						sss = sss + sqr(xx2 - yy);
					// Sum of the measured output values, used as the divisor for the percentage.
					sysum = sysum + xx2;
				}
				chart2D1.autoScaling();
				chart2D1.startDrawing();
				if (sysum == 0)
					edlssumproz.Text = "???";
				else
				{
					// RMS error relative to the summed output; for example N=4, sss=4 and sysum=20
					// give 100·√1/20 = 5.
					yy1 = 100 * Math.Sqrt(sss / anzpunktelsoff) / sysum;
					edlssumproz.Text = yy1.ToString("G8");
				}
				edlssum.Text = sss.ToString("G8");
			}
		}
		private double sqr(double x)
		{
			return x * x;
		}

		/// <summary>
		/// Row 0 carries b0 in column 1; rows 1..mprozls carry a_i and b_i. Every cell read must be
		/// non-null, which cleargrid ensures.
		/// </summary>
		private void gridtoabLS()
		{
			int i;
			meinMain.ConvertToDouble(dataGridView1.Rows[0].Cells[1].Value.ToString(), ref b[0]);
			for (i = 1; i <= mprozls; i++)
			{
				meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[0].Value.ToString(), ref a[i]);
				meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[1].Value.ToString(), ref b[i]);
			}
		}		
		/// <summary>
		/// Rebuilds the grid to mprozls+1 rows before writing, so rows left over from a higher
		/// degree disappear.
		/// </summary>
		private void abtogridLS()
		{
			int i;
			cleargrid();
			dataGridView1.Rows[0].Cells[1].Value = b[0].ToString();
			for (i = 1; i <= mprozls; i++)
			{
				dataGridView1.Rows[i].Cells[0].Value = a[i].ToString();
				dataGridView1.Rows[i].Cells[1].Value = b[i].ToString();
			}
		}
		/// <summary>
		/// Resets the grid to the neutral model: rows are numbered 0..mprozls, every cell is 0
		/// except a0 = 1 in row 0, and the type label is blanked.
		/// </summary>
		private void cleargrid()
		{
			int i, j;
			lrecaltype.Text = "";
			dataGridView1.RowCount = mprozls + 1;
			for (i = 0; i <= mprozls; i++)
				dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
			for (j = 0; j <= 1; j++)
			{
				for (i = 0; i <= mprozls; i++)
					dataGridView1.Rows[i].Cells[j].Value = "0";
			}
			dataGridView1.Rows[0].Cells[0].Value = "1";
		}

		/// <summary>
		/// Entry of the regression matrix Ψ for 1-based sample i and 1-based column j, with degree
		/// m and delay d. Columns 1..m are −(y(i−1−j) − anfx); later columns are u − anfxr at lag
		/// j−m−1+d with b0, or j−m+d without. Indices before the curve start give 0. For example,
		/// with m=1, d=0 and no b0, row i=3 is −(y[1]−anfx) and u[1]−anfxr, which fits y[2] =
		/// −a1·y[1] + b1·u[1].
		/// </summary>
		private double psi(int i, int j, int m, int d)
		{
			int n;
			double[] pxymeas;
			// Output columns; n < 1 means the lag reaches before the first sample.
			if (j <= m)
			{
				n = i - j;
				if (n < 1)
					return 0;
				else
				{
					pxymeas = chart2D1.getPoint(1, n - 1);
					return -pxymeas[1] + anfx;
				}
			}
			else
			{
				n = i - j + m;
				// With b0 the input lag starts at d, without it at d+1, which is why the index has
				// an extra −1.
				if (withb0)
				{
					if (n - d < 0)
						return 0;
					else
					{
						pxymeas = chart2D1.getPoint(0, n - d);
						return pxymeas[1] - anfxr;
					}
				}
				else
				{
					if (n - d < 1)
						return 0;
					else
					{
						pxymeas = chart2D1.getPoint(0, n - d - 1);
						return pxymeas[1] - anfxr;
					}
				}
			}
		}

		/// <summary>
		/// Prints the raw input text through the print dialog.
		/// </summary>
		private void ToolButton4_Click(object sender, System.EventArgs e)
		{
			PrintDocument pd = new PrintDocument();
			pd.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage1);
			PrintDialog dlg = new PrintDialog();
			dlg.Document = pd;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				pd.Print();
			}
		}
		
		/// <summary>
		/// Draws all of textBox1 in one call; HasMorePages is never set, so only one page is
		/// produced.
		/// </summary>
		private void printDoc_PrintPage1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			string s = textBox1.Text;
			Font f = new Font("Arial", 18, FontStyle.Bold);
			e.Graphics.DrawString(s, f, Brushes.Black, 10, 25);
		}
		/// <summary>
		/// Clears only the text view; the chart curve stays loaded.
		/// </summary>
		private void ToolButton5_Click(object sender, System.EventArgs e)
		{
			textBox1.Clear();
		}

		private void ToolButton8_Click(object sender, System.EventArgs e)
		{
			textBox2.Clear();
		}
        /// <summary>
        /// Least-squares fit θ = (ΨᵀΨ)⁻¹Ψᵀ(y − anfx) over the first dsetihc samples, followed by
        /// drawing and continuous conversion.
        /// </summary>
        private void ButtonOptimize_Click(object sender, System.EventArgs e)
        {
            int j, i, k, ii, dd;
            // This tzLS is a local that shadows the public field; the field is only set in
            // OKbt1_Click.
            double yy, st1, tzLS, sss = 0;
            double[] pp = new double[maxn];
            double t1 = 0, t2 = 0, k1 = 0;
            string s1 = "";
            double[] pxymeas;
            double tt1 = 0;
            int ntetab, dsetihc;

            // Counter below 1 means the output curve is missing.
            if (chart2D1.Counter < 1)
            {
                MessageBox.Show(Ineed2Curves);
                return;
            }
            mprozls = Convert.ToInt32(SpEddegree.Value);
            meinMain.ConvertToDouble(edanfx.Text, ref anfx);
            meinMain.ConvertToDouble(edanfxr.Text, ref anfxr);
            dd = Convert.ToInt32(SpEddelay.Value);
            // Number of rows in Ψ; it must be at least the parameter count.
            dsetihc = (int)nudUsePoints.Value;
            tzLS = 0;
            meinMain.ConvertToDouble(Edidentto.Text, ref tzLS);
            // Converts the sample time from ms to seconds for the continuous conversion.
            st1 = tzLS / 1000;
            k = mprozls;
            if (withb0)
                ntetab = 2 * k + 1;
            else
                ntetab = 2 * k;
            if (dsetihc < ntetab)
                MessageBox.Show(notavailpoints);
            else
            {
                // Builds ΨᵀΨ by calling psi twice per term, so the cost grows as ntetab²·dsetihc.
                for (i = 1; i <= ntetab; i++)
                {
                    for (j = 1; j <= ntetab; j++)
                    {
                        ata[i - 1, j - 1] = 0;
                        for (ii = 1; ii <= dsetihc; ii++)
                            ata[i - 1, j - 1] = ata[i - 1, j - 1] + psi(ii, i, k, dd) * psi(ii, j, k, dd);
                    }
                }
                // ata is passed by ref and read afterwards as the inverse; a nonzero return counts
                // as failure and is shown with the code.
                j = matinve.matinv(ref ata, ntetab, ref tt1, ref sss);
                if (j == 0)
                {
                    // pp = Ψᵀ(y − anfx), then tt = (ΨᵀΨ)⁻¹·pp, both 1-based.
                    for (i = 1; i <= ntetab; i++)
                    {
                        pp[i] = 0;
                        for (ii = 1; ii <= dsetihc; ii++)
                        {
                            pxymeas = chart2D1.getPoint(1, ii - 1);
                            yy = pxymeas[1];
                            pp[i] = pp[i] + (psi(ii, i, k, dd)) * (yy - anfx);
                        }
                    }
                    for (i = 1; i <= ntetab; i++)
                    {
                        tt[i] = 0;
                        for (ii = 1; ii <= ntetab; ii++)
                            tt[i] = tt[i] + ata[i - 1, ii - 1] * pp[ii];
                    }
                    for (i = 1; i <= k; i++)
                        a[i] = tt[i];
                    // Without b0 the solution holds b1..bm at tt[m+1..2m]. The descending loop
                    // copies them to b and shifts each up one slot before the lower one overwrites
                    // it. Zeroing b0 and tt[m+1] then gives the common layout.
                    if (!withb0)
                    {
                        for (i = k; i >= 1; i--)
                        {
                            b[i] = tt[i + k];
                            tt[i + k + 1] = tt[i + k];
                        }
                        b[0] = 0;
                        tt[1 + k] = 0;
                    }
                    else
                    {
                        // With b0 the solution already holds b0..bm at tt[m+1..2m+1].
                        for (i = 1; i <= k + 1; i++)
                            b[i - 1] = tt[i + k];
                    }
                }
                else
                    MessageBox.Show(Inversiondoesntwork + " " + j);
            }
            // Also runs when the point check or the inversion fails; the grid and curve then show
            // whatever a and b held before.
            abtogridLS();
            TBDrawidentcurve_Click(sender, e);
            // Rebuilds tt from a and b in the shared layout, so kt_aus_tetab0 sees the same values
            // the grid shows.
            for (i = 0; i < tt.Length; i++) tt[i] = 0;
            tt[k + 1] = b[0];
            for (i = 1; i <= k; i++)
            {
                tt[i] = a[i];
                tt[i + 1 + k] = b[i];
            }
            // A non-empty s1 after the call is shown as a message instead of filling the parameter
            // fields.
            s1 = " ";
            meinMain.datatools.kt_aus_tetab0(ref k1, ref t1, ref t2, st1, tt, k, ref rtypeLS, ref s1);
            if (s1 != "")
                MessageBox.Show(s1);
            else
            {
                lrecaltype.Text = rtypeLS;
                par1.Text = k1.ToString();
                par2.Text = t1.ToString();
                par3.Text = t2.ToString();
                // Visible fields per type: PT2 shows d and wo, PT1 and IT1 show T1, 2PT1 shows T1
                // and T2, and any other type shows only K.
                lpar2.Visible = false;
                par2.Visible = false;
                lpar3.Visible = false;
                par3.Visible = false;
                if (rtypeLS == "PT2")
                {
                    lpar2.Text = "d";
                    lpar3.Text = "wo";
                    lpar2.Visible = true;
                    par2.Visible = true;
                    lpar3.Visible = true;
                    par3.Visible = true;
                }
                else
                {
                    lpar2.Text = "T1";
                    lpar3.Text = "T2";
                }
                if ((rtypeLS == "IT1")||(rtypeLS =="PT1"))
                {
                    lpar2.Visible = true;
                    par2.Visible = true;
                }
                if (rtypeLS == "2PT1")
                {
                    lpar2.Visible = true;
                    par2.Visible = true;
                    lpar3.Visible = true;
                    par3.Visible = true;
                }


            }
            // The bottom chart title lists every coefficient with five significant digits,
            // followed by the type and the parameters.
            s1 = "";
            for (i = 1; i <= k; i++)
                s1 = s1 + "a" + i + "=" + a[i].ToString("G5") + "  ";
            for (i = 0; i <= k; i++)
                s1 = s1 + "b" + i + "=" + b[i].ToString("G5") + "  ";
            s1 = s1 + lrecaltype.Text + " K=" + par1.Text + "  " + lpar2.Text + "=" + par2.Text + "  " + lpar3.Text + "=" + par3.Text;
            chart2D1.BottomTitle = s1;

        }

        /// <summary>
        /// Simulates the grid's model on the input curve as TBDrawidentcurve_Click does, but
        /// replaces series 1 with the result and writes it as text to the output page. A later
        /// Optimize then fits against this calculated output.
        /// </summary>
        private void ButnewOutData_Click(object sender, System.EventArgs e)
        {
            double xx1, xx2, sy, yy;
            int k, i, j;
            double[] xr = new double[maxgrad];
            double[] x = new double[maxgrad];
            meinMain.ConvertToDouble(edanfx.Text, ref anfx);
            meinMain.ConvertToDouble(edanfxr.Text, ref anfxr);
            gridtoabLS();
            textBox2.Clear();
            // Removes series 2 and then series 1, leaving only the input curve.
            if (chart2D1.Counter == 2)
                chart2D1.clearLast();
            if (chart2D1.Counter == 1)
                chart2D1.clearLast();
            j = delayint;
            if (mprozls + j + 1 > maxgrad)
                MessageBox.Show(mdtoolarge);
            else
            {
                // The extremes start at ±1e200 so that the first sample sets them.
                xmaxL = -1e200;
                xminL = 1e200;
                yminL = 1e200;
                ymaxL = -1e200;

                chart2D1.Visible = true;
                PageControl1.SelectTab(TSCurve);
                chart2D1.CurveNames[1] = Calculated;
                sy = 0;
                for (k = 0; k < maxgrad; k++)
                {
                    xr[k] = 0;
                    x[k] = 0;
                }
                for (i = 0; i <= anzpunktelsoff - 1; i++)
                {
                    double[] pxymeas;
                    pxymeas = chart2D1.getPoint(0, i);
                    xx1 = pxymeas[0];
                    xx2 = pxymeas[1];
                    for (k = mprozls + j + 1; k >= 2; k--)
                    {
                        xr[k] = xr[k - 1];
                        x[k] = x[k - 1];
                    }
                    xr[1] = sy;
                    x[1] = xx2 - anfxr;
                    sy = b[0] * x[1 + j];
                    for (k = 1; k <= mprozls; k++)
                    {
                        sy = sy - a[k] * xr[k];
                        sy = sy + b[k] * x[k + j + 1];
                    }
                    if (xx1 > xmaxL)
                        xmaxL = xx1;
                    if (xx1 < xminL)
                        xminL = xx1;
                    yy = sy + anfx;
                    chart2D1.setPoint(1, xx1, yy);
                    textBox2.AppendText(xx1.ToString() + " " + yy.ToString() +
                        "\r\n");
                    if (yy > ymaxL)
                        ymaxL = yy;
                    if (yy < yminL)
                        yminL = yy;
                }
                chart2D1.autoScaling();
                chart2D1.startDrawing();
                // No measured output remains to compare with, so both sums are shown as unknown.
                edlssumproz.Text = "???";
                edlssum.Text = "???";
                TSDataOut.Text = "ASCII Out Calculated";
                ButtonOptimize.Enabled = true;
            }
        }

		/// <summary>
		/// Prints the output text the same way ToolButton4_Click prints the input text.
		/// </summary>
		private void ToolButton7_Click(object sender, System.EventArgs e)
		{
			PrintDocument pd = new PrintDocument();
			pd.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage2);
			PrintDialog dlg = new PrintDialog();
			dlg.Document = pd;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				pd.Print();
			}
		}

		private void printDoc_PrintPage2(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			string s = textBox2.Text;
			Font f = new Font("Arial", 18, FontStyle.Bold);
			e.Graphics.DrawString(s, f, Brushes.Black, 10, 25);
		}

		/// <summary>
		/// Writes the output text as it stands, loaded or calculated, using the system default
		/// encoding.
		/// </summary>
		private void ToolButton10_Click(object sender, System.EventArgs e)
		{
			if (SaveDialog1.ShowDialog()==DialogResult.OK)
			{
				System.IO.StreamWriter sw = new System.IO.StreamWriter(SaveDialog1.OpenFile(), System.Text.Encoding.Default);
				
				sw.WriteLine(textBox2.Text);
			
				sw.Close();
			}
		
		}

		/// <summary>
		/// Loads a new input curve. Everything on the chart is cleared first, so an output curve
		/// has to be loaded again afterwards.
		/// </summary>
		private void TBLoad_Click(object sender, System.EventArgs e)
		{
            double[] pxymeas, pxymeas1;

			chart2D1.CurveColor0 = Color.Blue;
			frmLO.ShowDialog();
			if (frmLO.DialogResult == DialogResult.OK)
			{
				minmaxLS.init();
				chart2D1.clearAll();
				LOLS = frmLO.LO1;
				string sdatei;

				sdatei=System.IO.Path.GetFileName(frmLO.openFileDialog1.FileName);
				LOLS.bottomtitle = "input file " + sdatei;
				LOLS.legend = sdatei;
				int ret;
				// A positive return is an error code, shown after the error prefix.
				ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, frmLO.textBox1, ref minmaxLS, LOLS);
				if (ret > 0)
					MessageBox.Show(errorfile + ret);
				else
				{
					textBox1.Text = frmLO.textBox1.Text;
					// Sets how many samples the simulation loops replay and the default number of
					// regression rows.
					anzpunktelsoff = LOLS.nbofpointslastcurve;
					nudUsePoints.Value = anzpunktelsoff;
					pxymeas = chart2D1.getPoint(0, 0);
                    pxymeas1 = chart2D1.getPoint(0, 1);
					// Sample time in ms from the first two x values; 0.00 and 0.01 s give 10. This
					// needs at least two points.
					t00 = (pxymeas1[0] - pxymeas[0])*1000 ;
					Edidentto.Text = t00.ToString();
					// The first input value becomes the t<0 input offset.
					edanfxr.Text = pxymeas[1].ToString();
					chart2D1.CurveNames[0] = sdatei;
				}
			}
		}

		/// <summary>
		/// Loads the output curve into series 1 after removing series 2 and 1, keeping the input
		/// curve.
		/// </summary>
		private void TBLoadOut_Click(object sender, System.EventArgs e)
		{
            double[] pxymeas;

			frmLO.ShowDialog();
			if (frmLO.DialogResult == DialogResult.OK)
			{
				if (chart2D1.Counter == 2)
					chart2D1.clearLast();
				if (chart2D1.Counter == 1)
					chart2D1.clearLast();
				LOLS = frmLO.LO1;
				string sdatei;
				minmaxLS.serie = 1;
				sdatei=System.IO.Path.GetFileName(frmLO.openFileDialog1.FileName);
				LOLS.bottomtitle = "output file " + sdatei;
				LOLS.legend = sdatei;


				int   ret;
				ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, frmLO.textBox1, ref minmaxLS, LOLS);
				if (ret > 0)
					MessageBox.Show(errorfile + ret);
				else
				{
					pxymeas = chart2D1.getPoint(1, 0);
					// The first output value becomes the t<0 output offset.
					edanfx.Text = pxymeas[1].ToString();
					ButtonOptimize.Enabled = true;
					textBox2.Text = frmLO.textBox1.Text;
					chart2D1.CurveNames[1] = sdatei;
					// Exact comparison of the spacing with t00; a mismatch only warns, and the
					// curve stays loaded.
					if (t00 != (chart2D1.getPoint(1, 1)[0] - pxymeas[0])*1000)
						MessageBox.Show(outputcurvewrongtimes);
				}
			}
		}

		/// <summary>
		/// Dead time in seconds = delay steps × sample time, so 3 × 10 ms gives 0.03. It is stored
		/// in the public tzLS before LSoffOK is called.
		/// </summary>
		private void OKbt1_Click(object sender, System.EventArgs e)
		{
			double lastTs = 0;
            meinMain.ConvertToDouble(Edidentto.Text, ref lastTs);
			tzLS = (double)SpEddelay.Value*lastTs / 1000.0; 
			meinMain.LSoffOK(rtypeLS);
			Close();
		}

		/// <summary>
		/// A degree change resets the grid to the neutral model with the new row count, discarding
		/// the coefficients. Degrees above 2 hide the T1/T2 fields.
		/// </summary>
		private void SpEddegree_ValueChanged(object sender, System.EventArgs e)
		{
			mprozls = (int)SpEddegree.Value;
			cleargrid();
			if (mprozls > 2)
			{
				lpar2.Visible = false;
				lpar3.Visible = false;
				par2.Visible = false;
				par3.Visible = false;
			}
			else
			{
				lpar2.Visible = true;
				lpar3.Visible = true;
				par2.Visible = true;
				par3.Visible = true;
			}

		}

		/// <summary>
		/// The simulation loops read d only through delayint, while ButtonOptimize_Click reads the
		/// spinner directly.
		/// </summary>
		private void SpEddelay_ValueChanged(object sender, System.EventArgs e)
		{
			delayint = (int)SpEddelay.Value;
		}

		/// <summary>
		/// psi and the optimizer read withb0; it only changes when the box is clicked.
		/// </summary>
		private void CBb0_Click(object sender, System.EventArgs e)
		{
			withb0 = CBb0.Checked;
		}

		private void FormLSOffline_Load(object sender, System.EventArgs e)
		{
			minmaxLS.init();
		}

		/// <summary>
		/// User closes, including Close() from the toolbar buttons, hide the form instead, so its
		/// state survives. Other close reasons, such as application exit, proceed.
		/// </summary>
		private void FormLSOffline_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		/// <summary>
		/// Writes an .fz text file: a title line, the degree, mprozls+1 lines of "a_i b_i" from
		/// grid rows 0..mprozls, the sample time in seconds, then two lines of 0. Bfztodf_Click
		/// reads the same layout.
		/// </summary>
		private void buttonSaveFz_Click(object sender, EventArgs e)
		{
            List<string> textv= new List<string>();
            double tz=0;
            if (SaveDialog2.ShowDialog()==DialogResult.OK)
            {
                textv.Add(idModel);
                textv.Add(mprozls.ToString());
                for (int i=1;i<=mprozls+1;i++)
                {
                    textv.Add(dataGridView1.Rows[i-1].Cells[0].Value+ " " + dataGridView1.Rows[i-1].Cells[1].Value);
                }
                meinMain.ConvertToDouble(Edidentto.Text, ref tz);
                textv.Add((tz / 1000).ToString());
                textv.Add("0");
                textv.Add("0");

                System.IO.StreamWriter sw = new System.IO.StreamWriter(SaveDialog2.FileName);
                foreach (string s in textv)
                {
                    sw.WriteLine(s);
                   }
                sw.Close();

            }

        }

        /// <summary>
        /// Reads an .fz file back into the grid and tt, then converts it to continuous parameters.
        /// The file needs at least k+4 lines: title, degree, k+1 coefficient rows and the sample
        /// time.
        /// </summary>
        private void Bfztodf_Click(object sender, EventArgs e)
		{
            List<string> textv = new List<string>();
            double tz = 0;
            if (OpenDialog3.ShowDialog()==DialogResult.OK)
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(OpenDialog3.FileName, System.Text.Encoding.Default);
                string s="";
                while (s != null)
                {
                    s = sr.ReadLine();
                    if (s != null)
                    {
                        textv.Add(s);
                    }
                }
                sr.Close();

                int l = textv.Count;

                string[] sz = new string[10];


                int k = Convert.ToInt32(textv[1]);
                // Setting the degree first lets SpEddegree_ValueChanged resize the grid to k+1
                // rows, when the value changes, before the rows are filled.
                SpEddegree.Value = k;
                tt.Initialize();
                if (!((k + 4 <= l) ))
                    MessageBox.Show(meinMain.fdigfilt.wrongfileformat);

                else
                {

                    // Row 0 holds a0 and b0; b0 goes to tt[k+1].
                    meinMain.datatools.Str2NString(textv[2], ref sz, ' ');
                    dataGridView1.Rows[0].Cells[0].Value = sz[0];
                    dataGridView1.Rows[0].Cells[1].Value = sz[1];
                    meinMain.ConvertToDouble(sz[1], ref tt[k + 1]);

                    for (int i = 3; i <= k + 2; i++)
                    {
                        meinMain.datatools.Str2NString(textv[i], ref sz, ' ');
                        dataGridView1.Rows[i-2].Cells[0].Value = sz[0];
                        meinMain.ConvertToDouble(sz[0], ref tt[i -2]);
                        dataGridView1.Rows[i - 2].Cells[1].Value = sz[1];
                        meinMain.ConvertToDouble(sz[1], ref tt[i - 1 + k]);
                    }
                    // Sample time in seconds, as buttonSaveFz_Click wrote it.
                    meinMain.ConvertToDouble(textv[k + 3], ref tz);
                    double s1 = 0, t1 = 0, t2 = 0;
                    string s2 = "";
                    meinMain.datatools.kt_aus_tetab0(ref s1, ref t1, ref t2, tz, tt, k, ref rtypeLS, ref s2);

                    
                    lrecaltype.Text= "Type=  " + rtypeLS;
                    par1.Text = s1.ToString("G8");
                    par2.Text = t1.ToString("G8");
                    par3.Text = t2.ToString("G8");
                    lpar2.Visible = false;
                    par2.Visible = false;
                    lpar3.Visible = false;
                    par3.Visible = false;
                    if (rtypeLS == "PT2")
                    {
                        lpar2.Text = "d";
                        lpar3.Text = "wo";
                        lpar2.Visible = true;
                        par2.Visible = true;
                        lpar3.Visible = true;
                        par3.Visible = true;
                    }
                    else
                    {
                        lpar2.Text = "T1";
                        lpar3.Text = "T2";
                    }
                    if ((rtypeLS == "IT1") || (rtypeLS == "PT1"))
                    {
                        lpar2.Visible = true;
                        par2.Visible = true;
                    }
                    if (rtypeLS  == "2PT1")
                    {
                        lpar2.Visible = true;
                        par2.Visible = true;
                        lpar3.Visible = true;
                        par3.Visible = true;
                    }
                }

            }
        }

		private void buttonClearFz_Click(object sender, EventArgs e)
		{
			cleargrid();
		}

		/// <summary>
		/// Takes the last values from the controller form chosen by controlBoxSelector: its xr box
		/// becomes the input curve and its x box the output curve. Each box must hold more than
		/// five lines.
		/// </summary>
		private void tSBGetRTC_Click(object sender, EventArgs e)
		{
			TextBox xmeas = null;
			TextBox xreg = null;
			double[] pxymeas, pxymeas1;
			if (meinMain.controlBoxSelector == "stud") 
			{
				xmeas = meinMain.frmStudContr.tbLastValuesX;
				xreg = meinMain.frmStudContr.tBLastValuesXr;
			}
			else
			{
				if (meinMain.controlBoxSelector == "adapt")
				{
					xmeas = meinMain.frmadaptcon.tbLastValuesX;
					xreg = meinMain.frmadaptcon.tBLastValuesXr;
				}
				else
					MessageBox.Show(NoRTCData);
			}  
			if ((xmeas != null)&&(xreg.Lines.Length > 5)&&(xmeas.Lines.Length > 5))
			{
                // Same steps as TBLoad_Click and then TBLoadOut_Click, but read from text boxes
                // without the load dialog.
                minmaxLS.init();
				LOLS.init();
				chart2D1.clearAll();
				LOLS.bottomtitle = "RTC- Data ";
				LOLS.legend = "RTC- in-data ";

				textBox1.Text = xreg.Text;
				int ret;
                ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, textBox1, ref minmaxLS, LOLS);
				if (ret > 0)
					MessageBox.Show(errorfile + ret);
				else
				{
					anzpunktelsoff = LOLS.nbofpointslastcurve;
					nudUsePoints.Value = anzpunktelsoff;
					pxymeas = chart2D1.getPoint(0, 0);
					pxymeas1 = chart2D1.getPoint(0, 1);
					t00 = (pxymeas1[0] - pxymeas[0]) * 1000;
					Edidentto.Text = t00.ToString();
					edanfxr.Text = pxymeas[1].ToString();
				}
				textBox2.Text = xmeas.Text;
				LOLS.legend = "RTC- out-data ";
                // The chart was cleared and holds only the input curve, so this second add is read
                // back as series 1.
                ret = meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, textBox2, ref minmaxLS, LOLS);
				if (ret > 0)
					MessageBox.Show(errorfile + ret);
				else
				{
					pxymeas = chart2D1.getPoint(1, 0);
					pxymeas1 = chart2D1.getPoint(1, 1);
					edanfx.Text = pxymeas[1].ToString();
					ButtonOptimize.Enabled = true;
					if (t00 != (pxymeas1[0] - pxymeas[0]) * 1000)
						MessageBox.Show(outputcurvewrongtimes);
				}
			}
			else
				MessageBox.Show(NoRTCData);

		}

		/// <summary>
		/// Enables the RTC button on show when rtcDataOK is set; nothing here disables it again.
		/// </summary>
		private void FormLSOffline_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				if (rtcDataOK)
				{
					tSBGetRTC.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Hands the chart to the main form's curve-save window and brings that window up,
		/// restoring it if minimized.
		/// </summary>
		private void tSBSaveSim_Click(object sender, EventArgs e)
		{
			meinMain.frmsavecurve.RefToChart2D = chart2D1;
			if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized)
				meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
			meinMain.frmsavecurve.Show();
			meinMain.frmsavecurve.BringToFront();
        }
    }
}
