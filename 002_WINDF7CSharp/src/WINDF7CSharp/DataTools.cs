/*
 * Reads delimited text rows or a two-column array into curves on a ChartTool.Chart2D, and converts
 * discrete model parameter vectors (teta) to and from gain and time-constant form and into derived
 * polynomial pairs. For each row, Str2NString splits the line and ConvertToDouble parses each
 * field. Delay, an optional log axis, factor/offset scaling and phase wrapping are then applied
 * before setPoint. The Add variants append one more series per call and widen the extents held in
 * a CHMinMax passed by reference, so the caller keeps that object across calls. In every teta
 * vector shown here, a1..am sit at indices 1..m, b0 at m+1 and b1..bm at m+2..2m+1; index 0 is
 * never read.
 */
using System;
using System.Windows.Forms;
namespace WINDF7CSharp
{ 
	public class DataTools
	{
		/// <summary>
		/// Set as a side effect of each ConvertToDouble call: comF is the mark that is not the
		/// current culture's decimal separator, and comR is the one that is.
		/// </summary>
		public char comF;
		public char comR;

		/// <summary>
		/// Length of the per-row field buffer in the chart conversions, so a row is expected to
		/// hold at most this many fields.
		/// </summary>
		public int maxcrvs = 20; 
		/// <summary>
		/// Error texts: the first two are returned through kt_aus_tetab0's error argument, the last
		/// is shown by ConvertToDouble.
		/// </summary>
		private string tetanotdefined="Array teta is not defined";
		private string a1mustbenegative= "a1 must be negative";
		private string wrongDataFormat="wrong Data Format";
        // ------------------ Strings zerlegen --------------------------

        public int Str2NString(string txt, ref string[] val, char sep)
        {
            // Decomposition of a string into substrings

            string sc = sep.ToString();
 // Returns the number of fields written into val, or -1 when txt has two characters or fewer. val
 // must already be large enough for every field, because the method never resizes it.
 int a, lt, nb=0;
   int k=0, lxx=0;

  if (txt.Length>2)
  {
   while (k < txt.Length && txt.Substring(k,1) == sc) k++;
   a = k;
   lxx = k+1;
   while(lxx>=0 && lxx<txt.Length) // hinter string lin kommt " " 
   {   // bis zum Trenner oder zum Zeilenende wiederholen
    lxx = txt.IndexOf(sep, lxx);
    lt = lxx - a;
    while(lxx>-1 && lxx<txt.Length-1 && txt.Substring(lxx+1,1) == sc) lxx++;
    // When IndexOf finds no further separator the loop ends, and any text after the last separator
    // is picked up below.
    if (lxx>=txt.Length || lxx<0) break;
    val[nb] = txt.Substring(a, lt);
    nb ++;
    lxx ++;
    a = lxx;
   }
    // Adds the tail field only when no separator followed it. For "1;2;3" the loop stores "1" and
    // "2", ends with a=4 and lxx=-1, and this adds "3", returning 3. For "1;2;" a equals the
    // length, so 2 is returned.
    if (!(a==txt.Length || lxx>=0))
    { 
	   val[nb] = txt.Substring(a, txt.Length - a);
	   nb++;
    }
  }
  else return -1;
  return nb;
}
		public void StrTo2Float(string a, ref double xi, ref double yi, char sep)
		{
          string[] val = new string [10];
          int b = Str2NString(a, ref val, sep);
         // With fewer than two fields, xi and yi keep their incoming values.
         if (b>1)
		 {
		  ConvertToDouble(val[0], ref xi);
		  ConvertToDouble(val[1], ref yi);
		 }
		}
		
//---------- Fehlerabfrage bei der Konvertierung in double ------------
		public void ConvertToDouble(string text, ref double nb)
		{
			// Formats 0.1 in the current culture, so the character at index 1 is that culture's
			// decimal separator.
			string key2 =(0.1.ToString("f1"));
			double nbc = 0;
			char[] cha = new char[2];
			cha[0]=',';
			cha[1]='.';
			// Counts every ',' and '.' in the text.
			int j=0,h=0;
			while (j>-1)
			{
				j = text.IndexOfAny(cha,j);
				if (j>-1)
				{h++;j++;}
			}
			String textr=text;
			// With two or more marks, every occurrence of the first mark found is removed as a
			// thousands separator. "1.234,5" becomes "1234,5".
			if(h>1) {String s= text.Substring(text.IndexOfAny(cha),1); textr = text.Replace(s,"");}
			if (key2.Substring(1,1)==".") {comF=','; comR='.';} else {comF='.'; comR=',';}
			// The other mark is turned into the culture's separator. In a '.' culture "1234,5"
			// becomes "1234.5".
			String stextf = textr.Replace(comF, comR);
			// On failure a message box is shown and nb keeps its previous value.
			if (!double.TryParse(stextf, out nbc)) MessageBox.Show(wrongDataFormat); else nb= nbc;
		}
		
//-------------- Konvertieren der Zeilen von TB nach chart zeichnen -------
		
