/*
 * Drives an analog I/O card through meIDS_CS.meIDS calls from a form: the Init button opens the
 * driver and configures subdevices 5 and 6, then a 500 ms timer reads analog inputs from subdevice
 * 4 and rewrites the output values each tick. Every driver call goes through the one shared
 * io_single element, and each caller overwrites only the fields it needs, so the rest carry over
 * from the previous call. Volts in -10..10 map linearly onto raw 0..65535 in both directions. The
 * public output and input methods use the same path and the device index chosen at Init.
 */
using System;
using System.Windows.Forms;

namespace me4660
{
    public partial class FormME4660 : Form
    {
        /// <summary>
        /// One-element array whose first entry is passed by ref to meIOSingle; the driver result,
        /// such as a read value, comes back in its fields.
        /// </summary>
        meIDS_CS.meIDS.meIOSingle_t[] io_single;
        int error;

        public FormME4660()
        {
            InitializeComponent();
            // Started here so timer1_Tick can take ElapsedTicks differences for its timing
            // readouts.
            stopwatch1.Start();

            io_single = new meIDS_CS.meIDS.meIOSingle_t[1];
            io_single[0].iDevice = 0;
            io_single[0].iSubdevice = 5;
            io_single[0].iChannel = 0;
            io_single[0].iDir = 983042;
            io_single[0].iValue = 0;
            io_single[0].iTimeOut = 0;
            io_single[0].iFlags = 0;
        }

        private void butInit_Click(object sender, EventArgs e)
        {
            // meOpen and meClose both take the literal 0, while later calls use the combo box
            // value held in device.
            int result = meIDS_CS.meIDS.meOpen(0);
            if (result == 0)
                label5NOK.Text = "OK"; else label5NOK.Text = "NOK";
            if (result == 0)
            {
                // Convert.ToInt16 throws FormatException on non-numeric combo text, and then the
                // timer and inputs stay disabled.
                device = Convert.ToInt16(comboBox1.Text);
                if (meIDS_CS.meIDS.meIOSingleConfig(device, 5, 0, 0, 393217, 458753, 524289, 0, 0) == 0)
                    label5NOK.Text = "OK"; else label5NOK.Text = "NOK";
                // This result overwrites the label set just above, so after a successful open the
                // label reflects only the subdevice 6 configuration.
                if (meIDS_CS.meIDS.meIOSingleConfig(device, 6, 0, 0, 393217, 458753, 524289, 0, 0) == 0)
                    label5NOK.Text = "OK"; else label5NOK.Text = "NOK";
                // Only this handler turns the timer and the numeric inputs back on, for example
                // after Form1_Deactivate has turned them off.
                timer1.Enabled = true;
                numAO0.Enabled = true;
                numAO1.Enabled = true;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes that the user did not start go ahead, and FormME4660_FormClosed then calls
            // meClose; a user close only hides the form.
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Hide();
            timer1.Enabled = false;
        }

        private void FormME4660_FormClosed(object sender, FormClosedEventArgs e)
        {
            meIDS_CS.meIDS.meClose(0);
        }

        private void numAO0_ValueChanged(object sender, EventArgs e)
        {
            double val = (double)numAO0.Value;
            // Maps volts to raw counts with truncation, for example 0.0 gives 10*65535/20 =
            // 32767.5, stored as 32767.
            double val1 = (val + 10) * 65535.0 / 20.0;

            io_single[0].iChannel = 0;
            io_single[0].iDir = 983042;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)val1;
            io_single[0].iSubdevice = 5;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }
        private void numAO1_ValueChanged(object sender, EventArgs e)
        {
            double val = (double)numAO1.Value;
            double val1 = (val + 10) * 65535.0 / 20.0;
            io_single[0].iChannel = 0;
            io_single[0].iDir = 983042;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)val1;
            io_single[0].iSubdevice = 6;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }

