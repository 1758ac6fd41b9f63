/*
 * Fits a chosen process model to the measured curve, held as curve 0 of chart2D1, and shows the
 * fitted model as curve 1. Data comes in through the load handler. The initial-value handler
 * estimates parameters from the shape of the curve, and the optimize handler refines them by
 * repeated least-squares steps; both end by calling the draw handler, which plots the model,
 * titles the chart and refreshes the error figure. berechne_y_a_sum is the shared core: it
 * evaluates the model through funk_ableit and leaves the normal-equation matrix ata, the vector q,
 * sumR and sumproz in fields that the optimizer reads. The parameter, q and derivative arrays are
 * indexed from 1, while ata is indexed from 0.
 */
namespace idregress
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Globalization;
    using ChartTool;

    public partial class F_Regress : Form
    {
        /// <summary>
        /// Shows parameters 1 to 7 with 14 significant digits whatever the active parameter count,
        /// along with the relative error sumproz and the pass count itact, so it reflects the state
        /// left by the last estimate or fit.
        /// </summary>
        private void writeresulttoparbox()
        {
            // write back optimized parameter values to parameter boxes
            this.par1.Text = this.parameter[1].ToString("G14");
            this.par2.Text = this.parameter[2].ToString("G14");
            this.par3.Text = this.parameter[3].ToString("G14");
            this.par4.Text = this.parameter[4].ToString("G14");
            this.par5.Text = this.parameter[5].ToString("G14");
            this.par6.Text = this.parameter[6].ToString("G14");
            this.par7.Text = this.parameter[7].ToString("G14");
            this.lssum.Text = this.sumproz.ToString("G14");
            this.steps.Text = this.itact.ToString();
            // The status line repeats the error and the step count, with Strsteps supplying the
            // trailing text.
            this.toolStripSL1.Text = "s= " + this.sumproz.ToString("G14") + "   " + this.itact.ToString() + this.Strsteps;
        }

        /// <summary>
        /// Evaluates the model at every x of curve 0 and builds the Gauss-Newton normal equations.
        /// ata becomes the sum of dF/da_i·dF/da_j (J^T J), and q becomes the sum of
        /// dF/da_i·residual (J^T r), where residual is measured y minus model y. anzpar limits both
        /// to the active parameters. When withdraw is true, the model points are also written to
        /// curve 1 and drawn; otherwise the chart is untouched.
        /// </summary>
        private void berechne_y_a_sum(int anzpar, int anzpunkte, bool withdraw)
        {
            double x = 0;
            double y = 0;
            double sum_y = 0;
            int i = 0;
            int j = 0;
            int k = 0;
            double[] dFda = new double[maxpar]; // abgeleitet nach den Parametern

            sum_y = 0;
            double sum_y_ydach = 0;
            // ata and q are fields reused across calls, so the active anzpar block is reset before
            // summing.
            for (i = 1; i <= anzpar; ++i)
            {
                for (j = 1; j <= anzpar; ++j) ata[i - 1, j - 1] = 0;
                q[i] = 0;
            }
            if (withdraw == true)
            {
                // A previous model curve is taken to exist when Counter is 1, and it is removed
                // before the new model points are written.
                if (chart2D1.Counter == 1) chart2D1.clearLast();
            }
            for (k = 0; k < anzpunkte; ++k)
            {
                double[] p = chart2D1.getPoint(0, k);
                x = p[0];
                // funk_ableit sets y to the model value at x for regrtyp and fills dFda from index
                // 1 with the partial derivatives with respect to each parameter.
                funk_ableit(x, this.parameter, regrtyp, ref y, dFda);
                if (withdraw == true) chart2D1.setPoint(1, x, y);   // draw on calc points only
                double sum_err = p[1] - y;
                sum_y = sum_y + sum_err * sum_err;
                sum_y_ydach = sum_y_ydach + y;
                for (i = 1; i <= anzpar; ++i)
                {
                    // Only the upper triangle is summed, and the mirror assignment keeps ata
                    // symmetric; the optimizer relies on this when it reads the inverse with
                    // swapped indices.
                    for (j = i; j <= anzpar; ++j)
                    {
                        ata[i - 1, j - 1] = ata[i - 1, j - 1] + dFda[i] * dFda[j];
                        ata[j - 1, i - 1] = ata[i - 1, j - 1];
                    }
                    q[i] = q[i] + dFda[i] * sum_err;
                }
            }
            // sumR is the plain sum of squared residuals, which the optimizer compares between
            // steps.
            this.sumR = sum_y;
            sum_y_ydach = sum_y_ydach / anzpunkte;
            if (withdraw == true)
            {
                chart2D1.startDrawing();
            }
            // sumproz is the root-mean-square residual as a percentage of the mean model value,
            // and a zero mean is replaced by 1e-10. Example: four points with residuals 1, -1, 1,
            // -1 give sum_y 4 and RMS 1; with a mean model value of 50, sumproz is 2.
            if (sum_y_ydach == 0) sum_y_ydach = 1e-10;
            this.sumproz = 100 * System.Math.Sqrt(sum_y / anzpunkte) / sum_y_ydach;
        }

        /// <summary>
        /// Plots the model for the current parameters over the x values of curve 0, lists the same
        /// x/y pairs in Memo1 and puts the parameter labels and values into the bottom title. The
        /// closing call to berechne_y_a_sum draws nothing; it only refreshes sumproz for the lssum
        /// box.
        /// </summary>
        private void BitBtnDrawIdentCurve_Click(object sender, EventArgs e)
        {
            int i = 0;
            double x = 0;
            double y = 0;
            double[] dFda = new double[maxpar];
            readidentparam();
            this.Memo1.Clear();
            string par1line;

            if (chart2D1.Counter == 1) chart2D1.clearLast();
            chart2D1.CurveNames[1] = identdata;
            for (i = 0; i <= anzpunkte - 1; ++i)
            {
                double[] p = chart2D1.getPoint(0, i);
                x = p[0];
                funk_ableit(x, this.parameter, this.regrtyp, ref y, dFda);
                chart2D1.setPoint(1, x, y);
                // Invariant culture makes the listing use a dot as decimal separator regardless of
                // the user's locale.
                Memo1.AppendText(x.ToString(CultureInfo.InvariantCulture) + "  " + y.ToString(CultureInfo.InvariantCulture) +
                    System.Environment.NewLine);
                // The extremes are only widened here, and this method does not reset them before
                // the loop.
                if (x > this.xmaxR) this.xmaxR = x;
                if (x < this.xminR) this.xminR = x;
                if (y > this.ymaxR) this.ymaxR = y;
                if (y < this.yminR) this.yminR = y;
            }
            chart2D1.autoScaling();
            chart2D1.startDrawing();
            chart2D1.TopTitle = identdata + "   " + System.DateTime.Now.ToString("F") + "    " + anzpunkte.ToString()
                + this.pts + "2" + this.cvs;
            // The first three parameters always appear. nbDisPar adds parameters 4 to 7 one at a
            // time, so an nbDisPar of 5 lists five.
            par1line = this.lpar1.Text + "=" + this.par1.Text + ", " +
                   this.lpar2.Text + "=" + this.par2.Text + ", " +
                   this.lpar3.Text + "=" + this.par3.Text;
            if (this.nbDisPar > 3) par1line = par1line +
                   ", " + this.lpar4.Text + "=" + this.par4.Text;
            if (this.nbDisPar > 4) par1line = par1line +
                   ", " + this.lpar5.Text + "=" + this.par5.Text;
            if (this.nbDisPar > 5) par1line = par1line +
                   ", " + this.lpar6.Text + "=" + this.par6.Text;
            if (this.nbDisPar > 6) par1line = par1line +
                   ", " + this.lpar7.Text + "=" + this.par7.Text;
            chart2D1.BottomTitle = par1line;
            berechne_y_a_sum(this.anzparam, this.anzpunkte, false);
            this.lssum.Text = this.sumproz.ToString("G14");
            this.TSData.Text = "ASCII Data " + this.Identified;
            this.TB15Save.Enabled = true;
            this.TabControl.SelectedIndex = 0;
            this.butCopyToMain.Enabled = true;
        }

        /// <summary>
        /// Estimates starting parameters from features of the measured curve for the selected
        /// regrtyp, then shows them and draws the resulting model. At least four points are needed.
        /// With fewer points only a message appears, and the boxes and plot then show whatever the
        /// parameter array already holds.
        /// </summary>
        private void ButtonInitVal_Click(object sender, EventArgs e)
        {
            int i;
            double u1 = 0, u2 = 0, y1 = 0, y2 = 0, y3 = 0;
            double tu = 0;
            double tgamma = 0, sd = 0, tcd = 0, value = 0, zw = 0, et = 0, phimax = 0, Tmean = 0;
            double kp = 0, tr = 0, ds = 0, Ti = 0;
            double Tx = 0, x = 0, sunne = 0, hilf = 0, hilf1 = 0;
            double[] p;
            double[] p1;
            double[] p2;

            readidentparam();
            anzpunkte = chart2D1.CurvePoints[0];
            if (chart2D1.Counter == 1) chart2D1.clearLast();
            toolStripSL1.Text = "Punkte der Kurve= " + anzpunkte.ToString();
            if (anzpunkte > 3)
            {
                // PT1: u2 is the start level, u1 the last time and y3 the total rise, while y1 is
                // the rise at the first sample past half of u1. For y = K(1 - e^(-t/T)), y3 equals
                // y1·(1 + e^(-u1/2T)), so K and T follow in closed form. Example: K 10, T 1, u1 2
                // and a sample just past x 1 give y1 6.32, y3 8.65 and kp 1.368. That yields K =
                // 6.32/0.632 = 10 and T = -2/ln(1 - 0.865) = 1.
                if (regrtyp == "PT1")
                {
                    p1 = chart2D1.getPoint(0, anzpunkte - 1);
                    p = chart2D1.getPoint(0, 0);
                    u1 = p1[0];
                    u2 = p[1];
                    y2 = p1[1];
                    y3 = y2 - u2;
                    i = 1;
                    do
                    {
                        p = chart2D1.getPoint(0, i);
                        ++i;
                    }
                    while (p[0] <= u1 / 2);
                    x = p[0];
                    y1 = p[1] - u2;
                    kp = y3 / y1;
                    // kp near 2 means the second half rose as much as the first, so the curve is
                    // nearly straight and 2 - kp would be close to zero. In that case a gain and a
                    // time constant 100 times the observed rise and duration are used.
                    if (System.Math.Abs(kp - 2) < 0.01)
                    {
                        System.Windows.Forms.MessageBox.Show(toolinear, "Info", MessageBoxButtons.OK);
                        this.parameter[1] = 100 * (y2 - u2);
                        this.parameter[2] = 100 * u1;
                    }
                    else
                    {
                        this.parameter[1] = y1 / (2 - kp);
                        this.parameter[2] = -u1 / System.Math.Log(1 - y3 / this.parameter[1]);
                    }
                    this.parameter[3] = u2;
                }

                // IT1: finds the first sample that passes the midpoint between the start and end
                // levels, in the direction the curve moves, and takes the slope tgamma from there
                // to the last point. parameter[2] is where a line with that slope through the last
                // point meets the start level. Example: start 0, end 10, last time 5 and a
                // crossing at x 3 give slope 5/2 = 2.5 and 5 - 10/2.5 = 1. A crossing at or after
                // the last time changes no parameter.
                if (regrtyp == "IT1")
                {
                    p1 = chart2D1.getPoint(0, anzpunkte - 1);
                    tu = p1[0];
                    y2 = p1[1];
                    p = chart2D1.getPoint(0, 0);
                    u2 = p[1];
                    sunne = u2 + (y2 - u2) / 2;
                    i = 1;
                    if (y2 > u2)
                    {
                        do
                        {
                            p = chart2D1.getPoint(0, i);
                            ++i;
                        }
                        while (p[1] <= sunne);
                    }
                    else
                    {
                        do
                        {
                            p = chart2D1.getPoint(0, i);
                            ++i;
                        }
                        while (p[1] >= sunne);
                    }
                    x = p[0];
                    if (x >= tu)
                        System.Windows.Forms.MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                    else
                    {
                        tgamma = (y2 - sunne) / (tu - x);

                        this.parameter[2] = tu - (y2 - u2) / tgamma;
                        this.parameter[1] = tgamma;
                        this.parameter[3] = u2;
                        this.parameter[4] = 0;   // rand_amplitude
                    }
                };

                // i2t1: tgamma is the coefficient a of y = u2 + a·t²/2 that passes through the
                // last point; a rise of 8 at time 2 gives 2·8/4 = 4.
                if (regrtyp == "i2t1")
                {
                    p1 = chart2D1.getPoint(0, anzpunkte - 1);
                    tu = p1[0];
                    y2 = p1[1];
                    p = chart2D1.getPoint(0, 0);
                    u2 = p[1];
                    tgamma = (y2 - u2) * 2 / tu / tu;
                    this.parameter[2] = 1;
                    this.parameter[1] = tgamma;
                    this.parameter[3] = u2;
                    this.parameter[4] = 0;
                }

                // PT2: the largest sample gives the peak rise y2 and its time u1, and the last
                // sample gives the final rise y3. tu is where the line through the peak and the
                // first sample above 80 % of y3 crosses zero rise.
                if (regrtyp == "PT2")
                {
                    y2 = -1E27;
                    u1 = 0;
                    p = chart2D1.getPoint(0, 0);
                    u2 = p[1];
                    for (i = 0; i <= anzpunkte - 1; ++i)
                    {
                        p1 = chart2D1.getPoint(0, i);
                        if (y2 < p1[1])
                        {
                            y2 = p1[1];
                            u1 = p1[0];
                        }
                    }
                    y2 = y2 - u2;
                    p2 = chart2D1.getPoint(0, anzpunkte - 1);
                    y3 = p2[1] - u2;
                    y1 = 0.8 * y3;
                    i = 1;
                    do
                    {
                        p2 = chart2D1.getPoint(0, i);
                        ++i;
                    }
                    while (p2[1] - u2 <= y1);
                    x = p2[0];
                    tu = x - y1 / (y2 - y1) * (u1 - x);
                    // Parameters are set only when the peak exceeds the final value by more than 1
                    // % of the peak; otherwise the earlier values stay. The relative overshoot M =
                    // y2/y3 - 1 gives the damping -ln M / sqrt(π² + ln² M), so M 0.163 gives ln M
                    // -1.814 and damping 1.814/3.628 = 0.5. After the message, hilf1 keeps its
                    // starting 0 and the damping becomes 0.
                    if (System.Math.Abs((y2 - y3) / y2) > 0.01)
                    {
                        hilf = y2 / y3 - 1;
                        if (hilf > 0.0000000001) hilf1 = System.Math.Log(hilf);
                        else System.Windows.Forms.MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                        phimax = -hilf1 / System.Math.Sqrt(System.Math.PI * System.Math.PI + hilf1 * hilf1);
                        // π divided by the time from tu to the peak acts as the damped angular
                        // frequency. Dividing it by sqrt(1 - damping²) gives the value stored in
                        // parameter[3].
                        Tmean = System.Math.PI / (u1 - tu);
                        this.parameter[1] = y3;
                        this.parameter[2] = phimax;
                        this.parameter[3] = Tmean / System.Math.Sqrt(1 - phimax * phimax);
                        this.parameter[4] = u2;
                        this.parameter[5] = tu;
                    }
                }

                // 2PT1: the steepest segment between neighbouring samples defines a tangent,
                // taking the largest slope for a rising curve and the smallest for a falling one.
                // tr is the time that tangent needs for the whole change et, and tcd is where it
                // crosses the start level u2. Their ratio ds selects how Ti, Tx and tu are
                // derived.
                if (regrtyp == "2PT1")
                {
                    p1 = chart2D1.getPoint(0, anzpunkte - 1);
                    tu = p1[0];
                    y2 = p1[1];
                    p = chart2D1.getPoint(0, 0);
                    u2 = p[1];
                    et = y2 - u2;
                    if (et > 0) hilf = -1E27;
                    else hilf = 1E27;
                    for (i = 1; i <= anzpunkte - 2; ++i)
                    {
                        p2 = chart2D1.getPoint(0, i);
                        p1 = chart2D1.getPoint(0, i - 1);
                        y3 = p2[1] - p1[1];
                        hilf1 = p2[0] - p1[0];
                        // Neighbours with equal x count as slope 0 instead of being divided by.
                        if (hilf1 != 0) tgamma = y3 / hilf1;
                        else tgamma = 0;
                        if (et > 0)
                        {
                            if (tgamma > hilf)
                            {
                                hilf = tgamma;
                                sd = p1[0];
                                value = p1[1];
                            }
                        }
                        else
                        {
                            if (tgamma < hilf)
                            {
                                hilf = tgamma;
                                sd = p1[0];
                                value = p1[1];
                            }
                        }
                    }
                    tr = et / hilf;
                    tcd = sd - (value - u2) / hilf;
                    ds = tcd / tr;
                    tu = 0;
                    // When the tangent crosses at or before time 0, the message is shown, but Ti,
                    // Tx and tu stay 0 and are still written to the parameters.
                    if (tcd <= 0)
                        System.Windows.Forms.MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                    else
                    {
                        // A very small ds takes the tangent values directly. A ds above deltapmax
                        // uses fixed fractions of tr and moves the excess delay into tu. In
                        // between, fifth-degree polynomials in ds give tr/Ti and Tx/Ti.
                        if (ds < 0.016)
                        {
                            Ti = tr;
                            Tx = tcd;
                            tu = 0.0000000001;
                        }
                        else
                        {
                            if (ds > deltapmax)
                            {
                                Ti = 0.4753 * tr;
                                Tx = 0.2696 * tr;
                                tu = tcd - deltapmax * tr;
                            }
                            else
                            {
                                value = ((((360860.0 * ds - 67431.0) * ds + 4947.39) * ds - 134.565) * ds + 6.3816) * ds
                                        + 0.99851;
                                Ti = tr / value;
                                value = ((((254327.0 * ds - 46758.1) * ds + 3257.62) * ds - 74.0624) * ds + 1.82806) * ds
                                     - 0.00013794;
                                Tx = Ti * value;
                                tu = 0.00001;
                            }
                        }
                    }
                    this.parameter[1] = et;
                    this.parameter[2] = Ti;
                    this.parameter[3] = Tx;
                    this.parameter[4] = u2;
                    this.parameter[5] = tu;
                }

                // pid: tu1 is the time of the first sample whose distance from the start level
                // reaches a tenth of the total change, and index_0 is the sample after it. grad1
                // and dydt6 are the levels at index_0 and at 60 % of the remaining samples. imax
                // is the lowest sample from index_0 onward, and the sample a third of the way to
                // it gives Tsunne and fmax.
                if (regrtyp == "pid")
                {
                    double y0 = 0;
                    double y8 = 0;
                    double y01 = 0;
                    double tu1 = 0;
                    double grad_max = 0;

                    double grad6 = 0;
                    double dydt6 = 0;
                    double grad1 = 0;
                    double kp1 = 0;
                    double td1 = 0;
                    double ti1 = 0;
                    double tv1 = 0;
                    double fmax = 0;
                    double dydtmax = 0;
                    double Tsunne = 0;
                    double delT_sunne = 0;

                    int index_0, imax, iend;
                    imax = 0; index_0 = 0; iend = 0;
                    p1 = chart2D1.getPoint(0, anzpunkte - 1);
                    y8 = p1[1];
                    p = chart2D1.getPoint(0, 0);
                    y01 = p[1];
                    y0 = (y8 - y01) / 10;
                    i = 0;
                    do
                    {
                        p = chart2D1.getPoint(0, i);
                        ++i;
                    }
                    while (System.Math.Abs(p[1] - y01) < y0);
                    tu1 = p[0];
                    delT_sunne = p1[0] - tu1;
                    index_0 = i;

                    p = chart2D1.getPoint(0, index_0);
                    grad1 = p[1];                        // y0
                    iend = Convert.ToInt32(index_0 + (anzpunkte - 1 - index_0) * 0.6);
                    p = chart2D1.getPoint(0, iend);
                    dydt6 = p[1];                        // y0+0.6*(y8-y0)
                    y0 = y8;
                    i = index_0;
                    do
                    {
                        p = chart2D1.getPoint(0, i);
                        if (p[1] < y0)
                        {
                            y0 = p[1];
                            imax = i;
                        }
                        ++i;
                    }
                    while (i < anzpunkte);
                    iend = index_0 + (imax - index_0) / 3;
                    p = chart2D1.getPoint(0, iend);
                    Tsunne = p[0] - tu1;                   // t(dydtmaxabs/3)
                    fmax = p[1];                        // y(dydtmaxabs*Tsunne)
                    // grad6 and grad_max describe the line through the 60 % sample and the last
                    // sample, treating that index as 60 % of delT_sunne. grad6 is the slope of
                    // that line, and grad_max is its level extrapolated back to tu1, since the
                    // value at fraction 0 is (y60 - 0.6·y8)/0.4. Ti is where this line reaches
                    // zero.
                    grad6 = (y8 - dydt6) / 0.4 / delT_sunne;
                    grad_max = (-0.6 * y8 + dydt6) * 2.5;
                    Ti = -grad_max / grad6;
                    // dydtmax is the slope from the index_0 level to fmax. ti1 is where the line
                    // grad1 + dydtmax·t meets grad_max + grad6·t, and tv1 is the level at that
                    // point. Example: grad1 0, dydtmax 2, grad_max 1 and grad6 1 give ti1 = (0 -
                    // 1)/(1 - 2) = 1 and tv1 = 2.
                    dydtmax = (fmax - grad1) / Tsunne;
                    ti1 = (grad1 - grad_max) / (grad6 - dydtmax);
                    tv1 = grad6 * ti1 + grad_max;
                    td1 = ti1 - Ti;
                    kp1 = grad1 * ti1 / tv1;
                    this.parameter[1] = tv1;
                    this.parameter[2] = td1;
                    this.parameter[3] = kp1;
                    this.parameter[4] = ti1;
                    this.parameter[5] = y01;
                    this.parameter[6] = tu1;
                }

                // dt2: with the start level u2, the ratio of the upward excursion to the downward
                // one gives the damping zw through the same logarithmic formula as PT2. Tx is
                // chosen so that tymax equals atan(sqrt(1 - zw²)/zw)/(Tx·sqrt(1 - zw²)). Nothing
                // is set when the lowest sample equals the start level within 1e-10.
                if (regrtyp == "dt2")
                {
                    double ymax = -1E200;
                    double tymax = 0;
                    double ymin = 1E200;

                    p = chart2D1.getPoint(0, 0);
                    u2 = p[1];
                    for (i = 0; i <= anzpunkte - 1; ++i)
                    {
                        p1 = chart2D1.getPoint(0, i);
                        y1 = p1[1];
                        if (ymax < y1)
                        {
                            ymax = y1;
                            tymax = p1[0];
                        }
                        if (ymin > y1)
                        {
                            ymin = y1;
                        }
                    }
                    if (System.Math.Abs(ymin - u2) > 0.0000000001)
                    {
                        u1 = (ymax - u2) / (-ymin + u2);
                        if (u1 > 0.0000000001)
                            value = System.Math.Log(u1);
                        else
                            System.Windows.Forms.MessageBox.Show(noresult, "Info", MessageBoxButtons.OK);
                        zw = value / System.Math.Sqrt(System.Math.PI * System.Math.PI + value * value);
                        Tx = 1.0 / tymax / System.Math.Sqrt(1 - zw * zw) * System.Math.Atan(System.Math.Sqrt(1 - zw * zw) / zw);
                        // parameter[1] divides the peak height by Tx and by the decay factor
                        // exp(-zw·Tx·tymax) at the peak time.
                        this.parameter[1] = (ymax - u2) / Tx / System.Math.Exp(-zw * Tx * tymax);
                        this.parameter[2] = zw;
                        this.parameter[3] = Tx;
                        this.parameter[4] = u2;
                        this.parameter[5] = 0;
                    }
                }
            }
            else
                System.Windows.Forms.MessageBox.Show(Rnocurve);
            // Clearing starts after nbofpar.Maximum, so entries up to that maximum keep their
            // values even when fewer parameters are active.
            for (i = (int)this.nbofpar.Maximum + 1; i < maxpar; ++i)
                this.parameter[i] = 0;   // nothing in the rest of the array
            writeresulttoparbox();

            // Draws the model for the estimate and refreshes sumproz through the draw handler.
            BitBtnDrawIdentCurve_Click(sender, e);
            this.TB15Save.Enabled = true;
        }

        /// <summary>
        /// Passes the chart to the save window and shows it, restoring it first if it is minimized.
        /// </summary>
        private void TB15Save_Click(object sender, EventArgs e)
        {
            // plot regression curve in a new window this.frmsavecurve
            meinMain.frmsavecurve.RefToChart2D = chart2D1;
            if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized)
                meinMain.frmsavecurve.WindowState = FormWindowState.Normal;
            meinMain.frmsavecurve.Show();
            meinMain.frmsavecurve.BringToFront();   // indispens f. hiding form behind mdi_objekt
        }

        /// <summary>
        /// Refines the parameters by damped Gauss-Newton steps on the sum of squared residuals.
        /// Each pass takes inv(ata)·q as the step, falling back to the direction 2q when inversion
        /// fails or the step points uphill. The step is then shrunk so that no limited parameter
        /// changes by more than its factor, and halved until the error behaves. The loop ends after
        /// itzahl+1 passes, when sumR changes by less than deltasum relative to the previous sum,
        /// or when sumproz falls below deltasum.
        /// </summary>
        private void ButtonOptimize_Click(object sender, EventArgs e)
        {
            int k = 0;
            int ierr = 0;
            double deltasump = 0;
            double alphainv = 0;
            double alpha = 0;
            double pids = 0;
            double sum1 = 0;
            double sum_y_alt = 0;
            double[] delX = new double[maxpar];
            double[] par_strich = new double[maxpar];
            double[] embda = new double[maxpar];
            double[] grad = new double[maxpar];
            double[] newpar = new double[maxpar];

            tsBStop.Visible = true;
            readidentparam();
            anzpunkte = chart2D1.CurvePoints[0];
            anzparam = (int)this.nbofpar.Value;
            for (k = 1; k <= anzparam; ++k)      // because of wrong placement of control box of nbofpar
                delX[k] = 0;
            // delX holds per-parameter change limits for the step, and a 0 leaves that parameter
            // unlimited. For PT2, parameter 2 is limited by 0.9 instead of deltapmax.
            if (regrtyp == "PT1")
            {
                delX[1] = deltapmax;
                delX[2] = deltapmax;
                delX[4] = deltapmax;
            }

            if (regrtyp == "IT1")
            {
                delX[1] = deltapmax;
                delX[2] = deltapmax;
                delX[4] = deltapmax;
            }

            if (regrtyp == "2PT1")
            {
                delX[1] = deltapmax;
                delX[2] = deltapmax;
                delX[3] = deltapmax;
            }

            if (regrtyp == "PT2")
            {
                delX[1] = deltapmax;
                delX[2] = 0.9;     // dxi
                delX[5] = deltapmax;
            }
            if (regrtyp == "ex")
            {
                delX[1] = deltapmax;
                delX[2] = deltapmax;
            }
            // deltasum serves both as the relative tolerance on the change of sumR and as the
            // threshold on sumproz.
            meinMain.ConvertToDouble(this.tolEdit2.Text, ref this.deltasum);
            this.itzahl = (int)this.maxnbit.Value;
            toolStripProgressBar1.Visible = true;
            toolStripProgressBar1.Maximum = this.itzahl + 1;

            // The first evaluation fills ata, q, sumR and sumproz for the starting parameters; if
            // sumproz is already within tolerance, no step is taken.
            berechne_y_a_sum(this.anzparam, this.anzpunkte, false);
            itact = 0;

            if (System.Math.Abs(sumproz) > deltasum)
            {
                do
                {
                    sum_y_alt = sumR;
                    // ata is matrix n x n, embda is vector n x 1
                    ierr = matinve.matinv(ref ata, anzparam, ref deltasump, ref alphainv);// ata:=inv(ata);
                    if (ierr == 0)
                    {
                        // ata[k-1, j-1] reads the inverse transposed, which still gives inv(ata)·q
                        // because the inverse of the symmetric ata is symmetric. grad = -2q is the
                        // gradient of the squared-residual sum, since q sums derivative times
                        // (measured - model).
                        for (int j = 1; j <= anzparam; ++j)
                        {
                            embda[j] = 0;
                            for (k = 1; k <= anzparam; ++k)
                            {
                                embda[j] = embda[j] + ata[k - 1, j - 1] * q[k];
                                grad[k] = -2 * q[k];
                            }
                        }
                    }
                    else
                    {
                        // If the inversion fails, the negative of grad is used as the step direction instead.
                        for (k = 1; k <= anzparam; ++k)
                        {
                            grad[k] = -2 * q[k];
                            embda[k] = -grad[k];
                        }
                    }
                    pids = 0;
                    // pids is the dot product of grad and the step. When it is positive, the step
                    // is replaced by the negative of grad.
                    for (k = 1; k <= anzparam; ++k) pids = pids + grad[k] * embda[k];
                    if (pids > 0)
                    {
                        for (k = 1; k <= anzparam; ++k)
                        {
                            embda[k] = -grad[k];
                        }
                    }

                    // For a parameter with limit alpha, the step fraction is capped so the new
                    // value stays between parameter·alpha and parameter/alpha. Example: alpha 0.5,
                    // parameter 2 and step -3 give ratio -1.5, below -0.5, so the fraction is
                    // (2/-3)·(-0.5) = 1/3 and the value becomes 1. A step of +6 gives ratio 3,
                    // above 1, so the fraction is 1/3 and the value becomes 4.
                    for (k = 1; k <= anzparam; ++k)
                    {
                        alpha = delX[k];                        // maximum changing of parameter in %
                        par_strich[k] = 1.0;
                        if ((parameter[k] != 0) && (alpha != 0))
                        {
                            if ((embda[k] / parameter[k]) < (alpha - 1))
                                par_strich[k] = (parameter[k] / embda[k]) * (alpha - 1);
                            if ((embda[k] / parameter[k]) > (1 / alpha - 1))
                                par_strich[k] = (parameter[k] / embda[k]) * (1 / alpha - 1);
                        }
                    }
                    // The whole step uses the smallest fraction, at most 1, so every limit holds
                    // at once and the step direction is kept.
                    alpha = 1;
                    for (k = 1; k <= anzparam; ++k)
                    {
                        if (par_strich[k] < alpha) alpha = par_strich[k];
                    }

                    // newpar keeps the starting point, so each halved trial is measured from it
                    // rather than from the previous trial.
                    for (k = 1; k <= anzparam; ++k)
                        newpar[k] = parameter[k];
                    // A trial is accepted when sumR changes by less than deltasum relative to the
                    // previous sum, when sumR decreases while sum1 stays below 1, or when alpha
                    // has shrunk to 1e-10. sum1 is the damping parameter for PT2 and 0 otherwise.
                    // alpha is halved after each evaluation, so the parameters of the last trial
                    // are kept even if it did not improve.
                    do    // mehrfacher Durchgang falls Fehler wächst
                    {
                        for (k = 1; k <= anzparam; ++k)
                        {
                            parameter[k] = newpar[k] + alpha * embda[k];
                        }
                        // Each evaluation also refreshes ata and q, so the next pass linearizes at
                        // the accepted parameters.
                        berechne_y_a_sum(this.anzparam, this.anzpunkte, false);
                        alpha /= 2;
                        if (regrtyp == "PT2")
                            sum1 = parameter[2];
                        else
                            sum1 = 0;
                    } while (((!((System.Math.Abs(sumR - sum_y_alt) / sum_y_alt) < deltasum)) &&
                         ((!(sumR < sum_y_alt)) || (!(sum1 < 1)))) && ((alpha > 0.0000000001)));
                    // Recomputes once more with drawing on, so the accepted curve is shown after
                    // every pass.
                    berechne_y_a_sum(this.anzparam, this.anzpunkte, true);
                    ++itact;
                    toolStripProgressBar1.Value = itact;
                    // DoEvents lets the form repaint and handle input while the loop runs.
                    Application.DoEvents();
                } while (((itact <= this.itzahl) &&
                     (!((System.Math.Abs(sum_y_alt - sumR) / sum_y_alt) < deltasum)) &&
                     (!(System.Math.Abs(sumproz) < deltasum))));
            }

            toolStripProgressBar1.Visible = false;
            tsBStop.Visible = false;
            writeresulttoparbox();

            BitBtnDrawIdentCurve_Click(sender, e);
            this.TB15Save.Enabled = true;
        }

        /// <summary>
        /// Loads a curve through the frmLO dialog. On OK, the chart is cleared and ConvertTB2Chart
        /// turns the dialog text into chart curves. A positive return value is reported after
        /// errorfile, and no buttons are enabled. Otherwise the fit buttons are enabled, and
        /// anzpunkte takes the point count of the last loaded curve.
        /// </summary>
        private void TBLoad_Click_1(object sender, EventArgs e)
        {
            string filename;
            int i;
            frmLO.ShowDialog();
            if (frmLO.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                minmaxRegr.init();
                LOregr = frmLO.LO1;
                filename = frmLO.openFileDialog1.FileName;
                filename = Path.GetFileName(filename);
                LOregr.bottomtitle = "input file " + filename;
                LOregr.legend = filename;
                chart2D1.clearAll();     // clear the curves of Chart1
                i = meinMain.datatools.ConvertTB2Chart(ref chart2D1, frmLO.textBox1, LOregr);
                if (i > 0)
                    System.Windows.Forms.MessageBox.Show(errorfile + i.ToString());
                else
                {
                    this.ButtonInitVal.Enabled = true;
                    this.ButtonOptimize.Enabled = true;
                    this.TBDrawidentcurve.Enabled = true;
                    this.BitBtnDrawIdentCurve.Enabled = true;
                    this.TSData.Text = "ASCII Data " + this.Imported;
                    this.TB15Save.Enabled = true;
                    this.TabControl.SelectedIndex = 0;
                    this.anzpunkte = LOregr.nbofpointslastcurve;
                }
            }
        }

        /// <summary>
        /// Colours the boxes of parameters 3 to 7 that the active count uses. All of them are reset
        /// to black and white first, and then each one up to anzparam is highlighted, so lowering
        /// the count clears the boxes above it. Parameters 1 and 2 are left untouched. anzparam set
        /// here decides how many parameters berechne_y_a_sum and the optimizer work on.
        /// </summary>
        private void nbofpar_ValueChanged(object sender, EventArgs e)
        {
            this.anzparam = (int)this.nbofpar.Value;
            this.lpar3.ForeColor = System.Drawing.Color.Black;
            this.par3.BackColor = System.Drawing.Color.White;
            this.lpar4.ForeColor = System.Drawing.Color.Black;
            this.par4.BackColor = System.Drawing.Color.White;
            this.lpar5.ForeColor = System.Drawing.Color.Black;
            this.par5.BackColor = System.Drawing.Color.White;
            this.lpar6.ForeColor = System.Drawing.Color.Black;
            this.par6.BackColor = System.Drawing.Color.White;
            this.lpar7.ForeColor = System.Drawing.Color.Black;
            this.par7.BackColor = System.Drawing.Color.White;
            if (this.anzparam >= 3)
            {
                this.lpar3.ForeColor = System.Drawing.Color.DarkBlue;
                this.par3.BackColor = System.Drawing.Color.Aquamarine;
            }
            if (this.anzparam >= 4)
            {
                this.lpar4.ForeColor = System.Drawing.Color.DarkBlue;
                this.par4.BackColor = System.Drawing.Color.Aquamarine;
            }
            if (this.anzparam >= 5)
            {
                this.lpar5.ForeColor = System.Drawing.Color.DarkBlue;
                this.par5.BackColor = System.Drawing.Color.Aquamarine;
            }
            if (this.anzparam >= 6)
            {
                this.lpar6.ForeColor = System.Drawing.Color.DarkBlue;
                this.par6.BackColor = System.Drawing.Color.Aquamarine;
            }
            if (this.anzparam >= 7)
            {
                this.lpar7.ForeColor = System.Drawing.Color.DarkBlue;
                this.par7.BackColor = System.Drawing.Color.Aquamarine;
            }
        }
        /// <summary>
        /// Converts u, o, zz and n from Edit1 to Edit4 into parameters 1 to 4, where o and zz enter
        /// as their sum and as their product over their sum. Example: u 2, o 3, zz 1 and n 4 give
        /// 2.6667, 4, 0.75 and 0.25.
        /// </summary>
        private void BBbode2par_Click(object sender, EventArgs e)
        {
            double u = 0;
            double o = 0;
            double zz = 0;
            double n = 0;
            double pp1 = 0;
            double pp2 = 0;
            double pp3 = 0;
            double pp4 = 0;

            meinMain.ConvertToDouble(this.Edit1.Text, ref u);
            meinMain.ConvertToDouble(this.Edit2.Text, ref o);
            meinMain.ConvertToDouble(this.Edit3.Text, ref zz);
            meinMain.ConvertToDouble(this.Edit4.Text, ref n);
            pp1 = u * (o + zz) / o;
            pp2 = o + zz;
            pp3 = o * zz / (o + zz);
            pp4 = zz / n;
            this.par1.Text = pp1.ToString("G10");
            this.par2.Text = pp2.ToString("G10");
            this.par3.Text = pp3.ToString("G10");
            this.par4.Text = pp4.ToString("G10");
        }

        /// <summary>
        /// Performs the same conversion as BBbode2par_Click, reading Edit5 to Edit8 and writing the
        /// Spar boxes.
        /// </summary>
        private void BBbode2parS_Click(object sender, EventArgs e)
        {
            double u = 0;
            double o = 0;
            double zz = 0;
            double n = 0;
            double pp1 = 0;
            double pp2 = 0;
            double pp3 = 0;
            double pp4 = 0;
            meinMain.ConvertToDouble(this.Edit5.Text, ref u);
            meinMain.ConvertToDouble(this.Edit6.Text, ref o);
            meinMain.ConvertToDouble(this.Edit7.Text, ref zz);
            meinMain.ConvertToDouble(this.Edit8.Text, ref n);
            pp1 = u * (o + zz) / o;
            pp2 = o + zz;
            pp3 = o * zz / (o + zz);
            pp4 = zz / n;
            this.Spar1.Text = pp1.ToString("G10");
            this.Spar2.Text = pp2.ToString("G10");
            this.Spar3.Text = pp3.ToString("G10");
            this.Spar4.Text = pp4.ToString("G10");
        }

        /// <summary>
        /// Inverts BBbode2par_Click: o and zz are the roots of z² - par2·z + par2·par3 = 0, found
        /// through Sp = sqrt(1 - 4·par3/par2). With 2.6667, 4, 0.75 and 0.25, Sp is 0.5, and the
        /// result is u 2, o 3, zz 1 and n 1/0.25 = 4.
        /// </summary>
        private void BBpar2bode_Click(object sender, EventArgs e)
        {
            double u = 0;
            double o = 0;
            double zz = 0;
            double par1 = 0;
            double par2 = 0;
            double par3 = 0;
            double par4 = 0;
            double Sp = 0;

            meinMain.ConvertToDouble(this.par1.Text, ref par1);
            meinMain.ConvertToDouble(this.par2.Text, ref par2);
            meinMain.ConvertToDouble(this.par3.Text, ref par3);
            meinMain.ConvertToDouble(this.par4.Text, ref par4);
            // A zero par2 is replaced by 1e-10 so that the division stays finite.
            if (par2 == 0) par2 = 0.0000000001;
            Sp = 1 - 4 * par3 / par2;
            // A negative Sp means no real o and zz exist. After the message, u, o and zz stay 0
            // and are still written to the boxes.
            if (Sp < 0)
                System.Windows.Forms.MessageBox.Show(conversionimpossible, "Info", MessageBoxButtons.OK);
            else
            {
                Sp = System.Math.Sqrt(Sp);
                u = 0.5 * par1 * (1 + Sp);
                o = 0.5 * par2 * (1 + Sp);
                zz = 0.5 * par2 * (1 - Sp);
            }
            this.Edit1.Text = u.ToString("G10");
            this.Edit2.Text = o.ToString("G10");
            this.Edit3.Text = zz.ToString("G10");
            this.Edit4.Text = (zz / par4).ToString("G10");
        }
        /// <summary>
        /// Inverts BBbode2parS_Click from the Spar boxes into Edit5 to Edit8, with the same zero
        /// and negative handling as BBpar2bode_Click.
        /// </summary>
        private void BBpar2bodeS_Click(object sender, EventArgs e)
        {
            double u = 0;
            double o = 0;
            double zz = 0;
            double par1 = 0;
            double par2 = 0;
            double par3 = 0;
            double par4 = 0;
            double Sp = 0;

            meinMain.ConvertToDouble(this.Spar1.Text, ref par1);
            meinMain.ConvertToDouble(this.Spar2.Text, ref par2);
            meinMain.ConvertToDouble(this.Spar3.Text, ref par3);
            meinMain.ConvertToDouble(this.Spar4.Text, ref par4);
            if (par2 == 0) par2 = 0.0000000001;
            Sp = 1 - 4 * par3 / par2;
            if (Sp < 0)
                System.Windows.Forms.MessageBox.Show(conversionimpossible, "Info", MessageBoxButtons.OK);
            else
            {
                Sp = System.Math.Sqrt(Sp);
                u = 0.5 * par1 * (1 + Sp);
                o = 0.5 * par2 * (1 + Sp);
                zz = 0.5 * par2 * (1 - Sp);
            }
            this.Edit5.Text = u.ToString("G10");
            this.Edit6.Text = o.ToString("G10");
            this.Edit7.Text = zz.ToString("G10");
            this.Edit8.Text = (zz / par4).ToString("G10");
        }

        /// <summary>
        /// Hides the form and reports back to the main form through regessionOK only for the PT1,
        /// IT1 and 2PT1 types.
        /// </summary>
        private void OKbt1_Click(object sender, EventArgs e)
        {
            this.Hide();
            if ((regrtyp == "2PT1") || (regrtyp == "IT1") || (regrtyp == "PT1"))
                meinMain.regessionOK(regrtyp);
        }

        /// <summary>
        /// A close requested by the user is cancelled and turned into hiding, so the form object
        /// and its fields are not disposed, and MMTimer1 is stopped. Closes for any other reason
        /// proceed normally.
        /// </summary>
        private void F_Regress_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Visible = false;   // and not Hide()
            // Stop the timer if it is running
            if (MMTimer1.Enabled)
            {
                MMTimer1.Disable();
            }

        }
    }
}