		public int ConvertTB2ChartAdd(ref ChartTool.Chart2D Chart2d, TextBox TB, ref CHMinMax chmm, LoadOpt LO)
		{
			// Return codes: 0 drawn, 1 a row has fewer columns than the selected one, 2 no curve
			// selected, 3 no rows left after skipping, 4 empty box or more than ten series.
			int j, k, i;
			double x, y, f, o, d;
   
			string [] val = new string[maxcrvs];
            int anzzahl0 = TB.Lines.Length ;
			string [] text = new string[anzzahl0]; 
			text = TB.Lines;
			
			if (anzzahl0 < 1) return 4;
            int glass = LO.selectedCurve;
			
			if (glass > 0)
			{
                while (anzzahl0 > 0 && text[anzzahl0-1].Length < 3) anzzahl0--;
                // Trailing lines shorter than three characters were dropped above, matching
                // Str2NString's -1 for such text. The first IgnoreFirstLines rows are skipped by
                // offsetting the row index below.
                int ignoreLines = LO.IgnoreFirstLines;
                if (anzzahl0 > ignoreLines) anzzahl0 -= ignoreLines; else return 3;

                i = chmm.pts;
                // The series counter is incremented before the limit check, so a return of 4 here,
                // or of 1 inside the loop, still leaves it incremented. Points already set stay in
                // the chart.
                chmm.serie++;

                if (chmm.serie > 10) return 4;  // is in limits.pas defined
                // pts keeps the longest curve length seen over all series.
                if (anzzahl0 > chmm.pts) chmm.pts = anzzahl0;
                LO.nbofpointslastcurve = anzzahl0;

                Chart2d.Visible = true;  // damit der Bildschirm neu gezechhnet wird.
				x = 0; y = 0;
				f = LO.factor; o = LO.offset; d = LO.delay;
				Chart2d.CurveNames[chmm.serie - 1] = LO.legend;
				for(j=0; j<anzzahl0; j++)
				{
					chmm.progress = j;
					// Column 0 is x and column selectedCurve is y. A row with too few fields
					// aborts the whole load.
					k = Str2NString(text[j + ignoreLines],ref val,LO.separator);
					if(glass > (k - 1)) return 1;
					ConvertToDouble(val[0],ref x);
					x -= d;
                    // Positive x is mapped to log10(2·π·x), so x=1 plots at about 0.798. Zero or
                    // negative x stays linear.
                    if (LO.XaxisLog && x>0) x = Math.Log10(2.0*Math.PI*x);
					ConvertToDouble(val[glass],ref y);
					y = f * (y - o);
					// Wrapping shifts y by whole turns: with "90", 100 becomes -260; with "180",
					// 200 becomes -160.
					if (LO.phasewrap == "90") // range: +90 to -270 deg
					{
                       while(y>90) y-=360;
					   while (y<-270) y+=360;
					}
					if (LO.phasewrap == "180") // range: +180 to -180 deg
					{
						while(y>180) y-=360;
						while (y<-180) y+=360;
					}
					Chart2d.setPoint(chmm.serie-1, x, y);
					// The extents are only compared, never reset, so the caller must seed chmm
					// before the first series.
					if (y > chmm.ymax) chmm.ymax = y;
					if (y < chmm.ymin) chmm.ymin = y;
					if (x > chmm.xmax) chmm.xmax = x;
					if (x < chmm.xmin) chmm.xmin = x;
				}
				Chart2d.TopTitle = LO.toptitle;
				Chart2d.BottomTitle = LO.bottomtitle;
				Chart2d.autoScaling();
				Chart2d.startDrawing();
				return 0;
			} 
			else return 2;
		}   // Ende aus Convert

//---------- Chart für 1-4 Spalten erstellen ------------
		public int ConvertTB2Chart(ref ChartTool.Chart2D Chart2d, TextBox TB, LoadOpt LO)
		{
			// Return codes: 0 drawn, 1 no curve selected, 3 no rows left after skipping.
			int j=0, k=0;
			double x=0, y=0, f, o, d;
			int glass = LO.selectedCurve;
			string [] val = new string[maxcrvs];
            int anzzahl0 = TB.Lines.Length ;
			string [] text = new string[anzzahl0]; 
			text = TB.Lines;

            if (glass > 0)
			{
                // Only one short trailing line is dropped here.
                if (anzzahl0 > 0 && text[anzzahl0-1].Length < 3) anzzahl0--;
                int ignoreLines = LO.IgnoreFirstLines;
                if (anzzahl0 > ignoreLines) anzzahl0 -= ignoreLines; else return 3;

                LO.nbofpointslastcurve = anzzahl0;
				// Replaces whatever was drawn; this variant always uses series 0 and does not
				// track extents.
				Chart2d.clearAll();
				x = 0; y = 0;
				f = LO.factor; o = LO.offset; d = LO.delay;
				Chart2d.CurveNames[0] = LO.legend;
				for(j = 0; j<anzzahl0; j++)
				{
					k = Str2NString(text[j + ignoreLines],ref val,LO.separator);
					// Unlike the Add variant, a short row is skipped and only reduces the recorded
					// point count.
					if (glass > (k - 1)) { LO.nbofpointslastcurve--; continue; }
					ConvertToDouble(val[0],ref x);
					x-=d;
                    if (LO.XaxisLog && x>0) x = Math.Log10(2.0*Math.PI*x);
					ConvertToDouble(val[glass],ref y);
					y=f*(y-o);
					if (LO.phasewrap == "90") // range: +90 to -270 deg
					{
						while(y>90) y-=360;
						while (y<-270) y+=360;
					}
					if (LO.phasewrap == "180") // range: +180 to -180 deg
					{
						while(y>180) y-=360;
						while (y<-180) y+=360;
					}
					Chart2d.setPoint(0, x, y);
				}
				Chart2d.TopTitle = LO.toptitle;
				Chart2d.BottomTitle = LO.bottomtitle;
				Chart2d.autoScaling();
				Chart2d.startDrawing();
				return 0;
			}
            else return 1;
		}

//---------- Neue Version für Array statt TB ---------------
		public int ConvertArray2ChartAdd(ref ChartTool.Chart2D Chart2d, double [,] data, 
			                   int nb, ref CHMinMax chmm, LoadOpt LO)
		{
			// Same return codes as ConvertTB2ChartAdd except that 1 cannot occur, and nb is the
			// number of array rows.
			int glass = LO.selectedCurve;
			int j, i;
			double x, y, f, o, d;

            if (glass > 0)
            {
                int ignoreLines = LO.IgnoreFirstLines;
                if (nb > ignoreLines) nb -= ignoreLines; else return 3;
                LO.nbofpointslastcurve = nb;

                i = chmm.pts;
                chmm.serie++;

                if (chmm.serie > 10) return 4;  // is in limits.pas defined
                if (nb > chmm.pts) chmm.pts = nb;

                Chart2d.Visible = true;  // damit der Bildschirm neu gezechhnet wird.
				y = 0; f = LO.factor; o = LO.offset; d = LO.delay;
				Chart2d.CurveNames[chmm.serie-1] = LO.legend;
					for(j=0; j<nb; j++)
					{
						chmm.progress = j;
						x = data [j + ignoreLines, 0];
						x -= d;
                        if (LO.XaxisLog && x > 0) x = Math.Log10(2.0 * Math.PI * x);
						// y always comes from column 1; selectedCurve only has to be positive.
						y = data [j + ignoreLines, 1];
						y= f*(y-o);
						if (LO.phasewrap == "90") // range: +90 to -270 deg
						{
							while(y>90) y-=360;
							while (y<-270) y+=360;
						}
						if (LO.phasewrap == "180") // range: +180 to -180 deg
						{
							while(y>180) y-=360;
							while (y<-180) y+=360;
						}
						Chart2d.setPoint(chmm.serie-1, x, y);
						if (y>chmm.ymax) chmm.ymax = y;
						if (y < chmm.ymin) chmm.ymin = y;
						if (x > chmm.xmax) chmm.xmax = x;
						if (x < chmm.xmin) chmm.xmin = x;
					}
				Chart2d.autoScaling();
				Chart2d.TopTitle = LO.toptitle;
				Chart2d.BottomTitle = LO.bottomtitle;
				Chart2d.startDrawing();
				return 0;
			}
			else return 2;
		} // Ende aus ConvertArray2Chart
	