        /// <summary>
        /// Clamps val to -10..10 before scaling, so 12.0 is sent as 65535. A chan other than 0 or 1
        /// keeps the subdevice left by the previous call.
        /// </summary>
        public void output(int chan, double val)
        {
            int val1;
            if (val > 10.0) val = 10.0;
            if (val < -10.0) val = -10.0;
            val1 = (int)((val + 10) * 65535.0 / 20.0);
            io_single[0].iChannel = 0;
            io_single[0].iDir = 983042;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)val1;
            if (chan == 0) io_single[0].iSubdevice = 5;
            if (chan == 1) io_single[0].iSubdevice = 6;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);
        }

        private void cB2ndChanO_CheckedChanged(object sender, EventArgs e)
        {
            if (cB2ndChanO.Checked)
            {
                label2.Visible = true;
                numAO1.Visible = true;
            }
            else
            {
                label2.Visible = false;
                numAO1.Visible = false;
            }
        }

        private void cB2ndChanI_CheckedChanged(object sender, EventArgs e)
        {
            if (cB2ndChanI.Checked)
            {
                label1.Visible = true;
                tBAI1.Visible = true;
            }
            else
            {
                label1.Visible = false;
                tBAI1.Visible = false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            long  dt1;
            long dt2;
            double dtms;

            long dtstart = stopwatch1.ElapsedTicks;

            io_single[0].iDevice = device;
            io_single[0].iSubdevice = 4;
            io_single[0].iDir = 983041;
            io_single[0].iChannel = 0;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);

            // dtend is a field, but each measured span starts from a local dtstart taken just
            // before the call.
            dtend = stopwatch1.ElapsedTicks;
            dt1 = dtend - dtstart;

            // Inverse of the output scaling, for example 32767 reads back as about -0.000153 and
            // shows as "-0.000".
            double val = io_single[0].iValue / 65535.0 * 20.0 - 10.0;
            tBAI0.Text = val.ToString("f3");

            if (cB2ndChanI.Checked)
            {
                dtstart = stopwatch1.ElapsedTicks;
                // Reuses the subdevice 4, direction and device fields set for channel 0; only the
                // channel changes.
                io_single[0].iChannel = 1;
                error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);

                dtend = stopwatch1.ElapsedTicks;
                dt1 = dt1 +(dtend - dtstart);

                val = io_single[0].iValue / 65535.0 * 20.0 - 10.0;
                tBAI1.Text = val.ToString("f3");
                io_single[0].iTimeOut = 0;
            }

            // Ticks become milliseconds through Stopwatch.Frequency; the readout covers one or
            // both input reads.
            dtms = (double)dt1 / System.Diagnostics.Stopwatch.Frequency * 1000.0;
            toolStripStatusLabel1.Text = "DtAD= " + dtms.ToString("f3") + " ms";

            // The value from numAO0 is rewritten on each tick, so the output is refreshed even
            // when the control has not changed.
            double val1 = (double)numAO0.Value;
            double val2 = (val1 + 10) * 65535.0 / 20.0;

            dtstart = stopwatch1.ElapsedTicks;
            io_single[0].iChannel = 0;
            io_single[0].iDir = 983042;
            io_single[0].iDevice = device;
            io_single[0].iValue = (int)val2;
            io_single[0].iSubdevice = 5;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);

            dtend = stopwatch1.ElapsedTicks;
            dt2 = dtend - dtstart;

            if (cB2ndChanO.Checked)
            {
                val1 = (double)numAO1.Value;
                val2 = (val1 + 10) * 65535.0 / 20.0;
                dtstart = stopwatch1.ElapsedTicks;
                io_single[0].iChannel = 0;
                io_single[0].iDir = 983042;
                io_single[0].iDevice = device;
                io_single[0].iValue = (int)val2;
                io_single[0].iSubdevice = 6;
                error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);

                dtend = stopwatch1.ElapsedTicks;
                dt2 += (dtend - dtstart);
            }
            dtms = (double)dt2 / System.Diagnostics.Stopwatch.Frequency * 1000.0;
            toolStripStatusLabel2.Text = "   DtDA= " + dtms.ToString("f3") + " ms";
        }

        public void input(int chan, ref double ADIN)
        {
            // chan is clamped to 0..15, so -3 reads channel 0 and 20 reads channel 15.
            if (chan < 0) chan = 0;
            if (chan > 15) chan = 15;
            io_single[0].iDevice = device;
            io_single[0].iSubdevice = 4;
            io_single[0].iDir = 983041;
            io_single[0].iChannel = chan;
            error = meIDS_CS.meIDS.meIOSingle(ref io_single[0], 1, 0);

            ADIN = io_single[0].iValue / 65535.0 * 20.0 - 10.0;
        }

        /// <summary>
        /// Stops polling and locks the output controls whenever the form loses focus.
        /// </summary>
        private void Form1_Deactivate(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            numAO1.Enabled = false;
            numAO0.Enabled = false;
        }
    }
}
