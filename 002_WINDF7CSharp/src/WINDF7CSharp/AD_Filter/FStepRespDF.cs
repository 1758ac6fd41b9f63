/*
 * Computes the time response of the digital filter held by the main form. The grid holds one input
 * sample per row; the radio buttons, a file load or manual edits fill it. butCalcOutp_Click runs
 * the filter's difference equation over those samples using fdigfilt's coefficients and delay
 * arrays, and writes "time value" lines to textBoxResponse. butDraw_Click then passes that text to
 * the main chart, and butStoreOut_Click saves it. The handlers share points, t0sr and CRLF, so the
 * step count and sample time in effect are whatever was last read.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace WINDF7CSharp.AD_Filter
{
    public partial class FStepRespDF : Form
    {
        /// <summary>
        /// The output loops set this to "" for the last sample so the text has no trailing newline,
        /// and reset it afterwards.
        /// </summary>
        private String CRLF = "\r\n";
        private string SRDF = "Step Resp of DF";
        private FormMain meinMain;
        private int points;
        private double t0sr;

        public FStepRespDF(FormMain m)
        {
            InitializeComponent();
            meinMain = m;
            CRLF = "\r\n";
        }

        /// <summary>
        /// Row 0 is always "1"; later rows get "1" for a step, "0" for an impulse, and stay unset
        /// otherwise.
        /// </summary>
        private void rBUnitStep_CheckedChanged(object sender, EventArgs e)
        {
            points = (int)nudSteps.Value;
            // Clearing to one row and then adding points rows leaves points+1 rows (20 steps gives
            // 21); only the first points rows are read.
            dataGridView1.RowCount = 1;
            dataGridView1.Rows.Add(points);
            dataGridView1.Rows[0].Cells[0].Value = "1";
            dataGridView1.Rows[0].HeaderCell.Value = "0";
            for (int i = 1; i < points; i++)
            {
                if (rBUnitStep.Checked )
                    dataGridView1.Rows[i].Cells[0].Value = "1";
                else if (rBUnitImpulse.Checked == true)
                    dataGridView1.Rows[i].Cells[0].Value = "0";
                dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
            }
        }
        /// <summary>
        /// Also fired by the two display radio buttons, so switching the display mode recomputes
        /// the output.
        /// </summary>
        private void butCalcOutp_Click(object sender, EventArgs e)
        {
            int j = 0; //irgend ein laufender index
            double xOut = 0;
            double tPos = 0;
            points = (int)nudSteps.Value;
            meinMain.fdigfilt.initDF();
            textBoxResponse.Clear();
            textBoxResponse.Visible = false;
            meinMain.ConvertToDouble(Et0run.Text, ref t0sr);

            for (int i = 0; i < points; i++)  //hauptschleife; f√ºr jeden i Wert wird xout berechnet
            {
                double xIn = 0;
                meinMain.ConvertToDouble(dataGridView1.Rows[i].Cells[0].Value.ToString(), ref xIn);
                // Index 1 holds the newest value: the loop moves each stored sample one place
                // older, from Dmgrad+1 down to 2. Dxout[1] then receives the previous output,
                // which is 0 on the first step.
                j = meinMain.fdigfilt.Dmgrad + 1;
                while (j >= 2)
                {
                    meinMain.fdigfilt.Dxout[j] = meinMain.fdigfilt.Dxout[j - 1];
                    meinMain.fdigfilt.Dxein[j] = meinMain.fdigfilt.Dxein[j - 1];
                    j--;
                }
                meinMain.fdigfilt.Dxout[1] = xOut;
                xOut = 0;
                meinMain.fdigfilt.Dxein[1] = xIn;

                // y(n) = DF2[0]·x(n) + Σ(j=1..Dmgrad) [DF2[j]·x(n−j) − DF1[j]·y(n−j)]; with
                // Dmgrad=1: xOut = DF2[0]·x + DF2[1]·xprev − DF1[1]·yprev.
                xOut = meinMain.fdigfilt.DF2[0] * meinMain.fdigfilt.Dxein[1];
                for (j = 1; j <= meinMain.fdigfilt.Dmgrad; j++)
                {
                    xOut -= meinMain.fdigfilt.DF1[j] * meinMain.fdigfilt.Dxout[j];
                    xOut += meinMain.fdigfilt.DF2[j] * meinMain.fdigfilt.Dxein[j + 1];
                }
                // Two points per sample draw a staircase; with T0=1 this gives "0 y0", "1 y0", "1
                // y1", "2 y1".
                if (rBWithSteps.Checked)
                {
                    textBoxResponse.AppendText(tPos.ToString() + " " + xOut.ToString() + CRLF);
                    if(i == (points - 1)) CRLF = "";
                    textBoxResponse.AppendText((tPos + t0sr).ToString() + " " + xOut.ToString() + CRLF);
                }
                else
                {
                    if(i == (points - 1)) CRLF = "";
                    textBoxResponse.AppendText(tPos.ToString() + " " + xOut.ToString() + CRLF);
                }
                tPos += t0sr;
            }
            textBoxResponse.Visible = true;
            CRLF = "\r\n";
        }

        private void butDraw_Click(object sender, EventArgs e)
        {
            meinMain.LOMain.init();
            meinMain.LOMain.XaxisLog = false;
            // points is the count from the last recalculation or grid resize.
            meinMain.LOMain.toptitle = SRDF + "  " + label1.Text + "  " + points;
            meinMain.LOMain.legend = SRDF;
            meinMain.BringToFront();
            meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, textBoxResponse, ref meinMain.minmaxMain, meinMain.LOMain);
            meinMain.enableCurveButtons();
        }

        private void FStepRespDF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close only hides the form, keeping the instance and its grid for the next
            // opening; other close reasons proceed.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Reads the lines of the main form's load dialog. Trailing lines shorter than 3 characters
        /// are dropped and the first IgnoreFirstLines are skipped. Column 0 is time minus the
        /// delay, and column lSC is scaled as f·(y−o); with f=2, o=1, y=3 the sample is 4. lSC of 0
        /// loads nothing.
        /// </summary>
        private void butloadinp_Click(object sender, EventArgs e)
        {
            meinMain.frmLO.ShowDialog();
            double ta = 0.0;
            double tb = 0.0;
            if (meinMain.frmLO.DialogResult == DialogResult.OK)
            {
                string[] strDividers = new string[10];
                int ln = meinMain.frmLO.textBox1.Lines.Length;   // stores the number of lines
                string[] a = new string[ln];
                a = meinMain.frmLO.textBox1.Lines;
                int lSC = meinMain.frmLO.LO1.selectedCurve;  // curve for which scaling is defined
                if (lSC > 0)
                {
                    while (ln > 0 && a[ln - 1].Length < 3) ln--;   // skip unuse lines at the end
                    int ignoreLines = meinMain.frmLO.LO1.IgnoreFirstLines;
                    if (ln > ignoreLines)
                        ln -= ignoreLines;
                    meinMain.frmLO.LO1.nbofpointslastcurve = ln;
                    double tr = 0.0, yr = 0.0, f = meinMain.frmLO.LO1.factor, o = meinMain.frmLO.LO1.offset, d = meinMain.frmLO.LO1.delay;
                    // Setting nudSteps below triggers nudSteps_ValueChanged, which trims the grid
                    // back to ln rows.
                    dataGridView1.RowCount = ln + 1;
                    for (int i = 0; i < ln; i++)
                    {
                        int k = meinMain.datatools.Str2NString(a[i+ignoreLines], ref strDividers, meinMain.frmLO.LO1.separator);	//  take next line	
                        meinMain.ConvertToDouble(strDividers[0], ref tr);
                        tr -= d;
                        if (i == 0) ta = tr;
                        if (i == 1) tb = tr;
                        meinMain.ConvertToDouble(strDividers[lSC], ref yr);
                        yr = f * (yr - o);
                        dataGridView1.Rows[i].Cells[0].Value = yr;
                    }
                    nudSteps.Value = ln;
                    // The sample time is taken from the spacing of the first two time values only.
                    t0sr = tb - ta;
                    Et0run.Text = t0sr.ToString();
                }
            }
        }

        /// <summary>
        /// Raising the step count first grows the grid through nudSteps_ValueChanged; then every
        /// value moves one row down and row 0 becomes 0, delaying the input by one sample.
        /// </summary>
        private void butInsertDelay_Click(object sender, EventArgs e)
        {
            nudSteps.Value ++;
            for (int i = dataGridView1.RowCount-1; i > 0; i--)
                dataGridView1.Rows[i].Cells[0].Value = dataGridView1.Rows[i-1].Cells[0].Value;
            dataGridView1.Rows[0].Cells[0].Value = 0;
        }

        private void nudSteps_ValueChanged(object sender, EventArgs e)
        {
            points = (int)nudSteps.Value;
            // New rows are filled with 0 so the calculation finds a value in each row; row 0's
            // header comes from rBUnitStep_CheckedChanged.
            dataGridView1.RowCount = points;
            for (int i = 1; i < points; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = i.ToString();
                if (dataGridView1.Rows[i].Cells[0].Value == null)
                    dataGridView1.Rows[i].Cells[0].Value = 0;
            }
        }

        private void butStoreInp_Click(object sender, EventArgs e)
        {
            tBInput.Clear();
            meinMain.ConvertToDouble(Et0run.Text, ref t0sr);
            int i;
            // Writes "i·T0 value" lines, the last without a newline. The text box is shown whether
            // or not the file was saved.
            for (i = 0; i < points-1; i++)
                tBInput.AppendText((i * t0sr).ToString() + " " + dataGridView1.Rows[i].Cells[0].Value.ToString() + CRLF);
            tBInput.AppendText((i * t0sr).ToString() + " " + dataGridView1.Rows[i].Cells[0].Value.ToString());

            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                StreamWriter SW = new StreamWriter(saveFileDialogSim.OpenFile(),Encoding.Default);
                SW.WriteLine(tBInput.Text);
                SW.Close();
            }
            tBInput.Visible = true;
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Hides the exported text once the grid is edited, since it no longer matches.
            tBInput.Visible = false;
        }

        private void FStepRespDF_Load(object sender, EventArgs e)
        {
            // Starts with the sample time entered on the filter form.
            Et0run.Text = meinMain.fdigfilt.Et0run.Text;
            meinMain.ConvertToDouble(Et0run.Text, ref t0sr);
        }

        private void butStoreOut_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                StreamWriter SW = new StreamWriter(saveFileDialogSim.OpenFile(),Encoding.Default);
                // Saves the response text exactly as displayed.
                SW.WriteLine(textBoxResponse.Text);
                SW.Close();
            }

        }
    }
}
