namespace WINDF7CSharp.AD_Filter
{
    partial class FStepRespDF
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tBInput = new System.Windows.Forms.TextBox();
            this.butStoreInp = new System.Windows.Forms.Button();
            this.nudSteps = new System.Windows.Forms.NumericUpDown();
            this.butInsertDelay = new System.Windows.Forms.Button();
            this.butloadinp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.InputValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Et0run = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.rBAny = new System.Windows.Forms.RadioButton();
            this.rBUnitImpulse = new System.Windows.Forms.RadioButton();
            this.rBUnitStep = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butStoreOut = new System.Windows.Forms.Button();
            this.butDraw = new System.Windows.Forms.Button();
            this.butCalcOutp = new System.Windows.Forms.Button();
            this.textBoxResponse = new System.Windows.Forms.TextBox();
            this.rBWithSteps = new System.Windows.Forms.RadioButton();
            this.rBDisplaySimple = new System.Windows.Forms.RadioButton();
            this.saveFileDialogSim = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tBInput);
            this.groupBox1.Controls.Add(this.butStoreInp);
            this.groupBox1.Controls.Add(this.nudSteps);
            this.groupBox1.Controls.Add(this.butInsertDelay);
            this.groupBox1.Controls.Add(this.butloadinp);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.Et0run);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.rBAny);
            this.groupBox1.Controls.Add(this.rBUnitImpulse);
            this.groupBox1.Controls.Add(this.rBUnitStep);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 374);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input Signal";
            // 
            // tBInput
            // 
            this.tBInput.Location = new System.Drawing.Point(212, 115);
            this.tBInput.Multiline = true;
            this.tBInput.Name = "tBInput";
            this.tBInput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBInput.Size = new System.Drawing.Size(76, 253);
            this.tBInput.TabIndex = 38;
            this.tBInput.Visible = false;
            // 
            // butStoreInp
            // 
            this.butStoreInp.Image = global::WINDF7CSharp.Properties.Resources.savedat;
            this.butStoreInp.Location = new System.Drawing.Point(165, 65);
            this.butStoreInp.Name = "butStoreInp";
            this.butStoreInp.Size = new System.Drawing.Size(41, 34);
            this.butStoreInp.TabIndex = 36;
            this.butStoreInp.UseVisualStyleBackColor = true;
            this.butStoreInp.Click += new System.EventHandler(this.butStoreInp_Click);
            // 
            // nudSteps
            // 
            this.nudSteps.Location = new System.Drawing.Point(212, 19);
            this.nudSteps.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSteps.Name = "nudSteps";
            this.nudSteps.Size = new System.Drawing.Size(78, 20);
            this.nudSteps.TabIndex = 35;
            this.nudSteps.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSteps.ValueChanged += new System.EventHandler(this.nudSteps_ValueChanged);
            // 
            // butInsertDelay
            // 
            this.butInsertDelay.Location = new System.Drawing.Point(212, 65);
            this.butInsertDelay.Name = "butInsertDelay";
            this.butInsertDelay.Size = new System.Drawing.Size(78, 34);
            this.butInsertDelay.TabIndex = 34;
            this.butInsertDelay.Text = "Insert Delay";
            this.butInsertDelay.UseVisualStyleBackColor = true;
            this.butInsertDelay.Click += new System.EventHandler(this.butInsertDelay_Click);
            // 
            // butloadinp
            // 
            this.butloadinp.Image = global::WINDF7CSharp.Properties.Resources.LoadDat;
            this.butloadinp.Location = new System.Drawing.Point(118, 65);
            this.butloadinp.Name = "butloadinp";
            this.butloadinp.Size = new System.Drawing.Size(41, 34);
            this.butloadinp.TabIndex = 33;
            this.butloadinp.UseVisualStyleBackColor = true;
            this.butloadinp.Click += new System.EventHandler(this.butloadinp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(209, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Steps";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InputValues});
            this.dataGridView1.Location = new System.Drawing.Point(6, 115);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 61;
            this.dataGridView1.Size = new System.Drawing.Size(284, 253);
            this.dataGridView1.TabIndex = 30;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // InputValues
            // 
            this.InputValues.HeaderText = "Input Values";
            this.InputValues.Name = "InputValues";
            this.InputValues.Width = 180;
            // 
            // Et0run
            // 
            this.Et0run.Location = new System.Drawing.Point(118, 18);
            this.Et0run.Name = "Et0run";
            this.Et0run.Size = new System.Drawing.Size(70, 20);
            this.Et0run.TabIndex = 27;
            this.Et0run.Text = "1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(194, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 13);
            this.label14.TabIndex = 29;
            this.label14.Text = "s";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(115, 44);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Sampling time To";
            // 
            // rBAny
            // 
            this.rBAny.AutoSize = true;
            this.rBAny.Location = new System.Drawing.Point(6, 65);
            this.rBAny.Name = "rBAny";
            this.rBAny.Size = new System.Drawing.Size(46, 17);
            this.rBAny.TabIndex = 2;
            this.rBAny.Text = "Free";
            this.rBAny.UseVisualStyleBackColor = true;
            // 
            // rBUnitImpulse
            // 
            this.rBUnitImpulse.AutoSize = true;
            this.rBUnitImpulse.Location = new System.Drawing.Point(6, 42);
            this.rBUnitImpulse.Name = "rBUnitImpulse";
            this.rBUnitImpulse.Size = new System.Drawing.Size(83, 17);
            this.rBUnitImpulse.TabIndex = 1;
            this.rBUnitImpulse.TabStop = true;
            this.rBUnitImpulse.Text = "Unit Impulse";
            this.rBUnitImpulse.UseVisualStyleBackColor = true;
            this.rBUnitImpulse.Click += new System.EventHandler(this.rBUnitStep_CheckedChanged);
            // 
            // rBUnitStep
            // 
            this.rBUnitStep.AutoSize = true;
            this.rBUnitStep.Checked = true;
            this.rBUnitStep.Location = new System.Drawing.Point(6, 19);
            this.rBUnitStep.Name = "rBUnitStep";
            this.rBUnitStep.Size = new System.Drawing.Size(69, 17);
            this.rBUnitStep.TabIndex = 0;
            this.rBUnitStep.TabStop = true;
            this.rBUnitStep.Text = "Unit Step";
            this.rBUnitStep.UseVisualStyleBackColor = true;
            this.rBUnitStep.Click += new System.EventHandler(this.rBUnitStep_CheckedChanged);
            this.rBUnitStep.CheckedChanged += new System.EventHandler(this.rBUnitStep_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.butStoreOut);
            this.groupBox2.Controls.Add(this.butDraw);
            this.groupBox2.Controls.Add(this.butCalcOutp);
            this.groupBox2.Controls.Add(this.textBoxResponse);
            this.groupBox2.Controls.Add(this.rBWithSteps);
            this.groupBox2.Controls.Add(this.rBDisplaySimple);
            this.groupBox2.Location = new System.Drawing.Point(314, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(432, 374);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Output of DF";
            // 
            // butStoreOut
            // 
            this.butStoreOut.Image = global::WINDF7CSharp.Properties.Resources.savedat;
            this.butStoreOut.Location = new System.Drawing.Point(339, 19);
            this.butStoreOut.Name = "butStoreOut";
            this.butStoreOut.Size = new System.Drawing.Size(41, 34);
            this.butStoreOut.TabIndex = 37;
            this.butStoreOut.UseVisualStyleBackColor = true;
            this.butStoreOut.Click += new System.EventHandler(this.butStoreOut_Click);
            // 
            // butDraw
            // 
            this.butDraw.Image = global::WINDF7CSharp.Properties.Resources.drawcurve;
            this.butDraw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDraw.Location = new System.Drawing.Point(258, 19);
            this.butDraw.Name = "butDraw";
            this.butDraw.Size = new System.Drawing.Size(75, 34);
            this.butDraw.TabIndex = 4;
            this.butDraw.Text = "Draw";
            this.butDraw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butDraw.UseVisualStyleBackColor = true;
            this.butDraw.Click += new System.EventHandler(this.butDraw_Click);
            // 
            // butCalcOutp
            // 
            this.butCalcOutp.Image = global::WINDF7CSharp.Properties.Resources.Compute;
            this.butCalcOutp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCalcOutp.Location = new System.Drawing.Point(128, 19);
            this.butCalcOutp.Name = "butCalcOutp";
            this.butCalcOutp.Size = new System.Drawing.Size(124, 34);
            this.butCalcOutp.TabIndex = 3;
            this.butCalcOutp.Text = "Calculate Output";
            this.butCalcOutp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butCalcOutp.UseVisualStyleBackColor = true;
            this.butCalcOutp.Click += new System.EventHandler(this.butCalcOutp_Click);
            // 
            // textBoxResponse
            // 
            this.textBoxResponse.Location = new System.Drawing.Point(6, 65);
            this.textBoxResponse.Multiline = true;
            this.textBoxResponse.Name = "textBoxResponse";
            this.textBoxResponse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResponse.Size = new System.Drawing.Size(420, 303);
            this.textBoxResponse.TabIndex = 2;
            // 
            // rBWithSteps
            // 
            this.rBWithSteps.AutoSize = true;
            this.rBWithSteps.Location = new System.Drawing.Point(29, 42);
            this.rBWithSteps.Name = "rBWithSteps";
            this.rBWithSteps.Size = new System.Drawing.Size(77, 17);
            this.rBWithSteps.TabIndex = 1;
            this.rBWithSteps.Text = "With Steps";
            this.rBWithSteps.UseVisualStyleBackColor = true;
            this.rBWithSteps.CheckedChanged += new System.EventHandler(this.butCalcOutp_Click);
            // 
            // rBDisplaySimple
            // 
            this.rBDisplaySimple.AutoSize = true;
            this.rBDisplaySimple.Checked = true;
            this.rBDisplaySimple.Location = new System.Drawing.Point(29, 22);
            this.rBDisplaySimple.Name = "rBDisplaySimple";
            this.rBDisplaySimple.Size = new System.Drawing.Size(93, 17);
            this.rBDisplaySimple.TabIndex = 0;
            this.rBDisplaySimple.TabStop = true;
            this.rBDisplaySimple.Text = "Simple Display";
            this.rBDisplaySimple.UseVisualStyleBackColor = true;
            this.rBDisplaySimple.CheckedChanged += new System.EventHandler(this.butCalcOutp_Click);
            // 
            // saveFileDialogSim
            // 
            this.saveFileDialogSim.DefaultExt = "sim";
            this.saveFileDialogSim.Filter = "Sim-Files|*.sim|All|*.*";
            // 
            // FStepRespDF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 398);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FStepRespDF";
            this.Text = "Calc time responses of Digital Filter";
            this.Load += new System.EventHandler(this.FStepRespDF_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FStepRespDF_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rBUnitStep;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxResponse;
        private System.Windows.Forms.RadioButton rBWithSteps;
        private System.Windows.Forms.RadioButton rBDisplaySimple;
        private System.Windows.Forms.RadioButton rBAny;
        private System.Windows.Forms.RadioButton rBUnitImpulse;
        private System.Windows.Forms.TextBox Et0run;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputValues;
        private System.Windows.Forms.Button butCalcOutp;
        private System.Windows.Forms.Button butDraw;
        private System.Windows.Forms.Button butloadinp;
        private System.Windows.Forms.Button butInsertDelay;
        private System.Windows.Forms.NumericUpDown nudSteps;
        private System.Windows.Forms.Button butStoreInp;
        private System.Windows.Forms.Button butStoreOut;
        private System.Windows.Forms.TextBox tBInput;
        private System.Windows.Forms.SaveFileDialog saveFileDialogSim;
    }
}
