/*
 * Drives the controller page of the adaptive-control form. Each controller radio button sets Ncon,
 * ConType and mgradCon and then calls pq2DataGrid, which sizes the coefficient grid and fills it
 * from stored fields. buttonPQenter_Click later parses the edited grid back into fields chosen by
 * the same Ncon, so both methods must keep matching row and column positions. xr_db, xr_db1 and
 * xr_or each compute one controller output from coefficient and history arrays; xr_or keeps its
 * own history in the shared xa buffer. The other handlers switch option visibility, set start-up
 * and signal modes, and list, save, clear or load recorded values and controller text.
 */
namespace AdaptControl
{
    using System;
    using System.Windows.Forms;
    using WINDF7CSharp;
    using System.IO;

    public partial class FormAdaptControl : Form
    {
        /// <summary>
        /// Parses the grid back into the coefficient fields of the controller type currently in
        /// Ncon, using the cell positions that pq2DataGrid filled for that type. Each cell goes
        /// through meinMain.ConvertToDouble into the referenced field. Value.ToString() throws on
        /// an empty cell, so every cell read here must hold a value; pq2DataGrid's "0" prefill
        /// provides that. Rows 1 and 2 are read for several types, so the grid needs at least that
        /// many rows. Ncon 12 and 13 have no case, so nothing is stored for them.
        /// </summary>
        private void buttonPQenter_Click(object sender, EventArgs e)
        {
            int k;
            switch (this.Ncon)
            {
                case 0:
                    // P controller: one gain in row 0, column 0.
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.q0p);
                    return;

                case 1:
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.q0d);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref this.q1d);
                    return;