		// -------------- Subroutinen von IDTools PCDaten.pas -------
		public void kttoteta(int processmodel, double[] KTpar, ref double[] teta)
		{
			double alpha1, alpha2, alpha3, beta, gamma, det, am1, am2, x, g1, g2;
			int i = 0;

			// Every slot is zeroed first, so a processmodel outside 0..3 returns an all-zero teta.
			// Models 0, 1 and 3 write up to index 5, so teta needs at least six entries.
			while(i<teta.Length)
			{
				teta[i]=0;
				i++;
			}
			switch(processmodel)
			{
				case 1: // PT1
				{ 
					// KTpar[0] is the gain, KTpar[1] a time constant and KTpar[3] the step used in
					// the exponent. alpha1 and alpha2 are the coefficients of (1-z)(1-x·z), one
					// pole at 1 and one at x. With K=2, T1=10 and step 1: x≈0.9048,
					// alpha1≈-1.9048, det≈0.0967.
					gamma = KTpar[0]*KTpar[1];
					beta = KTpar[3]/KTpar[1];
					x = Math.Exp(-beta);
					alpha1 = -1-x; alpha2 = x;
					det = gamma*(beta-1+x);
					alpha3 = -gamma*(beta*x-1+x);
					teta[1] = alpha1; teta[2] = alpha2;
					teta[3] = 0; teta[4] = det;
					teta[5] = alpha3;
					break;
				}
				case 0: // PT2   
				{ // PT2, also 2 Speicher am wasser. Verh. sind immer anders, 
					// aber die Form von det ist immer gleich. Daher 2 x 1 Speicher
					g1 = KTpar[1]; g2 = KTpar[2];	// Zeitkonstanten
					// With equal constants, g2-g1 is zero, which makes gamma infinite, and beta is
					// then zero too, so det and alpha3 become NaN.
					if(g1<g2) {x=g1;g1=g2;g2=x;} // danach gilt immer g1>=g2
					am2 = Math.Exp(-KTpar[3]/g1);
					am1 = Math.Exp(-KTpar[3]/g2);
					gamma = KTpar[0]*g1*g2/(g2-g1);
					beta = 1/g1 -1/g2 -am1/g1 +am2/g2;
					x = (1/g1 -1/g2)*am1*am2 -am2/g1 +am1/g2;
					// Denominator is (1-am1·z)(1-am2·z), one factor per time constant.
					alpha1 = - am1 - am2;
					alpha2 = am1*am2;
					det = gamma*beta;
					alpha3 = gamma*x;
					teta[1] = alpha1; teta[2] = alpha2;
					teta[3] = 0; teta[4] = det;
					teta[5] = alpha3;
					break;
				}
				case 2: // T1
				{
					// First-order case stored with m=1: a1 at index 1, b0=0 at 2, b1 at 3.
					// b1/(1+a1) equals the gain; K=2, T1=10, step 1 gives a1≈-0.9048 and
					// b1≈0.1903.
					alpha1 = -Math.Exp(-KTpar[3]/KTpar[1]);
					det = KTpar[0]*(1+alpha1);
					alpha2 = 0;
					teta[1] = alpha1; teta[2] = alpha2;
					teta[3] = det;
					break;
				}
				case 3: // Parameter für PT2 bzw 2 PT1 vorzeichenbehaftet vorgeben, wenn p>1
				{ // klappt nicht immer, besser PT2 oder 2PT1 einzeln nur angeben.
					double Dm, e1, e2, Td, Te1, Te2, cs, sn;

					Dm = KTpar[1]; e1 = KTpar[2]; Td = KTpar[3];
					// Below damping 1 the two poles are a complex pair of radius e2 and angle
					// Te2·Td. Otherwise they are the two real roots handled like model 0.
					if(Dm<1)
					{ // schwingungsfähig
						e2 = Math.Exp(-Dm*Td*e1);
						Te1 = e1*Dm; Te2 = e1*Math.Sqrt(1-Dm*Dm);
						cs = Math.Cos(Te2*Td);
						sn = Te1/Te2*Math.Sin(Te2*Td);
						teta[1] = -2*e2*cs; teta[2] = e2*e2;
						teta[4] = KTpar[0]*(1-e2*(cs+sn));
						teta[5] = KTpar[0]*e2*(e2 - cs + sn);
						teta[3] = 0;
					}
					else
					{ // aperiodisch, also 2 Speicher wie oben.
						g1 = (Dm + Math.Sqrt(Dm * Dm - 1))/e1; g2 = (Dm - Math.Sqrt(Dm * Dm - 1))/e1;
						if(g1<g2) {x=g1;g1=g2;g2=x;}
						am2 = Math.Exp(-KTpar[3]/g1);
						am1 = Math.Exp(-KTpar[3]/g2);
						gamma = KTpar[0]*g1*g2/(g2-g1);
						beta = 1/g1 -1/g2 -am1/g1 +am2/g2;
						x = (1/g1 -1/g2)*am1*am2 -am2/g1 +am1/g2;
						alpha1 = - am1 - am2;
						alpha2 = am1*am2;
						det = gamma*beta;
						alpha3 = gamma*x;
						teta[1] = alpha1; teta[2] = alpha2;
						teta[3] = 0; teta[4] = det;
						teta[5] = alpha3;
					}
					break;
				}
				
			} // switch ende
		} // Ende aus kttoteta
		
