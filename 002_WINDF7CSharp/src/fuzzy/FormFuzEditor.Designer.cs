namespace fuzzy
{
	partial class FormFuzEditor
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.ColumnNB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnZE = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnPB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonLoadFuz = new System.Windows.Forms.Button();
			this.buttonSaveFuz = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Rows: input 1, columns: input 2 (sets over -10..10), cells: output -1..1";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnNB,
			this.ColumnNS,
			this.ColumnZE,
			this.ColumnPS,
			this.ColumnPB});
			this.dataGridView1.Location = new System.Drawing.Point(12, 30);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersWidth = 60;
			this.dataGridView1.Size = new System.Drawing.Size(380, 150);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
			// 
			// ColumnNB
			// 
			this.ColumnNB.HeaderText = "NB";
			this.ColumnNB.Name = "ColumnNB";
			this.ColumnNB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnNB.Width = 60;
			// 
			// ColumnNS
			// 
			this.ColumnNS.HeaderText = "NS";
			this.ColumnNS.Name = "ColumnNS";
			this.ColumnNS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnNS.Width = 60;
			// 
			// ColumnZE
			// 
			this.ColumnZE.HeaderText = "ZE";
			this.ColumnZE.Name = "ColumnZE";
			this.ColumnZE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnZE.Width = 60;
			// 
			// ColumnPS
			// 
			this.ColumnPS.HeaderText = "PS";
			this.ColumnPS.Name = "ColumnPS";
			this.ColumnPS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnPS.Width = 60;
			// 
			// ColumnPB
			// 
			this.ColumnPB.HeaderText = "PB";
			this.ColumnPB.Name = "ColumnPB";
			this.ColumnPB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.ColumnPB.Width = 60;
			// 
			// buttonLoadFuz
			// 
			this.buttonLoadFuz.Location = new System.Drawing.Point(12, 190);
			this.buttonLoadFuz.Name = "buttonLoadFuz";
			this.buttonLoadFuz.Size = new System.Drawing.Size(75, 23);
			this.buttonLoadFuz.TabIndex = 2;
			this.buttonLoadFuz.Text = "Load";
			this.buttonLoadFuz.UseVisualStyleBackColor = true;
			this.buttonLoadFuz.Click += new System.EventHandler(this.buttonLoadFuz_Click);
			// 
			// buttonSaveFuz
			// 
			this.buttonSaveFuz.Location = new System.Drawing.Point(100, 190);
			this.buttonSaveFuz.Name = "buttonSaveFuz";
			this.buttonSaveFuz.Size = new System.Drawing.Size(75, 23);
			this.buttonSaveFuz.TabIndex = 3;
			this.buttonSaveFuz.Text = "Save";
			this.buttonSaveFuz.UseVisualStyleBackColor = true;
			this.buttonSaveFuz.Click += new System.EventHandler(this.buttonSaveFuz_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Fuzzy rule table (*.fuz)|*.fuz|All files (*.*)|*.*";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "fuz";
			this.saveFileDialog1.Filter = "Fuzzy rule table (*.fuz)|*.fuz|All files (*.*)|*.*";
			// 
			// FormFuzEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 225);
			this.Controls.Add(this.buttonSaveFuz);
			this.Controls.Add(this.buttonLoadFuz);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.label1);
			this.Name = "FormFuzEditor";
			this.Text = "Fuzzy Controller";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFuzEditor_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNB;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNS;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZE;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPS;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPB;
		private System.Windows.Forms.Button buttonLoadFuz;
		private System.Windows.Forms.Button buttonSaveFuz;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
	}
}
