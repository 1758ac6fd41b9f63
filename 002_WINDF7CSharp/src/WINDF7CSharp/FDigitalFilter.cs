/*
 * A form for a digital filter F(z) of degree m. It keeps the filter's a and b coefficients in a
 * grid and uses them in two ways. On request, calcbodedig evaluates F at points between a start
 * and end radian frequency and writes magnitude and phase tables; DrawMag and DrawPhi then pass
 * those tables to the main form's chart. Once activated, a multimedia timer runs the same
 * coefficients as a difference equation, reading an ADC channel and writing a DAC channel each
 * period. The degree control sets how many grid rows exist, and initDF, calcbodedig and the .fz
 * load and save code all read rows 0..m.
 */
namespace WINDF7CSharp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using MPS;

    /// <summary>
    /// Most work goes through the owning FormMain. That form converts numbers, splits strings,
    /// draws charts and drives the AD/DA hardware.
    /// </summary>
    public class FDigitalFilter : Form
    {
        public const int maxgrad = 20;
        /// <summary>
        /// Used as the half-width of the ±180° phase wrap band in calcbodedig.
        /// </summary>
        private const double pi = 3.141592653589793;
        private Button buttonDFoff;
        private Button buttonDFon;
        private FormMain meinMain;
        /// <summary>
        /// Runs EventVomMMTimer once per runtime sampling period; it stays disabled until
        /// buttonDFon_Click.
        /// </summary>
        private MPS.TMultimediaTimer MMTimer1;
        private bool impulson;
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton open;
        private ToolStripButton save;
        private ToolStripButton toolStripButtonWriteF;
        private ToolStripButton toolStripButtonWritephi;
        private ToolStripButton close;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private ImageList imageList1;
        private TabPage tabPage4;
        private TextBox textBox3;
        private TabPage tabPage3;
        private TextBox tBPhi;
        private TabPage tabPage2;
        private TextBox tBMagnitude;
        private TabPage tabpage1;
        private GroupBox groupBoxDF;
        private TextBox tBContDelay;
        private Label labelContDelay;
        private Label labelFN;
        private PictureBox pictureBox1;
        private GroupBox groupBox4;
        private GroupBox groupBox2;
        private RadioButton rb270;
        private RadioButton rb180;
        private RadioButton rbNophwrap;
        private TextBox Edmaxdb;
        private Label label_maxDB;
        private TextBox Epoints;
        private Label label_points;
        private GroupBox groupBox3;
        private TextBox ElogwEnd;
        private Label label16;
        private TextBox Ewend;
        private TextBox Efend;
        private TextBox Edek;
        private Label label_w_End;
        private Label label_f_End;
        private Label label_decades;
        private GroupBox groupBox5;
        private TextBox Elogw;
        private Label label17;
        private TextBox Ewstart;
        private TextBox Efstart;
        private Label label_wStart;
        private Label label_f_Start;
        private GroupBox Rglinlog;
        private RadioButton radioButton_log;
        private RadioButton radioButton_lin;
        private Label label18;
        private Label commlab;
        private TextBox ecomment;
        private TextBox Etz;
        private TextBox Et0des;
        public TextBox Et0run;
        public DataGridView dataGridView1;
        private DataGridViewTextBoxColumn col1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private NumericUpDown degreen;
        /// <summary>
        /// Used in chart titles; it is set from the loaded file name without extension.
        /// </summary>
        private string FilterName;
        /// <summary>
        /// Start radian frequency w of the Bode sweep. Dendw is the end frequency, Ddek is the
        /// number of decades between them, and Dw_zahl is the point count.
        /// </summary>
        private double Dw_start;
        private double Dendw;
        private double Ddek;
        private int Dw_zahl;
        /// <summary>
        /// Dead time given as a number n of sampling periods; calcbodedig multiplies it by t0run.
        /// </summary>
        private double tzint;
        private double t0run;
        private Panel panel1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripProgressBar toolStripProgressBar1;
        public string coeff;
        public string wrongfileformat;
        public string bottomtitle;
        /// <summary>
        /// Last filter output y[n], kept between timer callbacks so the next callback can shift it
        /// into Dxout[1].
        /// </summary>
        private double sum;
        private double stoptm;
        /// <summary>
        /// Input history x. Index 1 is the newest sample and index k+1 is k periods older; index 0
        /// is not read by the filter loop.
        /// </summary>
        public double[] Dxein;
        /// <summary>
        /// Output history y. Dxout[k] holds y[n-k] for k = 1..m while a new sample is being
        /// computed.
        /// </summary>
        public double[] Dxout;
        /// <summary>
        /// Denominator coefficients a_k for k = 1..m, loaded by initDF; a_0 is taken as 1.
        /// </summary>
        public double[] DF1;
        /// <summary>
        /// Numerator coefficients: DF2[0] is b0 and DF2[k] is b_k.
        /// </summary>
        public double[] DF2;
        private Label labelMinDurNb;
        private Label labelMinDur;
        private CheckBox cBImpulseOn;
        private CheckBox cBFilteron;
        private CheckBox cBDACon;
        private CheckBox cBADon;
        private double starttmMM;
        private double stoptmMM;
        private string radianfrequencyw = "Radian Frequency w";
        private string points = "Points";
        /// <summary>
        /// Filter degree m, copied from the degree control on each change; it bounds every
        /// coefficient loop in this form.
        /// </summary>
        public int Dmgrad;
        private double ln10 = Math.Log(10.0);
        public double t0des = 0.314;
        /// <summary>
        /// Upper limit on the Bode point count, 32767; both Epoints_Leave and readw_values clamp to
        /// it.
        /// </summary>
        private int anzahl;
        private TabControl tabControl1;
        private Label labelDurationTime;
        private Label labelPeriod;
        private Label labelDuration;
        private Label label1;
        private Label labelSelADC;
        public Label labelADCCard;
        private ToolStripButton toolStripButton2;
        private SaveFileDialog saveFileDialog2;
        private Timer timerDisplay;
        private DataGridViewRow row;
        private string CRLF;
        private Stopwatch stopwatch;
        private double timeAvr;
        private double timeAvrMM;
        private double TimeMin;
        /// <summary>
        /// Number of timer callbacks since the last display refresh. It starts at 1 so the first
        /// display tick divides by a nonzero count.
        /// </summary>
        private int cntMM = 1;
        private NumericUpDown nudChanImpulse;
        private NumericUpDown nudChanDA;
        private NumericUpDown nudChanAD;
        private Label label3;
        private Label label2;

        /// <summary>
        /// Allocates the arrays before InitializeComponent and only touches controls after it. It
        /// then sets a default sweep of 0.01 rad/s over 4 decades with 1000 points, giving an end
        /// of 100 rad/s. Grid row 0 gets a0 = b0 = 1, so the initial F(z) is 1. The multimedia
        /// timer is created with a 10 ms interval and its callback is attached, but it is not
        /// enabled here. The stopwatch starts now so all later tick readings share one origin.
        /// </summary>
        public FDigitalFilter(FormMain m)
        {
            this.Dxein = new double[20];
            this.Dxout = new double[20];
            this.DF1 = new double[20];
            this.DF2 = new double[20];
            this.anzahl = 0x7fff;
            this.row = new System.Windows.Forms.DataGridViewRow();
            this.CRLF = "\r\n";
            this.stopwatch = new System.Diagnostics.Stopwatch();
            this.InitializeComponent();
            this.meinMain = m;
            this.Dw_start = 0.01;
            this.Ddek = 4.0;
            this.Dw_zahl = 0x3e8;
            this.FAwritewedit();
            this.dataGridView1.Rows.Insert(0, this.row);
            this.coeff = "coeff";
            this.dataGridView1.Rows[0].Cells[0].Value = "coeff 0";
            this.dataGridView1.Rows[0].Cells[1].Value = "1";
            this.dataGridView1.Rows[0].Cells[2].Value = "1";
            this.wrongfileformat = "Wrong file format";
            this.label_points.Text = this.points + "< " + this.anzahl.ToString();
            this.MMTimer1 = new MPS.TMultimediaTimer(null);
            this.MMTimer1.Interval = 10;
            this.MMTimer1.OnTimer = new MPS.TMultimediaTimer.TMultimediaTimerCallback(this.EventVomMMTimer);
            this.stopwatch.Start();
        }
        
        /// <summary>
        /// Switches the visible texts to German. points changes too, so later chart titles also
        /// read "Punkte".
        /// </summary>
        public void deutsch()
        {
            this.Text = "Modifiziere digitales Filter für Bodediagramm";
            this.label9.Text = "Grad m des Filters";
            this.label11.Text = "Entwurfsabtastzeit";
            this.label12.Text = "Laufzeit - Abtastzeit";
            this.labelFN.Text = "Keine Datei";
            this.labelContDelay.Text = "freie Totzeit";
            this.label10.Text = "Totzeit n*To";
            this.label1.Text = "Bode-Diagramm-Parameter";
            this.points = "Punkte";
            this.label_points.Text = "Punkte";
            this.label_decades.Text = "Dekaden";
            this.groupBox5.Text = "Start Frequenz";
            this.groupBox3.Text = "End-Frequenz";
            this.groupBox4.Text = "Kurvenparameter";
            this.groupBox2.Text = "Phasen- Wrapping";
            this.open.ToolTipText = "Lade digitales Filter als *.fz-Datei";
            this.save.ToolTipText = "Speichere digitales Filter als *.fz-Datei";
            this.toolStripButton1.ToolTipText = "Speichere Bode- Daten als *.bdf, *,gpf und *.gpp- Datei";
            this.toolStripButtonWriteF.ToolTipText = "Zeichne Betragskurve in Main Form";
            this.toolStripButtonWritephi.ToolTipText = "Zeichne Phasenkurve in Main Form";
            this.close.ToolTipText = "Schließe das Fenster";
            this.toolStripButton2.ToolTipText = "Öffne Frequenz- Rechner";
            this.bottomtitle = "Bode vom analogen Filter ";
            this.FilterName = "neu";
            this.groupBoxDF.Text = "Digitales Echtzeitfilter";
            this.buttonDFoff.Text = "Deaktivieren";
            this.buttonDFon.Text = "Aktivieren";
            this.labelSelADC.Text = "gewähltes AD- Modul: ";
            this.labelADCCard.Text = "Nix";
            this.label1.Text = "Periode To";
            this.labelDuration.Text = "Rechenzeit: ";
            this.labelMinDur.Text = "Minimalwert :";
            this.cBFilteron.Text = "Filter aus, dann Abtast-Halte-Glied";
        }

        /// <summary>
        /// Keeps the grid at exactly degree+1 rows. The control steps by one, so each change adds
        /// or removes a single row. Going from 2 to 3 inserts a row at index 3, labelled "coeff 3"
        /// with a = b = 0. Going from 3 to 2 removes row 3, which is index Value+1.
        /// </summary>
        private void degreen_ValueChanged(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount < (this.degreen.Value + 1M))
            {
                this.dataGridView1.Rows.Insert((int)this.degreen.Value, 1);
                this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0].Value = this.coeff + " " + this.degreen.Value.ToString();
                this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[1].Value = "0";
                this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[2].Value = "0";
            }
            else
            {
                this.dataGridView1.Rows.Remove(this.dataGridView1.Rows[(int)(this.degreen.Value + 1M)]);
            }
            this.Dmgrad = (int)this.degreen.Value;
        }
        
        /// <summary>
        /// Rebuilds the three text tables from scratch, one line per frequency point. The magnitude
        /// table holds "f dB", the phase table holds "f degrees", and the combined table holds "f
        /// dB degrees", where f = w/2π. The boxes are hidden while filling and the progress bar
        /// advances with Application.DoEvents, so the form stays responsive during long sweeps.
        /// </summary>
        private void calcbodedig()
        {
            double maxDb = 0.0;
            double w;
            double dw;
            double radToDeg;
            double halfPi;
            double twoPi;
            double dDek;
            double threeHalfPi;
            double mag;
            double wTo;
            double phi;
            double a;
            double b;
            double numRe;
            double numIm;
            double denRe;
            double denIm;
            double sinK;
            double cosK;
            double magDb;
            double[] ab = new double[41];
            string fText;
            string magText;
            string phiText;
            double contDelay = 0.0;
            this.tBMagnitude.Clear();
            this.tBPhi.Clear();
            this.textBox3.Clear();
            this.tBMagnitude.Visible = false;
            this.tBPhi.Visible = false;
            this.textBox3.Visible = false;
            // The runtime sampling time is used for evaluation, not the design time. Changing
            // Et0run therefore shifts the curve along the w axis.
            this.meinMain.ConvertToDouble(this.Et0run.Text, ref this.t0run);
            this.meinMain.ConvertToDouble(this.Etz.Text, ref this.tzint);
            this.meinMain.ConvertToDouble(this.tBContDelay.Text, ref contDelay);
            this.readw_values();
            this.meinMain.ConvertToDouble(this.Edmaxdb.Text, ref maxDb);
            // Turns the ±dB limit into linear bounds. For example, 120 dB gives magMax = 10^6 and
            // magMin = 10^-6.
            double magMax = Math.Exp((this.ln10 * maxDb) / 20.0);
            double magMin = 1.0 / magMax;
            // Layout of ab: b0 is at index m+1, a_k at index k and b_k at index m+1+k for k
            // = 1..m. With 41 slots there is room for m up to 20, and the degree control stops at
            // 12.
            this.meinMain.ConvertToDouble(this.dataGridView1.Rows[0].Cells[2].Value.ToString(), ref ab[this.Dmgrad + 1]);
            for (int i = 1; i <= this.Dmgrad; i++)
            {
                this.meinMain.ConvertToDouble(this.dataGridView1.Rows[i].Cells[1].Value.ToString(), ref ab[i]);
                this.meinMain.ConvertToDouble(this.dataGridView1.Rows[i].Cells[2].Value.ToString(), ref ab[i + this.Dmgrad + 1]);
            }
            w = this.Dw_start;
            // Log step factor: 10^(Ddek/(N-1)). With 4 decades and 1000 points it is about
            // 1.00926, so w reaches w_start*10^4 after 999 steps. dw is the linear step used
            // instead when the lin option is set. N = 1 would divide by zero here.
            dDek = Math.Exp((Math.Log(10.0) * this.Ddek) / (this.Dw_zahl - 1));
            dw = (this.Dendw - w) / (this.Dw_zahl - 1);
            radToDeg = 57.295779513082323;
            halfPi = 1.5707963267948966;
            twoPi = 6.2831853071795862;
            threeHalfPi = 4.71238898038469;
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Maximum = this.Dw_zahl;
            for (int j = 0; j <= (this.Dw_zahl - 1); j++)
            {
                this.toolStripProgressBar1.Value = j;
                Application.DoEvents();
                wTo = w * this.t0run;
                numRe = ab[this.Dmgrad + 1];
                numIm = 0.0;
                denRe = 1.0;
                denIm = 0.0;
                // Builds the numerator N = b0 + sum b_k e^(-jk wTo) as numRe/numIm and the
                // denominator D = 1 + sum a_k e^(-jk wTo) as denRe/denIm. The leading 1 of D is
                // implied and not read from the grid.
                for (int k = 1; k <= this.Dmgrad; k++)
                {
                    b = ab[this.Dmgrad + 1 + k];
                    sinK = Math.Sin(k * wTo);
                    cosK = Math.Cos(k * wTo);
                    numRe += b * cosK;
                    numIm -= b * sinK;
                    a = ab[k];
                    denRe += a * cosK;
                    denIm -= a * sinK;
                }
                mag = Math.Sqrt(((numRe * numRe) + (numIm * numIm)) / ((denRe * denRe) + (denIm * denIm)));
                // Phase equals arg N minus arg D, minus the total dead time (n*To + Tdel) times w.
                // Each Atan2 returns a value in [-π, π], but the dead time term can push phi far
                // outside that range.
                phi = (Math.Atan2(numIm, numRe) - Math.Atan2(denIm, denRe)) - (((this.tzint * this.t0run) + contDelay) * w);
                // The -270° option folds phi into [-3π/2, π/2]. For example, -300° becomes +60°,
                // and -200° stays unchanged. With the "No" option neither loop runs and the raw
                // phase is written.
                if (this.rb270.Checked)
                {
                    while (phi < -threeHalfPi)
                    {
                        phi += twoPi;
                    }
                    while (phi > halfPi)
                    {
                        phi -= twoPi;
                    }
                }
                // The -180° option folds phi into [-π, π]. For example, -200° becomes +160°.
                if (this.rb180.Checked)
                {
                    while (phi < -pi)
                    {
                        phi += twoPi;
                    }
                    while (phi > pi)
                    {
                        phi -= twoPi;
                    }
                }
                // The frequency text is taken before w advances, so each row pairs a frequency
                // with the values computed at that same w.
                fText = (w / twoPi).ToString("G16");
                if (this.radioButton_lin.Checked)
                    w += dw;
                else
                    w *= dDek;
                // Magnitude outside [magMin, magMax] is written as exactly ∓maxDb. This keeps
                // zeros and poles of F from producing infinite or huge dB values in the tables.
                if (mag < magMin)
                    magDb = -maxDb;
                else if (mag > magMax)
                {
                    magDb = maxDb;
                }
                else
                    magDb = 20.0 * Math.Log10(mag);
                magText = magDb.ToString("G16");
                phiText = (phi * radToDeg).ToString("G16");
                this.tBMagnitude.AppendText("      " + fText + " " + magText + this.CRLF);
                this.tBPhi.AppendText("      " + fText + " " + phiText + this.CRLF);
                this.textBox3.AppendText("      " + fText + " " + magText + " " + phiText + this.CRLF);
            }

            this.tBMagnitude.Visible = true;
            this.tBPhi.Visible = true;
            this.textBox3.Visible = true;
            this.toolStripProgressBar1.Visible = false;
            // The bottom axis title shows the start and end w on a log axis, and a plain label on
            // a linear one.
            if (this.radioButton_log.Checked)
            {
                this.bottomtitle = "<-- " + this.Dw_start.ToString("G10") + "       w=10^x        " + this.Dendw.ToString("G10") + "-->";
            }
            else
            {
                this.bottomtitle = "<-- " + this.radianfrequencyw + "-->";
            }
        }
        
        private void Etz_TextChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Double-clicking the info label opens the comment box with the label's text; leaving the
        /// box copies the edited text back and hides it.
        /// </summary>
        private void commlab_DoubleClick(object sender, EventArgs e)
        {
            this.ecomment.Visible = true;
            this.ecomment.Text = this.commlab.Text;
        }
        
        private void ecomment_Leave(object sender, EventArgs e)
        {
            this.ecomment.Visible = false;
            this.commlab.Text = this.ecomment.Text;
        }
        
        private void Etz_Leave(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Etz.Text, ref this.tzint);
        }
       
        private void Et0des_Leave(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Et0des.Text, ref this.t0des);
        }
        
        /// <summary>
        /// A runtime sampling time of 0 is replaced by 0.0001 s. This keeps the Bode evaluation and
        /// the timer interval in buttonDFon_Click from working with zero.
        /// </summary>
        private void Et0run_Leave(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Et0run.Text, ref this.t0run);
            if (this.t0run == 0.0)
            {
                this.t0run = 0.0001;
            }
        }
        
        /// <summary>
        /// Reads the chosen .fz file line by line into a list, switches to the parameter tab, and
        /// hands the lines to copyList2DigitalFilterForm. Any exception from reading or parsing is
        /// shown in a message box.
        /// </summary>
        private void open_Click_1(object sender, EventArgs e)
        {
            try
            {
                List<string> pList = new List<string>();
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.tabControl1.SelectedTab = this.tabpage1;
                    this.labelFN.Text = this.openFileDialog1.FileName;
                    this.FilterName = Path.GetFileNameWithoutExtension(this.openFileDialog1.FileName);
                    StreamReader reader = new StreamReader(this.openFileDialog1.FileName, Encoding.Default);
                    string item = "";
                    while (item != null)
                    {
                        item = reader.ReadLine();
                        if (item != null)
                        {
                            pList.Add(item);
                        }
                    }
                    reader.Close();
                    this.copyList2DigitalFilterForm(pList);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
        
        public void copyList2DigitalFilterForm(List<string> pList)
        {
            int line;
            int count = pList.Count;
            string[] s = new string[10];
            this.ecomment.Text = pList[0];
            this.ecomment.Visible = true;
            double degree = Convert.ToInt32(pList[1]);
            int oldDegree = this.dataGridView1.RowCount - 1;
            // Steps the degree control down to 0, one step per existing degree. Each step fires
            // degreen_ValueChanged, which removes a row, so only row 0 is left before the new rows
            // are added.
            for (line = 0; line < oldDegree; line++)
            {
                this.degreen.Value -= 1M;
            }
            if ((degree + 4.0) > count)
            {
                MessageBox.Show(this.wrongfileformat);
            }
            else
            {
                // Str2NString is given a space as separator; s[0] goes to the a column and s[1] to
                // the b column.
                this.meinMain.datatools.Str2NString(pList[2], ref s,' ');
                this.dataGridView1.Rows[0].Cells[1].Value = s[0];
                this.dataGridView1.Rows[0].Cells[2].Value = s[1];
                for (line = 3; line <= (degree + 2.0); line++)
                {
                    // The degree is raised before the cells are written, so that row line-2
                    // already exists.
                    this.degreen.Value += 1M;
                    this.meinMain.datatools.Str2NString(pList[line], ref s,' ');
                    this.dataGridView1.Rows[line - 2].Cells[1].Value = s[0];
                    this.dataGridView1.Rows[line - 2].Cells[2].Value = s[1];
                }
                // After the loop line = m+3, the To line.
                this.meinMain.ConvertToDouble(pList[line], ref this.t0des);
                this.Et0des.Text = this.t0des.ToString("G16");
                // The runtime sampling time is reset to the design value loaded from the file.
                this.Et0run.Text = this.Et0des.Text;
                if (count > (line + 1))
                {
                    this.meinMain.ConvertToDouble(pList[line + 1], ref this.tzint);
                    this.Etz.Text = this.tzint.ToString("G16");
                }
                if (count > (line + 2))
                {
                    // An empty continuous delay line keeps the text already in the box.
                    if (pList[line + 2] != "")
                        this.tBContDelay.Text = pList[line + 2];
                }
            }
        }
        
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// A user close (the close button or the window's X) only hides the form. The instance, its
        /// grid and any running timer stay alive for the next Show. Closes for other reasons pass
        /// through unchanged.
        /// </summary>
        private void FDigitalFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Treats Dw_start and Ddek as the inputs and derives everything else from them. Dendw =
        /// Dw_start*10^Ddek, for example 0.01*10^4 = 100. It then rewrites all seven boxes: w, f =
        /// w/2π and log10 w for both ends, plus the decade and point counts. Every Leave handler
        /// below ends here so the boxes stay consistent.
        /// </summary>
        private void FAwritewedit()
        {
            this.Ewstart.Text = this.Dw_start.ToString("G10");
            this.Dendw = this.Dw_start * Math.Exp(this.ln10 * this.Ddek);
            this.Ewend.Text = this.Dendw.ToString("G10");
            this.Efstart.Text = (this.Dw_start / 6.2831853071795862).ToString("G10");
            this.Efend.Text = (this.Dendw / 6.2831853071795862).ToString("G10");
            this.Edek.Text = this.Ddek.ToString("G10");
            this.Epoints.Text = this.Dw_zahl.ToString("G10");
            this.Elogw.Text = Math.Log10(this.Dw_start).ToString("G10");
            this.ElogwEnd.Text = Math.Log10(this.Dendw).ToString("G10");
        }
        
        private void Ewstart_Leave(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Ewstart.Text, ref this.Dw_start);
            this.FAwritewedit();
        }
        
        private void Efstart_Leave(object sender, EventArgs e)
        {
            double num = this.Dw_start / 6.2831853071795862;
            this.meinMain.ConvertToDouble(this.Efstart.Text, ref num);
            this.Dw_start = num * 6.2831853071795862;
            this.FAwritewedit();
        }
        
        /// <summary>
        /// Entering an end w keeps the start and recomputes the decades. For example, an end of
        /// 1000 with a start of 0.01 gives 5 decades.
        /// </summary>
        private void Ewend_Leave(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Ewend.Text, ref this.Dendw);
            this.Ddek = Math.Log10(this.Dendw / this.Dw_start);
            this.FAwritewedit();
        }
        
        /// <summary>
        /// The end is entered as frequency f in Hz, converted to w = 2πf, and the decades are
        /// recomputed.
        /// </summary>
        private void Efend_Leave(object sender, EventArgs e)
        {
            double num = this.Dendw / 6.2831853071795862;
            this.meinMain.ConvertToDouble(this.Efend.Text, ref num);
            this.Dendw = num * 6.2831853071795862;
            this.Ddek = Math.Log10(this.Dendw / this.Dw_start);
            this.FAwritewedit();
        }
        
        private void Edek_Leave(object sender, EventArgs e)
        {
            this.meinMain.ConvertToDouble(this.Edek.Text, ref this.Ddek);
            this.FAwritewedit();
        }
        
        /// <summary>
        /// Enter in the decades box applies the value at once, without leaving the box.
        /// </summary>
        private void Edek_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.Edek_Leave(sender, e);
            }
        }
       
        /// <summary>
        /// Text that is not an integer resets the count to 100. Counts above 32767 are clamped to
        /// 32767.
        /// </summary>
        private void Epoints_Leave(object sender, EventArgs e)
        {
            if (!int.TryParse(this.Epoints.Text, out this.Dw_zahl))
            {
                this.Dw_zahl = 100;
                this.Epoints.Text = "100";
            }
            if (this.Dw_zahl > this.anzahl)
            {
                this.Dw_zahl = this.anzahl;
                this.Epoints.Text = this.Dw_zahl.ToString();
            }
        }
        
        /// <summary>
        /// The start is entered as x = log10 w, and w = 10^x. For example, x = -2 gives w = 0.01.
        /// </summary>
        private void Elogw_Leave(object sender, EventArgs e)
        {
            double num = Math.Log10(this.Dw_start);
            this.meinMain.ConvertToDouble(this.Elogw.Text, ref num);
            this.Dw_start = Math.Exp(num * this.ln10);
            this.FAwritewedit();
        }
        
        /// <summary>
        /// The end is entered as x = log10 w. The decades are recomputed from the new end, so the
        /// start stays fixed.
        /// </summary>
        private void ElogwEnd_Leave(object sender, EventArgs e)
        {
            double num = Math.Log10(this.Dendw);
            this.meinMain.ConvertToDouble(this.ElogwEnd.Text, ref num);
            this.Dendw = Math.Exp(num * this.ln10);
            this.Ddek = Math.Log10(this.Dendw / this.Dw_start);
            this.FAwritewedit();
        }
        
        /// <summary>
        /// Re-reads all sweep inputs directly from the boxes before a calculation. Values typed
        /// without leaving a box are therefore still used. The decades always come from the start
        /// and end w; the decades box is overwritten by the FAwritewedit call.
        /// </summary>
        private void readw_values()
        {
            if (!int.TryParse(this.Epoints.Text, out this.Dw_zahl))
            {
                this.Dw_zahl = 100;
                this.Epoints.Text = "100";
            }
            if (this.Dw_zahl > this.anzahl)
            {
                this.Dw_zahl = this.anzahl;
                this.Epoints.Text = this.Dw_zahl.ToString();
            }
            this.meinMain.ConvertToDouble(this.Ewstart.Text, ref this.Dw_start);
            this.meinMain.ConvertToDouble(this.Ewend.Text, ref this.Dendw);
            this.Ddek = Math.Log10(this.Dendw / this.Dw_start);
            this.FAwritewedit();
        }
        
        /// <summary>
        /// Adds the phase table to the main chart as a new curve, using a log x axis when the log
        /// option is set. It returns the count from ConvertTB2ChartAdd; the click handler treats a
        /// value above 0 as a conversion error.
        /// </summary>
        public int DrawPhi()
        {
            LoadOpt opt = new LoadOpt();
            opt.init();
            opt.XaxisLog = this.radioButton_log.Checked;
            opt.toptitle = this.FilterName + "  " + this.Epoints.Text + "  " + this.points;
            opt.legend = "DigFilt Phi";
            opt.bottomtitle = this.bottomtitle;
            this.meinMain.BringToFront();
            int num = this.meinMain.datatools.ConvertTB2ChartAdd(ref this.meinMain.chart2D1, this.tBPhi, ref this.meinMain.minmaxMain, opt);
            this.meinMain.enableCurveButtons();
            return num;
        }

        /// <summary>
        /// EndEdit commits a cell still being edited; without it calcbodedig could read the old
        /// cell text. The table is then recomputed and drawn, so the chart always matches the
        /// current grid.
        /// </summary>
        public void toolStripButtonWritephi_Click(object sender, EventArgs e)
        {
            this.dataGridView1.EndEdit();
            this.calcbodedig();
            int num = this.DrawPhi();
            if (num > 0)
            {
                MessageBox.Show(this.meinMain.errorConvert + num.ToString());
            }
            else
            {
                this.meinMain.enableCurveButtons();
                this.meinMain.ToolButton17PhiD.Enabled = true;
                this.meinMain.ToolButton23MagD.Enabled = true;
                this.meinMain.BringToFront();
            }
        }
        
        /// <summary>
        /// Same as DrawPhi, but adds the magnitude table in dB.
        /// </summary>
        public int DrawMag()
        {
            LoadOpt opt = new LoadOpt();
            opt.init();
            opt.XaxisLog = this.radioButton_log.Checked;
            opt.toptitle = this.FilterName + "  " + this.Epoints.Text + "  " + this.points;
            opt.legend = "DigFilt Mag";
            opt.bottomtitle = this.bottomtitle;
            this.meinMain.BringToFront();
            int num = this.meinMain.datatools.ConvertTB2ChartAdd(ref this.meinMain.chart2D1, this.tBMagnitude, ref this.meinMain.minmaxMain, opt);
            this.meinMain.enableCurveButtons();
            return num;
        }
        
        /// <summary>
        /// Commits grid edits, recomputes the tables and draws the magnitude curve. On success it
        /// also enables the main form's curve buttons.
        /// </summary>
        public void toolStripButtonWriteF_Click(object sender, EventArgs e)
        {
            this.dataGridView1.EndEdit();
            this.calcbodedig();
            int num = this.DrawMag();
            if (num > 0)
            {
                MessageBox.Show(this.meinMain.errorConvert + num.ToString());
            }
            else
            {
                this.meinMain.enableCurveButtons();
                this.meinMain.ToolButton17PhiD.Enabled = true;
                this.meinMain.ToolButton23MagD.Enabled = true;
                this.meinMain.ToolButton19SR.Enabled = true;
            }
        }
        
        /// <summary>
        /// One filter step per timer period, implementing y[n] = b0*x[n] + Σ_{k=1..m} (b_k*x[n-k] −
        /// a_k*y[n-k]). This is the same F(z) that calcbodedig evaluates. The period between
        /// callbacks accumulates into timeAvrMM, and the time spent inside this callback
        /// accumulates into timeAvr. timerDisplay_Tick reads and resets both.
        /// </summary>
        private void EventVomMMTimer(MPS.TMultimediaTimer sender)
        {
            int i = 0;
            double feedback = 0.0;
            this.starttmMM = this.stoptmMM;
            this.stoptmMM = this.stopwatch.ElapsedTicks;
            this.timeAvrMM += this.stoptmMM - this.starttmMM;
            this.cntMM++;
            if (this.cBFilteron.Checked)
            {
                // Shifts both histories one place older, from index m+1 down to 2, and stores the
                // previous output as y[n-1]. This has to happen before the new sample is read. For
                // m = 2, Dxein[3] ← Dxein[2] and Dxein[2] ← Dxein[1].
                for (i = this.Dmgrad + 1; i >= 2; i--)
                {
                    this.Dxout[i] = this.Dxout[i - 1];
                    this.Dxein[i] = this.Dxein[i - 1];
                }
                this.Dxout[1] = this.sum;
                this.sum = 0.0;
            }
            // When the impulse option is on, the impulse channel is set to 1 here and back to 0
            // after the DAC write. The pulse spans the AD read, the filter math and the output.
            if (this.impulson)
                this.meinMain.DACoutput((short)this.nudChanImpulse.Value, 1);
            // With the ADC off, feedback stays 0, so the filter runs on zero input.
            if (this.cBADon.Checked)
                this.meinMain.ADCinput((short)this.nudChanAD.Value, ref feedback);
            if (this.cBFilteron.Checked)
            {
                this.Dxein[1] = feedback;
                // Dxein[i+1] is x[n-i] after the shift, and Dxout[i] is y[n-i].
                this.sum = this.DF2[0] * this.Dxein[1];
                for (i = 1; i <= this.Dmgrad; i++)
                {
                    this.sum -= this.DF1[i] * this.Dxout[i];
                    this.sum += this.DF2[i] * this.Dxein[i + 1];
                }
            }
            else
                this.sum = feedback;
            if (this.cBDACon.Checked)
                this.meinMain.DACoutput((short)this.nudChanDA.Value, this.sum);
            if (this.impulson)
                this.meinMain.DACoutput((short)this.nudChanImpulse.Value, 0);
            this.stoptm = this.stopwatch.ElapsedTicks;
            // The duration is measured from this callback's own start tick, so it covers only the
            // processing time, not the timer period.
            double duration = this.stoptm - this.stoptmMM;
            this.timeAvr += duration;
            if (duration < this.TimeMin)
                this.TimeMin = duration;
        }
        
        /// <summary>
        /// Stops the real-time filter and the display refresh, and hides the timing labels. The
        /// histories keep their values until the next initDF.
        /// </summary>
        private void buttonDFoff_Click(object sender, EventArgs e)
        {
            this.labelDurationTime.Visible = false;
            this.labelDuration.Visible = false;
            this.labelPeriod.Visible = false;
            this.label1.Visible = false;
            this.labelMinDurNb.Visible = false;
            this.labelMinDur.Visible = false;
            this.MMTimer1.Disable();
            this.timerDisplay.Enabled = false;
        }

        /// <summary>
        /// Must run before the timer is enabled. It clears histories 0..m and loads a_k and b_k for
        /// k = 1..m from grid columns 1 and 2, plus b0 from row 0. The a value in row 0 is not
        /// loaded, because the filter equation treats a0 as 1.
        /// </summary>
        public void initDF()
        {
            for (int i = 0; i <= this.Dmgrad; i++)
            {
                this.Dxein[i] = 0.0;
                this.Dxout[i] = 0.0;
            }
            for (int j = 1; j <= this.Dmgrad; j++)
            {
                this.meinMain.ConvertToDouble(this.dataGridView1.Rows[j].Cells[1].Value.ToString(), ref this.DF1[j]);
                this.meinMain.ConvertToDouble(this.dataGridView1.Rows[j].Cells[2].Value.ToString(), ref this.DF2[j]);
            }
            this.meinMain.ConvertToDouble(this.dataGridView1.Rows[0].Cells[2].Value.ToString(), ref this.DF2[0]);
        }
        
        private void buttonDFon_Click(object sender, EventArgs e)
        {
            this.labelDurationTime.Visible = true;
            this.labelDuration.Visible = true;
            this.labelPeriod.Visible = true;
            this.label1.Visible = true;
            this.labelMinDurNb.Visible = true;
            this.labelMinDur.Visible = true;
            this.initDF();
            // The interval is taken from the runtime sampling time in seconds and converted to
            // whole milliseconds by truncation. For example, 0.005 s gives 5 ms and 0.0125 s gives
            // 12 ms.
            double num = this.MMTimer1.Interval / 1000.0;
            this.meinMain.ConvertToDouble(this.Et0run.Text, ref num);
            this.MMTimer1.Interval = (UInt32)(num * 1000.0);
            this.MMTimer1.Enable();
            this.timerDisplay.Enabled = true;
        }
        
        /// <summary>
        /// Runs every 500 ms on the UI timer. It shows the average period, the average processing
        /// time and the minimum processing time, each converted from stopwatch ticks to ms as ticks
        /// / Frequency * 1000. It then resets the sums and the count. TimeMin is reset to 1e10 so
        /// the next callback's duration replaces it. If no callback ran since the last tick, cntMM
        /// is 0 and the labels are left unchanged.
        /// </summary>
        private void timerDisplay_Tick(object sender, EventArgs e)
        {
            if (this.cntMM > 0)
            {
                this.labelPeriod.Text = ((this.timeAvrMM / this.cntMM) / Stopwatch.Frequency * 1000d).ToString("F4") + " msec";
                this.labelDurationTime.Text = ((this.timeAvr / this.cntMM) /Stopwatch.Frequency*1000d).ToString("F4") + " msec";
                this.labelMinDurNb.Text = ((this.TimeMin / Stopwatch.Frequency) * 1000d).ToString("F4") + " msec";
                this.timeAvrMM = 0.0;
                this.timeAvr = 0.0;
                this.cntMM = 0;
                this.TimeMin = 1E+10;
            }
        }
        
        private void cBImpulseOn_CheckedChanged(object sender, EventArgs e)
        {
            this.impulson = this.cBImpulseOn.Checked;
        }
        
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.meinMain.frmxwcalc.Show();
        }
        
        /// <summary>
        /// Writes the current tables to three files that share the chosen base name: magnitude as
        /// .gpf, phase as .gpp, and both as .bdf. The suggested name comes from the last opened .fz
        /// file. The tables are written as they are, so they reflect the last calculation, not the
        /// current grid.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            string fileName;
            string path;
            StreamWriter writer;
            this.saveFileDialog2.FileName = Path.GetFileNameWithoutExtension(this.openFileDialog1.FileName);
            if (this.saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                fileName = this.saveFileDialog2.FileName;
                path = Path.ChangeExtension(fileName, ".gpf");
                writer = new StreamWriter(path);
                writer.Write(this.tBMagnitude.Text);
                writer.Close();
                path = Path.ChangeExtension(fileName, ".gpp");
                writer = new StreamWriter(path);
                writer.Write(this.tBPhi.Text);
                writer.Close();
                path = Path.ChangeExtension(fileName, ".bdf");
                writer = new StreamWriter(path);
                writer.Write(this.textBox3.Text);
                writer.Close();
            }
        }
        
        /// <summary>
        /// Writes the .fz layout that copyList2DigitalFilterForm reads: comment, degree, one "a b"
        /// line per row 0..m, design To, delay n, then continuous delay. A saved file therefore
        /// loads back to the same grid and delays.
        /// </summary>
        private void save_Click_1(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                list.Add(this.ecomment.Text);
                list.Add(this.degreen.Value.ToString());
                for (int i = 0; i <= this.degreen.Value; i++)
                {
                    list.Add(this.dataGridView1.Rows[i].Cells[1].Value + " " + this.dataGridView1.Rows[i].Cells[2].Value);
                }
                list.Add(this.Et0des.Text);
                list.Add(this.Etz.Text);
                list.Add(this.tBContDelay.Text);
                StreamWriter writer = new StreamWriter(this.saveFileDialog1.FileName);
                foreach (string str in list)
                {
                    writer.WriteLine(str);
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Goes through FormClosing as a user close, so the form is hidden rather than disposed.
        /// </summary>
        private void close_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Also wired to the form's Deactivate event. Switching to another window therefore commits
        /// a pending cell edit as well.
        /// </summary>
        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            this.dataGridView1.EndEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers. Several defaults that the code above relies
        /// on are set here: degree maximum 12 (with 20-slot history arrays), log axis, -270° wrap,
        /// 120 dB limit, 1000 points, filter, ADC and DAC checked, DA channels 0..3, AD channels
        /// 0..15, and a 500 ms display timer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FDigitalFilter));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.open = new System.Windows.Forms.ToolStripButton();
            this.save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWriteF = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWritephi = new System.Windows.Forms.ToolStripButton();
            this.close = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tBPhi = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tBMagnitude = new System.Windows.Forms.TextBox();
            this.tabpage1 = new System.Windows.Forms.TabPage();
            this.groupBoxDF = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChanImpulse = new System.Windows.Forms.NumericUpDown();
            this.nudChanDA = new System.Windows.Forms.NumericUpDown();
            this.nudChanAD = new System.Windows.Forms.NumericUpDown();
            this.labelMinDurNb = new System.Windows.Forms.Label();
            this.labelMinDur = new System.Windows.Forms.Label();
            this.cBImpulseOn = new System.Windows.Forms.CheckBox();
            this.cBFilteron = new System.Windows.Forms.CheckBox();
            this.cBDACon = new System.Windows.Forms.CheckBox();
            this.cBADon = new System.Windows.Forms.CheckBox();
            this.labelDurationTime = new System.Windows.Forms.Label();
            this.labelPeriod = new System.Windows.Forms.Label();
            this.labelDuration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelADCCard = new System.Windows.Forms.Label();
            this.labelSelADC = new System.Windows.Forms.Label();
            this.buttonDFoff = new System.Windows.Forms.Button();
            this.buttonDFon = new System.Windows.Forms.Button();
            this.tBContDelay = new System.Windows.Forms.TextBox();
            this.labelContDelay = new System.Windows.Forms.Label();
            this.labelFN = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb270 = new System.Windows.Forms.RadioButton();
            this.rb180 = new System.Windows.Forms.RadioButton();
            this.rbNophwrap = new System.Windows.Forms.RadioButton();
            this.Edmaxdb = new System.Windows.Forms.TextBox();
            this.label_maxDB = new System.Windows.Forms.Label();
            this.Epoints = new System.Windows.Forms.TextBox();
            this.label_points = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ElogwEnd = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Ewend = new System.Windows.Forms.TextBox();
            this.Efend = new System.Windows.Forms.TextBox();
            this.Edek = new System.Windows.Forms.TextBox();
            this.label_w_End = new System.Windows.Forms.Label();
            this.label_f_End = new System.Windows.Forms.Label();
            this.label_decades = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Elogw = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.Ewstart = new System.Windows.Forms.TextBox();
            this.Efstart = new System.Windows.Forms.TextBox();
            this.label_wStart = new System.Windows.Forms.Label();
            this.label_f_Start = new System.Windows.Forms.Label();
            this.Rglinlog = new System.Windows.Forms.GroupBox();
            this.radioButton_log = new System.Windows.Forms.RadioButton();
            this.radioButton_lin = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.commlab = new System.Windows.Forms.Label();
            this.ecomment = new System.Windows.Forms.TextBox();
            this.Etz = new System.Windows.Forms.TextBox();
            this.Et0des = new System.Windows.Forms.TextBox();
            this.Et0run = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.degreen = new System.Windows.Forms.NumericUpDown();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.timerDisplay = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabpage1.SuspendLayout();
            this.groupBoxDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanImpulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.Rglinlog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 26);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.open,
            this.save,
            this.toolStripButtonWriteF,
            this.toolStripButtonWritephi,
            this.close,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1033, 33);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // open
            // 
            this.open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.open.Image = global::WINDF7CSharp.Properties.Resources.loadfz1;
            this.open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.open.Name = "open";
            this.open.Size = new System.Drawing.Size(30, 30);
            this.open.Text = "toolStripButton1";
            this.open.ToolTipText = "Load *.fz digital filter file";
            this.open.Click += new System.EventHandler(this.open_Click_1);
            // 
            // save
            // 
            this.save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.save.Image = global::WINDF7CSharp.Properties.Resources.savefz;
            this.save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(30, 30);
            this.save.Text = "toolStripButton2";
            this.save.ToolTipText = "Save *.fz digital filter file";
            this.save.Click += new System.EventHandler(this.save_Click_1);
            // 
            // toolStripButtonWriteF
            // 
            this.toolStripButtonWriteF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWriteF.Image = global::WINDF7CSharp.Properties.Resources.DrawMag;
            this.toolStripButtonWriteF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWriteF.Name = "toolStripButtonWriteF";
            this.toolStripButtonWriteF.Size = new System.Drawing.Size(30, 30);
            this.toolStripButtonWriteF.Text = "toolStripButton4";
            this.toolStripButtonWriteF.ToolTipText = "Calculate bode plot and draw Mag";
            this.toolStripButtonWriteF.Click += new System.EventHandler(this.toolStripButtonWriteF_Click);
            // 
            // toolStripButtonWritephi
            // 
            this.toolStripButtonWritephi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWritephi.Image = global::WINDF7CSharp.Properties.Resources.drawphase;
            this.toolStripButtonWritephi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWritephi.Name = "toolStripButtonWritephi";
            this.toolStripButtonWritephi.Size = new System.Drawing.Size(30, 30);
            this.toolStripButtonWritephi.Text = "toolStripButton5";
            this.toolStripButtonWritephi.ToolTipText = "Calculate bode plot and draw phase";
            this.toolStripButtonWritephi.Click += new System.EventHandler(this.toolStripButtonWritephi_Click);
            // 
            // close
            // 
            this.close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.close.Image = global::WINDF7CSharp.Properties.Resources.Close1;
            this.close.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(30, 30);
            this.close.Text = "toolStripButton6";
            this.close.ToolTipText = "Close window";
            this.close.Click += new System.EventHandler(this.close_Click_1);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::WINDF7CSharp.Properties.Resources.savedat;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Save  bode plot as *.bdf, *.gpf and *.gpp file";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::WINDF7CSharp.Properties.Resources.Compute;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(30, 30);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.ToolTipText = "Open freq calculator";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "fz";
            this.saveFileDialog1.Filter = "Fz-Files|*.fz|all|*.*";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1025, 550);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "mag+phase-table";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox3.Location = new System.Drawing.Point(3, 3);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(1019, 544);
            this.textBox3.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tBPhi);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1025, 550);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "phase-table";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tBPhi
            // 
            this.tBPhi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBPhi.Location = new System.Drawing.Point(3, 3);
            this.tBPhi.Multiline = true;
            this.tBPhi.Name = "tBPhi";
            this.tBPhi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBPhi.Size = new System.Drawing.Size(1019, 544);
            this.tBPhi.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tBMagnitude);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1025, 550);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "mag-table";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tBMagnitude
            // 
            this.tBMagnitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tBMagnitude.Location = new System.Drawing.Point(3, 3);
            this.tBMagnitude.Multiline = true;
            this.tBMagnitude.Name = "tBMagnitude";
            this.tBMagnitude.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBMagnitude.Size = new System.Drawing.Size(1019, 544);
            this.tBMagnitude.TabIndex = 0;
            this.tBMagnitude.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // tabpage1
            // 
            this.tabpage1.Controls.Add(this.groupBoxDF);
            this.tabpage1.Controls.Add(this.tBContDelay);
            this.tabpage1.Controls.Add(this.labelContDelay);
            this.tabpage1.Controls.Add(this.labelFN);
            this.tabpage1.Controls.Add(this.pictureBox1);
            this.tabpage1.Controls.Add(this.groupBox4);
            this.tabpage1.Controls.Add(this.groupBox3);
            this.tabpage1.Controls.Add(this.groupBox5);
            this.tabpage1.Controls.Add(this.Rglinlog);
            this.tabpage1.Controls.Add(this.label18);
            this.tabpage1.Controls.Add(this.commlab);
            this.tabpage1.Controls.Add(this.ecomment);
            this.tabpage1.Controls.Add(this.Etz);
            this.tabpage1.Controls.Add(this.Et0des);
            this.tabpage1.Controls.Add(this.Et0run);
            this.tabpage1.Controls.Add(this.dataGridView1);
            this.tabpage1.Controls.Add(this.label14);
            this.tabpage1.Controls.Add(this.label13);
            this.tabpage1.Controls.Add(this.label12);
            this.tabpage1.Controls.Add(this.label11);
            this.tabpage1.Controls.Add(this.label10);
            this.tabpage1.Controls.Add(this.label9);
            this.tabpage1.Controls.Add(this.degreen);
            this.tabpage1.Location = new System.Drawing.Point(4, 22);
            this.tabpage1.Name = "tabpage1";
            this.tabpage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabpage1.Size = new System.Drawing.Size(1025, 550);
            this.tabpage1.TabIndex = 0;
            this.tabpage1.Text = "Bode par";
            this.tabpage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxDF
            // 
            this.groupBoxDF.Controls.Add(this.label3);
            this.groupBoxDF.Controls.Add(this.label2);
            this.groupBoxDF.Controls.Add(this.nudChanImpulse);
            this.groupBoxDF.Controls.Add(this.nudChanDA);
            this.groupBoxDF.Controls.Add(this.nudChanAD);
            this.groupBoxDF.Controls.Add(this.labelMinDurNb);
            this.groupBoxDF.Controls.Add(this.labelMinDur);
            this.groupBoxDF.Controls.Add(this.cBImpulseOn);
            this.groupBoxDF.Controls.Add(this.cBFilteron);
            this.groupBoxDF.Controls.Add(this.cBDACon);
            this.groupBoxDF.Controls.Add(this.cBADon);
            this.groupBoxDF.Controls.Add(this.labelDurationTime);
            this.groupBoxDF.Controls.Add(this.labelPeriod);
            this.groupBoxDF.Controls.Add(this.labelDuration);
            this.groupBoxDF.Controls.Add(this.label1);
            this.groupBoxDF.Controls.Add(this.labelADCCard);
            this.groupBoxDF.Controls.Add(this.labelSelADC);
            this.groupBoxDF.Controls.Add(this.buttonDFoff);
            this.groupBoxDF.Controls.Add(this.buttonDFon);
            this.groupBoxDF.Location = new System.Drawing.Point(714, 34);
            this.groupBoxDF.Name = "groupBoxDF";
            this.groupBoxDF.Size = new System.Drawing.Size(279, 411);
            this.groupBoxDF.TabIndex = 45;
            this.groupBoxDF.TabStop = false;
            this.groupBoxDF.Text = "Real time Digital Filter";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 343);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Chan DA";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 343);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Chan AD";
            // 
            // nudChanImpulse
            // 
            this.nudChanImpulse.Location = new System.Drawing.Point(186, 280);
            this.nudChanImpulse.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudChanImpulse.Name = "nudChanImpulse";
            this.nudChanImpulse.Size = new System.Drawing.Size(35, 20);
            this.nudChanImpulse.TabIndex = 16;
            this.nudChanImpulse.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudChanDA
            // 
            this.nudChanDA.Location = new System.Drawing.Point(82, 316);
            this.nudChanDA.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudChanDA.Name = "nudChanDA";
            this.nudChanDA.Size = new System.Drawing.Size(35, 20);
            this.nudChanDA.TabIndex = 15;
            // 
            // nudChanAD
            // 
            this.nudChanAD.Location = new System.Drawing.Point(19, 316);
            this.nudChanAD.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudChanAD.Name = "nudChanAD";
            this.nudChanAD.Size = new System.Drawing.Size(35, 20);
            this.nudChanAD.TabIndex = 14;
            // 
            // labelMinDurNb
            // 
            this.labelMinDurNb.AutoSize = true;
            this.labelMinDurNb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDurNb.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDurNb.Location = new System.Drawing.Point(158, 143);
            this.labelMinDurNb.Name = "labelMinDurNb";
            this.labelMinDurNb.Size = new System.Drawing.Size(24, 20);
            this.labelMinDurNb.TabIndex = 13;
            this.labelMinDurNb.Text = "---";
            this.labelMinDurNb.Visible = false;
            // 
            // labelMinDur
            // 
            this.labelMinDur.AutoSize = true;
            this.labelMinDur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinDur.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelMinDur.Location = new System.Drawing.Point(15, 143);
            this.labelMinDur.Name = "labelMinDur";
            this.labelMinDur.Size = new System.Drawing.Size(137, 20);
            this.labelMinDur.TabIndex = 12;
            this.labelMinDur.Text = "Minimum Duration";
            this.labelMinDur.Visible = false;
            // 
            // cBImpulseOn
            // 
            this.cBImpulseOn.AutoSize = true;
            this.cBImpulseOn.Location = new System.Drawing.Point(19, 284);
            this.cBImpulseOn.Name = "cBImpulseOn";
            this.cBImpulseOn.Size = new System.Drawing.Size(120, 17);
            this.cBImpulseOn.TabIndex = 11;
            this.cBImpulseOn.Text = "Impulse on DA B on";
            this.cBImpulseOn.UseVisualStyleBackColor = true;
            this.cBImpulseOn.CheckedChanged += new System.EventHandler(this.cBImpulseOn_CheckedChanged);
            // 
            // cBFilteron
            // 
            this.cBFilteron.AutoSize = true;
            this.cBFilteron.Checked = true;
            this.cBFilteron.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBFilteron.Location = new System.Drawing.Point(19, 261);
            this.cBFilteron.Name = "cBFilteron";
            this.cBFilteron.Size = new System.Drawing.Size(158, 17);
            this.cBFilteron.TabIndex = 10;
            this.cBFilteron.Text = "Filter on, if off, Sample&&Hold";
            this.cBFilteron.UseVisualStyleBackColor = true;
            // 
            // cBDACon
            // 
            this.cBDACon.AutoSize = true;
            this.cBDACon.Checked = true;
            this.cBDACon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBDACon.Location = new System.Drawing.Point(19, 238);
            this.cBDACon.Name = "cBDACon";
            this.cBDACon.Size = new System.Drawing.Size(63, 17);
            this.cBDACon.TabIndex = 9;
            this.cBDACon.Text = "DAC on";
            this.cBDACon.UseVisualStyleBackColor = true;
            // 
            // cBADon
            // 
            this.cBADon.AutoSize = true;
            this.cBADon.Checked = true;
            this.cBADon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBADon.Location = new System.Drawing.Point(19, 215);
            this.cBADon.Name = "cBADon";
            this.cBADon.Size = new System.Drawing.Size(63, 17);
            this.cBADon.TabIndex = 8;
            this.cBADon.Text = "ADC on";
            this.cBADon.UseVisualStyleBackColor = true;
            // 
            // labelDurationTime
            // 
            this.labelDurationTime.AutoSize = true;
            this.labelDurationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDurationTime.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDurationTime.Location = new System.Drawing.Point(158, 118);
            this.labelDurationTime.Name = "labelDurationTime";
            this.labelDurationTime.Size = new System.Drawing.Size(24, 20);
            this.labelDurationTime.TabIndex = 7;
            this.labelDurationTime.Text = "---";
            this.labelDurationTime.Visible = false;
            // 
            // labelPeriod
            // 
            this.labelPeriod.AutoSize = true;
            this.labelPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPeriod.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelPeriod.Location = new System.Drawing.Point(158, 93);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(24, 20);
            this.labelPeriod.TabIndex = 6;
            this.labelPeriod.Text = "---";
            this.labelPeriod.Visible = false;
            // 
            // labelDuration
            // 
            this.labelDuration.AutoSize = true;
            this.labelDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDuration.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelDuration.Location = new System.Drawing.Point(16, 118);
            this.labelDuration.Name = "labelDuration";
            this.labelDuration.Size = new System.Drawing.Size(101, 20);
            this.labelDuration.TabIndex = 5;
            this.labelDuration.Text = "Duration Avr.";
            this.labelDuration.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Location = new System.Drawing.Point(16, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Period To";
            this.label1.Visible = false;
            // 
            // labelADCCard
            // 
            this.labelADCCard.AutoSize = true;
            this.labelADCCard.Location = new System.Drawing.Point(133, 66);
            this.labelADCCard.Name = "labelADCCard";
            this.labelADCCard.Size = new System.Drawing.Size(33, 13);
            this.labelADCCard.TabIndex = 3;
            this.labelADCCard.Text = "None";
            // 
            // labelSelADC
            // 
            this.labelSelADC.AutoSize = true;
            this.labelSelADC.Location = new System.Drawing.Point(16, 66);
            this.labelSelADC.Name = "labelSelADC";
            this.labelSelADC.Size = new System.Drawing.Size(111, 13);
            this.labelSelADC.TabIndex = 2;
            this.labelSelADC.Text = "Selected ADC-module";
            // 
            // buttonDFoff
            // 
            this.buttonDFoff.Location = new System.Drawing.Point(115, 33);
            this.buttonDFoff.Name = "buttonDFoff";
            this.buttonDFoff.Size = new System.Drawing.Size(96, 23);
            this.buttonDFoff.TabIndex = 1;
            this.buttonDFoff.Text = "Deactivate";
            this.buttonDFoff.UseVisualStyleBackColor = true;
            this.buttonDFoff.Click += new System.EventHandler(this.buttonDFoff_Click);
            // 
            // buttonDFon
            // 
            this.buttonDFon.Location = new System.Drawing.Point(19, 33);
            this.buttonDFon.Name = "buttonDFon";
            this.buttonDFon.Size = new System.Drawing.Size(75, 23);
            this.buttonDFon.TabIndex = 0;
            this.buttonDFon.Text = "Activate";
            this.buttonDFon.UseVisualStyleBackColor = true;
            this.buttonDFon.Click += new System.EventHandler(this.buttonDFon_Click);
            // 
            // tBContDelay
            // 
            this.tBContDelay.Location = new System.Drawing.Point(518, 93);
            this.tBContDelay.Name = "tBContDelay";
            this.tBContDelay.Size = new System.Drawing.Size(68, 20);
            this.tBContDelay.TabIndex = 43;
            this.tBContDelay.Text = "0";
            // 
            // labelContDelay
            // 
            this.labelContDelay.AutoSize = true;
            this.labelContDelay.Location = new System.Drawing.Point(597, 96);
            this.labelContDelay.Name = "labelContDelay";
            this.labelContDelay.Size = new System.Drawing.Size(111, 13);
            this.labelContDelay.TabIndex = 44;
            this.labelContDelay.Text = "continuous delay Tdel";
            // 
            // labelFN
            // 
            this.labelFN.AutoSize = true;
            this.labelFN.Location = new System.Drawing.Point(20, 17);
            this.labelFN.Name = "labelFN";
            this.labelFN.Size = new System.Drawing.Size(40, 13);
            this.labelFN.TabIndex = 42;
            this.labelFN.Text = "No File";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 435);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(338, 71);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.Edmaxdb);
            this.groupBox4.Controls.Add(this.label_maxDB);
            this.groupBox4.Controls.Add(this.Epoints);
            this.groupBox4.Controls.Add(this.label_points);
            this.groupBox4.Location = new System.Drawing.Point(400, 275);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(248, 152);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Curve Params";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb270);
            this.groupBox2.Controls.Add(this.rb180);
            this.groupBox2.Controls.Add(this.rbNophwrap);
            this.groupBox2.Location = new System.Drawing.Point(101, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(136, 100);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Phase-wrapping";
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
            this.Epoints.Text = "1000";
            this.Epoints.Leave += new System.EventHandler(this.Epoints_Leave);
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
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.Ewend);
            this.groupBox3.Controls.Add(this.Efend);
            this.groupBox3.Controls.Add(this.Edek);
            this.groupBox3.Controls.Add(this.label_w_End);
            this.groupBox3.Controls.Add(this.label_f_End);
            this.groupBox3.Controls.Add(this.label_decades);
            this.groupBox3.Location = new System.Drawing.Point(199, 275);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(195, 152);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "End frequency";
            // 
            // ElogwEnd
            // 
            this.ElogwEnd.Location = new System.Drawing.Point(6, 102);
            this.ElogwEnd.Name = "ElogwEnd";
            this.ElogwEnd.Size = new System.Drawing.Size(80, 20);
            this.ElogwEnd.TabIndex = 23;
            this.ElogwEnd.Text = "0";
            this.ElogwEnd.Leave += new System.EventHandler(this.ElogwEnd_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 13);
            this.label16.TabIndex = 24;
            this.label16.Text = "x= log w end";
            // 
            // Ewend
            // 
            this.Ewend.Location = new System.Drawing.Point(6, 16);
            this.Ewend.Name = "Ewend";
            this.Ewend.Size = new System.Drawing.Size(80, 20);
            this.Ewend.TabIndex = 5;
            this.Ewend.Text = "100";
            this.Ewend.Leave += new System.EventHandler(this.Ewend_Leave);
            // 
            // Efend
            // 
            this.Efend.AcceptsReturn = true;
            this.Efend.Location = new System.Drawing.Point(6, 59);
            this.Efend.Name = "Efend";
            this.Efend.Size = new System.Drawing.Size(80, 20);
            this.Efend.TabIndex = 8;
            this.Efend.Text = "0";
            this.Efend.Leave += new System.EventHandler(this.Efend_Leave);
            // 
            // Edek
            // 
            this.Edek.Location = new System.Drawing.Point(109, 16);
            this.Edek.Name = "Edek";
            this.Edek.Size = new System.Drawing.Size(80, 20);
            this.Edek.TabIndex = 9;
            this.Edek.Text = "4";
            this.Edek.Leave += new System.EventHandler(this.Edek_Leave);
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
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Elogw);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.Ewstart);
            this.groupBox5.Controls.Add(this.Efstart);
            this.groupBox5.Controls.Add(this.label_wStart);
            this.groupBox5.Controls.Add(this.label_f_Start);
            this.groupBox5.Location = new System.Drawing.Point(93, 275);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(100, 152);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Start frequency";
            // 
            // Elogw
            // 
            this.Elogw.Location = new System.Drawing.Point(7, 102);
            this.Elogw.Name = "Elogw";
            this.Elogw.Size = new System.Drawing.Size(80, 20);
            this.Elogw.TabIndex = 21;
            this.Elogw.Text = "0";
            this.Elogw.Leave += new System.EventHandler(this.Elogw_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(7, 125);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 22;
            this.label17.Text = "x= log w start";
            // 
            // Ewstart
            // 
            this.Ewstart.Location = new System.Drawing.Point(7, 16);
            this.Ewstart.Name = "Ewstart";
            this.Ewstart.Size = new System.Drawing.Size(80, 20);
            this.Ewstart.TabIndex = 4;
            this.Ewstart.Text = "0.01";
            this.Ewstart.Leave += new System.EventHandler(this.Ewstart_Leave);
            // 
            // Efstart
            // 
            this.Efstart.Location = new System.Drawing.Point(7, 59);
            this.Efstart.Name = "Efstart";
            this.Efstart.Size = new System.Drawing.Size(80, 20);
            this.Efstart.TabIndex = 7;
            this.Efstart.Text = "0";
            this.Efstart.Leave += new System.EventHandler(this.Efstart_Leave);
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
            // Rglinlog
            // 
            this.Rglinlog.Controls.Add(this.radioButton_log);
            this.Rglinlog.Controls.Add(this.radioButton_lin);
            this.Rglinlog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rglinlog.Location = new System.Drawing.Point(23, 275);
            this.Rglinlog.Name = "Rglinlog";
            this.Rglinlog.Size = new System.Drawing.Size(64, 73);
            this.Rglinlog.TabIndex = 37;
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
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(20, 250);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(153, 16);
            this.label18.TabIndex = 36;
            this.label18.Text = "Bode-Plot Parameter";
            // 
            // commlab
            // 
            this.commlab.AutoSize = true;
            this.commlab.Location = new System.Drawing.Point(436, 36);
            this.commlab.Name = "commlab";
            this.commlab.Size = new System.Drawing.Size(50, 13);
            this.commlab.TabIndex = 30;
            this.commlab.Text = "Filter Info";
            this.commlab.DoubleClick += new System.EventHandler(this.commlab_DoubleClick);
            // 
            // ecomment
            // 
            this.ecomment.Location = new System.Drawing.Point(23, 33);
            this.ecomment.Name = "ecomment";
            this.ecomment.Size = new System.Drawing.Size(407, 20);
            this.ecomment.TabIndex = 29;
            this.ecomment.Leave += new System.EventHandler(this.ecomment_Leave);
            // 
            // Etz
            // 
            this.Etz.Location = new System.Drawing.Point(518, 67);
            this.Etz.Name = "Etz";
            this.Etz.Size = new System.Drawing.Size(68, 20);
            this.Etz.TabIndex = 11;
            this.Etz.Text = "0";
            this.Etz.Leave += new System.EventHandler(this.Etz_Leave);
            // 
            // Et0des
            // 
            this.Et0des.Location = new System.Drawing.Point(519, 165);
            this.Et0des.Name = "Et0des";
            this.Et0des.ReadOnly = true;
            this.Et0des.Size = new System.Drawing.Size(70, 20);
            this.Et0des.TabIndex = 8;
            this.Et0des.Text = "1";
            this.Et0des.Leave += new System.EventHandler(this.Et0des_Leave);
            // 
            // Et0run
            // 
            this.Et0run.Location = new System.Drawing.Point(519, 205);
            this.Et0run.Name = "Et0run";
            this.Et0run.Size = new System.Drawing.Size(70, 20);
            this.Et0run.TabIndex = 7;
            this.Et0run.Text = "1";
            this.Et0run.Leave += new System.EventHandler(this.Et0run_Leave);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col1,
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(23, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(463, 180);
            this.dataGridView1.TabIndex = 28;
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // col1
            // 
            this.col1.HeaderText = "*.FZ";
            this.col1.Name = "col1";
            this.col1.Width = 50;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "ai";
            this.Column1.Name = "Column1";
            this.Column1.Width = 180;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "bi";
            this.Column2.Name = "Column2";
            this.Column2.Width = 180;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(595, 212);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "s";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(599, 168);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(12, 13);
            this.label13.TabIndex = 25;
            this.label13.Text = "s";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(517, 228);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "runtime sampling time To";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(517, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "design sampling time To";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(597, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "delay n*To";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(597, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "degree of F(z)";
            // 
            // degreen
            // 
            this.degreen.Location = new System.Drawing.Point(519, 34);
            this.degreen.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.degreen.Name = "degreen";
            this.degreen.Size = new System.Drawing.Size(41, 20);
            this.degreen.TabIndex = 12;
            this.degreen.ValueChanged += new System.EventHandler(this.degreen_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1033, 576);
            this.tabControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1033, 576);
            this.panel1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 554);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1033, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // timerDisplay
            // 
            this.timerDisplay.Interval = 500;
            this.timerDisplay.Tick += new System.EventHandler(this.timerDisplay_Tick);
            // 
            // FDigitalFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 609);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FDigitalFilter";
            this.ShowIcon = false;
            this.Text = "Definition of Digital Filter coefficients";
            this.Deactivate += new System.EventHandler(this.dataGridView1_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FDigitalFilter_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabpage1.ResumeLayout(false);
            this.tabpage1.PerformLayout();
            this.groupBoxDF.ResumeLayout(false);
            this.groupBoxDF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanImpulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChanAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.Rglinlog.ResumeLayout(false);
            this.Rglinlog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.degreen)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
