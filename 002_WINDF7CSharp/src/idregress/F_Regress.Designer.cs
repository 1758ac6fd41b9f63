using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace idregress
{
    public partial class F_Regress : Form
    {
        #region Generated Designer Code

        /// <summary>
        /// Builds every control, wires its handlers and sets the start state: the draw, save and
        /// copy-to-main buttons start disabled, and the PID panels and parameter boxes 5 to 7 start
        /// hidden.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Regress));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tSBReport = new System.Windows.Forms.ToolStripButton();
            this.TBDrawidentcurve = new System.Windows.Forms.ToolStripButton();
            this.Cancelbtn2 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton13help = new System.Windows.Forms.ToolStripButton();
            this.OKbt1 = new System.Windows.Forms.ToolStripButton();
            this.TB15Save = new System.Windows.Forms.ToolStripButton();
            this.TBLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonInitVal = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ButtonOptimize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButReadInternalVal = new System.Windows.Forms.ToolStripButton();
            this.tsbReadRTC = new System.Windows.Forms.ToolStripButton();
            this.tsBStop = new System.Windows.Forms.ToolStripButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.BitBtnStartSimulation = new System.Windows.Forms.Button();
            this.help = new System.Windows.Forms.Button();
            this.enoise = new System.Windows.Forms.TextBox();
            this.RBSexp = new System.Windows.Forms.RadioButton();
            this.RBS2pt1 = new System.Windows.Forms.RadioButton();
            this.RBShyp1 = new System.Windows.Forms.RadioButton();
            this.RBSpt2 = new System.Windows.Forms.RadioButton();
            this.RBShyp2 = new System.Windows.Forms.RadioButton();
            this.RBSit1 = new System.Windows.Forms.RadioButton();
            this.RBSpid = new System.Windows.Forms.RadioButton();
            this.RBSpt1 = new System.Windows.Forms.RadioButton();
            this.RBSDt2 = new System.Windows.Forms.RadioButton();
            this.RBSpoly = new System.Windows.Forms.RadioButton();
            this.Spar1 = new System.Windows.Forms.TextBox();
            this.Spar2 = new System.Windows.Forms.TextBox();
            this.Spar3 = new System.Windows.Forms.TextBox();
            this.Spar4 = new System.Windows.Forms.TextBox();
            this.Spar5 = new System.Windows.Forms.TextBox();
            this.Spar6 = new System.Windows.Forms.TextBox();
            this.Spar7 = new System.Windows.Forms.TextBox();
            this.BBpar2bodeS = new System.Windows.Forms.Button();
            this.BBbode2parS = new System.Windows.Forms.Button();
            this.BitBtnDrawIdentCurve = new System.Windows.Forms.Button();
            this.HelpBtn1 = new System.Windows.Forms.Button();
            this.tolEdit2 = new System.Windows.Forms.TextBox();
            this.rbpt1 = new System.Windows.Forms.RadioButton();
            this.rbit1 = new System.Windows.Forms.RadioButton();
            this.rbpt2 = new System.Windows.Forms.RadioButton();
            this.rb2pt1 = new System.Windows.Forms.RadioButton();
            this.rbpoly = new System.Windows.Forms.RadioButton();
            this.rbexp = new System.Windows.Forms.RadioButton();
            this.rbhyp1 = new System.Windows.Forms.RadioButton();
            this.rbhyp2 = new System.Windows.Forms.RadioButton();
            this.rbpid = new System.Windows.Forms.RadioButton();
            this.rbdt2 = new System.Windows.Forms.RadioButton();
            this.par1 = new System.Windows.Forms.TextBox();
            this.par2 = new System.Windows.Forms.TextBox();
            this.par3 = new System.Windows.Forms.TextBox();
            this.par4 = new System.Windows.Forms.TextBox();
            this.par5 = new System.Windows.Forms.TextBox();
            this.par6 = new System.Windows.Forms.TextBox();
            this.par7 = new System.Windows.Forms.TextBox();
            this.BBpar2bode = new System.Windows.Forms.Button();
            this.BBbode2par = new System.Windows.Forms.Button();
            this.lssum = new System.Windows.Forms.TextBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripSL1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.TSData = new System.Windows.Forms.TabPage();
            this.Memo1 = new System.Windows.Forms.TextBox();
            this.TSSimulation = new System.Windows.Forms.TabPage();
            this.butCopyToMain = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lmax = new System.Windows.Forms.Label();
            this.Epoints = new System.Windows.Forms.TextBox();
            this.eto = new System.Windows.Forms.TextBox();
            this.efrom = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.PanelpidS = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Edit8 = new System.Windows.Forms.TextBox();
            this.Edit7 = new System.Windows.Forms.TextBox();
            this.Edit6 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Edit5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.LSpar7 = new System.Windows.Forms.Label();
            this.LSpar6 = new System.Windows.Forms.Label();
            this.LSpar5 = new System.Windows.Forms.Label();
            this.LSpar4 = new System.Windows.Forms.Label();
            this.LSpar3 = new System.Windows.Forms.Label();
            this.LSpar2 = new System.Windows.Forms.Label();
            this.LSpar1 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rBSI2T1 = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.noise = new System.Windows.Forms.Label();
            this.TSParameter = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.steps = new System.Windows.Forms.TextBox();
            this.Panelpid = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Edit4 = new System.Windows.Forms.TextBox();
            this.Edit3 = new System.Windows.Forms.TextBox();
            this.Edit2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Edit1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.lpar7 = new System.Windows.Forms.Label();
            this.lpar6 = new System.Windows.Forms.Label();
            this.lpar5 = new System.Windows.Forms.Label();
            this.lpar4 = new System.Windows.Forms.Label();
            this.lpar3 = new System.Windows.Forms.Label();
            this.lpar2 = new System.Windows.Forms.Label();
            this.lpar1 = new System.Windows.Forms.Label();
            this.lresults = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.rBI2T1 = new System.Windows.Forms.RadioButton();
            this.nbofpar = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Tolerance = new System.Windows.Forms.Label();
            this.maxnbit = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.TSCurve = new System.Windows.Forms.TabPage();
            this.chart2D1 = new ChartTool.Chart2D();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.tSBMeasureSR = new System.Windows.Forms.ToolStripButton();
            this.tPMeasureSR = new System.Windows.Forms.TabPage();
            this.labelADC = new System.Windows.Forms.Label();
            this.labelADCCard = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.numTimeInterval = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.numPoints = new System.Windows.Forms.NumericUpDown();
            this.nUDVbs = new System.Windows.Forms.NumericUpDown();
            this.nUDVas = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelVbS = new System.Windows.Forms.Label();
            this.labelVaS = new System.Windows.Forms.Label();
            this.buttonStep = new System.Windows.Forms.Button();
            this.timerDisplaySRMeasure = new System.Windows.Forms.Timer(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labeldT = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.labelT0 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelProgI = new System.Windows.Forms.Label();
            this.labelX = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.nudChanDA = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.nudSignalIn = new System.Windows.Forms.NumericUpDown();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.TSData.SuspendLayout();
            this.TSSimulation.SuspendLayout();
            this.PanelpidS.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TSParameter.SuspendLayout();
            this.Panelpid.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbofpar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxnbit)).BeginInit();
            this.TSCurve.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.tPMeasureSR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimeInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDVbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDVas)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalIn)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBReport,
            this.TBDrawidentcurve,
            this.Cancelbtn2,
            this.ToolButton13help,
            this.OKbt1,
            this.TB15Save,
            this.TBLoad,
            this.toolStripSeparator1,
            this.ButtonInitVal,
            this.toolStripSeparator2,
            this.ButtonOptimize,
            this.toolStripSeparator3,
            this.tsButReadInternalVal,
            this.tsbReadRTC,
            this.tsBStop,
            this.tSBMeasureSR});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1020, 33);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tSBReport
            // 
            this.tSBReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBReport.Image = WINDF7CSharp.Properties.Resources.Report;
            this.tSBReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBReport.Name = "tSBReport";
            this.tSBReport.Size = new System.Drawing.Size(30, 30);
            this.tSBReport.Text = "toolStripButton1";
            this.tSBReport.ToolTipText = "Add to main report";
            this.tSBReport.Click += new System.EventHandler(this.tSBReport_Click);
            // 
            // TBDrawidentcurve
            // 
            this.TBDrawidentcurve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBDrawidentcurve.Enabled = false;
            this.TBDrawidentcurve.Image = WINDF7CSharp.Properties.Resources.drawcurve;
            this.TBDrawidentcurve.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TBDrawidentcurve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBDrawidentcurve.Name = "TBDrawidentcurve";
            this.TBDrawidentcurve.Size = new System.Drawing.Size(30, 30);
            this.TBDrawidentcurve.Text = "TBDrawidentcurve";
            this.TBDrawidentcurve.ToolTipText = "redraw identified curve";
            this.TBDrawidentcurve.Click += new System.EventHandler(this.BitBtnDrawIdentCurve_Click);
            // 
            // Cancelbtn2
            // 
            this.Cancelbtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Cancelbtn2.Image = WINDF7CSharp.Properties.Resources.Close2;
            this.Cancelbtn2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Cancelbtn2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Cancelbtn2.Name = "Cancelbtn2";
            this.Cancelbtn2.Size = new System.Drawing.Size(30, 30);
            this.Cancelbtn2.Text = "Cancelbtn2";
            this.Cancelbtn2.ToolTipText = "leave this window";
            this.Cancelbtn2.Click += new System.EventHandler(this.Cancelbtn2_Click_1);
            // 
            // ToolButton13help
            // 
            this.ToolButton13help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolButton13help.Image = WINDF7CSharp.Properties.Resources.Help;
            this.ToolButton13help.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton13help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton13help.Name = "ToolButton13help";
            this.ToolButton13help.Size = new System.Drawing.Size(30, 30);
            this.ToolButton13help.Text = "ToolButton13help";
            this.ToolButton13help.ToolTipText = "show help window";
            this.ToolButton13help.Click += new System.EventHandler(this.ToolButton13help_Click_1);
            // 
            // OKbt1
            // 
            this.OKbt1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OKbt1.Image = WINDF7CSharp.Properties.Resources.OK;
            this.OKbt1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OKbt1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OKbt1.Name = "OKbt1";
            this.OKbt1.Size = new System.Drawing.Size(30, 30);
            this.OKbt1.Text = "OKbt1";
            this.OKbt1.ToolTipText = "leave this window and copy results ";
            this.OKbt1.Click += new System.EventHandler(this.OKbt1_Click);
            // 
            // TB15Save
            // 
            this.TB15Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TB15Save.Enabled = false;
            this.TB15Save.Image = WINDF7CSharp.Properties.Resources.savedat;
            this.TB15Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TB15Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TB15Save.Name = "TB15Save";
            this.TB15Save.Size = new System.Drawing.Size(30, 30);
            this.TB15Save.Text = "int";
            this.TB15Save.ToolTipText = "store ASCII Data into resulting file ";
            this.TB15Save.Click += new System.EventHandler(this.TB15Save_Click);
            // 
            // TBLoad
            // 
            this.TBLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBLoad.Image = WINDF7CSharp.Properties.Resources.LoadDat;
            this.TBLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TBLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBLoad.Name = "TBLoad";
            this.TBLoad.Size = new System.Drawing.Size(30, 30);
            this.TBLoad.Text = "TBLoad";
            this.TBLoad.ToolTipText = "load ASCII Data";
            this.TBLoad.Click += new System.EventHandler(this.TBLoad_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // ButtonInitVal
            // 
            this.ButtonInitVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ButtonInitVal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ButtonInitVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonInitVal.Name = "ButtonInitVal";
            this.ButtonInitVal.Size = new System.Drawing.Size(46, 30);
            this.ButtonInitVal.Text = "Init val";
            this.ButtonInitVal.ToolTipText = "calculate initial values with raw identification";
            this.ButtonInitVal.Click += new System.EventHandler(this.ButtonInitVal_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // ButtonOptimize
            // 
            this.ButtonOptimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ButtonOptimize.Image = ((System.Drawing.Image)(resources.GetObject("ButtonOptimize.Image")));
            this.ButtonOptimize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButtonOptimize.Name = "ButtonOptimize";
            this.ButtonOptimize.Size = new System.Drawing.Size(59, 30);
            this.ButtonOptimize.Text = "Optimize";
            this.ButtonOptimize.ToolTipText = "Optimize parameter with leat square method";
            this.ButtonOptimize.Click += new System.EventHandler(this.ButtonOptimize_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // tsButReadInternalVal
            // 
            this.tsButReadInternalVal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButReadInternalVal.Image = ((System.Drawing.Image)(resources.GetObject("tsButReadInternalVal.Image")));
            this.tsButReadInternalVal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsButReadInternalVal.Name = "tsButReadInternalVal";
            this.tsButReadInternalVal.Size = new System.Drawing.Size(99, 30);
            this.tsButReadInternalVal.Text = "Read Scope Data";
            this.tsButReadInternalVal.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsButReadInternalVal.Click += new System.EventHandler(this.tsButReadInternalVal_Click);
            // 
            // tsbReadRTC
            // 
            this.tsbReadRTC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbReadRTC.Image = ((System.Drawing.Image)(resources.GetObject("tsbReadRTC.Image")));
            this.tsbReadRTC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReadRTC.Name = "tsbReadRTC";
            this.tsbReadRTC.Size = new System.Drawing.Size(89, 30);
            this.tsbReadRTC.Text = "Read RTC Data";
            this.tsbReadRTC.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbReadRTC.Click += new System.EventHandler(this.tsbReadRTC_Click);
            // 
            // tsBStop
            // 
            this.tsBStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBStop.Image = ((System.Drawing.Image)(resources.GetObject("tsBStop.Image")));
            this.tsBStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBStop.Name = "tsBStop";
            this.tsBStop.Size = new System.Drawing.Size(35, 30);
            this.tsBStop.Text = "Stop";
            this.tsBStop.Visible = false;
            this.tsBStop.Click += new System.EventHandler(this.tsBStop_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 247);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(113, 17);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.Text = "step resp DT2 d<1";
            this.toolTip1.SetToolTip(this.radioButton1, "Gain K, damping factor d, natural frequency wo, Offset Offs and Delay time Tdel");
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(9, 224);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(102, 17);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.Text = "step resp PIDT1";
            this.toolTip1.SetToolTip(this.radioButton2, "K, Ti, Td, T1 parallel form Parameter");
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(9, 201);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(117, 17);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.Text = "Hyperbel function 2";
            this.toolTip1.SetToolTip(this.radioButton3, "y=(a+dx+ex^2)/(1+bx+cx^2)");
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(9, 178);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(117, 17);
            this.radioButton4.TabIndex = 7;
            this.radioButton4.Text = "Hyperbel function 1";
            this.toolTip1.SetToolTip(this.radioButton4, "y=(a+cx+dx^2)/(1+bx)");
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(9, 155);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(121, 17);
            this.radioButton5.TabIndex = 6;
            this.radioButton5.Text = "Exponential function";
            this.toolTip1.SetToolTip(this.radioButton5, "K1*exp(K2*t)+K3");
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(9, 132);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(116, 17);
            this.radioButton6.TabIndex = 5;
            this.radioButton6.Text = "Polynomial function";
            this.toolTip1.SetToolTip(this.radioButton6, "y=a+bx+cx^2+dx^3...");
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(9, 109);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(120, 17);
            this.radioButton7.TabIndex = 4;
            this.radioButton7.Text = "Step resp 2PT1 d>1";
            this.toolTip1.SetToolTip(this.radioButton7, "DC-Gain K, Time constant T1 and T2, Offset Offs and Delay time Tdel");
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(9, 86);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(114, 17);
            this.radioButton8.TabIndex = 3;
            this.radioButton8.Text = "Step resp PT2 d<1";
            this.toolTip1.SetToolTip(this.radioButton8, "DC-Gain K, damping factor d, natural frequency wo, Offset Offs and Delay time Tde" +
        "l");
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(9, 63);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(89, 17);
            this.radioButton9.TabIndex = 2;
            this.radioButton9.Text = "Step resp IT1";
            this.toolTip1.SetToolTip(this.radioButton9, "Gain K, Time constant T1, Offset Offs and Delay time Tdel");
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new System.Drawing.Point(9, 40);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(93, 17);
            this.radioButton10.TabIndex = 1;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "Step resp PT1";
            this.toolTip1.SetToolTip(this.radioButton10, "DC-Gain K, Time constant T1, Offset Offs and Delay time Tdel");
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // BitBtnStartSimulation
            // 
            this.BitBtnStartSimulation.Image = WINDF7CSharp.Properties.Resources.drawcurve;
            this.BitBtnStartSimulation.Location = new System.Drawing.Point(8, 6);
            this.BitBtnStartSimulation.Name = "BitBtnStartSimulation";
            this.BitBtnStartSimulation.Size = new System.Drawing.Size(36, 33);
            this.BitBtnStartSimulation.TabIndex = 6;
            this.toolTip1.SetToolTip(this.BitBtnStartSimulation, "Draw simulated curve");
            this.BitBtnStartSimulation.UseVisualStyleBackColor = true;
            this.BitBtnStartSimulation.Click += new System.EventHandler(this.BitBtnStartSimulation_Click);
            // 
            // help
            // 
            this.help.Image = WINDF7CSharp.Properties.Resources.Help;
            this.help.Location = new System.Drawing.Point(50, 6);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(36, 33);
            this.help.TabIndex = 7;
            this.toolTip1.SetToolTip(this.help, "Give information window of prepared models");
            this.help.UseVisualStyleBackColor = true;
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // enoise
            // 
            this.enoise.Location = new System.Drawing.Point(297, 14);
            this.enoise.Name = "enoise";
            this.enoise.Size = new System.Drawing.Size(82, 20);
            this.enoise.TabIndex = 9;
            this.enoise.Text = "1e-5";
            this.toolTip1.SetToolTip(this.enoise, "If change of all paramters per step is lower, then break");
            // 
            // RBSexp
            // 
            this.RBSexp.AutoSize = true;
            this.RBSexp.Location = new System.Drawing.Point(9, 155);
            this.RBSexp.Name = "RBSexp";
            this.RBSexp.Size = new System.Drawing.Size(121, 17);
            this.RBSexp.TabIndex = 17;
            this.RBSexp.Text = "Exponential function";
            this.toolTip1.SetToolTip(this.RBSexp, "K1*exp(K2*t)+K3");
            this.RBSexp.UseVisualStyleBackColor = true;
            this.RBSexp.Click += new System.EventHandler(this.RBSexp_Click);
            // 
            // RBS2pt1
            // 
            this.RBS2pt1.AutoSize = true;
            this.RBS2pt1.Location = new System.Drawing.Point(9, 109);
            this.RBS2pt1.Name = "RBS2pt1";
            this.RBS2pt1.Size = new System.Drawing.Size(120, 17);
            this.RBS2pt1.TabIndex = 15;
            this.RBS2pt1.Text = "Step resp 2PT1 d>1";
            this.toolTip1.SetToolTip(this.RBS2pt1, "DC-Gain K, Time constant T1 and T2, Offset Offs and Delay time Tdel");
            this.RBS2pt1.UseVisualStyleBackColor = true;
            this.RBS2pt1.Click += new System.EventHandler(this.RBS2pt1_Click);
            // 
            // RBShyp1
            // 
            this.RBShyp1.AutoSize = true;
            this.RBShyp1.Location = new System.Drawing.Point(9, 178);
            this.RBShyp1.Name = "RBShyp1";
            this.RBShyp1.Size = new System.Drawing.Size(117, 17);
            this.RBShyp1.TabIndex = 19;
            this.RBShyp1.Text = "Hyperbel function 1";
            this.toolTip1.SetToolTip(this.RBShyp1, "y=(a+cx+dx^2)/(1+bx)");
            this.RBShyp1.UseVisualStyleBackColor = true;
            this.RBShyp1.Click += new System.EventHandler(this.RBShyp1_Click);
            // 
            // RBSpt2
            // 
            this.RBSpt2.AutoSize = true;
            this.RBSpt2.Location = new System.Drawing.Point(9, 86);
            this.RBSpt2.Name = "RBSpt2";
            this.RBSpt2.Size = new System.Drawing.Size(114, 17);
            this.RBSpt2.TabIndex = 14;
            this.RBSpt2.Text = "Step resp PT2 d<1";
            this.toolTip1.SetToolTip(this.RBSpt2, "DC-Gain K, damping factor d, natural frequency wo, Offset Offs and Delay time Tde" +
        "l");
            this.RBSpt2.UseVisualStyleBackColor = true;
            this.RBSpt2.Click += new System.EventHandler(this.RBSpt2_Click);
            // 
            // RBShyp2
            // 
            this.RBShyp2.AutoSize = true;
            this.RBShyp2.Location = new System.Drawing.Point(9, 201);
            this.RBShyp2.Name = "RBShyp2";
            this.RBShyp2.Size = new System.Drawing.Size(117, 17);
            this.RBShyp2.TabIndex = 20;
            this.RBShyp2.Text = "Hyperbel function 2";
            this.toolTip1.SetToolTip(this.RBShyp2, "y=(a+dx+ex^2)/(1+bx+cx^2)");
            this.RBShyp2.UseVisualStyleBackColor = true;
            this.RBShyp2.Click += new System.EventHandler(this.RBShyp2_Click);
            // 
            // RBSit1
            // 
            this.RBSit1.AutoSize = true;
            this.RBSit1.Location = new System.Drawing.Point(9, 63);
            this.RBSit1.Name = "RBSit1";
            this.RBSit1.Size = new System.Drawing.Size(89, 17);
            this.RBSit1.TabIndex = 13;
            this.RBSit1.Text = "Step resp IT1";
            this.toolTip1.SetToolTip(this.RBSit1, "Gain K, Time constant T1, Offset Offs and Delay time Tdel");
            this.RBSit1.UseVisualStyleBackColor = true;
            this.RBSit1.Click += new System.EventHandler(this.RBSit1_Click);
            // 
            // RBSpid
            // 
            this.RBSpid.AutoSize = true;
            this.RBSpid.Location = new System.Drawing.Point(9, 224);
            this.RBSpid.Name = "RBSpid";
            this.RBSpid.Size = new System.Drawing.Size(102, 17);
            this.RBSpid.TabIndex = 21;
            this.RBSpid.Text = "step resp PIDT1";
            this.toolTip1.SetToolTip(this.RBSpid, "K, Ti, Td, T1 parallel form Parameter");
            this.RBSpid.UseVisualStyleBackColor = true;
            this.RBSpid.Click += new System.EventHandler(this.RBSpid_Click);
            // 
            // RBSpt1
            // 
            this.RBSpt1.AutoSize = true;
            this.RBSpt1.Checked = true;
            this.RBSpt1.Location = new System.Drawing.Point(9, 40);
            this.RBSpt1.Name = "RBSpt1";
            this.RBSpt1.Size = new System.Drawing.Size(93, 17);
            this.RBSpt1.TabIndex = 12;
            this.RBSpt1.TabStop = true;
            this.RBSpt1.Text = "Step resp PT1";
            this.toolTip1.SetToolTip(this.RBSpt1, "DC-Gain K, Time constant T1, Offset Offs and Delay time Tdel");
            this.RBSpt1.UseVisualStyleBackColor = true;
            this.RBSpt1.Click += new System.EventHandler(this.RBSpt1_Click);
            // 
            // RBSDt2
            // 
            this.RBSDt2.AutoSize = true;
            this.RBSDt2.Location = new System.Drawing.Point(9, 247);
            this.RBSDt2.Name = "RBSDt2";
            this.RBSDt2.Size = new System.Drawing.Size(113, 17);
            this.RBSDt2.TabIndex = 22;
            this.RBSDt2.Text = "step resp DT2 d<1";
            this.toolTip1.SetToolTip(this.RBSDt2, "Gain K, damping factor d, natural frequency wo, Offset Offs and Delay time Tdel");
            this.RBSDt2.UseVisualStyleBackColor = true;
            this.RBSDt2.Click += new System.EventHandler(this.RBSDt2_Click);
            // 
            // RBSpoly
            // 
            this.RBSpoly.AutoSize = true;
            this.RBSpoly.Location = new System.Drawing.Point(9, 132);
            this.RBSpoly.Name = "RBSpoly";
            this.RBSpoly.Size = new System.Drawing.Size(116, 17);
            this.RBSpoly.TabIndex = 16;
            this.RBSpoly.Text = "Polynomial function";
            this.toolTip1.SetToolTip(this.RBSpoly, "y=a+bx+cx^2+dx^3...");
            this.RBSpoly.UseVisualStyleBackColor = true;
            this.RBSpoly.Click += new System.EventHandler(this.RBSpoly_Click);
            // 
            // Spar1
            // 
            this.Spar1.Location = new System.Drawing.Point(63, 39);
            this.Spar1.Name = "Spar1";
            this.Spar1.Size = new System.Drawing.Size(82, 20);
            this.Spar1.TabIndex = 20;
            this.Spar1.Text = "1";
            this.toolTip1.SetToolTip(this.Spar1, "If change of all paramters per step is lower, then break");
            // 
            // Spar2
            // 
            this.Spar2.Location = new System.Drawing.Point(63, 66);
            this.Spar2.Name = "Spar2";
            this.Spar2.Size = new System.Drawing.Size(82, 20);
            this.Spar2.TabIndex = 21;
            this.Spar2.Text = "1";
            this.toolTip1.SetToolTip(this.Spar2, "If change of all paramters per step is lower, then break");
            // 
            // Spar3
            // 
            this.Spar3.Location = new System.Drawing.Point(63, 92);
            this.Spar3.Name = "Spar3";
            this.Spar3.Size = new System.Drawing.Size(82, 20);
            this.Spar3.TabIndex = 22;
            this.Spar3.Text = "0";
            this.toolTip1.SetToolTip(this.Spar3, "If change of all paramters per step is lower, then break");
            // 
            // Spar4
            // 
            this.Spar4.Location = new System.Drawing.Point(63, 119);
            this.Spar4.Name = "Spar4";
            this.Spar4.Size = new System.Drawing.Size(82, 20);
            this.Spar4.TabIndex = 23;
            this.Spar4.Text = "0";
            this.toolTip1.SetToolTip(this.Spar4, "If change of all paramters per step is lower, then break");
            // 
            // Spar5
            // 
            this.Spar5.Location = new System.Drawing.Point(63, 146);
            this.Spar5.Name = "Spar5";
            this.Spar5.Size = new System.Drawing.Size(82, 20);
            this.Spar5.TabIndex = 24;
            this.Spar5.Text = "0";
            this.toolTip1.SetToolTip(this.Spar5, "If change of all paramters per step is lower, then break");
            this.Spar5.Visible = false;
            // 
            // Spar6
            // 
            this.Spar6.Location = new System.Drawing.Point(63, 172);
            this.Spar6.Name = "Spar6";
            this.Spar6.Size = new System.Drawing.Size(82, 20);
            this.Spar6.TabIndex = 25;
            this.Spar6.Text = "0";
            this.toolTip1.SetToolTip(this.Spar6, "If change of all paramters per step is lower, then break");
            this.Spar6.Visible = false;
            // 
            // Spar7
            // 
            this.Spar7.Location = new System.Drawing.Point(63, 199);
            this.Spar7.Name = "Spar7";
            this.Spar7.Size = new System.Drawing.Size(82, 20);
            this.Spar7.TabIndex = 26;
            this.Spar7.Text = "0";
            this.toolTip1.SetToolTip(this.Spar7, "If change of all paramters per step is lower, then break");
            this.Spar7.Visible = false;
            // 
            // BBpar2bodeS
            // 
            this.BBpar2bodeS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBpar2bodeS.Location = new System.Drawing.Point(33, 154);
            this.BBpar2bodeS.Name = "BBpar2bodeS";
            this.BBpar2bodeS.Size = new System.Drawing.Size(46, 36);
            this.BBpar2bodeS.TabIndex = 19;
            this.BBpar2bodeS.Text = ">>";
            this.toolTip1.SetToolTip(this.BBpar2bodeS, "calculate bode form parameter Kr, TN, Tv");
            this.BBpar2bodeS.UseVisualStyleBackColor = true;
            this.BBpar2bodeS.Click += new System.EventHandler(this.BBpar2bodeS_Click);
            // 
            // BBbode2parS
            // 
            this.BBbode2parS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBbode2parS.Location = new System.Drawing.Point(33, 201);
            this.BBbode2parS.Name = "BBbode2parS";
            this.BBbode2parS.Size = new System.Drawing.Size(46, 36);
            this.BBbode2parS.TabIndex = 20;
            this.BBbode2parS.Text = "<<";
            this.toolTip1.SetToolTip(this.BBbode2parS, "calculate the parallel form parameter K, TI, TD");
            this.BBbode2parS.UseVisualStyleBackColor = true;
            this.BBbode2parS.Click += new System.EventHandler(this.BBbode2parS_Click);
            // 
            // BitBtnDrawIdentCurve
            // 
            this.BitBtnDrawIdentCurve.Enabled = false;
            this.BitBtnDrawIdentCurve.Image = WINDF7CSharp.Properties.Resources.drawcurve;
            this.BitBtnDrawIdentCurve.Location = new System.Drawing.Point(8, 6);
            this.BitBtnDrawIdentCurve.Name = "BitBtnDrawIdentCurve";
            this.BitBtnDrawIdentCurve.Size = new System.Drawing.Size(36, 33);
            this.BitBtnDrawIdentCurve.TabIndex = 0;
            this.toolTip1.SetToolTip(this.BitBtnDrawIdentCurve, "Draw identified curve");
            this.BitBtnDrawIdentCurve.UseVisualStyleBackColor = true;
            this.BitBtnDrawIdentCurve.Click += new System.EventHandler(this.BitBtnDrawIdentCurve_Click);
            // 
            // HelpBtn1
            // 
            this.HelpBtn1.Image = WINDF7CSharp.Properties.Resources.Help;
            this.HelpBtn1.Location = new System.Drawing.Point(50, 6);
            this.HelpBtn1.Name = "HelpBtn1";
            this.HelpBtn1.Size = new System.Drawing.Size(36, 33);
            this.HelpBtn1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.HelpBtn1, "Give information window of prepared models");
            this.HelpBtn1.UseVisualStyleBackColor = true;
            this.HelpBtn1.Click += new System.EventHandler(this.HelpBtn1_Click);
            // 
            // tolEdit2
            // 
            this.tolEdit2.Location = new System.Drawing.Point(297, 14);
            this.tolEdit2.Name = "tolEdit2";
            this.tolEdit2.Size = new System.Drawing.Size(82, 20);
            this.tolEdit2.TabIndex = 5;
            this.tolEdit2.Text = "1e-4";
            this.toolTip1.SetToolTip(this.tolEdit2, "If change of all paramters per step is lower, then break");
            // 
            // rbpt1
            // 
            this.rbpt1.AutoSize = true;
            this.rbpt1.Checked = true;
            this.rbpt1.Location = new System.Drawing.Point(9, 40);
            this.rbpt1.Name = "rbpt1";
            this.rbpt1.Size = new System.Drawing.Size(93, 17);
            this.rbpt1.TabIndex = 1;
            this.rbpt1.TabStop = true;
            this.rbpt1.Text = "Step resp PT1";
            this.toolTip1.SetToolTip(this.rbpt1, "DC-Gain K, Time constant T1, Offset Offs and Delay time Tdel");
            this.rbpt1.UseVisualStyleBackColor = true;
            this.rbpt1.Click += new System.EventHandler(this.rbpt1_Click);
            // 
            // rbit1
            // 
            this.rbit1.AutoSize = true;
            this.rbit1.Location = new System.Drawing.Point(9, 63);
            this.rbit1.Name = "rbit1";
            this.rbit1.Size = new System.Drawing.Size(89, 17);
            this.rbit1.TabIndex = 2;
            this.rbit1.Text = "Step resp IT1";
            this.toolTip1.SetToolTip(this.rbit1, "Gain K, Time constant T1, Offset Offs and Delay time Tdel");
            this.rbit1.UseVisualStyleBackColor = true;
            this.rbit1.Click += new System.EventHandler(this.rbit1_Click);
            // 
            // rbpt2
            // 
            this.rbpt2.AutoSize = true;
            this.rbpt2.Location = new System.Drawing.Point(9, 86);
            this.rbpt2.Name = "rbpt2";
            this.rbpt2.Size = new System.Drawing.Size(114, 17);
            this.rbpt2.TabIndex = 3;
            this.rbpt2.Text = "Step resp PT2 d<1";
            this.toolTip1.SetToolTip(this.rbpt2, "DC-Gain K, damping factor d, natural frequency wo, Offset Offs and Delay time Tde" +
        "l");
            this.rbpt2.UseVisualStyleBackColor = true;
            this.rbpt2.Click += new System.EventHandler(this.rbpt2_Click);
            // 
            // rb2pt1
            // 
            this.rb2pt1.AutoSize = true;
            this.rb2pt1.Location = new System.Drawing.Point(9, 109);
            this.rb2pt1.Name = "rb2pt1";
            this.rb2pt1.Size = new System.Drawing.Size(120, 17);
            this.rb2pt1.TabIndex = 4;
            this.rb2pt1.Text = "Step resp 2PT1 d>1";
            this.toolTip1.SetToolTip(this.rb2pt1, "DC-Gain K, Time constant T1 and T2, Offset Offs and Delay time Tdel");
            this.rb2pt1.UseVisualStyleBackColor = true;
            this.rb2pt1.Click += new System.EventHandler(this.rb2pt1_Click);
            // 
            // rbpoly
            // 
            this.rbpoly.AutoSize = true;
            this.rbpoly.Location = new System.Drawing.Point(9, 132);
            this.rbpoly.Name = "rbpoly";
            this.rbpoly.Size = new System.Drawing.Size(116, 17);
            this.rbpoly.TabIndex = 5;
            this.rbpoly.Text = "Polynomial function";
            this.toolTip1.SetToolTip(this.rbpoly, "y=a+bx+cx^2+dx^3...");
            this.rbpoly.UseVisualStyleBackColor = true;
            this.rbpoly.Click += new System.EventHandler(this.rbpoly_Click);
            // 
            // rbexp
            // 
            this.rbexp.AutoSize = true;
            this.rbexp.Location = new System.Drawing.Point(9, 155);
            this.rbexp.Name = "rbexp";
            this.rbexp.Size = new System.Drawing.Size(121, 17);
            this.rbexp.TabIndex = 6;
            this.rbexp.Text = "Exponential function";
            this.toolTip1.SetToolTip(this.rbexp, "K1*exp(K2*t)+K3");
            this.rbexp.UseVisualStyleBackColor = true;
            this.rbexp.Click += new System.EventHandler(this.rbexp_Click);
            // 
            // rbhyp1
            // 
            this.rbhyp1.AutoSize = true;
            this.rbhyp1.Location = new System.Drawing.Point(9, 178);
            this.rbhyp1.Name = "rbhyp1";
            this.rbhyp1.Size = new System.Drawing.Size(117, 17);
            this.rbhyp1.TabIndex = 7;
            this.rbhyp1.Text = "Hyperbel function 1";
            this.toolTip1.SetToolTip(this.rbhyp1, "y=(a+cx+dx^2)/(1+bx)");
            this.rbhyp1.UseVisualStyleBackColor = true;
            this.rbhyp1.Click += new System.EventHandler(this.rbhyp1_Click);
            // 
            // rbhyp2
            // 
            this.rbhyp2.AutoSize = true;
            this.rbhyp2.Location = new System.Drawing.Point(9, 201);
            this.rbhyp2.Name = "rbhyp2";
            this.rbhyp2.Size = new System.Drawing.Size(117, 17);
            this.rbhyp2.TabIndex = 8;
            this.rbhyp2.Text = "Hyperbel function 2";
            this.toolTip1.SetToolTip(this.rbhyp2, "y=(a+dx+ex^2)/(1+bx+cx^2)");
            this.rbhyp2.UseVisualStyleBackColor = true;
            this.rbhyp2.Click += new System.EventHandler(this.rbhyp2_Click);
            // 
            // rbpid
            // 
            this.rbpid.AutoSize = true;
            this.rbpid.Location = new System.Drawing.Point(9, 224);
            this.rbpid.Name = "rbpid";
            this.rbpid.Size = new System.Drawing.Size(102, 17);
            this.rbpid.TabIndex = 9;
            this.rbpid.Text = "step resp PIDT1";
            this.toolTip1.SetToolTip(this.rbpid, "K, Ti, Td, T1 parallel form Parameter");
            this.rbpid.UseVisualStyleBackColor = true;
            this.rbpid.Click += new System.EventHandler(this.rbpid_Click);
            // 
            // rbdt2
            // 
            this.rbdt2.AutoSize = true;
            this.rbdt2.Location = new System.Drawing.Point(9, 247);
            this.rbdt2.Name = "rbdt2";
            this.rbdt2.Size = new System.Drawing.Size(113, 17);
            this.rbdt2.TabIndex = 10;
            this.rbdt2.Text = "step resp DT2 d<1";
            this.toolTip1.SetToolTip(this.rbdt2, "Gain K, damping factor d, natural frequency wo, Offset Offs and Delay time Tdel");
            this.rbdt2.UseVisualStyleBackColor = true;
            this.rbdt2.Click += new System.EventHandler(this.rbdt2_Click);
            // 
            // par1
            // 
            this.par1.BackColor = System.Drawing.Color.Aquamarine;
            this.par1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.par1.Location = new System.Drawing.Point(63, 39);
            this.par1.Name = "par1";
            this.par1.Size = new System.Drawing.Size(140, 20);
            this.par1.TabIndex = 6;
            this.par1.Text = "1";
            this.toolTip1.SetToolTip(this.par1, "If change of all paramters per step is lower, then break");
            // 
            // par2
            // 
            this.par2.BackColor = System.Drawing.Color.Aquamarine;
            this.par2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.par2.Location = new System.Drawing.Point(63, 66);
            this.par2.Name = "par2";
            this.par2.Size = new System.Drawing.Size(140, 20);
            this.par2.TabIndex = 7;
            this.par2.Text = "1";
            this.toolTip1.SetToolTip(this.par2, "If change of all paramters per step is lower, then break");
            // 
            // par3
            // 
            this.par3.BackColor = System.Drawing.Color.Aquamarine;
            this.par3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.par3.Location = new System.Drawing.Point(63, 93);
            this.par3.Name = "par3";
            this.par3.Size = new System.Drawing.Size(140, 20);
            this.par3.TabIndex = 8;
            this.par3.Text = "0.1";
            this.toolTip1.SetToolTip(this.par3, "If change of all paramters per step is lower, then break");
            // 
            // par4
            // 
            this.par4.BackColor = System.Drawing.Color.Aquamarine;
            this.par4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.par4.Location = new System.Drawing.Point(63, 120);
            this.par4.Name = "par4";
            this.par4.Size = new System.Drawing.Size(140, 20);
            this.par4.TabIndex = 9;
            this.par4.Text = "0";
            this.toolTip1.SetToolTip(this.par4, "If change of all paramters per step is lower, then break");
            // 
            // par5
            // 
            this.par5.Location = new System.Drawing.Point(63, 147);
            this.par5.Name = "par5";
            this.par5.Size = new System.Drawing.Size(140, 20);
            this.par5.TabIndex = 10;
            this.par5.Text = "0";
            this.toolTip1.SetToolTip(this.par5, "If change of all paramters per step is lower, then break");
            this.par5.Visible = false;
            // 
            // par6
            // 
            this.par6.Location = new System.Drawing.Point(63, 174);
            this.par6.Name = "par6";
            this.par6.Size = new System.Drawing.Size(140, 20);
            this.par6.TabIndex = 11;
            this.par6.Text = "0";
            this.toolTip1.SetToolTip(this.par6, "If change of all paramters per step is lower, then break");
            this.par6.Visible = false;
            // 
            // par7
            // 
            this.par7.Location = new System.Drawing.Point(63, 201);
            this.par7.Name = "par7";
            this.par7.Size = new System.Drawing.Size(140, 20);
            this.par7.TabIndex = 12;
            this.par7.Text = "0";
            this.toolTip1.SetToolTip(this.par7, "If change of all paramters per step is lower, then break");
            this.par7.Visible = false;
            // 
            // BBpar2bode
            // 
            this.BBpar2bode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBpar2bode.Location = new System.Drawing.Point(33, 154);
            this.BBpar2bode.Name = "BBpar2bode";
            this.BBpar2bode.Size = new System.Drawing.Size(46, 36);
            this.BBpar2bode.TabIndex = 9;
            this.BBpar2bode.Text = ">>";
            this.toolTip1.SetToolTip(this.BBpar2bode, "calculate bode form parameter Kr, TN, Tv");
            this.BBpar2bode.UseVisualStyleBackColor = true;
            this.BBpar2bode.Click += new System.EventHandler(this.BBpar2bode_Click);
            // 
            // BBbode2par
            // 
            this.BBbode2par.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BBbode2par.Location = new System.Drawing.Point(33, 201);
            this.BBbode2par.Name = "BBbode2par";
            this.BBbode2par.Size = new System.Drawing.Size(46, 36);
            this.BBbode2par.TabIndex = 10;
            this.BBbode2par.Text = "<<";
            this.toolTip1.SetToolTip(this.BBbode2par, "calculate the parallel form parameter K, TI, TD");
            this.BBbode2par.UseVisualStyleBackColor = true;
            this.BBbode2par.Click += new System.EventHandler(this.BBbode2par_Click);
            // 
            // lssum
            // 
            this.lssum.Location = new System.Drawing.Point(260, 335);
            this.lssum.Name = "lssum";
            this.lssum.ReadOnly = true;
            this.lssum.Size = new System.Drawing.Size(140, 20);
            this.lssum.TabIndex = 9;
            this.lssum.Text = "0";
            this.toolTip1.SetToolTip(this.lssum, "Percentage error between measurment and model");
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(77, 298);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown1.TabIndex = 11;
            this.numericUpDown1.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 289);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 48);
            this.label12.TabIndex = 7;
            this.label12.Text = "Nb. of identified parameters";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 16);
            this.label13.TabIndex = 0;
            this.label13.Text = "Model choice";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSL1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 516);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1020, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripSL1
            // 
            this.toolStripSL1.AutoSize = false;
            this.toolStripSL1.Name = "toolStripSL1";
            this.toolStripSL1.Size = new System.Drawing.Size(300, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.RightToLeftLayout = true;
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "sim";
            this.saveFileDialog1.Filter = "SIM|*.sim|All|*.*";
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // TSData
            // 
            this.TSData.Controls.Add(this.Memo1);
            this.TSData.Location = new System.Drawing.Point(4, 22);
            this.TSData.Name = "TSData";
            this.TSData.Padding = new System.Windows.Forms.Padding(3);
            this.TSData.Size = new System.Drawing.Size(1012, 457);
            this.TSData.TabIndex = 3;
            this.TSData.Text = "ASCII Data (empty)";
            this.TSData.UseVisualStyleBackColor = true;
            // 
            // Memo1
            // 
            this.Memo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Memo1.Location = new System.Drawing.Point(3, 3);
            this.Memo1.MaxLength = 0;
            this.Memo1.Multiline = true;
            this.Memo1.Name = "Memo1";
            this.Memo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Memo1.Size = new System.Drawing.Size(1006, 451);
            this.Memo1.TabIndex = 0;
            this.Memo1.WordWrap = false;
            // 
            // TSSimulation
            // 
            this.TSSimulation.Controls.Add(this.butCopyToMain);
            this.TSSimulation.Controls.Add(this.label24);
            this.TSSimulation.Controls.Add(this.label23);
            this.TSSimulation.Controls.Add(this.label22);
            this.TSSimulation.Controls.Add(this.lmax);
            this.TSSimulation.Controls.Add(this.Epoints);
            this.TSSimulation.Controls.Add(this.eto);
            this.TSSimulation.Controls.Add(this.efrom);
            this.TSSimulation.Controls.Add(this.enoise);
            this.TSSimulation.Controls.Add(this.label21);
            this.TSSimulation.Controls.Add(this.PanelpidS);
            this.TSSimulation.Controls.Add(this.panel4);
            this.TSSimulation.Controls.Add(this.panel3);
            this.TSSimulation.Controls.Add(this.noise);
            this.TSSimulation.Controls.Add(this.help);
            this.TSSimulation.Controls.Add(this.BitBtnStartSimulation);
            this.TSSimulation.Location = new System.Drawing.Point(4, 22);
            this.TSSimulation.Name = "TSSimulation";
            this.TSSimulation.Padding = new System.Windows.Forms.Padding(3);
            this.TSSimulation.Size = new System.Drawing.Size(1012, 457);
            this.TSSimulation.TabIndex = 2;
            this.TSSimulation.Text = "Simulation";
            this.TSSimulation.UseVisualStyleBackColor = true;
            // 
            // butCopyToMain
            // 
            this.butCopyToMain.Enabled = false;
            this.butCopyToMain.Image = WINDF7CSharp.Properties.Resources.drawcurve;
            this.butCopyToMain.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCopyToMain.Location = new System.Drawing.Point(92, 6);
            this.butCopyToMain.Name = "butCopyToMain";
            this.butCopyToMain.Size = new System.Drawing.Size(95, 33);
            this.butCopyToMain.TabIndex = 21;
            this.butCopyToMain.Text = "----> Main";
            this.butCopyToMain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCopyToMain.UseVisualStyleBackColor = true;
            this.butCopyToMain.Click += new System.EventHandler(this.butCopyToMain_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(195, 422);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "nb of points";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label23.Location = new System.Drawing.Point(103, 422);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "to";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label22.Location = new System.Drawing.Point(15, 422);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 18;
            this.label22.Text = "from";
            // 
            // lmax
            // 
            this.lmax.AutoSize = true;
            this.lmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lmax.Location = new System.Drawing.Point(191, 383);
            this.lmax.Name = "lmax";
            this.lmax.Size = new System.Drawing.Size(49, 13);
            this.lmax.TabIndex = 17;
            this.lmax.Text = "(<32768)";
            // 
            // Epoints
            // 
            this.Epoints.Location = new System.Drawing.Point(194, 399);
            this.Epoints.MaxLength = 6;
            this.Epoints.Name = "Epoints";
            this.Epoints.Size = new System.Drawing.Size(82, 20);
            this.Epoints.TabIndex = 16;
            this.Epoints.Text = "100";
            this.Epoints.Leave += new System.EventHandler(this.Epoints_Leave);
            // 
            // eto
            // 
            this.eto.Location = new System.Drawing.Point(106, 399);
            this.eto.Name = "eto";
            this.eto.Size = new System.Drawing.Size(82, 20);
            this.eto.TabIndex = 15;
            this.eto.Text = "10";
            // 
            // efrom
            // 
            this.efrom.Location = new System.Drawing.Point(18, 399);
            this.efrom.Name = "efrom";
            this.efrom.Size = new System.Drawing.Size(82, 20);
            this.efrom.TabIndex = 14;
            this.efrom.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label21.Location = new System.Drawing.Point(15, 383);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(91, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "Horizontal t/x-axis";
            // 
            // PanelpidS
            // 
            this.PanelpidS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelpidS.Controls.Add(this.BBbode2parS);
            this.PanelpidS.Controls.Add(this.BBpar2bodeS);
            this.PanelpidS.Controls.Add(this.label17);
            this.PanelpidS.Controls.Add(this.label18);
            this.PanelpidS.Controls.Add(this.label19);
            this.PanelpidS.Controls.Add(this.Edit8);
            this.PanelpidS.Controls.Add(this.Edit7);
            this.PanelpidS.Controls.Add(this.Edit6);
            this.PanelpidS.Controls.Add(this.label20);
            this.PanelpidS.Controls.Add(this.Edit5);
            this.PanelpidS.Controls.Add(this.label16);
            this.PanelpidS.Location = new System.Drawing.Point(388, 46);
            this.PanelpidS.Name = "PanelpidS";
            this.PanelpidS.Size = new System.Drawing.Size(183, 264);
            this.PanelpidS.TabIndex = 12;
            this.PanelpidS.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 126);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "st";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 99);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "TV";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(30, 71);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(22, 13);
            this.label19.TabIndex = 16;
            this.label19.Text = "TN";
            // 
            // Edit8
            // 
            this.Edit8.Location = new System.Drawing.Point(65, 123);
            this.Edit8.Name = "Edit8";
            this.Edit8.Size = new System.Drawing.Size(82, 20);
            this.Edit8.TabIndex = 15;
            this.Edit8.Text = "3";
            // 
            // Edit7
            // 
            this.Edit7.Location = new System.Drawing.Point(65, 96);
            this.Edit7.Name = "Edit7";
            this.Edit7.Size = new System.Drawing.Size(82, 20);
            this.Edit7.TabIndex = 14;
            this.Edit7.Text = "1";
            // 
            // Edit6
            // 
            this.Edit6.Location = new System.Drawing.Point(65, 68);
            this.Edit6.Name = "Edit6";
            this.Edit6.Size = new System.Drawing.Size(82, 20);
            this.Edit6.TabIndex = 13;
            this.Edit6.Text = "2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 43);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Kr";
            // 
            // Edit5
            // 
            this.Edit5.Location = new System.Drawing.Point(65, 42);
            this.Edit5.Name = "Edit5";
            this.Edit5.Size = new System.Drawing.Size(82, 20);
            this.Edit5.TabIndex = 11;
            this.Edit5.Text = "3";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(3, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(144, 16);
            this.label16.TabIndex = 1;
            this.label16.Text = "PID Params bode form";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.LSpar7);
            this.panel4.Controls.Add(this.LSpar6);
            this.panel4.Controls.Add(this.LSpar5);
            this.panel4.Controls.Add(this.LSpar4);
            this.panel4.Controls.Add(this.LSpar3);
            this.panel4.Controls.Add(this.LSpar2);
            this.panel4.Controls.Add(this.LSpar1);
            this.panel4.Controls.Add(this.Spar7);
            this.panel4.Controls.Add(this.Spar6);
            this.panel4.Controls.Add(this.Spar5);
            this.panel4.Controls.Add(this.Spar4);
            this.panel4.Controls.Add(this.Spar3);
            this.panel4.Controls.Add(this.Spar2);
            this.panel4.Controls.Add(this.Spar1);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Location = new System.Drawing.Point(196, 46);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(183, 264);
            this.panel4.TabIndex = 11;
            // 
            // LSpar7
            // 
            this.LSpar7.AutoSize = true;
            this.LSpar7.Location = new System.Drawing.Point(29, 204);
            this.LSpar7.Name = "LSpar7";
            this.LSpar7.Size = new System.Drawing.Size(13, 13);
            this.LSpar7.TabIndex = 33;
            this.LSpar7.Text = "g";
            this.LSpar7.Visible = false;
            // 
            // LSpar6
            // 
            this.LSpar6.AutoSize = true;
            this.LSpar6.Location = new System.Drawing.Point(29, 177);
            this.LSpar6.Name = "LSpar6";
            this.LSpar6.Size = new System.Drawing.Size(10, 13);
            this.LSpar6.TabIndex = 32;
            this.LSpar6.Text = "f";
            this.LSpar6.Visible = false;
            // 
            // LSpar5
            // 
            this.LSpar5.AutoSize = true;
            this.LSpar5.Location = new System.Drawing.Point(29, 150);
            this.LSpar5.Name = "LSpar5";
            this.LSpar5.Size = new System.Drawing.Size(13, 13);
            this.LSpar5.TabIndex = 31;
            this.LSpar5.Text = "e";
            this.LSpar5.Visible = false;
            // 
            // LSpar4
            // 
            this.LSpar4.AutoSize = true;
            this.LSpar4.Location = new System.Drawing.Point(29, 123);
            this.LSpar4.Name = "LSpar4";
            this.LSpar4.Size = new System.Drawing.Size(28, 13);
            this.LSpar4.TabIndex = 30;
            this.LSpar4.Text = "Tdel";
            // 
            // LSpar3
            // 
            this.LSpar3.AutoSize = true;
            this.LSpar3.Location = new System.Drawing.Point(29, 96);
            this.LSpar3.Name = "LSpar3";
            this.LSpar3.Size = new System.Drawing.Size(27, 13);
            this.LSpar3.TabIndex = 29;
            this.LSpar3.Text = "Uoff";
            // 
            // LSpar2
            // 
            this.LSpar2.AutoSize = true;
            this.LSpar2.Location = new System.Drawing.Point(29, 69);
            this.LSpar2.Name = "LSpar2";
            this.LSpar2.Size = new System.Drawing.Size(20, 13);
            this.LSpar2.TabIndex = 28;
            this.LSpar2.Text = "T1";
            // 
            // LSpar1
            // 
            this.LSpar1.AutoSize = true;
            this.LSpar1.Location = new System.Drawing.Point(29, 41);
            this.LSpar1.Name = "LSpar1";
            this.LSpar1.Size = new System.Drawing.Size(14, 13);
            this.LSpar1.TabIndex = 27;
            this.LSpar1.Text = "K";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 16);
            this.label15.TabIndex = 0;
            this.label15.Text = "Parameter of curve";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rBSI2T1);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.RBSpoly);
            this.panel3.Controls.Add(this.RBSDt2);
            this.panel3.Controls.Add(this.RBSpt1);
            this.panel3.Controls.Add(this.RBSpid);
            this.panel3.Controls.Add(this.RBSit1);
            this.panel3.Controls.Add(this.RBShyp2);
            this.panel3.Controls.Add(this.RBSpt2);
            this.panel3.Controls.Add(this.RBShyp1);
            this.panel3.Controls.Add(this.RBS2pt1);
            this.panel3.Controls.Add(this.RBSexp);
            this.panel3.Location = new System.Drawing.Point(8, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(179, 311);
            this.panel3.TabIndex = 10;
            // 
            // rBSI2T1
            // 
            this.rBSI2T1.AutoSize = true;
            this.rBSI2T1.Location = new System.Drawing.Point(9, 270);
            this.rBSI2T1.Name = "rBSI2T1";
            this.rBSI2T1.Size = new System.Drawing.Size(124, 17);
            this.rBSI2T1.TabIndex = 23;
            this.rBSI2T1.TabStop = true;
            this.rBSI2T1.Text = "Step Resp 2I + 1 Pt1";
            this.rBSI2T1.UseVisualStyleBackColor = true;
            this.rBSI2T1.Click += new System.EventHandler(this.rBSI2T1_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(6, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(154, 16);
            this.label14.TabIndex = 1;
            this.label14.Text = "Simulation model choice";
            // 
            // noise
            // 
            this.noise.AutoSize = true;
            this.noise.Location = new System.Drawing.Point(205, 16);
            this.noise.Name = "noise";
            this.noise.Size = new System.Drawing.Size(89, 13);
            this.noise.TabIndex = 8;
            this.noise.Text = "Noise Amplitude :";
            // 
            // TSParameter
            // 
            this.TSParameter.Controls.Add(this.label11);
            this.TSParameter.Controls.Add(this.label10);
            this.TSParameter.Controls.Add(this.label9);
            this.TSParameter.Controls.Add(this.steps);
            this.TSParameter.Controls.Add(this.lssum);
            this.TSParameter.Controls.Add(this.tolEdit2);
            this.TSParameter.Controls.Add(this.Panelpid);
            this.TSParameter.Controls.Add(this.panel2);
            this.TSParameter.Controls.Add(this.panel);
            this.TSParameter.Controls.Add(this.Tolerance);
            this.TSParameter.Controls.Add(this.maxnbit);
            this.TSParameter.Controls.Add(this.label1);
            this.TSParameter.Controls.Add(this.HelpBtn1);
            this.TSParameter.Controls.Add(this.BitBtnDrawIdentCurve);
            this.TSParameter.Location = new System.Drawing.Point(4, 22);
            this.TSParameter.Name = "TSParameter";
            this.TSParameter.Padding = new System.Windows.Forms.Padding(3);
            this.TSParameter.Size = new System.Drawing.Size(1012, 457);
            this.TSParameter.TabIndex = 1;
            this.TSParameter.Text = "Ident Parameter";
            this.TSParameter.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(212, 365);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Steps";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(226, 338);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "S=";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(406, 338);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "%";
            // 
            // steps
            // 
            this.steps.Location = new System.Drawing.Point(260, 362);
            this.steps.Name = "steps";
            this.steps.ReadOnly = true;
            this.steps.Size = new System.Drawing.Size(31, 20);
            this.steps.TabIndex = 10;
            this.steps.Text = "1";
            // 
            // Panelpid
            // 
            this.Panelpid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panelpid.Controls.Add(this.BBbode2par);
            this.Panelpid.Controls.Add(this.BBpar2bode);
            this.Panelpid.Controls.Add(this.label8);
            this.Panelpid.Controls.Add(this.label7);
            this.Panelpid.Controls.Add(this.label6);
            this.Panelpid.Controls.Add(this.Edit4);
            this.Panelpid.Controls.Add(this.Edit3);
            this.Panelpid.Controls.Add(this.Edit2);
            this.Panelpid.Controls.Add(this.label5);
            this.Panelpid.Controls.Add(this.Edit1);
            this.Panelpid.Controls.Add(this.label4);
            this.Panelpid.Location = new System.Drawing.Point(418, 45);
            this.Panelpid.Name = "Panelpid";
            this.Panelpid.Size = new System.Drawing.Size(220, 264);
            this.Panelpid.TabIndex = 8;
            this.Panelpid.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "st";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "TV";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "TN";
            // 
            // Edit4
            // 
            this.Edit4.Location = new System.Drawing.Point(65, 123);
            this.Edit4.Name = "Edit4";
            this.Edit4.Size = new System.Drawing.Size(140, 20);
            this.Edit4.TabIndex = 5;
            this.Edit4.Text = "3";
            // 
            // Edit3
            // 
            this.Edit3.Location = new System.Drawing.Point(65, 96);
            this.Edit3.Name = "Edit3";
            this.Edit3.Size = new System.Drawing.Size(140, 20);
            this.Edit3.TabIndex = 4;
            this.Edit3.Text = "0.4";
            // 
            // Edit2
            // 
            this.Edit2.Location = new System.Drawing.Point(65, 68);
            this.Edit2.Name = "Edit2";
            this.Edit2.Size = new System.Drawing.Size(140, 20);
            this.Edit2.TabIndex = 3;
            this.Edit2.Text = "1.5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Kr";
            // 
            // Edit1
            // 
            this.Edit1.Location = new System.Drawing.Point(65, 42);
            this.Edit1.Name = "Edit1";
            this.Edit1.Size = new System.Drawing.Size(140, 20);
            this.Edit1.TabIndex = 1;
            this.Edit1.Text = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "PID Params bode form";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.lpar7);
            this.panel2.Controls.Add(this.lpar6);
            this.panel2.Controls.Add(this.lpar5);
            this.panel2.Controls.Add(this.lpar4);
            this.panel2.Controls.Add(this.lpar3);
            this.panel2.Controls.Add(this.lpar2);
            this.panel2.Controls.Add(this.lpar1);
            this.panel2.Controls.Add(this.par7);
            this.panel2.Controls.Add(this.par6);
            this.panel2.Controls.Add(this.par5);
            this.panel2.Controls.Add(this.par4);
            this.panel2.Controls.Add(this.par3);
            this.panel2.Controls.Add(this.par2);
            this.panel2.Controls.Add(this.par1);
            this.panel2.Controls.Add(this.lresults);
            this.panel2.Location = new System.Drawing.Point(196, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(216, 264);
            this.panel2.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 236);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(157, 13);
            this.label25.TabIndex = 20;
            this.label25.Text = "Optimized param. in aquamarine";
            // 
            // lpar7
            // 
            this.lpar7.AutoSize = true;
            this.lpar7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lpar7.Location = new System.Drawing.Point(29, 204);
            this.lpar7.Name = "lpar7";
            this.lpar7.Size = new System.Drawing.Size(13, 13);
            this.lpar7.TabIndex = 19;
            this.lpar7.Text = "g";
            this.lpar7.Visible = false;
            // 
            // lpar6
            // 
            this.lpar6.AutoSize = true;
            this.lpar6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lpar6.Location = new System.Drawing.Point(29, 177);
            this.lpar6.Name = "lpar6";
            this.lpar6.Size = new System.Drawing.Size(10, 13);
            this.lpar6.TabIndex = 18;
            this.lpar6.Text = "f";
            this.lpar6.Visible = false;
            // 
            // lpar5
            // 
            this.lpar5.AutoSize = true;
            this.lpar5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lpar5.Location = new System.Drawing.Point(29, 150);
            this.lpar5.Name = "lpar5";
            this.lpar5.Size = new System.Drawing.Size(28, 13);
            this.lpar5.TabIndex = 17;
            this.lpar5.Text = "Tdel";
            this.lpar5.Visible = false;
            // 
            // lpar4
            // 
            this.lpar4.AutoSize = true;
            this.lpar4.ForeColor = System.Drawing.Color.DarkBlue;
            this.lpar4.Location = new System.Drawing.Point(29, 123);
            this.lpar4.Name = "lpar4";
            this.lpar4.Size = new System.Drawing.Size(28, 13);
            this.lpar4.TabIndex = 16;
            this.lpar4.Text = "Tdel";
            // 
            // lpar3
            // 
            this.lpar3.AutoSize = true;
            this.lpar3.ForeColor = System.Drawing.Color.DarkBlue;
            this.lpar3.Location = new System.Drawing.Point(29, 96);
            this.lpar3.Name = "lpar3";
            this.lpar3.Size = new System.Drawing.Size(32, 13);
            this.lpar3.TabIndex = 15;
            this.lpar3.Text = "Uoffs";
            // 
            // lpar2
            // 
            this.lpar2.AutoSize = true;
            this.lpar2.ForeColor = System.Drawing.Color.DarkBlue;
            this.lpar2.Location = new System.Drawing.Point(29, 69);
            this.lpar2.Name = "lpar2";
            this.lpar2.Size = new System.Drawing.Size(20, 13);
            this.lpar2.TabIndex = 14;
            this.lpar2.Text = "T1";
            // 
            // lpar1
            // 
            this.lpar1.AutoSize = true;
            this.lpar1.ForeColor = System.Drawing.Color.DarkBlue;
            this.lpar1.Location = new System.Drawing.Point(29, 41);
            this.lpar1.Name = "lpar1";
            this.lpar1.Size = new System.Drawing.Size(14, 13);
            this.lpar1.TabIndex = 13;
            this.lpar1.Text = "K";
            // 
            // lresults
            // 
            this.lresults.AutoSize = true;
            this.lresults.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lresults.Location = new System.Drawing.Point(3, 8);
            this.lresults.Name = "lresults";
            this.lresults.Size = new System.Drawing.Size(144, 16);
            this.lresults.TabIndex = 1;
            this.lresults.Text = "Results of identification";
            // 
            // panel
            // 
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.rBI2T1);
            this.panel.Controls.Add(this.nbofpar);
            this.panel.Controls.Add(this.label3);
            this.panel.Controls.Add(this.rbdt2);
            this.panel.Controls.Add(this.rbpid);
            this.panel.Controls.Add(this.rbhyp2);
            this.panel.Controls.Add(this.rbhyp1);
            this.panel.Controls.Add(this.rbexp);
            this.panel.Controls.Add(this.rbpoly);
            this.panel.Controls.Add(this.rb2pt1);
            this.panel.Controls.Add(this.rbpt2);
            this.panel.Controls.Add(this.rbit1);
            this.panel.Controls.Add(this.rbpt1);
            this.panel.Controls.Add(this.label2);
            this.panel.Location = new System.Drawing.Point(8, 45);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(179, 365);
            this.panel.TabIndex = 6;
            // 
            // rBI2T1
            // 
            this.rBI2T1.AutoSize = true;
            this.rBI2T1.Location = new System.Drawing.Point(9, 270);
            this.rBI2T1.Name = "rBI2T1";
            this.rBI2T1.Size = new System.Drawing.Size(124, 17);
            this.rBI2T1.TabIndex = 12;
            this.rBI2T1.TabStop = true;
            this.rBI2T1.Text = "Step Resp 2I + 1 Pt1";
            this.rBI2T1.UseVisualStyleBackColor = true;
            this.rBI2T1.CheckedChanged += new System.EventHandler(this.rBI2T1_CheckedChanged);
            // 
            // nbofpar
            // 
            this.nbofpar.Location = new System.Drawing.Point(74, 315);
            this.nbofpar.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nbofpar.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nbofpar.Name = "nbofpar";
            this.nbofpar.Size = new System.Drawing.Size(49, 20);
            this.nbofpar.TabIndex = 11;
            this.nbofpar.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nbofpar.ValueChanged += new System.EventHandler(this.nbofpar_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 48);
            this.label3.TabIndex = 7;
            this.label3.Text = "Nb. of identified parameters";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Model choice";
            // 
            // Tolerance
            // 
            this.Tolerance.AutoSize = true;
            this.Tolerance.Location = new System.Drawing.Point(236, 16);
            this.Tolerance.Name = "Tolerance";
            this.Tolerance.Size = new System.Drawing.Size(55, 13);
            this.Tolerance.TabIndex = 4;
            this.Tolerance.Text = "Tolerance";
            // 
            // maxnbit
            // 
            this.maxnbit.Location = new System.Drawing.Point(171, 14);
            this.maxnbit.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.maxnbit.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.maxnbit.Name = "maxnbit";
            this.maxnbit.Size = new System.Drawing.Size(49, 20);
            this.maxnbit.TabIndex = 3;
            this.maxnbit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.maxnbit.ValueChanged += new System.EventHandler(this.maxnbit_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Max  Nb steps";
            // 
            // TSCurve
            // 
            this.TSCurve.Controls.Add(this.chart2D1);
            this.TSCurve.Location = new System.Drawing.Point(4, 22);
            this.TSCurve.Name = "TSCurve";
            this.TSCurve.Padding = new System.Windows.Forms.Padding(3);
            this.TSCurve.Size = new System.Drawing.Size(1012, 457);
            this.TSCurve.TabIndex = 0;
            this.TSCurve.Text = "Curve";
            this.TSCurve.UseVisualStyleBackColor = true;
            // 
            // chart2D1
            // 
            this.chart2D1.AllClearButton = false;
            this.chart2D1.AutoScaleButton = false;
            this.chart2D1.BackColorButton = false;
            this.chart2D1.BottomTitle = "";
            this.chart2D1.ButtonPanel = false;
            this.chart2D1.ColorBlackButton = false;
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
            this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart2D1.EditorButton = false;
            this.chart2D1.Germanlanguage = false;
            this.chart2D1.InfoButton = false;
            this.chart2D1.LastClearButton = false;
            this.chart2D1.LegendButton = false;
            this.chart2D1.LoadButton = false;
            this.chart2D1.Location = new System.Drawing.Point(3, 3);
            this.chart2D1.MinimumSize = new System.Drawing.Size(500, 300);
            this.chart2D1.Name = "chart2D1";
            this.chart2D1.PenScaleButton = false;
            this.chart2D1.PrintButton = false;
            this.chart2D1.SaveButton = false;
            this.chart2D1.ScallingButton = false;
            this.chart2D1.Size = new System.Drawing.Size(1006, 451);
            this.chart2D1.TabIndex = 1;
            this.chart2D1.TitleButton = false;
            this.chart2D1.TopTitle = "";
            this.chart2D1.XGap = 1D;
            this.chart2D1.XGrid = false;
            this.chart2D1.XGridButton = false;
            this.chart2D1.XMax = 10D;
            this.chart2D1.XMin = 0D;
            this.chart2D1.YGap = 1D;
            this.chart2D1.YGrid = false;
            this.chart2D1.YGridButton = false;
            this.chart2D1.YMax = 10D;
            this.chart2D1.YMin = 0D;
            this.chart2D1.ZoomButton = false;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.TSCurve);
            this.TabControl.Controls.Add(this.TSParameter);
            this.TabControl.Controls.Add(this.TSSimulation);
            this.TabControl.Controls.Add(this.TSData);
            this.TabControl.Controls.Add(this.tPMeasureSR);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 33);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(1020, 483);
            this.TabControl.TabIndex = 0;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // tSBMeasureSR
            // 
            this.tSBMeasureSR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSBMeasureSR.Image = ((System.Drawing.Image)(resources.GetObject("tSBMeasureSR.Image")));
            this.tSBMeasureSR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBMeasureSR.Name = "tSBMeasureSR";
            this.tSBMeasureSR.Size = new System.Drawing.Size(163, 30);
            this.tSBMeasureSR.Text = "Step Response measurement";
            this.tSBMeasureSR.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tSBMeasureSR.Click += new System.EventHandler(this.tSBMeasureSR_Click);
            // 
            // tPMeasureSR
            // 
            this.tPMeasureSR.Controls.Add(this.groupBox4);
            this.tPMeasureSR.Controls.Add(this.groupBox3);
            this.tPMeasureSR.Controls.Add(this.buttonStep);
            this.tPMeasureSR.Controls.Add(this.groupBox2);
            this.tPMeasureSR.Controls.Add(this.groupBox1);
            this.tPMeasureSR.Location = new System.Drawing.Point(4, 22);
            this.tPMeasureSR.Name = "tPMeasureSR";
            this.tPMeasureSR.Padding = new System.Windows.Forms.Padding(3);
            this.tPMeasureSR.Size = new System.Drawing.Size(1012, 457);
            this.tPMeasureSR.TabIndex = 4;
            this.tPMeasureSR.Text = "Step Response Measurement";
            this.tPMeasureSR.UseVisualStyleBackColor = true;
            // 
            // labelADC
            // 
            this.labelADC.AutoSize = true;
            this.labelADC.Location = new System.Drawing.Point(16, 19);
            this.labelADC.Name = "labelADC";
            this.labelADC.Size = new System.Drawing.Size(101, 13);
            this.labelADC.TabIndex = 0;
            this.labelADC.Text = "Selected ADC card:";
            // 
            // labelADCCard
            // 
            this.labelADCCard.AutoSize = true;
            this.labelADCCard.Location = new System.Drawing.Point(135, 19);
            this.labelADCCard.Name = "labelADCCard";
            this.labelADCCard.Size = new System.Drawing.Size(46, 13);
            this.labelADCCard.TabIndex = 1;
            this.labelADCCard.Text = "No Card";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(87, 21);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(39, 13);
            this.label26.TabIndex = 9;
            this.label26.Text = "To(ms)";
            // 
            // numTimeInterval
            // 
            this.numTimeInterval.Location = new System.Drawing.Point(23, 19);
            this.numTimeInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numTimeInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTimeInterval.Name = "numTimeInterval";
            this.numTimeInterval.Size = new System.Drawing.Size(56, 20);
            this.numTimeInterval.TabIndex = 8;
            this.numTimeInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTimeInterval.ValueChanged += new System.EventHandler(this.numTimeInterval_ValueChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(85, 47);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 13);
            this.label27.TabIndex = 11;
            this.label27.Text = "points";
            // 
            // numPoints
            // 
            this.numPoints.Location = new System.Drawing.Point(23, 45);
            this.numPoints.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.numPoints.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numPoints.Name = "numPoints";
            this.numPoints.Size = new System.Drawing.Size(56, 20);
            this.numPoints.TabIndex = 10;
            this.numPoints.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // nUDVbs
            // 
            this.nUDVbs.DecimalPlaces = 1;
            this.nUDVbs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUDVbs.Location = new System.Drawing.Point(107, 35);
            this.nUDVbs.Name = "nUDVbs";
            this.nUDVbs.Size = new System.Drawing.Size(57, 20);
            this.nUDVbs.TabIndex = 12;
            this.nUDVbs.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nUDVbs.ValueChanged += new System.EventHandler(this.nUDVbs_ValueChanged);
            // 
            // nUDVas
            // 
            this.nUDVas.DecimalPlaces = 1;
            this.nUDVas.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUDVas.Location = new System.Drawing.Point(107, 61);
            this.nUDVas.Name = "nUDVas";
            this.nUDVas.Size = new System.Drawing.Size(57, 20);
            this.nUDVas.TabIndex = 13;
            this.nUDVas.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.nUDVas.ValueChanged += new System.EventHandler(this.nUDVas_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numTimeInterval);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.numPoints);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Location = new System.Drawing.Point(41, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 90);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Timing";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelVaS);
            this.groupBox2.Controls.Add(this.labelVbS);
            this.groupBox2.Controls.Add(this.nUDVbs);
            this.groupBox2.Controls.Add(this.nUDVas);
            this.groupBox2.Location = new System.Drawing.Point(41, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(187, 106);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Step definition";
            // 
            // labelVbS
            // 
            this.labelVbS.AutoSize = true;
            this.labelVbS.Location = new System.Drawing.Point(20, 37);
            this.labelVbS.Name = "labelVbS";
            this.labelVbS.Size = new System.Drawing.Size(81, 13);
            this.labelVbS.TabIndex = 14;
            this.labelVbS.Text = "Volt before start";
            // 
            // labelVaS
            // 
            this.labelVaS.AutoSize = true;
            this.labelVaS.Location = new System.Drawing.Point(20, 63);
            this.labelVaS.Name = "labelVaS";
            this.labelVaS.Size = new System.Drawing.Size(72, 13);
            this.labelVaS.TabIndex = 15;
            this.labelVaS.Text = "Volt after start";
            // 
            // buttonStep
            // 
            this.buttonStep.Location = new System.Drawing.Point(294, 64);
            this.buttonStep.Name = "buttonStep";
            this.buttonStep.Size = new System.Drawing.Size(88, 39);
            this.buttonStep.TabIndex = 16;
            this.buttonStep.Text = "Start the step";
            this.buttonStep.UseVisualStyleBackColor = true;
            this.buttonStep.Click += new System.EventHandler(this.buttonStep_Click);
            // 
            // timerDisplaySRMeasure
            // 
            this.timerDisplaySRMeasure.Interval = 500;
            this.timerDisplaySRMeasure.Tick += new System.EventHandler(this.timerDisplaySRMeasure_Tick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelX);
            this.groupBox3.Controls.Add(this.labelProgI);
            this.groupBox3.Controls.Add(this.labeldT);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.labelT0);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Location = new System.Drawing.Point(294, 131);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(248, 175);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Real time";
            // 
            // labeldT
            // 
            this.labeldT.Location = new System.Drawing.Point(74, 45);
            this.labeldT.Name = "labeldT";
            this.labeldT.Size = new System.Drawing.Size(41, 13);
            this.labeldT.TabIndex = 30;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label29.Location = new System.Drawing.Point(19, 45);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 13);
            this.label29.TabIndex = 29;
            this.label29.Text = "dT=";
            // 
            // labelT0
            // 
            this.labelT0.Location = new System.Drawing.Point(74, 21);
            this.labelT0.Name = "labelT0";
            this.labelT0.Size = new System.Drawing.Size(41, 13);
            this.labelT0.TabIndex = 28;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label30.Location = new System.Drawing.Point(19, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 13);
            this.label30.TabIndex = 27;
            this.label30.Text = "T0=";
            // 
            // labelProgI
            // 
            this.labelProgI.AutoSize = true;
            this.labelProgI.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelProgI.Location = new System.Drawing.Point(19, 105);
            this.labelProgI.Name = "labelProgI";
            this.labelProgI.Size = new System.Drawing.Size(54, 13);
            this.labelProgI.TabIndex = 33;
            this.labelProgI.Text = "Progress=";
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelX.Location = new System.Drawing.Point(19, 133);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(21, 13);
            this.labelX.TabIndex = 34;
            this.labelX.Text = "x= ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.nudChanDA);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.nudSignalIn);
            this.groupBox4.Controls.Add(this.labelADC);
            this.groupBox4.Controls.Add(this.labelADCCard);
            this.groupBox4.Location = new System.Drawing.Point(41, 286);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 100);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Setting ADC";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(72, 68);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(50, 13);
            this.label31.TabIndex = 34;
            this.label31.Text = "Chan DA";
            // 
            // nudChanDA
            // 
            this.nudChanDA.Location = new System.Drawing.Point(19, 66);
            this.nudChanDA.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(44, 20);
            this.nudChanDA.TabIndex = 33;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(70, 42);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(101, 13);
            this.label32.TabIndex = 32;
            this.label32.Text = "signal input channel";
            // 
            // nudSignalIn
            // 
            this.nudSignalIn.Location = new System.Drawing.Point(19, 40);
            this.nudSignalIn.Name = "nudSignalIn";
            this.nudSignalIn.Size = new System.Drawing.Size(45, 20);
            this.nudSignalIn.TabIndex = 31;
            // 
            // F_Regress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 538);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "F_Regress";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Identification by linear regression method converted by Chris Sample";
            this.Activated += new System.EventHandler(this.F_Regress_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_Regress_FormClosing);
            this.Load += new System.EventHandler(this.F_Regress_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.TSData.ResumeLayout(false);
            this.TSData.PerformLayout();
            this.TSSimulation.ResumeLayout(false);
            this.TSSimulation.PerformLayout();
            this.PanelpidS.ResumeLayout(false);
            this.PanelpidS.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TSParameter.ResumeLayout(false);
            this.TSParameter.PerformLayout();
            this.Panelpid.ResumeLayout(false);
            this.Panelpid.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbofpar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxnbit)).EndInit();
            this.TSCurve.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.tPMeasureSR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTimeInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDVbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDVas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSignalIn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
