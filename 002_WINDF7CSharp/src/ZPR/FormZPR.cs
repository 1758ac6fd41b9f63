/*
 * Fits a model made of two first-order lags and a dead time (gain ks = K·B, time constants T1 and
 * T2, dead time Tz) to a curve whose input is switched on at time zero, off at toff and on again
 * at ton, and draws or simulates that model in the Chart2D control. Six values of the curve (toff,
 * tmax, ton, tmin, xmax, xmin) can be typed in or picked by clicking the chart or the data text.
 * identzprall and idzprorg solve for T1 and T2 by bisection on gt and then derive the gain.
 * B1Recomp goes the other way and computes the six values from K, T1, T2, Tz and the switching
 * level w through xsa, and B3Sensitivity repeats the identification with each value moved by 0.5
 * %. The handlers share state through fields: xsa reads toff and ton from the fields, so every
 * model curve uses whatever the last identification, recompute or sensitivity run left there. A
 * close by the user only hides the form, so this state outlives each showing.
 */
namespace ZPR
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using ChartTool;
  using WINDF7CSharp;
  using System.IO;
  using System.ComponentModel;

  /// <summary>
  /// Summary description for FormZPR.
  /// </summary>
  public class FormZPR : System.Windows.Forms.Form
  {
    /// <summary>
    /// True once chart curve 0 holds loaded or simulated data; B2Ident draws the identified curve
    /// after a successful run only when this is set.
    /// </summary>
    private bool inpcurve;
    /// <summary>
    /// Switching times and extremes of the curve, shared by the identification, recompute and
    /// sensitivity handlers; toff and ton also shape every xsa evaluation.
    /// </summary>
    private double toff;
    private double ton;
    private double tmin;
    private double _tmax;
    private double _xmin;
    private double _xmax;
    /// <summary>
    /// Model value at the switch-off point without the offset; B1Recomp checks it against ks before
    /// searching.
    /// </summary>
    private double _wo;
    /// <summary>
    /// Input amplitude from Edit12; the displayed K is ks divided by it.
    /// </summary>
    private double _B;
    /// <summary>
    /// Model parameters read by xsa; the defaults keep T1 and T2 apart so the 1/(T2 − T1) terms
    /// stay finite.
    /// </summary>
    private double _tz = 0;
    private double _t1 = 1;
    private double _t2 = 0.1;
    private int anzpunkteI;
    private int pointnb;
    /// <summary>
    /// Either 1 or 2; 2 means the chart already holds an identified curve as its second curve,
    /// which the next draw removes first.
    /// </summary>
    private int nbofcurves;
    private double xmaxI;
    private double xminI;
    private double ymaxI;
    private double yminI;
    private String pts;
    private String cvs;
    private String Imported;
    private String Identified;
    private String identdata;
    private String Simulated;
    private String Rnocurve ;
    String clickright;
    private FormMain meinMain;
    /// <summary>
    /// Amplitude ratio xmax/xmin, set by idzprorg and read by gt; the local dx in BGo is a
    /// different variable.
    /// </summary>
    private double dx;
    /// <summary>
    /// Exponent coefficients for gt, set by idzprorg from the dead-time-corrected times: tmin −
    /// toff, tmin, tmin − ton, tmax − toff and tmax.
    /// </summary>
    private double _a;
    private double _b;
    private double _c;
    private double _d;
    private double _e;
    /// <summary>
    /// Overall gain K·B that scales xsa; identification returns it, and it is divided by B for
    /// display.
    /// </summary>
    private double ks = 1;

    /// <summary>
    /// Messages that identzprall shows for idzprorg's codes; deutsch replaces them, so they are
    /// read only when shown.
    /// </summary>
    private String Error1nozerofound = "Error 1 : no zero found ,perhaps no pure 2PT1 ";
    private String Error2t2Searchfailed = "Error 2 : t2-Search failed (steps>40)";
    private String Error3t1Searchfailed = "Error 3 : t1-Search failed (steps>40)";
    private String Error4inputvalnotrightorder = "Error 4 : input values not in the right order";
    private String Error57nozeroderivat = "Error 5-7 : no zero of derivative, no minimum ";
    private String Error89nostartval = "Error 8,9 : no starting values for zero search ";

    private ToolStrip ToolBar1;
    private ToolStripButton TBDrawidentcurve;
    private ToolStripButton Cancelbtn2;
    private ToolStripButton OKbt1;
    private ToolStripButton TB15Save;
    private ToolStripButton TBLoad;

    private TabControl PageControl1;

    private TabPage TSCurve;
    private string cr = "\r\n";

    private TabPage TSData;
    private GroupBox RadioGroup1;
    private RadioButton RBauto;
    private RadioButton RBfixed;
    private PrintPreviewDialog printPreviewDialog1;
    private System.ComponentModel.IContainer components = null;
    private PictureBox Image1;
    private PictureBox Image2;
    private Panel panel2;
    private Button BAccept;
    private TextBox Edfindx;
    private TextBox Edfindt;
    private Button BfindPoints;
    private Label Label3;
    private Label Label4;
    private Label Label5;
    private Label Label6;
    private Label Label7;
    private Label Label8;
    private TextBox Edit1;
    private TextBox Edit2;
    private TextBox Edit3;
    private TextBox Edit4;
    private TextBox Edit5;
    private TextBox Edit6;
    private TextBox Edit12;
    private TextBox Edoffs;
    private Label Label26;
    private Label Label30;
    private Button B2Ident;
    private Button B1Recomp;
    private Label Label14;
    /// <summary>
    /// Label14 texts that say whether the K/T1/T2 side and the six curve values currently belong
    /// together.
    /// </summary>
    private string numbersfit = "<--numbers fit together-->";
    private string numbersdontfit = "<--numbers don''t fit-->";

    private Button B3Sensitivity;
    private Button BitBtn2report;
    private Label Label9;
    private Label Label10;
    private Label Label11;
    private Label Label12;
    private Label Label13;
    private TextBox Edit11;
    private Button BSimulate;
    private Button BitBtnClose;
    private NumericUpDown CSpinEdit1;
    private TextBox Edit13;
    private Button BGo;
    private Label Label29;

    private ToolStripButton ButtonInt;
    private TextBox Memo1;
    private OpenFileDialog OpenDialog1;
    private string Label1Text = "Measurement";
    private string Label2Text = "Model";
    private Label Label21;
    private Label Label22;
    private Label Label23;
    private Label Label20;
    private Label Label19;
    private Label Label15;
    private Label Label16;
    private Label Label17;
    private Label Label18;
    private Panel Panel1;
    private StatusStrip statusStrip1;
    private ToolStripStatusLabel toolStripStatusLabel1;
    private Chart2D chart2D1;
    private Panel panel3;
    public TextBox Edit7K;
    public TextBox Edit8T1;
    public TextBox Edit9T2;
    public TextBox Edit10Tz;
    private Panel panel4;
    private ToolTip toolTip1;
    private ToolStripButton tSBReport;
    private Label label2;
    private Label label1;
    private TextBox textBoxLeer;


    public FormZPR(FormMain m)
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // The main form supplies number parsing, the report box, the load and save windows, and
      // receives the result through ZPROK.
      meinMain = m;

      identdata = "Curve of Ident Model";
      pts = "Points";
      Simulated = "Simulated";
      Identified = "Identified";
      Imported = "imported";
      Rnocurve = "no curve";

      cvs = "Curves";
      // The initial point count comes from the spin control's designer value of 200.
      anzpunkteI = (int)CSpinEdit1.Value;
      inpcurve = false;
      nbofcurves = 1;
      clickright = "Click right on ";
    }

    /// <summary>
    /// Packs a colour as 0x00BBGGRR: red in the low byte, green in the next, blue in the third,
    /// with alpha dropped.
    /// </summary>
    uint ColorToUInt(Color color) =>
    (uint)(color.B << 16 | color.G << 8) | color.R;
    void tbdisable()
    {
      TBDrawidentcurve.Enabled = false;
    }

    void tbenable()
    {
      TBDrawidentcurve.Enabled = true;
    }

    /// <summary>
    /// Exponential with a clamped argument: above 70 it returns 1e30 and below −70 it returns 0, so
    /// large t/T or toff/T ratios give a finite number instead of infinity.
    /// </summary>
    double exps(double x)
    {
      if (x > 70.0) return 1.0E30;
      if (x < -70.0) return 0;
      return Math.Exp(x);
    }

    /// <summary>
    /// Model output at time t: zero up to the dead time, then the step response 1 − (T1·e^(−t'/T1)
    /// − T2·e^(−t'/T2))/(T1 − T2) with t' = t − Tz, minus a step delayed by toff, plus a step
    /// delayed by ton, all scaled by ks. Example with ks 1, T1 2, T2 1, Tz 0 and t 1 before toff:
    /// w1 = 0.6065, w2 = 0.3679, result 1 − (1.2131 − 0.3679) = 0.1548.
    /// </summary>
    double xsa(double t)
    {
      double xsa_result;

      double w1, w2, w12, w21, fa, fb, zpr;
      if (t > _tz)
      {
        // Equal time constants would make 1/(_t2 − _t1) infinite, so _t2 is moved by a relative
        // 1e-10; the changed value stays in the field.
        if (Math.Abs(_t1 - _t2) < 0.0000000001)
          _t2 = _t1 * 1.0000000001;
        w1 = exps(-(t - _tz) / _t1);
        w2 = exps(-(t - _tz) / _t2);
        // Past toff the delayed switch-off is folded in as factors e^(toff/T) on the same w1 and
        // w2, and past ton the switch-on adds e^(ton/T) the same way.
        if (t > toff + _tz)
        {
          w12 = exps((toff) / _t1);
          w21 = exps((toff) / _t2);
          if (t > ton + _tz)
          {
            fa = exps((ton) / _t1);
            fb = exps((ton) / _t2);
            zpr = 1.0 + 1.0 / (_t2 - _t1) * (_t1 * w1 * (1.0 - w12 + fa) - _t2 * w2 * (1.0 - w21 + fb));
          }
          else zpr = 1.0 / (_t2 - _t1) * (_t1 * w1 * (1.0 - w12) - _t2 * w2 * (1.0 - w21));
        }
        else zpr = 1.0 + (1.0 / (_t2 - _t1)) * (_t1 * w1 - _t2 * w2);
      }
      else zpr = 0.0;

      xsa_result = ks * zpr;
      return xsa_result;
    }

    /// <summary>
    /// Evaluates the identification function g at a candidate time constant t, and gs = t²·dg/dt.
    /// With h = 1/t, dg/dh = −gs and dh/dt = −1/t², so gs has the sign of the slope of g. idzprorg
    /// takes T1 and T2 as the two roots of g.
    /// </summary>
    void gt(double t, ref double g, ref double gs)
    {
      // (* g(t)=0,x0=0..... Differenzgleichung *)
      double h, ef, eg, eh, ei, ej;
      h = 1.0 / t;
      ef = exps(-_a * h);
      eg = exps(-_b * h);
      eh = exps(-_c * h);
      ei = exps(-_d * h);
      ej = exps(-_e * h);
      g = dx * (ef - eg - eh + 1.0) - ei + ej;
      gs = dx * (_a * ef - _b * eg - _c * eh) - _d * ei + _e * ej;
    }

    /// <summary>
    /// Solves for T1, T2 and ks from the six values and the dead time tz. It treats g as having a
    /// minimum with one root on each side. First it brackets and bisects on the slope gs to find
    /// the minimum, then it brackets and bisects on g to the right of the minimum for T1 and to the
    /// left for T2. error stays 0 on success; otherwise it is a code from 1 to 9, and the outputs
    /// are only partly set.
    /// </summary>
    void idzprorg(double toff, double ton, double _tmax, double tmin, double _xmax,
      double _xmin, ref double ks, ref double t1, ref double t2, ref double tz, ref int error)
    {
      double t, w;
      double g = 0.0;
      double gs = 0.0;
      error = 0;

      //toff :auf x=0 nach Einschalten
      //ton :auf x=wo nach Einschalten
      //tmax :auf xmax der step-resp
      //tmin : xmin nach Ausschalten
      tmin = tmin - tz;
      // Only tmin and tmax are shifted by the dead time, and toff and ton are used as given; this
      // matches B1Recomp, which adds _tz back only to tmax and tmin. These are the parameters, not
      // the fields.
      _tmax = _tmax - tz;
      // The ratio must exceed 1; for example xmax 24 and xmin 16 give 1.5.
      dx = _xmax / _xmin;
      _a = tmin - toff;
      _b = tmin;
      _c = tmin - ton;
      _d = _tmax - toff;
      _e = _tmax;
      // Every coefficient must be positive, which requires toff < tmax, toff < tmin and ton < tmin
      // after the tz shift. For example toff 1, tmax 2, ton 3, tmin 4 passes; anything else gives
      // code 4.
      if ((toff <= 0.0) || (dx <= 1.0) || (_a <= 0.0) || (_b <= 0.0) || (_c <= 0.0)
        || (_d <= 0.0) || (_e <= 0.0))
      {
        error = 4;
        return;
      }
      int count = 0;

      // Doubling from tmin until the slope is no longer negative gives the right end of the
      // bracket around the minimum; 40 doublings without that give code 5.
      t = tmin;
      gt(t, ref g, ref gs);
      while ((gs < 0.0) && (count < 40))
      {
        count++;
        t = 2.0 * t;        /* Suche Nullstelle nach rechts des Minimums */
        gt(t, ref g, ref gs);
      }
      if (count == 40)
      {
        error = 5;
        return;
      }
      double w22 = t;
      count = 0;
      // Halving from tmin until the slope is no longer positive gives the left end; failure gives
      // code 6.
      t = tmin;
      gt(t, ref g, ref gs);
      while ((gs > 0.0) && (count < 40))
      {
        count++;
        t = t / 2.0; /* Suche Nullstelle nach links des Miniums */
        gt(t, ref g, ref gs);
      }
      if (count == 40)
      {
        error = 6;
        return;
      }
      double w11 = t;
      count = 0;
      double w1t = w11;
      double w2t = w22;
      // Bisection on the slope. It also stops as soon as g drops below zero, because any point
      // with g < 0 already separates the two roots.
      do
      {
        t = (w1t + w2t) / 2.0;
        gt(t, ref g, ref gs);
        if (gs > 0.0)
          w2t = t;
        else w1t = t;
        count++;

      } while ((!(Math.Abs(gs) < 0.0001) && (count < 40)) && (g >= 0.0));

      // Reaching 40 steps counts as failure even if the last step converged.
      if (count == 40)
      {
        error = 7;
        return;
      }
      // A minimum above zero means g has no root, which gives code 1.
      if (g > 0.0)
      {
        error = 1;
        return;
      }
      // w is the split point with g ≤ 0; T1 is searched to the right of it and T2 to the left.
      w = t;
      count = 0;
      t = w;
      gt(t, ref g, ref gs);
      // Doubling from w until g is no longer negative brackets the right root; failure gives code
      // 8.
      while ((g < 0.0) && (count < 40))
      {
        count++;
        t = 2.0 * t;
        gt(t, ref g, ref gs);
      }

      if (count == 40)
      {
        error = 8;
        return;
      }
      w22 = t;
      count = 0;
      // Halving from w until g is no longer negative brackets the left root; failure gives code 9.
      t = w;
      gt(t, ref g, ref gs);
      while ((g < 0.0) && (count < 40))
      {
        count++;
        t = t / 2.0;
        gt(t, ref g, ref gs);
      }

      if (count == 40)
      {
        error = 9;
        return;
      }
      w11 = t;
      count = 0;
      w1t = w;
      w2t = w22;
      // Bisection between w (g ≤ 0) and w22 (g ≥ 0) down to |g| < 1e-8 gives T1; 40 steps give
      // code 3.
      do
      {
        t = (w1t + w2t) / 2.0;
        gt(t, ref g, ref gs);
        if (g > 0.0)
          w2t = t;
        else w1t = t;
        count++;
      } while (!(Math.Abs(g) < 0.00000001) && (count < 40));
      if (count == 40)
      {
        error = 3;
        return;
      }
      t1 = t;
      // The gain follows from xmax at tmax using the T1 term only. Because toff > 0, the factor 1
      // − e^(toff/T1) is negative, so ks takes the sign of xmax. It is computed before any swap
      // below.
      double wks = (1.0 - exps(toff / t1)) * exps(-_tmax / t1);
      ks = -_xmax / wks;
      count = 0;
      w1t = w11;
      w2t = w;
      // Left root: bisection between w11 (g ≥ 0) and w (g ≤ 0) gives T2; t2 is assigned before the
      // code 2 check.
      do
      {
        t = (w1t + w2t) / 2.0;
        gt(t, ref g, ref gs);
        if (g < 0.0)
          w2t = t;
        else w1t = t;
        count++;
      } while (!(Math.Abs(g) < 0.00000001) && (count < 40));
      t2 = t;
      if (count == 40)
      {
        error = 2;
        return;
      }
      // Makes T1 the larger constant; ks is not recomputed after a swap.
      if (t2 > t1)
      {
        w = t2;
        t2 = t1;
        t1 = w;
      }
    }

    /// <summary>
    /// Runs idzprorg either with the given dead time or, under automatic search, starting from tz =
    /// 0 and raising tz by (tmin − ton)/100 after each failure while tmin − tz stays ≥ ton.
    /// Example: ton 3 and tmin 4 give a step of 0.01 and about a hundred tries. If no try succeeds,
    /// tz ends one step past the last value tried. Any non-zero code is shown in a message box and
    /// returned.
    /// </summary>
    int identzprall(double toff, double ton, double _tmax, double tmin, double _xmax, double _xmin, ref double ks, ref double t1, ref double t2, ref double tz)
    {

      int error1 = 0;
      double dt;
      if (RBauto.Checked == true)
      {
        tz = 0.0;
        dt = (tmin - ton) / 100.0;
        do
        {
          idzprorg(toff, ton, _tmax, tmin, _xmax, _xmin, ref ks, ref t1, ref t2, ref tz, ref error1);
          if (error1 != 0)
            tz = tz + dt;
        }
        while ((error1 != 0) && (tmin - tz >= ton));
      }
      else
        idzprorg(toff, ton, _tmax, tmin, _xmax, _xmin, ref ks, ref t1, ref t2, ref tz, ref error1);
      // Codes 5–7 share one message, and codes 8–9 share another.
      switch (error1)
      {
        case 1:
          {
            MessageBox.Show(Error1nozerofound);
            return error1;
          }
        case 2:
          {
            MessageBox.Show(Error2t2Searchfailed);
            return error1;
          }
        case 3:
          {
            MessageBox.Show(Error3t1Searchfailed);
            return error1;
          }
        case 4:
          {
            MessageBox.Show(Error4inputvalnotrightorder);
            return error1;
          }
        case 5:
          {
            MessageBox.Show(Error57nozeroderivat);
            return error1;
          }
        case 6:
          {
            MessageBox.Show(Error57nozeroderivat);
            return error1;
          }
        case 7:
          {
            MessageBox.Show(Error57nozeroderivat);
            return error1;
          }
        case 8:
          {
            MessageBox.Show(Error89nostartval);
            return error1;
          }
        case 9:
          {
            MessageBox.Show(Error89nostartval);
            return error1;
          }
      }
      return error1;
    }

    /// <summary>
    /// Called after every identification or recompute, whatever its outcome.
    /// </summary>
    void resetchangeflag()
    {
      Label14.Text = numbersfit;
      Label14.ForeColor = Color.Black;
    }

    /// <summary>
    /// The sensitivity figures in labels 15–23 are blanked because they no longer belong to the
    /// current numbers.
    /// </summary>
    void setchangeflag()
    {
      Label14.Text = numbersdontfit;
      Label14.ForeColor = Color.Red;

      Label15.Text = "";
      Label16.Text = "";
      Label17.Text = "";
      Label18.Text = "";
      Label19.Text = "";
      Label20.Text = "";
      Label21.Text = "";
      Label22.Text = "";
      Label23.Text = "";
    }

    /// <summary>
    /// Draws the model as chart curve 1 at the x positions of curve 0. K·B, T1, T2 and Tz come from
    /// the text boxes, but toff and ton come from the fields, and the offset is added to each
    /// point.
    /// </summary>
    private void TBDrawidentcurve_Click(object sender, EventArgs e)
    {
      chart2D1.Visible = true;
      // nbofcurves is 2 only after an earlier draw, so the curve removed is the old identified one
      // and never the measurement.
      if (nbofcurves == 2)
        chart2D1.clearLast();
      nbofcurves = 2;

      int count;
      double x, y;
      double[] values;

      string botttitle;


      double Kest, wo;
      ks = 1.0;
      Kest = 0.0;
      wo = 0.0;
      meinMain.ConvertToDouble(Edit7K.Text, ref Kest);
      meinMain.ConvertToDouble(Edit12.Text, ref wo);
      // For example K 4 and B 10 give ks 40.
      ks = Kest * wo;

      meinMain.ConvertToDouble(Edit8T1.Text, ref _t1);
      meinMain.ConvertToDouble(Edit9T2.Text, ref _t2);
      meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
      //compute ZPR-Curve

      PageControl1.SelectedTab = PageControl1.TabPages[0];
      chart2D1.CurveNames[1] = Identified;
      // One model point per point of curve 0, so both curves share the same x values.
      anzpunkteI = chart2D1.CurvePoints[0];
      double offs = 0.0;
      meinMain.ConvertToDouble(Edoffs.Text, ref offs);

      for (count = 0; count <= anzpunkteI - 1; count++)
      {
        values = chart2D1.getPoint(0, count);

        x = values[0];
        y = xsa(x) + offs;
        chart2D1.setPoint(1, x, y);
        if (x > xmaxI) xmaxI = x;
        if (x < xminI) xminI = x;
        if (y > ymaxI) ymaxI = y;
        if (y < yminI) yminI = y;
      }
      chart2D1.autoScaling();
      chart2D1.startDrawing();
      DateTime aktuellezeit = DateTime.Now;
      string datetime = aktuellezeit.ToString("yyyy - MM - dd");
      String time = aktuellezeit.ToString("HH:mm:ss");
      chart2D1.TopTitle = identdata + "   " + datetime + "   " + time + "    " + anzpunkteI.ToString() + pts + "2" + cvs;
      botttitle = "K= " + Edit7K.Text + ", T1= " + Edit8T1.Text + ", T2= " + Edit9T2.Text + ", Tz= " + Edit10Tz.Text;
      chart2D1.BottomTitle = botttitle;
      tbenable();
      TB15Save.Enabled = true;
    }

    private void Cancelbtn2_Click(object sender, EventArgs e)
    {
      Hide();
    }

    /// <summary>
    /// Hides the form and then lets the main form take over the results through ZPROK; Cancel only
    /// hides.
    /// </summary>
    private void OKbt1_Click(object sender, EventArgs e)
    {
      Hide();
      meinMain.ZPROK();
    }

    private void TB15Save_Click(object sender, EventArgs e)
    {

      // Hands this chart to the shared save window and shows it non-modally, restoring it first if
      // it is minimised.
      meinMain.frmsavecurve.RefToChart2D = chart2D1;
      if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized)
        meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
      meinMain.frmsavecurve.Show();
      meinMain.frmsavecurve.BringToFront();

    }

    private void TBLoad_Click(object sender, EventArgs e)
    {
      CHMinMax minmax;
      // On OK, the loaded text is copied into Memo1 and converted by the main form's data tools
      // into chart curve 0, after all curves are cleared.
      meinMain.frmLO.ShowDialog();

      if (meinMain.frmLO.DialogResult == DialogResult.OK)
      {
        Memo1.Text = meinMain.frmLO.textBox1.Text;
        // The point count is taken as the number of text lines minus one.
        anzpunkteI = Memo1.Lines.Length - 1;
        chart2D1.Visible = true;
        chart2D1.clearAll();
        String filename = Path.GetFileName(meinMain.frmLO.openFileDialog1.FileName);
        chart2D1.CurveNames[0] = filename;
        nbofcurves = 1;
        chart2D1.CurveColor0 = Color.Blue;
        PageControl1.SelectedTab = PageControl1.TabPages[0];
        minmax = new CHMinMax();
        minmax.init();
        meinMain.datatools.ConvertTB2ChartAdd(ref chart2D1, Memo1, ref minmax, meinMain.frmLO.LO1);
        nbofcurves = 1;
        DateTime aktuellezeit = DateTime.Now;
        string datetime = aktuellezeit.ToString("yyyy - MM - dd");
        String time = aktuellezeit.ToString("HH:mm:ss");
        chart2D1.TopTitle = OpenDialog1.FileName.ToString() + "   " + datetime + "   " + time + "    " + anzpunkteI.ToString() + pts + "1" + cvs;
        chart2D1.BottomTitle = "";
        TBDrawidentcurve.Enabled = true;
        TSData.Text = "ASCII Data " + Imported;
        TB15Save.Enabled = true;
        // From now on a successful identification draws its curve over this data.
        inpcurve = true;
      }
    }

    /// <summary>
    /// Steps through the picks toff → tmax → ton → tmin, copying the picked time into the matching
    /// field; the tmax and tmin picks also copy the picked value into xmax and xmin. After the
    /// fourth pick the panel hides. pointnb keeps counting, so later clicks copy nothing until
    /// BfindPoints resets it.
    /// </summary>
    private void BAccept_Click(object sender, EventArgs e)
    {
      if (pointnb == 0)
      {
        Edit1.Text = (Edfindt.Text);
        Label29.Text = clickright + " tmax";
      }
      if (pointnb == 1)
      {
        Edit2.Text = (Edfindt.Text);
        Edit5.Text = Edfindx.Text;
        Label29.Text = clickright + " ton";
      }
      if (pointnb == 2)
      {
        Edit3.Text = (Edfindt.Text);
        Label29.Text = clickright + " tmin";
      }
      if (pointnb == 3)
      {
        Edit4.Text = (Edfindt.Text);
        Edit6.Text = Edfindx.Text;
        Label29.Text = "fertig";
        panel2.Visible = false;
      }
      pointnb = pointnb + 1;
      if (PageControl1.SelectedTab == PageControl1.TabPages[1]) Memo1.Focus();
    }

    private void BfindPoints_Click(object sender, EventArgs e)
    {
      panel2.Visible = true;
      Label29.Text = clickright + " toff";
      pointnb = 0;
    }

    /// <summary>
    /// Reads the six values, subtracting the offset from xmax and xmin, identifies, and shows K,
    /// T1, T2, Tz and w. The result fields are written even when identification reports an error.
    /// </summary>
    private void B2Ident_Click(object sender, EventArgs e)
    {

      int error;
      double offs = 0;

      meinMain.ConvertToDouble(Edit12.Text, ref _B);
      meinMain.ConvertToDouble(Edit1.Text, ref toff);
      meinMain.ConvertToDouble(Edit2.Text, ref _tmax);
      meinMain.ConvertToDouble(Edit3.Text, ref ton);
      meinMain.ConvertToDouble(Edit4.Text, ref tmin);
      meinMain.ConvertToDouble(Edoffs.Text, ref offs);
      meinMain.ConvertToDouble(Edit5.Text, ref _xmax);
      _xmax -= offs;
      meinMain.ConvertToDouble(Edit6.Text, ref _xmin);
      _xmin -= offs;
      meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref ks, ref _t1, ref _t2, ref _tz);
      // ks holds K·B, so ks 40 with B 10 displays K 4.
      Edit7K.Text = (ks / _B).ToString("G6");
      Edit8T1.Text = _t1.ToString("G6");
      Edit9T2.Text = _t2.ToString("G6");
      Edit10Tz.Text = _tz.ToString("G6");
      // xsa uses the toff and ton fields just read, so w is the model value at the measured
      // switch-off time, shown with the offset added back.
      _wo = xsa(toff);
      Edit11.Text = (_wo + offs).ToString("G6");
      resetchangeflag();
      if ((error == 0) && (inpcurve == true))
      {
        TBDrawidentcurve.Enabled = true;
        TBDrawidentcurve_Click(sender, e);
      }
    }

    /// <summary>
    /// Works in the reverse direction from B2Ident. From K, T1, T2, Tz, w and the offset it finds
    /// toff as the time the model first rises to w, and ton as the later time it falls back to w.
    /// It then computes tmax, xmax, tmin and xmin in closed form and writes all six values.
    /// </summary>
    private void B1Recomp_Click(object sender, EventArgs e)
    {
      double x1, x2, z, ds, e1, e2, d1, tz1;
      int count;

      double offs = 0.0;
      double Kest, wo;
      ks = 1.0;
      Kest = 0.0;
      wo = 0.0;
      meinMain.ConvertToDouble(Edit7K.Text, ref Kest);
      meinMain.ConvertToDouble(Edit12.Text, ref wo);
      ks = Kest * wo;
      meinMain.ConvertToDouble(Edit8T1.Text, ref _t1);
      meinMain.ConvertToDouble(Edit9T2.Text, ref _t2);
      meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
      double _wo = 0.0;
      meinMain.ConvertToDouble(Edit11.Text, ref _wo);
      meinMain.ConvertToDouble(Edoffs.Text, ref offs);

      // The local _wo is the typed w; the field receives it without the offset.
      this._wo = _wo - offs;
      // w must lie between the offset and K times B, otherwise the model never reaches it.
      if ((this._wo < 0.0) || (this._wo >= ks))
      {
        setchangeflag();
        return;
      }
      // Pushing toff and ton far out makes xsa a plain step response while toff is searched, and
      // leaves only the switch-off in effect while ton is searched.
      toff = (1.0E+10);
      ton = (1.0E+11);
      // The bracket is found by doubling from T1 + T2 until the response reaches w, and by halving
      // until it is at or below w.
      z = _t1 + _t2;
      while (xsa(z) < this._wo)
      {
        z = 2.0 * z;
      }
      x2 = z;
      z = _t1 + _t2;
      while (xsa(z) > this._wo)
      {
        z = z / 2.0;
      }
      x1 = z;
      // Bisection for at most 30 steps, down to a difference of 1e-10 from w.
      count = 0;
      while ((Math.Abs(xsa(z) - this._wo) > (0.0000000001)) && (count < 30))
      {
        z = (x1 + x2) / 2.0;
        ds = xsa(z);
        if (ds > this._wo)
          x2 = z;
        else
          x1 = z;
        count++;
      }
      toff = z;
      // The ton search starts at toff with xsa at w. It doubles from 2·toff until the response is
      // at or below w, then bisects with values below w on the upper side.
      x1 = z;
      z = 2.0 * z;
      while (xsa(z) > this._wo)
      {
        z = 2.0 * z;
      }
      x2 = z;
      count = 0;
      while ((Math.Abs(xsa(z) - this._wo) > (0.0000000001)) && (count < 30))
      {
        z = (x1 + x2) / 2.0;
        ds = xsa(z);
        if (ds < this._wo)
          x2 = z;
        else
          x1 = z;
        count++;
      }
      ton = z;
      // tmax and tmin are where the derivative of the response is zero. With z = T1·T2/(T1 − T2),
      // tmax = z·ln(e2/e1), and tmin uses the same form with the switch-on terms included. Both
      // times are measured from the end of the dead time, so _tz is added only after the
      // amplitudes are computed.
      e1 = 1.0 - (exps(toff / _t1));
      e2 = 1.0 - (exps(toff / _t2));
      d1 = e1 + (exps(ton / _t1));
      z = (_t1 * _t2) / (_t1 - _t2);
      _tmax = z * Math.Log(e2 / e1);
      _xmax = -ks * e2 * (exps(-_tmax / _t2));
      tmin = z * Math.Log((e2 + (exps(ton / _t2))) / d1);
      _xmin = ks * (1.0 - d1 * (exps(-tmin / _t1)));
      tmin = tmin + _tz;
      _tmax = _tmax + _tz;
      Edit1.Text = toff.ToString("G6");
      Edit2.Text = _tmax.ToString("G6");
      Edit3.Text = ton.ToString("G6");
      Edit4.Text = tmin.ToString("G6");
      tz1 = 0.0;
      // The offset is read again into tz1 and added back to the amplitudes.
      meinMain.ConvertToDouble(Edoffs.Text, ref tz1);
      Edit5.Text = (_xmax + tz1).ToString("G6");
      Edit6.Text = (_xmin + tz1).ToString("G6");

      resetchangeflag();
    }

    /// <summary>
    /// Estimates how strongly K, T1 and T2 react to the six input values by identifying once for
    /// the base result and then once per moved value. Each run that fails shows its own message
    /// box.
    /// </summary>
    private void B3Sensitivity_Click(object sender, EventArgs e)
    {
      int error;
      double _t1a;
      double _t2a;
      double ksa;
      double r1, r2, r3;
      double dummy1 = 0.0, dummy2 = 0.0, dummy3 = 0.0;
      Label15.Text = "±1%";
      Label16.Text = "±1%";
      Label17.Text = "±1%";
      Label18.Text = "±1%";
      Label19.Text = "±1%";
      Label20.Text = "±1%";

      meinMain.ConvertToDouble(Edit12.Text, ref _B);
      meinMain.ConvertToDouble(Edit1.Text, ref toff);
      meinMain.ConvertToDouble(Edit2.Text, ref _tmax);
      meinMain.ConvertToDouble(Edit3.Text, ref ton);
      meinMain.ConvertToDouble(Edit4.Text, ref tmin);
      double offs = 0.0;
      meinMain.ConvertToDouble(Edoffs.Text, ref offs);
      meinMain.ConvertToDouble(Edit5.Text, ref _xmax);
      _xmax -= offs;
      meinMain.ConvertToDouble(Edit6.Text, ref _xmin);
      _xmin -= offs;
      meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref ks, ref _t1, ref _t2, ref _tz);
      // Each value is moved by 0.5 % in turn (xmin is divided, the others multiplied), identified
      // again and then restored. The relative change is multiplied by 200, so ks moving from 10 to
      // 10.05 shows as 1 %, matching the ±1 % labels. The largest figure over the six runs is
      // kept.
      toff = toff * 1.005;
      // _tz is passed by reference, so with automatic dead-time search each run replaces it.
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref dummy1, ref dummy2, ref dummy3, ref _tz);
      ksa = Math.Abs((ks - dummy1) / ks * 200.0);
      _t1a = Math.Abs((_t1 - dummy2) / _t1 * 200.0);
      _t2a = Math.Abs((_t2 - dummy3) / _t2 * 200.0);
      toff = toff / 1.005;
      _tmax = _tmax * 1.005;
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref dummy1, ref dummy2, ref dummy3, ref _tz);
      r2 = Math.Abs((_t1 - dummy2) / _t1 * 200.0);
      r3 = Math.Abs((_t2 - dummy3) / _t2 * 200.0);
      r1 = Math.Abs((ks - dummy1) / ks * 200.0);
      _tmax = _tmax / 1.005;
      if (r1 > ksa) ksa = r1;
      if (r2 > _t1a) _t1a = r2;
      if (r3 > _t2a) _t2a = r3;
      ton = ton * 1.005;
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref dummy1, ref dummy2, ref dummy3, ref _tz);
      r2 = Math.Abs((_t1 - dummy2) / _t1 * 200.0);
      r3 = Math.Abs((_t2 - dummy3) / _t2 * 200.0);
      r1 = Math.Abs((ks - dummy1) / ks * 200.0);
      ton = ton / 1.005;
      if (r1 > ksa) ksa = r1;
      if (r2 > _t1a) _t1a = r2;
      if (r3 > _t2a) _t2a = r3;
      tmin = tmin * 1.005;
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref dummy1, ref dummy2, ref dummy3, ref _tz);
      r2 = Math.Abs((_t1 - dummy2) / _t1 * 200.0);
      r3 = Math.Abs((_t2 - dummy3) / _t2 * 200.0);
      r1 = Math.Abs((ks - dummy1) / ks * 200);
      tmin = tmin / 1.005;
      if (r1 > ksa) ksa = r1;
      if (r2 > _t1a) _t1a = r2;
      if (r3 > _t2a) _t2a = r3;
      _xmax = _xmax * 1.005;
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref dummy1, ref dummy2, ref dummy3, ref _tz);
      r2 = Math.Abs((_t1 - dummy2) / _t1 * 200.0);
      r3 = Math.Abs((_t2 - dummy3) / _t2 * 200.0);
      r1 = Math.Abs((ks - dummy1) / ks * 200.0);
      _xmax = _xmax / 1.005;
      if (r1 > ksa) ksa = r1;
      if (r2 > _t1a) _t1a = r2;
      if (r3 > _t2a) _t2a = r3;
      _xmin = (_xmin) / 1.005;
      error = identzprall(toff, ton, _tmax, tmin, _xmax, _xmin, ref dummy1, ref dummy2, ref dummy3, ref _tz);
      r2 = Math.Abs((_t1 - dummy2) / _t1 * 200.0);
      r3 = Math.Abs((_t2 - dummy3) / _t2 * 200.0);
      r1 = Math.Abs((ks - dummy1) / ks * 200.0);
      _xmin = (_xmin) * 1.005;
      if (r1 > ksa) ksa = r1;
      if (r2 > _t1a) _t1a = r2;
      if (r3 > _t2a) _t2a = r3;

      Label21.Text = ksa.ToString("G3") + "%";
      Label22.Text = _t1a.ToString("G3") + "%";
      Label23.Text = _t2a.ToString("G3") + "%";
    }

    /// <summary>
    /// Appends a text block to the main report: the six curve values with their sensitivity labels,
    /// the model values, the dead-time mode and the consistency flag.
    /// </summary>
    private void BitBtn2report_Click(object sender, EventArgs e)
    {

      String line, pre;
      line = "" + cr;
      pre = "      ";
      meinMain.tBMainReport.AppendText((pre + "_____________________________________________________" + line) + line);
      meinMain.tBMainReport.AppendText(pre + this.Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText(pre ?? "");
      meinMain.tBMainReport.AppendText(pre + Label1Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText(pre + Label3.Text + " = " + Edit1.Text + "   " + Label15.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label4.Text + " = " + Edit2.Text + "   " + Label16.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label5.Text + "  = " + Edit3.Text + "   " + Label17.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label6.Text + " = " + Edit4.Text + "   " + Label18.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label7.Text + " = " + Edit5.Text + "   " + Label19.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label8.Text + " = " + Edit6.Text + "   " + Label20.Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText(pre + Label2Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText(pre + Label9.Text + "  = " + Edit7K.Text + "   " + Label21.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label10.Text + " = " + Edit8T1.Text + "   " + Label22.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label11.Text + " = " + Edit9T2.Text + "   " + Label23.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label12.Text + " = " + Edit10Tz.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label13.Text + "  = " + Edit11.Text + line);
      meinMain.tBMainReport.AppendText(pre + Label30.Text + "  = " + Edoffs.Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText(pre + RadioGroup1.Text + line);
      if (RBfixed.Checked == true)
        meinMain.tBMainReport.AppendText(pre + RBfixed.Text + line);
      if (RBauto.Checked == true)
        meinMain.tBMainReport.AppendText(pre + RBauto.Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText(pre + Label14.Text + line);
      meinMain.tBMainReport.AppendText(pre + line);
      meinMain.tBMainReport.AppendText((pre + "_____________________________________________________" + line));
    }

    private void BSimulate_Click(object sender, EventArgs e)
    {
      Panel1.Visible = true;
    }

    private void BitBtnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Simulates the model with K·B, T1, T2 and Tz from the text boxes and with toff and ton from
    /// the fields. It writes the points to chart curve 0 and to Memo1, replacing any loaded data.
    /// </summary>
    private void BGo_Click(object sender, EventArgs e)
    {
      int count;
      double x, y, dx;
      String botttitle;
      double Kest, wo;
      ks = 1.0;
      Kest = 0.0;
      wo = 0.0;
      double offs = 0.0;
      meinMain.ConvertToDouble(Edit7K.Text, ref Kest);
      meinMain.ConvertToDouble(Edit12.Text, ref wo);
      ks = Kest * wo;
      meinMain.ConvertToDouble(Edit8T1.Text, ref _t1);
      meinMain.ConvertToDouble(Edit9T2.Text, ref _t2);
      meinMain.ConvertToDouble(Edit10Tz.Text, ref _tz);

      Panel1.Visible = false;
      chart2D1.Visible = true;
      chart2D1.clearAll();
      nbofcurves = 1;
      chart2D1.CurveColor0 = Color.Blue;
      chart2D1.CurveNames[0] = Simulated;
      PageControl1.SelectedTab = PageControl1.TabPages[0];
      Memo1.Clear();
      anzpunkteI = (int)CSpinEdit1.Value;
      double dxa = 0;
      meinMain.ConvertToDouble(Edit13.Text, ref dxa);
      // Evenly spaced from 0 to the X-Max value; for example 200 points over 4 give a step of
      // 4/199 ≈ 0.0201. The local dx leaves the field used by gt untouched.
      dx = dxa / (anzpunkteI - 1);
      x = 0;
      meinMain.ConvertToDouble(Edoffs.Text, ref offs);
      for (count = 0; count <= anzpunkteI - 1; count++)
      {
        y = xsa(x) + offs;
        chart2D1.setPoint(0, x, y);
        // Each line holds x and y separated by two spaces, lines are joined by CRLF with none
        // after the last, and Memo1_Click reads this format back.
        Memo1.AppendText((x.ToString() + "  " + y.ToString()));
        if (count < anzpunkteI - 1) Memo1.AppendText("" + cr);
        if (x > xmaxI) xmaxI = x;
        if (x < xminI) xminI = x;
        if (y > ymaxI) ymaxI = y;
        if (y < yminI) yminI = y;
        x = x + dx;
      }
      chart2D1.autoScaling();
      chart2D1.startDrawing();
      DateTime aktuellezeit = DateTime.Now;
      string datetime = aktuellezeit.ToString("yyyy - MM - dd");
      String time = aktuellezeit.ToString("HH:mm:ss");
      chart2D1.TopTitle = Simulated + "   " + datetime + "   " + time + "    " + anzpunkteI.ToString() + pts + "1" + cvs;
      botttitle = "K= " + Edit7K.Text + ", T1= " + Edit8T1.Text + ", T2= " + Edit9T2.Text + ", Tz= " + Edit10Tz.Text;
      chart2D1.BottomTitle = botttitle;
      TB15Save.Enabled = true;
      inpcurve = true;
      tbenable();
    }

    /// <summary>
    /// Leaving the K field marks the numbers as inconsistent.
    /// </summary>
    private void Edit7_Leave(object sender, EventArgs e)
    {
      setchangeflag();
    }

    private void Form1_Activated(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The tab area's width follows the form; for example a width of 1073 gives 525, and results of
    /// 100 or less leave it unchanged.
    /// </summary>
    private void Form1_Resize(object sender, EventArgs e)
    {
      int kk;
      kk = Size.Width - 548;
      if (kk > 100) PageControl1.Width = kk;
    }
    /// <summary>
    /// Maps the caret to its line by adding line lengths plus 2 for each CRLF, then parses that
    /// line's two numbers into the pick fields. Example with lines "0  1" and "0.5  2" and the
    /// caret at 7: pks becomes 4 and then 12, ln becomes 2, and the status shows "2:1".
    /// </summary>
    private void Memo1_Click(object sender, EventArgs e)
    {
      double kk1 = 0;
      double kk2 = 0;
      int pos = Memo1.SelectionStart;
      int ln = 0;
      int pks = 0;
      int step;
      // This local cr counts characters and hides the field of the same name.
      int cr = 0;
      if (Memo1.Lines.Length > 2)
      {
        do
        {
          step = Memo1.Lines[ln].Length;
          pks = pks + step + cr;
          cr = 2;
          ln = ln + 1;
        }
        while (pks < pos);
        toolStripStatusLabel1.Text = ln.ToString() + ":" + (pos - pks + step).ToString();
        meinMain.datatools.StrTo2Float(Memo1.Lines[ln - 1], ref kk1, ref kk2, ' ');
        Edfindt.Text = (kk1).ToString("G6");
        Edfindx.Text = (kk2).ToString("G6");
      }
    }
    /// <summary>
    /// Switches the texts to German. Error messages and consistency texts are fields read when
    /// used, so they also take effect for later runs.
    /// </summary>
    public void deutsch()
    {

      this.Text = "Identifikation mit der FSA eines Zweipunktreglers";

      B2Ident.Text = "&identifiziere-->";
      B3Sensitivity.Text = "&Empfindlichkeit";
      RBfixed.Text = "&vorgegeben";
      RBauto.Text = "&automat. Suche";
      RadioGroup1.Text = "Totzeit Tz";
      Label1Text = "Messung";
      Label2Text = " Modell :";
      Label14.Text = numbersfit;
      BitBtn2report.Text = "&zum Report";
      tSBReport.ToolTipText = "Schreibe Ergebnisse in den Main-Report";
      Error89nostartval = "Error 8,9 : Keine Anfangswerte für Nullstellensuche ";
      Error1nozerofound = "Error 1 :  Nullstelle nicht gefunden ,vermutlich kein reines 2PT1 ";
      Error2t2Searchfailed = "Error 2 : T2-Suche abgebrochen (>40 Schritte)";
      Error57nozeroderivat = "Error 5-7 : Keine Nullstelle der Ableitung, kein Minimum ";
      Error3t1Searchfailed = "Error 3 : T1-Suche abgebrochen (>40 Schritte)";
      Error4inputvalnotrightorder = "Error 4 : Eingangswerte nicht in richtiger Reihenfolge, oder falsch!";
      numbersfit = "<--Zahlen passen -->";
      numbersdontfit = "<--Zahlen passen nicht -->";
      clickright = "Klick rechts auf ";
      OKbt1.ToolTipText = "Schließe Fenster und kopiere Werte falls sinnvoll in K/T1-Felder";
      Cancelbtn2.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
      toolTip1.SetToolTip(BitBtnClose, "Schließe Fenster und ignoriere Ergebnisse");
      TB15Save.ToolTipText = "Speichere ASCII Daten als  *.SIM-Datei";
      TBLoad.ToolTipText = "Lade Datei mit Messwerten für Identifikation";
      OpenDialog1.Title = "Lade Datei mit Messwerten";
      TBDrawidentcurve.ToolTipText = "Zeichne eine Kurve mit den in Ident Parameter spezifizierten Werten";
      TSCurve.ToolTipText = "Kurve";
      ButtonInt.ToolTipText = "Lade intern erzeugte Daten in die Identifikation";
      toolTip1.SetToolTip(B2Ident, "Starte Identifikation mit toff, tmax....Werten");
      toolTip1.SetToolTip(B1Recomp, "Berechne toff, tmax....Werte mit gegebenen K, T1, T2-Werten");
      toolTip1.SetToolTip(B3Sensitivity, "Berechne Fehler, wenn sich die toff, tmax... Werte um 1 % ändern");
      toolTip1.SetToolTip(BitBtn2report, "Kopiere Ergebnisse in den Report im Hauptfenster");
      BitBtn2report.Text = "zum Main-Report";
      B3Sensitivity.Text = "Empfindlichkeit";
      B1Recomp.Text = "<--Berechne Punkte";
      B2Ident.Text = "Starte Ident-->";
      BSimulate.Text = "Simulation";
      BitBtnClose.Text = "Schließen";
      toolTip1.SetToolTip(BSimulate, "Simuliere eine Messkurve mit den gegebenen K, T1, T2-Werten");
      toolTip1.SetToolTip(BGo, "Starte Berechnung und zeichne Kurve");
      toolTip1.SetToolTip(BfindPoints, "Findet mit Hilfe rechter Maus-Klicks die Messpunkte aus Kurve");
      BfindPoints.Text = "Findet Punkte";
      toolTip1.SetToolTip(BAccept, "Akzeptiere Werte und kopiere nach toff, tmax....");

      Simulated = "Simuliert";
      Identified = "Identifiziert";
      Imported = "Aus Datei";
      chart2D1.Germanlanguage = true;
    }

    private void FormZPR_FormClosing(object sender, FormClosingEventArgs e)
    {
      // A close by the user is turned into hiding, so the instance and its values stay available;
      // other close reasons proceed.
      if (e.CloseReason != CloseReason.UserClosing) return;
      e.Cancel = true;
      Hide();
    }

    private void FormZPR_Load(object sender, EventArgs e)
    {
      // Fills the six curve values from the designer defaults (K 4, B 10, w 20, T1 2, T2 1), where
      // w 20 lies below ks 40 and passes the range check.
      B1Recomp_Click(sender, e);
      tbdisable();
      textBoxLeer.Text = "0 0";
      textBoxLeer.AppendText(cr + "0 0");
    }
    private void chart2D1_CoordClick(object sender, CoordClickEventArgs e)
    {
      // A chart click only stages the coordinates; BAccept copies them into the curve fields.
      Edfindt.Text = e.x.ToString();
      Edfindx.Text = e.y.ToString();
    }

    private void ButtonInt_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZPR));
      this.ToolBar1 = new System.Windows.Forms.ToolStrip();
      this.tSBReport = new System.Windows.Forms.ToolStripButton();
      this.TBDrawidentcurve = new System.Windows.Forms.ToolStripButton();
      this.Cancelbtn2 = new System.Windows.Forms.ToolStripButton();
      this.OKbt1 = new System.Windows.Forms.ToolStripButton();
      this.TB15Save = new System.Windows.Forms.ToolStripButton();
      this.TBLoad = new System.Windows.Forms.ToolStripButton();
      this.ButtonInt = new System.Windows.Forms.ToolStripButton();
      this.PageControl1 = new System.Windows.Forms.TabControl();
      this.TSCurve = new System.Windows.Forms.TabPage();
      this.chart2D1 = new ChartTool.Chart2D();
      this.TSData = new System.Windows.Forms.TabPage();
      this.Memo1 = new System.Windows.Forms.TextBox();
      this.RadioGroup1 = new System.Windows.Forms.GroupBox();
      this.RBauto = new System.Windows.Forms.RadioButton();
      this.RBfixed = new System.Windows.Forms.RadioButton();
      this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
      this.panel2 = new System.Windows.Forms.Panel();
      this.Label29 = new System.Windows.Forms.Label();
      this.BAccept = new System.Windows.Forms.Button();
      this.Edfindx = new System.Windows.Forms.TextBox();
      this.Edfindt = new System.Windows.Forms.TextBox();
      this.BfindPoints = new System.Windows.Forms.Button();
      this.Label3 = new System.Windows.Forms.Label();
      this.Label4 = new System.Windows.Forms.Label();
      this.Label5 = new System.Windows.Forms.Label();
      this.Label6 = new System.Windows.Forms.Label();
      this.Label7 = new System.Windows.Forms.Label();
      this.Label8 = new System.Windows.Forms.Label();
      this.Edit1 = new System.Windows.Forms.TextBox();
      this.Edit2 = new System.Windows.Forms.TextBox();
      this.Edit3 = new System.Windows.Forms.TextBox();
      this.Edit4 = new System.Windows.Forms.TextBox();
      this.Edit5 = new System.Windows.Forms.TextBox();
      this.Edit6 = new System.Windows.Forms.TextBox();
      this.Edit12 = new System.Windows.Forms.TextBox();
      this.Edoffs = new System.Windows.Forms.TextBox();
      this.Label26 = new System.Windows.Forms.Label();
      this.Label30 = new System.Windows.Forms.Label();
      this.B2Ident = new System.Windows.Forms.Button();
      this.B1Recomp = new System.Windows.Forms.Button();
      this.Label14 = new System.Windows.Forms.Label();
      this.B3Sensitivity = new System.Windows.Forms.Button();
      this.Label9 = new System.Windows.Forms.Label();
      this.Label10 = new System.Windows.Forms.Label();
      this.Label11 = new System.Windows.Forms.Label();
      this.Label12 = new System.Windows.Forms.Label();
      this.Label13 = new System.Windows.Forms.Label();
      this.Edit7K = new System.Windows.Forms.TextBox();
      this.Edit8T1 = new System.Windows.Forms.TextBox();
      this.Edit9T2 = new System.Windows.Forms.TextBox();
      this.Edit11 = new System.Windows.Forms.TextBox();
      this.Edit10Tz = new System.Windows.Forms.TextBox();
      this.BSimulate = new System.Windows.Forms.Button();
      this.CSpinEdit1 = new System.Windows.Forms.NumericUpDown();
      this.Edit13 = new System.Windows.Forms.TextBox();
      this.BGo = new System.Windows.Forms.Button();
      this.OpenDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.Label21 = new System.Windows.Forms.Label();
      this.Label22 = new System.Windows.Forms.Label();
      this.Label23 = new System.Windows.Forms.Label();
      this.Label20 = new System.Windows.Forms.Label();
      this.Label19 = new System.Windows.Forms.Label();
      this.Label15 = new System.Windows.Forms.Label();
      this.Label16 = new System.Windows.Forms.Label();
      this.Label17 = new System.Windows.Forms.Label();
      this.Label18 = new System.Windows.Forms.Label();
      this.Panel1 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.textBoxLeer = new System.Windows.Forms.TextBox();
      this.Image1 = new System.Windows.Forms.PictureBox();
      this.Image2 = new System.Windows.Forms.PictureBox();
      this.BitBtnClose = new System.Windows.Forms.Button();
      this.BitBtn2report = new System.Windows.Forms.Button();
      this.panel4 = new System.Windows.Forms.Panel();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.ToolBar1.SuspendLayout();
      this.PageControl1.SuspendLayout();
      this.TSCurve.SuspendLayout();
      this.TSData.SuspendLayout();
      this.RadioGroup1.SuspendLayout();
      this.panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CSpinEdit1)).BeginInit();
      this.Panel1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.panel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Image1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Image2)).BeginInit();
      this.panel4.SuspendLayout();
      this.SuspendLayout();
      // 
      // ToolBar1
      // 
      this.ToolBar1.AutoSize = false;
      this.ToolBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBReport,
            this.TBDrawidentcurve,
            this.Cancelbtn2,
            this.OKbt1,
            this.TB15Save,
            this.TBLoad,
            this.ButtonInt});
      this.ToolBar1.Location = new System.Drawing.Point(0, 0);
      this.ToolBar1.Name = "ToolBar1";
      this.ToolBar1.Size = new System.Drawing.Size(1073, 37);
      this.ToolBar1.TabIndex = 0;
      this.ToolBar1.Text = "toolStrip1";
      // 
      // tSBReport
      // 
      this.tSBReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tSBReport.Image = global::WINDF7CSharp.Properties.Resources.Report;
      this.tSBReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.tSBReport.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tSBReport.Name = "tSBReport";
      this.tSBReport.Size = new System.Drawing.Size(30, 34);
      this.tSBReport.Text = "toolStripButton1";
      this.tSBReport.ToolTipText = "Write result to main report";
      this.tSBReport.Click += new System.EventHandler(this.BitBtn2report_Click);
      // 
      // TBDrawidentcurve
      // 
      this.TBDrawidentcurve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.TBDrawidentcurve.Enabled = false;
      this.TBDrawidentcurve.Image = global::WINDF7CSharp.Properties.Resources.drawcurve;
      this.TBDrawidentcurve.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.TBDrawidentcurve.ImageTransparentColor = System.Drawing.Color.Silver;
      this.TBDrawidentcurve.Name = "TBDrawidentcurve";
      this.TBDrawidentcurve.Size = new System.Drawing.Size(30, 34);
      this.TBDrawidentcurve.Text = "toolStripButton2";
      this.TBDrawidentcurve.ToolTipText = "redraw indetified curve";
      this.TBDrawidentcurve.Click += new System.EventHandler(this.TBDrawidentcurve_Click);
      // 
      // Cancelbtn2
      // 
      this.Cancelbtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.Cancelbtn2.Image = global::WINDF7CSharp.Properties.Resources.Close1;
      this.Cancelbtn2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.Cancelbtn2.ImageTransparentColor = System.Drawing.Color.White;
      this.Cancelbtn2.Name = "Cancelbtn2";
      this.Cancelbtn2.Size = new System.Drawing.Size(30, 34);
      this.Cancelbtn2.Text = "toolStripButton2";
      this.Cancelbtn2.ToolTipText = "leave this window";
      this.Cancelbtn2.Click += new System.EventHandler(this.Cancelbtn2_Click);
      // 
      // OKbt1
      // 
      this.OKbt1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.OKbt1.Image = global::WINDF7CSharp.Properties.Resources.OK2;
      this.OKbt1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.OKbt1.ImageTransparentColor = System.Drawing.Color.White;
      this.OKbt1.Name = "OKbt1";
      this.OKbt1.Size = new System.Drawing.Size(30, 34);
      this.OKbt1.Text = "toolStripButton2";
      this.OKbt1.ToolTipText = "leave this window and save results";
      this.OKbt1.Click += new System.EventHandler(this.OKbt1_Click);
      // 
      // TB15Save
      // 
      this.TB15Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.TB15Save.Enabled = false;
      this.TB15Save.Image = global::WINDF7CSharp.Properties.Resources.savedat;
      this.TB15Save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.TB15Save.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TB15Save.Name = "TB15Save";
      this.TB15Save.Size = new System.Drawing.Size(30, 34);
      this.TB15Save.Text = "toolStripButton2";
      this.TB15Save.ToolTipText = "store ASCII Data in resulting file";
      this.TB15Save.Click += new System.EventHandler(this.TB15Save_Click);
      // 
      // TBLoad
      // 
      this.TBLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.TBLoad.Image = global::WINDF7CSharp.Properties.Resources.LoadDat;
      this.TBLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
      this.TBLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.TBLoad.Name = "TBLoad";
      this.TBLoad.Size = new System.Drawing.Size(30, 34);
      this.TBLoad.Text = "toolStripButton2";
      this.TBLoad.ToolTipText = "load .sim-file to indetify";
      this.TBLoad.Click += new System.EventHandler(this.TBLoad_Click);
      // 
      // ButtonInt
      // 
      this.ButtonInt.AutoSize = false;
      this.ButtonInt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.ButtonInt.Enabled = false;
      this.ButtonInt.Image = ((System.Drawing.Image)(resources.GetObject("ButtonInt.Image")));
      this.ButtonInt.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ButtonInt.Name = "ButtonInt";
      this.ButtonInt.Size = new System.Drawing.Size(55, 34);
      this.ButtonInt.Text = "Int";
      this.ButtonInt.Visible = false;
      this.ButtonInt.Click += new System.EventHandler(this.ButtonInt_Click);
      // 
      // PageControl1
      // 
      this.PageControl1.Controls.Add(this.TSCurve);
      this.PageControl1.Controls.Add(this.TSData);
      this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PageControl1.Location = new System.Drawing.Point(0, 0);
      this.PageControl1.Name = "PageControl1";
      this.PageControl1.SelectedIndex = 0;
      this.PageControl1.Size = new System.Drawing.Size(518, 513);
      this.PageControl1.TabIndex = 1;
      // 
      // TSCurve
      // 
      this.TSCurve.Controls.Add(this.chart2D1);
      this.TSCurve.Location = new System.Drawing.Point(4, 22);
      this.TSCurve.Name = "TSCurve";
      this.TSCurve.Padding = new System.Windows.Forms.Padding(3);
      this.TSCurve.Size = new System.Drawing.Size(510, 487);
      this.TSCurve.TabIndex = 0;
      this.TSCurve.Text = "curve";
      this.TSCurve.UseVisualStyleBackColor = true;
      // 
      // chart2D1
      // 
      this.chart2D1.AllClearButton = true;
      this.chart2D1.AutoScaleButton = true;
      this.chart2D1.BackColorButton = true;
      this.chart2D1.BottomTitle = "";
      this.chart2D1.ColorBlackButton = true;
      this.chart2D1.CurveColor0 = System.Drawing.Color.Blue;
      this.chart2D1.CurveColor1 = System.Drawing.Color.Red;
      this.chart2D1.CurveColor2 = System.Drawing.Color.Green;
      this.chart2D1.CurveColor3 = System.Drawing.Color.Cyan;
      this.chart2D1.CurveColor4 = System.Drawing.Color.Orange;
      this.chart2D1.CurveColor5 = System.Drawing.Color.LightGreen;
      this.chart2D1.CurveColor6 = System.Drawing.Color.Purple;
      this.chart2D1.CurveColor7 = System.Drawing.Color.Pink;
      this.chart2D1.CurveColor8 = System.Drawing.Color.Brown;
      this.chart2D1.CurveColor9 = System.Drawing.Color.Yellow;
      this.chart2D1.CurveNames = new string[] {
        "Curve 1",
        "Curve 2",
        "Curve 3",
        "Curve 4",
        "Curve 5",
        "Curve 6",
        "Curve 7",
        "Curve 8",
        "Curve 9",
        "Curve 10"};
      this.chart2D1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chart2D1.EditorButton = true;
      this.chart2D1.Germanlanguage = false;
      this.chart2D1.InfoButton = true;
      this.chart2D1.LastClearButton = true;
      this.chart2D1.LegendButton = true;
      this.chart2D1.LoadButton = true;
      this.chart2D1.Location = new System.Drawing.Point(3, 3);
      this.chart2D1.MinimumSize = new System.Drawing.Size(500, 300);
      this.chart2D1.Name = "chart2D1";
      this.chart2D1.ButtonPanel = true;
      this.chart2D1.PenScaleButton = true;
      this.chart2D1.PrintButton = true;
      this.chart2D1.SaveButton = true;
      this.chart2D1.ScallingButton = true;
      this.chart2D1.Size = new System.Drawing.Size(504, 481);
      this.chart2D1.TabIndex = 0;
      this.chart2D1.TitleButton = true;
      this.chart2D1.TopTitle = "";
      this.chart2D1.XGap = 1;
      this.chart2D1.XGrid = false;
      this.chart2D1.XGridButton = true;
      this.chart2D1.XMax = 10;
      this.chart2D1.XMin = 0;
      this.chart2D1.YGap = 1;
      this.chart2D1.YGrid = false;
      this.chart2D1.YGridButton = true;
      this.chart2D1.YMax = 10;
      this.chart2D1.YMin = 0;
      this.chart2D1.ZoomButton = true;
      this.chart2D1.CoordClick += new ChartTool.CoordClickEventHandler(this.chart2D1_CoordClick);
      // 
      // TSData
      // 
      this.TSData.Controls.Add(this.Memo1);
      this.TSData.Location = new System.Drawing.Point(4, 22);
      this.TSData.Name = "TSData";
      this.TSData.Padding = new System.Windows.Forms.Padding(3);
      this.TSData.Size = new System.Drawing.Size(510, 487);
      this.TSData.TabIndex = 1;
      this.TSData.Text = "data";
      this.TSData.UseVisualStyleBackColor = true;
      // 
      // Memo1
      // 
      this.Memo1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Memo1.Location = new System.Drawing.Point(3, 3);
      this.Memo1.Multiline = true;
      this.Memo1.Name = "Memo1";
      this.Memo1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.Memo1.Size = new System.Drawing.Size(504, 481);
      this.Memo1.TabIndex = 0;
      this.Memo1.WordWrap = false;
      this.Memo1.Click += new System.EventHandler(this.Memo1_Click);
      // 
      // RadioGroup1
      // 
      this.RadioGroup1.Controls.Add(this.RBauto);
      this.RadioGroup1.Controls.Add(this.RBfixed);
      this.RadioGroup1.Location = new System.Drawing.Point(187, 173);
      this.RadioGroup1.Name = "RadioGroup1";
      this.RadioGroup1.Size = new System.Drawing.Size(138, 75);
      this.RadioGroup1.TabIndex = 2;
      this.RadioGroup1.TabStop = false;
      this.RadioGroup1.Text = "delay Time Tz";
      // 
      // RBauto
      // 
      this.RBauto.AutoSize = true;
      this.RBauto.Location = new System.Drawing.Point(15, 42);
      this.RBauto.Name = "RBauto";
      this.RBauto.Size = new System.Drawing.Size(106, 17);
      this.RBauto.TabIndex = 1;
      this.RBauto.Text = "automatic search";
      this.RBauto.UseVisualStyleBackColor = true;
      // 
      // RBfixed
      // 
      this.RBfixed.AutoSize = true;
      this.RBfixed.Checked = true;
      this.RBfixed.Location = new System.Drawing.Point(15, 19);
      this.RBfixed.Name = "RBfixed";
      this.RBfixed.Size = new System.Drawing.Size(47, 17);
      this.RBfixed.TabIndex = 0;
      this.RBfixed.TabStop = true;
      this.RBfixed.Text = "fixed";
      this.RBfixed.UseVisualStyleBackColor = true;
      // 
      // printPreviewDialog1
      // 
      this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
      this.printPreviewDialog1.Enabled = true;
      this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
      this.printPreviewDialog1.Name = "printPreviewDialog1";
      this.printPreviewDialog1.Visible = false;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.Label29);
      this.panel2.Controls.Add(this.BAccept);
      this.panel2.Controls.Add(this.Edfindx);
      this.panel2.Controls.Add(this.Edfindt);
      this.panel2.Location = new System.Drawing.Point(253, 83);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(183, 75);
      this.panel2.TabIndex = 5;
      this.panel2.Visible = false;
      // 
      // Label29
      // 
      this.Label29.AutoSize = true;
      this.Label29.Location = new System.Drawing.Point(14, 57);
      this.Label29.Name = "Label29";
      this.Label29.Size = new System.Drawing.Size(85, 13);
      this.Label29.TabIndex = 3;
      this.Label29.Text = "click right on toff";
      // 
      // BAccept
      // 
      this.BAccept.Location = new System.Drawing.Point(128, 5);
      this.BAccept.Name = "BAccept";
      this.BAccept.Size = new System.Drawing.Size(44, 23);
      this.BAccept.TabIndex = 2;
      this.BAccept.Text = "OK";
      this.BAccept.UseVisualStyleBackColor = true;
      this.BAccept.Click += new System.EventHandler(this.BAccept_Click);
      // 
      // Edfindx
      // 
      this.Edfindx.Location = new System.Drawing.Point(11, 32);
      this.Edfindx.Name = "Edfindx";
      this.Edfindx.Size = new System.Drawing.Size(100, 20);
      this.Edfindx.TabIndex = 1;
      this.Edfindx.Text = "0";
      // 
      // Edfindt
      // 
      this.Edfindt.Location = new System.Drawing.Point(11, 7);
      this.Edfindt.Name = "Edfindt";
      this.Edfindt.Size = new System.Drawing.Size(100, 20);
      this.Edfindt.TabIndex = 0;
      this.Edfindt.Text = "0";
      // 
      // BfindPoints
      // 
      this.BfindPoints.Location = new System.Drawing.Point(453, 130);
      this.BfindPoints.Name = "BfindPoints";
      this.BfindPoints.Size = new System.Drawing.Size(81, 23);
      this.BfindPoints.TabIndex = 6;
      this.BfindPoints.Text = "find points";
      this.toolTip1.SetToolTip(this.BfindPoints, "Opens tool to select  the points");
      this.BfindPoints.UseVisualStyleBackColor = true;
      this.BfindPoints.Click += new System.EventHandler(this.BfindPoints_Click);
      // 
      // Label3
      // 
      this.Label3.AutoSize = true;
      this.Label3.Location = new System.Drawing.Point(24, 175);
      this.Label3.Name = "Label3";
      this.Label3.Size = new System.Drawing.Size(22, 13);
      this.Label3.TabIndex = 7;
      this.Label3.Text = "toff";
      // 
      // Label4
      // 
      this.Label4.AutoSize = true;
      this.Label4.Location = new System.Drawing.Point(17, 205);
      this.Label4.Name = "Label4";
      this.Label4.Size = new System.Drawing.Size(29, 13);
      this.Label4.TabIndex = 8;
      this.Label4.Text = "tmax";
      // 
      // Label5
      // 
      this.Label5.AutoSize = true;
      this.Label5.Location = new System.Drawing.Point(24, 235);
      this.Label5.Name = "Label5";
      this.Label5.Size = new System.Drawing.Size(22, 13);
      this.Label5.TabIndex = 9;
      this.Label5.Text = "ton";
      // 
      // Label6
      // 
      this.Label6.AutoSize = true;
      this.Label6.Location = new System.Drawing.Point(20, 265);
      this.Label6.Name = "Label6";
      this.Label6.Size = new System.Drawing.Size(26, 13);
      this.Label6.TabIndex = 10;
      this.Label6.Text = "tmin";
      // 
      // Label7
      // 
      this.Label7.AutoSize = true;
      this.Label7.Location = new System.Drawing.Point(16, 295);
      this.Label7.Name = "Label7";
      this.Label7.Size = new System.Drawing.Size(31, 13);
      this.Label7.TabIndex = 11;
      this.Label7.Text = "xmax";
      // 
      // Label8
      // 
      this.Label8.AutoSize = true;
      this.Label8.Location = new System.Drawing.Point(19, 325);
      this.Label8.Name = "Label8";
      this.Label8.Size = new System.Drawing.Size(28, 13);
      this.Label8.TabIndex = 12;
      this.Label8.Text = "xmin";
      // 
      // Edit1
      // 
      this.Edit1.Location = new System.Drawing.Point(52, 172);
      this.Edit1.Name = "Edit1";
      this.Edit1.Size = new System.Drawing.Size(100, 20);
      this.Edit1.TabIndex = 13;
      this.Edit1.Text = "0";
      // 
      // Edit2
      // 
      this.Edit2.Location = new System.Drawing.Point(52, 202);
      this.Edit2.Name = "Edit2";
      this.Edit2.Size = new System.Drawing.Size(100, 20);
      this.Edit2.TabIndex = 14;
      this.Edit2.Text = "0";
      // 
      // Edit3
      // 
      this.Edit3.Location = new System.Drawing.Point(52, 232);
      this.Edit3.Name = "Edit3";
      this.Edit3.Size = new System.Drawing.Size(100, 20);
      this.Edit3.TabIndex = 15;
      this.Edit3.Text = "0";
      // 
      // Edit4
      // 
      this.Edit4.Location = new System.Drawing.Point(52, 262);
      this.Edit4.Name = "Edit4";
      this.Edit4.Size = new System.Drawing.Size(100, 20);
      this.Edit4.TabIndex = 16;
      this.Edit4.Text = "0";
      // 
      // Edit5
      // 
      this.Edit5.Location = new System.Drawing.Point(53, 292);
      this.Edit5.Name = "Edit5";
      this.Edit5.Size = new System.Drawing.Size(100, 20);
      this.Edit5.TabIndex = 17;
      this.Edit5.Text = "0";
      // 
      // Edit6
      // 
      this.Edit6.Location = new System.Drawing.Point(53, 322);
      this.Edit6.Name = "Edit6";
      this.Edit6.Size = new System.Drawing.Size(100, 20);
      this.Edit6.TabIndex = 18;
      this.Edit6.Text = "0";
      // 
      // Edit12
      // 
      this.Edit12.Location = new System.Drawing.Point(52, 377);
      this.Edit12.Name = "Edit12";
      this.Edit12.Size = new System.Drawing.Size(100, 20);
      this.Edit12.TabIndex = 19;
      this.Edit12.Text = "10";
      // 
      // Edoffs
      // 
      this.Edoffs.Location = new System.Drawing.Point(52, 405);
      this.Edoffs.Name = "Edoffs";
      this.Edoffs.Size = new System.Drawing.Size(100, 20);
      this.Edoffs.TabIndex = 20;
      this.Edoffs.Text = "0";
      // 
      // Label26
      // 
      this.Label26.AutoSize = true;
      this.Label26.Location = new System.Drawing.Point(32, 380);
      this.Label26.Name = "Label26";
      this.Label26.Size = new System.Drawing.Size(14, 13);
      this.Label26.TabIndex = 21;
      this.Label26.Text = "B";
      // 
      // Label30
      // 
      this.Label30.AutoSize = true;
      this.Label30.Location = new System.Drawing.Point(14, 408);
      this.Label30.Name = "Label30";
      this.Label30.Size = new System.Drawing.Size(32, 13);
      this.Label30.TabIndex = 22;
      this.Label30.Text = "Uoffs";
      // 
      // B2Ident
      // 
      this.B2Ident.Location = new System.Drawing.Point(187, 257);
      this.B2Ident.Name = "B2Ident";
      this.B2Ident.Size = new System.Drawing.Size(138, 28);
      this.B2Ident.TabIndex = 23;
      this.B2Ident.Text = "&identify-->";
      this.toolTip1.SetToolTip(this.B2Ident, "Statrs identification with left values");
      this.B2Ident.UseVisualStyleBackColor = true;
      this.B2Ident.Click += new System.EventHandler(this.B2Ident_Click);
      // 
      // B1Recomp
      // 
      this.B1Recomp.Location = new System.Drawing.Point(187, 291);
      this.B1Recomp.Name = "B1Recomp";
      this.B1Recomp.Size = new System.Drawing.Size(138, 28);
      this.B1Recomp.TabIndex = 24;
      this.B1Recomp.Text = "<--&recompute";
      this.toolTip1.SetToolTip(this.B1Recomp, "Calculate points with right  values");
      this.B1Recomp.UseVisualStyleBackColor = true;
      this.B1Recomp.Click += new System.EventHandler(this.B1Recomp_Click);
      // 
      // Label14
      // 
      this.Label14.AutoSize = true;
      this.Label14.Location = new System.Drawing.Point(195, 327);
      this.Label14.Name = "Label14";
      this.Label14.Size = new System.Drawing.Size(124, 13);
      this.Label14.TabIndex = 25;
      this.Label14.Text = "<--numbers fit together-->";
      // 
      // B3Sensitivity
      // 
      this.B3Sensitivity.Location = new System.Drawing.Point(187, 349);
      this.B3Sensitivity.Name = "B3Sensitivity";
      this.B3Sensitivity.Size = new System.Drawing.Size(138, 28);
      this.B3Sensitivity.TabIndex = 26;
      this.B3Sensitivity.Text = "&Sensitivity";
      this.toolTip1.SetToolTip(this.B3Sensitivity, "Calculatates the 1%-Sensitivity of identification ");
      this.B3Sensitivity.UseVisualStyleBackColor = true;
      this.B3Sensitivity.Click += new System.EventHandler(this.B3Sensitivity_Click);
      // 
      // Label9
      // 
      this.Label9.AutoSize = true;
      this.Label9.Location = new System.Drawing.Point(341, 180);
      this.Label9.Name = "Label9";
      this.Label9.Size = new System.Drawing.Size(14, 13);
      this.Label9.TabIndex = 28;
      this.Label9.Text = "K";
      // 
      // Label10
      // 
      this.Label10.AutoSize = true;
      this.Label10.Location = new System.Drawing.Point(335, 210);
      this.Label10.Name = "Label10";
      this.Label10.Size = new System.Drawing.Size(20, 13);
      this.Label10.TabIndex = 29;
      this.Label10.Text = "T1";
      // 
      // Label11
      // 
      this.Label11.AutoSize = true;
      this.Label11.Location = new System.Drawing.Point(335, 240);
      this.Label11.Name = "Label11";
      this.Label11.Size = new System.Drawing.Size(20, 13);
      this.Label11.TabIndex = 30;
      this.Label11.Text = "T2";
      // 
      // Label12
      // 
      this.Label12.AutoSize = true;
      this.Label12.Location = new System.Drawing.Point(336, 270);
      this.Label12.Name = "Label12";
      this.Label12.Size = new System.Drawing.Size(19, 13);
      this.Label12.TabIndex = 31;
      this.Label12.Text = "Tz";
      // 
      // Label13
      // 
      this.Label13.AutoSize = true;
      this.Label13.Location = new System.Drawing.Point(341, 300);
      this.Label13.Name = "Label13";
      this.Label13.Size = new System.Drawing.Size(15, 13);
      this.Label13.TabIndex = 32;
      this.Label13.Text = "w";
      // 
      // Edit7K
      // 
      this.Edit7K.Location = new System.Drawing.Point(361, 177);
      this.Edit7K.Name = "Edit7K";
      this.Edit7K.Size = new System.Drawing.Size(100, 20);
      this.Edit7K.TabIndex = 33;
      this.Edit7K.Text = "4";
      this.Edit7K.Leave += new System.EventHandler(this.Edit7_Leave);
      // 
      // Edit8T1
      // 
      this.Edit8T1.Location = new System.Drawing.Point(361, 207);
      this.Edit8T1.Name = "Edit8T1";
      this.Edit8T1.Size = new System.Drawing.Size(100, 20);
      this.Edit8T1.TabIndex = 34;
      this.Edit8T1.Text = "2";
      // 
      // Edit9T2
      // 
      this.Edit9T2.Location = new System.Drawing.Point(361, 237);
      this.Edit9T2.Name = "Edit9T2";
      this.Edit9T2.Size = new System.Drawing.Size(100, 20);
      this.Edit9T2.TabIndex = 35;
      this.Edit9T2.Text = "1";
      // 
      // Edit11
      // 
      this.Edit11.Location = new System.Drawing.Point(361, 297);
      this.Edit11.Name = "Edit11";
      this.Edit11.Size = new System.Drawing.Size(100, 20);
      this.Edit11.TabIndex = 37;
      this.Edit11.Text = "20";
      // 
      // Edit10Tz
      // 
      this.Edit10Tz.Location = new System.Drawing.Point(361, 267);
      this.Edit10Tz.Name = "Edit10Tz";
      this.Edit10Tz.Size = new System.Drawing.Size(100, 20);
      this.Edit10Tz.TabIndex = 38;
      this.Edit10Tz.Text = "0";
      // 
      // BSimulate
      // 
      this.BSimulate.Location = new System.Drawing.Point(334, 349);
      this.BSimulate.Name = "BSimulate";
      this.BSimulate.Size = new System.Drawing.Size(138, 28);
      this.BSimulate.TabIndex = 39;
      this.BSimulate.Text = "Si&mulate";
      this.toolTip1.SetToolTip(this.BSimulate, "Generates a curve with upper values");
      this.BSimulate.UseVisualStyleBackColor = true;
      this.BSimulate.Click += new System.EventHandler(this.BSimulate_Click);
      // 
      // CSpinEdit1
      // 
      this.CSpinEdit1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.CSpinEdit1.Location = new System.Drawing.Point(17, 4);
      this.CSpinEdit1.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
      this.CSpinEdit1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.CSpinEdit1.Name = "CSpinEdit1";
      this.CSpinEdit1.Size = new System.Drawing.Size(138, 20);
      this.CSpinEdit1.TabIndex = 41;
      this.CSpinEdit1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
      // 
      // Edit13
      // 
      this.Edit13.Location = new System.Drawing.Point(164, 3);
      this.Edit13.Name = "Edit13";
      this.Edit13.Size = new System.Drawing.Size(53, 20);
      this.Edit13.TabIndex = 42;
      this.Edit13.Text = "4";
      // 
      // BGo
      // 
      this.BGo.Location = new System.Drawing.Point(240, 3);
      this.BGo.Name = "BGo";
      this.BGo.Size = new System.Drawing.Size(51, 20);
      this.BGo.TabIndex = 43;
      this.BGo.Text = "Draw";
      this.BGo.UseVisualStyleBackColor = true;
      this.BGo.Click += new System.EventHandler(this.BGo_Click);
      // 
      // OpenDialog1
      // 
      this.OpenDialog1.FileName = "openFileDialog1";
      // 
      // Label21
      // 
      this.Label21.AutoSize = true;
      this.Label21.ForeColor = System.Drawing.Color.Red;
      this.Label21.Location = new System.Drawing.Point(467, 180);
      this.Label21.Name = "Label21";
      this.Label21.Size = new System.Drawing.Size(0, 13);
      this.Label21.TabIndex = 44;
      // 
      // Label22
      // 
      this.Label22.AutoSize = true;
      this.Label22.ForeColor = System.Drawing.Color.Red;
      this.Label22.Location = new System.Drawing.Point(467, 210);
      this.Label22.Name = "Label22";
      this.Label22.Size = new System.Drawing.Size(0, 13);
      this.Label22.TabIndex = 45;
      // 
      // Label23
      // 
      this.Label23.AutoSize = true;
      this.Label23.ForeColor = System.Drawing.Color.Red;
      this.Label23.Location = new System.Drawing.Point(467, 240);
      this.Label23.Name = "Label23";
      this.Label23.Size = new System.Drawing.Size(0, 13);
      this.Label23.TabIndex = 46;
      // 
      // Label20
      // 
      this.Label20.AutoSize = true;
      this.Label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Label20.Location = new System.Drawing.Point(159, 325);
      this.Label20.Name = "Label20";
      this.Label20.Size = new System.Drawing.Size(0, 13);
      this.Label20.TabIndex = 47;
      // 
      // Label19
      // 
      this.Label19.AutoSize = true;
      this.Label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Label19.Location = new System.Drawing.Point(158, 295);
      this.Label19.Name = "Label19";
      this.Label19.Size = new System.Drawing.Size(0, 13);
      this.Label19.TabIndex = 48;
      // 
      // Label15
      // 
      this.Label15.AutoSize = true;
      this.Label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Label15.Location = new System.Drawing.Point(158, 175);
      this.Label15.Name = "Label15";
      this.Label15.Size = new System.Drawing.Size(0, 13);
      this.Label15.TabIndex = 49;
      // 
      // Label16
      // 
      this.Label16.AutoSize = true;
      this.Label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Label16.Location = new System.Drawing.Point(158, 205);
      this.Label16.Name = "Label16";
      this.Label16.Size = new System.Drawing.Size(0, 13);
      this.Label16.TabIndex = 50;
      // 
      // Label17
      // 
      this.Label17.AutoSize = true;
      this.Label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Label17.Location = new System.Drawing.Point(158, 235);
      this.Label17.Name = "Label17";
      this.Label17.Size = new System.Drawing.Size(0, 13);
      this.Label17.TabIndex = 51;
      // 
      // Label18
      // 
      this.Label18.AutoSize = true;
      this.Label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.Label18.Location = new System.Drawing.Point(158, 265);
      this.Label18.Name = "Label18";
      this.Label18.Size = new System.Drawing.Size(0, 13);
      this.Label18.TabIndex = 52;
      // 
      // Panel1
      // 
      this.Panel1.Controls.Add(this.label2);
      this.Panel1.Controls.Add(this.label1);
      this.Panel1.Controls.Add(this.CSpinEdit1);
      this.Panel1.Controls.Add(this.Edit13);
      this.Panel1.Controls.Add(this.BGo);
      this.Panel1.Location = new System.Drawing.Point(170, 417);
      this.Panel1.Name = "Panel1";
      this.Panel1.Size = new System.Drawing.Size(311, 49);
      this.Panel1.TabIndex = 53;
      this.Panel1.Visible = false;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(165, 27);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(37, 13);
      this.label2.TabIndex = 46;
      this.label2.Text = "X-Max";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(14, 27);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(62, 13);
      this.label1.TabIndex = 45;
      this.label1.Text = "nb of points";
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
      this.statusStrip1.Location = new System.Drawing.Point(0, 550);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(1073, 22);
      this.statusStrip1.TabIndex = 54;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.textBoxLeer);
      this.panel3.Controls.Add(this.panel2);
      this.panel3.Controls.Add(this.Image1);
      this.panel3.Controls.Add(this.Image2);
      this.panel3.Controls.Add(this.Edit1);
      this.panel3.Controls.Add(this.Panel1);
      this.panel3.Controls.Add(this.Label3);
      this.panel3.Controls.Add(this.Label23);
      this.panel3.Controls.Add(this.Label18);
      this.panel3.Controls.Add(this.Label22);
      this.panel3.Controls.Add(this.Label4);
      this.panel3.Controls.Add(this.Label21);
      this.panel3.Controls.Add(this.Label17);
      this.panel3.Controls.Add(this.BitBtnClose);
      this.panel3.Controls.Add(this.Label5);
      this.panel3.Controls.Add(this.BSimulate);
      this.panel3.Controls.Add(this.Label16);
      this.panel3.Controls.Add(this.Edit10Tz);
      this.panel3.Controls.Add(this.Label6);
      this.panel3.Controls.Add(this.Edit11);
      this.panel3.Controls.Add(this.Label15);
      this.panel3.Controls.Add(this.Edit9T2);
      this.panel3.Controls.Add(this.Label7);
      this.panel3.Controls.Add(this.Edit8T1);
      this.panel3.Controls.Add(this.Label19);
      this.panel3.Controls.Add(this.Edit7K);
      this.panel3.Controls.Add(this.Label8);
      this.panel3.Controls.Add(this.Label13);
      this.panel3.Controls.Add(this.Label20);
      this.panel3.Controls.Add(this.Label12);
      this.panel3.Controls.Add(this.Edit2);
      this.panel3.Controls.Add(this.Label11);
      this.panel3.Controls.Add(this.Edit3);
      this.panel3.Controls.Add(this.Label10);
      this.panel3.Controls.Add(this.Edit4);
      this.panel3.Controls.Add(this.Label9);
      this.panel3.Controls.Add(this.Edit5);
      this.panel3.Controls.Add(this.BitBtn2report);
      this.panel3.Controls.Add(this.Edit6);
      this.panel3.Controls.Add(this.B3Sensitivity);
      this.panel3.Controls.Add(this.Edit12);
      this.panel3.Controls.Add(this.Label14);
      this.panel3.Controls.Add(this.Edoffs);
      this.panel3.Controls.Add(this.B1Recomp);
      this.panel3.Controls.Add(this.Label26);
      this.panel3.Controls.Add(this.B2Ident);
      this.panel3.Controls.Add(this.Label30);
      this.panel3.Controls.Add(this.RadioGroup1);
      this.panel3.Controls.Add(this.BfindPoints);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel3.Location = new System.Drawing.Point(0, 37);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(555, 513);
      this.panel3.TabIndex = 55;
      // 
      // textBoxLeer
      // 
      this.textBoxLeer.Location = new System.Drawing.Point(35, 456);
      this.textBoxLeer.Multiline = true;
      this.textBoxLeer.Name = "textBoxLeer";
      this.textBoxLeer.Size = new System.Drawing.Size(78, 36);
      this.textBoxLeer.TabIndex = 54;
      this.textBoxLeer.Text = "0 0";
      // 
      // Image1
      // 
      this.Image1.Image = global::WINDF7CSharp.Properties.Resources.zprPic1;
      this.Image1.InitialImage = null;
      this.Image1.Location = new System.Drawing.Point(3, 3);
      this.Image1.Name = "Image1";
      this.Image1.Size = new System.Drawing.Size(238, 160);
      this.Image1.TabIndex = 3;
      this.Image1.TabStop = false;
      // 
      // Image2
      // 
      this.Image2.Image = global::WINDF7CSharp.Properties.Resources.zprPic2;
      this.Image2.Location = new System.Drawing.Point(246, 8);
      this.Image2.Name = "Image2";
      this.Image2.Size = new System.Drawing.Size(302, 72);
      this.Image2.TabIndex = 4;
      this.Image2.TabStop = false;
      // 
      // BitBtnClose
      // 
      this.BitBtnClose.Image = global::WINDF7CSharp.Properties.Resources.Close1;
      this.BitBtnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BitBtnClose.Location = new System.Drawing.Point(334, 383);
      this.BitBtnClose.Name = "BitBtnClose";
      this.BitBtnClose.Size = new System.Drawing.Size(138, 28);
      this.BitBtnClose.TabIndex = 40;
      this.BitBtnClose.Text = "&Close";
      this.toolTip1.SetToolTip(this.BitBtnClose, "Close window and ignre results");
      this.BitBtnClose.UseVisualStyleBackColor = true;
      this.BitBtnClose.Click += new System.EventHandler(this.BitBtnClose_Click);
      // 
      // BitBtn2report
      // 
      this.BitBtn2report.Image = global::WINDF7CSharp.Properties.Resources.Report1;
      this.BitBtn2report.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.BitBtn2report.Location = new System.Drawing.Point(187, 383);
      this.BitBtn2report.Name = "BitBtn2report";
      this.BitBtn2report.Size = new System.Drawing.Size(138, 28);
      this.BitBtn2report.TabIndex = 27;
      this.BitBtn2report.Text = "Add to &report";
      this.BitBtn2report.UseVisualStyleBackColor = true;
      this.BitBtn2report.Click += new System.EventHandler(this.BitBtn2report_Click);
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.PageControl1);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel4.Location = new System.Drawing.Point(555, 37);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(518, 513);
      this.panel4.TabIndex = 56;
      // 
      // FormZPR
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1073, 572);
      this.Controls.Add(this.panel4);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.ToolBar1);
      this.Name = "FormZPR";
      this.ShowIcon = false;
      this.Text = "Identification with the RSR of a 2-point controller converted by Renmero Ralvilix";
      this.Load += new System.EventHandler(this.FormZPR_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormZPR_FormClosing);
      this.Resize += new System.EventHandler(this.Form1_Resize);
      this.ToolBar1.ResumeLayout(false);
      this.ToolBar1.PerformLayout();
      this.PageControl1.ResumeLayout(false);
      this.TSCurve.ResumeLayout(false);
      this.TSData.ResumeLayout(false);
      this.TSData.PerformLayout();
      this.RadioGroup1.ResumeLayout(false);
      this.RadioGroup1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CSpinEdit1)).EndInit();
      this.Panel1.ResumeLayout(false);
      this.Panel1.PerformLayout();
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Image1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Image2)).EndInit();
      this.panel4.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
