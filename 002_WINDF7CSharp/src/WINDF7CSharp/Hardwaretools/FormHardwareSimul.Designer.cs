namespace WINDF7CSharp.Hardwaretools
{
    partial class FormHardwareSimul
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gBmanual = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelValADC1 = new System.Windows.Forms.Label();
            this.labelValDAC1 = new System.Windows.Forms.Label();
            this.labelValADC0 = new System.Windows.Forms.Label();
            this.labelValDAC0 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.labelDac2 = new System.Windows.Forms.Label();
            this.labelDAC1 = new System.Windows.Forms.Label();
            this.labelAdc2 = new System.Windows.Forms.Label();
            this.labelADC1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gBSimulProc = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbReal = new System.Windows.Forms.RadioButton();
            this.rbIdeal = new System.Windows.Forms.RadioButton();
            this.cBSync = new System.Windows.Forms.CheckBox();
            this.gBTiming = new System.Windows.Forms.GroupBox();
            this.butStart = new System.Windows.Forms.Button();
            this.butStop = new System.Windows.Forms.Button();
            this.labelMinDurNb = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelMinDur = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.labelDurationTime = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gBLimit = new System.Windows.Forms.GroupBox();
            this.labelLimit = new System.Windows.Forms.Label();
            this.tBLimit = new System.Windows.Forms.TextBox();
            this.cBLimit = new System.Windows.Forms.CheckBox();
            this.SpEdpT0 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxFz = new System.Windows.Forms.GroupBox();
            this.labelType = new System.Windows.Forms.Label();
            this.tBcomment = new System.Windows.Forms.TextBox();
            this.Bfztodf = new System.Windows.Forms.Button();
            this.Btofz = new System.Windows.Forms.Button();
            this.butWriteToProcess = new System.Windows.Forms.Button();
            this.butCopyFromDF = new System.Windows.Forms.Button();
            this.Ldegree = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.degreen = new System.Windows.Forms.NumericUpDown();
            this.groupBoxKT = new System.Windows.Forms.GroupBox();
            this.labelDelay = new System.Windows.Forms.Label();
            this.nuDDelay = new System.Windows.Forms.NumericUpDown();
            this.butCalcFz = new System.Windows.Forms.Button();
            this.BitBtnt1minus = new System.Windows.Forms.Button();
            this.BitBtnkminus = new System.Windows.Forms.Button();
            this.BitBtnt2down = new System.Windows.Forms.Button();
            this.BitBtnt2up = new System.Windows.Forms.Button();
            this.BitBtnt1down = new System.Windows.Forms.Button();
            this.BitBtnt1up = new System.Windows.Forms.Button();
            this.Bkdown = new System.Windows.Forms.Button();
            this.Bkup = new System.Windows.Forms.Button();
            this.lpar3 = new System.Windows.Forms.Label();
            this.lpar2 = new System.Windows.Forms.Label();
            this.lpar1 = new System.Windows.Forms.Label();
            this.par3 = new System.Windows.Forms.TextBox();
            this.par2 = new System.Windows.Forms.TextBox();
            this.par1 = new System.Windows.Forms.TextBox();
            this.rBFz = new System.Windows.Forms.RadioButton();
            this.rBPT2 = new System.Windows.Forms.RadioButton();
            this.rB2PT1 = new System.Windows.Forms.RadioButton();
            this.rBIT1 = new System.Windows.Forms.RadioButton();
            this.rBPT1 = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageManCon = new System.Windows.Forms.TabPage();
            this.tabPageSimProc = new System.Windows.Forms.TabPage();
            this.timer2 = new System.Timers.Timer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSLab1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.buttonClearFilter = new System.Windows.Forms.Button();
            this.gBmanual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.gBSimulProc.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.gBTiming.SuspendLayout();
            this.gBLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpEdpT0)).BeginInit();
            this.groupBoxFz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).BeginInit();
            this.groupBoxKT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDDelay)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPageManCon.SuspendLayout();
            this.tabPageSimProc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timer2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBmanual
            // 
            this.gBmanual.Controls.Add(this.label1);
            this.gBmanual.Controls.Add(this.labelValADC1);
            this.gBmanual.Controls.Add(this.labelValDAC1);
            this.gBmanual.Controls.Add(this.labelValADC0);
            this.gBmanual.Controls.Add(this.labelValDAC0);
            this.gBmanual.Controls.Add(this.trackBar2);
            this.gBmanual.Controls.Add(this.trackBar1);
            this.gBmanual.Controls.Add(this.progressBar2);
            this.gBmanual.Controls.Add(this.progressBar1);
            this.gBmanual.Controls.Add(this.labelDac2);
            this.gBmanual.Controls.Add(this.labelDAC1);
            this.gBmanual.Controls.Add(this.labelAdc2);
            this.gBmanual.Controls.Add(this.labelADC1);
            this.gBmanual.Location = new System.Drawing.Point(6, 9);
            this.gBmanual.Name = "gBmanual";
            this.gBmanual.Size = new System.Drawing.Size(487, 228);
            this.gBmanual.TabIndex = 0;
            this.gBmanual.TabStop = false;
            this.gBmanual.Text = "Manual Test";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(446, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Volt";
            // 
            // labelValADC1
            // 
            this.labelValADC1.AutoSize = true;
            this.labelValADC1.Location = new System.Drawing.Point(446, 104);
            this.labelValADC1.Name = "labelValADC1";
            this.labelValADC1.Size = new System.Drawing.Size(13, 13);
            this.labelValADC1.TabIndex = 2;
            this.labelValADC1.Text = "0";
            // 
            // labelValDAC1
            // 
            this.labelValDAC1.AutoSize = true;
            this.labelValDAC1.Location = new System.Drawing.Point(446, 184);
            this.labelValDAC1.Name = "labelValDAC1";
            this.labelValDAC1.Size = new System.Drawing.Size(13, 13);
            this.labelValDAC1.TabIndex = 9;
            this.labelValDAC1.Text = "0";
            // 
            // labelValADC0
            // 
            this.labelValADC0.AutoSize = true;
            this.labelValADC0.Location = new System.Drawing.Point(446, 62);
            this.labelValADC0.Name = "labelValADC0";
            this.labelValADC0.Size = new System.Drawing.Size(13, 13);
            this.labelValADC0.TabIndex = 1;
            this.labelValADC0.Text = "0";
            // 
            // labelValDAC0
            // 
            this.labelValDAC0.AutoSize = true;
            this.labelValDAC0.Location = new System.Drawing.Point(446, 155);
            this.labelValDAC0.Name = "labelValDAC0";
            this.labelValDAC0.Size = new System.Drawing.Size(13, 13);
            this.labelValDAC0.TabIndex = 8;
            this.labelValDAC0.Text = "0";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(61, 104);
            this.trackBar2.Maximum = 100;
            this.trackBar2.Minimum = -100;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(365, 45);
            this.trackBar2.TabIndex = 7;
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(61, 62);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = -100;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(365, 45);
            this.trackBar1.TabIndex = 6;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(61, 184);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(365, 23);
            this.progressBar2.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(61, 155);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(365, 23);
            this.progressBar1.TabIndex = 4;
            // 
            // labelDac2
            // 
            this.labelDac2.AutoSize = true;
            this.labelDac2.Location = new System.Drawing.Point(16, 184);
            this.labelDac2.Name = "labelDac2";
            this.labelDac2.Size = new System.Drawing.Size(38, 13);
            this.labelDac2.TabIndex = 3;
            this.labelDac2.Text = "DAC 1";
            // 
            // labelDAC1
            // 
            this.labelDAC1.AutoSize = true;
            this.labelDAC1.Location = new System.Drawing.Point(17, 155);
            this.labelDAC1.Name = "labelDAC1";
            this.labelDAC1.Size = new System.Drawing.Size(38, 13);
            this.labelDAC1.TabIndex = 2;
            this.labelDAC1.Text = "DAC 0";
            // 
            // labelAdc2
            // 
            this.labelAdc2.AutoSize = true;
            this.labelAdc2.Location = new System.Drawing.Point(17, 104);
            this.labelAdc2.Name = "labelAdc2";
            this.labelAdc2.Size = new System.Drawing.Size(38, 13);
            this.labelAdc2.TabIndex = 1;
            this.labelAdc2.Text = "ADC 1";
            // 
            // labelADC1
            // 
            this.labelADC1.AutoSize = true;
            this.labelADC1.Location = new System.Drawing.Point(17, 62);
            this.labelADC1.Name = "labelADC1";
            this.labelADC1.Size = new System.Drawing.Size(41, 13);
            this.labelADC1.TabIndex = 0;
            this.labelADC1.Text = "ADC 0 ";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gBSimulProc
            // 
            this.gBSimulProc.Controls.Add(this.buttonClearFilter);
            this.gBSimulProc.Controls.Add(this.label4);
            this.gBSimulProc.Controls.Add(this.textBox1);
            this.gBSimulProc.Controls.Add(this.groupBox11);
            this.gBSimulProc.Controls.Add(this.cBSync);
            this.gBSimulProc.Controls.Add(this.gBTiming);
            this.gBSimulProc.Controls.Add(this.label2);
            this.gBSimulProc.Controls.Add(this.gBLimit);
            this.gBSimulProc.Controls.Add(this.SpEdpT0);
            this.gBSimulProc.Controls.Add(this.groupBoxFz);
            this.gBSimulProc.Controls.Add(this.groupBoxKT);
            this.gBSimulProc.Controls.Add(this.rBFz);
            this.gBSimulProc.Controls.Add(this.rBPT2);
            this.gBSimulProc.Controls.Add(this.rB2PT1);
            this.gBSimulProc.Controls.Add(this.rBIT1);
            this.gBSimulProc.Controls.Add(this.rBPT1);
            this.gBSimulProc.Location = new System.Drawing.Point(6, 6);
            this.gBSimulProc.Name = "gBSimulProc";
            this.gBSimulProc.Size = new System.Drawing.Size(700, 451);
            this.gBSimulProc.TabIndex = 2;
            this.gBSimulProc.TabStop = false;
            this.gBSimulProc.Text = "Simulated Processes, any DAC is Input,  any ADC is Output";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(421, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Noise in mV";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(424, 359);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(88, 20);
            this.textBox1.TabIndex = 25;
            this.textBox1.Text = "0";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rbReal);
            this.groupBox11.Controls.Add(this.rbIdeal);
            this.groupBox11.Location = new System.Drawing.Point(319, 316);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(66, 80);
            this.groupBox11.TabIndex = 24;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Algorithm";
            // 
            // rbReal
            // 
            this.rbReal.AutoSize = true;
            this.rbReal.Checked = true;
            this.rbReal.Location = new System.Drawing.Point(6, 46);
            this.rbReal.Name = "rbReal";
            this.rbReal.Size = new System.Drawing.Size(42, 17);
            this.rbReal.TabIndex = 1;
            this.rbReal.TabStop = true;
            this.rbReal.Text = "real";
            this.rbReal.UseVisualStyleBackColor = true;
            // 
            // rbIdeal
            // 
            this.rbIdeal.AutoSize = true;
            this.rbIdeal.Location = new System.Drawing.Point(6, 22);
            this.rbIdeal.Name = "rbIdeal";
            this.rbIdeal.Size = new System.Drawing.Size(47, 17);
            this.rbIdeal.TabIndex = 0;
            this.rbIdeal.Text = "ideal";
            this.rbIdeal.UseVisualStyleBackColor = true;
            // 
            // cBSync
            // 
            this.cBSync.AutoSize = true;
            this.cBSync.Checked = true;
            this.cBSync.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBSync.Location = new System.Drawing.Point(13, 256);
            this.cBSync.Name = "cBSync";
            this.cBSync.Size = new System.Drawing.Size(130, 17);
            this.cBSync.TabIndex = 23;
            this.cBSync.Text = "Synchron to Controller";
            this.cBSync.UseVisualStyleBackColor = true;
            this.cBSync.CheckedChanged += new System.EventHandler(this.cBSync_CheckedChanged);
            // 
            // gBTiming
            // 
            this.gBTiming.Controls.Add(this.butStart);
            this.gBTiming.Controls.Add(this.butStop);
            this.gBTiming.Controls.Add(this.labelMinDurNb);
            this.gBTiming.Controls.Add(this.label3);
            this.gBTiming.Controls.Add(this.labelMinDur);
            this.gBTiming.Controls.Add(this.labelDuration);
            this.gBTiming.Controls.Add(this.labelDurationTime);
            this.gBTiming.Controls.Add(this.labelPeriod);
            this.gBTiming.Location = new System.Drawing.Point(6, 279);
            this.gBTiming.Name = "gBTiming";
            this.gBTiming.Size = new System.Drawing.Size(276, 155);
            this.gBTiming.TabIndex = 3;
            this.gBTiming.TabStop = false;
            this.gBTiming.Text = "Timing";
            // 
            // butStart
            // 
            this.butStart.Location = new System.Drawing.Point(6, 19);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(75, 23);
            this.butStart.TabIndex = 20;
            this.butStart.Text = "Start";
            this.butStart.UseVisualStyleBackColor = true;
            this.butStart.Click += new System.EventHandler(this.butStart_Click);
            // 
            // butStop
            // 
            this.butStop.Location = new System.Drawing.Point(6, 48);
            this.butStop.Name = "butStop";
            this.butStop.Size = new System.Drawing.Size(75, 23);
            this.butStop.TabIndex = 21;
            this.butStop.Text = "Stop";
            this.butStop.UseVisualStyleBackColor = true;
            this.butStop.Click += new System.EventHandler(this.butStop_Click);
            // 
            // labelMinDurNb
            // 
            this.labelMinDurNb.AutoSize = true;
            this.labelMinDurNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDurNb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDurNb.Location = new System.Drawing.Point(149, 123);
            this.labelMinDurNb.Name = "labelMinDurNb";
            this.labelMinDurNb.Size = new System.Drawing.Size(24, 20);
            this.labelMinDurNb.TabIndex = 19;
            this.labelMinDurNb.Text = "---";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(5, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 20);
            this.label3.TabIndex = 14;
            this.label3.Text = "Period To";
            // 
            // labelMinDur
            // 
            this.labelMinDur.AutoSize = true;
            this.labelMinDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDur.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDur.Location = new System.Drawing.Point(5, 123);
            this.labelMinDur.Name = "labelMinDur";
            this.labelMinDur.Size = new System.Drawing.Size(137, 20);
            this.labelMinDur.TabIndex = 18;
            this.labelMinDur.Text = "Minimum Duration";
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDuration.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDuration.Location = new System.Drawing.Point(5, 103);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(101, 20);
            this.labelDuration.TabIndex = 15;
            this.labelDuration.Text = "Duration Avr.";
            // 
            // labelDurationTime
            // 
            this.labelDurationTime.AutoSize = true;
            this.labelDurationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDurationTime.Location = new System.Drawing.Point(149, 103);
            this.labelDurationTime.Name = "labelDurationTime";
            this.labelDurationTime.Size = new System.Drawing.Size(24, 20);
            this.labelDurationTime.TabIndex = 17;
            this.labelDurationTime.Text = "---";
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriod.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelPeriod.Location = new System.Drawing.Point(149, 83);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(24, 20);
            this.labelPeriod.TabIndex = 16;
            this.labelPeriod.Text = "---";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To in ms";
            // 
            // gBLimit
            // 
            this.gBLimit.Controls.Add(this.labelLimit);
            this.gBLimit.Controls.Add(this.tBLimit);
            this.gBLimit.Controls.Add(this.cBLimit);
            this.gBLimit.Location = new System.Drawing.Point(6, 204);
            this.gBLimit.Name = "gBLimit";
            this.gBLimit.Size = new System.Drawing.Size(276, 46);
            this.gBLimit.TabIndex = 22;
            this.gBLimit.TabStop = false;
            this.gBLimit.Text = "Limitation";
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new System.Drawing.Point(215, 20);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(14, 13);
            this.labelLimit.TabIndex = 2;
            this.labelLimit.Text = "V";
            this.labelLimit.Visible = false;
            // 
            // tBLimit
            // 
            this.tBLimit.AcceptsReturn = true;
            this.tBLimit.Location = new System.Drawing.Point(109, 17);
            this.tBLimit.Name = "tBLimit";
            this.tBLimit.Size = new System.Drawing.Size(100, 20);
            this.tBLimit.TabIndex = 1;
            this.tBLimit.Text = "10";
            this.tBLimit.Visible = false;
            this.tBLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBLimit_KeyPress);
            this.tBLimit.Leave += new System.EventHandler(this.tBLimit_Leave);
            // 
            // cBLimit
            // 
            this.cBLimit.AutoSize = true;
            this.cBLimit.Checked = true;
            this.cBLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBLimit.Location = new System.Drawing.Point(6, 19);
            this.cBLimit.Name = "cBLimit";
            this.cBLimit.Size = new System.Drawing.Size(83, 17);
            this.cBLimit.TabIndex = 0;
            this.cBLimit.Text = "Enable Limit";
            this.cBLimit.UseVisualStyleBackColor = true;
            this.cBLimit.CheckedChanged += new System.EventHandler(this.cBLimit_CheckedChanged);
            // 
            // SpEdpT0
            // 
            this.SpEdpT0.Location = new System.Drawing.Point(149, 256);
            this.SpEdpT0.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.SpEdpT0.Name = "SpEdpT0";
            this.SpEdpT0.Size = new System.Drawing.Size(75, 20);
            this.SpEdpT0.TabIndex = 0;
            this.SpEdpT0.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.SpEdpT0.ValueChanged += new System.EventHandler(this.SpEdpT0_ValueChanged);
            // 
            // groupBoxFz
            // 
            this.groupBoxFz.Controls.Add(this.labelType);
            this.groupBoxFz.Controls.Add(this.tBcomment);
            this.groupBoxFz.Controls.Add(this.Bfztodf);
            this.groupBoxFz.Controls.Add(this.Btofz);
            this.groupBoxFz.Controls.Add(this.butWriteToProcess);
            this.groupBoxFz.Controls.Add(this.butCopyFromDF);
            this.groupBoxFz.Controls.Add(this.Ldegree);
            this.groupBoxFz.Controls.Add(this.dataGridView1);
            this.groupBoxFz.Controls.Add(this.degreen);
            this.groupBoxFz.Location = new System.Drawing.Point(319, 19);
            this.groupBoxFz.Name = "groupBoxFz";
            this.groupBoxFz.Size = new System.Drawing.Size(375, 274);
            this.groupBoxFz.TabIndex = 13;
            this.groupBoxFz.TabStop = false;
            this.groupBoxFz.Text = "Resulting F(z)";
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(54, 27);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(22, 13);
            this.labelType.TabIndex = 21;
            this.labelType.Text = "     ";
            // 
            // tBcomment
            // 
            this.tBcomment.Location = new System.Drawing.Point(223, 11);
            this.tBcomment.Name = "tBcomment";
            this.tBcomment.Size = new System.Drawing.Size(146, 20);
            this.tBcomment.TabIndex = 20;
            this.tBcomment.Text = "IT1";
            // 
            // Bfztodf
            // 
            this.Bfztodf.Image = global::WINDF7CSharp.Properties.Resources.loadfz2;
            this.Bfztodf.Location = new System.Drawing.Point(187, 9);
            this.Bfztodf.Name = "Bfztodf";
            this.Bfztodf.Size = new System.Drawing.Size(34, 33);
            this.Bfztodf.TabIndex = 19;
            this.toolTip1.SetToolTip(this.Bfztodf, "Load F(z) from *fz file");
            this.Bfztodf.UseVisualStyleBackColor = true;
            this.Bfztodf.Click += new System.EventHandler(this.Bfztodf_Click);
            // 
            // Btofz
            // 
            this.Btofz.Image = global::WINDF7CSharp.Properties.Resources.savefz1;
            this.Btofz.Location = new System.Drawing.Point(147, 9);
            this.Btofz.Name = "Btofz";
            this.Btofz.Size = new System.Drawing.Size(34, 33);
            this.Btofz.TabIndex = 18;
            this.toolTip1.SetToolTip(this.Btofz, "Save F(z) as *fz file");
            this.Btofz.UseVisualStyleBackColor = true;
            this.Btofz.Click += new System.EventHandler(this.Btofz_Click);
            // 
            // butWriteToProcess
            // 
            this.butWriteToProcess.Location = new System.Drawing.Point(6, 241);
            this.butWriteToProcess.Name = "butWriteToProcess";
            this.butWriteToProcess.Size = new System.Drawing.Size(135, 23);
            this.butWriteToProcess.TabIndex = 17;
            this.butWriteToProcess.Text = "Write to process";
            this.butWriteToProcess.UseVisualStyleBackColor = true;
            this.butWriteToProcess.Visible = false;
            this.butWriteToProcess.Click += new System.EventHandler(this.butWriteToProcess_Click);
            // 
            // butCopyFromDF
            // 
            this.butCopyFromDF.Location = new System.Drawing.Point(147, 241);
            this.butCopyFromDF.Name = "butCopyFromDF";
            this.butCopyFromDF.Size = new System.Drawing.Size(222, 23);
            this.butCopyFromDF.TabIndex = 16;
            this.butCopyFromDF.Text = "Copy from Digital Filter Window";
            this.butCopyFromDF.UseVisualStyleBackColor = true;
            this.butCopyFromDF.Visible = false;
            this.butCopyFromDF.Click += new System.EventHandler(this.butCopyFromDF_Click);
            // 
            // Ldegree
            // 
            this.Ldegree.AutoSize = true;
            this.Ldegree.Location = new System.Drawing.Point(54, 14);
            this.Ldegree.Name = "Ldegree";
            this.Ldegree.Size = new System.Drawing.Size(75, 13);
            this.Ldegree.TabIndex = 15;
            this.Ldegree.Text = "degree of  F(z)";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(6, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 50;
            this.dataGridView1.Size = new System.Drawing.Size(363, 189);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ai";
            this.Column1.Name = "Column1";
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "bi";
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 150;
            // 
            // degreen
            // 
            this.degreen.Location = new System.Drawing.Point(6, 17);
            this.degreen.Name = "degreen";
            this.degreen.Size = new System.Drawing.Size(42, 20);
            this.degreen.TabIndex = 14;
            this.degreen.ValueChanged += new System.EventHandler(this.degreen_ValueChanged);
            // 
            // groupBoxKT
            // 
            this.groupBoxKT.Controls.Add(this.labelDelay);
            this.groupBoxKT.Controls.Add(this.nuDDelay);
            this.groupBoxKT.Controls.Add(this.butCalcFz);
            this.groupBoxKT.Controls.Add(this.BitBtnt1minus);
            this.groupBoxKT.Controls.Add(this.BitBtnkminus);
            this.groupBoxKT.Controls.Add(this.BitBtnt2down);
            this.groupBoxKT.Controls.Add(this.BitBtnt2up);
            this.groupBoxKT.Controls.Add(this.BitBtnt1down);
            this.groupBoxKT.Controls.Add(this.BitBtnt1up);
            this.groupBoxKT.Controls.Add(this.Bkdown);
            this.groupBoxKT.Controls.Add(this.Bkup);
            this.groupBoxKT.Controls.Add(this.lpar3);
            this.groupBoxKT.Controls.Add(this.lpar2);
            this.groupBoxKT.Controls.Add(this.lpar1);
            this.groupBoxKT.Controls.Add(this.par3);
            this.groupBoxKT.Controls.Add(this.par2);
            this.groupBoxKT.Controls.Add(this.par1);
            this.groupBoxKT.Location = new System.Drawing.Point(94, 19);
            this.groupBoxKT.Name = "groupBoxKT";
            this.groupBoxKT.Size = new System.Drawing.Size(188, 179);
            this.groupBoxKT.TabIndex = 12;
            this.groupBoxKT.TabStop = false;
            this.groupBoxKT.Text = "Define K / T";
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(14, 126);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(76, 13);
            this.labelDelay.TabIndex = 18;
            this.labelDelay.Text = "Delay in To-Int";
            // 
            // nuDDelay
            // 
            this.nuDDelay.Location = new System.Drawing.Point(100, 124);
            this.nuDDelay.Name = "nuDDelay";
            this.nuDDelay.Size = new System.Drawing.Size(52, 20);
            this.nuDDelay.TabIndex = 17;
            // 
            // butCalcFz
            // 
            this.butCalcFz.Image = global::WINDF7CSharp.Properties.Resources.Compute;
            this.butCalcFz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCalcFz.Location = new System.Drawing.Point(28, 150);
            this.butCalcFz.Name = "butCalcFz";
            this.butCalcFz.Size = new System.Drawing.Size(100, 23);
            this.butCalcFz.TabIndex = 16;
            this.butCalcFz.Text = "Calc F(z) >>>";
            this.butCalcFz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCalcFz.UseVisualStyleBackColor = true;
            this.butCalcFz.Click += new System.EventHandler(this.butCalcFz_Click);
            // 
            // BitBtnt1minus
            // 
            this.BitBtnt1minus.Image = global::WINDF7CSharp.Properties.Resources.minus;
            this.BitBtnt1minus.Location = new System.Drawing.Point(158, 51);
            this.BitBtnt1minus.Name = "BitBtnt1minus";
            this.BitBtnt1minus.Size = new System.Drawing.Size(17, 20);
            this.BitBtnt1minus.TabIndex = 15;
            this.BitBtnt1minus.UseVisualStyleBackColor = true;
            this.BitBtnt1minus.Click += new System.EventHandler(this.BitBtnt1minus_Click);
            // 
            // BitBtnkminus
            // 
            this.BitBtnkminus.Image = global::WINDF7CSharp.Properties.Resources.minus;
            this.BitBtnkminus.Location = new System.Drawing.Point(158, 21);
            this.BitBtnkminus.Name = "BitBtnkminus";
            this.BitBtnkminus.Size = new System.Drawing.Size(17, 20);
            this.BitBtnkminus.TabIndex = 14;
            this.BitBtnkminus.UseVisualStyleBackColor = true;
            this.BitBtnkminus.Click += new System.EventHandler(this.BitBtnkminus_Click);
            // 
            // BitBtnt2down
            // 
            this.BitBtnt2down.Image = global::WINDF7CSharp.Properties.Resources.arrawdown;
            this.BitBtnt2down.Location = new System.Drawing.Point(133, 91);
            this.BitBtnt2down.Name = "BitBtnt2down";
            this.BitBtnt2down.Size = new System.Drawing.Size(19, 14);
            this.BitBtnt2down.TabIndex = 13;
            this.BitBtnt2down.UseVisualStyleBackColor = true;
            this.BitBtnt2down.Click += new System.EventHandler(this.BitBtnt2down_Click);
            // 
            // BitBtnt2up
            // 
            this.BitBtnt2up.Image = global::WINDF7CSharp.Properties.Resources.arrowup;
            this.BitBtnt2up.Location = new System.Drawing.Point(133, 77);
            this.BitBtnt2up.Name = "BitBtnt2up";
            this.BitBtnt2up.Size = new System.Drawing.Size(19, 14);
            this.BitBtnt2up.TabIndex = 12;
            this.BitBtnt2up.UseVisualStyleBackColor = true;
            this.BitBtnt2up.Click += new System.EventHandler(this.BitBtnt2up_Click);
            // 
            // BitBtnt1down
            // 
            this.BitBtnt1down.Image = global::WINDF7CSharp.Properties.Resources.arrawdown;
            this.BitBtnt1down.Location = new System.Drawing.Point(133, 61);
            this.BitBtnt1down.Name = "BitBtnt1down";
            this.BitBtnt1down.Size = new System.Drawing.Size(19, 14);
            this.BitBtnt1down.TabIndex = 11;
            this.BitBtnt1down.UseVisualStyleBackColor = true;
            this.BitBtnt1down.Click += new System.EventHandler(this.BitBtnt1down_Click);
            // 
            // BitBtnt1up
            // 
            this.BitBtnt1up.Image = global::WINDF7CSharp.Properties.Resources.arrowup;
            this.BitBtnt1up.Location = new System.Drawing.Point(133, 47);
            this.BitBtnt1up.Name = "BitBtnt1up";
            this.BitBtnt1up.Size = new System.Drawing.Size(19, 14);
            this.BitBtnt1up.TabIndex = 10;
            this.BitBtnt1up.UseVisualStyleBackColor = true;
            this.BitBtnt1up.Click += new System.EventHandler(this.BitBtnt1up_Click);
            // 
            // Bkdown
            // 
            this.Bkdown.Image = global::WINDF7CSharp.Properties.Resources.arrawdown;
            this.Bkdown.Location = new System.Drawing.Point(133, 31);
            this.Bkdown.Name = "Bkdown";
            this.Bkdown.Size = new System.Drawing.Size(19, 14);
            this.Bkdown.TabIndex = 9;
            this.Bkdown.UseVisualStyleBackColor = true;
            this.Bkdown.Click += new System.EventHandler(this.Bkdown_Click);
            // 
            // Bkup
            // 
            this.Bkup.Image = global::WINDF7CSharp.Properties.Resources.arrowup;
            this.Bkup.Location = new System.Drawing.Point(133, 17);
            this.Bkup.Name = "Bkup";
            this.Bkup.Size = new System.Drawing.Size(19, 14);
            this.Bkup.TabIndex = 8;
            this.Bkup.UseVisualStyleBackColor = true;
            this.Bkup.Click += new System.EventHandler(this.Bkup_Click);
            // 
            // lpar3
            // 
            this.lpar3.AutoSize = true;
            this.lpar3.Location = new System.Drawing.Point(2, 83);
            this.lpar3.Name = "lpar3";
            this.lpar3.Size = new System.Drawing.Size(20, 13);
            this.lpar3.TabIndex = 7;
            this.lpar3.Text = "T2";
            // 
            // lpar2
            // 
            this.lpar2.AutoSize = true;
            this.lpar2.Location = new System.Drawing.Point(2, 54);
            this.lpar2.Name = "lpar2";
            this.lpar2.Size = new System.Drawing.Size(20, 13);
            this.lpar2.TabIndex = 6;
            this.lpar2.Text = "T1";
            // 
            // lpar1
            // 
            this.lpar1.AutoSize = true;
            this.lpar1.Location = new System.Drawing.Point(2, 24);
            this.lpar1.Name = "lpar1";
            this.lpar1.Size = new System.Drawing.Size(14, 13);
            this.lpar1.TabIndex = 5;
            this.lpar1.Text = "K";
            // 
            // par3
            // 
            this.par3.Location = new System.Drawing.Point(28, 80);
            this.par3.Name = "par3";
            this.par3.Size = new System.Drawing.Size(100, 20);
            this.par3.TabIndex = 4;
            this.par3.Text = "0.02";
            // 
            // par2
            // 
            this.par2.Location = new System.Drawing.Point(28, 51);
            this.par2.Name = "par2";
            this.par2.Size = new System.Drawing.Size(100, 20);
            this.par2.TabIndex = 3;
            this.par2.Text = "0.1";
            // 
            // par1
            // 
            this.par1.Location = new System.Drawing.Point(28, 21);
            this.par1.Name = "par1";
            this.par1.Size = new System.Drawing.Size(100, 20);
            this.par1.TabIndex = 2;
            this.par1.Text = "2";
            // 
            // rBFz
            // 
            this.rBFz.AutoSize = true;
            this.rBFz.Location = new System.Drawing.Point(13, 124);
            this.rBFz.Name = "rBFz";
            this.rBFz.Size = new System.Drawing.Size(42, 17);
            this.rBFz.TabIndex = 11;
            this.rBFz.Text = "F(z)";
            this.rBFz.UseVisualStyleBackColor = true;
            this.rBFz.Click += new System.EventHandler(this.rBFz_Click);
            // 
            // rBPT2
            // 
            this.rBPT2.AutoSize = true;
            this.rBPT2.Location = new System.Drawing.Point(13, 100);
            this.rBPT2.Name = "rBPT2";
            this.rBPT2.Size = new System.Drawing.Size(45, 17);
            this.rBPT2.TabIndex = 10;
            this.rBPT2.Text = "PT2";
            this.rBPT2.UseVisualStyleBackColor = true;
            this.rBPT2.Click += new System.EventHandler(this.rBPT2_Click);
            // 
            // rB2PT1
            // 
            this.rB2PT1.AutoSize = true;
            this.rB2PT1.Checked = true;
            this.rB2PT1.Location = new System.Drawing.Point(13, 76);
            this.rB2PT1.Name = "rB2PT1";
            this.rB2PT1.Size = new System.Drawing.Size(51, 17);
            this.rB2PT1.TabIndex = 9;
            this.rB2PT1.TabStop = true;
            this.rB2PT1.Text = "2PT1";
            this.rB2PT1.UseVisualStyleBackColor = true;
            this.rB2PT1.Click += new System.EventHandler(this.rB2PT1_Click);
            // 
            // rBIT1
            // 
            this.rBIT1.AutoSize = true;
            this.rBIT1.Location = new System.Drawing.Point(13, 53);
            this.rBIT1.Name = "rBIT1";
            this.rBIT1.Size = new System.Drawing.Size(41, 17);
            this.rBIT1.TabIndex = 8;
            this.rBIT1.Text = "IT1";
            this.rBIT1.UseVisualStyleBackColor = true;
            this.rBIT1.Click += new System.EventHandler(this.rBIT1_Click);
            // 
            // rBPT1
            // 
            this.rBPT1.AutoSize = true;
            this.rBPT1.Location = new System.Drawing.Point(13, 29);
            this.rBPT1.Name = "rBPT1";
            this.rBPT1.Size = new System.Drawing.Size(45, 17);
            this.rBPT1.TabIndex = 7;
            this.rBPT1.Text = "PT1";
            this.rBPT1.UseVisualStyleBackColor = true;
            this.rBPT1.Click += new System.EventHandler(this.rBPT1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageManCon);
            this.tabControl1.Controls.Add(this.tabPageSimProc);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(722, 504);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPageManCon
            // 
            this.tabPageManCon.Controls.Add(this.gBmanual);
            this.tabPageManCon.Location = new System.Drawing.Point(4, 22);
            this.tabPageManCon.Name = "tabPageManCon";
            this.tabPageManCon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManCon.Size = new System.Drawing.Size(714, 478);
            this.tabPageManCon.TabIndex = 0;
            this.tabPageManCon.Text = "Manual Control";
            this.tabPageManCon.UseVisualStyleBackColor = true;
            // 
            // tabPageSimProc
            // 
            this.tabPageSimProc.Controls.Add(this.gBSimulProc);
            this.tabPageSimProc.Location = new System.Drawing.Point(4, 22);
            this.tabPageSimProc.Name = "tabPageSimProc";
            this.tabPageSimProc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSimProc.Size = new System.Drawing.Size(714, 478);
            this.tabPageSimProc.TabIndex = 1;
            this.tabPageSimProc.Text = "Simulated Process";
            this.tabPageSimProc.UseVisualStyleBackColor = true;
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.SynchronizingObject = this;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSLab1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 482);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(722, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSLab1
            // 
            this.tSLab1.Name = "tSLab1";
            this.tSLab1.Size = new System.Drawing.Size(0, 17);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "fz";
            this.saveFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // buttonClearFilter
            // 
            this.buttonClearFilter.Location = new System.Drawing.Point(424, 327);
            this.buttonClearFilter.Name = "buttonClearFilter";
            this.buttonClearFilter.Size = new System.Drawing.Size(88, 23);
            this.buttonClearFilter.TabIndex = 27;
            this.buttonClearFilter.Text = "Clear Filter";
            this.buttonClearFilter.UseVisualStyleBackColor = true;
            this.buttonClearFilter.Click += new System.EventHandler(this.buttonClearFilter_Click);
            // 
            // FormHardwareSimul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 504);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormHardwareSimul";
            this.ShowIcon = false;
            this.Text = "Hardware Simulator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHardwareSimul_FormClosing);
            this.Load += new System.EventHandler(this.FormHardwareSimul_Load);
            this.VisibleChanged += new System.EventHandler(this.FormHardwareSimul_VisibleChanged);
            this.gBmanual.ResumeLayout(false);
            this.gBmanual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.gBSimulProc.ResumeLayout(false);
            this.gBSimulProc.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.gBTiming.ResumeLayout(false);
            this.gBTiming.PerformLayout();
            this.gBLimit.ResumeLayout(false);
            this.gBLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpEdpT0)).EndInit();
            this.groupBoxFz.ResumeLayout(false);
            this.groupBoxFz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).EndInit();
            this.groupBoxKT.ResumeLayout(false);
            this.groupBoxKT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuDDelay)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageManCon.ResumeLayout(false);
            this.tabPageSimProc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timer2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gBmanual;
        private System.Windows.Forms.Label labelDac2;
        private System.Windows.Forms.Label labelDAC1;
        private System.Windows.Forms.Label labelAdc2;
        private System.Windows.Forms.Label labelADC1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label labelValDAC1;
        private System.Windows.Forms.Label labelValDAC0;
        private System.Windows.Forms.Label labelValADC0;
        private System.Windows.Forms.Label labelValADC1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gBSimulProc;
        private System.Windows.Forms.RadioButton rBFz;
        private System.Windows.Forms.RadioButton rBPT2;
        private System.Windows.Forms.RadioButton rB2PT1;
        private System.Windows.Forms.RadioButton rBIT1;
        private System.Windows.Forms.RadioButton rBPT1;
        private System.Windows.Forms.GroupBox groupBoxKT;
        private System.Windows.Forms.TextBox par3;
        private System.Windows.Forms.TextBox par2;
        private System.Windows.Forms.TextBox par1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lpar3;
        private System.Windows.Forms.Label lpar2;
        private System.Windows.Forms.Label lpar1;
        private System.Windows.Forms.Button Bkdown;
        private System.Windows.Forms.Button Bkup;
        private System.Windows.Forms.Button BitBtnt2down;
        private System.Windows.Forms.Button BitBtnt2up;
        private System.Windows.Forms.Button BitBtnt1down;
        private System.Windows.Forms.Button BitBtnt1up;
        private System.Windows.Forms.Button BitBtnkminus;
        private System.Windows.Forms.Button BitBtnt1minus;
        private System.Windows.Forms.GroupBox groupBoxFz;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.NumericUpDown degreen;
        private System.Windows.Forms.Label Ldegree;
        private System.Windows.Forms.Button butCalcFz;
        private System.Windows.Forms.Button butCopyFromDF;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageManCon;
        private System.Windows.Forms.TabPage tabPageSimProc;
        private System.Timers.Timer timer2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSLab1;
        private System.Windows.Forms.Button butStop;
        private System.Windows.Forms.Button butStart;
        private System.Windows.Forms.Label labelMinDurNb;
        private System.Windows.Forms.Label labelMinDur;
        private System.Windows.Forms.Label labelDurationTime;
        private System.Windows.Forms.Label labelPeriod;
        private System.Windows.Forms.Label labelDuration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gBLimit;
        private System.Windows.Forms.Label labelLimit;
        private System.Windows.Forms.TextBox tBLimit;
        private System.Windows.Forms.CheckBox cBLimit;
        private System.Windows.Forms.GroupBox gBTiming;
        private System.Windows.Forms.Button butWriteToProcess;
        public System.Windows.Forms.NumericUpDown SpEdpT0;
        public System.Windows.Forms.CheckBox cBSync;
        private System.Windows.Forms.Button Btofz;
        private System.Windows.Forms.Button Bfztodf;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox tBcomment;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.GroupBox groupBox11;
        public System.Windows.Forms.RadioButton rbReal;
        public System.Windows.Forms.RadioButton rbIdeal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.NumericUpDown nuDDelay;
        private System.Windows.Forms.Button buttonClearFilter;
    }
}
