/*
 * Builds parametric process models for curve fitting and lets the user simulate them. funk_ableit
 * evaluates one model, chosen by a type string, at time t. It also fills a 1-based array with the
 * partial derivative of the value with respect to each parameter, which a gradient-based fit uses.
 * The identification radio-button handlers store the chosen type in regrtyp and relabel the par
 * boxes, and readidentparam later copies those boxes into the shared parameter array. The
 * simulation side mirrors this: its handlers relabel the Spar boxes, and the start button reads
 * them, samples funk_ableit over a range with optional noise, and plots and lists the points.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using ChartTool;

namespace idregress
{
    public partial class F_Regress : System.Windows.Forms.Form
    {
        #region Regressionsfunktionen

        /// <summary>
        /// Sets f to the model value at time t and abl[i] to ∂f/∂par[i]. par and abl are used from
        /// index 1, so both need a length of at least the parameter count plus one (eight for
        /// poly). Each branch is a separate if on typ, so an unknown type leaves f and abl as the
        /// caller passed them. Models with a dead time return f = Uoffs for t &lt; Tdel, with every
        /// derivative zero except the offset's, which is 1. Exponents are clamped to ±70 so
        /// Math.Exp stays finite.
        /// </summary>
        private void funk_ableit(double t, double[] par, string typ, ref double f, double[] abl)
        {
            double d1, d2, R, K, T1, T2, Uoffs, Tdel, ts, a, b, c, d;
            double wo, zeta, s_phi, c_phi, phi;
            double Kp, Ki, Kd;

            // Integrator with first-order lag: with τ = t − Tdel, b = τ − T1·(1 − e^(−τ/T1)), a
            // ramp of slope K that starts flat. For τ = T1 = 1, b = 1 − (1 − 0.368) = 0.368.
            if (typ == "IT1")
            {
                K = par[1]; T1 = par[2]; Uoffs = par[3]; Tdel = par[4];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 1; abl[4] = 0;
                }
                else
                {
                    // A zero time constant would divide by zero, so it is replaced by 0.001 inside
                    // this call only; the caller's par keeps 0.
                    if (T1 == 0) T1 = 0.001;
                    a = (t - Tdel) / T1; if (a > 70) a = 70; if (a < -70) a = -70;
                    ts = Math.Exp(-a);
                    b = t - Tdel - T1 * (1 - ts);
                    // abl[2] is ∂f/∂T1, and abl[4] = K·(e^(−τ/T1) − 1) is ∂f/∂Tdel, which is
                    // negative for K > 0 because a later start lowers the ramp.
                    f = K * b + Uoffs; abl[1] = b; abl[2] = K * (-1 + ((t - Tdel) / T1 + 1) * ts);
                    abl[3] = 1; abl[4] = K * (-1 + ts);
                }
            }
            // Double integrator with lag: b = T1² − τ·T1 + τ²/2 − T1²·e^(−τ/T1). It is zero with
            // zero slope at τ = 0 and later grows like τ²/2.
            if (typ == "i2t1")
            {
                K = par[1]; T1 = par[2]; Uoffs = par[3]; Tdel = par[4];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 1; abl[4] = 0;
                }
                else
                {
                    if (T1 == 0) T1 = 0.001;
                    a = (t - Tdel) / T1; if (a > 70) a = 70; if (a < -70) a = -70;
                    ts = Math.Exp(-a);
                    b = T1 * T1 - (t - Tdel) * T1 + 0.5 * (t - Tdel) * (t - Tdel) - T1 * T1 * ts;
                    f = K * b + Uoffs; abl[1] = b; abl[2] = K * (2 * T1 - (t - Tdel) - (2 * T1 + (t - Tdel)) * ts);
                    abl[3] = 1; abl[4] = K * (T1 - (t - Tdel) - T1 * ts);
                }
            }
                    
            // First-order step response b = 1 − e^(−τ/T1). After one time constant b ≈ 0.632, so f
            // = Uoffs + 0.632·K.
            if (typ == "PT1")
            {
                K = par[1]; T1 = par[2]; Uoffs = par[3]; Tdel = par[4];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 1; abl[4] = 0;
                }
                else
                {
                    if (T1 == 0) T1 = 0.001;
                    // t is passed by value, so shifting it to τ here only affects the rest of this
                    // branch.
                    t = t - Tdel;
                    a = t / T1; if (a > 70) a = 70; if (a < -70) a = -70;
                    ts = Math.Exp(-a);
                    b = 1 - ts;
                    f = K * b + Uoffs; abl[1] = b; abl[2] = -K * t / T1 / T1 * ts;
                    abl[3] = 1; abl[4] = -K * ts / T1;
                }
            }
            // Two first-order lags in series: b = 1 − c·e^(−τ/T1) − d·e^(−τ/T2), with c =
            // T1/(T1−T2) and d = T2/(T2−T1). Since c + d = 1, b starts at 0.
            if (typ == "2PT1")
            {
                K = par[1]; T1 = par[2]; T2 = par[3]; Uoffs = par[4]; Tdel = par[5];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 0; abl[4] = 1; abl[5] = 0;
                }
                else
                {
                    if (T1 == 0) T1 = 0.001;
                    // Equal time constants would make c and d divide by zero, so T2 is nudged by
                    // 0.01%. For T1 = T2 = 2 this gives T2 = 2.0002, c = −10000 and d = 10001,
                    // large terms that nearly cancel.
                    if (T1 == T2) T2 = T2 * 1.0001;
                    t = t - Tdel;
                    a = t / T1; if (a > 70) a = 70; if (a < -70) a = -70;
                    d1 = Math.Exp(-a);
                    // This zero check comes after the equality test, so T1 = T2 = 0 ends as T1 =
                    // 0.001 and T2 = 0.0001, which are still distinct.
                    if (T2 == 0) T2 = 0.0001;
                    a = t / T2; if (a > 70) a = 70; if (a < -70) a = -70;
                    d2 = Math.Exp(-a);
                    c = T1 / (T1 - T2);
                    d = T2 / (T2 - T1);
                    b = 1 - c * d1 - d * d2;
                    f = K * b + Uoffs;
                    // abl[2] and abl[3] are ∂f/∂T1 and ∂f/∂T2. They use c and d after the T1 and
                    // T2 adjustments, so nearly equal constants give very large derivatives.
                    abl[1] = b; abl[2] = (-d - t / T1) * K / (T1 - T2) * d1 - d / (T2 - T1) * K * d2;
                    abl[3] = (-c - t / T2) * K / (T2 - T1) * d2 - c / (T1 - T2) * K * d1;
                    abl[4] = 1; abl[5] = K * (-c / T1 * d1 - d / T2 * d2);
                }
            }
            // Sixth-degree polynomial, with par[1] as the constant term through par[7] for t⁶,
            // evaluated by Horner's scheme. Because it is linear in its parameters, each
            // derivative is just the matching power of t.
            if (typ == "poly")
            {
                f = par[1] + (par[2] + (par[3] + (par[4] + (par[5] + (par[6] + par[7] * t) * t) * t) * t) * t) * t;
                abl[1] = 1; abl[2] = t; abl[3] = t * t; abl[4] = t * t * t; abl[5] = t * t * t * t;
                abl[6] = abl[5] * t; abl[7] = abl[6] * t;
            }
            // Rational model f = (par[1] + par[3]·t + par[4]·t²)/(1 + par[2]·t). Fixing the
            // denominator's constant at 1 means the parameters cannot all be scaled by a common
            // factor.
            if (typ == "pol2")
            {
                b = par[1] + par[3] * t + par[4] * t * t;
                a = 1 + par[2] * t;
                // A denominator closer to zero than 1e-10 is pushed out to ±1e-10, keeping its
                // sign, so f stays finite but can reach about 1e10·b. An exact 0 falls to the else
                // branch and becomes −1e-10.
                if (Math.Abs(a) < 0.0000000001)
                {
                    if (a > 0) a = 0.0000000001;
                    else a = -0.0000000001;
                }
                f = b / a;
                abl[1] = 1 / a;
                abl[2] = -t * b / a / a;
                abl[3] = t / a;
                abl[4] = t * abl[3];
            }
            // Same idea with a quadratic denominator: f = (par[1] + par[4]·t + par[5]·t²)/(1 +
            // par[2]·t + par[3]·t²). abl[3] = −t²·b/a² follows from abl[2] by one more factor of
            // t.
            if (typ == "pol3")
            {
                b = par[1] + par[4] * t + par[5] * t * t;
                a = 1 + par[2] * t + par[3] * t * t;
                if (Math.Abs(a) < 0.0000000001)
                {
                    if (a > 0) a = 0.0000000001;
                    else a = -0.0000000001;
                }
                f = b / a;
                abl[1] = 1 / a;
                abl[2] = -t * b / a / a;
                abl[3] = abl[2] * t;
                abl[4] = t / a;
                abl[5] = abl[4] * t;
            }
            // Underdamped second-order step response with damping R (par[2]) and frequency wo: b =
            // 1 − e^(−R·wo·τ)/zeta · sin(wo·zeta·τ + atan(zeta/R)), where zeta = √(1 − R²).
            if (typ == "PT2")
            {
                K = par[1]; R = par[2]; wo = par[3]; Uoffs = par[4]; Tdel = par[5];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 0; abl[4] = 1; abl[5] = 0;
                }
                else
                {
                    // The formula only holds for 0 < R < 1. R ≥ 1 is taken as 0.999 and R ≤ 0 as
                    // 1e-7, so zeta stays real and nonzero and zeta/R stays finite.
                    if (R >= 1) R = 0.999;
                    if (R <= 0) R = 0.0000001;
                    zeta = Math.Sqrt(1 - R * R);
                    t = t - Tdel;
                    // The phase atan(zeta/R) has a sine equal to zeta, so at τ = 0, b = 1 −
                    // zeta/zeta = 0 and the response starts from Uoffs.
                    phi = wo * zeta * t + Math.Atan(zeta / R);
                    a = R * wo * t; if (a > 70) a = 70; if (a < -70) a = -70;
                    ts = Math.Exp(-a);
                    s_phi = Math.Sin(phi);
                    c_phi = Math.Cos(phi);
                    b = 1 - ts / zeta * s_phi;
                    f = K * b + Uoffs;
                    // abl[2] is ∂f/∂R through both zeta and the phase, abl[3] is ∂f/∂wo and abl[5]
                    // is ∂f/∂Tdel.
                    abl[1] = b; abl[2] = -K * ts / zeta * ((R / zeta / zeta - wo * t) * s_phi - (1 + wo * R * t) / zeta * c_phi);
                    abl[3] = -K / zeta * (-R * t * ts * s_phi + ts * zeta * t * c_phi);
                    abl[4] = 1; abl[5] = K * ts * wo * (-R / zeta * s_phi + c_phi);
                }
            }
            // Exponential f = par[1]·e^(par[2]·t) + par[3], with no dead time and no exponent
            // clamp, so a large par[2]·t can overflow to infinity.
            if (typ == "ex")
            {
                d1 = par[1]; d2 = par[2]; Uoffs = par[3];
                ts = Math.Exp(d2 * t);
                abl[1] = ts; abl[2] = d1 * ts * t; abl[3] = 1; f = d1 * ts + Uoffs;
            }
            // f = Kp·abl[1] + Uoffs, where abl[1] = (τ − T1)/Ki + 1 + (Kd/T1 − 1 +
            // T1/Ki)·e^(−τ/T1). This is a ramp of slope Kp/Ki plus a term that decays with T1.
            if (typ == "pid")
            {
                Kp = par[1]; Ki = par[2]; Kd = par[3]; T1 = par[4];
                Uoffs = par[5]; Tdel = par[6];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 0; abl[4] = 0; abl[5] = 1; abl[6] = 0;
                }
                else
                {
                    if (T1 == 0) T1 = 0.001;
                    // Ki divides the ramp term, so zero is replaced by 0.001 for this call only.
                    if (Ki == 0) Ki = 0.001;
                    a = (t - Tdel) / T1; if (a > 70) a = 70; if (a < -70) a = -70;
                    ts = Math.Exp(-a);
                    // At τ = 0 the exponential is 1 and the T1/Ki terms cancel, leaving abl[1] =
                    // Kd/T1. For example, Kp = 2, Kd = 0.5 and T1 = 0.1 give an initial jump f −
                    // Uoffs = 10.
                    abl[1] = (t - Tdel - T1) / Ki + 1 + (Kd / T1 - 1 + T1 / Ki) * ts;
                    abl[2] = -Kp * (t - Tdel - T1 + T1 * ts) / Ki / Ki;
                    abl[3] = Kp * ts / T1;
                        // abl[4] is ∂f/∂T1 and abl[6] is ∂f/∂Tdel. Both carry the factor Kp
                        // because f = Kp·abl[1].
                        abl[4] = Kp * (-1 / Ki + ts * (-Kd / T1 / T1 + 1 / Ki + (Kd / T1 - 1 + T1 / Ki) * (t - Tdel) / T1 / T1));
                        abl[5] = 1;
                    abl[6] = Kp * (-1 / Ki + (Kd / T1 - 1 + T1 / Ki) * ts / T1);
                    // f reuses abl[1], so it must come after abl[1] is filled.
                    f = Kp * abl[1] + Uoffs;
                }
            }
            // Damped sine b = (w0/zeta)·e^(−R·w0·τ)·sin(w0·zeta·τ), which is zero at τ = 0, rises,
            // then decays. R is clamped to (0, 0.999] as in PT2.
            if (typ == "dt2")
            {
                double w0, wa, wpsi;
                K = par[1]; R = par[2]; w0 = par[3]; Uoffs = par[4]; Tdel = par[5];
                if (t < Tdel)
                {
                    f = Uoffs; abl[1] = 0; abl[2] = 0; abl[3] = 0; abl[4] = 1; abl[5] = 0;
                }
                else
                {
                    double ews;

                    if (R >= 1) R = 0.999;
                    if (R <= 0) R = 0.0000001;
                    zeta = Math.Sqrt(1 - R * R);
                    t = t - Tdel;
                    a = R * w0 * t; if (a > 70) a = 70; if (a < -70) a = -70;
                    ews = Math.Exp(-a);
                    wpsi = w0 * zeta;
                    wa = w0 / zeta;
                    s_phi = Math.Sin(wpsi*t);
                    c_phi = Math.Cos(wpsi * t);
                    // wa = w0/zeta grows as R nears 1. The cap at 0.999 keeps zeta ≈ 0.045, so wa
                    // is at most about 22·w0.
                    b = wa * ews * s_phi;

                    f = K * b + Uoffs;

                    abl[1] = b;
                    // abl[2] is ∂f/∂R, abl[3] is ∂f/∂w0 and abl[5] is ∂f/∂Tdel, each sharing the
                    // factor e^(−R·w0·τ).
                    abl[2] = K * ews * wa * ((1/(1-R*R) * R - w0*t) * s_phi - c_phi * t * R * wa);
                    abl[3] = K * ews * ((1/zeta - wa * R * t)*s_phi + wa * c_phi * zeta * t );
                    abl[4] = 1;
                    abl[5] = K * wa * ews * (R*w0*s_phi - c_phi * wpsi);
                }
            }
        }

        #region Event-Handler
        private void Cancelbtn2_Click_1(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each of the help handlers shows the same fhelp form.
        /// </summary>
        private void ToolButton13help_Click_1(object sender, System.EventArgs e)
        {
            fhelp.Show();
        }

        private void HelpBtn1_Click(object sender, System.EventArgs e)
        {
            fhelp.Show();
        }

        private void help_Click(object sender, System.EventArgs e)
        {
            fhelp.Show();
        }
        #endregion

        /// <summary>
        /// Generates synthetic data. It reads the model and its parameters from the simulation
        /// controls, samples funk_ableit at simpoints evenly spaced x from efrom to eto, and adds
        /// uniform noise. Each point goes to chart curve 0 and to Memo1 as invariant-culture text.
        /// It also stores the x and y extremes and the point count in fields, and enables the
        /// fitting buttons so those steps have data.
        /// </summary>
        private void BitBtnStartSimulation_Click(object sender, System.EventArgs e)
        {
            int n;
            double x, h, y = 0;
            // sy only receives the derivatives funk_ableit requires. sb holds parameters from
            // index 1, so maxpar must be at least 8 for the seven boxes.
            double[] sy = new double[maxpar];
            double[] sb = new double[maxpar];
            Random r = new Random();
          
            // The model is read from the checked simulation radio button here; the RBS click
            // handlers only relabel the boxes.
            if (RBSpt1.Checked == true)
            {   simtyp = "PT1"; anzparam = 4; }
            if (RBSit1.Checked == true)
            {   simtyp = "IT1"; anzparam = 4; }
            if (RBSpt2.Checked == true)
            { simtyp = "PT2"; anzparam = 5; }
            if (RBS2pt1.Checked == true)
            { simtyp = "2PT1"; anzparam = 5; }
            if (RBSpoly.Checked == true)
            { simtyp = "poly"; anzparam = 7; }
            if (RBSexp.Checked == true)
            { simtyp = "ex"; anzparam = 3; }
            if (RBShyp1.Checked == true)
            { simtyp = "pol2"; anzparam = 4; }
            if (RBShyp2.Checked == true)
            { simtyp = "pol3"; anzparam = 5; }
            if (RBSpid.Checked == true)
            { simtyp = "pid"; anzparam = 5; }
            if (RBSDt2.Checked == true)
            { simtyp = "dt2"; anzparam = 5; }
            if (rBSI2T1.Checked == true)
            { simtyp = "i2t1"; anzparam = 4; }

            // All seven boxes are read even when fewer are shown, and the model branch ignores the
            // extra entries.
            meinMain.ConvertToDouble(Spar1.Text, ref sb[1]);
            meinMain.ConvertToDouble(Spar2.Text, ref sb[2]);
            meinMain.ConvertToDouble(Spar3.Text, ref sb[3]);
            meinMain.ConvertToDouble(Spar4.Text, ref sb[4]);
            meinMain.ConvertToDouble(Spar5.Text, ref sb[5]);
            meinMain.ConvertToDouble(Spar6.Text, ref sb[6]);
            meinMain.ConvertToDouble(Spar7.Text, ref sb[7]);

            double xs, xe, noise;
            xs = 0.0; xe = 10.0; simpoints = 100;
            meinMain.ConvertToDouble(efrom.Text, ref xs);
            meinMain.ConvertToDouble(eto.Text, ref xe);

            // An unparsable count, or one below 2, resets to 100. At least 2 points are needed
            // because the step h divides by simpoints − 1.
            bool result = int.TryParse(Epoints.Text, out simpoints);
            if (!result || simpoints < 2)
            {
                simpoints = 100;
                Epoints.Text = "100";
            }
            noise = 0.0;
            meinMain.ConvertToDouble(enoise.Text, ref noise);

            chart2D1.Visible = true;
            chart2D1.clearAll();
            chart2D1.CurveNames[0] = Simulated;
            TabControl.SelectedIndex = 0;
            Memo1.Clear();

            // Both ends are sampled. For 0 to 10 with 100 points, h = 10/99 ≈ 0.101 and the last x
            // is 10 up to rounding.
            x = xs; ; h = (xe - xs) / (simpoints - 1); 
            // The extremes are seeded from the noise-free value at xs, giving the min/max updates
            // in the loop a starting point.
            xmaxR = x; xminR = x; funk_ableit(x, sb, simtyp, ref y, sy);
            yminR = y; ymaxR = y;
            for (n = 0; n <= simpoints - 1; n++)
            {
                funk_ableit(x, sb, simtyp, ref y, sy);
                // r.Next(10000)/10000 lies in [0, 0.9999], so the noise is uniform from −noise to
                // just under +noise. With noise = 0.1 it spans −0.1 to 0.09998.
                y = y + noise * 2 * ((double)r.Next(10000) / 10000 - 0.5);
                chart2D1.setPoint(0, x, y);
 
                Memo1.AppendText(x.ToString(CultureInfo.InvariantCulture) + "  " + y.ToString(CultureInfo.InvariantCulture) + Environment.NewLine);

                if (x > xmaxR) xmaxR = x;
                if (x < xminR) xminR = x;
                if (y > ymaxR) ymaxR = y;
                if (y < yminR) yminR = y;
                x = x + h;
            }
            // anzpunkte records how many points were generated, for use elsewhere in the form.
            anzpunkte = simpoints;
            chart2D1.autoScaling();
            chart2D1.startDrawing();
            chart2D1.CurveColor0 = Color.Blue;

            // The title joins the simulateddata text, the current time in full date/time pattern,
            // and the point count with the pts and cvs texts.
            chart2D1.TopTitle = simulateddata + "   " + DateTime.Now.ToString("F") + "    " +  simpoints.ToString() + pts + "1" + cvs;
            chart2D1.BottomTitle = "";

            // Fitting, copying and drawing are enabled only once data exist.
            ButtonInitVal.Enabled = true;
            ButtonOptimize.Enabled = true;
            butCopyToMain.Enabled = true;
            TBDrawidentcurve.Enabled = true;
            BitBtnDrawIdentCurve.Enabled = true;
 
            TSData.Text = "ASCII Data " + Simulated;
            TB15Save.Enabled = true;
        }

        /// <summary>
        /// Sets the model type the fit will use, relabels and shows par1–par4, sets nbofpar's
        /// maximum and default, and records the number of shown boxes in nbDisPar. The other rb
        /// handlers follow the same pattern for their models.
        /// </summary>
        private void rbpt1_Click(object sender, System.EventArgs e)
        {
            regrtyp = "PT1";
            lpar1.Text = "K"; lpar2.Text = "T1"; lpar3.Text = "Uoffs"; lpar4.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = false; par5.Visible = false; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            // The default count is one below the maximum, which here is the position of Tdel.
            nbofpar.Maximum = 4; nbofpar.Value = 3;
            Panelpid.Visible = false;
            nbDisPar = 4;
        }

        private void rbit1_Click(object sender, System.EventArgs e)
        {
            regrtyp = "IT1";
            lpar1.Text = "K"; lpar2.Text = "T1"; lpar3.Text = "Uoffs"; lpar4.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = false; par5.Visible = false; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 4; nbofpar.Value = 3;
            Panelpid.Visible = false;
            nbDisPar = 4;
        }

        private void rbpt2_Click(object sender, System.EventArgs e)
        {
            regrtyp = "PT2";
            lpar1.Text = "K"; lpar2.Text = "d";
            lpar3.Text = "wo"; lpar4.Text = "Uoffs"; lpar5.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = true; par5.Visible = true; 
            lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 5; nbofpar.Value = 4;
            Panelpid.Visible = false;
            nbDisPar = 5;
        }

        private void rb2pt1_Click(object sender, System.EventArgs e)
        {
            regrtyp = "2PT1";
            lpar1.Text = "K"; lpar2.Text = "T1"; lpar3.Text = "T2";
            lpar4.Text = "Uoffs"; lpar5.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = true; par5.Visible = true; 
            lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 5; nbofpar.Value = 4;
            Panelpid.Visible = false;
            nbDisPar = 5;
        }

        /// <summary>
        /// poly shows all seven boxes and defaults to all seven.
        /// </summary>
        private void rbpoly_Click(object sender, System.EventArgs e)
        {
            regrtyp = "poly";
            lpar1.Text = "a"; lpar2.Text = "b"; lpar3.Text = "c"; lpar4.Text = "d";
            lpar5.Text = "e"; lpar6.Text = "f"; lpar7.Text = "g";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = true; par5.Visible = true; lpar6.Visible = true; par6.Visible = true;
            lpar7.Visible = true; par7.Visible = true;
            nbofpar.Maximum = 7; nbofpar.Value = 7;
            Panelpid.Visible = false;
            nbDisPar = 7;
        }

        /// <summary>
        /// Only three boxes stay visible; the hidden boxes keep whatever label text an earlier
        /// model gave them.
        /// </summary>
        private void rbexp_Click(object sender, System.EventArgs e)
        {
            regrtyp = "exp";
            lpar1.Text = "K1"; lpar2.Text = "K2"; lpar3.Text = "K3";
            lpar4.Visible = false; par4.Visible = false;
            lpar5.Visible = false; par5.Visible = false; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 3; nbofpar.Value = 3;
            Panelpid.Visible = false;
            nbDisPar = 3;
        }

        /// <summary>
        /// pol2 uses four parameters; labels e to g are set but their boxes stay hidden.
        /// </summary>
        private void rbhyp1_Click(object sender, System.EventArgs e)
        {
            regrtyp = "pol2";
            lpar1.Text = "a"; lpar2.Text = "b"; lpar3.Text = "c"; lpar4.Text = "d";
            lpar5.Text = "e"; lpar6.Text = "f"; lpar7.Text = "g";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = false; par5.Visible = false; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 4; nbofpar.Value = 4;
            Panelpid.Visible = false;
            nbDisPar = 4;
        }

        private void rbhyp2_Click(object sender, System.EventArgs e)
        {
            regrtyp = "pol3";
            lpar1.Text = "a"; lpar2.Text = "b"; lpar3.Text = "c"; lpar4.Text = "d";
            lpar5.Text = "e"; lpar6.Text = "f"; lpar7.Text = "g";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = true; par5.Visible = true; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 5; nbofpar.Value = 5;
            Panelpid.Visible = false;
            nbDisPar = 5;
        }

        /// <summary>
        /// pid has six parameters and also shows Panelpid. The default count of 5 again ends just
        /// before Tdel.
        /// </summary>
        private void rbpid_Click(object sender, System.EventArgs e)
        {
            regrtyp = "pid";
            lpar1.Text = "K"; lpar2.Text = "Ti"; lpar3.Text = "Td";
            lpar4.Text = "T1"; lpar5.Text = "Uoff"; lpar6.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = true; par5.Visible = true; lpar6.Visible = true; par6.Visible = true;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 6; nbofpar.Value = 5;
            Panelpid.Visible = true;
            nbDisPar = 6;
        }
        private void rbdt2_Click(object sender, System.EventArgs e)
        {
            regrtyp = "dt2";
            lpar1.Text = "K"; lpar2.Text = "d"; lpar3.Text = "wo"; lpar4.Text = "Uoffs"; lpar5.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = true; par5.Visible = true; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 5; nbofpar.Value = 4;
            Panelpid.Visible = false;
            nbDisPar = 5;
        }

        /// <summary>
        /// Same layout as IT1: four parameters with a default count of 3.
        /// </summary>
        private void rBI2T1_CheckedChanged(object sender, System.EventArgs e)
        {
            regrtyp = "i2t1";
            lpar1.Text = "K"; lpar2.Text = "T1"; lpar3.Text = "Uoffs"; lpar4.Text = "Tdel";
            lpar4.Visible = true; par4.Visible = true;
            lpar5.Visible = false; par5.Visible = false; lpar6.Visible = false; par6.Visible = false;
            lpar7.Visible = false; par7.Visible = false;
            nbofpar.Maximum = 4; nbofpar.Value = 3;
            Panelpid.Visible = false;
            nbDisPar = 4;
        }
        /// <summary>
        /// Only relabels and shows or hides the Spar boxes for PT1; the model itself is taken from
        /// RBSpt1.Checked when the simulation starts. The RBS handlers below do the same for their
        /// models.
        /// </summary>
        private void RBSpt1_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "T1"; LSpar3.Text = "Uoffs"; LSpar4.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = false; Spar5.Visible = false; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        private void RBSit1_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "T1"; LSpar3.Text = "Uoffs"; LSpar4.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = false; Spar5.Visible = false; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        private void RBSpt2_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "d"; LSpar3.Text = "wo"; LSpar4.Text = "Uoffs"; LSpar5.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = true; Spar5.Visible = true; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        private void RBS2pt1_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "T1"; LSpar3.Text = "T2";
            LSpar4.Text = "Uoffs"; LSpar5.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = true; Spar5.Visible = true; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        private void RBSpoly_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "a"; LSpar2.Text = "b"; LSpar3.Text = "c"; LSpar4.Text = "d";
            LSpar5.Text = "e"; LSpar6.Text = "f"; LSpar7.Text = "g";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = true; Spar5.Visible = true; LSpar6.Visible = true; Spar6.Visible = true;
            LSpar7.Visible = true; Spar7.Visible = true;
            PanelpidS.Visible = false;
        }

        private void RBSexp_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K1"; LSpar2.Text = "K2"; LSpar3.Text = "K3";
            LSpar4.Visible = false; Spar4.Visible = false;
            LSpar5.Visible = false; Spar5.Visible = false; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        private void RBShyp1_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "a"; LSpar2.Text = "b"; LSpar3.Text = "c"; LSpar4.Text = "d";
            LSpar5.Text = "e"; LSpar6.Text = "f"; LSpar7.Text = "g";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = false; Spar5.Visible = false; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        private void RBShyp2_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "a"; LSpar2.Text = "b"; LSpar3.Text = "c"; LSpar4.Text = "d";
            LSpar5.Text = "e"; LSpar6.Text = "f"; LSpar7.Text = "g";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = true; Spar5.Visible = true; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        /// <summary>
        /// Only the pid model shows PanelpidS.
        /// </summary>
        private void RBSpid_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "Ti"; LSpar3.Text = "Td";
            LSpar4.Text = "T1"; LSpar5.Text = "Uoff"; LSpar6.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = true; Spar5.Visible = true; LSpar6.Visible = true; Spar6.Visible = true;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = true;
        }
        private void RBSDt2_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "d"; LSpar3.Text = "wo";
            LSpar4.Text = "Uoffs"; LSpar5.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = true; Spar5.Visible = true; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }
        private void rBSI2T1_Click(object sender, System.EventArgs e)
        {
            LSpar1.Text = "K"; LSpar2.Text = "T1"; LSpar3.Text = "Uoff"; LSpar4.Text = "Tdel"; LSpar5.Text = "Tdel";
            LSpar4.Visible = true; Spar4.Visible = true;
            LSpar5.Visible = false; Spar5.Visible = false; LSpar6.Visible = false; Spar6.Visible = false;
            LSpar7.Visible = false; Spar7.Visible = false;
            PanelpidS.Visible = false;
        }

        /// <summary>
        /// Checks the point count when the box loses focus. Unparsable text becomes 100, a value
        /// below 2 becomes 2, and one above rcnvaluesmax is capped. Only the text changes;
        /// simpoints is set when the simulation starts.
        /// </summary>
        private void Epoints_Leave(object sender, System.EventArgs e)
        {
            int np = 0;
            bool result = int.TryParse(Epoints.Text, out np);
            if (!result)
            {
                np = 100;
                Epoints.Text = "100";
            }
            // Both checks use np, so for unparsable input np is 100 and neither applies unless
            // rcnvaluesmax is below 100.
            if (np < 2) Epoints.Text = "2";
            if (np > rcnvaluesmax) Epoints.Text = rcnvaluesmax.ToString();
        }
        #endregion
        /// <summary>
        /// Copies the identification model choice into regrtyp and anzparam, and the seven par
        /// boxes into the shared parameter array from index 1. If no listed button is checked,
        /// regrtyp and anzparam keep their earlier values.
        /// </summary>
        private void readidentparam()
        {
            if (rbpt1.Checked == true)
            {   regrtyp = "PT1"; anzparam = 4; }
            if (rbit1.Checked == true)
            {  regrtyp = "IT1"; anzparam = 4; }
            if (rbpt2.Checked == true)
            {   regrtyp = "PT2"; anzparam = 5; }
            if (rb2pt1.Checked == true)
            { regrtyp = "2PT1"; anzparam = 5; }
            if (rbpoly.Checked == true)
            {  regrtyp = "poly"; anzparam = 7; }
            if (rbexp.Checked == true)
            {   regrtyp = "ex"; anzparam = 3; }
            if (rbhyp1.Checked == true)
            {   regrtyp = "pol2"; anzparam = 4; }
            if (rbhyp2.Checked == true)
            {   regrtyp = "pol3"; anzparam = 5; }
            if (rbpid.Checked == true)
            {
                regrtyp = "pid"; anzparam = 5;
            }
             if (rBI2T1.Checked == true)
            {     regrtyp = "i2t1"; anzparam = 5;    }

            // All seven boxes are read regardless of how many are visible, so hidden boxes still
            // supply parameter[5] to parameter[7].
            meinMain.ConvertToDouble(par1.Text, ref parameter[1]);
            meinMain.ConvertToDouble(par2.Text, ref parameter[2]);
            meinMain.ConvertToDouble(par3.Text, ref parameter[3]);
            meinMain.ConvertToDouble(par4.Text, ref parameter[4]);
            meinMain.ConvertToDouble(par5.Text, ref parameter[5]);
            meinMain.ConvertToDouble(par6.Text, ref parameter[6]);
            meinMain.ConvertToDouble(par7.Text, ref parameter[7]);
        }

    }
}