		/// <summary>
		/// Evaluates 1-Σp[i] and Σq[i] at z=1 and returns their ratio. p[0] is ignored. With
		/// p1=0.5, q0=0.2 and q1=0.3 the result is 0.5/0.5=1.
		/// </summary>
		public double  disturbanceGain (double [] p, double [] q, int m, char algorithm)
			// wenn algorithm='i' =1 ist, dann wird die Störübertragungsfunktion integriert.
		{
			double r=1, ia;
			int i;
			for(i=1; i<=m; i++) r -= p[i];
			ia = 0;
			for(i=0; i<=m; i++) ia += q[i];

			if(Math.Abs(ia)>1e-8) return r/ia;
			// Markers 1e10, 1e11 and 1e12 tell apart which branch could not form a ratio.
			if(Math.Abs(r)>1e-8) return 1e10;
			// Both sums are zero here. The 'i' branch returns the ratio of the first derivatives
			// at 1 of 1-Σp·z^i and Σq·z^i.
			if(algorithm=='i')
			{
				r=0;
				for(i=1; i<=m; i++) r += i*p[i];
				ia = 0;
                for (i = 1; i <= m; i++) ia -= i*q[i];
                if (Math.Abs(ia) > 1e-10) return r / ia;
				return 1e11;
			}
			else
			{
				// Other algorithms weight p by i+1 instead of i.
				r=0;
				for(i=1; i<=m; i++) r += (i+1)*p[i];
				ia = 0;
				for(i=1; i<=m; i++) ia -= i*q[i];
				if(Math.Abs(ia)>1e-10) return r/ia;
				return 1e12;
			}
		} // Ende aus disturbanceGain
		
