/*
 * Defines an analog transfer function from real and complex zeros and poles, a gain and a dead
 * time, and computes its Bode magnitude and phase over a linear or logarithmic frequency sweep.
 * The four spinners grow or shrink StringGrid1 to one row per factor, and the FAakt counts follow
 * them. The start and end boxes are kept consistent through w_start, dek and endw, with
 * FAwritewedit rewriting every box after an edit. calcbode reads the grid rows into a factor table
 * and writes "frequency value" lines into Memo1, Memo2 and Memo3. drawMag and drawPhi pass those
 * lines to the main form's chart, and the same lines can be saved to files; .zk files load into
 * the grid and save from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WINDF7CSharp;

namespace WINDF7CSharp
{
	/// <summary>
	/// The form is hidden rather than disposed when the user closes it, so filter rows, counts and
	/// sweep settings survive until it is shown again.
	/// </summary>
	public class TFAnalogfilter : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created in the constructor with this form as its argument, and shown by the mesh toolbar
		/// button.
		/// </summary>
		public Meshform meshform;
		
		/// <summary>
		/// Main form that supplies ConvertToDouble, datatools, the chart, minmaxMain and the curve
		/// buttons used here.
		/// </summary>
		public FormMain meinMain;

		/// <summary>
		/// Used for the w = 2·pi·f conversions between the w and f boxes.
		/// </summary>
		public const double pi = 3.141592653589793;

		/// <summary>
		/// The first grid column, which holds the factor labels; every spinner handler re-sorts the
		/// grid ascending by it after adding or removing rows.
		/// </summary>
		private DataGridViewColumn colsort;		

		/// <summary>
		/// Copies the spinner values into the counts and resets w_start to 0.01. endw and dek are
		/// read back from the boxes that the constructor's FAwritewedit already filled.
		/// </summary>
		private void TFAnalogfilter_Load(object sender, System.EventArgs e)
		{
			FAaktnr = (int)nr.Value;
			FAaktnc =(int)nc.Value;
			FAaktpr =(int)pr.Value;
			FAaktpc =(int)pc.Value;
			this.w_start = 0.01;
			Ewstart.Text = this.w_start.ToString();
			meinMain.ConvertToDouble(Ewend.Text, ref this.endw);
			meinMain.ConvertToDouble(Edek.Text, ref this.dek);
			// If the text is not an integer, TryParse leaves w_zahl at 0 until readw_values or
			// EpiontsExit corrects it.
			Int32.TryParse(Epoints.Text, out this.w_zahl);
			Efstart.Text = (this.w_start/2.0/pi).ToString();
			Efend.Text = (this.endw/2.0/pi).ToString();
		}

		/// <summary>
		/// Math.Exp(ln10*x) is 10^x; for example 0.01·Exp(ln10·4) = 100.
		/// </summary>
		private double ln10 = Math.Log(10.0);
		
		/// <summary>
		/// Start of the sweep in radian frequency; the f boxes show it divided by 2·pi.
		/// </summary>
		public double w_start;
		
		public double endw;

		/// <summary>
		/// Number of decades between start and end. FAwritewedit treats it as the master value and
		/// derives endw from it.
		/// </summary>
		public double dek;
		
		/// <summary>
		/// Number of sweep points, kept between 1 and anzahl by the point checks.
		/// </summary>
		public int w_zahl;
		
		/// <summary>
		/// The decade count only applies to a logarithmic sweep, so its box is hidden when the
		/// linear mode is chosen.
		/// </summary>
		private void radioButton_lin_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButton_lin.Checked)
			{
				this.Edek.Visible =false;
				this.label_decades.Visible = false;
			}		
		}

		private void radioButton_log_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButton_log.Checked)
			{
				this.Edek.Visible =true;
				this.label_decades.Visible = true;
			}		
		}

		/// <summary>
		/// Always recomputes endw = w_start·10^dek before refreshing the boxes. Any handler that
		/// changes endw must therefore first set dek = log10(endw/w_start), or its edit is
		/// overwritten. Example: w_start 0.01 and dek 4 give endw 100, f-start about 0.00159, log w
		/// -2 and log w end 2.
		/// </summary>
		private void FAwritewedit()
		{
			this.Ewstart.Text = this.w_start.ToString("G10");
			endw = w_start * Math.Exp(ln10*dek);
			this.Ewend.Text = this.endw.ToString("G10");
			this.Efstart.Text = (this.w_start/2.0/pi).ToString("G10");
			this.Efend.Text = (this.endw/2.0/pi).ToString("G10");
			this.Edek.Text = this.dek.ToString("G10");
			this.Epoints.Text = this.w_zahl.ToString("G10");
			this.Elogw.Text = (Math.Log10(w_start)).ToString("G10");
			this.ElogwEnd.Text = (Math.Log10(endw)).ToString("G10");

		}

		/// <summary>
		/// Changing the start keeps dek, so the end moves with it: w_start 0.1 with dek 4 gives
		/// endw 1000.
		/// </summary>
		private void EwstartExit(object sender, System.EventArgs e)
		{
			meinMain.ConvertToDouble(Ewstart.Text, ref this.w_start);
			FAwritewedit();
		}

		private void EdekExit(object sender, System.EventArgs e)
		{
			meinMain.ConvertToDouble(Edek.Text, ref this.dek);
			FAwritewedit();
		}

		/// <summary>
		/// Enter (character 13) applies the decade box immediately instead of waiting for focus to
		/// leave.
		/// </summary>
		private void Edek_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13 ) EdekExit(sender, e);
		}

		/// <summary>
		/// winv is seeded with the current start frequency in Hz, and the value read from Efstart
		/// is turned back into radian frequency by multiplying by 2·pi.
		/// </summary>
		private void EfstartExit(object sender, System.EventArgs e)
		{
			double winv=w_start/2.0/pi ;
			meinMain.ConvertToDouble(Efstart.Text, ref winv);
			w_start = winv*2.0*pi;
			FAwritewedit();
		}

		/// <summary>
		/// dek is recomputed from the new end so that FAwritewedit reproduces it: w_start 0.01 and
		/// endw 1000 give dek 5.
		/// </summary>
		private void EwendExit(object sender, System.EventArgs e)
		{
			meinMain.ConvertToDouble(Ewend.Text, ref this.endw);
			this.dek = Math.Log10(endw/w_start);
			FAwritewedit();
		}

		/// <summary>
		/// Same as EwendExit, but the entry is in Hz and is converted with endw = f·2·pi before dek
		/// is derived.
		/// </summary>
		private void EfendExit(object sender, System.EventArgs e)
		{
			double winv=endw/2.0/pi ;
			meinMain.ConvertToDouble(Efend.Text, ref winv);
			endw = winv*2.0*pi;
			this.dek = Math.Log10(endw/w_start);
			FAwritewedit();
		}

		/// <summary>
		/// Text that is not an integer resets the count to 100, and values above anzahl are cut to
		/// anzahl (32767).
		/// </summary>
		private void EpiontsExit(object sender, System.EventArgs e)
		{
			bool test;
			test = Int32.TryParse(Epoints.Text, out this.w_zahl);
			if (!test) 
			{
				this.w_zahl = 100;
				this.Epoints.Text ="100";
			}
			test = this.w_zahl <= anzahl;
			if(!test)
			{
				this.w_zahl = anzahl;
				this.Epoints.Text = this.w_zahl.ToString();
			}
		}

		/// <summary>
		/// Gain factor that calcbode uses as the starting magnitude.
		/// </summary>
		private void EKExit(object sender, System.EventArgs e)
		{
			meinMain.ConvertToDouble(EK.Text, ref this.FAkaf);
		}

		/// <summary>
		/// Dead time; calcbode subtracts w·FAtzaf radians from the phase.
		/// </summary>
		private void ETzExit(object sender, System.EventArgs e)
		{
			meinMain.ConvertToDouble(ETz.Text, ref this.FAtzaf);
		}

		/// <summary>
		/// The box holds log10(w_start), so entering 1 sets w_start to 10. dek is kept, so the end
		/// shifts by the same amount.
		/// </summary>
		private void Elogw_Leave(object sender, System.EventArgs e)
		{
			double winv = Math.Log10(w_start);
			meinMain.ConvertToDouble(Elogw.Text, ref winv);
			w_start = Math.Exp(winv*ln10);
			FAwritewedit();
		}

		private void Elogw_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13) Elogw_Leave( sender, (System.EventArgs)e) ;
		}

		/// <summary>
		/// Entering 3 sets endw to 1000; dek is then derived from the new end and the current
		/// start.
		/// </summary>
		private void ElogwEnd_Leave(object sender, System.EventArgs e)
		{
			double winv = Math.Log10(endw);
			meinMain.ConvertToDouble(ElogwEnd.Text, ref winv);
			endw = Math.Exp(winv*ln10);
			this.dek=Math.Log10(endw/w_start);
			FAwritewedit();
		}

		private void ElogwEnd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar== 13 ) ElogwEnd_Leave(sender, (System.EventArgs)e) ;
		}

		/// <summary>
		/// Only recomputes FAaktmaxi, the total number of factor rows, which calcbode, the .zk
		/// loader and the .zk writer use as the row count.
		/// </summary>
		private void FAwriteheadlines()
		{
			try
			{
				FAaktmaxi = this.FAaktnr + this.FAaktnc +this.FAaktpc + this.FAaktpr  ;
			}
			catch( System.Exception e ) 
			{ System.Windows.Forms.MessageBox.Show(e.ToString());}
		}

		/// <summary>
		/// Runs at the start of calcbode so that box contents still in focus take effect. It
		/// applies the same point limits as EpiontsExit, then reads start and end and derives dek
		/// from them.
		/// </summary>
		private void readw_values()
		{
			bool test;
			test = Int32.TryParse(Epoints.Text, out this.w_zahl);
			if (!test) 
			{
				this.w_zahl = 100;
				this.Epoints.Text ="100";
			}
			test = this.w_zahl <= anzahl;
			if(!test)
			{
				this.w_zahl = anzahl;
				this.Epoints.Text = this.w_zahl.ToString();
			}
			meinMain.ConvertToDouble( Ewstart.Text  , ref this.w_start);
			meinMain.ConvertToDouble( Ewend.Text    , ref this.endw);
			this.dek = Math.Log10(endw/w_start);
			FAwritewedit() ;
		}

		private void toolStripButton_mesh_Click(object sender, EventArgs e)
		{
			meshform.Show();
		}

		/// <summary>
		/// Reads every line of the chosen file with the system default encoding, switches to the
		/// parameter tab and hands the lines to copyList2AnalogFilterForm. Any exception, including
		/// a malformed file, ends in a message box.
		/// </summary>
		private void toolStripButton_openZK_Click(object sender, System.EventArgs ev)
		{
			try
			{
				List<string> list = new List<string>();
				if(this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					this.tabControl1.SelectedTab = tabPage_BodePar;
					this.labelFN.Text = this.openFileDialog1.FileName;
					this.FilterName = Path.GetFileName(this.openFileDialog1.FileName);
					StreamReader streamReader =  new StreamReader(this.openFileDialog1.FileName, System.Text.Encoding.Default);
					string text = "";
					while(text != null)
					{
						text = streamReader.ReadLine();
						if(text != null) list.Add(text);
					}
					streamReader.Close();
					copyList2AnalogFilterForm(list);
				}
			}
			catch(System.Exception e)
			{
				MessageBox.Show(e.ToString());
			}

		}

public void copyList2AnalogFilterForm(List<string> pList)
{
	int plistCount = pList.Count;
	int b = 0;
	string[] pstr = new string[10];
	this.ecomment.Text = pList[0];
	// The header line is split on spaces into pstr, and only its first five entries are read.
	meinMain.datatools.Str2NString(pList[1],  ref pstr,' ');
	int nrW=0;
	// An unparsable count stays 0, so that factor group ends up empty.
	Int32.TryParse(pstr[0], out nrW);
	while (nrW > this.nr.Value) this.nr.Value++;
	while (nrW < this.nr.Value) this.nr.Value--;
	// The spinner is stepped one unit at a time, and each step fires nr_ValueChanged, which adds
	// or removes one grid row. The grid is therefore sized for the file before the values are
	// filled in; the same holds for nc, pr and pc below.
	this.FAaktnr = (int)this.nr.Value;
	int ncW=0;
	Int32.TryParse(pstr[1], out ncW);
	while (ncW > this.nc.Value) this.nc.Value++;
	while (ncW < this.nc.Value) this.nc.Value--;
	this.FAaktnc = (int)this.nc.Value;
	int prW=0;
	Int32.TryParse(pstr[2], out prW);
	while (prW > this.pr.Value) this.pr.Value++;
	while (prW < this.pr.Value) this.pr.Value--;
	this.FAaktpr = (int)this.pr.Value;
	int pcW=0;
	Int32.TryParse(pstr[3], out pcW);
	while (pcW > this.pc.Value) this.pc.Value++;
	while (pcW < this.pc.Value) this.pc.Value--;
	this.FAaktpc = (int)this.pc.Value;
	meinMain.ConvertToDouble( pstr[4], ref this.FAkaf);
	this.EK.Text = this.FAkaf.ToString();
	// The file must have FAaktmaxi + 2 lines (comment, header and one per factor); otherwise only
	// the message is shown and the grid values are left unchanged.
	this.FAaktmaxi = this.FAaktnr + this.FAaktnc + this.FAaktpr + this.FAaktpc ;
	if (!(this.FAaktmaxi+2 <= plistCount))  MessageBox.Show(wrongfileformat);
	else
	{
		for(b=2;b<=this.FAaktmaxi+1;b++)
		{
			meinMain.datatools.Str2NString(pList[b],   ref pstr, ' ');
			double xew = 0.0;
			meinMain.ConvertToDouble( pstr[0], ref xew);
			StringGrid1.Rows[b-2].Cells[1].Value = xew.ToString();
			meinMain.ConvertToDouble( pstr[1], ref xew);
			StringGrid1.Rows[b-2].Cells[2].Value = xew.ToString();		
		}
		// After the loop b equals FAaktmaxi + 2, the line after the last factor, which holds the
		// dead time if the file has one.
		if (b < plistCount)
		{
			meinMain.ConvertToDouble(pList[b], ref this.FAtzaf);
			ETz.Text = this.FAtzaf.ToString();
		}
		// Shows the loaded name on the main form's fa2d label.
		meinMain.fa2d.labelActFilter.Text =this.FilterName;
	}
}
	
		/// <summary>
		/// Sends the phase table in Memo2 to the main chart with a log or linear x axis matching
		/// the sweep mode. It returns the converter's code, which callers treat as an error when it
		/// is above 0.
		/// </summary>
		public int drawPhi()
		{
			LoadOpt opt = new LoadOpt();
			opt.init();
			opt.XaxisLog = radioButton_log.Checked;
			opt.toptitle =  this.FilterName +"  "+Epoints.Text+"  "+ this.points;
			opt.bottomtitle = this.bottomtitle;
			opt.legend = "AnaFilt Phi";
			meinMain.BringToFront();
			int _return = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, this.Memo2 , ref meinMain.minmaxMain , opt);
			meinMain.enableCurveButtons();
			return _return;
		}

		/// <summary>
		/// calcbode runs first so Memo2 reflects the current grid and sweep before it is drawn.
		/// </summary>
		public void toolStripButton_writeP_Click(object sender, EventArgs e)
		{
			this.calcbode();
			int  error = this.drawPhi();
			if (error > 0) MessageBox.Show(meinMain.errorConvert+error.ToString());
			else 
			{
				meinMain.enableCurveButtons();
				meinMain.ToolButton21MagA.Enabled = true;
				meinMain.ToolButton22PhiA.Enabled = true;
			}
		}

		/// <summary>
		/// Same as drawPhi, but plots the magnitude table in Memo1.
		/// </summary>
		public int drawMag()
		{
			LoadOpt opt = new LoadOpt();
			opt.init();
			opt.XaxisLog = radioButton_log.Checked;
			opt.toptitle = this.FilterName+"  "+Epoints.Text+"  "+this.points;
			opt.bottomtitle = this.bottomtitle;
			opt.legend = "AnaFilt Mag";
			meinMain.BringToFront();
			int _return = meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, this.Memo1 , ref meinMain.minmaxMain , opt);
			meinMain.enableCurveButtons();
			return _return;
		}

		public void toolStripButton_writeF_Click(object sender, EventArgs e)
		{
			this.calcbode();
			int error = this.drawMag();
			if (error > 0) MessageBox.Show(meinMain.errorConvert+error.ToString());
			else 
			{
				meinMain.enableCurveButtons();
				meinMain.ToolButton21MagA.Enabled = true;
				meinMain.ToolButton22PhiA.Enabled = true;
			}
		}


		/// <summary>
		/// Writes the layout that copyList2AnalogFilterForm reads: comment, header with counts and
		/// gain, one line per grid row from column 1 and column 2 as shown, then the dead time. The
		/// counts come from the FAakt fields, which the spinner handlers keep equal to the grid.
		/// </summary>
		private void toolStripButton_safeZK_Click(object sender, System.EventArgs e)
		{
			List<string> list;
			int num;
			StreamWriter streamWriter;
			string text;

			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				list = new List<string>();
				list.Add(ecomment.Text);
				list.Add(this.FAaktnr.ToString()+" "+this.FAaktnc.ToString()+" "+this.FAaktpr.ToString()+" "+this.FAaktpc.ToString()+" "+this.FAkaf.ToString());
				num = 1;
				while (num <= this.FAaktmaxi)
				{
					list.Add(this.StringGrid1.Rows[num-1].Cells[1].Value +" "+this.StringGrid1.Rows[num-1].Cells[2].Value);
					num++;
				}
				list.Add(this.FAtzaf.ToString());
				streamWriter =  new StreamWriter(saveFileDialog1.FileName);
				using(List<string>.Enumerator enumerator = list.GetEnumerator())
				{
					while(enumerator.MoveNext())
					{
						text = enumerator.Current;
						streamWriter.WriteLine(text);
					}
				}
				streamWriter.Close();
			}
		}

		/// <summary>
		/// Sets the text of status item 1; this needs a second item on StatusBar1, which the
		/// designer adds.
		/// </summary>
		public void ApplicationEvents1Hint(object sender)
		{
			this.StatusBar1.Items[1].Text = "ApplicationEvents1Hint";
		}

		/// <summary>
		/// For each sweep point, multiplies and divides magnitudes and adds and subtracts angles of
		/// first- and second-order factors. It optionally wraps the phase, clamps the dB value to
		/// ±Edmaxdb, and appends "f dB", "f degrees" and "f dB degrees" lines to Memo1, Memo2 and
		/// Memo3. Grid rows are consumed in order: nr real zeros, nc complex zeros, pr real poles,
		/// pc complex poles.
		/// </summary>
		public void calcbode()
		{
			double w, ddw;
			int k, n, i;
			double A1, A2, a2w2p, alw2p, angle, v1w, ph9, maxdb = 0.0;
			double log10;
			string sw ="", sdb = "", sphw = "";
			// Indexed factor[column, row] with column 1..2 and row 1..FAaktmaxi; index 0 of both
			// is unused.
			double[,] factor = new double[3, FAaktmaxi+1];
			// Converts radians to degrees for the phase output.
			double m180 =  57.29577951308232;
			double PI = 3.141592653589793;
			// pi/2, 3·pi/2 and 2·pi are the bounds and step for phase wrapping.
			double p1p = PI/2.0;
			double p4p =PI*1.5;
			double p8p =PI*2.0; 
			this.readw_values();
			w = this.w_start;
			// Ratio between neighbouring log points, 10^(dek/(w_zahl-1)). Example: dek 4 and 1000
			// points give about 1.00926, so after 999 steps w reaches w_start·10^4.
			log10 = Math.Exp(ln10*this.dek/(double)(w_zahl-1));
			// Equal step for the linear sweep, so the last point lands on endw.
			ddw = (endw-w)/(double)(w_zahl-1);
			Memo1.Clear();
			Memo2.Clear();
			Memo3.Clear();
			// The memos are hidden while thousands of lines are appended and shown again at the
			// end.
			Memo1.Visible =false;
			Memo2.Visible =false;
			Memo3.Visible =false;
			for(n=1;n<=FAaktmaxi;n++)
			{ //Einlesen der Faktoren
				// Columns 1 and 2 of each row are read; gain and dead time are re-read from their
				// boxes so that an unconfirmed edit still counts.
				for(k=1;k<3;k++) meinMain.ConvertToDouble(StringGrid1.Rows[n-1].Cells[k].Value.ToString(), ref factor[k,n]);
				meinMain.ConvertToDouble(EK.Text, ref FAkaf );
				meinMain.ConvertToDouble(ETz.Text, ref FAtzaf);
			}
			toolStripProgressBar1.Visible =true;
			toolStripProgressBar1.Maximum = (int) w_zahl;
			for(i=0;i<=(int)w_zahl-1;i++)
			{
				toolStripProgressBar1.Value =i;
				// Lets the progress bar repaint and the window respond during a long sweep.
				Application.DoEvents();
				k = 0;
				angle =0.0;
				// The magnitude product starts at the gain, and k is the offset of the current
				// factor group in the factor table.
				A1 = FAkaf;

				//Calc Zeros
				for(n=1;n<=FAaktnr;n++)
				{ //Realanteil
					// Real zero with value T in column 1: magnitude sqrt(1+(wT)^2), phase
					// atan(wT).
					v1w = factor[1,n+k];
					alw2p = w*v1w;
					A1 = A1*Math.Sqrt(1.0 + (alw2p*alw2p));
					angle = angle+Math.Atan2(alw2p,1.0);
				} //for n
				k = FAaktnr;
				for(n=1;n<=FAaktnc;n++) //komplexe Nullstellen
				{
					// Complex zero with column 1 doubled and column 2 as w0: real part 1 - w²/w0²,
					// imaginary part 2·d·w/w0. At w = w0 the real part is 0, so the factor
					// contributes magnitude 2d and +90°.
					v1w = 2*factor[1,n+k];
					a2w2p = factor[2,n+k];
					alw2p = v1w*w/a2w2p;
					A2 = 1.0 - ((w*w)/a2w2p/a2w2p);
					A1 = A1*Math.Sqrt((A2*A2)+(alw2p*alw2p));
					angle = angle + Math.Atan2(alw2p,A2);
				}
				//Calc Zeros
 
				//Calc Poles
				k = k+FAaktnc;
				// Real pole, the inverse of the real zero: at wT = 1 the magnitude drops by
				// sqrt(2) (about -3.01 dB) and the phase by 45°.
				for(n=1;n<=FAaktpr;n++) // reelle Polstellen
				{
					v1w = factor[1,n+k];
					a2w2p = w*v1w;
					A1 = A1/Math.Sqrt(1 + (a2w2p*a2w2p));
					angle = angle - Math.Atan2(a2w2p,1.0);
				}
				k = k + FAaktpr;
				for(n=1;n<=FAaktpc;n++) // komplexe Polstellen
				{
					v1w = 2*factor[1,n+k];
					a2w2p = factor[2,n+k];
					alw2p = v1w*w/a2w2p;
					A2 = 1.0 - ((w*w)/a2w2p/a2w2p);
					A1 = A1/Math.Sqrt((A2*A2)+(alw2p*alw2p));
					angle = angle - Math.Atan2(alw2p,A2);
				}
				//Calc Poles
				angle = angle-(w*this.FAtzaf);
				// A negative gain is folded into a positive magnitude with an extra -180° of
				// phase.
				if(A1 < 0)
				{
					A1 = Math.Abs(A1);
					angle = angle-PI;
				}//of if

				//Phasen-Wrapping
				if (this.rb270.Checked)
				{
					while(angle < -p4p) angle =angle+p8p;
					while (angle > p1p) angle =angle -p8p;
				}
				// The rb270 block above keeps the angle within -270°..+90°; this one keeps it
				// within -180°..+180°; with rbNophwrap neither runs and the phase is unwrapped.
				if (this.rb180.Checked)
				{
					while(angle < -PI) angle =angle+p8p;
					while (angle > PI) angle =angle -p8p;
				}
				// Frequency in Hz of the current point, taken before w advances to the next point.
				sw =(w/2.0/PI).ToString();
				if(this.radioButton_lin.Checked) w = w+ddw;
				else  w= w*log10;
				// With 120 dB, ex1 = 10^6 and ex2 = 10^-6, so a magnitude below 10^-6 is written
				// as -120 and one above 10^6 as +120.
				meinMain.ConvertToDouble(this.Edmaxdb.Text, ref maxdb);
				double ex1 = Math.Exp(ln10*maxdb/20.0) ;
				double ex2 = 1/ex1;
				if (A1 < ex2) ph9 = -maxdb;
				else  if (A1>ex1) ph9 = maxdb;
				else ph9 = 20.0*Math.Log10(A1);
				sdb = ph9.ToString();
				sphw = (angle*m180).ToString();
				// The last point gets no trailing line break.
				if (i < (int)w_zahl-1) 
				{
					Memo1.AppendText(sw+" "+sdb+this.CRLF);
					Memo2.AppendText(sw+" "+sphw+this.CRLF);
					Memo3.AppendText(sw+" "+sdb+" "+sphw+this.CRLF);
				}
				else
				{
					Memo1.AppendText(sw+" "+sdb);
					Memo2.AppendText(sw+" "+sphw);
					Memo3.AppendText(sw+" "+sdb+" "+sphw);
				}
			}

			Memo1.Visible=true;
			Memo2.Visible =true;
			Memo3.Visible =true;
			toolStripProgressBar1.Visible =false;
			// The axis caption shows the radian-frequency range for a log sweep, otherwise the
			// fixed caption text.
			if(this.radioButton_log.Checked) 
				this.bottomtitle = "<-- "+w_start.ToString("G10")+"       w=10^x        "+endw.ToString("G10")+"-->";
			else this.bottomtitle = "<-- "+this.radianfrequencyw+"-->";
		}

		/// <summary>
		/// Replaces the English captions with German ones, sets the default filter name, and swaps
		/// the info picture from pictureBox1 to pictureBox2.
		/// </summary>
		public void deutsch()
		{
			this.Text ="Modifiziere analoges Filter für Bodediagramm" ;
			this.label_realZeroes.Text = "reelle Nullstellen (n_r)" ;
			this.label_complexZeroes.Text = "komplexe Nullstellen (nc)" ;
			this.label_realPoles.Text = "reelle Polstellen (p_r)" ;
			this.label_complexPoles.Text = "komplexe Polstellen (pc)" ;
			this.label_dcGain.Text ="DC-Verstärkung"; 
			this.label_delay.Text ="Totzeit"; 
			this.label1.Text =  "Bode-Diagramm-Parameter";
			this.label_points.Text = "Punkte";
			this.label_decades.Text = "Dekaden";
			this.groupBox2.Text = "Start Frequenz";
			this.groupBox3.Text = "End-Frequenz" ;
			this.groupBox4.Text = "Kurvenparameter";
			this.groupBox5.Text = "Phasen- Wrapping";
			this.toolStripButton_openZK.ToolTipText = "Lade analoges Filter als *.zk-file";
			this.toolStripButton_safeZK.ToolTipText = "Speichere analoges Filter als *.zk-file";
			this.toolStripButton_help.ToolTipText = " Zeige Info an";
			this.toolStripButton_mesh.ToolTipText = "Zeige 3D- Betragsgebirge";
			this.toolStripButton_safeDAT.ToolTipText = "Speichere Bode- Daten als *.bdf, *,gpf und *.gpp- Datei";
			this.toolStripButton_safeZK.ToolTipText = "Speichere *.zk- Datei";
			this.toolStripButton_writeF.ToolTipText = "Zeichne Betragskurve in Main Form";
			this.toolStripButton_writeP.ToolTipText = "Zeichne Phasenkurve in Main Form";
			this.toolStripButton2.ToolTipText = "Schließe das Fenster";
			this.toolStripButton1.ToolTipText = "Öffne Frequenz- Rechner";
			this.bottomtitle = "Bode vom analogen Filter ";
			this.FilterName = "neu";
			this.pictureBox1.Dock = DockStyle.None;
			this.pictureBox1.Visible =false;
			this.pictureBox2.Visible = true;
			this.pictureBox2.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Adds rows labelled with the nr prefix and a running index until nr_col_index equals the
		/// spinner. When the spinner goes down, it removes rows whose label matches the highest
		/// index. Removal finds rows only by exact label text, so the labels must not be edited.
		/// </summary>
		private void nr_ValueChanged(object sender, System.EventArgs e)
		{

			DataGridViewRowCollection col = this.StringGrid1.Rows;
	
			while(nr_col_index < nr.Value)
			{
				DataGridViewRow row = new DataGridViewRow();
				string[] elements;
				// The label is the resource prefix plus the index, for example prefix0 and
				// prefix1; removal rebuilds this exact text.
				elements = new string[]{WINDF7CSharp.Properties.Resources.nr_string + nr_col_index+"", "0","0"};
				row.CreateCells(this.StringGrid1, (object[])elements);
				this.StringGrid1.Rows.Insert(nr_col_index, row);
				nr_col_index ++;
			}
			while((nr_col_index > nr.Value) && (nr.Value >= 0))
			{
				nr_col_index --;
				string Count = WINDF7CSharp.Properties.Resources.nr_string+nr_col_index.ToString();
				// Iterates over a copy of the rows so that Remove does not disturb the
				// enumeration.
				foreach (DataGridViewRow row2 in new ArrayList(col))
				{
					if(row2.Cells[0].Value != null)
					{
						if (row2.Cells[0].Value.ToString() ==Count )
						{
							this.StringGrid1.Rows.Remove(row2);
						}
					}
				}
			}
			// The count is taken from the row counter, which the loops above bring to the
			// spinner's value, so a change of several units adds or removes as many rows.
			this.FAaktnr = nr_col_index;
			FAwriteheadlines();
			this.StringGrid1.Sort(colsort, ListSortDirection.Ascending);
		}

		/// <summary>
		/// Number of rows of each group currently in the grid; the handlers move these counts
		/// toward the spinner values.
		/// </summary>
		private int nr_col_index = 0;
		
		private int nc_col_index = 0;

		private int pr_col_index = 0;

		private int pc_col_index = 0;


		
		/// <summary>
		/// Same scheme as nr_ValueChanged, for the complex-zero rows. The insert position is
		/// relative to the whole grid, and the following sort reorders the rows by label.
		/// </summary>
		private void nc_ValueChanged(object sender, System.EventArgs e)
		{
			DataGridViewRowCollection col = this.StringGrid1.Rows;
	
			while(nc_col_index < nc.Value)
			{
				DataGridViewRow row = new DataGridViewRow();
				string[] elements;
				elements = new string[]{WINDF7CSharp.Properties.Resources.nc_string +nc_col_index+"", "0","0"};
				row.CreateCells(this.StringGrid1, (object[])elements);
				this.StringGrid1.Rows.Insert(nc_col_index, row);
				nc_col_index ++;
			}
			while((nc_col_index > nc.Value) && (nc.Value >= 0))
			{
				nc_col_index --;
				string Count = WINDF7CSharp.Properties.Resources.nc_string + nc_col_index.ToString();
				foreach (DataGridViewRow row2 in new ArrayList(col))
				{
					if(row2.Cells[0].Value != null)
					{
						if (row2.Cells[0].Value.ToString() == Count )
						{
							this.StringGrid1.Rows.Remove(row2);
						}
					}
				}
			}
			this.FAaktnc = nc_col_index ;
			FAwriteheadlines();
			this.StringGrid1.Sort(colsort, ListSortDirection.Ascending);
		}

		/// <summary>
		/// Same scheme for the real-pole rows.
		/// </summary>
		private void pr_ValueChanged(object sender, System.EventArgs e)
		{

			DataGridViewRowCollection col = this.StringGrid1.Rows;
	
			while(pr_col_index < pr.Value)
			{
				DataGridViewRow row = new DataGridViewRow();
				string[] elements;
				elements = new string[]{WINDF7CSharp.Properties.Resources.pr_string + pr_col_index +"", "0","0"};
				row.CreateCells(this.StringGrid1, (object[])elements);
				this.StringGrid1.Rows.Insert(pr_col_index, row);
				pr_col_index ++;
			}
			while((pr_col_index > pr.Value) && (pr.Value >= 0))
			{
				pr_col_index --;
				string Count =WINDF7CSharp.Properties.Resources.pr_string+ pr_col_index.ToString();
				foreach (DataGridViewRow row2 in new ArrayList(col))
				{
					if(row2.Cells[0].Value != null)
					{
						if (row2.Cells[0].Value.ToString() == Count )
						{
							this.StringGrid1.Rows.Remove(row2);
						}
					}
				}
			}
			this.FAaktpr = pr_col_index ;
			FAwriteheadlines();
			this.StringGrid1.Sort(colsort, ListSortDirection.Ascending);
		}

		/// <summary>
		/// Same scheme for the complex-pole rows.
		/// </summary>
		private void pc_ValueChanged(object sender, System.EventArgs e)
		{
			DataGridViewRowCollection col = this.StringGrid1.Rows;
	
			while(pc_col_index < pc.Value)
			{
				DataGridViewRow row = new DataGridViewRow();
				string[] elements;
				elements = new string[]{WINDF7CSharp.Properties.Resources.pc_string +pc_col_index+ "", "0","0"};
				row.CreateCells(this.StringGrid1, (object[])elements);
				this.StringGrid1.Rows.Insert(pc_col_index, row);
				pc_col_index ++;
			}
			while((pc_col_index > pc.Value) && (pc.Value >= 0))
			{
				pc_col_index --;
				string Count =WINDF7CSharp.Properties.Resources.pc_string+ pc_col_index.ToString();
				foreach (DataGridViewRow row2 in new ArrayList(col))
				{
					if(row2.Cells[0].Value != null)
					{
						if (row2.Cells[0].Value.ToString() ==Count )
						{
							this.StringGrid1.Rows.Remove(row2);
						}
					}
				}
			}
			this.FAaktpc = pc_col_index;
			FAwriteheadlines();
			this.StringGrid1.Sort(colsort, ListSortDirection.Ascending);
		}

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Shows or hides the info group according to the toggle state of the help button.
		/// </summary>
		private void toolStripButton_help_Click(object sender, EventArgs e)
		{
			this.groupBox5.Visible = this.toolStripButton_help.Checked;
			this.pictureBox1.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Suggests the name of the last opened filter and writes three files next to each other:
		/// .gpf gets the magnitude table, .gpp the phase table and .bdf the combined table. The
		/// extension typed by the user is replaced each time.
		/// </summary>
		private void toolStripButton_safeDAT_Click(object sender, System.EventArgs e)
		{
			this.saveFileDialog2.FileName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
			if (this.saveFileDialog2.ShowDialog() == DialogResult.OK)
			{
				string fn = this.saveFileDialog2.FileName;
				string sfn = Path.ChangeExtension(fn, ".gpf");
				StreamWriter SW = new StreamWriter(sfn);
				SW.Write(this.Memo1.Text);
				SW.Close();
				sfn = Path.ChangeExtension(fn, ".gpp");
				StreamWriter SW2 = new StreamWriter(sfn);
				SW2.Write(this.Memo2.Text);
				SW2.Close();
				sfn = Path.ChangeExtension(fn, ".bdf");
				StreamWriter SW3 = new StreamWriter(sfn);
				SW3.Write(this.Memo3.Text);
				SW3.Close();
			}
		}

		/// <summary>
		/// A close by the user is cancelled and turned into Hide; other close reasons, such as the
		/// application shutting down, proceed.
		/// </summary>
		private void TFAnalogfilter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) return;
			e.Cancel = true;
			this.Hide();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			this.meinMain.frmxwcalc.Show();
		}

		/// <summary>
		/// Sets defaults of 1000 points, 4 decades and start 0.01, so FAwritewedit fills the boxes
		/// with end 100. The Load handler then reads those boxes back.
		/// </summary>
		public TFAnalogfilter(FormMain m)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			meshform = new Meshform(this);
			meinMain = m;
			
			this.colsort = this.StringGrid1.Columns[0];
			w_zahl = 1000;
			dek = 4.0;
			w_start = 0.01;
			FAwritewedit();

			label_points.Text = this.points+"< "+anzahl.ToString();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if( disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
#region Vom Komponentendesigner generierter Code
		#region Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden. 
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TFAnalogfilter));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_openZK = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_safeZK = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_writeF = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_writeP = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_safeDAT = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_help = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_mesh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage_BodePar = new System.Windows.Forms.TabPage();
			this.labelComm = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rb270 = new System.Windows.Forms.RadioButton();
			this.rb180 = new System.Windows.Forms.RadioButton();
			this.rbNophwrap = new System.Windows.Forms.RadioButton();
			this.Edmaxdb = new System.Windows.Forms.TextBox();
			this.label_maxDB = new System.Windows.Forms.Label();
			this.Epoints = new System.Windows.Forms.TextBox();
			this.label_points = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ElogwEnd = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Ewend = new System.Windows.Forms.TextBox();
			this.Efend = new System.Windows.Forms.TextBox();
			this.Edek = new System.Windows.Forms.TextBox();
			this.label_w_End = new System.Windows.Forms.Label();
			this.label_f_End = new System.Windows.Forms.Label();
			this.label_decades = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.Elogw = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Ewstart = new System.Windows.Forms.TextBox();
			this.Efstart = new System.Windows.Forms.TextBox();
			this.label_wStart = new System.Windows.Forms.Label();
			this.label_f_Start = new System.Windows.Forms.Label();
			this.labelFN = new System.Windows.Forms.Label();
			this.StatusBar1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.label_delay = new System.Windows.Forms.Label();
			this.label_dcGain = new System.Windows.Forms.Label();
			this.label_complexPoles = new System.Windows.Forms.Label();
			this.label_realPoles = new System.Windows.Forms.Label();
			this.label_complexZeroes = new System.Windows.Forms.Label();
			this.label_realZeroes = new System.Windows.Forms.Label();
			this.nr = new System.Windows.Forms.NumericUpDown();
			this.nc = new System.Windows.Forms.NumericUpDown();
			this.pr = new System.Windows.Forms.NumericUpDown();
			this.pc = new System.Windows.Forms.NumericUpDown();
			this.EK = new System.Windows.Forms.TextBox();
			this.ETz = new System.Windows.Forms.TextBox();
			this.Rglinlog = new System.Windows.Forms.GroupBox();
			this.radioButton_log = new System.Windows.Forms.RadioButton();
			this.radioButton_lin = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.StringGrid1 = new System.Windows.Forms.DataGridView();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ecomment = new System.Windows.Forms.TextBox();
			this.tabPage_Ftable = new System.Windows.Forms.TabPage();
			this.Memo1 = new System.Windows.Forms.TextBox();
			this.tabPage_phi_table = new System.Windows.Forms.TabPage();
			this.Memo2 = new System.Windows.Forms.TextBox();
			this.tabPage_F_and_phiTable = new System.Windows.Forms.TabPage();
			this.Memo3 = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage_BodePar.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.StatusBar1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pc)).BeginInit();
			this.Rglinlog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.StringGrid1)).BeginInit();
			this.tabPage_Ftable.SuspendLayout();
			this.tabPage_phi_table.SuspendLayout();
			this.tabPage_F_and_phiTable.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(30, 30);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_openZK,
            this.toolStripButton_safeZK,
            this.toolStripButton_writeF,
            this.toolStripButton_writeP,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripButton_safeDAT,
            this.toolStripButton_help,
            this.toolStripButton_mesh,
            this.toolStripSeparator2,
            this.toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(747, 37);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_openZK
			// 
			this.toolStripButton_openZK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_openZK.Image = global::WINDF7CSharp.Properties.Resources.laodanalog;
			this.toolStripButton_openZK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_openZK.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_openZK.Name = "toolStripButton_openZK";
			this.toolStripButton_openZK.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_openZK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolStripButton_openZK.ToolTipText = "Laod .zk - filter file";
			this.toolStripButton_openZK.Click += new System.EventHandler(this.toolStripButton_openZK_Click);
			// 
			// toolStripButton_safeZK
			// 
			this.toolStripButton_safeZK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_safeZK.Image = global::WINDF7CSharp.Properties.Resources.SaveZK;
			this.toolStripButton_safeZK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_safeZK.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_safeZK.Name = "toolStripButton_safeZK";
			this.toolStripButton_safeZK.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_safeZK.Text = "zk";
			this.toolStripButton_safeZK.ToolTipText = "Store .zk- filter file";
			this.toolStripButton_safeZK.Click += new System.EventHandler(this.toolStripButton_safeZK_Click);
			// 
			// toolStripButton_writeF
			// 
			this.toolStripButton_writeF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_writeF.Image = global::WINDF7CSharp.Properties.Resources.DrawMag;
			this.toolStripButton_writeF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_writeF.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_writeF.Name = "toolStripButton_writeF";
			this.toolStripButton_writeF.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_writeF.Text = "F";
			this.toolStripButton_writeF.ToolTipText = "Draw bode plot magnitude curve in main graph";
			this.toolStripButton_writeF.Click += new System.EventHandler(this.toolStripButton_writeF_Click);
			// 
			// toolStripButton_writeP
			// 
			this.toolStripButton_writeP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_writeP.Image = global::WINDF7CSharp.Properties.Resources.drawphase;
			this.toolStripButton_writeP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_writeP.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_writeP.Name = "toolStripButton_writeP";
			this.toolStripButton_writeP.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_writeP.Text = "phi";
			this.toolStripButton_writeP.ToolTipText = "Draw bode plot phase curve in main graph";
			this.toolStripButton_writeP.Click += new System.EventHandler(this.toolStripButton_writeP_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 37);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = global::WINDF7CSharp.Properties.Resources.Close2;
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton2.Text = "X";
			this.toolStripButton2.ToolTipText = "Close window";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton_safeDAT
			// 
			this.toolStripButton_safeDAT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_safeDAT.Image = global::WINDF7CSharp.Properties.Resources.savedat;
			this.toolStripButton_safeDAT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_safeDAT.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_safeDAT.Name = "toolStripButton_safeDAT";
			this.toolStripButton_safeDAT.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_safeDAT.Text = ".dat";
			this.toolStripButton_safeDAT.ToolTipText = "Store curve values into three files .bdf, .gpp and .gpf -file";
			this.toolStripButton_safeDAT.Click += new System.EventHandler(this.toolStripButton_safeDAT_Click);
			// 
			// toolStripButton_help
			// 
			this.toolStripButton_help.CheckOnClick = true;
			this.toolStripButton_help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_help.Image = global::WINDF7CSharp.Properties.Resources.Help;
			this.toolStripButton_help.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_help.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_help.Name = "toolStripButton_help";
			this.toolStripButton_help.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_help.Text = "?";
			this.toolStripButton_help.Click += new System.EventHandler(this.toolStripButton_help_Click);
			// 
			// toolStripButton_mesh
			// 
			this.toolStripButton_mesh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_mesh.Image = global::WINDF7CSharp.Properties.Resources.Mesh;
			this.toolStripButton_mesh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton_mesh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_mesh.Name = "toolStripButton_mesh";
			this.toolStripButton_mesh.Size = new System.Drawing.Size(30, 34);
			this.toolStripButton_mesh.Text = "Plot";
			this.toolStripButton_mesh.Click += new System.EventHandler(this.toolStripButton_mesh_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = global::WINDF7CSharp.Properties.Resources.Compute;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(34, 34);
			this.toolStripButton1.Text = "open frequ calculator";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage_BodePar);
			this.tabControl1.Controls.Add(this.tabPage_Ftable);
			this.tabControl1.Controls.Add(this.tabPage_phi_table);
			this.tabControl1.Controls.Add(this.tabPage_F_and_phiTable);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 37);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(747, 627);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage_BodePar
			// 
			this.tabPage_BodePar.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage_BodePar.Controls.Add(this.labelComm);
			this.tabPage_BodePar.Controls.Add(this.groupBox5);
			this.tabPage_BodePar.Controls.Add(this.groupBox4);
			this.tabPage_BodePar.Controls.Add(this.groupBox3);
			this.tabPage_BodePar.Controls.Add(this.groupBox2);
			this.tabPage_BodePar.Controls.Add(this.labelFN);
			this.tabPage_BodePar.Controls.Add(this.StatusBar1);
			this.tabPage_BodePar.Controls.Add(this.label_delay);
			this.tabPage_BodePar.Controls.Add(this.label_dcGain);
			this.tabPage_BodePar.Controls.Add(this.label_complexPoles);
			this.tabPage_BodePar.Controls.Add(this.label_realPoles);
			this.tabPage_BodePar.Controls.Add(this.label_complexZeroes);
			this.tabPage_BodePar.Controls.Add(this.label_realZeroes);
			this.tabPage_BodePar.Controls.Add(this.nr);
			this.tabPage_BodePar.Controls.Add(this.nc);
			this.tabPage_BodePar.Controls.Add(this.pr);
			this.tabPage_BodePar.Controls.Add(this.pc);
			this.tabPage_BodePar.Controls.Add(this.EK);
			this.tabPage_BodePar.Controls.Add(this.ETz);
			this.tabPage_BodePar.Controls.Add(this.Rglinlog);
			this.tabPage_BodePar.Controls.Add(this.label1);
			this.tabPage_BodePar.Controls.Add(this.StringGrid1);
			this.tabPage_BodePar.Controls.Add(this.ecomment);
			this.tabPage_BodePar.Location = new System.Drawing.Point(4, 22);
			this.tabPage_BodePar.Name = "tabPage_BodePar";
			this.tabPage_BodePar.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_BodePar.Size = new System.Drawing.Size(739, 601);
			this.tabPage_BodePar.TabIndex = 0;
			this.tabPage_BodePar.Text = "BodePar";
			// 
			// labelComm
			// 
			this.labelComm.AutoSize = true;
			this.labelComm.Location = new System.Drawing.Point(436, 24);
			this.labelComm.Name = "labelComm";
			this.labelComm.Size = new System.Drawing.Size(50, 13);
			this.labelComm.TabIndex = 37;
			this.labelComm.Text = "Filter Info";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.pictureBox2);
			this.groupBox5.Controls.Add(this.pictureBox1);
			this.groupBox5.Location = new System.Drawing.Point(8, 445);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(675, 122);
			this.groupBox5.TabIndex = 36;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Info";
			this.groupBox5.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(348, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(173, 122);
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(63, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(197, 112);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.groupBox1);
			this.groupBox4.Controls.Add(this.Edmaxdb);
			this.groupBox4.Controls.Add(this.label_maxDB);
			this.groupBox4.Controls.Add(this.Epoints);
			this.groupBox4.Controls.Add(this.label_points);
			this.groupBox4.Location = new System.Drawing.Point(398, 280);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(248, 122);
			this.groupBox4.TabIndex = 35;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Curve Params";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rb270);
			this.groupBox1.Controls.Add(this.rb180);
			this.groupBox1.Controls.Add(this.rbNophwrap);
			this.groupBox1.Location = new System.Drawing.Point(101, 16);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(136, 100);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Phase-wrapping";
			// 
			// rb270
			// 
			this.rb270.AutoSize = true;
			this.rb270.Checked = true;
			this.rb270.Location = new System.Drawing.Point(18, 67);
			this.rb270.Name = "rb270";
			this.rb270.Size = new System.Drawing.Size(109, 17);
			this.rb270.TabIndex = 2;
			this.rb270.TabStop = true;
			this.rb270.Text = "Phase wrap -270°";
			this.rb270.UseVisualStyleBackColor = true;
			// 
			// rb180
			// 
			this.rb180.AutoSize = true;
			this.rb180.Location = new System.Drawing.Point(18, 44);
			this.rb180.Name = "rb180";
			this.rb180.Size = new System.Drawing.Size(109, 17);
			this.rb180.TabIndex = 1;
			this.rb180.Text = "Phase wrap -180°";
			this.rb180.UseVisualStyleBackColor = true;
			// 
			// rbNophwrap
			// 
			this.rbNophwrap.AutoSize = true;
			this.rbNophwrap.Location = new System.Drawing.Point(18, 23);
			this.rbNophwrap.Name = "rbNophwrap";
			this.rbNophwrap.Size = new System.Drawing.Size(39, 17);
			this.rbNophwrap.TabIndex = 0;
			this.rbNophwrap.Text = "No";
			this.rbNophwrap.UseVisualStyleBackColor = true;
			// 
			// Edmaxdb
			// 
			this.Edmaxdb.Location = new System.Drawing.Point(6, 59);
			this.Edmaxdb.Name = "Edmaxdb";
			this.Edmaxdb.Size = new System.Drawing.Size(80, 20);
			this.Edmaxdb.TabIndex = 10;
			this.Edmaxdb.Text = "120";
			// 
			// label_maxDB
			// 
			this.label_maxDB.AutoSize = true;
			this.label_maxDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_maxDB.Location = new System.Drawing.Point(3, 82);
			this.label_maxDB.Name = "label_maxDB";
			this.label_maxDB.Size = new System.Drawing.Size(54, 13);
			this.label_maxDB.TabIndex = 23;
			this.label_maxDB.Text = "+- max dB";
			// 
			// Epoints
			// 
			this.Epoints.Location = new System.Drawing.Point(6, 16);
			this.Epoints.Name = "Epoints";
			this.Epoints.Size = new System.Drawing.Size(80, 20);
			this.Epoints.TabIndex = 6;
			this.Epoints.Text = " ";
			this.Epoints.Leave += new System.EventHandler(this.EpiontsExit);
			// 
			// label_points
			// 
			this.label_points.AutoSize = true;
			this.label_points.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_points.Location = new System.Drawing.Point(6, 39);
			this.label_points.Name = "label_points";
			this.label_points.Size = new System.Drawing.Size(59, 13);
			this.label_points.TabIndex = 19;
			this.label_points.Text = "points (<...)";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ElogwEnd);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.Ewend);
			this.groupBox3.Controls.Add(this.Efend);
			this.groupBox3.Controls.Add(this.Edek);
			this.groupBox3.Controls.Add(this.label_w_End);
			this.groupBox3.Controls.Add(this.label_f_End);
			this.groupBox3.Controls.Add(this.label_decades);
			this.groupBox3.Location = new System.Drawing.Point(197, 280);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(195, 152);
			this.groupBox3.TabIndex = 34;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "End frequency";
			// 
			// ElogwEnd
			// 
			this.ElogwEnd.Location = new System.Drawing.Point(6, 102);
			this.ElogwEnd.Name = "ElogwEnd";
			this.ElogwEnd.Size = new System.Drawing.Size(80, 20);
			this.ElogwEnd.TabIndex = 23;
			this.ElogwEnd.Text = " ";
			this.ElogwEnd.Leave += new System.EventHandler(this.ElogwEnd_Leave);
			this.ElogwEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ElogwEnd_KeyPress);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(6, 125);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(67, 13);
			this.label3.TabIndex = 24;
			this.label3.Text = "x= log w end";
			// 
			// Ewend
			// 
			this.Ewend.Location = new System.Drawing.Point(6, 16);
			this.Ewend.Name = "Ewend";
			this.Ewend.Size = new System.Drawing.Size(80, 20);
			this.Ewend.TabIndex = 5;
			this.Ewend.Text = " ";
			this.Ewend.Leave += new System.EventHandler(this.EwendExit);
			// 
			// Efend
			// 
			this.Efend.Location = new System.Drawing.Point(6, 59);
			this.Efend.Name = "Efend";
			this.Efend.Size = new System.Drawing.Size(80, 20);
			this.Efend.TabIndex = 8;
			this.Efend.Text = " ";
			this.Efend.Leave += new System.EventHandler(this.EfendExit);
			// 
			// Edek
			// 
			this.Edek.Location = new System.Drawing.Point(109, 16);
			this.Edek.Name = "Edek";
			this.Edek.Size = new System.Drawing.Size(80, 20);
			this.Edek.TabIndex = 9;
			this.Edek.Text = " ";
			this.Edek.Leave += new System.EventHandler(this.EdekExit);
			this.Edek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edek_KeyPress);
			// 
			// label_w_End
			// 
			this.label_w_End.AutoSize = true;
			this.label_w_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_w_End.Location = new System.Drawing.Point(6, 39);
			this.label_w_End.Name = "label_w_End";
			this.label_w_End.Size = new System.Drawing.Size(36, 13);
			this.label_w_End.TabIndex = 18;
			this.label_w_End.Text = "w-end";
			// 
			// label_f_End
			// 
			this.label_f_End.AutoSize = true;
			this.label_f_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_f_End.Location = new System.Drawing.Point(6, 82);
			this.label_f_End.Name = "label_f_End";
			this.label_f_End.Size = new System.Drawing.Size(31, 13);
			this.label_f_End.TabIndex = 21;
			this.label_f_End.Text = "f-end";
			// 
			// label_decades
			// 
			this.label_decades.AutoSize = true;
			this.label_decades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_decades.Location = new System.Drawing.Point(109, 39);
			this.label_decades.Name = "label_decades";
			this.label_decades.Size = new System.Drawing.Size(48, 13);
			this.label_decades.TabIndex = 22;
			this.label_decades.Text = "decades";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.Elogw);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.Ewstart);
			this.groupBox2.Controls.Add(this.Efstart);
			this.groupBox2.Controls.Add(this.label_wStart);
			this.groupBox2.Controls.Add(this.label_f_Start);
			this.groupBox2.Location = new System.Drawing.Point(91, 280);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(100, 152);
			this.groupBox2.TabIndex = 33;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Start frequency";
			// 
			// Elogw
			// 
			this.Elogw.Location = new System.Drawing.Point(7, 102);
			this.Elogw.Name = "Elogw";
			this.Elogw.Size = new System.Drawing.Size(80, 20);
			this.Elogw.TabIndex = 21;
			this.Elogw.Text = " ";
			this.Elogw.Leave += new System.EventHandler(this.Elogw_Leave);
			this.Elogw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Elogw_KeyPress);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(7, 125);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "x= log w start";
			// 
			// Ewstart
			// 
			this.Ewstart.Location = new System.Drawing.Point(7, 16);
			this.Ewstart.Name = "Ewstart";
			this.Ewstart.Size = new System.Drawing.Size(80, 20);
			this.Ewstart.TabIndex = 4;
			this.Ewstart.Text = " ";
			this.Ewstart.Leave += new System.EventHandler(this.EwstartExit);
			// 
			// Efstart
			// 
			this.Efstart.Location = new System.Drawing.Point(7, 59);
			this.Efstart.Name = "Efstart";
			this.Efstart.Size = new System.Drawing.Size(80, 20);
			this.Efstart.TabIndex = 7;
			this.Efstart.Text = " ";
			this.Efstart.Leave += new System.EventHandler(this.EfstartExit);
			// 
			// label_wStart
			// 
			this.label_wStart.AutoSize = true;
			this.label_wStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_wStart.Location = new System.Drawing.Point(7, 39);
			this.label_wStart.Name = "label_wStart";
			this.label_wStart.Size = new System.Drawing.Size(38, 13);
			this.label_wStart.TabIndex = 17;
			this.label_wStart.Text = "w-start";
			// 
			// label_f_Start
			// 
			this.label_f_Start.AutoSize = true;
			this.label_f_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_f_Start.Location = new System.Drawing.Point(7, 82);
			this.label_f_Start.Name = "label_f_Start";
			this.label_f_Start.Size = new System.Drawing.Size(33, 13);
			this.label_f_Start.TabIndex = 20;
			this.label_f_Start.Text = "f-start";
			// 
			// labelFN
			// 
			this.labelFN.AutoSize = true;
			this.labelFN.Location = new System.Drawing.Point(24, 3);
			this.labelFN.Name = "labelFN";
			this.labelFN.Size = new System.Drawing.Size(0, 13);
			this.labelFN.TabIndex = 32;
			// 
			// StatusBar1
			// 
			this.StatusBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
			this.StatusBar1.Location = new System.Drawing.Point(3, 576);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new System.Drawing.Size(733, 22);
			this.StatusBar1.TabIndex = 30;
			this.StatusBar1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// label_delay
			// 
			this.label_delay.AutoSize = true;
			this.label_delay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_delay.Location = new System.Drawing.Point(588, 218);
			this.label_delay.Name = "label_delay";
			this.label_delay.Size = new System.Drawing.Size(32, 13);
			this.label_delay.TabIndex = 29;
			this.label_delay.Text = "delay";
			// 
			// label_dcGain
			// 
			this.label_dcGain.AutoSize = true;
			this.label_dcGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_dcGain.Location = new System.Drawing.Point(588, 192);
			this.label_dcGain.Name = "label_dcGain";
			this.label_dcGain.Size = new System.Drawing.Size(47, 13);
			this.label_dcGain.TabIndex = 28;
			this.label_dcGain.Text = "DC-Gain";
			// 
			// label_complexPoles
			// 
			this.label_complexPoles.AutoSize = true;
			this.label_complexPoles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_complexPoles.Location = new System.Drawing.Point(588, 149);
			this.label_complexPoles.Name = "label_complexPoles";
			this.label_complexPoles.Size = new System.Drawing.Size(95, 13);
			this.label_complexPoles.TabIndex = 27;
			this.label_complexPoles.Text = "complex poles (pc)";
			// 
			// label_realPoles
			// 
			this.label_realPoles.AutoSize = true;
			this.label_realPoles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_realPoles.Location = new System.Drawing.Point(588, 123);
			this.label_realPoles.Name = "label_realPoles";
			this.label_realPoles.Size = new System.Drawing.Size(76, 13);
			this.label_realPoles.TabIndex = 26;
			this.label_realPoles.Text = "real poles (p_r)";
			// 
			// label_complexZeroes
			// 
			this.label_complexZeroes.AutoSize = true;
			this.label_complexZeroes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_complexZeroes.Location = new System.Drawing.Point(588, 97);
			this.label_complexZeroes.Name = "label_complexZeroes";
			this.label_complexZeroes.Size = new System.Drawing.Size(101, 13);
			this.label_complexZeroes.TabIndex = 25;
			this.label_complexZeroes.Text = "complex zeroes (nc)";
			// 
			// label_realZeroes
			// 
			this.label_realZeroes.AutoSize = true;
			this.label_realZeroes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_realZeroes.Location = new System.Drawing.Point(588, 71);
			this.label_realZeroes.Name = "label_realZeroes";
			this.label_realZeroes.Size = new System.Drawing.Size(82, 13);
			this.label_realZeroes.TabIndex = 24;
			this.label_realZeroes.Text = "real zeroes (n_r)";
			// 
			// nr
			// 
			this.nr.Location = new System.Drawing.Point(462, 69);
			this.nr.Name = "nr";
			this.nr.Size = new System.Drawing.Size(100, 20);
			this.nr.TabIndex = 16;
			this.nr.ValueChanged += new System.EventHandler(this.nr_ValueChanged);
			// 
			// nc
			// 
			this.nc.Location = new System.Drawing.Point(462, 95);
			this.nc.Name = "nc";
			this.nc.Size = new System.Drawing.Size(100, 20);
			this.nc.TabIndex = 15;
			this.nc.ValueChanged += new System.EventHandler(this.nc_ValueChanged);
			// 
			// pr
			// 
			this.pr.Location = new System.Drawing.Point(462, 121);
			this.pr.Name = "pr";
			this.pr.Size = new System.Drawing.Size(100, 20);
			this.pr.TabIndex = 14;
			this.pr.ValueChanged += new System.EventHandler(this.pr_ValueChanged);
			// 
			// pc
			// 
			this.pc.Location = new System.Drawing.Point(462, 147);
			this.pc.Name = "pc";
			this.pc.Size = new System.Drawing.Size(100, 20);
			this.pc.TabIndex = 13;
			this.pc.ValueChanged += new System.EventHandler(this.pc_ValueChanged);
			// 
			// EK
			// 
			this.EK.Location = new System.Drawing.Point(462, 189);
			this.EK.Name = "EK";
			this.EK.Size = new System.Drawing.Size(100, 20);
			this.EK.TabIndex = 12;
			this.EK.Text = "1.0";
			this.EK.Leave += new System.EventHandler(this.EKExit);
			// 
			// ETz
			// 
			this.ETz.Location = new System.Drawing.Point(462, 215);
			this.ETz.Name = "ETz";
			this.ETz.Size = new System.Drawing.Size(100, 20);
			this.ETz.TabIndex = 11;
			this.ETz.Text = "0";
			this.ETz.Leave += new System.EventHandler(this.ETzExit);
			// 
			// Rglinlog
			// 
			this.Rglinlog.Controls.Add(this.radioButton_log);
			this.Rglinlog.Controls.Add(this.radioButton_lin);
			this.Rglinlog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Rglinlog.Location = new System.Drawing.Point(21, 280);
			this.Rglinlog.Name = "Rglinlog";
			this.Rglinlog.Size = new System.Drawing.Size(64, 73);
			this.Rglinlog.TabIndex = 3;
			this.Rglinlog.TabStop = false;
			this.Rglinlog.Text = "lin/log";
			// 
			// radioButton_log
			// 
			this.radioButton_log.AutoSize = true;
			this.radioButton_log.Checked = true;
			this.radioButton_log.Location = new System.Drawing.Point(6, 43);
			this.radioButton_log.Name = "radioButton_log";
			this.radioButton_log.Size = new System.Drawing.Size(39, 17);
			this.radioButton_log.TabIndex = 1;
			this.radioButton_log.TabStop = true;
			this.radioButton_log.Text = "log";
			this.radioButton_log.UseVisualStyleBackColor = true;
			this.radioButton_log.CheckedChanged += new System.EventHandler(this.radioButton_log_CheckedChanged);
			// 
			// radioButton_lin
			// 
			this.radioButton_lin.AutoSize = true;
			this.radioButton_lin.Location = new System.Drawing.Point(7, 20);
			this.radioButton_lin.Name = "radioButton_lin";
			this.radioButton_lin.Size = new System.Drawing.Size(35, 17);
			this.radioButton_lin.TabIndex = 0;
			this.radioButton_lin.Text = "lin";
			this.radioButton_lin.UseVisualStyleBackColor = true;
			this.radioButton_lin.CheckedChanged += new System.EventHandler(this.radioButton_lin_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(18, 255);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(153, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Bode-Plot Parameter";
			// 
			// StringGrid1
			// 
			this.StringGrid1.AllowUserToAddRows = false;
			this.StringGrid1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.StringGrid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.StringGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.StringGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column1,
            this.Column2});
			this.StringGrid1.Location = new System.Drawing.Point(21, 65);
			this.StringGrid1.Name = "StringGrid1";
			this.StringGrid1.Size = new System.Drawing.Size(409, 176);
			this.StringGrid1.TabIndex = 1;
			// 
			// Column3
			// 
			this.Column3.Frozen = true;
			this.Column3.HeaderText = "*.zk";
			this.Column3.Name = "Column3";
			this.Column3.Width = 50;
			// 
			// Column1
			// 
			this.Column1.Frozen = true;
			this.Column1.HeaderText = "T or d";
			this.Column1.Name = "Column1";
			this.Column1.Width = 150;
			// 
			// Column2
			// 
			this.Column2.Frozen = true;
			this.Column2.HeaderText = "wo";
			this.Column2.Name = "Column2";
			this.Column2.Width = 150;
			// 
			// ecomment
			// 
			this.ecomment.Location = new System.Drawing.Point(21, 21);
			this.ecomment.Name = "ecomment";
			this.ecomment.Size = new System.Drawing.Size(409, 20);
			this.ecomment.TabIndex = 0;
			// 
			// tabPage_Ftable
			// 
			this.tabPage_Ftable.Controls.Add(this.Memo1);
			this.tabPage_Ftable.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Ftable.Name = "tabPage_Ftable";
			this.tabPage_Ftable.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Ftable.Size = new System.Drawing.Size(739, 601);
			this.tabPage_Ftable.TabIndex = 1;
			this.tabPage_Ftable.Text = "|F|-table";
			this.tabPage_Ftable.UseVisualStyleBackColor = true;
			// 
			// Memo1
			// 
			this.Memo1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Memo1.Location = new System.Drawing.Point(3, 3);
			this.Memo1.Multiline = true;
			this.Memo1.Name = "Memo1";
			this.Memo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Memo1.Size = new System.Drawing.Size(733, 595);
			this.Memo1.TabIndex = 0;
			// 
			// tabPage_phi_table
			// 
			this.tabPage_phi_table.Controls.Add(this.Memo2);
			this.tabPage_phi_table.Location = new System.Drawing.Point(4, 22);
			this.tabPage_phi_table.Name = "tabPage_phi_table";
			this.tabPage_phi_table.Size = new System.Drawing.Size(739, 601);
			this.tabPage_phi_table.TabIndex = 2;
			this.tabPage_phi_table.Text = "phi-table";
			this.tabPage_phi_table.UseVisualStyleBackColor = true;
			// 
			// Memo2
			// 
			this.Memo2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Memo2.Location = new System.Drawing.Point(0, 0);
			this.Memo2.Multiline = true;
			this.Memo2.Name = "Memo2";
			this.Memo2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Memo2.Size = new System.Drawing.Size(739, 601);
			this.Memo2.TabIndex = 1;
			// 
			// tabPage_F_and_phiTable
			// 
			this.tabPage_F_and_phiTable.Controls.Add(this.Memo3);
			this.tabPage_F_and_phiTable.Location = new System.Drawing.Point(4, 22);
			this.tabPage_F_and_phiTable.Name = "tabPage_F_and_phiTable";
			this.tabPage_F_and_phiTable.Size = new System.Drawing.Size(739, 601);
			this.tabPage_F_and_phiTable.TabIndex = 3;
			this.tabPage_F_and_phiTable.Text = "|F|+phi-table";
			this.tabPage_F_and_phiTable.UseVisualStyleBackColor = true;
			// 
			// Memo3
			// 
			this.Memo3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Memo3.Location = new System.Drawing.Point(0, 0);
			this.Memo3.Multiline = true;
			this.Memo3.Name = "Memo3";
			this.Memo3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Memo3.Size = new System.Drawing.Size(739, 601);
			this.Memo3.TabIndex = 1;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "ZK-Files|*.zk|all|*.*";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "ZK";
			this.saveFileDialog1.Filter = "ZK-Files|*.zk|all|*.*";
			// 
			// saveFileDialog2
			// 
			this.saveFileDialog2.Filter = "Bode-files|*.bdf;*.gpp;*.gpf|All|*.*";
			this.saveFileDialog2.Title = "Only filename, Extensions automatically generated";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
			this.toolStripProgressBar1.Visible = false;
			// 
			// TFAnalogfilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(747, 664);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "TFAnalogfilter";
			this.ShowIcon = false;
			this.Text = "Define analog filter parameters conv. by Jon Sample";
			this.Load += new System.EventHandler(this.TFAnalogfilter_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TFAnalogfilter_FormClosing);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage_BodePar.ResumeLayout(false);
			this.tabPage_BodePar.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.StatusBar1.ResumeLayout(false);
			this.StatusBar1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pc)).EndInit();
			this.Rglinlog.ResumeLayout(false);
			this.Rglinlog.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.StringGrid1)).EndInit();
			this.tabPage_Ftable.ResumeLayout(false);
			this.tabPage_Ftable.PerformLayout();
			this.tabPage_phi_table.ResumeLayout(false);
			this.tabPage_phi_table.PerformLayout();
			this.tabPage_F_and_phiTable.ResumeLayout(false);
			this.tabPage_F_and_phiTable.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton_openZK;
		private System.Windows.Forms.ToolStripButton toolStripButton_safeZK;
		private System.Windows.Forms.ToolStripButton toolStripButton_writeF;
		private System.Windows.Forms.ToolStripButton toolStripButton_writeP;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton_safeDAT;
		private System.Windows.Forms.ToolStripButton toolStripButton_help;
		private System.Windows.Forms.ToolStripButton toolStripButton_mesh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage_BodePar;
		private System.Windows.Forms.TabPage tabPage_Ftable;
		private System.Windows.Forms.TabPage tabPage_phi_table;
		private System.Windows.Forms.TabPage tabPage_F_and_phiTable;
		private System.Windows.Forms.TextBox ecomment;
		private System.Windows.Forms.GroupBox Rglinlog;
		private System.Windows.Forms.RadioButton radioButton_log;
		private System.Windows.Forms.RadioButton radioButton_lin;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_realZeroes;
		private System.Windows.Forms.Label label_maxDB;
		private System.Windows.Forms.Label label_decades;
		private System.Windows.Forms.Label label_f_End;
		private System.Windows.Forms.Label label_f_Start;
		private System.Windows.Forms.Label label_points;
		private System.Windows.Forms.Label label_w_End;
		private System.Windows.Forms.Label label_wStart;
		private System.Windows.Forms.NumericUpDown nc;
		private System.Windows.Forms.NumericUpDown pr;
		private System.Windows.Forms.NumericUpDown pc;
		private System.Windows.Forms.TextBox ETz;
		private System.Windows.Forms.TextBox Edmaxdb;
		private System.Windows.Forms.TextBox Edek;
		private System.Windows.Forms.TextBox Efend;
		private System.Windows.Forms.TextBox Efstart;
		private System.Windows.Forms.TextBox Epoints;
		private System.Windows.Forms.TextBox Ewend;
		private System.Windows.Forms.TextBox Ewstart;
		private System.Windows.Forms.Label label_delay;
		private System.Windows.Forms.Label label_dcGain;
		private System.Windows.Forms.Label label_complexPoles;
		private System.Windows.Forms.Label label_realPoles;
		private System.Windows.Forms.Label label_complexZeroes;
		private System.Windows.Forms.StatusStrip StatusBar1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		/// <summary>
		/// Public so that code outside this form can reach the spinner, gain box and grid.
		/// </summary>
		public System.Windows.Forms.NumericUpDown nr;
		public System.Windows.Forms.TextBox EK;
		public System.Windows.Forms.DataGridView StringGrid1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.TextBox Memo1;
		private System.Windows.Forms.TextBox Memo2;
		private System.Windows.Forms.TextBox Memo3;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rb270;
		private System.Windows.Forms.RadioButton rb180;
		private System.Windows.Forms.RadioButton rbNophwrap;
		private System.Windows.Forms.SaveFileDialog saveFileDialog2;
		private System.Windows.Forms.Label labelFN;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.TextBox Elogw;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox ElogwEnd;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.Label labelComm;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Gain factor; set from the EK box or a .zk header, and saved back to .zk files.
		/// </summary>
		public double FAkaf =1.0;
		
		/// <summary>
		/// Sum of the four factor counts; equals the number of grid rows.
		/// </summary>
		public int FAaktmaxi;

		/// <summary>
		/// number of real zeroes
		/// </summary>
		public int FAaktnr; 

		/// <summary>
		/// number of complex zeroes
		/// </summary>
		public int FAaktnc;

		/// <summary>
		/// number of real poles
		/// </summary>
		public int FAaktpr;

		/// <summary>
		/// number of complex poles
		/// </summary>
		public int FAaktpc; 
		
		/// <summary>
		/// Dead time in the same time unit as 1/w.
		/// </summary>
		public double FAtzaf; 

		public double t1af,t2af; 
		
		public double FAt0; 

		private string wrongfileformat= "wrong file format";

		/// <summary>
		/// Line separator between table rows in the memos.
		/// </summary>
		private string CRLF = "\r\n";

		private string bottomtitle ="";

		/// <summary>
		/// Shown in chart titles; set to the file name on load.
		/// </summary>
		private string FilterName ="new";

		private string radianfrequencyw = "Radian Frequency w";

		private string points = "Points";

		/// <summary>
		/// Upper limit for the number of sweep points, also shown in the points label.
		/// </summary>
		private int anzahl = 32767;


	}//of class
}//of namespace
