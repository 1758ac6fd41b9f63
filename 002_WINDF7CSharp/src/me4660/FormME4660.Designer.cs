using System.Windows.Forms;

namespace me4660
{
    partial class FormME4660
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CheckBox cB2ndChanO;
        private CheckBox cB2ndChanI;
        private Label label5;
        private TextBox tBAI1;
        private TextBox tBAI0;
        private ComboBox comboBox1;
        private Label label5NOK;
        private Button butInit;
        private Label label2;
        private Label label4;
        private Label label1;
        private Label label3;
        private NumericUpDown numAO1;
        private NumericUpDown numAO0;
        private Timer timer1;
        private System.Diagnostics.Stopwatch stopwatch1 = new System.Diagnostics.Stopwatch();
        private long dtend = 0L;
        private long dt = 0L;
        private long dtavr = 0L;
        private long cntT0 = 0L;
        private long dtavr2 = 0L;
        private int device = 0;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cB2ndChanO = new System.Windows.Forms.CheckBox();
            this.cB2ndChanI = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tBAI1 = new System.Windows.Forms.TextBox();
            this.tBAI0 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label5NOK = new System.Windows.Forms.Label();
            this.butInit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numAO1 = new System.Windows.Forms.NumericUpDown();
            this.numAO0 = new System.Windows.Forms.NumericUpDown();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cB2ndChanO
            // 
            this.cB2ndChanO.AutoSize = true;
            this.cB2ndChanO.Location = new System.Drawing.Point(198, 54);
            this.cB2ndChanO.Name = "cB2ndChanO";
            this.cB2ndChanO.Size = new System.Drawing.Size(106, 17);
            this.cB2ndChanO.TabIndex = 29;
            this.cB2ndChanO.Text = "2nd Output chan";
            this.cB2ndChanO.UseVisualStyleBackColor = true;
            this.cB2ndChanO.CheckedChanged += new System.EventHandler(this.cB2ndChanO_CheckedChanged);
            // 
            // cB2ndChanI
            // 
            this.cB2ndChanI.AutoSize = true;
            this.cB2ndChanI.Location = new System.Drawing.Point(15, 54);
            this.cB2ndChanI.Name = "cB2ndChanI";
            this.cB2ndChanI.Size = new System.Drawing.Size(98, 17);
            this.cB2ndChanI.TabIndex = 28;
            this.cB2ndChanI.Text = "2nd Input chan";
            this.cB2ndChanI.UseVisualStyleBackColor = true;
            this.cB2ndChanI.CheckedChanged += new System.EventHandler(this.cB2ndChanI_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(195, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Device";
            // 
            // tBAI1
            // 
            this.tBAI1.Location = new System.Drawing.Point(73, 77);
            this.tBAI1.Name = "tBAI1";
            this.tBAI1.Size = new System.Drawing.Size(100, 20);
            this.tBAI1.TabIndex = 26;
            this.tBAI1.Visible = false;
            // 
            // tBAI0
            // 
            this.tBAI0.Location = new System.Drawing.Point(73, 17);
            this.tBAI0.Name = "tBAI0";
            this.tBAI0.Size = new System.Drawing.Size(100, 20);
            this.tBAI0.TabIndex = 25;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.comboBox1.Location = new System.Drawing.Point(256, 126);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(48, 21);
            this.comboBox1.TabIndex = 24;
            this.comboBox1.Text = "0";
            // 
            // label5NOK
            // 
            this.label5NOK.AutoSize = true;
            this.label5NOK.Location = new System.Drawing.Point(134, 129);
            this.label5NOK.Name = "label5NOK";
            this.label5NOK.Size = new System.Drawing.Size(30, 13);
            this.label5NOK.TabIndex = 23;
            this.label5NOK.Text = "NOK";
            // 
            // butInit
            // 
            this.butInit.Location = new System.Drawing.Point(44, 124);
            this.butInit.Name = "butInit";
            this.butInit.Size = new System.Drawing.Size(75, 23);
            this.butInit.TabIndex = 22;
            this.butInit.Text = "Init";
            this.butInit.UseVisualStyleBackColor = true;
            this.butInit.Click += new System.EventHandler(this.butInit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(195, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "AO 1 Wert:";
            this.label2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(195, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "AO 0 Wert:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "AI 1 Wert:";
            this.label1.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "AI 0 Wert:";
            // 
            // numAO1
            // 
            this.numAO1.DecimalPlaces = 1;
            this.numAO1.Enabled = false;
            this.numAO1.Location = new System.Drawing.Point(256, 78);
            this.numAO1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAO1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numAO1.Name = "numAO1";
            this.numAO1.Size = new System.Drawing.Size(120, 20);
            this.numAO1.TabIndex = 16;
            this.numAO1.Visible = false;
            this.numAO1.ValueChanged += new System.EventHandler(this.numAO1_ValueChanged);
            // 
            // numAO0
            // 
            this.numAO0.DecimalPlaces = 1;
            this.numAO0.Enabled = false;
            this.numAO0.Location = new System.Drawing.Point(256, 18);
            this.numAO0.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAO0.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numAO0.Name = "numAO0";
            this.numAO0.Size = new System.Drawing.Size(120, 20);
            this.numAO0.TabIndex = 17;
            this.numAO0.ValueChanged += new System.EventHandler(this.numAO0_ValueChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 192);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(433, 22);
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(37, 17);
            this.toolStripStatusLabel1.Text = "          ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(37, 17);
            this.toolStripStatusLabel2.Text = "          ";
            // 
            // FormME4660
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 214);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.cB2ndChanO);
            this.Controls.Add(this.cB2ndChanI);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tBAI1);
            this.Controls.Add(this.tBAI0);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label5NOK);
            this.Controls.Add(this.butInit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numAO1);
            this.Controls.Add(this.numAO0);
            this.Name = "FormME4660";
            this.Text = "Test Meilhaus Me 4660";
            this.Deactivate += new System.EventHandler(this.Form1_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormME4660_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numAO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAO0)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
