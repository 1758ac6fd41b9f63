/*
 * A fixed dialog for axis scaling with Max, Min and Gap boxes for X and Y that are public, so
 * values are set and read from outside. The OK and Abbrechen buttons, and Enter or Esc pressed in
 * any of the six boxes, set DialogResult and close the form. Double Grid halves both gap values in
 * place.
 */
using System;
using System.Windows.Forms;
using ChartTool;

namespace ChartTool
{
    public class FormScaling : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		
		public System.Windows.Forms.GroupBox groupBoxX;
		
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.GroupBox groupBoxY;
		public System.Windows.Forms.TextBox XMintextBox;
		public System.Windows.Forms.TextBox XMaxtextBox;
		public System.Windows.Forms.TextBox YMintextBox;
		public System.Windows.Forms.TextBox YMaxtextBox;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox XGaptextBox;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox YGaptextBox;
		private System.Windows.Forms.Button Okbutton;
		public System.Windows.Forms.Button Abbruchbutton;
		private System.Windows.Forms.Button DoubleGapbutton;
		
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
		/// Lays out the X boxes in the left group and the Y boxes in the right, with Double Grid
		/// centred below them and OK/Abbrechen at the bottom. Within each group the tab order runs
		/// Max, Min, Gap.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxX = new System.Windows.Forms.GroupBox();
			this.XGaptextBox = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.XMintextBox = new System.Windows.Forms.TextBox();
			this.XMaxtextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBoxY = new System.Windows.Forms.GroupBox();
			this.YGaptextBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.YMintextBox = new System.Windows.Forms.TextBox();
			this.YMaxtextBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Okbutton = new System.Windows.Forms.Button();
			this.Abbruchbutton = new System.Windows.Forms.Button();
			this.DoubleGapbutton = new System.Windows.Forms.Button();
			this.groupBoxX.SuspendLayout();
			this.groupBoxY.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxX
			// 
			this.groupBoxX.Controls.Add( this.XGaptextBox );
			this.groupBoxX.Controls.Add( this.label5 );
			this.groupBoxX.Controls.Add( this.XMintextBox );
			this.groupBoxX.Controls.Add( this.XMaxtextBox );
			this.groupBoxX.Controls.Add( this.label2 );
			this.groupBoxX.Controls.Add( this.label1 );
			this.groupBoxX.Location = new System.Drawing.Point( 12, 12 );
			this.groupBoxX.Name = "groupBoxX";
			this.groupBoxX.Size = new System.Drawing.Size( 170, 124 );
			this.groupBoxX.TabIndex = 0;
			this.groupBoxX.TabStop = false;
			this.groupBoxX.Text = "X-Achse";
			// 
			// XGaptextBox
			// 
			this.XGaptextBox.Location = new System.Drawing.Point( 53, 79 );
			this.XGaptextBox.Name = "XGaptextBox";
			this.XGaptextBox.Size = new System.Drawing.Size( 100, 20 );
			this.XGaptextBox.TabIndex = 5;
			this.XGaptextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.XGaptextBox_KeyPress );
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point( 10, 82 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 40, 13 );
			this.label5.TabIndex = 4;
			this.label5.Text = "X-Gap:";
			// 
			// XMintextBox
			// 
			this.XMintextBox.Location = new System.Drawing.Point( 53, 53 );
			this.XMintextBox.Name = "XMintextBox";
			this.XMintextBox.Size = new System.Drawing.Size( 100, 20 );
			this.XMintextBox.TabIndex = 3;
			this.XMintextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.XMintextBox_KeyPress );
			// 
			// XMaxtextBox
			// 
			this.XMaxtextBox.Location = new System.Drawing.Point( 53, 26 );
			this.XMaxtextBox.Name = "XMaxtextBox";
			this.XMaxtextBox.Size = new System.Drawing.Size( 100, 20 );
			this.XMaxtextBox.TabIndex = 2;
			this.XMaxtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.XMaxtextBox_KeyPress );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 10, 56 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 37, 13 );
			this.label2.TabIndex = 1;
			this.label2.Text = "X-Min:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 10, 29 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 40, 13 );
			this.label1.TabIndex = 0;
			this.label1.Text = "X-Max:";
			// 
			// groupBoxY
			// 
			this.groupBoxY.Controls.Add( this.YGaptextBox );
			this.groupBoxY.Controls.Add( this.label6 );
			this.groupBoxY.Controls.Add( this.YMintextBox );
			this.groupBoxY.Controls.Add( this.YMaxtextBox );
			this.groupBoxY.Controls.Add( this.label3 );
			this.groupBoxY.Controls.Add( this.label4 );
			this.groupBoxY.Location = new System.Drawing.Point( 188, 12 );
			this.groupBoxY.Name = "groupBoxY";
			this.groupBoxY.Size = new System.Drawing.Size( 170, 124 );
			this.groupBoxY.TabIndex = 1;
			this.groupBoxY.TabStop = false;
			this.groupBoxY.Text = "Y-Achse";
			// 
			// YGaptextBox
			// 
			this.YGaptextBox.Location = new System.Drawing.Point( 53, 79 );
			this.YGaptextBox.Name = "YGaptextBox";
			this.YGaptextBox.Size = new System.Drawing.Size( 100, 20 );
			this.YGaptextBox.TabIndex = 7;
			this.YGaptextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.YGaptextBox_KeyPress );
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point( 10, 82 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 40, 13 );
			this.label6.TabIndex = 6;
			this.label6.Text = "Y-Gap:";
			// 
			// YMintextBox
			// 
			this.YMintextBox.Location = new System.Drawing.Point( 53, 53 );
			this.YMintextBox.Name = "YMintextBox";
			this.YMintextBox.Size = new System.Drawing.Size( 100, 20 );
			this.YMintextBox.TabIndex = 3;
			this.YMintextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.YMintextBox_KeyPress );
			// 
			// YMaxtextBox
			// 
			this.YMaxtextBox.Location = new System.Drawing.Point( 53, 26 );
			this.YMaxtextBox.Name = "YMaxtextBox";
			this.YMaxtextBox.Size = new System.Drawing.Size( 100, 20 );
			this.YMaxtextBox.TabIndex = 2;
			this.YMaxtextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.YMaxtextBox_KeyPress );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 10, 56 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 37, 13 );
			this.label3.TabIndex = 1;
			this.label3.Text = "Y-Min:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 10, 29 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 40, 13 );
			this.label4.TabIndex = 0;
			this.label4.Text = "Y-Max:";
			// 
			// Okbutton
			// 
			this.Okbutton.Location = new System.Drawing.Point( 87, 176 );
			this.Okbutton.Name = "Okbutton";
			this.Okbutton.Size = new System.Drawing.Size( 75, 23 );
			this.Okbutton.TabIndex = 5;
			this.Okbutton.Text = "OK";
			this.Okbutton.UseVisualStyleBackColor = true;
			this.Okbutton.Click += new System.EventHandler( this.Okbutton_Click );
			// 
			// Abbruchbutton
			// 
			this.Abbruchbutton.Location = new System.Drawing.Point( 201, 176 );
			this.Abbruchbutton.Name = "Abbruchbutton";
			this.Abbruchbutton.Size = new System.Drawing.Size( 75, 23 );
			this.Abbruchbutton.TabIndex = 6;
			this.Abbruchbutton.Text = "Abbrechen";
			this.Abbruchbutton.UseVisualStyleBackColor = true;
			this.Abbruchbutton.Click += new System.EventHandler( this.Abbruchbutton_Click );
			// 
			// DoubleGapbutton
			// 
			this.DoubleGapbutton.Location = new System.Drawing.Point( 147, 142 );
			this.DoubleGapbutton.Name = "DoubleGapbutton";
			this.DoubleGapbutton.Size = new System.Drawing.Size( 75, 23 );
			this.DoubleGapbutton.TabIndex = 7;
			this.DoubleGapbutton.Text = "Double Grid";
			this.DoubleGapbutton.UseVisualStyleBackColor = true;
			this.DoubleGapbutton.Click += new System.EventHandler( this.DoubleGapbutton_Click );
			// 
			// FormScaling
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 378, 214 );
			this.ControlBox = false;
			this.Controls.Add( this.DoubleGapbutton );
			this.Controls.Add( this.Abbruchbutton );
			this.Controls.Add( this.Okbutton );
			this.Controls.Add( this.groupBoxY );
			this.Controls.Add( this.groupBoxX );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormScaling";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Skalierung";
			this.groupBoxX.ResumeLayout( false );
			this.groupBoxX.PerformLayout();
			this.groupBoxY.ResumeLayout( false );
			this.groupBoxY.PerformLayout();
			this.ResumeLayout( false );
		}
		System.Windows.Forms.UserControl ucmain;
		/// <summary>
		/// The form parses no text except in DoubleGapbutton_Click, so all other values pass
		/// through the boxes as typed.
		/// </summary>
		public FormScaling( System.Windows.Forms.UserControl m )
		{
			InitializeComponent();
			ucmain = m;
		}
		/// <summary>
		/// Halving the gap halves the spacing, for example X-Gap 10 becomes 5 and 0.5 becomes 0.25.
		/// The text is parsed and written back in the current culture's number format.
		/// </summary>
		void DoubleGapbutton_Click(object sender, EventArgs e)
		{
			// A box whose text is not a number is left as it is.
			double xg, yg;
			if (double.TryParse( XGaptextBox.Text, out xg )) XGaptextBox.Text = (xg / 2).ToString();
			if (double.TryParse( YGaptextBox.Text, out yg )) YGaptextBox.Text = (yg / 2).ToString();
		}
		void Abbruchbutton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		
		/// <summary>
		/// OK does not check the boxes, so non-numeric text is handed on as typed.
		/// </summary>
		void Okbutton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Enter accepts and Esc cancels, just as the buttons do. Setting Handled stops the text
		/// box from processing the key any further.
		/// </summary>
		void XMaxtextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { // Enter
				e.Handled = true;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			if (e.KeyChar == (char)27){
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
				this.Close();
			} // char (27) = ESC	
		}
		
		/// <summary>
		/// These are the same Enter/Esc rules as for X-Max. The six handlers are separate copies,
		/// so any change must be made in each one.
		/// </summary>
		void XMintextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { // Enter
				e.Handled = true;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			if (e.KeyChar == (char)27){
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
				this.Close();
			} // char (27) = ESC	
		}
		
		void XGaptextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { // Enter
				e.Handled = true;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			if (e.KeyChar == (char)27){
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
				this.Close();
			} // char (27) = ESC	
		}
		
		void YMaxtextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { // Enter
				e.Handled = true;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			if (e.KeyChar == (char)27){
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
				this.Close();
			} // char (27) = ESC	
		}
		
		void YMintextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { // Enter
				e.Handled = true;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			if (e.KeyChar == (char)27){
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
				this.Close();
			} // char (27) = ESC	
		}
		
		void YGaptextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13) { // Enter
				e.Handled = true;
				DialogResult = DialogResult.OK;
				this.Close();
			}
			if (e.KeyChar == (char)27){
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
				this.Close();
			} // char (27) = ESC	
		}
	}
}
