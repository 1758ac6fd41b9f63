/*
 * Shows a 3D mesh of a filter's gain magnitude over a grid of complex frequencies s + jw, with w
 * along the bottom and s along a slanted depth axis. Calc and Load copy the pole/zero table from
 * the owning TFAnalogfilter grid into Cells. calcAllFmag then evaluates calc_mag at each grid
 * point and stores scaled pixel heights in Fmag. initKK parses the text fields and eye angles into
 * the shared screen geometry that calcAllFmag, BtnPlot_Click and koordinatenkreuz all read, so
 * each of them calls it first. The plot reuses Fmag from the last Calc, so Calc must run first,
 * with the same settings, for rows and heights to match.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WINDF7CSharp
{
    public class Meshform:Form
        {
        private const double pi = Math.PI;
        private const int dist = 10;
        private const double pid180 = pi / 180.0;
        private double ln10 = Math.Log(10);
        TFAnalogfilter meinAF;
        private double gridw;
        private double grids;
        static int maxcell = 40;
        /// <summary>
        /// Pole/zero table indexed [column, entry]. Column 1 holds the root value and column 2 the
        /// second term, which only complex pairs use; entries start at 1, so index 0 of each
        /// dimension stays unused.
        /// </summary>
        double[,] Cells = new double[3, maxcell];
        /// <summary>
        /// Height in pixels for each grid point, indexed [w column, s row]; calcAllFmag writes it
        /// and BtnPlot_Click reads it.
        /// </summary>
        int[,] Fmag = new int[1000, 1000];
        private Graphics gPB;
        private Pen p1;
        private Pen p2;
        private Pen p4;
        private Pen p5;
        private SolidBrush sb1;
         // Data
        private double endw;
        private double ends;
        private double betrmax;
        /// <summary>
        /// Screen geometry in pixels, set by initKK: origin (x0, y0), w-axis length w_zahl, s-axis
        /// depth s_zahl, height limit zmax and the sideways slant dlr of the s axis.
        /// </summary>
        private int x0;
        private int y0;
        private int w_zahl;
        private int s_zahl;
        private int zmax;
        private int dlr;
        private double alph;

        /// <summary>
        /// Keeps the owning filter form, whose grid, counts and EK field feed every calculation
        /// here.
        /// </summary>
        public Meshform(TFAnalogfilter m)
        {
            meinAF = m;
            InitializeComponent();
            p4 = new Pen(Color.Red, 1);
            p5 = new Pen(Color.Black, 1);
        }
        private double sqr(double x)
        {
            return (x*x);
        }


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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label8 = new System.Windows.Forms.Label();
            this.edgrids = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edendw = new System.Windows.Forms.TextBox();
            this.edends = new System.Windows.Forms.TextBox();
            this.edmagmax = new System.Windows.Forms.TextBox();
            this.edgridw = new System.Windows.Forms.TextBox();
            this.hor_eye = new System.Windows.Forms.NumericUpDown();
            this.vert_eye = new System.Windows.Forms.NumericUpDown();
            this.BtnPlot = new System.Windows.Forms.Button();
            this.OKBtn = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hor_eye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vert_eye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.edgrids);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.edendw);
            this.splitContainer1.Panel1.Controls.Add(this.edends);
            this.splitContainer1.Panel1.Controls.Add(this.edmagmax);
            this.splitContainer1.Panel1.Controls.Add(this.edgridw);
            this.splitContainer1.Panel1.Controls.Add(this.hor_eye);
            this.splitContainer1.Panel1.Controls.Add(this.vert_eye);
            this.splitContainer1.Panel1.Controls.Add(this.BtnPlot);
            this.splitContainer1.Panel1.Controls.Add(this.OKBtn);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Size = new System.Drawing.Size(696, 451);
            this.splitContainer1.SplitterDistance = 88;
            this.splitContainer1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(575, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Grid s";
            // 
            // edgrids
            // 
            this.edgrids.Location = new System.Drawing.Point(575, 12);
            this.edgrids.Name = "edgrids";
            this.edgrids.Size = new System.Drawing.Size(58, 20);
            this.edgrids.TabIndex = 15;
            this.edgrids.Text = "200";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(511, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Grid w";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(444, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "F-Max";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(389, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "s-range";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(248, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "vertical";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(180, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "horizontal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Eye-Position";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(316, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "w-range";
            // 
            // edendw
            // 
            this.edendw.Location = new System.Drawing.Point(319, 12);
            this.edendw.Name = "edendw";
            this.edendw.Size = new System.Drawing.Size(58, 20);
            this.edendw.TabIndex = 7;
            this.edendw.Text = "4";
            // 
            // edends
            // 
            this.edends.Location = new System.Drawing.Point(383, 12);
            this.edends.Name = "edends";
            this.edends.Size = new System.Drawing.Size(58, 20);
            this.edends.TabIndex = 6;
            this.edends.Text = "-1";
            // 
            // edmagmax
            // 
            this.edmagmax.Location = new System.Drawing.Point(447, 12);
            this.edmagmax.Name = "edmagmax";
            this.edmagmax.Size = new System.Drawing.Size(58, 20);
            this.edmagmax.TabIndex = 5;
            this.edmagmax.Text = "2";
            // 
            // edgridw
            // 
            this.edgridw.Location = new System.Drawing.Point(511, 12);
            this.edgridw.Name = "edgridw";
            this.edgridw.Size = new System.Drawing.Size(58, 20);
            this.edgridw.TabIndex = 4;
            this.edgridw.Text = "200";
            // 
            // hor_eye
            // 
            this.hor_eye.Location = new System.Drawing.Point(241, 13);
            this.hor_eye.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.hor_eye.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.hor_eye.Name = "hor_eye";
            this.hor_eye.Size = new System.Drawing.Size(58, 20);
            this.hor_eye.TabIndex = 3;
            this.hor_eye.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.hor_eye.ValueChanged += new System.EventHandler(this.vert_eye_ValueChanged);
            // 
            // vert_eye
            // 
            this.vert_eye.Location = new System.Drawing.Point(177, 13);
            this.vert_eye.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.vert_eye.Name = "vert_eye";
            this.vert_eye.Size = new System.Drawing.Size(58, 20);
            this.vert_eye.TabIndex = 2;
            this.vert_eye.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.vert_eye.ValueChanged += new System.EventHandler(this.vert_eye_ValueChanged);
            // 
            // BtnPlot
            // 
            this.BtnPlot.Location = new System.Drawing.Point(95, 13);
            this.BtnPlot.Name = "BtnPlot";
            this.BtnPlot.Size = new System.Drawing.Size(75, 23);
            this.BtnPlot.TabIndex = 1;
            this.BtnPlot.Text = "3d-Plot";
            this.BtnPlot.UseVisualStyleBackColor = true;
            this.BtnPlot.Click += new System.EventHandler(this.BtnPlot_Click);
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(13, 13);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(75, 23);
            this.OKBtn.TabIndex = 0;
            this.OKBtn.Text = "Close";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(696, 359);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(13, 53);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Calc";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Meshform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 451);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Meshform";
            this.Text = "Meshform";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Meshform_FormClosing);
            this.Load += new System.EventHandler(this.Meshform_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hor_eye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vert_eye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button BtnPlot;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.NumericUpDown hor_eye;
        private System.Windows.Forms.NumericUpDown vert_eye;
        private System.Windows.Forms.TextBox edendw;
        private System.Windows.Forms.TextBox edends;
        private System.Windows.Forms.TextBox edmagmax;
        private System.Windows.Forms.TextBox edgridw;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox edgrids;
        private System.Windows.Forms.Button button1;


        /// <summary>
        /// A user close becomes a hide, so this instance keeps its Cells and Fmag and can be shown
        /// again; any other close reason proceeds normally.
        /// </summary>
        private void Meshform_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Copies columns 1 and 2 of the first FAaktmaxi grid rows into Cells[1..2, 1..FAaktmaxi]
        /// through meinMain.ConvertToDouble. FAaktmaxi must stay below maxcell (40). It runs on
        /// Load and again on each Calc, so grid edits are picked up.
        /// </summary>
        private void Meshform_Load(object sender, EventArgs e)
        {
            int k, i;

            for (k = 1; k <= meinAF.FAaktmaxi; k++)
            {
                for (i = 1; i < 3; i++)
                {
                    meinAF.meinMain.ConvertToDouble(meinAF.StringGrid1.Rows[k - 1].Cells[i].Value.ToString(), ref Cells[i, k]);
                }
            }
        }
        /// <summary>
        /// Gets the gain at p = s + jw as the EK constant times the zero factors, divided by the
        /// pole factors. Each real root adds |1 + p*zr|; for example zr=0.5, s=0, w=1 gives
        /// sqrt(1+0.25)=1.118. Each complex pair adds |1 + (2ff/sref)p + p²/sref²|. Entries are
        /// read in order: FAaktnr real zeros, FAaktnc zero pairs, FAaktpr real poles, then FAaktpc
        /// pole pairs.
        /// </summary>
        private double calc_mag(double w, double s)
        {
            int n_beg;
            double zr, zi, sref, ff, kum1, kum2, temp1, temp2, kff;
            int i;

            // EK is re-parsed into meinAF.FAkaf on every call, so the gain constant follows the
            // current text.
            meinAF.meinMain.ConvertToDouble(meinAF.EK.Text, ref meinAF.FAkaf);

            kff = meinAF.FAkaf;

            /*	CALC THE |F()| WITH REAL AZEROS PURE REAL PZEROES */
            for (i = 1; i <= meinAF.FAaktnr; i++)
            {
                zr = Cells[1, i];
                zi = w * zr;
                kff *= Math.Sqrt(sqr(1 + s * zr) + sqr(zi));
            }
            n_beg = meinAF.FAaktnr;
            for (i = 1; i <= meinAF.FAaktnc; i++)
            {
                ff = Cells[1, i + n_beg];
                sref = Cells[2, i + n_beg];
                temp1 = 2 * ff / sref;
                temp2 = 1.0 / sqr(sref);
                // These are the imaginary and real parts of the second-order factor at p = s + jw.
                // For ff=0.5, sref=1, s=0, w=1: temp1=1, temp2=1, kum2=1, kum1=0, so the magnitude
                // is 1.
                kum2 = temp1 * w + 2 * w * s * temp2;
                kum1 = 1 + temp1 * s + (s * s - w * w) * temp2;
                kff *= Math.Sqrt(sqr(kum1) + sqr(kum2));
            }
            n_beg += meinAF.FAaktnc;
            /* CALC THE |F()| REAL PZEROS PURE REAL PZEROES */
            for (i = 1; i <= meinAF.FAaktpr; i++)
            {
                zr = Cells[1, i + n_beg];
                zi = w * zr;
                temp1 = Math.Sqrt(sqr(1 + s * zr) + sqr(zi));
                // A pole factor below 1E-10 is clamped, so a grid point sitting on a pole gives a
                // huge but finite gain instead of a division by zero.
                if (Math.Abs(temp1) < 1E-10) temp1 = 1E-10;
                kff /= temp1;
            }
            n_beg += meinAF.FAaktpr;
            for (i = 1; i <= meinAF.FAaktpc; i++)
            {
                ff = Cells[1, i + n_beg];
                sref = Cells[2, i + n_beg];
                temp1 = 2 * ff / sref;
                temp2 = 1.0 / sqr(sref);
                kum2 = temp1 * w + 2 * w * s * temp2;
                kum1 = 1 + temp1 * s + (s * s - w * w) * temp2;
                temp1 = Math.Sqrt(sqr(kum1) + sqr(kum2));
                if (Math.Abs(temp1) < 1E-10) temp1 = 1E-10;
                kff /= temp1;
            }
            // A negative EK constant makes the product negative; taking the absolute value keeps
            // the result a magnitude.
            if (kff < 0) kff = Math.Abs(kff);
            return kff;
        }
        /// <summary>
        /// Samples w every w_punkte pixels and s every nalpha pixels, with the steps set so the
        /// last column lands near endw and the last row near ends. With w_zahl=421 and gridw=200,
        /// w_punkte=3 and dlnomega=3*4/420, giving 141 columns that end at w=4.0. Each magnitude is
        /// scaled so that betrmax maps to zmax and then rounded: 1.0/2*209=104.5 becomes 105.
        /// </summary>
        private void calcAllFmag()
        {
            double realw = 0, alphaw = 0, omegaw = 0, magnitude;
            double dlnomega, dalpha;
            double solowlimit = 0, soup;
            int w_punkte;             //Anzahl w in half-width
            int nalpha;               //Anzahl s in half-width

            // initKK also clears the picture, so pressing Calc blanks any plot.
            if (!initKK()) return;
            w_punkte = (int)(w_zahl * 1.0 / gridw) + 1;   //Gridlinen
            nalpha = (int)(s_zahl * 1.0 / grids) + 1;
            dlnomega = ((double)w_punkte * endw) / (double)(w_zahl - 1);
            dalpha = ((double)nalpha * ends) / (double)(s_zahl - 1);

            int w_position = 0, s_position = 0;

            for (solowlimit = 0, s_position = 0; solowlimit <= s_zahl; solowlimit += nalpha, alphaw += dalpha, s_position++)
            {
                for (realw = 0, omegaw = 0, w_position = 0; realw <= w_zahl; realw += w_punkte, omegaw += dlnomega, w_position++)
                {
                    magnitude = calc_mag(omegaw, alphaw);
                    soup = magnitude / betrmax * zmax;
                    if (soup < 0) soup = 0;
                    Fmag[w_position, s_position] = (int)(soup + 0.5);
                }
            }
        }
            /// <summary>
            /// Draws the mesh as lines along w, one per s row, hiding lines with a floating
            /// horizon. Each row is lifted by solowlimit pixels and shifted sideways by Xverschieb,
            /// and each point's height comes from Fmag, capped at zmax. Heights are read, not
            /// recomputed, so the row and column counts here only match Fmag when the fields and
            /// angles are unchanged since Calc.
            /// </summary>
            private void BtnPlot_Click(object sender, EventArgs e)
            {
            
            double realw, dlnomega, dalpha, alphaw = 0, omegaw = 0;
            int laufw, laufsigma = 0;
            int limit, upperlim;
            double Xverschieb = 0;      //Offset für 3D x-Achse je nach s-Wert
            double y0u = 0, solowlimit;
            int w_punkte, nalpha;

            int[] FValMin = new int[2048];
            int[] FValMax = new int[2048];
            int n1;

            // Horizons are kept per x pixel in screen coordinates, where y grows downward. Because
            // they start at 0 and 8000, the first row passes both tests and is drawn twice, red
            // last.
            for(n1=0;n1<2048;n1++)
                {
                    FValMin[n1] = 0;
                    FValMax[n1] = 8000;
                }

            if (!initKK()) return;    //memory grafic
            // Zeichne das Koordinatenkreuz
            koordinatenkreuz();

            w_punkte = (int)(w_zahl * 1.0 / gridw) + 1;   //Gridlinen
            nalpha = (int)(s_zahl * 1.0 / grids) + 1;
            dlnomega = (w_punkte * endw) / (w_zahl - 1);
            dalpha = (nalpha * ends) / (s_zahl - 1);

            int w_position = 0, s_position = 0;

            s_position = 0;
            for (solowlimit = 0; solowlimit <= s_zahl; solowlimit += nalpha)
            {
                w_position = 0;
                realw = 0;
                omegaw = 0;
                limit = 20 + (int)solowlimit;
                while (realw <= w_zahl)
                {
                    laufw = Fmag[w_position,s_position];
                    if (laufw > zmax) laufw = zmax;
                    w_position++; 
                    y0u = y0 - laufw - solowlimit;
                    //Plot Linien parallel zur w-Achse
                    if (realw != 0)               //Der erste Punkt einer Linie hat keinen Vorgänger
                    {                    //Vergleich mit alten Werten
                        // Each segment runs from the previous point (limit, laufsigma) to this
                        // one. It is drawn black when both ends lie at or below the lower horizon
                        // on screen and red when both lie at or above the upper one; only the
                        // horizon at its right end moves.
                        upperlim = (int)(x0 + realw + Xverschieb);
                        // Nur die sichtbaren Linien werden geplottet.
                        if (laufsigma >= FValMin[limit] && y0u >= FValMin[upperlim])
                        {
                            gPB.DrawLine(p5, limit, laufsigma, upperlim, (int)y0u);
                            FValMin[upperlim] = (int)y0u;
                        };

                        if (laufsigma <= FValMax[limit] && y0u <= FValMax[upperlim])
                        {
                            gPB.DrawLine(p4, limit, laufsigma, upperlim, (int)y0u);
                            FValMax[upperlim] = (int)y0u;
                        };
                    }
                    laufsigma = (int)y0u;
                    limit = (int)(x0 + realw + Xverschieb);
                    realw += w_punkte;
                    omegaw += dlnomega;
                }
                alphaw += dalpha;
                // After the row at solowlimit the total shift is solowlimit*dlr/s_zahl, which
                // keeps the rows along the s-axis line from (x0,y0) to (x0+dlr, y0-s_zahl).
                Xverschieb += nalpha * dlr * 1.0 / s_zahl;
                s_position++;
            }
             //Das Koordinatenkreutz muss noch sein
            koordinatenkreuz();

            }

        /// <summary>
        /// Returns false, after telling the user, when a field holds no number.
        /// </summary>
        private bool initKK()
        {
           
            // bereit den Graphik-Mode vor
            if (gPB != null) gPB.Dispose();
            // A fresh Graphics is made on the box handle each time; the picture box does not keep
            // what is drawn on it.
            gPB = Graphics.FromHwnd(pictureBox1.Handle);
            if (sb1 == null) sb1 = new SolidBrush(Color.White);
            // The picture is cleared before parsing, so even a failed parse leaves it blank.
            gPB.FillRectangle(sb1, 0, 0, pictureBox1.Width, pictureBox1.Height);

            try
            {
                // Parsing uses the current culture's number format. When a field fails, the fields
                // parsed before it keep their new values.
                gridw = Convert.ToDouble(edgridw.Text);
                grids = Convert.ToDouble(edgrids.Text);
                endw = Convert.ToDouble(edendw.Text);
                ends = Convert.ToDouble(edends.Text);
                betrmax = Convert.ToDouble(edmagmax.Text);
            }
            catch (FormatException) { MessageBox.Show("Please enter valid numbers in all fields."); return false; }

            // Converts eye angles from degrees to radians; hor_eye spans -50..50 and vert_eye
            // 0..50.
            alph = (double)hor_eye.Value * pid180;
            // Gives the slant as a share of the width. At 30° this is 0.5/(0.5+0.866)=0.366, or
            // 254 pixels on a 696-wide box; at -30° it is -254, and Abs keeps the denominator the
            // same for both signs.
            dlr = (int)(Math.Sin(alph) / (Math.Sin(Math.Abs(alph)) + Math.Cos(alph)) * pictureBox1.Width);
            alph = (double)vert_eye.Value * pid180;
            // Uses the same formula with the vertical angle: 30° on a 359-high box gives 131,
            // which is reduced to 130 below.
            s_zahl = (int)(Math.Sin(alph) / (Math.Sin(alph) + Math.Cos(alph)) * pictureBox1.Height);

            // With those numbers, w_zahl is 696-254-1-20=421, zmax is 359-130-20=209 and y0 is
            // 348. For a negative dlr the origin moves right by |dlr|, so an s axis slanting left
            // stays inside the box.
            w_zahl = pictureBox1.Width - Math.Abs(dlr) - 1 - 20;
            s_zahl = s_zahl - 1;
            zmax = pictureBox1.Height - s_zahl - 20;
            if (dlr > 0)
                        x0=dist;
            else
                        x0 = dist - dlr;
            y0 = pictureBox1.Height - 1 - dist;
            return true;
        }
        /// <summary>
        /// Draws the w axis, the height axis and the s axis slanting by (dlr, -s_zahl), plus the
        /// green wireframe of the box at height zmax. Which edges are dashed switches with the sign
        /// of dlr. The endw, betrmax and ends labels are placed only when y0 and the right extent
        /// both exceed 200.
        /// </summary>
        private void koordinatenkreuz()
        {
            // Pens are recreated on every call, so dash styles changed later in one call do not
            // carry into the next.
            p1 = new Pen(Color.Blue, 2);
            p2 = new Pen(Color.Green, 1);
            gPB.DrawLine(p1, x0, y0, w_zahl + x0, y0);
            gPB.DrawLine(p1, x0 + w_zahl, y0, x0 + w_zahl, y0 + dist);
            gPB.DrawLine(p1, x0, y0, x0, y0 - zmax);
            gPB.DrawLine(p1, x0, y0 - zmax, x0 - dist, y0 - zmax);
            // s-Achs
            if (dlr > 0) p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash; else p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            gPB.DrawLine(p1, x0, y0, x0 + dlr, y0 - s_zahl);
            Font meinefont = new Font("Arial", 16f);
            SolidBrush mybrush = new SolidBrush(Color.Black);
            gPB.DrawString(endw.ToString(), meinefont, mybrush, (float)(x0 + w_zahl + dist), (float)(y0 - dist));
            if ((y0 > 200) && (x0 + w_zahl + dlr > 200))
            {
                if (dlr > 0)
                {
                    // String bei Werten Größer Null
                    gPB.DrawString(endw.ToString(), meinefont, mybrush, (float)(x0 + w_zahl + dist), (float)(y0 - dist));
                    gPB.DrawString(betrmax.ToString(), meinefont, mybrush, (float)x0, (float)(y0 - zmax - 40));
                    gPB.DrawString(ends.ToString(), meinefont, mybrush, (float)(x0 + w_zahl + dlr - 40), (float)(y0 - s_zahl + 60));
                }
                else
                {
                    // String bei Werten Kleiner Null
                    gPB.DrawString(endw.ToString(), meinefont, mybrush, (float)(x0 + w_zahl - 60), (float)(y0 - dist));
                    gPB.DrawString(betrmax.ToString(), meinefont, mybrush, (float)(x0 + w_zahl - 60), (float)(y0 - zmax - 40));
                    gPB.DrawString(ends.ToString(), meinefont, mybrush, (float)(x0 + dlr), (float)(y0 - s_zahl + 60));
                }
            }
            // F-Achse
            gPB.DrawLine(p2, x0, y0 - zmax, x0 + dlr, y0 - s_zahl - zmax);
            gPB.DrawLine(p2, x0 + dlr, y0 - s_zahl - zmax, x0 + w_zahl + dlr, y0 - s_zahl - zmax);
            gPB.DrawLine(p2, x0 + w_zahl + dlr, y0 - s_zahl - zmax, x0 + w_zahl, y0 - zmax);
            gPB.DrawLine(p2, x0 + w_zahl, y0 - zmax, x0, y0 - zmax);

            gPB.DrawLine(p2, x0 + w_zahl, y0, x0 + w_zahl, y0 - zmax);
            // s-Achse, half-width
            p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            gPB.DrawLine(p2, x0 + dlr, y0 - s_zahl, x0 + w_zahl + dlr, y0 - s_zahl);
            if (dlr > 0)
            {
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                gPB.DrawLine(p2, x0 + w_zahl, y0, x0 + w_zahl + dlr, y0 - s_zahl);
                gPB.DrawLine(p2, x0 + w_zahl + dlr, y0 - s_zahl, x0 + w_zahl + dlr, y0 - s_zahl - zmax);
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                gPB.DrawLine(p2, x0 + dlr, y0 - s_zahl, x0 + dlr, y0 - s_zahl - zmax);
            }
            else
            {
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                gPB.DrawLine(p2, x0 + w_zahl, y0, x0 + w_zahl + dlr, y0 - s_zahl);
                gPB.DrawLine(p2, x0 + w_zahl + dlr, y0 - s_zahl, x0 + w_zahl + dlr, y0 - s_zahl - zmax);
                p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                gPB.DrawLine(p2, x0 + dlr, y0 - s_zahl, x0 + dlr, y0 - s_zahl - zmax);
            }

        }

        /// <summary>
        /// Handles changes to both eye controls. It recomputes the geometry and redraws only the
        /// empty axes, so Calc and then Plot are needed again because the grid size depends on the
        /// angles.
        /// </summary>
        private void vert_eye_ValueChanged(object sender, EventArgs e)
        {
            if (!initKK()) return;
            koordinatenkreuz();
        }

        /// <summary>
        /// Rereads the pole/zero table and recomputes Fmag for the current fields and angles,
        /// without drawing the mesh.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Meshform_Load(sender, e);
            calcAllFmag();
        }

        /// <summary>
        /// Close goes through Meshform_FormClosing.
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