		public void DB_aus_teta(double [] teta, ref double [] p, ref double [] q, int m)
		{
			int i;
			double x=0; 

			// p and q need at least m+1 entries, and every entry is cleared first.
			for(i=0; i<p.Length; i++) p[i]=0;
			for(i=0; i<q.Length; i++) q[i]=0;
			
			// Sums b1..bm only; b0 at m+1 is left out.
			for(i=1; i<=m; i++) x += teta[m+i+1]; // Nenner von teta integral

			// A zero sum uses the scale 1000 instead of dividing.
			if(x==0) x=1000; else x=1/x;  // unterscheiden Sonderfall
			double y = x;
			q[0] = y;

			// Results are q=(1,a1..am)/Σb and p=(0,b1..bm)/Σb. For m=1 with a1=-0.9 and b1=0.2
			// this gives q0=5, q1=-4.5 and p1=1.
			for(i=1; i<=m; i++)
			{
				q[i] = y*teta[i];
				p[i] = y*teta[m+i+1];
			}
		} // Ende aus DB_aus_teta
		
		//------------------ Verwendung in Ind.-Refind.-Tool (DB1)^^^ ------------------
		// nicht nötig, aber vorhanden, daher reagiert die Involution nicht, wenn Determinante = 0 ist.
		public void DB1_aus_teta(double[] teta, ref double[] p, ref double[] q, int m, double r)
		{
			int i;
			double x=0, e1=0, e2=0; 

			// p and q need m+2 entries, since index m+1 is written.
			for(i=0; i<p.Length; i++) p[i]=0;
			for(i=0; i<q.Length; i++) q[i]=0;
			
			for(i=1; i<=m; i++) x += teta[m+i+1]; // Nenner von teta integral

			if(x==0) x=1000; else x=1/x;  // unterscheiden Sonderfall
			// teta[1]=1 takes the fixed value 1000 instead of dividing.
			if(1-teta[1]==0) e2=1000; else e2=x/(1-teta[1]);
			e1 = x;
			// r blends the two scales: r=1 gives e2 and r=0 gives e1.
			x = e2 + (1-r)*(e1-e2);
			q[0] = x;
			// Together with the lines below, q holds the coefficients of x·(1-z)·A(z)+e1·z·A(z)
			// with A=1+a1·z+…, and p the same built from B=b1·z+….
			q[1] = x*(teta[1]-1) + e1;
			p[1] = x*teta[m+2];
			if(m>1)
			{
				for(i=2; i<=m; i++)
				 q[i] = x*(teta[i] - teta[i-1]) + teta[i-1]*e1;
				for(i=2; i<=m; i++)
				 p[i] = x*(teta[m+i+1] - teta[m+i]) + teta[m+i]*e1;
			}
			q[m+1] = teta[m]*(-x+e1); 
			p[m+1] = -teta[m+m+1]*(x-e1);
		} // Ende aus DB1_aus_teta

