/*
 * Edits a rational transfer function as two real coefficient columns and finds its zeros and poles
 * with a damped Newton search and deflation. It then rewrites those roots as a gain plus time
 * constants and damping/natural-frequency pairs. BitBtn3Click sizes the grid from the two degree
 * boxes, Grid2array copies the grid into fixed 80-entry arrays, and Factor runs siljak on each
 * polynomial, sorts and pairs the roots, fills the result dialog and builds outList. Factor leaves
 * its output in fields (aktnr..aktpc, kaf, wertzk) that TBsavezk writes, so a .zk save depends on
 * an earlier successful Factor run, which is also what enables that button. TBopen and TBsaveufk
 * share one line-per-value .ufk layout, and the window hides rather than closes, so its state
 * survives between uses.
 */
namespace DFUFK
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using WINDF7CSharp;

    public class DFUFK1 : Form
    {
        private Label label1;
        private TextBox ecomment;
        private NumericUpDown degreem;
        private NumericUpDown degreen;
        private Label label_degree_m;
        private Label label_degree_n;
        private Label label_delay_T0;
        private TextBox ETz;
        private Label label_max_nb;
        private TextBox nbiterat;
        private Label label_tolerance;
        private TextBox tolzero;
        private Label label_tolerace_poly;
        private TextBox tolfunc;
        private Button factor                  ;
        private Label label2;
        private PictureBox pictureBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton TBopen;
        private ToolStripButton TBsaveufk;
        private ToolStripButton TBsavezk;
        private ToolStripButton TBOK;
        private ToolStripButton TBCancel;
        private ToolStripLabel Label4;
        private OpenFileDialog OpenDialog1;
        private SaveFileDialog SaveDialog1;
        private SaveFileDialog SaveDialog2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolTip toolTip1;
        /// <summary>
        /// Value placed in every root slot before the search, so a slot that no search filled still
        /// holds 1.5E+38.
        /// </summary>
        private double max1 = 1.5E+38;
        /// <summary>
        /// Threshold used three ways in Factor: relative tolerance when matching conjugate roots,
        /// magnitude below which a root counts as zero, and the band around zero real part that
        /// marks a pole as unstable.
        /// </summary>
        private double delta = 1E-05;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Message and header strings below are replaced by deutsch(); code that reads them after
        /// that call gets the German text.
        /// </summary>
        private string errorindata = "Data wrong";
        private string intervallsize = "Intervall-size too often devided by 4 without decreasing the function";
        private string rootnotfound = "Root not found";
        private string coeff = "Coeff";
        private string stable = "stable";
        private string numdi = "num di";
        private string denom = "denom ci";
        private string realpart = "realpart";
        private string imagpart = "imagpart";
        private string unstable = "unstable";
        private string copyfromufk = "Copy from UFK- Module";
        /// <summary>
        /// Lines handed to the analog filter form: a "!" title, a counts-and-gain line, one line
        /// per factor, then the delay text.
        /// </summary>
        private List<string> outList = new List<string>();
        private FormMain meinMain;
        private StringGrid StringGrid1;
        /// <summary>
        /// Delay read from a loaded .ufk file.
        /// </summary>
        private double tzaf;
        private string stab;
        /// <summary>
        /// Coefficient arrays are indexed by power of p, index 0 being the constant term. No code
        /// here writes ikoefz or ikoefn, so their entries stay zero and both polynomials are real.
        /// </summary>
        private double[] ikoefz = new double[80];
        private double[] ikoefn = new double[80];
        private double[] rkoefz = new double[80];
        private double[] rkoefn = new double[80];
        /// <summary>
        /// Defaults for the root search; writewedit shows them in the text boxes and Factor reads
        /// them back before each search.
        /// </summary>
        private double tolf = 1E-10;
        private double tola = 1E-10;
        private int maxnm = 2;
        private int itmax = 50;
        /// <summary>
        /// Roots are stored at indices 1..degree; index 0 is not used.
        /// </summary>
        private double[] rrootz = new double[80];
        private double[] irootz = new double[80];
        private double[] rrootn = new double[80];
        private double[] irootn = new double[80];
        /// <summary>
        /// Factor output rows from index 1 in file order (real numerator factors, numerator pairs,
        /// real denominator factors, denominator pairs), column 1 being 0 for a real factor.
        /// TBsavezk writes rows 1..aktmaxi.
        /// </summary>
        private double[,] wertzk = new double[80, 2];
        /// <summary>
        /// Counts from the last Factor run: real numerator factors, complex numerator pairs, real
        /// denominator factors, complex denominator pairs, and their sum.
        /// </summary>
        private int aktnr;
        private int aktnc;
        private int aktpr;
        private int aktpc;
        private int aktmaxi;
        /// <summary>
        /// Gain of the factored form; starts as the ratio of leading coefficients and is rescaled
        /// by every factor Factor converts.
        /// </summary>
        private double kaf;
        /// <summary>
        /// Current denominator (nufk) and numerator (mufk) degrees, read from the degree boxes by
        /// BitBtn3Click and lowered by Factor when leading coefficients are zero.
        /// </summary>
        private int nufk;
        private int mufk;
        private resultform resultform = new resultform();

        /// <summary>
        /// Sets up a three-column grid (label, numerator, denominator), sizes it for the default
        /// degrees of 1 and fills rows 0 and 1 with 1 in both columns, giving (1+p)/(1+p).
        /// BitBtn3Click must run before the Cell writes so that rows 0 and 1 exist.
        /// </summary>
        public DFUFK1(FormMain m)
        {
            this.InitializeComponent();
            this.meinMain = m;
            this.StringGrid1.addColumn(Type.GetType("System.String"), "*.ufk", false);
            this.StringGrid1.addColumn(Type.GetType("System.String"), this.numdi, false);
            this.StringGrid1.addColumn(Type.GetType("System.String"), this.denom, false);
            this.BitBtn3Click();
            this.StringGrid1.activate();
            this.StringGrid1.Cell(0, 1, "1");
            this.StringGrid1.Cell(0, 2, "1");
            this.StringGrid1.Cell(1, 1, "1");
            this.StringGrid1.Cell(1, 2, "1");
            this.writewedit();
            this.InitResultform();
        }

        /// <summary>
        /// Switches the visible labels, tooltips and result dialog texts to German and replaces the
        /// message and header strings in the fields.
        /// </summary>
        public void deutsch()
        {
            this.errorindata = "Daten falsch";
            this.intervallsize = "Intervallgröße zu oft durch vier geteilt nohne Verkleinern der Funktion";
            this.rootnotfound = "Nullstelle nicht gefunden";
            this.coeff = "Koeff.";
            this.stable = "stabil";
            this.unstable = "instabil";
            this.label2.Text = "Form der Übertragungsfunktion";
            this.Text = "Suche Pole und Nullstellen";
            this.factor.Text = "Suche Nullstellen und Pole";
            this.label_degree_m.Text = "Zählergrad";
            this.label_degree_n.Text = "Nennergrad";
            this.label_delay_T0.Text = "Totzeit in s";
            this.label_max_nb.Text = "Maximalzahl Iterationen";
            this.label_tolerance.Text = "Toleranz für Nullstellen";
            this.label_tolerace_poly.Text = "Toleranz für F()";
            this.resultform.button2.Text = "Schließen";
            this.resultform.label1.Text = "Zählernullstellen";
            this.resultform.label2.Text = "Nennernullstellen";
            this.resultform.Text = "Pol - und Nullstellensuche";
            this.TBopen.ToolTipText = "Lade *.ufk- Datei";
            this.TBsaveufk.ToolTipText = "Speichere daten als *.ufk- Datei";
            this.TBsavezk.ToolTipText = "Speichere Zeitkonstanten als *.zk- Datei";
            this.TBOK.ToolTipText = "Schließe Fenster und Kopiere Daten in relavante Anwendungen";
            this.TBCancel.ToolTipText = "Schließe Fenster und verwerfe Ergebnisse";
            this.numdi = "Zähl di";
            this.denom = "Nenn ci";
            this.realpart = "Realtel";
            this.imagpart = "Imagteil";
            this.copyfromufk = "Kopie vom UFK- Modul";
        }

        /// <summary>
        /// Shows the current tolerances in exponent notation and the iteration limit as an integer,
        /// so Factor parses back the same values unless the user edits them.
        /// </summary>
        private void writewedit()
        {
            this.tolfunc.Text = Convert.ToString(string.Format("{0:e}", this.tolf));
            this.tolzero.Text = Convert.ToString(string.Format("{0:e}", this.tola));
            this.nbiterat.Text = Convert.ToString(this.itmax);
        }

        /// <summary>
        /// Evaluates the polynomial sum (rkoef[j] + i*ikoef[j]) * z^j at the z held in xsil[1] +
        /// i*ysil[1]. The caller must have put z^0 = 1 + 0i at index 0. It fills the powers up to
        /// index n, which siljak then reuses for the derivative, and returns the real part u, the
        /// imaginary part v and f = |P(z)|^2, the value steps are judged by.
        /// </summary>
        private void silkoef(int n, double[] xsil, double[] ysil, double[] rkoef, double[] ikoef, out double f, out double u, out double v)
        {
            // absSq is |z|^2 and twoRe is 2*Re(z). With these, each power comes from the two below it
            // as z^(k+2) = 2x*z^(k+1) - |z|^2*z^k, so no complex multiplication is needed. For z =
            // 0.1 + 1i: absSq = 1.01, twoRe = 0.2, and z^2 = 0.2*z - 1.01*1 = -0.99 + 0.2i.
            double absSq = xsil[1] * xsil[1] + ysil[1] * ysil[1];
            double twoRe = 2.0 * xsil[1];
            for (int i = 0; i <= n - 2; i++)
            {
                xsil[i + 2] = twoRe * xsil[i + 1] - absSq * xsil[i];
                ysil[i + 2] = twoRe * ysil[i + 1] - absSq * ysil[i];
            }
            // Each term is a complex product (a+ib)(x+iy) = (ax - by) + i(ay + bx), summed from
            // the constant term upward.
            u = 0.0;
            v = 0.0;
            for (int j = 0; j <= n; j++)
            {
                u = u + rkoef[j] * xsil[j] - ikoef[j] * ysil[j];
                v = v + rkoef[j] * ysil[j] + ikoef[j] * xsil[j];
            }
            f = u * u + v * v;
        }

        /// <summary>
        /// Finds all n roots of a complex polynomial. It searches for one root, divides it out, and
        /// repeats until a linear factor remains, whose root is found directly. It returns 0 on
        /// success and -1 after showing a message and making the form visible again. The caller's
        /// coefficient arrays are not changed because the search works on local copies of all 80
        /// entries, so the degree cannot exceed 79.
        /// </summary>
        private int siljak(int n, int itmax, double[] rkoef, double[] ikoef, double[] rroot, double[] iroot, double tola, double tolf, bool error)
        {
            bool iterate = true;
            bool shrinking = true;
            double[] rkoef2 = new double[80];
            double[] ikoef2 = new double[80];
            for (int i = 0; i < 0x50; i++)
            {
                rkoef2[i] = rkoef[i];
                ikoef2[i] = ikoef[i];
            }
            error = false;
            // Any non-positive tolerance or iteration limit ends the search before it starts.
            if (((tola <= 0.0) || (tolf <= 0.0)) || (itmax <= 0))
            {
                MessageBox.Show(this.errorindata);
                error = true;
                this.Visible = true;
                return -1;
            }
            for (int j = 1; j <= n; j++)
            {
                rroot[j] = this.max1;
                iroot[j] = this.max1;
            }
            // Each new root search starts from z = 0.1 + 1i, including after a deflation, and its
            // iteration count starts again at zero.
            while (n > 1)
            {
                double fval;
                double preal;
                double pimag;
                double ystart = 1.0;
                double[] xsil = new double[80];
                double[] ysil = new double[80];
                ysil[1] = 1.0;
                xsil[0] = 1.0;
                double xstart = 0.1;
                xsil[1] = 0.1;
                ysil[0] = 0.0;
                int count = 0;
                this.silkoef(n, xsil, ysil, rkoef2, ikoef2, out fval, out preal, out pimag);
                do
                {
                    double fold = fval;
                    int steps = 0;
                    double dimag = 0.0;
                    double dreal = 0.0;
                    count++;
                    // P'(z) = sum k * c_k * z^(k-1), built from the powers silkoef just stored in
                    // xsil/ysil.
                    for (int k = 1; k <= n; k++)
                    {
                        dreal += k * (rkoef2[k] * xsil[k - 1] - ikoef2[k] * ysil[k - 1]);
                        dimag += k * (rkoef2[k] * ysil[k - 1] + ikoef2[k] * xsil[k - 1]);
                    }
                    double dnorm = (dreal * dreal) + (dimag * dimag);
                    // Newton step dz = -P/P', computed as -P*conj(P')/|P'|^2 to avoid complex
                    // division: dx = -(u*dr + v*di)/|P'|^2, dy = (u*di - v*dr)/|P'|^2.
                    double dx = -(((preal * dreal) + (pimag * dimag)) / dnorm);
                    double dy = ((preal * dimag) - (pimag * dreal)) / dnorm;
                    // Tries the full step, then a quarter of it, then a sixteenth, and keeps the
                    // first point where |P|^2 drops. It gives up after 41 tries. Each try
                    // evaluates before dividing, so afterwards dx, dy hold a quarter of the step
                    // last taken.
                    do
                    {
                        steps++;
                        xsil[1] = xstart + dx;
                        ysil[1] = ystart + dy;
                        this.silkoef(n, xsil, ysil, rkoef2, ikoef2, out fval, out preal, out pimag);
                        dx = dx / 4.0;
                        dy = dy / 4.0;
                        if ((fval < fold) || (steps > 40))
                        {
                            shrinking = false;
                        }
                    }
                    while (shrinking);
                    shrinking = true;
                    bool fsmall = (Math.Abs(preal) <= tolf) && (Math.Abs(pimag) <= tolf);
                    // When no shrink lowered |P|^2 the search fails, unless |P| is already within
                    // tolf at the last point tried.
                    if (!((steps <= 40) || fsmall))
                    {
                        MessageBox.Show(this.intervallsize);
                        error = true;
                        this.Visible = true;
                        return -1;
                    }
                    xstart = xsil[1];
                    ystart = ysil[1];
                    // The factor 4 undoes the last division, so this compares the step actually
                    // taken with tola.
                    bool stepsmall = (Math.Abs(4.0 * dx) < tola) && (Math.Abs(4.0 * dy) < tola);
                    // Iteration stops when the count passes itmax, or when both the step and the
                    // value are within tolerance.
                    if (!((count <= itmax) && (!stepsmall || !fsmall)))
                    {
                        iterate = false;
                    }
                }
                while (iterate);
                iterate = true;
                if (count > itmax)
                {
                    MessageBox.Show(this.rootnotfound);
                    error = true;
                    this.Visible = true;
                    return -1;
                }
                // Roots fill from the top index down, so the first root found is stored at index
                // n.
                rroot[n] = xsil[1];
                iroot[n] = ysil[1];
                // Synthetic division by (z - root), running from the highest power down: q[n-1] =
                // c[n], q[k-1] = c[k] + root*q[k]. The remainder is dropped. Example: z^2 - 3z + 2
                // = [2, -3, 1] with root 1 becomes [-2, 1], i.e. z - 2.
                double carryr = rkoef2[n];
                double carryi = ikoef2[n];
                // Zeroing c[n] first means the first pass adds nothing to the carried c[n], and
                // the top slot no longer contributes once n drops.
                rkoef2[n] = 0.0;
                ikoef2[n] = 0.0;
                xstart = xsil[1];
                ystart = ysil[1];
                for (int m = 0; m <= (n - 1); m++)
                {
                    int idx = (n - 1) - m;
                    double oldr = rkoef2[idx];
                    double oldi = ikoef2[idx];
                    double nextr = rkoef2[idx + 1];
                    double nexti = ikoef2[idx + 1];
                    rkoef2[idx] = carryr + ((xstart * nextr) - (ystart * nexti));
                    ikoef2[idx] = carryi + ((xstart * nexti) + (ystart * nextr));
                    carryr = oldr;
                    carryi = oldi;
                }
                n--;
            }
            // The last factor c0 + c1*z has root -c0/c1, computed as -c0*conj(c1)/|c1|^2. For [-2,
            // 1] this gives 2 + 0i.
            double r0 = rkoef2[0];
            double r1 = rkoef2[1];
            double i0 = ikoef2[0];
            double i1 = ikoef2[1];
            double norm = (r1 * r1) + (i1 * i1);
            rroot[1] = -(((r0 * r1) + (i0 * i1)) / norm);
            iroot[1] = ((r0 * i1) - (r1 * i0)) / norm;
            return 0;
        }

        /// <summary>
        /// Clears both 80-entry coefficient arrays and parses grid rows 0..degree: column 1 into
        /// the numerator array and column 2 into the denominator array, so entries above each
        /// degree stay zero. mufk and nufk must already match the degree boxes, which BitBtn3Click
        /// ensures.
        /// </summary>
        private void Grid2array()
        {
            int maxdeg;
            if (this.nufk <= this.mufk) maxdeg = this.mufk; else maxdeg = this.nufk;
            for (int i = 0; i < 80; i++)
            {
                this.rkoefn[i] = 0.0;
                this.rkoefz[i] = 0.0;
            }
            for (int j = 0; j <= maxdeg; j++)
            {
                if (j <= this.nufk)
                {
                    this.meinMain.ConvertToDouble(this.StringGrid1.Cell(j, 2).ToString(), ref this.rkoefn[j]);
                }
                if (j <= this.mufk)
                {
                    this.meinMain.ConvertToDouble(this.StringGrid1.Cell(j, 1).ToString(), ref this.rkoefz[j]);
                }
            }
        }

        /// <summary>
        /// Makes the grid have exactly max(m, n)+1 rows, one per power from 0 upward, and relabels
        /// column 0. Rows added here are set to "0" in both coefficient columns; the rows that
        /// stay keep their coefficients.
        /// </summary>
        private void BitBtn3Click()
        {
            this.mufk = Convert.ToInt32(this.degreem.Value);
            this.nufk = Convert.ToInt32(this.degreen.Value);
            if (this.nufk <= this.mufk) this.maxnm = this.mufk; else this.maxnm = this.nufk;
            int firstNewRow = this.StringGrid1.RowCount;
            while (this.StringGrid1.RowCount > (this.maxnm + 1))
            {
                this.StringGrid1.Select(this.StringGrid1.RowCount - 1);
                this.StringGrid1.RemoveSelectedRow();
            }
            while (this.StringGrid1.RowCount <= this.maxnm)
            {
                this.StringGrid1.AddRow(this.StringGrid1.NewRow());
            }
            int i;
            for (i = 0; i <= this.maxnm; i++)
            {
                this.StringGrid1.Cell(i, 0, this.coeff + i);
            }
            // Runs only when the grid grew, because firstNewRow is the row count from before
            // resizing. When rows were removed it is already past maxnm.
            try
            {
                 for (i = firstNewRow; i <= this.maxnm; i++)
                 {
                     this.StringGrid1.Cell(i, 1, "0");
                     this.StringGrid1.Cell(i, 2, "0");
                 }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reads the grid and the search settings, finds zeros and poles, orders them, and converts
        /// each root to a factor of the form shown in the result dialog. On OK in that dialog it
        /// passes outList to the analog filter form. A failed root search returns early with the
        /// form made visible by siljak and the save-zk button unchanged.
        /// </summary>
        public void Factor()
        {
            int i;
            int j;
            int imax;
            int ipartner;
            int pos;
            double maxre;
            double re;
            double im;
            double scalere;
            double scaleim;
            double absval;
            double swap;
            bool error = false;
            bool errorz = false;
            double[] ikoef = new double[80];
            double[] rkoef = new double[80];
            double[,] numpairs = new double[80, 2];
            double[,] denpairs = new double[80, 2];
            this.Grid2array();
            // The root search takes its tolerances and iteration limit from the boxes.
            this.meinMain.ConvertToDouble(this.tolzero.Text, ref this.tola);
            this.meinMain.ConvertToDouble(this.tolfunc.Text, ref this.tolf);
            double iterations = this.itmax;
            this.meinMain.ConvertToDouble(this.nbiterat.Text, ref iterations);
            // The iteration count is parsed as a double and then truncated, so "50.9" gives 50.
            this.itmax = (int)iterations;
            // Drops leading zero coefficients so each degree's top coefficient is nonzero, which
            // the gain ratio below divides by. If every coefficient is zero the degree becomes 0
            // and no search runs.
            while ((this.rkoefz[this.mufk] == 0.0) && (this.mufk > 0))
            {
                this.mufk--;
            }
            // Writing the trimmed degree back raises ValueChanged, which resizes the grid through
            // BitBtn3Click. The coefficients are already in the arrays, so the rows removed there
            // are not needed.
            this.degreem.Value = this.mufk;
            while ((this.rkoefn[this.nufk] == 0.0) && (this.nufk > 0))
            {
                this.nufk--;
            }
            this.degreen.Value = this.nufk;
            if (this.nufk <= this.mufk) this.maxnm = this.mufk; else this.maxnm = this.nufk;
            this.Visible = false;
            // A degree-0 polynomial has no roots to search for.
            if (this.mufk > 0)
            {
                if (this.siljak(this.mufk, this.itmax, this.rkoefz, this.ikoefz, this.rrootz, this.irootz, this.tola, this.tolf, errorz) == -1)
                {
                    return;
                }
            }
            if (this.nufk > 0)
            {
                if (this.siljak(this.nufk, this.itmax, this.rkoefn, this.ikoefn, this.rrootn, this.irootn, this.tola, this.tolf, error) == -1)
                {
                    return;
                }
            }
            this.stab = "";
            // Selection sort of the zeros by descending real part, moving each imaginary part with
            // its real part.
            if ((this.mufk > 1) && !errorz)
            {
                for (i = 1; i <= (this.mufk - 1); i++)
                {
                    maxre = this.rrootz[i];
                    imax = i;
                    for (j = i + 1; j <= this.mufk; j++)
                    {
                        if (this.rrootz[j] > maxre)
                        {
                            maxre = this.rrootz[j];
                            imax = j;
                        }
                    }
                    if (i != imax)
                    {
                        swap = this.rrootz[i];
                        this.rrootz[i] = maxre;
                        this.rrootz[imax] = swap;
                        swap = this.irootz[i];
                        this.irootz[i] = this.irootz[imax];
                        this.irootz[imax] = swap;
                    }
                }
            }
            if ((this.nufk > 1) && !error)
            {
                for (i = 1; i <= (this.nufk - 1); i++)
                {
                    maxre = this.rrootn[i];
                    imax = i;
                    for (j = i + 1; j <= this.nufk; j++)
                    {
                        if (this.rrootn[j] > maxre)
                        {
                            maxre = this.rrootn[j];
                            imax = j;
                        }
                    }
                    if (i != imax)
                    {
                        swap = this.rrootn[i];
                        this.rrootn[i] = maxre;
                        this.rrootn[imax] = swap;
                        swap = this.irootn[i];
                        this.irootn[i] = this.irootn[imax];
                        this.irootn[imax] = swap;
                    }
                }
            }
            // Moves each root's conjugate to the slot right after it, which the i++ in the
            // conversion loops depends on. A match needs a relative difference below delta on the
            // real part and on the negated imaginary part; the last match found is used. A
            // component below delta in size is compared against tola/delta instead, which is 1E-05
            // with the defaults, so the absolute difference must stay under 1E-10. For re = -2 the
            // real parts must agree within 2E-05.
            if ((this.mufk > 2) && !errorz)
            {
                for (i = 1; i <= (this.mufk - 1); i++)
                {
                    re = this.rrootz[i];
                    im = this.irootz[i];
                    ipartner = i + 1;
                    if (Math.Abs(re) < this.delta)
                    {
                        scalere = this.tola / this.delta;
                    }
                    else
                    {
                        scalere = Math.Abs(re);
                    }
                    if (Math.Abs(im) < this.delta)
                    {
                        scaleim = this.tola / this.delta;
                    }
                    else
                    {
                        scaleim = Math.Abs(im);
                    }
                    for (j = i + 1; j <= this.mufk; j++)
                    {
                        if ((Math.Abs(this.rrootz[j] - re) / scalere < this.delta) && (Math.Abs(this.irootz[j] + im) / scaleim < this.delta))
                        {
                            ipartner = j;
                        }
                    }
                    if ((i + 1) != ipartner)
                    {
                        swap = this.rrootz[i + 1];
                        this.rrootz[i + 1] = this.rrootz[ipartner];
                        this.rrootz[ipartner] = swap;
                        swap = this.irootz[i + 1];
                        this.irootz[i + 1] = this.irootz[ipartner];
                        this.irootz[ipartner] = swap;
                    }
                }
            }
            if ((this.nufk > 2) && !error)
            {
                for (i = 1; i <= (this.nufk - 1); i++)
                {
                    re = this.rrootn[i];
                    im = this.irootn[i];
                    ipartner = i + 1;
                    if (Math.Abs(re) < this.delta)
                    {
                        scalere = this.tola / this.delta;
                    }
                    else
                    {
                        scalere = Math.Abs(re);
                    }
                    if (Math.Abs(im) < this.delta)
                    {
                        scaleim = this.tola / this.delta;
                    }
                    else
                    {
                        scaleim = Math.Abs(im);
                    }
                    for (j = i + 1; j <= this.nufk; j++)
                    {
                        if ((Math.Abs(this.rrootn[j] - re) / scalere < this.delta) && (Math.Abs(this.irootn[j] + im) / scaleim < this.delta))
                        {
                            ipartner = j;
                        }
                    }
                    if ((i + 1) != ipartner)
                    {
                        swap = this.rrootn[i + 1];
                        this.rrootn[i + 1] = this.rrootn[ipartner];
                        this.rrootn[ipartner] = swap;
                        swap = this.irootn[i + 1];
                        this.irootn[i + 1] = this.irootn[ipartner];
                        this.irootn[ipartner] = swap;
                    }
                }
            }
            // Sizes the zeros table to one row per zero, with row labels counted from 0.
            while (this.resultform.resultnum.RowCount > this.mufk)
            {
                this.resultform.resultnum.Select(this.resultform.resultnum.RowCount - 1);
                this.resultform.resultnum.RemoveSelectedRow();
            }
            while (this.resultform.resultnum.RowCount < this.mufk)
            {
                this.resultform.resultnum.AddRow(this.resultform.resultnum.NewRow());
            }
            for (i = 0; i < this.resultform.resultnum.RowCount; i++)
            {
                this.resultform.resultnum.Cell(i, 0, "Nullst " + i);
            }
            if (!errorz)
            {
                for (i = 1; i <= this.mufk; i++)
                {
                    this.resultform.resultnum.Cell(i - 1, 1, string.Format("{0:e}", Convert.ToString(this.rrootz[i])));
                    this.resultform.resultnum.Cell(i - 1, 2, string.Format("{0:e}", Convert.ToString(this.irootz[i])));
                }
            }
            else
            {
                for (i = 1; i <= this.mufk; i++)
                {
                    this.resultform.resultnum.Cell(i - 1, 1, "--");
                    this.resultform.resultnum.Cell(i - 1, 2, "--");
                }
            }
            while (this.resultform.resultdenom.RowCount > this.nufk)
            {
                this.resultform.resultdenom.Select(this.resultform.resultdenom.RowCount - 1);
                this.resultform.resultdenom.RemoveSelectedRow();
            }
            while (this.resultform.resultdenom.RowCount < this.nufk)
            {
                this.resultform.resultdenom.AddRow(this.resultform.resultdenom.NewRow());
            }
            for (i = 0; i < this.resultform.resultdenom.RowCount; i++)
            {
                this.resultform.resultdenom.Cell(i, 0, "Pol " + i);
            }
            // Any pole with real part above zero, or within delta of zero (for example -1E-06),
            // marks the system unstable.
            if (!error)
            {
                this.stab = stable;
                for (i = 1; i <= this.nufk; i++)
                {
                    this.resultform.resultdenom.Cell(i - 1, 1, this.rrootn[i].ToString("G8"));
                    this.resultform.resultdenom.Cell(i - 1, 2, this.irootn[i].ToString("G8"));
                    if ((this.rrootn[i] > 0.0) || (Math.Abs(this.rrootn[i]) < this.delta))
                    {
                        this.stab = unstable;
                    }
                }
            }
            else
            {
                for (i = 1; i <= this.nufk; i++)
                {
                    this.resultform.resultdenom.Cell(i - 1, 1, "--");
                    this.resultform.resultdenom.Cell(i - 1, 2, "--");
                }
            }

            // Each factor below is rewritten so its constant term is 1, moving that constant into
            // kaf. A real zero r gives p - r = -r(1 + pT) with T = -1/r; for r = -2 that is T =
            // 0.5 and kaf times 2. A pair z, conj(z) gives |z|^2(1 + 2d p/w0 + p^2/w0^2) with d =
            // -Re/|z| and w0 = |z|. For poles -1 +/- 2i that is d of about 0.447, w0 of about
            // 2.236, and kaf divided by 5.
            this.kaf = this.rkoefz[this.mufk] / this.rkoefn[this.nufk];
            this.aktnr = 0;
            this.aktnc = 0;
            this.aktpr = 0;
            this.aktpc = 0;
            for (i = 1; i <= this.mufk; i++)
            {
                re = this.rrootz[i];
                im = this.irootz[i];
                absval = Math.Sqrt((re * re) + (im * im));
                // A zero of size below delta is given T = 1E+10, with kaf scaled by the matching
                // factor.
                if (absval < this.delta)
                {
                    this.aktnr++;
                    rkoef[this.aktnr] = 1.0E+10;
                    this.kaf /= 1.0E+10;
                    this.resultform.resultnum.Cell(i - 1, 3, "1e10");
                    this.resultform.resultnum.Cell(i - 1, 4, "");
                }
                else if (Math.Abs(im / absval) < this.delta)
                {
                    this.aktnr++;
                    rkoef[this.aktnr] = -1.0 / re;
                    this.kaf *= -re;
                    this.resultform.resultnum.Cell(i - 1, 3, (-1.0 / re).ToString("G8"));
                    this.resultform.resultnum.Cell(i - 1, 4, "");
                }
                else
                {
                    this.aktnc++;
                    numpairs[this.aktnc, 0] = -re / absval;
                    numpairs[this.aktnc, 1] = absval;
                    this.kaf *= absval * absval;
                    this.resultform.resultnum.Cell(i - 1, 3, (-re / absval).ToString("G8"));
                    this.resultform.resultnum.Cell(i - 1, 4, absval.ToString("G8"));
                    // Skips the conjugate that the pairing step placed right after this root, so a
                    // pair is written only once. Its row in the result table keeps no T or wo
                    // entries.
                    i++;
                }
            }
            // Same conversion for the poles, except that kaf is scaled the other way because these
            // factors divide.
            for (i = 1; i <= this.nufk; i++)
            {
                re = this.rrootn[i];
                im = this.irootn[i];
                absval = Math.Sqrt((re * re) + (im * im));
                if (absval < this.delta)
                {
                    this.aktpr++;
                    ikoef[this.aktpr] = 1.0E+10;
                    this.kaf *= 1.0E+10;
                    this.resultform.resultdenom.Cell(i - 1, 3, "1e10");
                    this.resultform.resultdenom.Cell(i - 1, 4, "");
                }
                else if (Math.Abs(im / absval) < this.delta)
                {
                    this.aktpr++;
                    ikoef[this.aktpr] = -1.0 / re;
                    this.kaf *= ikoef[this.aktpr];
                    this.resultform.resultdenom.Cell(i - 1, 3, (-1.0 / re).ToString("G8"));
                    this.resultform.resultdenom.Cell(i - 1, 4, "");
                }
                else
                {
                    this.aktpc++;
                    denpairs[this.aktpc, 0] = -re / absval;
                    denpairs[this.aktpc, 1] = absval;
                    this.kaf /= absval * absval;
                    this.resultform.resultdenom.Cell(i - 1, 3, (-re / absval).ToString("G8"));
                    this.resultform.resultdenom.Cell(i - 1, 4, absval.ToString("G8"));
                    i++;
                }
            }
            this.aktmaxi = ((this.aktnc + this.aktnr) + this.aktpc) + this.aktpr;
            this.resultform.Label3.Text = this.stab;
            this.resultform.Labelk.Text = Convert.ToString(this.kaf);
            this.outList.Clear();
            this.outList.Add("!" + this.copyfromufk);
            this.outList.Add((this.aktnr.ToString() + " " + this.aktnc + " " + this.aktpr + " " + this.aktpc + " " + this.kaf));
            // Writes the factors in the fixed order of real zeros, zero pairs, real poles, pole
            // pairs. Each line is either "T 0" or "d w0", mirrored into wertzk from index 1.
            for (i = pos = 1; i <= this.aktnr; i++)
            {
                this.wertzk[pos, 0] = rkoef[i];
                this.wertzk[pos, 1] = 0.0;
                this.outList.Add(rkoef[i] + " 0");
                pos++;
            }
            for (i = 1; i <= this.aktnc; i++)
            {
                this.wertzk[pos, 0] = numpairs[i, 0];
                this.wertzk[pos, 1] = numpairs[i, 1];
                this.outList.Add(numpairs[i, 0] + " " + numpairs[i, 1]);
                pos++;
            }
            for (i = 1; i <= this.aktpr; i++)
            {
                this.wertzk[pos, 0] = ikoef[i];
                this.wertzk[pos, 1] = 0.0;
                this.outList.Add(ikoef[i] + " 0");
                pos++;
            }
            for (i = 1; i <= this.aktpc; i++)
            {
                this.wertzk[pos, 0] = denpairs[i, 0];
                this.wertzk[pos, 1] = denpairs[i, 1];
                this.outList.Add(denpairs[i, 0] + " " + denpairs[i, 1]);
                pos++;
            }
            this.outList.Add(this.ETz.Text);
            if (this.resultform.ShowDialog() == DialogResult.OK)
            {
                this.meinMain.fanalogfilter.copyList2AnalogFilterForm(this.outList);
            }
            // wertzk and the counts now hold a complete result, so a .zk save becomes possible.
            this.TBsavezk.Enabled = true;
            this.Visible = true;
        }

        /// <summary>
        /// Any change of either degree box resizes the grid at once, including changes made from
        /// code in Factor and TBopen.
        /// </summary>
        private void degreem_ValueChanged(object sender, EventArgs e)
        {
            this.BitBtn3Click();
        }

        private void degreen_ValueChanged(object sender, EventArgs e)
        {
            this.BitBtn3Click();
        }
        private void factor_Click(object sender, EventArgs e)
        {
            this.Factor();
        }

        /// <summary>
        /// Both result tables get five columns: label, real part, imaginary part, T or d, and wo.
        /// The header text comes from realpart/imagpart as they stand at construction.
        /// </summary>
        private void InitResultform()
        {
            this.resultform.resultnum.addColumn(Type.GetType("System.String"), " ", false);
            this.resultform.resultnum.addColumn(Type.GetType("System.String"), "" + this.realpart, false);
            this.resultform.resultnum.addColumn(Type.GetType("System.String"), "" + this.imagpart, false);
            this.resultform.resultnum.addColumn(Type.GetType("System.String"), "T or d", false);
            this.resultform.resultnum.addColumn(Type.GetType("System.String"), "wo", false);
            this.resultform.resultnum.activate();
            this.resultform.resultdenom.addColumn(Type.GetType("System.String"), " ", false);
            this.resultform.resultdenom.addColumn(Type.GetType("System.String"), "" + this.realpart, false);
            this.resultform.resultdenom.addColumn(Type.GetType("System.String"), "" + this.imagpart, false);
            this.resultform.resultdenom.addColumn(Type.GetType("System.String"), "T or d", false);
            this.resultform.resultdenom.addColumn(Type.GetType("System.String"), "wo", false);
            this.resultform.resultdenom.activate();
        }

        private void TBopen_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            this.OpenDialog1.FilterIndex = 1;
            if (this.OpenDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader reader = new StreamReader(this.OpenDialog1.FileName);
                while (!reader.EndOfStream)
                {
                    list.Add(reader.ReadLine());
                }
                int index = 0;
                // Counts the leading "!" lines; only the first one becomes the title.
                while (list[index].Substring(0, 1) == "!")
                {
                    index++;
                }
                if (index != 0)
                {
                    this.ecomment.Text = list[0].Substring(1);
                    this.ecomment.Visible = true;
                }
                this.degreem.Value = Convert.ToInt32(list[index]);
                this.degreen.Value = Convert.ToInt32(list[1 + index]);
                // Called again so the grid matches both degrees even when neither box value
                // changed and no ValueChanged event fired.
                this.BitBtn3Click();
                int degm = Convert.ToInt32(this.degreem.Value);
                int degn = Convert.ToInt32(this.degreen.Value);
                int maxdeg = degn <= degm ? degm : degn;
                double value = 0.0;
                int row = 0;
                // Clears every row first so entries left from an earlier function do not remain
                // above the new degrees.
                while (row <= maxdeg)
                {
                    this.StringGrid1.Cell(row, 1, "0");
                    this.StringGrid1.Cell(row, 2, "0");
                    row++;
                }
                for (row = 0; row <= degm; row++)
                {
                    this.meinMain.ConvertToDouble(list[row + 2 + index], ref value);
                    this.StringGrid1.Cell(row, 1, string.Format("{0:e}", Convert.ToString(value)));
                }
                for (row = 0; row <= degn; row++)
                {
                    this.meinMain.ConvertToDouble(list[row + 3 + index + degm], ref value);
                    this.StringGrid1.Cell(row, 2, string.Format("{0:e}", Convert.ToString(value)));
                }
                // The delay line is used only if the file extends that far.
                if (list.Count > (4 + index + degn + degm))
                {
                    this.meinMain.ConvertToDouble(list[4 + index + degn + degm], ref value);
                    this.ETz.Text = string.Format("{0:e}", Convert.ToString(value));
                    this.meinMain.ConvertToDouble(this.ETz.Text, ref this.tzaf);
                }
                this.Label4.Text = this.OpenDialog1.FileName;
                reader.Close();
            }
        }

        /// <summary>
        /// Writes the grid in the layout TBopen reads, starting with one "!" title line, so a saved
        /// file loads back with the same degrees, coefficients and delay. Grid2array runs first so
        /// the arrays reflect edits made since the last Factor.
        /// </summary>
        private void TBsaveufk_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            StreamWriter writer = null;
            this.SaveDialog1.FilterIndex = 1;
            this.SaveDialog1.FileName = this.ecomment.Text + ".UFK";
            if (this.SaveDialog1.ShowDialog() == DialogResult.OK)
            {
                this.Grid2array();
                list.Add("!" + this.ecomment.Text);
                list.Add(Convert.ToString(this.degreem.Value));
                list.Add(Convert.ToString(this.degreen.Value));
                for (int i = 0; i <= this.degreem.Value; i++)
                {
                    list.Add(string.Format("{0:e}", Convert.ToString(this.rkoefz[i])));
                }
                for (int i = 0; i <= this.degreen.Value; i++)
                {
                    list.Add(string.Format("{0:e}", Convert.ToString(this.rkoefn[i])));
                }
                list.Add(this.ETz.Text);
                try
                {
                    writer = new StreamWriter(this.SaveDialog1.FileName);
                    for (int i = 0; i < list.Count; i++)
                    {
                        writer.WriteLine(list[i]);
                    }
                }
                catch (IOException exception)
                {
                    MessageBox.Show(exception.Message);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the last Factor result: a "!" title, the counts and gain on one line, aktmaxi
        /// factor rows from wertzk, then the delay text, which is the same layout sent to the
        /// analog filter form.
        /// </summary>
        private void TBsavezk_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            StreamWriter writer = null;
            this.SaveDialog2.FilterIndex = 1;
            this.SaveDialog2.FileName = this.ecomment.Text + ".UFK";
            if (this.SaveDialog2.ShowDialog() == DialogResult.OK)
            {
                list.Add("!" + this.ecomment.Text);
                list.Add((Convert.ToString(this.aktnr) + " " + this.aktnc + " " + this.aktpr + " " + this.aktpc + " " + string.Format("{0:e}", Convert.ToString(this.kaf))));
                for (int i = 1; i <= this.aktmaxi; i++)
                {
                    list.Add(this.wertzk[i, 0] + " " + this.wertzk[i, 1]);
                }
                list.Add(this.ETz.Text);
                try
                {
                    writer = new StreamWriter(this.SaveDialog2.FileName);
                    for (int i = 0; i < list.Count; i++)
                    {
                        writer.WriteLine(list[i]);
                    }
                }
                catch (IOException exception)
                {
                    MessageBox.Show(exception.Message);
                }
                finally
                {
                    if (writer != null)
                    {
                        writer.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Hides rather than disposes, so the form and its data remain for the next time it is
        /// shown.
        /// </summary>
        private void TBCancel_Click(object sender, EventArgs e)
        {
            Hide(); 
        }

        /// <summary>
        /// The form is hidden before DFUFK_OK runs.
        /// </summary>
        private void TBOK_Click(object sender, EventArgs e)
        {
            Hide();
            this.meinMain.DFUFK_OK();
        }

        private void factor_MouseHover(object sender, EventArgs e)
        {
            this.toolStripStatusLabel1.Text = this.toolTip1.GetToolTip(this.factor);
        }

        private void factor_MouseLeave(object sender, EventArgs e)
        {
            this.toolStripStatusLabel1.Text = "";
        }

        private void label_tolerace_poly_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only a close by the user is turned into hiding; other close reasons let the form close.
        /// </summary>
        private void DFUFK1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Visible = false;
        }

        /// <summary>
        /// Disposes the component container, which holds the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and labels the controls and wires their handlers. The degree boxes get
        /// the value 1 before their ValueChanged handlers are attached, so this setup does not call
        /// BitBtn3Click. The save-zk button starts disabled until Factor has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.ecomment = new System.Windows.Forms.TextBox();
            this.degreem = new System.Windows.Forms.NumericUpDown();
            this.degreen = new System.Windows.Forms.NumericUpDown();
            this.label_degree_m = new System.Windows.Forms.Label();
            this.label_degree_n = new System.Windows.Forms.Label();
            this.label_delay_T0 = new System.Windows.Forms.Label();
            this.ETz = new System.Windows.Forms.TextBox();
            this.label_max_nb = new System.Windows.Forms.Label();
            this.nbiterat = new System.Windows.Forms.TextBox();
            this.label_tolerance = new System.Windows.Forms.Label();
            this.tolzero = new System.Windows.Forms.TextBox();
            this.label_tolerace_poly = new System.Windows.Forms.Label();
            this.tolfunc = new System.Windows.Forms.TextBox();
            this.factor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TBopen = new System.Windows.Forms.ToolStripButton();
            this.TBsaveufk = new System.Windows.Forms.ToolStripButton();
            this.TBsavezk = new System.Windows.Forms.ToolStripButton();
            this.TBOK = new System.Windows.Forms.ToolStripButton();
            this.TBCancel = new System.Windows.Forms.ToolStripButton();
            this.Label4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.OpenDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SaveDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.StringGrid1 = new DFUFK.StringGrid();
            ((System.ComponentModel.ISupportInitialize)(this.degreem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StringGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Titel:";
            // 
            // ecomment
            // 
            this.ecomment.Location = new System.Drawing.Point(56, 51);
            this.ecomment.Name = "ecomment";
            this.ecomment.Size = new System.Drawing.Size(434, 20);
            this.ecomment.TabIndex = 1;
            this.ecomment.Text = "No name";
            // 
            // degreem
            // 
            this.degreem.Location = new System.Drawing.Point(382, 80);
            this.degreem.Name = "degreem";
            this.degreem.Size = new System.Drawing.Size(36, 20);
            this.degreem.TabIndex = 3;
            this.degreem.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.degreem.ValueChanged += new System.EventHandler(this.degreem_ValueChanged);
            // 
            // degreen
            // 
            this.degreen.Location = new System.Drawing.Point(382, 106);
            this.degreen.Name = "degreen";
            this.degreen.Size = new System.Drawing.Size(36, 20);
            this.degreen.TabIndex = 4;
            this.degreen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.degreen.ValueChanged += new System.EventHandler(this.degreen_ValueChanged);
            // 
            // label_degree_m
            // 
            this.label_degree_m.AutoSize = true;
            this.label_degree_m.Location = new System.Drawing.Point(424, 82);
            this.label_degree_m.Name = "label_degree_m";
            this.label_degree_m.Size = new System.Drawing.Size(91, 13);
            this.label_degree_m.TabIndex = 5;
            this.label_degree_m.Text = "Degree m of num.";
            // 
            // label_degree_n
            // 
            this.label_degree_n.AutoSize = true;
            this.label_degree_n.Location = new System.Drawing.Point(424, 108);
            this.label_degree_n.Name = "label_degree_n";
            this.label_degree_n.Size = new System.Drawing.Size(101, 13);
            this.label_degree_n.TabIndex = 6;
            this.label_degree_n.Text = "Degree n of denom.";
            // 
            // label_delay_T0
            // 
            this.label_delay_T0.AutoSize = true;
            this.label_delay_T0.Location = new System.Drawing.Point(379, 143);
            this.label_delay_T0.Name = "label_delay_T0";
            this.label_delay_T0.Size = new System.Drawing.Size(81, 13);
            this.label_delay_T0.TabIndex = 7;
            this.label_delay_T0.Text = "Delay Td in sec";
            // 
            // ETz
            // 
            this.ETz.Location = new System.Drawing.Point(382, 159);
            this.ETz.Name = "ETz";
            this.ETz.Size = new System.Drawing.Size(108, 20);
            this.ETz.TabIndex = 8;
            this.ETz.Text = "0";
            // 
            // label_max_nb
            // 
            this.label_max_nb.AutoSize = true;
            this.label_max_nb.Location = new System.Drawing.Point(378, 182);
            this.label_max_nb.Name = "label_max_nb";
            this.label_max_nb.Size = new System.Drawing.Size(94, 13);
            this.label_max_nb.TabIndex = 9;
            this.label_max_nb.Text = "Max nb of iteration";
            // 
            // nbiterat
            // 
            this.nbiterat.Location = new System.Drawing.Point(381, 198);
            this.nbiterat.Name = "nbiterat";
            this.nbiterat.Size = new System.Drawing.Size(109, 20);
            this.nbiterat.TabIndex = 10;
            this.nbiterat.Text = "50";
            // 
            // label_tolerance
            // 
            this.label_tolerance.AutoSize = true;
            this.label_tolerance.Location = new System.Drawing.Point(378, 221);
            this.label_tolerance.Name = "label_tolerance";
            this.label_tolerance.Size = new System.Drawing.Size(96, 13);
            this.label_tolerance.TabIndex = 11;
            this.label_tolerance.Text = "Tolerance for roots";
            // 
            // tolzero
            // 
            this.tolzero.Location = new System.Drawing.Point(381, 237);
            this.tolzero.Name = "tolzero";
            this.tolzero.Size = new System.Drawing.Size(109, 20);
            this.tolzero.TabIndex = 12;
            this.tolzero.Text = "1,00000E-10";
            // 
            // label_tolerace_poly
            // 
            this.label_tolerace_poly.AutoSize = true;
            this.label_tolerace_poly.Location = new System.Drawing.Point(378, 260);
            this.label_tolerace_poly.Name = "label_tolerace_poly";
            this.label_tolerace_poly.Size = new System.Drawing.Size(116, 13);
            this.label_tolerace_poly.TabIndex = 13;
            this.label_tolerace_poly.Text = "Tolerance for poly(p)=0";
            this.label_tolerace_poly.Click += new System.EventHandler(this.label_tolerace_poly_Click);
            // 
            // tolfunc
            // 
            this.tolfunc.Location = new System.Drawing.Point(381, 276);
            this.tolfunc.Name = "tolfunc";
            this.tolfunc.Size = new System.Drawing.Size(109, 20);
            this.tolfunc.TabIndex = 14;
            this.tolfunc.Text = "1,00000E-10";
            // 
            // factor
            // 
            this.factor.AccessibleDescription = "";
            this.factor.Location = new System.Drawing.Point(381, 317);
            this.factor.Name = "factor";
            this.factor.Size = new System.Drawing.Size(100, 23);
            this.factor.TabIndex = 15;
            this.factor.Text = "Factorize";
            this.toolTip1.SetToolTip(this.factor, "Calculate the zeroes of polynomials and converts to .ZK.-form");
            this.factor.UseVisualStyleBackColor = true;
            this.factor.MouseLeave += new System.EventHandler(this.factor_MouseLeave);
            this.factor.Click += new System.EventHandler(this.factor_Click);
            this.factor.MouseHover += new System.EventHandler(this.factor_MouseHover);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 314);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Transfer Function Form:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBopen,
            this.TBsaveufk,
            this.TBsavezk,
            this.TBOK,
            this.TBCancel,
            this.Label4,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(562, 33);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TBopen
            // 
            this.TBopen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBopen.Image = global::WINDF7CSharp.Properties.Resources.Loadufk;
            this.TBopen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBopen.Name = "TBopen";
            this.TBopen.Size = new System.Drawing.Size(30, 30);
            this.TBopen.Text = "Open UFK";
            this.TBopen.ToolTipText = "load .ufk-file";
            this.TBopen.Click += new System.EventHandler(this.TBopen_Click);
            // 
            // TBsaveufk
            // 
            this.TBsaveufk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBsaveufk.Image = global::WINDF7CSharp.Properties.Resources.SaveUFK;
            this.TBsaveufk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBsaveufk.Name = "TBsaveufk";
            this.TBsaveufk.Size = new System.Drawing.Size(30, 30);
            this.TBsaveufk.Text = "Save UFK";
            this.TBsaveufk.ToolTipText = "save .ufk-file";
            this.TBsaveufk.Click += new System.EventHandler(this.TBsaveufk_Click);
            // 
            // TBsavezk
            // 
            this.TBsavezk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBsavezk.Enabled = false;
            this.TBsavezk.Image = global::WINDF7CSharp.Properties.Resources.SaveZK;
            this.TBsavezk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBsavezk.Name = "TBsavezk";
            this.TBsavezk.Size = new System.Drawing.Size(30, 30);
            this.TBsavezk.Text = "Save ZK";
            this.TBsavezk.ToolTipText = "save .zk-file";
            this.TBsavezk.Click += new System.EventHandler(this.TBsavezk_Click);
            // 
            // TBOK
            // 
            this.TBOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBOK.Image = global::WINDF7CSharp.Properties.Resources.OK2;
            this.TBOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBOK.Name = "TBOK";
            this.TBOK.Size = new System.Drawing.Size(30, 30);
            this.TBOK.ToolTipText = "Close and copy data to relevant windows";
            this.TBOK.Click += new System.EventHandler(this.TBOK_Click);
            // 
            // TBCancel
            // 
            this.TBCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBCancel.Image = global::WINDF7CSharp.Properties.Resources.Close1;
            this.TBCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBCancel.Name = "TBCancel";
            this.TBCancel.Size = new System.Drawing.Size(30, 30);
            this.TBCancel.ToolTipText = "close window and ignore filter values";
            this.TBCancel.Click += new System.EventHandler(this.TBCancel_Click);
            // 
            // Label4
            // 
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(0, 30);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(25, 30);
            this.toolStripLabel1.Text = "123";
            // 
            // OpenDialog1
            // 
            this.OpenDialog1.FileName = "openFileDialog1";
            this.OpenDialog1.Filter = "UFK|*.ufk";
            // 
            // SaveDialog1
            // 
            this.SaveDialog1.DefaultExt = "ufk";
            this.SaveDialog1.Filter = "UFK|*.ufk";
            // 
            // SaveDialog2
            // 
            this.SaveDialog2.DefaultExt = "zk";
            this.SaveDialog2.Filter = "ZK|*.zk";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 419);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(562, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WINDF7CSharp.Properties.Resources.pic1;
            this.pictureBox1.Location = new System.Drawing.Point(56, 330);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(261, 65);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // StringGrid1
            // 
            this.StringGrid1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.StringGrid1.CaptionBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.StringGrid1.DataMember = "";
            this.StringGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.StringGrid1.Location = new System.Drawing.Point(56, 80);
            this.StringGrid1.Name = "StringGrid1";
            this.StringGrid1.Size = new System.Drawing.Size(296, 224);
            this.StringGrid1.TabIndex = 21;
            // 
            // DFUFK1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 441);
            this.Controls.Add(this.StringGrid1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.factor);
            this.Controls.Add(this.tolfunc);
            this.Controls.Add(this.label_tolerace_poly);
            this.Controls.Add(this.tolzero);
            this.Controls.Add(this.label_tolerance);
            this.Controls.Add(this.nbiterat);
            this.Controls.Add(this.label_max_nb);
            this.Controls.Add(this.ETz);
            this.Controls.Add(this.label_delay_T0);
            this.Controls.Add(this.label_degree_n);
            this.Controls.Add(this.label_degree_m);
            this.Controls.Add(this.degreen);
            this.Controls.Add(this.degreem);
            this.Controls.Add(this.ecomment);
            this.Controls.Add(this.label1);
            this.Name = "DFUFK1";
            this.ShowIcon = false;
            this.Text = "Load Transfer function --  converted by Alex Sample and Chris Example";
            this.toolTip1.SetToolTip(this, "close window and copy zk-values to analog filter window");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DFUFK1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.degreem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StringGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container for components that need disposing with the form; the tooltip is added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