                // PI and PI with AWU share the same three fields: q0n and q1n in column 0, and p1n
                // in row 1, column 1.
                case 2:
                case 4:
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.q0n);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref this.q1n);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref this.p1n);
                    return;

                // PIDT1 and PID AWU share q0i..q2i in column 0 and p1i in row 1, column 1, so the
                // grid needs at least three rows, which mgradCon = 3 gives.
                case 3:
                case 5:
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.q0i);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref this.q1i);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[2].Cells[0].Value.ToString(), ref this.q2i);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref this.p1i);
                    return;

                // The DB types write straight into meinMain.fcontrdes arrays, row k holding q in
                // column 0 and p in column 1. The loop bound is mgradCon, so those arrays must
                // have at least mgradCon elements. pq2DataGrid later refills these rows from the
                // form's own qv/pv arrays, not from these.
                case 6:
                    for (k = 0; k < this.mgradCon; k++)
                    {
                        this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[k].Cells[0].Value.ToString(), ref this.meinMain.fcontrdes.qv[k]);
                        this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[k].Cells[1].Value.ToString(), ref this.meinMain.fcontrdes.pv[k]);
                    }
                    return;

                case 7:
                    for (k = 0; k < this.mgradCon; k++)
                    {
                        this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[k].Cells[0].Value.ToString(), ref this.meinMain.fcontrdes.q1v[k]);
                        this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[k].Cells[1].Value.ToString(), ref this.meinMain.fcontrdes.p1v[k]);
                    }
                    return;

                case 8:
                    for (k = 0; k < this.mgradCon; k++)
                    {
                        this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[k].Cells[0].Value.ToString(), ref this.meinMain.fcontrdes.q2v[k]);
                        this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[k].Cells[1].Value.ToString(), ref this.meinMain.fcontrdes.p2v[k]);
                    }
                    return;

                // Cascaded controller: q0ac in row 0, q0ic and q1ic side by side in row 1.
                case 9:
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.q0ac);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref this.q0ic);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref this.q1ic);
                    return;

                // Two-point controller: the upper and lower values sit side by side in row 0.
                case 10:
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.TwoPointUp);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[1].Value.ToString(), ref this.TwoPointDown);
                    return;

                // Free controller: q0f..q2f in column 0, and p1f and p2f in rows 1 and 2 of column
                // 1.
                case 11:
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[0].Cells[0].Value.ToString(), ref this.q0f);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[0].Value.ToString(), ref this.q1f);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[2].Cells[0].Value.ToString(), ref this.q2f);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[1].Cells[1].Value.ToString(), ref this.p1f);
                    this.meinMain.ConvertToDouble(this.dataGridViewControllerPar.Rows[2].Cells[1].Value.ToString(), ref this.p2f);
                    return;
            }
        }

        /// <summary>
        /// Shows the upper and lower limit inputs only while limiting is on. Copying the state into
        /// cBModelLimited keeps the model option in step, and raises that box's own CheckedChanged
        /// whenever the value changes.
        /// </summary>
        private void cbLimitation_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbLimitation.Checked)
            {
                this.label32.Visible = true;
                this.label37.Visible = true;
                this.tbLimitation.Visible = true;
                this.tBLowLimit.Visible = true;
            }
            else
            {
                this.label32.Visible = false;
                this.label37.Visible = false;
                this.tbLimitation.Visible = false;
                this.tBLowLimit.Visible = false;
            }
            this.cBModelLimited.Checked = this.cbLimitation.Checked;
        }

        private void rsbHelp_Click(object sender, EventArgs e)
        {
            this.acinfo.Show();
        }

        /// <summary>
        /// Each controller radio button sets three values that other methods read: Ncon picks the
        /// switch case in pq2DataGrid and buttonPQenter_Click, ConType is a text label, and
        /// mgradCon is the number of grid rows to edit. The work runs only in the button that
        /// becomes checked, because CheckedChanged also fires on the one being unchecked.
        /// </summary>
        private void rbPcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPcon.Checked)
            {
                this.Ncon = 0;
                this.ConType = "P";
                this.mgradCon = 1;
                this.pq2DataGrid();
            }
        }
        private void rbPDT1con_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPDT1con.Checked)
            {
                this.Ncon = 1;
                this.ConType = "PDT1";
                this.mgradCon = 2;
                this.pq2DataGrid();
            }
        }
        private void rbPIcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPIcon.Checked)
            {
                this.Ncon = 2;
                this.ConType = "PI";
                this.mgradCon = 2;
                this.pq2DataGrid();
            }
        }
        private void rbPIDT1con_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPIDT1con.Checked)
            {
                this.Ncon = 3;
                this.ConType = "PIDT1";
                this.mgradCon = 3;
                this.pq2DataGrid();
            }
        }
        private void rbAWU1con_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbAWU1con.Checked)
            {
                this.Ncon = 4;
                this.ConType = "PI AWU";
                this.mgradCon = 2;
                this.pq2DataGrid();
            }
        }
        private void rbAWU2con_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbAWU2con.Checked)
            {
                this.Ncon = 5;
                this.ConType = "PID AWU";
                this.mgradCon = 3;
                this.pq2DataGrid();
            }
        }

        private void rbDBVcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDBVcon.Checked)
            {
                this.Ncon = 6;
                this.ConType = "DB(V)";
                // The DB and OR sizes depend on meinMain.fcontrdes._mgradcd, so that value must be
                // set before the button is chosen. For example, _mgradcd = 2 gives 3 rows here, 4
                // for DB(V+1) and 3 for OR.
                this.mgradCon = this.meinMain.fcontrdes._mgradcd + 1;
                this.pq2DataGrid();
            }
        }
        private void rbDBV1con_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDBV1con.Checked)
            {
                this.Ncon = 7;
                this.ConType = "DB(V+1)";
                this.mgradCon = this.meinMain.fcontrdes._mgradcd + 2;
                this.pq2DataGrid();
            }
        }
        private void rbORcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbORcon.Checked)
            {
                this.ConType = "OR ";
                this.Ncon = 8;
                this.mgradCon = this.meinMain.fcontrdes._mgradcd + 1;
                this.pq2DataGrid();
            }
        }
        private void rbCascadedcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbCascadedcon.Checked)
            {
                this.ConType = "Casc ";
                this.Ncon = 9;
                this.mgradCon = 2;
                this.pq2DataGrid();
            }
        }
        private void rb2Pcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb2Pcon.Checked)
            {
                this.ConType = "2P ";
                this.Ncon = 10;
                this.mgradCon = 1;
                this.pq2DataGrid();
            }
        }
        private void rbFreecon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbFreecon.Checked)
            {
                this.ConType = "Free ";
                this.Ncon = 11;
                this.mgradCon = 3;
                this.pq2DataGrid();
            }
        }
        private void rBPFCcon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rBPFCcon.Checked)
            {
                this.Ncon = 12;
                this.ConType = "PFC";
                this.mgradCon = 2;
                this.pq2DataGrid();
                // calcPFC_Parameters runs after the grid is rebuilt, once Ncon is already 12.
                this.calcPFC_Parameters();
            }
        }
        /// <summary>
        /// Fuzzy sets only Ncon and ConType. It does not call pq2DataGrid, so the grid keeps the
        /// layout of the previously chosen type.
        /// </summary>
        private void rBFuzzy_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rBFuzzy.Checked)
            {
                this.ConType = "Fuz ";
                this.Ncon = 13;
            }
        }

        /// <summary>
        /// Resizes the grid, fills every cell with "0" and numbers each row header, then writes the
        /// stored coefficients of the current Ncon as "g8" text (up to eight significant digits).
        /// The "0" prefill makes sure that cells not used by a type still have a value that
        /// buttonPQenter_Click can read.
        /// </summary>
        internal void pq2DataGrid()
        {
            int mgradDB,i;
            // Only the Ncon == 8 test has the else, so it decides the final value. For Ncon 8 the
            // row count is mgradIdent + 2; for every other type, 6 and 7 included, it is mgradCon.
            // Example: Ncon 6 with mgradCon 3 gives 3 rows.
            if (this.Ncon==6) mgradDB = this.mgradIdent + 1;
            if (this.Ncon == 7) mgradDB = this.mgradIdent + 2;
            if (this.Ncon == 8) mgradDB = this.mgradIdent + 2;
            else mgradDB= this.mgradCon;

            // Setting RowCount adds or removes rows, so all rows indexed below must lie under
            // mgradDB.
            this.dataGridViewControllerPar.RowCount = mgradDB;

            for (i = 0; i < mgradDB; i++)
            {
                this.dataGridViewControllerPar.Rows[i].Cells[0].Value = "0";
                this.dataGridViewControllerPar.Rows[i].Cells[1].Value = "0";
                this.dataGridViewControllerPar.Rows[i].HeaderCell.Value = i.ToString();
            }
            switch (this.Ncon)
            {
                case 0:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.q0p.ToString("g8");
                    return;

                case 1:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.q0d.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[0].Value = this.q1d.ToString("g8");
                    return;

                case 2:
                case 4:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.q0n.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[0].Value = this.q1n.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[1].Value = this.p1n.ToString("g8");
                    return;

                case 3:
                case 5:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.q0i.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[0].Value = this.q1i.ToString("g8");
                    this.dataGridViewControllerPar.Rows[2].Cells[0].Value = this.q2i.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[1].Value = this.p1i.ToString("g8");
                    return;

                // DB(V), DB(V+1) and OR fill every grid row from the form's qv/pv, q1v/p1v and
                // q2v/p2v arrays, so each array needs at least mgradDB elements.
                case 6:
                    for (i = 0; i < mgradDB; i++)
                    {
                        this.dataGridViewControllerPar.Rows[i].Cells[0].Value = this.qv[i].ToString("g8");
                        this.dataGridViewControllerPar.Rows[i].Cells[1].Value = this.pv[i].ToString("g8");
                    }
                    return;

                case 7:
                    for (i = 0; i < mgradDB; i++)
                    {
                        this.dataGridViewControllerPar.Rows[i].Cells[0].Value = this.q1v[i].ToString("g8");
                        this.dataGridViewControllerPar.Rows[i].Cells[1].Value = this.p1v[i].ToString("g8");
                    }
                    return;

                case 8:
                    for (i = 0; i < mgradDB; i++)
                    {
                        this.dataGridViewControllerPar.Rows[i].Cells[0].Value = this.q2v[i].ToString("g8");
                        this.dataGridViewControllerPar.Rows[i].Cells[1].Value = this.p2v[i].ToString("g8");
                    }
                    return;

                case 9:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.q0ac.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[0].Value = this.q0ic.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[1].Value = this.q1ic.ToString("g8");
                    return;

                case 10:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.TwoPointUp.ToString("g8");
                    this.dataGridViewControllerPar.Rows[0].Cells[1].Value = this.TwoPointDown.ToString("g8");
                    return;

                case 11:
                    this.dataGridViewControllerPar.Rows[0].Cells[0].Value = this.q0f.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[0].Value = this.q1f.ToString("g8");
                    this.dataGridViewControllerPar.Rows[2].Cells[0].Value = this.q2f.ToString("g8");
                    this.dataGridViewControllerPar.Rows[1].Cells[1].Value = this.p1f.ToString("g8");
                    this.dataGridViewControllerPar.Rows[2].Cells[1].Value = this.p2f.ToString("g8");
                    return;
            }
        }

        /// <summary>
        /// InitialType picks the start-up mode: 0 to 4 for the five initial-condition buttons, in
        /// the order they are listed here.
        /// </summary>
        private void rbInitialXr0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbInitialXr0.Checked)
            {
                this.InitialType = 0;
            }
        }
        /// <summary>
        /// The else branch runs when this button loses its check, hiding the offset input again.
        /// </summary>
        private void rbInitialXroff_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbInitialXroff.Checked)
            {
                this.InitialType = 1;
                this.label17.Show();
                this.tbXroff.Show();
            }
            else
            {
                this.label17.Visible = false;
                this.tbXroff.Visible = false;
            }
        }
        /// <summary>
        /// The group of initial-PI inputs is visible only while this mode is checked.
        /// </summary>
        private void rbInitialUoffByP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbInitialUoffByP.Checked)
            {
                this.InitialType = 2;
                this.grBoxInitPI.Visible = true;
            }
            else this.grBoxInitPI.Visible = false;
        }
        private void rbInitialUoffByPI_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbInitialUoffByPI.Checked)
                this.InitialType = 3;
        }

        private void rbInitialXByCon_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbInitialXByCon.Checked)
                this.InitialType = 4;
        }
        /// <summary>
        /// Shows the real-time device form or hides it with Visible = false. Hiding keeps the same
        /// form instance and its settings.
        /// </summary>
        private void cbRealtimeDevice_CheckedChanged(object sender, EventArgs e)
        {

            if (this.cbRealtimeDevice.Checked)
            {

                this.meinMain.frmRTdevice.Show();
            }
            else
            {
                this.meinMain.frmRTdevice.Visible = false;
            }

        }

        private void tsbClearLastCurve_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the offset box starts a run through buttonRUN.PerformClick, as if Run
        /// had been clicked.
        /// </summary>
        private void tbUoff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.buttonRUN.PerformClick();
            }
        }

        /// <summary>
        /// The continuous rectangle signal shows the pulse input, sets recOn and disables the
        /// step-response buttons. Its else branch does not enable them again;
        /// rbStepAutostop_CheckedChanged does that.
        /// </summary>
        private void rbRectContinous_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbRectContinous.Checked)
            {
                this.label8.Visible = true;
                this.tbPulse.Visible = true;
                this.recOn = true;
                this.buttonRSR.Enabled = false;
                this.butProcStepResp.Enabled = false;
            }
            else
            {
                this.label8.Visible = false;
                this.tbPulse.Visible = false;
                this.recOn = false;
            }
        }

        /// <summary>
        /// Step with autostop sets stepOn, hides the binary-load button and enables the
        /// step-response buttons. Unchecking it clears only stepOn.
        /// </summary>
        private void rbStepAutostop_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbStepAutostop.Checked)
            {
                this.stepOn = true;
                this.butLoadBinary.Visible = false;
                this.buttonRSR.Enabled = true;
                this.butProcStepResp.Enabled = true;
            }
            else
            {
                this.stepOn = false;
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When rBStud is checked, the extended controller choices and the free-controller button
        /// are hidden, leaving PI/PID AWU and DB(V) among them. P, PDT1, PI, PIDT1 and Fuzzy are
        /// never touched here. Unchecking shows them all again.
        /// </summary>
        private void rBStud_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rBStud.Checked)
            {
                this.rb2Pcon.Visible = false;
                this.rbAWU1con.Visible = false;
                this.rbAWU2con.Visible = true;
                this.rbCascadedcon.Visible = false;
                this.rbDBV1con.Visible = false;
                this.rbDBVcon.Visible = true;
                this.rbFreecon.Visible = false;
                this.rbORcon.Visible = false;
                this.rBPFCcon.Visible = false;
                this.butFreeContr.Visible = false;
            }
            else
            {
                this.rb2Pcon.Visible = true;
                this.rbAWU1con.Visible = true;
                this.rbAWU2con.Visible = true;
                this.rbCascadedcon.Visible = true;
                this.rbDBV1con.Visible = true;
                this.rbDBVcon.Visible = true;
                this.rbFreecon.Visible = true;
                this.rbORcon.Visible = true;
                this.butFreeContr.Visible = true;
                this.rBPFCcon.Visible = true;
            }
            
        }


        // Frei gestaltbare Regelung
        private void butFreeContr_Click(object sender, EventArgs e)
        {
            this.meinMain.fpidpq.Show();
            this.meinMain.fpidpq.BringToFront();
        }

        /// <summary>
        /// Converts the interval control to t0rtc by multiplying by 0.001, so 250 gives 0.25. When
        /// sync is on in the simulation form, the raw value is also copied into its SpEdpT0
        /// control.
        /// </summary>
        private void numTimeInterval_ValueChanged(object sender, EventArgs e)
        {
            this.t0rtc =(double) this.numTimeInterval.Value  * .001;
            if (this.meinMain.frmSimul.cBSync.Checked  ) this.meinMain.frmSimul.SpEdpT0.Value=this.numTimeInterval.Value;
        }

        /// <summary>
        /// Computes a deadbeat-type controller output as q[0]*xd[0] plus, for i = 1..m, p[i] times
        /// a past output and q[i]*xd[i]. The p terms are added, so their signs must already be in
        /// the coefficients. With rbReal checked, p[i] pairs with xr[i+1] instead of xr[i], so xr
        /// then needs m + 2 elements; p, q and xd need m + 1. Example, m = 1, p[1] = 0.5, q = {2,
        /// 1}, xd = {1, 2}, xr[1] = 3, xr[2] = 4: unchecked gives 0.5*3 + 1*2 + 2*1 = 5.5; checked
        /// gives 0.5*4 + 2 + 2 = 6.
        /// </summary>
        private void xr_db(ref double xrr, double[] p, double[] q, double[] xr, double[] xd, int m)
        {
            double a = 0.0;
            int i;
            double b;

            if (rbReal.Checked)
            {
                for (i = 1; i <= m; i++)
                {
                    a = a + p[i] * xr[i + 1] + q[i] * xd[i];
                }
            }
            else
            {
                for (i = 1; i <= m; i++)
                {

                    a = a + p[i] * xr[i] + q[i] * xd[i];
                }
            }
            b = a + q[0] * xd[0];
            xrr = b;
        }

        /// <summary>
        /// Same sum as xr_db but runs i up to m + 1, so p, q and xd need m + 2 elements, and xr
        /// needs m + 3 when rbReal is checked. Callers pass the same m as for xr_db.
        /// </summary>
        private void xr_db1(ref double xrr, double[] p, double[] q, double[] xr, double[] xd, int m)
        {
            double a = 0.0;
            int i;
            double b;
            if (rbReal.Checked)
            {
                for (i = 1; i <= m + 1; i++)
                {
                    a = a + p[i] * xr[i + 1] + q[i] * xd[i];
                }
            }
            else
            {
                for (i = 1; i <= m + 1; i++)
                {
                    a = a + p[i] * xr[i] + q[i] * xd[i];
                }
            }
            b = a + q[0] * xd[0];
            xrr = b;
        }

        /// <summary>
        /// Computes one output from the parameter vector teta, which holds teta[1..m] and
        /// teta[m+2..2m+1], so it needs at least 2m + 2 elements. The field xa is a history of xl
        /// across calls: xa[0] is the current xl and xa[k] is the value from k calls ago. xa must
        /// have m + 1 elements and keep its contents between calls.
        /// </summary>
        private void xr_or(ref double xrr, double[] p, double[] q, double[] xr, int m, double[] teta, double wil, double f3l, double xl)
        {
            this.xa[0] = xl;
            double num = 0.0;
            double num2 = 0.0;
            int index = 1;
            // num is the sum of the second teta block; it divides the estimate below.
            while (index <= m)
            {
                num += teta[index + m + 1];
                index++;
            }
            index = 1;
            while (index <= m)
            {
                num2 = (num2 + (teta[index] * this.xa[index])) - (teta[index + m + 1] * xr[index + 1]);
                index++;
            }
            // num4 is (xl + num2) / num. It is clamped to between -10*limit_low and 10*limitation,
            // and takes the upper bound when num is zero. Example, m = 1: teta[1] = 0.5, teta[3] =
            // 2, xl = 4, xa[1] = 2, xr[2] = 1 gives num = 2, num2 = 0.5*2 - 2*1 = -1, num4 = (4 -
            // 1) / 2 = 1.5.
            double num4 = (num == 0.0) ? (10.0 * this.limitation) : ((xl + num2) / num);
            if (num4 > (10.0 * this.limitation)) num4 = 10.0 * this.limitation;
            if (num4 < (-10.0 * this.limit_low)) num4 = -10.0 * this.limit_low;
            double num3 = 0.0;
            index = 1;
            // Continuing the example with xr[1] = 2: num3 = 2*(2 - 1.5) - 0.5*4 = -1. With q[1] =
            // 1, num5 = -1. The loop from index 2 does not run for m = 1.
            while (index <= m)
            {
                num3 = (num3 + (teta[index + m + 1] * (xr[index] - num4))) - (teta[index] * this.xa[index - 1]);
                index++;
            }
            double num5 = q[1] * num3;
            index = 2;
            while (index <= m)
            {
                num5 = ((num5 - (p[index] * (xr[index - 1] - num4))) + (q[index] * this.xa[index - 2]));
                index++;
            }
            // With f3l = 1 and wil = 3 the example gives xrr = 3 - 1.5 - 1 = 0.5.
            xrr = ((f3l * wil) - num4) + num5;
            // Shifts the history one place toward higher indices, top first so that no value is
            // overwritten before it is copied. The next call then finds this xl in xa[1].
            index = m;
            while (index > 0)
            {
                this.xa[index] = this.xa[index - 1];
                index--;
            }
        }

        /// <summary>
        /// Enables reading real-time data in the regression form once the X list has more than 10
        /// lines. rtcDataOK is set in frmlsoff only when both the X and Xr lists pass that count.
        /// Hide keeps the form instance for reuse.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            if (this.tbLastValuesX.Lines.Length > 10) this.meinMain.fregress.tsbReadRTC.Enabled = true;
            if (this.tbLastValuesX.Lines.Length  > 10 && this.tBLastValuesXr.Lines.Length > 10) this.meinMain.frmlsoff.rtcDataOK = true;
            this.Hide();
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        private void tsbClearX__Click_1(object sender, EventArgs e)
        {
            this.tbLastValuesX.Clear();
        }

        /// <summary>
        /// The save handlers write the whole text box, plus a final newline from WriteLine, in the
        /// system default encoding through the stream returned by the dialog's OpenFile. Close
        /// flushes and releases the file.
        /// </summary>
        private void tsbSaveX__Click_1(object sender, EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                StreamWriter f;
                f = new StreamWriter(this.saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                f.WriteLine(this.tbLastValuesX.Text);
                f.Close();
            }
        }

        /// <summary>
        /// Rebuilds the X list from ayval: one line per point with column 0 and column 1 separated
        /// by a space, CRLF between lines but none after the last. minmax.progress is updated on
        /// each line. The box stays hidden while the text is built and is filled by one AppendText.
        /// If lastNbOfPoints is 0 or 1, the loop is skipped and row 0 is still written. Example, 3
        /// points: rows 0 and 1 end in CRLF, row 2 does not.
        /// </summary>
        private void tsbReportX__Click_1(object sender, EventArgs e)
        {
            this.tbLastValuesX.Clear();
            this.tbLastValuesX.Visible = false;
            int i;
            string tbLines = "";
            for (i = 0; i < this.lastNbOfPoints - 1; i++)
            {
                tbLines += this.ayval[i, 0].ToString() + " " + this.ayval[i, 1].ToString() + this.CRLF;
                this.minmax.progress = i;
            }
            tbLines += this.ayval[i, 0].ToString() + " " + this.ayval[i, 1].ToString() ;
            this.tbLastValuesX.AppendText(tbLines);
            this.tbLastValuesX.Visible = true;
        }

        private void tsbClearXr_Click(object sender, EventArgs e)
        {
            this.tBLastValuesXr.Clear();
        }

        private void tsbSaveXr_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                StreamWriter f;
                f = new StreamWriter(this.saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                f.WriteLine(this.tBLastValuesXr.Text);
                f.Close();
            }
        }

        /// <summary>
        /// Same listing as for X, taken from axrval into the Xr box.
        /// </summary>
        private void tsbReportXr_Click(object sender, EventArgs e)
        {
            this.tBLastValuesXr.Clear();
            this.tBLastValuesXr.Visible = false;

            int i;
            string tbLines = "";
            for (i = 0; i < this.lastNbOfPoints - 1; i++)
            {
                tbLines += this.axrval[i, 0].ToString() + " " + this.axrval[i, 1].ToString() + this.CRLF;
                this.minmax.progress = i;
            }
            tbLines += this.axrval[i, 0].ToString() + " " + this.axrval[i, 1].ToString() ;
            this.tBLastValuesXr.AppendText(tbLines);
            this.tBLastValuesXr.Visible = true;
        }

        private void tsbClearW_Click(object sender, EventArgs e)
        {
            this.tBLastValuesW.Clear();
        }

        private void tsbsaveW_Click(object sender, EventArgs e)
        {
            if (saveFileDialogSim.ShowDialog() == DialogResult.OK)
            {
                StreamWriter f;
                f = new StreamWriter(this.saveFileDialogSim.OpenFile(), System.Text.Encoding.Default);
                f.WriteLine(this.tBLastValuesW.Text);
                f.Close();
            }
        }

        /// <summary>
        /// Same listing as for X, taken from awval into the W box.
        /// </summary>
        private void tsbReportW_Click(object sender, EventArgs e)
        {
            this.tBLastValuesW.Clear();
            this.tBLastValuesW.Visible = false;

            int i;
            string tbLines = "";
            for (i = 0; i < this.lastNbOfPoints - 1; i++)
            {
                tbLines += this.awval[i, 0].ToString() + " " + this.awval[i, 1].ToString() + this.CRLF;
                this.minmax.progress = i;
            }
            tbLines += this.awval[i, 0].ToString() + " " + this.awval[i, 1].ToString();

            this.tBLastValuesW.AppendText(tbLines);
            this.tBLastValuesW.Visible = true;
        }
        private void tabPage5x_Enter(object sender, EventArgs e)
        {
            this.tbLastValuesX.Visible = true;
        }

        /// <summary>
        /// Shows the pulse input while the impulse-with-autostop mode is checked. This reacts to
        /// Click rather than CheckedChanged.
        /// </summary>
        private void rbImpulsAutostop_Click(object sender, EventArgs e)
        {
            if (this.rbImpulsAutostop.Checked)
            {
                this.label8.Visible = true;
                this.tbPulse.Visible = true;
            }
            else
            {
                this.label8.Visible = false;
                this.tbPulse.Visible = false;
            }
        }

        /// <summary>
        /// Saves the controller text box as it stands, in the system default encoding.
        /// </summary>
        private void butSaveContr_Click(object sender, EventArgs e)
        {
            if (saveDialogCon.ShowDialog() == DialogResult.OK)
            {
                StreamWriter f;
                f = new StreamWriter(this.saveDialogCon.OpenFile(), System.Text.Encoding.Default);
                f.WriteLine(this.tbBeforePQenter.Text);
                f.Close();
            }
        }

        /// <summary>
        /// Replaces the controller text box with the chosen file, line by line, and then runs
        /// butAktivatepqChange_Click with the same sender and arguments, as if that button had been
        /// clicked. On the last pass ReadLine returns null, which concatenates as empty, so one
        /// extra CRLF ends the text.
        /// </summary>
        private void butLoadContr_Click(object sender, EventArgs e)
        {
            StreamReader f;
            string line;
            if (openFileDialogCon.ShowDialog() == DialogResult.OK)
            {
                this.tbBeforePQenter.Clear();
                f = new StreamReader(this.openFileDialogCon.FileName , System.Text.Encoding.Default);
                line = "";
                while (line != null)
                {
                    line = f.ReadLine();
                    this.tbBeforePQenter.AppendText(line + this.CRLF);
                }
                f.Close();
                butAktivatepqChange_Click(sender, e);
            }
        }

    }
}