		public void OR_aus_teta(double [] t, ref double [] p, ref double [] q, int m, ref double f3)
		{
			int i; double f1, f2; 
			// Two extra zero slots let a[i+2] and b[i+2] be read for i up to m, and b[3] when m is
			// 1.
			double[] a = new double[m+3];
			double[] b = new double[m+3];

			for(i=0; i<p.Length; i++) p[i]=0;
			for(i=0; i<q.Length; i++) q[i]=0;
			for(i=1; i<=m; i++)
			{
				a[i]=t[i]; b[i]=t[i+m+1];
			}
			a[0]=1; b[0]=0;
			for(i=m+1; i<=m+2; i++) {a[i]=0; b[i]=0;}
			f1 = a[1]*a[1] - a[2];
			f2 = b[1]+ b[2]+ b[3] - a[1]*(b[1]+b[2]-a[1]*b[1]) - a[2]*b[1];
			// f3 is also handed back to the caller; a zero f2 gives 1000.
			if(f2==0) f3=1000; else f3 = 1/f2; 
				// bei nullstelle von OR, ist * f3= /0 also unbestimmt.! dann mit kl oder für PT1 wählen...
			for(i=1; i<=m; i++)
				q[i] = (a[i+2] - a[1]*a[i+1] + f1*a[i])*f3;
			// p[1] and q[0] stay zero.
			for(i=2; i<=m; i++) 
				p[i] = (b[i+2] - a[1]*b[i+1] + f1*b[i])*f3;
		} // Ende aus OR_aus_teta



