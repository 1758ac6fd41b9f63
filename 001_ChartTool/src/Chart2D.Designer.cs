namespace ChartTool
{
    partial class Chart2D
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart2D));
            this.BPanel = new System.Windows.Forms.Panel();
            this.buttonInfo = new System.Windows.Forms.Button();
            this.buttonAllClear = new System.Windows.Forms.Button();
            this.buttonLastClear = new System.Windows.Forms.Button();
            this.checkButtonPenScale = new System.Windows.Forms.CheckBox();
            this.checkButtonColorBlack = new System.Windows.Forms.CheckBox();
            this.buttonBackColor = new System.Windows.Forms.Button();
            this.buttonAutoScale = new System.Windows.Forms.Button();
            this.buttonScaling = new System.Windows.Forms.Button();
            this.checkButtonZoom = new System.Windows.Forms.CheckBox();
            this.checkButtonEditor = new System.Windows.Forms.CheckBox();
            this.checkButtonYGrid = new System.Windows.Forms.CheckBox();
            this.checkButtonXGrid = new System.Windows.Forms.CheckBox();
            this.checkButtonLegend = new System.Windows.Forms.CheckBox();
            this.buttonTitle = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showKoord = new System.Windows.Forms.ToolStripMenuItem();
            this.cutGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve0 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve5 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve6 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve7 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve8 = new System.Windows.Forms.ToolStripMenuItem();
            this.cutCurve9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GraphPanel = new System.Windows.Forms.Panel();
            this.EditorPanel = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.GraphPBox = new System.Windows.Forms.PictureBox();
            this.AxisPBox = new System.Windows.Forms.PictureBox();
            this.LegendPanel = new System.Windows.Forms.Panel();
            this.labelLegend = new System.Windows.Forms.Label();
            this.NameCurve9 = new System.Windows.Forms.Label();
            this.ColorCurve9 = new System.Windows.Forms.Panel();
            this.NameCurve8 = new System.Windows.Forms.Label();
            this.ColorCurve8 = new System.Windows.Forms.Panel();
            this.NameCurve7 = new System.Windows.Forms.Label();
            this.ColorCurve7 = new System.Windows.Forms.Panel();
            this.NameCurve6 = new System.Windows.Forms.Label();
            this.ColorCurve6 = new System.Windows.Forms.Panel();
            this.NameCurve5 = new System.Windows.Forms.Label();
            this.ColorCurve5 = new System.Windows.Forms.Panel();
            this.NameCurve4 = new System.Windows.Forms.Label();
            this.ColorCurve4 = new System.Windows.Forms.Panel();
            this.NameCurve3 = new System.Windows.Forms.Label();
            this.ColorCurve3 = new System.Windows.Forms.Panel();
            this.NameCurve2 = new System.Windows.Forms.Label();
            this.ColorCurve2 = new System.Windows.Forms.Panel();
            this.NameCurve1 = new System.Windows.Forms.Label();
            this.ColorCurve1 = new System.Windows.Forms.Panel();
            this.NameCurve0 = new System.Windows.Forms.Label();
            this.ColorCurve0 = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.BPanel.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.GraphPanel.SuspendLayout();
            this.EditorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphPBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisPBox)).BeginInit();
            this.LegendPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BPanel
            // 
            this.BPanel.BackColor = System.Drawing.Color.White;
            this.BPanel.Controls.Add(this.buttonInfo);
            this.BPanel.Controls.Add(this.buttonAllClear);
            this.BPanel.Controls.Add(this.buttonLastClear);
            this.BPanel.Controls.Add(this.checkButtonPenScale);
            this.BPanel.Controls.Add(this.checkButtonColorBlack);
            this.BPanel.Controls.Add(this.buttonBackColor);
            this.BPanel.Controls.Add(this.buttonAutoScale);
            this.BPanel.Controls.Add(this.buttonScaling);
            this.BPanel.Controls.Add(this.checkButtonZoom);
            this.BPanel.Controls.Add(this.checkButtonEditor);
            this.BPanel.Controls.Add(this.checkButtonYGrid);
            this.BPanel.Controls.Add(this.checkButtonXGrid);
            this.BPanel.Controls.Add(this.checkButtonLegend);
            this.BPanel.Controls.Add(this.buttonTitle);
            this.BPanel.Controls.Add(this.buttonPrint);
            this.BPanel.Controls.Add(this.buttonLoad);
            this.BPanel.Controls.Add(this.buttonSave);
            this.BPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BPanel.Location = new System.Drawing.Point(0, 0);
            this.BPanel.Name = "BPanel";
            this.BPanel.Size = new System.Drawing.Size(600, 25);
            this.BPanel.TabIndex = 0;
            // 
            // buttonInfo
            // 
            this.buttonInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonInfo.Image = ((System.Drawing.Image)(resources.GetObject("buttonInfo.Image")));
            this.buttonInfo.Location = new System.Drawing.Point(400, 0);
            this.buttonInfo.Name = "buttonInfo";
            this.buttonInfo.Size = new System.Drawing.Size(25, 25);
            this.buttonInfo.TabIndex = 1;
            this.buttonInfo.UseVisualStyleBackColor = true;
            this.buttonInfo.Click += new System.EventHandler(this.buttonInfo_Click);
            // 
            // buttonAllClear
            // 
            this.buttonAllClear.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonAllClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonAllClear.Image")));
            this.buttonAllClear.Location = new System.Drawing.Point(375, 0);
            this.buttonAllClear.Name = "buttonAllClear";
            this.buttonAllClear.Size = new System.Drawing.Size(25, 25);
            this.buttonAllClear.TabIndex = 1;
            this.buttonAllClear.UseVisualStyleBackColor = true;
            this.buttonAllClear.Click += new System.EventHandler(this.buttonAllClear_Click);
            // 
            // buttonLastClear
            // 
            this.buttonLastClear.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonLastClear.Image = ((System.Drawing.Image)(resources.GetObject("buttonLastClear.Image")));
            this.buttonLastClear.Location = new System.Drawing.Point(350, 0);
            this.buttonLastClear.Name = "buttonLastClear";
            this.buttonLastClear.Size = new System.Drawing.Size(25, 25);
            this.buttonLastClear.TabIndex = 1;
            this.buttonLastClear.UseVisualStyleBackColor = true;
            this.buttonLastClear.Click += new System.EventHandler(this.buttonLastClear_Click);
            // 
            // checkButtonPenScale
            // 
            this.checkButtonPenScale.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonPenScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonPenScale.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonPenScale.Image")));
            this.checkButtonPenScale.Location = new System.Drawing.Point(325, 0);
            this.checkButtonPenScale.Name = "checkButtonPenScale";
            this.checkButtonPenScale.Size = new System.Drawing.Size(25, 25);
            this.checkButtonPenScale.TabIndex = 1;
            this.checkButtonPenScale.UseVisualStyleBackColor = true;
            this.checkButtonPenScale.Click += new System.EventHandler(this.checkButtonPenScale_Click);
            // 
            // checkButtonColorBlack
            // 
            this.checkButtonColorBlack.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonColorBlack.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonColorBlack.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonColorBlack.Image")));
            this.checkButtonColorBlack.Location = new System.Drawing.Point(300, 0);
            this.checkButtonColorBlack.Name = "checkButtonColorBlack";
            this.checkButtonColorBlack.Size = new System.Drawing.Size(25, 25);
            this.checkButtonColorBlack.TabIndex = 1;
            this.checkButtonColorBlack.UseVisualStyleBackColor = true;
            this.checkButtonColorBlack.Click += new System.EventHandler(this.checkButtonColorBlack_Click);
            // 
            // buttonBackColor
            // 
            this.buttonBackColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonBackColor.Image = ((System.Drawing.Image)(resources.GetObject("buttonBackColor.Image")));
            this.buttonBackColor.Location = new System.Drawing.Point(275, 0);
            this.buttonBackColor.Name = "buttonBackColor";
            this.buttonBackColor.Size = new System.Drawing.Size(25, 25);
            this.buttonBackColor.TabIndex = 2;
            this.buttonBackColor.UseVisualStyleBackColor = true;
            this.buttonBackColor.Click += new System.EventHandler(this.buttonBackColor_Click);
            // 
            // buttonAutoScale
            // 
            this.buttonAutoScale.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonAutoScale.Image = ((System.Drawing.Image)(resources.GetObject("buttonAutoScale.Image")));
            this.buttonAutoScale.Location = new System.Drawing.Point(250, 0);
            this.buttonAutoScale.Name = "buttonAutoScale";
            this.buttonAutoScale.Size = new System.Drawing.Size(25, 25);
            this.buttonAutoScale.TabIndex = 1;
            this.buttonAutoScale.UseVisualStyleBackColor = true;
            this.buttonAutoScale.Click += new System.EventHandler(this.buttonAutoScale_Click);
            // 
            // buttonScaling
            // 
            this.buttonScaling.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonScaling.Image = ((System.Drawing.Image)(resources.GetObject("buttonScaling.Image")));
            this.buttonScaling.Location = new System.Drawing.Point(225, 0);
            this.buttonScaling.Name = "buttonScaling";
            this.buttonScaling.Size = new System.Drawing.Size(25, 25);
            this.buttonScaling.TabIndex = 2;
            this.buttonScaling.UseVisualStyleBackColor = true;
            this.buttonScaling.Click += new System.EventHandler(this.buttonScaling_Click);
            // 
            // checkButtonZoom
            // 
            this.checkButtonZoom.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonZoom.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonZoom.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonZoom.Image")));
            this.checkButtonZoom.Location = new System.Drawing.Point(200, 0);
            this.checkButtonZoom.Name = "checkButtonZoom";
            this.checkButtonZoom.Size = new System.Drawing.Size(25, 25);
            this.checkButtonZoom.TabIndex = 1;
            this.checkButtonZoom.UseVisualStyleBackColor = true;
            this.checkButtonZoom.Click += new System.EventHandler(this.checkButtonZoom_Click);
            // 
            // checkButtonEditor
            // 
            this.checkButtonEditor.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonEditor.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonEditor.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonEditor.Image")));
            this.checkButtonEditor.Location = new System.Drawing.Point(175, 0);
            this.checkButtonEditor.Name = "checkButtonEditor";
            this.checkButtonEditor.Size = new System.Drawing.Size(25, 25);
            this.checkButtonEditor.TabIndex = 1;
            this.checkButtonEditor.UseVisualStyleBackColor = true;
            this.checkButtonEditor.Click += new System.EventHandler(this.checkButtonEditor_Click);
            // 
            // checkButtonYGrid
            // 
            this.checkButtonYGrid.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonYGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonYGrid.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonYGrid.Image")));
            this.checkButtonYGrid.Location = new System.Drawing.Point(150, 0);
            this.checkButtonYGrid.Name = "checkButtonYGrid";
            this.checkButtonYGrid.Size = new System.Drawing.Size(25, 25);
            this.checkButtonYGrid.TabIndex = 1;
            this.checkButtonYGrid.UseVisualStyleBackColor = true;
            this.checkButtonYGrid.Click += new System.EventHandler(this.checkButtonYGrid_Click);
            // 
            // checkButtonXGrid
            // 
            this.checkButtonXGrid.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonXGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonXGrid.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonXGrid.Image")));
            this.checkButtonXGrid.Location = new System.Drawing.Point(125, 0);
            this.checkButtonXGrid.Name = "checkButtonXGrid";
            this.checkButtonXGrid.Size = new System.Drawing.Size(25, 25);
            this.checkButtonXGrid.TabIndex = 1;
            this.checkButtonXGrid.UseVisualStyleBackColor = true;
            this.checkButtonXGrid.Click += new System.EventHandler(this.checkButtonXGrid_Click);
            // 
            // checkButtonLegend
            // 
            this.checkButtonLegend.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkButtonLegend.Checked = true;
            this.checkButtonLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkButtonLegend.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkButtonLegend.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonLegend.Image")));
            this.checkButtonLegend.Location = new System.Drawing.Point(100, 0);
            this.checkButtonLegend.Name = "checkButtonLegend";
            this.checkButtonLegend.Size = new System.Drawing.Size(25, 25);
            this.checkButtonLegend.TabIndex = 1;
            this.checkButtonLegend.UseVisualStyleBackColor = true;
            this.checkButtonLegend.Click += new System.EventHandler(this.checkButtonLegend_Click);
            // 
            // buttonTitle
            // 
            this.buttonTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonTitle.Image = ((System.Drawing.Image)(resources.GetObject("buttonTitle.Image")));
            this.buttonTitle.Location = new System.Drawing.Point(75, 0);
            this.buttonTitle.Name = "buttonTitle";
            this.buttonTitle.Size = new System.Drawing.Size(25, 25);
            this.buttonTitle.TabIndex = 2;
            this.buttonTitle.UseVisualStyleBackColor = true;
            this.buttonTitle.Click += new System.EventHandler(this.buttonTitle_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
            this.buttonPrint.Location = new System.Drawing.Point(50, 0);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(25, 25);
            this.buttonPrint.TabIndex = 1;
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonLoad.Image = ((System.Drawing.Image)(resources.GetObject("buttonLoad.Image")));
            this.buttonLoad.Location = new System.Drawing.Point(25, 0);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(25, 25);
            this.buttonLoad.TabIndex = 1;
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject("buttonSave.Image")));
            this.buttonSave.Location = new System.Drawing.Point(0, 0);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(25, 25);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showKoord,
            this.cutGraph});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(68, 48);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // showKoord
            // 
            this.showKoord.Name = "showKoord";
            this.showKoord.Size = new System.Drawing.Size(67, 22);
            // 
            // cutGraph
            // 
            this.cutGraph.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutCurve0,
            this.cutCurve1,
            this.cutCurve2,
            this.cutCurve3,
            this.cutCurve4,
            this.cutCurve5,
            this.cutCurve6,
            this.cutCurve7,
            this.cutCurve8,
            this.cutCurve9});
            this.cutGraph.Name = "cutGraph";
            this.cutGraph.Size = new System.Drawing.Size(67, 22);
            // 
            // cutCurve0
            // 
            this.cutCurve0.BackColor = System.Drawing.SystemColors.Control;
            this.cutCurve0.Name = "cutCurve0";
            this.cutCurve0.Size = new System.Drawing.Size(119, 22);
            this.cutCurve0.Text = "Kurve 1";
            this.cutCurve0.Visible = false;
            this.cutCurve0.Click += new System.EventHandler(this.cutCurve0_Click);
            // 
            // cutCurve1
            // 
            this.cutCurve1.Name = "cutCurve1";
            this.cutCurve1.Size = new System.Drawing.Size(119, 22);
            this.cutCurve1.Text = "Kurve 2";
            this.cutCurve1.Visible = false;
            this.cutCurve1.Click += new System.EventHandler(this.cutCurve1_Click);
            // 
            // cutCurve2
            // 
            this.cutCurve2.Name = "cutCurve2";
            this.cutCurve2.Size = new System.Drawing.Size(119, 22);
            this.cutCurve2.Text = "Kurve 3";
            this.cutCurve2.Visible = false;
            this.cutCurve2.Click += new System.EventHandler(this.cutCurve2_Click);
            // 
            // cutCurve3
            // 
            this.cutCurve3.Name = "cutCurve3";
            this.cutCurve3.Size = new System.Drawing.Size(119, 22);
            this.cutCurve3.Text = "Kurve 4";
            this.cutCurve3.Visible = false;
            this.cutCurve3.Click += new System.EventHandler(this.cutCurve3_Click);
            // 
            // cutCurve4
            // 
            this.cutCurve4.Name = "cutCurve4";
            this.cutCurve4.Size = new System.Drawing.Size(119, 22);
            this.cutCurve4.Text = "Kurve 5";
            this.cutCurve4.Visible = false;
            this.cutCurve4.Click += new System.EventHandler(this.cutCurve4_Click);
            // 
            // cutCurve5
            // 
            this.cutCurve5.Name = "cutCurve5";
            this.cutCurve5.Size = new System.Drawing.Size(119, 22);
            this.cutCurve5.Text = "Kurve 6";
            this.cutCurve5.Visible = false;
            this.cutCurve5.Click += new System.EventHandler(this.cutCurve5_Click);
            // 
            // cutCurve6
            // 
            this.cutCurve6.Name = "cutCurve6";
            this.cutCurve6.Size = new System.Drawing.Size(119, 22);
            this.cutCurve6.Text = "Kurve 7";
            this.cutCurve6.Visible = false;
            this.cutCurve6.Click += new System.EventHandler(this.cutCurve6_Click);
            // 
            // cutCurve7
            // 
            this.cutCurve7.Name = "cutCurve7";
            this.cutCurve7.Size = new System.Drawing.Size(119, 22);
            this.cutCurve7.Text = "Kurve 8";
            this.cutCurve7.Visible = false;
            this.cutCurve7.Click += new System.EventHandler(this.cutCurve7_Click);
            // 
            // cutCurve8
            // 
            this.cutCurve8.Name = "cutCurve8";
            this.cutCurve8.Size = new System.Drawing.Size(119, 22);
            this.cutCurve8.Text = "Kurve 9";
            this.cutCurve8.Visible = false;
            this.cutCurve8.Click += new System.EventHandler(this.cutCurve8_Click);
            // 
            // cutCurve9
            // 
            this.cutCurve9.Name = "cutCurve9";
            this.cutCurve9.Size = new System.Drawing.Size(119, 22);
            this.cutCurve9.Text = "Kurve 10";
            this.cutCurve9.Visible = false;
            this.cutCurve9.Click += new System.EventHandler(this.cutCurve9_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 1000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GraphPanel);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.LegendPanel);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(600, 375);
            this.splitContainer1.SplitterDistance = 525;
            this.splitContainer1.TabIndex = 1;
            // 
            // GraphPanel
            // 
            this.GraphPanel.BackColor = System.Drawing.SystemColors.Control;
            this.GraphPanel.Controls.Add(this.EditorPanel);
            this.GraphPanel.Controls.Add(this.GraphPBox);
            this.GraphPanel.Controls.Add(this.AxisPBox);
            this.GraphPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphPanel.Location = new System.Drawing.Point(0, 0);
            this.GraphPanel.Name = "GraphPanel";
            this.GraphPanel.Size = new System.Drawing.Size(525, 375);
            this.GraphPanel.TabIndex = 2;
            // 
            // EditorPanel
            // 
            this.EditorPanel.Controls.Add(this.dataGridView1);
            this.EditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorPanel.Location = new System.Drawing.Point(0, 0);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Size = new System.Drawing.Size(525, 375);
            this.EditorPanel.TabIndex = 2;
            this.EditorPanel.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.Size = new System.Drawing.Size(525, 375);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowValidated);
            // 
            // GraphPBox
            // 
            this.GraphPBox.BackColor = System.Drawing.Color.White;
            this.GraphPBox.ContextMenuStrip = this.contextMenuStrip1;
            this.GraphPBox.Location = new System.Drawing.Point(50, 50);
            this.GraphPBox.Name = "GraphPBox";
            this.GraphPBox.Size = new System.Drawing.Size(450, 275);
            this.GraphPBox.TabIndex = 1;
            this.GraphPBox.TabStop = false;
            this.GraphPBox.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphPBox_Paint);
            this.GraphPBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphPBox_MouseMove);
            this.GraphPBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GraphPBox_MouseClick);
            // 
            // AxisPBox
            // 
            this.AxisPBox.BackColor = System.Drawing.Color.White;
            this.AxisPBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AxisPBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AxisPBox.InitialImage = null;
            this.AxisPBox.Location = new System.Drawing.Point(0, 0);
            this.AxisPBox.Name = "AxisPBox";
            this.AxisPBox.Size = new System.Drawing.Size(525, 375);
            this.AxisPBox.TabIndex = 0;
            this.AxisPBox.TabStop = false;
            this.AxisPBox.Resize += new System.EventHandler(this.AxisPBox_Resize);
            this.AxisPBox.Paint += new System.Windows.Forms.PaintEventHandler(this.AxisPBox_Paint);
            // 
            // LegendPanel
            // 
            this.LegendPanel.BackColor = System.Drawing.Color.White;
            this.LegendPanel.Controls.Add(this.labelLegend);
            this.LegendPanel.Controls.Add(this.NameCurve9);
            this.LegendPanel.Controls.Add(this.ColorCurve9);
            this.LegendPanel.Controls.Add(this.NameCurve8);
            this.LegendPanel.Controls.Add(this.ColorCurve8);
            this.LegendPanel.Controls.Add(this.NameCurve7);
            this.LegendPanel.Controls.Add(this.ColorCurve7);
            this.LegendPanel.Controls.Add(this.NameCurve6);
            this.LegendPanel.Controls.Add(this.ColorCurve6);
            this.LegendPanel.Controls.Add(this.NameCurve5);
            this.LegendPanel.Controls.Add(this.ColorCurve5);
            this.LegendPanel.Controls.Add(this.NameCurve4);
            this.LegendPanel.Controls.Add(this.ColorCurve4);
            this.LegendPanel.Controls.Add(this.NameCurve3);
            this.LegendPanel.Controls.Add(this.ColorCurve3);
            this.LegendPanel.Controls.Add(this.NameCurve2);
            this.LegendPanel.Controls.Add(this.ColorCurve2);
            this.LegendPanel.Controls.Add(this.NameCurve1);
            this.LegendPanel.Controls.Add(this.ColorCurve1);
            this.LegendPanel.Controls.Add(this.NameCurve0);
            this.LegendPanel.Controls.Add(this.ColorCurve0);
            this.LegendPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LegendPanel.Location = new System.Drawing.Point(0, 0);
            this.LegendPanel.Name = "LegendPanel";
            this.LegendPanel.Size = new System.Drawing.Size(71, 375);
            this.LegendPanel.TabIndex = 0;
            // 
            // labelLegend
            // 
            this.labelLegend.AutoSize = true;
            this.labelLegend.Location = new System.Drawing.Point(13, 10);
            this.labelLegend.Name = "labelLegend";
            this.labelLegend.Size = new System.Drawing.Size(0, 13);
            this.labelLegend.TabIndex = 2;
            // 
            // NameCurve9
            // 
            this.NameCurve9.AutoSize = true;
            this.NameCurve9.Location = new System.Drawing.Point(20, 203);
            this.NameCurve9.Name = "NameCurve9";
            this.NameCurve9.Size = new System.Drawing.Size(0, 13);
            this.NameCurve9.TabIndex = 19;
            this.toolTip2.SetToolTip(this.NameCurve9, "Mausklick, um Namen zu ändern");
            this.NameCurve9.Visible = false;
            this.NameCurve9.Click += new System.EventHandler(this.NameCurve9_Click);
            // 
            // ColorCurve9
            // 
            this.ColorCurve9.Location = new System.Drawing.Point(4, 205);
            this.ColorCurve9.Name = "ColorCurve9";
            this.ColorCurve9.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve9.TabIndex = 18;
            this.toolTip2.SetToolTip(this.ColorCurve9, "Mausklick, um Farbe zu ändern");
            this.ColorCurve9.Visible = false;
            this.ColorCurve9.Click += new System.EventHandler(this.ColorCurve9_Click);
            // 
            // NameCurve8
            // 
            this.NameCurve8.AutoSize = true;
            this.NameCurve8.Location = new System.Drawing.Point(20, 186);
            this.NameCurve8.Name = "NameCurve8";
            this.NameCurve8.Size = new System.Drawing.Size(0, 13);
            this.NameCurve8.TabIndex = 17;
            this.toolTip2.SetToolTip(this.NameCurve8, "Mausklick, um Namen zu ändern");
            this.NameCurve8.Visible = false;
            this.NameCurve8.Click += new System.EventHandler(this.NameCurve8_Click);
            // 
            // ColorCurve8
            // 
            this.ColorCurve8.Location = new System.Drawing.Point(4, 188);
            this.ColorCurve8.Name = "ColorCurve8";
            this.ColorCurve8.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve8.TabIndex = 16;
            this.toolTip2.SetToolTip(this.ColorCurve8, "Mausklick, um Farbe zu ändern");
            this.ColorCurve8.Visible = false;
            this.ColorCurve8.Click += new System.EventHandler(this.ColorCurve8_Click);
            // 
            // NameCurve7
            // 
            this.NameCurve7.AutoSize = true;
            this.NameCurve7.Location = new System.Drawing.Point(20, 169);
            this.NameCurve7.Name = "NameCurve7";
            this.NameCurve7.Size = new System.Drawing.Size(0, 13);
            this.NameCurve7.TabIndex = 15;
            this.toolTip2.SetToolTip(this.NameCurve7, "Mausklick, um Namen zu ändern");
            this.NameCurve7.Visible = false;
            this.NameCurve7.Click += new System.EventHandler(this.NameCurve7_Click);
            // 
            // ColorCurve7
            // 
            this.ColorCurve7.Location = new System.Drawing.Point(4, 171);
            this.ColorCurve7.Name = "ColorCurve7";
            this.ColorCurve7.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve7.TabIndex = 14;
            this.toolTip2.SetToolTip(this.ColorCurve7, "Mausklick, um Farbe zu ändern");
            this.ColorCurve7.Visible = false;
            this.ColorCurve7.Click += new System.EventHandler(this.ColorCurve7_Click);
            // 
            // NameCurve6
            // 
            this.NameCurve6.AutoSize = true;
            this.NameCurve6.Location = new System.Drawing.Point(20, 152);
            this.NameCurve6.Name = "NameCurve6";
            this.NameCurve6.Size = new System.Drawing.Size(0, 13);
            this.NameCurve6.TabIndex = 13;
            this.toolTip2.SetToolTip(this.NameCurve6, "Mausklick, um Namen zu ändern");
            this.NameCurve6.Visible = false;
            this.NameCurve6.Click += new System.EventHandler(this.NameCurve6_Click);
            // 
            // ColorCurve6
            // 
            this.ColorCurve6.Location = new System.Drawing.Point(4, 154);
            this.ColorCurve6.Name = "ColorCurve6";
            this.ColorCurve6.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve6.TabIndex = 12;
            this.toolTip2.SetToolTip(this.ColorCurve6, "Mausklick, um Farbe zu ändern");
            this.ColorCurve6.Visible = false;
            this.ColorCurve6.Click += new System.EventHandler(this.ColorCurve6_Click);
            // 
            // NameCurve5
            // 
            this.NameCurve5.AutoSize = true;
            this.NameCurve5.Location = new System.Drawing.Point(20, 135);
            this.NameCurve5.Name = "NameCurve5";
            this.NameCurve5.Size = new System.Drawing.Size(0, 13);
            this.NameCurve5.TabIndex = 11;
            this.toolTip2.SetToolTip(this.NameCurve5, "Mausklick, um Namen zu ändern");
            this.NameCurve5.Visible = false;
            this.NameCurve5.Click += new System.EventHandler(this.NameCurve5_Click);
            // 
            // ColorCurve5
            // 
            this.ColorCurve5.Location = new System.Drawing.Point(4, 137);
            this.ColorCurve5.Name = "ColorCurve5";
            this.ColorCurve5.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve5.TabIndex = 10;
            this.toolTip2.SetToolTip(this.ColorCurve5, "Mausklick, um Farbe zu ändern");
            this.ColorCurve5.Visible = false;
            this.ColorCurve5.Click += new System.EventHandler(this.ColorCurve5_Click);
            // 
            // NameCurve4
            // 
            this.NameCurve4.AutoSize = true;
            this.NameCurve4.Location = new System.Drawing.Point(20, 118);
            this.NameCurve4.Name = "NameCurve4";
            this.NameCurve4.Size = new System.Drawing.Size(0, 13);
            this.NameCurve4.TabIndex = 9;
            this.toolTip2.SetToolTip(this.NameCurve4, "Mausklick, um Namen zu ändern");
            this.NameCurve4.Visible = false;
            this.NameCurve4.Click += new System.EventHandler(this.NameCurve4_Click);
            // 
            // ColorCurve4
            // 
            this.ColorCurve4.Location = new System.Drawing.Point(4, 121);
            this.ColorCurve4.Name = "ColorCurve4";
            this.ColorCurve4.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve4.TabIndex = 8;
            this.toolTip2.SetToolTip(this.ColorCurve4, "Mausklick, um Farbe zu ändern");
            this.ColorCurve4.Visible = false;
            this.ColorCurve4.Click += new System.EventHandler(this.ColorCurve4_Click);
            // 
            // NameCurve3
            // 
            this.NameCurve3.AutoSize = true;
            this.NameCurve3.Location = new System.Drawing.Point(20, 101);
            this.NameCurve3.Name = "NameCurve3";
            this.NameCurve3.Size = new System.Drawing.Size(0, 13);
            this.NameCurve3.TabIndex = 7;
            this.toolTip2.SetToolTip(this.NameCurve3, "Mausklick, um Namen zu ändern");
            this.NameCurve3.Visible = false;
            this.NameCurve3.Click += new System.EventHandler(this.NameCurve3_Click);
            // 
            // ColorCurve3
            // 
            this.ColorCurve3.Location = new System.Drawing.Point(4, 103);
            this.ColorCurve3.Name = "ColorCurve3";
            this.ColorCurve3.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve3.TabIndex = 6;
            this.toolTip2.SetToolTip(this.ColorCurve3, "Mausklick, um Farbe zu ändern");
            this.ColorCurve3.Visible = false;
            this.ColorCurve3.Click += new System.EventHandler(this.ColorCurve3_Click);
            // 
            // NameCurve2
            // 
            this.NameCurve2.AutoSize = true;
            this.NameCurve2.Location = new System.Drawing.Point(20, 84);
            this.NameCurve2.Name = "NameCurve2";
            this.NameCurve2.Size = new System.Drawing.Size(0, 13);
            this.NameCurve2.TabIndex = 5;
            this.toolTip2.SetToolTip(this.NameCurve2, "Mausklick, um Namen zu ändern");
            this.NameCurve2.Visible = false;
            this.NameCurve2.Click += new System.EventHandler(this.NameCurve2_Click);
            // 
            // ColorCurve2
            // 
            this.ColorCurve2.Location = new System.Drawing.Point(4, 86);
            this.ColorCurve2.Name = "ColorCurve2";
            this.ColorCurve2.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve2.TabIndex = 4;
            this.toolTip2.SetToolTip(this.ColorCurve2, "Mausklick, um Farbe zu ändern");
            this.ColorCurve2.Visible = false;
            this.ColorCurve2.Click += new System.EventHandler(this.ColorCurve2_Click);
            // 
            // NameCurve1
            // 
            this.NameCurve1.AutoSize = true;
            this.NameCurve1.Location = new System.Drawing.Point(20, 67);
            this.NameCurve1.Name = "NameCurve1";
            this.NameCurve1.Size = new System.Drawing.Size(0, 13);
            this.NameCurve1.TabIndex = 3;
            this.toolTip2.SetToolTip(this.NameCurve1, "Mausklick, um Namen zu ändern");
            this.NameCurve1.Visible = false;
            this.NameCurve1.Click += new System.EventHandler(this.NameCurve1_Click);
            // 
            // ColorCurve1
            // 
            this.ColorCurve1.Location = new System.Drawing.Point(4, 69);
            this.ColorCurve1.Name = "ColorCurve1";
            this.ColorCurve1.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve1.TabIndex = 2;
            this.toolTip2.SetToolTip(this.ColorCurve1, "Mausklick, um Farbe zu ändern");
            this.ColorCurve1.Visible = false;
            this.ColorCurve1.Click += new System.EventHandler(this.ColorCurve1_Click);
            // 
            // NameCurve0
            // 
            this.NameCurve0.AutoSize = true;
            this.NameCurve0.Location = new System.Drawing.Point(20, 50);
            this.NameCurve0.Name = "NameCurve0";
            this.NameCurve0.Size = new System.Drawing.Size(0, 13);
            this.NameCurve0.TabIndex = 1;
            this.toolTip2.SetToolTip(this.NameCurve0, "Mausklick, um Namen zu ändern");
            this.NameCurve0.Visible = false;
            this.NameCurve0.Click += new System.EventHandler(this.NameCurve0_Click);
            // 
            // ColorCurve0
            // 
            this.ColorCurve0.Location = new System.Drawing.Point(4, 52);
            this.ColorCurve0.Name = "ColorCurve0";
            this.ColorCurve0.Size = new System.Drawing.Size(10, 10);
            this.ColorCurve0.TabIndex = 0;
            this.toolTip2.SetToolTip(this.ColorCurve0, "Mausklick, um Farbe zu ändern");
            this.ColorCurve0.Visible = false;
            this.ColorCurve0.Click += new System.EventHandler(this.ColorCurve0_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Chart2DDocument";
            this.printDocument1.OriginAtMargins = true;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Chart|*.c2d";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Chart|*.c2d";
            // 
            // Chart2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.BPanel);
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "Chart2D";
            this.Size = new System.Drawing.Size(600, 400);
            this.BPanel.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.GraphPanel.ResumeLayout(false);
            this.EditorPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraphPBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxisPBox)).EndInit();
            this.LegendPanel.ResumeLayout(false);
            this.LegendPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel BPanel;                                      //Panel für den Button anzuordnen
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showKoord;
        private System.Windows.Forms.ToolStripMenuItem cutGraph;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox AxisPBox;                               //PictureBox der Koordinatenachsen
        private System.Windows.Forms.PictureBox GraphPBox;                              //PictureBox der Grafik (Kurven)
        private System.Windows.Forms.Panel GraphPanel;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Panel LegendPanel;                                 //Anzeige der Kurvennamen und Kurvenfarben
        private System.Windows.Forms.Label NameCurve3;
        private System.Windows.Forms.Panel ColorCurve3;
        private System.Windows.Forms.Label NameCurve2;
        private System.Windows.Forms.Panel ColorCurve2;
        private System.Windows.Forms.Label NameCurve1;
        private System.Windows.Forms.Panel ColorCurve1;
        private System.Windows.Forms.Label NameCurve0;
        private System.Windows.Forms.Panel ColorCurve0;
        private System.Windows.Forms.Label NameCurve9;
        private System.Windows.Forms.Label NameCurve8;
        private System.Windows.Forms.Panel ColorCurve8;
        private System.Windows.Forms.Label NameCurve7;
        private System.Windows.Forms.Panel ColorCurve7;
        private System.Windows.Forms.Label NameCurve6;
        private System.Windows.Forms.Panel ColorCurve6;
        private System.Windows.Forms.Label NameCurve5;
        private System.Windows.Forms.Panel ColorCurve5;
        private System.Windows.Forms.Label NameCurve4;
        private System.Windows.Forms.Panel ColorCurve4;
        private System.Windows.Forms.Label labelLegend;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolStripMenuItem cutCurve0;
        private System.Windows.Forms.ToolStripMenuItem cutCurve1;
        private System.Windows.Forms.ToolStripMenuItem cutCurve2;
        private System.Windows.Forms.ToolStripMenuItem cutCurve3;
        private System.Windows.Forms.ToolStripMenuItem cutCurve4;
        private System.Windows.Forms.ToolStripMenuItem cutCurve5;
        private System.Windows.Forms.ToolStripMenuItem cutCurve6;
        private System.Windows.Forms.ToolStripMenuItem cutCurve7;
        private System.Windows.Forms.ToolStripMenuItem cutCurve8;
        private System.Windows.Forms.ToolStripMenuItem cutCurve9;
        private System.Windows.Forms.Button buttonBackColor;
        private System.Windows.Forms.Button buttonTitle;
        private System.Windows.Forms.Button buttonScaling;
        private System.Windows.Forms.Panel EditorPanel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonAllClear;
        private System.Windows.Forms.Button buttonLastClear;
        private System.Windows.Forms.Button buttonAutoScale;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.CheckBox checkButtonXGrid;
        private System.Windows.Forms.CheckBox checkButtonYGrid;
        private System.Windows.Forms.CheckBox checkButtonEditor;
        private System.Windows.Forms.CheckBox checkButtonLegend;
        private System.Windows.Forms.CheckBox checkButtonPenScale;
        private System.Windows.Forms.CheckBox checkButtonColorBlack;
        private System.Windows.Forms.CheckBox checkButtonZoom;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonInfo;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Panel ColorCurve9;
    }
}
