namespace WINDF7CSharp
{
    partial class FormNI
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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
            this.label1 = new System.Windows.Forms.Label();
            this.buttonInit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownDAC_A = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownVoltDAC_B = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerAnzeige = new System.Windows.Forms.Timer(this.components);
            this.groupBoxTimeronoff = new System.Windows.Forms.GroupBox();
            this.rBTTOff = new System.Windows.Forms.RadioButton();
            this.rBTTon = new System.Windows.Forms.RadioButton();
            this.buttonselect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltDAC_B)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBoxTimeronoff.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(201, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Not OK";
            // 
            // buttonInit
            // 
            this.buttonInit.Location = new System.Drawing.Point(62, 23);
            this.buttonInit.Name = "buttonInit";
            this.buttonInit.Size = new System.Drawing.Size(103, 23);
            this.buttonInit.TabIndex = 3;
            this.buttonInit.Text = "Init after power on";
            this.buttonInit.UseVisualStyleBackColor = true;
            this.buttonInit.Click += new System.EventHandler(this.buttonInit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(62, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 26);
            this.label2.TabIndex = 5;
            this.label2.Text = "Channel 0=";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Location = new System.Drawing.Point(62, 264);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 26);
            this.label3.TabIndex = 7;
            this.label3.Text = "Channel 1=";
            // 
            // numericUpDownDAC_A
            // 
            this.numericUpDownDAC_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownDAC_A.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.numericUpDownDAC_A.Location = new System.Drawing.Point(237, 151);
            this.numericUpDownDAC_A.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownDAC_A.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownDAC_A.Name = "numericUpDownDAC_A";
            this.numericUpDownDAC_A.Size = new System.Drawing.Size(80, 32);
            this.numericUpDownDAC_A.TabIndex = 8;
            this.numericUpDownDAC_A.ValueChanged += new System.EventHandler(this.numericUpDownDAC_A_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Location = new System.Drawing.Point(64, 153);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 26);
            this.label4.TabIndex = 9;
            this.label4.Text = "DAC Channel A";
            // 
            // numericUpDownVoltDAC_B
            // 
            this.numericUpDownVoltDAC_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownVoltDAC_B.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.numericUpDownVoltDAC_B.Location = new System.Drawing.Point(237, 192);
            this.numericUpDownVoltDAC_B.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownVoltDAC_B.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownVoltDAC_B.Name = "numericUpDownVoltDAC_B";
            this.numericUpDownVoltDAC_B.Size = new System.Drawing.Size(80, 32);
            this.numericUpDownVoltDAC_B.TabIndex = 11;
            this.numericUpDownVoltDAC_B.ValueChanged += new System.EventHandler(this.numericUpDownVoltDAC_B_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Location = new System.Drawing.Point(64, 194);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 26);
            this.label6.TabIndex = 12;
            this.label6.Text = "DAC Channel B";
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 355);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(379, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // timerAnzeige
            // 
            this.timerAnzeige.Interval = 1000;
            this.timerAnzeige.Tick += new System.EventHandler(this.timerAnzeige_Tick);
            // 
            // groupBoxTimeronoff
            // 
            this.groupBoxTimeronoff.Controls.Add(this.rBTTOff);
            this.groupBoxTimeronoff.Controls.Add(this.rBTTon);
            this.groupBoxTimeronoff.Enabled = false;
            this.groupBoxTimeronoff.Location = new System.Drawing.Point(62, 93);
            this.groupBoxTimeronoff.Name = "groupBoxTimeronoff";
            this.groupBoxTimeronoff.Size = new System.Drawing.Size(103, 49);
            this.groupBoxTimeronoff.TabIndex = 19;
            this.groupBoxTimeronoff.TabStop = false;
            this.groupBoxTimeronoff.Text = "AD-DA Test";
            // 
            // rBTTOff
            // 
            this.rBTTOff.AutoSize = true;
            this.rBTTOff.Checked = true;
            this.rBTTOff.Location = new System.Drawing.Point(54, 19);
            this.rBTTOff.Name = "rBTTOff";
            this.rBTTOff.Size = new System.Drawing.Size(39, 17);
            this.rBTTOff.TabIndex = 1;
            this.rBTTOff.TabStop = true;
            this.rBTTOff.Text = "Off";
            this.rBTTOff.UseVisualStyleBackColor = true;
            this.rBTTOff.CheckedChanged += new System.EventHandler(this.rBTTOff_CheckedChanged);
            // 
            // rBTTon
            // 
            this.rBTTon.AutoSize = true;
            this.rBTTon.Location = new System.Drawing.Point(6, 19);
            this.rBTTon.Name = "rBTTon";
            this.rBTTon.Size = new System.Drawing.Size(39, 17);
            this.rBTTon.TabIndex = 0;
            this.rBTTon.Text = "On";
            this.rBTTon.UseVisualStyleBackColor = true;
            // 
            // buttonselect
            // 
            this.buttonselect.Location = new System.Drawing.Point(62, 52);
            this.buttonselect.Name = "buttonselect";
            this.buttonselect.Size = new System.Drawing.Size(103, 23);
            this.buttonselect.TabIndex = 20;
            this.buttonselect.Text = "Init after compile";
            this.buttonselect.UseVisualStyleBackColor = true;
            this.buttonselect.Click += new System.EventHandler(this.buttonselect_Click);
            // 
            // FormNI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 377);
            this.Controls.Add(this.buttonselect);
            this.Controls.Add(this.groupBoxTimeronoff);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDownVoltDAC_B);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownDAC_A);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonInit);
            this.Controls.Add(this.label1);
            this.Name = "FormNI";
            this.ShowIcon = false;
            this.Text = "Test NI ADC Traditional";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormNI_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDAC_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVoltDAC_B)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxTimeronoff.ResumeLayout(false);
            this.groupBoxTimeronoff.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
