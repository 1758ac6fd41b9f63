namespace WINDF7CSharp
{
	partial class FpidPQ
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cBAntiwindup = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cBAntiwindup
			// 
			this.cBAntiwindup.AutoSize = true;
			this.cBAntiwindup.Location = new System.Drawing.Point(12, 12);
			this.cBAntiwindup.Name = "cBAntiwindup";
			this.cBAntiwindup.Size = new System.Drawing.Size(80, 17);
			this.cBAntiwindup.TabIndex = 0;
			this.cBAntiwindup.Text = "Antiwindup";
			this.cBAntiwindup.UseVisualStyleBackColor = true;
			// 
			// FpidPQ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(220, 45);
			this.Controls.Add(this.cBAntiwindup);
			this.Name = "FpidPQ";
			this.Text = "K,T --> p.q";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FpidPQ_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public System.Windows.Forms.CheckBox cBAntiwindup;
	}
}