	    // -------- Umrechnung in kt ^^^... ^^^ aus IDTools (iT): ---------
		//============= Mit Totzeit ! bereits in TM abgezogen =================
		public void kt_aus_tetab0(ref double k, ref double t1, ref double t2, double t0L, double[] teta, int m,
            ref string typ, ref string error)
		{
			// k, t1 and t2 are derived with t0L as the step. typ names the model found, and error
			// stays empty unless a rule below fails.
			error = "";
			double c1, c2, d1, d2, d3, a1, a2, b;
			int nb0=0, j;
			if(typ=="adc") {k=0;t1=0;t2=0;error="adc";}  // es ist adc welches nicht sicher unterscheidbar von Messfehler ist
			else
			{
				// Counts the non-zero coefficients; an all-zero teta yields typ "000" and an
				// error.
				for(j=1; j<=2*m+1; j++) if(teta[j]!=0) nb0++;
				if(nb0!=0)
				{
					k=0; t1=0; t2=0;
					a1=teta[1];
					// bei ruhigem Betrieb wird hier grenzwert von a1 durch -1 unterschritten.
					typ="";
                    b = teta[1 + m];  // b0 wird vermutlich nie Null, das wäre aber auch richtig...
					// A noticeable b0 with m below 3 only gives the static gain k=(b0+Σb)/(1+Σa);
					// a sum of 1+Σa below 1e-20 gives 1e20.
					if(Math.Abs(b)>1e-7 && m<3) // für "Hot wasser temparature"
					{ // "I" ist bei: a0=0 (a0 ist weg, aber teta=0 deklariert das implizit)
						t1=0; t2=0;
                        typ = "b0>0";
                        c1 = 0;
						c2 = teta[1 + m];
						for(j=1; j<=m; j++)
						{
							c1 += teta[j];
							c2 += teta[j+m+1];
						}
						if(Math.Abs(1+c1)<1e-20) k= 1e20; else k=c2/(1+c1);
					}
					else
					{ 
						// A stable first pole needs a1 negative; otherwise all outputs are zero
						// and error is set. The m>2 branch below is therefore only reached when a1
						// is negative.
						if(a1>=0)
						{
							k=0;t1=0;t2=0;
							error=a1mustbenegative; // da nicht sicher, ob bei a1=0 oder gar bei a1>0 vllt. doch was sinnvolles berechnet werden kann.
						}
						else
						{
						if (m==1) 
						{
							d1 = teta[3]; 
							if(a1==-1) 
							{
                                k = 1e10 * d1 / t0L;
                                t1 = 1e10;
								typ="I"; // ist eigentlich I+t0
							} else
							{
								// Inverts a1=-exp(-t0L/t1). With a1=-0.9048, b1=0.1903 and t0L=1
								// this gives t1≈10 and k≈2, the kttoteta model 2 example.
								t1 = -t0L/Math.Log(-a1); 
								k = d1/(1+a1);
								typ="PT1";
							}
						}
						if (m == 2) 
						{
							// For m=2: d1 is a2, d2 is b1 and d3 is b2.
							d1 = teta[2];
							d2 = teta[4];
							d3 = teta[5];
							if(d1<=0){ k=0; t1=0; t2=0; typ="nix";}
							 else
							{
                                b = Math.Abs(d2 + d3);
                                if (b <= 0.0001)  // damit nur ein denominator von verwendet wird. Sonst kommt + ein negatives heraus, fehler!!!
                                { // dies aber auch vermutlich bei positiven PT2....
                                    // A negative discriminant means complex poles; otherwise both
                                    // real poles are computed.
                                    b = a1 * a1 / 4 - d1;
                                    if (b < 0)
                                    {
                                        // c1 is first the pole radius, c2 its logarithm, and then
                                        // c1 is replaced by the cosine of the pole angle.
                                        c1 = Math.Sqrt(d1);
                                        c2 = Math.Log(c1);
                                        c1 = -a1 / 2.0 / c1;
                                        b = -1.0 / c2 * Math.Atan(Math.Sqrt(1.0 - c1 * c1) / c1);
                                        t1 = 1.0 / Math.Sqrt(1.0 + b * b);
                                        t2 = -c2 / t1 / t0L;
                                        typ = "DT2";
                                    }
                                    else
                                    {
                                        c1 = -a1 / 2.0 - Math.Sqrt(b);
                                        c2 = -a1 / 2.0 + Math.Sqrt(b);
                                        typ = "D2T1";
                                        t1 = -t0L / Math.Log(c1);
                                        t2 = -t0L / Math.Log(c2);
                                    }
                                    // Uses c1 and c2 as left by whichever branch ran, so in the
                                    // complex case these are the cosine and the logarithm.
                                    k = d2 * (t1 - t2) / (c1 - c2);
                                }
                                else
                                {
                                    // Reciprocal of the static gain (1+a1+a2)/(b1+b2).
                                    a2 = (1.0 + a1 + d1) / (d2 + d3);
                                    if (Math.Abs(a2)<0.001)
                                    {  // I + T1, both prozesses are optimized, um k und ist t0 geht gegen unendl.
                                        if(a1>=-1) {k=100000;t1=0;t2=0;error="a1 wrong";return;}
                                        typ="IT1";
                                        // A near-zero result means a pole at 1, so -1-a1 is the
                                        // other pole, as in kttoteta model 1.
                                        t1 =-t0L/Math.Log(-1.0-a1);
                                        k=(d2+d3)/t0L/(1.0-d1);
                                    }
                                    else	
                                    {
                                        k=1.0/a2;
							
									// typ für pt2
                                    b = a1 * a1 / 4 - d1;
                                    if (b < 0)
                                    {
                                        c1 = Math.Sqrt(d1);
                                        c2 = Math.Log(c1);
                                        c1 = -a1 / 2.0 / c1;
                                        b = -1.0 / c2 * Math.Atan(Math.Sqrt(1.0 - c1 * c1) / c1);
                                        t1 = 1.0 / Math.Sqrt(1.0 + b * b);
                                        t2 = -c2 / t1 / t0L;
                                        typ = "PT2";
                                    }
                                    else
                                    {   // typ für 2pt1:
                                        // Real poles, for example a1=-1.5 and a2=0.56 give 0.7 and
                                        // 0.8, and with t0L=1 t1≈2.80 and t2≈4.48.
                                        c1 = -a1 / 2.0 - Math.Sqrt(b);
                                        c2 = -a1 / 2.0 + Math.Sqrt(b); // k ist bei T negativ...
                                        if (c2 > 0 && c1 > 0)
                                        {
                                            typ = "2PT1";
                                            t1 = -t0L / Math.Log(c1);
                                            t2 = -t0L / Math.Log(c2);
                                        }
                                        else typ = "nix";
                                    } 
                                }
                            }
                        }
						}	
						// Higher orders get only the static gain, with the same 1e20 cap as the b0
						// case.
						if(m>2)
						{
			                b = 0;
				            c1=teta[1+m];
					        for(j=1; j<=m; j++)
						    {
							    b += teta[j];
							    c1 += teta[j+m+1];
						    }
						    if(Math.Abs(1+b)<1e-20) k= 1e20; else k=c1/(1+b);
							typ="m>2";
						}
						}
					}
				}
				else 
				{
                    typ = "000";
                    k = 0;
                    t1 = 0;
                    t2 = 0;
					error=tetanotdefined;
				}
			}
		} // Ende aus kt_aus_tetab0
        // ------ Umrechnung in kt vvv ---------
    } //ende dataTools
} // Ende namespace
