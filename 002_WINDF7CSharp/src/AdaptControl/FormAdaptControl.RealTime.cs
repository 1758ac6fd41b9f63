/*
 * Runs a sampled real-time control loop inside a form: a multimedia timer calls EventVomMMTimer
 * once per interval, and that handler reads the process value from an AD channel, computes a
 * controller output and writes it to a DA channel. buttonRUN_Click parses the text-box parameters,
 * resets controller state and enables the timer. The record buttons set onRecord, and procSR for
 * an open-loop test, so that later ticks fill the ayval, awval and axrval arrays up to numPoints;
 * the handler then stops itself, writes reports and starts redrawing. Outside recording, the
 * handler either holds an initial operating point (stepOn) or drives a rectangle or binary-pattern
 * test signal (recOn). Two form timers show current values, identification and adaptation results,
 * and timing statistics that the handler gathers with a stopwatch.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using MPS;
using System.Diagnostics;


namespace AdaptControl
{
    /// <summary>
    /// Summary description for FormAdaptiveControl.
    /// </summary>
    public partial class FormAdaptControl : System.Windows.Forms.Form
    {
        /// <summary>
        /// Switches captions, tool tips and message strings to German. The string fields set first
        /// are reused later: OneCurvenecessary by the record buttons, FilterName and points for the
        /// chart title, and maxpts for the max-points label built further down.
        /// </summary>
        public void deutsch()
        {
            OneCurvenecessary = "Mindestens eine Kurve ist nötig";
            maxpts = "Max. Punkte";
            FilterName = "Echtzeitkurve";
            points = "Punkte";
            //
            // FormAdaptiveControl
            //
            this.Text = "Echtzeitregler";
            buttonRSR.Text = "Start FSA";
            toolTip1.SetToolTip(this.buttonRSR, "Starte Führungs- oder Störsprungantwort");
            butProcStepResp.Text = "Start SSA";
            toolTip1.SetToolTip(this.butProcStepResp, "Starte Streckensprungantwort");
            rsbHelp.ToolTipText = "Öffne Signalflussplan";
            tsbWriteReport.ToolTipText = "Speichere beliebige Kurve als .sim - Datei";
            tsbGreenOK.ToolTipText = "Schließe Fenster und aktiviere Identifikation";
            tsbClose.ToolTipText = "Schließe Fenster und ignoriere Ergebnisse";
            tsbClearX.ToolTipText = "Text löschen";
            tsbClearW.ToolTipText = "Text löschen";
            tsbClearXr.ToolTipText = "Text löschen";
            tsbsaveW.ToolTipText = "Speicher W-Werte als .Sim- Datei";
            tsbSaveX_.ToolTipText = "Speicher X-Werte als .Sim- Datei";
            tsbSaveXr.ToolTipText = "Speicher Xr-Werte als .Sim- Datei";
            tsbReportX_.ToolTipText = "Erzeuge Report der letzten X- Werte";
            tsbReportW.ToolTipText = "Erzeuge Report der letzten W- Werte";
            tsbReportXr.ToolTipText = "Erzeuge Report der letzten Xr- Werte";
            toolTip1.SetToolTip(this.buttonPQenter, "Übernehme Änderungen der p-q-Werte");
            toolTip1.SetToolTip(this.cBUnitSR, "Wenn geklickt, konvertiere in Einheitssprungantwort");
            toolTip1.SetToolTip(this.tbComp, "Kompensation der toten Zone");
            toolTip1.SetToolTip(this.butProcStepResp, "Messe Streckensprungantwort");

            //
            // groupBoxReal
            //
            butProcStepResp.Text = "Start PSA";
            groupBox12.Text = "Echtzeitwerte";
            cbRealtimeDevice.Text = "Echtzeitkurve";
            // 
            // groupBox2
            // 
            groupBox2.Text = "Reglertyp";
            rbCascadedcon.Text = "Kaskade";
            toolTip1.SetToolTip(this.butFreeContr, "Freier PID");
            butFreeContr.Text = "Freier PID";
            rbFreecon.Text = "Freier PID";
            // 
            // groupBox4
            // 
            groupBox4.Text = "Ablauf Funktion";
            rbStepAutostop.Text = "Sprung, autostop";
            rbRectContinous.Text = "kont. Rechteck";
            rbInputAtADC.Text = "w vom AD";
            rbImpulsAutostop.Text = "Impuls, autostop";
            // 
            // groupBox7
            // 
            groupBox7.Text = "Anfangswerte nach RUN";
            // 
            // groupBox5
            // 
            groupBox5.Text = "Signal AMP an";
            // 
            // groupBox6
            // 
            groupBox6.Text = "Xr nach Autostop";
            // 
            // cbNoiseZ1
            // 
            cbNoiseZ1.Text = "Rauschen an Z1";
            toolTip1.SetToolTip(this.cbNoiseZ1, "Kann zur LS- Offline-Identifikation genutzt werden");
            // 
            // rbInitialUoffByP
            // 
            rbInitialUoffByP.Text = "Uoff geregelt mit PI";
            // 
            // rbInitialUoffByPI
            // 
            rbInitialUoffByPI.Text = "Uoff geregelt mit Kask. Reg.";
            // 
            // rbInitialXByCon
            // 
            rbInitialXByCon.Text = "Uoff geregelt mit gewähltem Reg";
            // 
            // groupBox10
            // 
            groupBox10.Text = "Regler Parameter";
            // 
            // groupBoxLimit
            // 
            groupBoxLimit.Text = "Begrenzung Xr";
            // 
            // cbLimitation
            // 
            cbLimitation.Text = "Aktiviert +-";
            // 
            // label29
            // 
            label29.Text = "Totzonen-Komp.";
            // 
            // groupBox8
            // 
            groupBox8.Text = "Streckenparameter";
            // 
            // label21
            // 
            label21.Text = "Signal X an Kanal";
            // 
            // toolTip1
            // 
      
            toolTip1.SetToolTip(this.butFreeContr, "Freier PID");
            toolTip1.SetToolTip(this.buttonStop, "Stoppt Echtzeitmodus");
            toolTip1.SetToolTip(this.buttonRUN, "Startet Echtzeitmodus");
            
            //
            // labelMaxPoints
            // 
            labelMaxPoints.Text = maxpts + maxpoints.ToString() ;
            // 
            // TabPage1
            // 
            tabPage1.Text = "Kurven";
            // 
            // tabPagePar
            // 
            tabPagePar.Text = "Parameter";
            // 
            // tabPage3AdvPar
            // 
            tabPage3AdvPar.Text = "mehr Parameter";
            // 
            // tabPage5x
            // 
            tabPage5x.Text = "Letzte X- werte";
            // 
            // tabPage4LastXr
            // 
            tabPage4LastXr.Text = "Letzte Xr- Werte";
            // 
            // tabPage7LastW
            // 
            tabPage7LastW.Text = "Letzte W- Werte";
            // 
            // tabPage6ConPar
            // 
            tabPage6ConPar.Text = "Alle p-q-Reglerparameter";
            // 
            // label7
            // 
            label7.Text = "p-q- Liste aller Regler";
            // 
            // butLoadContr
            // 
            toolTip1.SetToolTip(this.butLoadContr, "Lade kompletten Set aller Regler");
            // 
            // butSaveContr
            // 
            toolTip1.SetToolTip(this.butSaveContr, "Speichere kompletten Set aller Regler");
            // 
            // butAktivatepqChange
            // 
            toolTip1.SetToolTip(this.butAktivatepqChange, "Aktiviert Änderungen anden p-q- Werten");
            butAktivatepqChange.Text = "Aktiviere Änderungen";
            // 
            // groupBox9
            // 
            groupBox9.Text = "Identifizierte Streckenparameter";
            // 
            // cbAdaptionActive
            // 
            cbAdaptionActive.Text = "Adaptive Regler aktiv";
            // 
            // cbIdentificationActive
            // 
            cbIdentificationActive.Text = "Online-Identifikation aktiv";
            // 
            // TSBClearLast
            // 
            this.TSBClearLast.ToolTipText = "Lösche letzte Kurve";
            this.tsbClearAll.ToolTipText = "Lösche alle Kurven";

            // Tells the chart control to use its German captions.
            this.chart2D1.Germanlanguage = true;
            toolTip1.SetToolTip(this.butdrawAgain, "Zeichne nochmal");
            //
            // Image in About
            //
            acinfo.pictureBoxGer.Visible = true;
            // 
            // gbReglerWahl
            // 
            gbReglerWahl.Text = "PFC- Modell Wahl";
            rbPT1.Text = "PT1-Modell 1";
            rb2PT1.Text = "2PT1-Modell 1";
            rB2PT1_2.Text = "2T1- Modell 2";
            rB2PT1_3.Text = "F(z) Grad 2 V1";
            rBFZ2.Text = "F(z) Grad 2 V2";
            cBModelLimited.Text = "Modell Ausg. begrenzt";
            // 
            // gbPT1
            // 
            gbPT1.Text = "PT1-Modell";
            // 
            // gb2PT1
            // 
            gb2PT1.Text = "2PT1 - Modell";
            // 
            // gBIT1
            // 
            gBIT1.Text = "IT1- Modell";
            // 
            // buttonActPFCChanges
            // 
            buttonActPFCChanges.Text = "Aktiviere Änderung";
            nlarger2notpossible = "n>2 nicht möglich";
            label31.Text = "DA- Ausgang";
            label32.Text = "AD- Eingang";
        }
      

        /// <summary>
        /// Computes one sample of the simple controller. It writes the yout from the previous call
        /// to the DA before computing a new one, so each output reaches the process one tick after
        /// it is computed. For Ncon 0, 1, 2, 3, 5 and 6 the output is zero; any other value gives a
        /// proportional controller with gain 10. Example: w = 2.0 and val = 1.5 give regd = 0.5 and
        /// yout = 5.0, before z1, dead-zone compensation and limits are applied.
        /// </summary>
        public void stud_algorithm()
        {
            double regd;
            meinMain.ADCinput((short)nudSignalIn.Value, ref val);
            // Outputs the value computed on the previous tick; the new yout below is only written
            // on the next call.
            meinMain.DACoutput((short)nudChanDA.Value, yout);
            youtDisplay = yout;
            // Control error, setpoint minus measured value.
            regd = w - val;

            switch (Ncon)
            {
                case 0:
                    yout = 0;
                    break;
                case 1:
                    yout = 0;
                    break;
                case 2:
                    yout = 0;
                    break;
                case 3:
                    yout = 0;
                    break;
                case 6:
                    yout = 0;
                    break;
                case 5:
                    yout = 0;
                    break;
                default:
                    yout = 10.0 * regd;      // Reglerausgang p- Anteil
                    break;
            } 

            // Z1 is added after the controller, so a disturbance step on Z1 acts directly at the
            // process input.
            yout += z1;

            // Pushes the output away from zero by DZcompensation to bridge the actuator dead zone.
            // Example: with DZcompensation = 0.1, 0.3 becomes 0.4 and -0.3 becomes -0.4. An output
            // of exactly 0 takes the else branch and becomes -0.1.
            if (yout > 0) yout += DZcompensation; else yout -= DZcompensation;

            // limit_low is entered as a positive magnitude and negated here. Example: limitation =
            // 5 and limit_low = 2 clamp the output to the range -2 to 5.
            if (cbLimitation.Checked)
            {
                if (yout > limitation) yout = limitation;
                if (yout < -limit_low) yout = -limit_low;
            }
        }

        /** Sample event handler function for multimedia timer.
		 */
        private void EventVomMMTimer(TMultimediaTimer sender)
        {
            // t0end keeps the start of the previous tick, so t0start - t0end is the real sampling
            // period in stopwatch ticks. It is summed into t0avr and averaged by timer2_Tick.
            t0end = t0start;

            t0start = stopwatch1.ElapsedTicks;

            double t0avrcheck;

            t0avr += t0start - t0end;       // check T- Abweichung



            // Marks the start of the computation; dt at the end of the handler is the time spent
            // in this tick.
            dtstart = stopwatch1.ElapsedTicks;

            
            // Writes 1 to the separate impulse channel so the start of each tick can be seen on
            // that channel.
            if (cbDA1impulse.Checked) meinMain.DACoutput((short)nudChanImpulse.Value, 1);  // aktiviert meinen Impulsgeber zu anfang des realtime Algorithmus

            // Aufnehmen einer Kurve oder identifikation ohne Regelung:
            //
            if (onRecord)
            {
                // Recording goes on while irtc < numPoints. Column 0 of each array holds the time,
                // irtc * t0rtc. Example: irtc = 3 and t0rtc = 0.01 give 0.03.
                if (irtc < numPoints.Value)
                {
                    idisplay = irtc;
                    minmax.progress = irtc;
                    ayval[irtc,0] = irtc*t0rtc;
                    awval[irtc, 0] = irtc * t0rtc;
                    axrval[irtc, 0] = irtc * t0rtc;

                    // In impulse mode w goes back to uoff from sample pulse + 1 on, so the step at
                    // w lasts samples 0 to pulse.
                    if (rbImpulsAutostop.Checked && (irtc > pulse) ) w = uoff;  // impuls off after buffer length delay

                    // Open-loop process step. The DA gets the averaged output held before the step
                    // (youtdisplayfiltered) plus amp, and both disturbances are zeroed. No
                    // controller runs, and awval is not written in this branch.
                    if (procSR)
                    {
                        w = amp;
                        z1 = 0;
                        z2 = 0;
                        meinMain.DACoutput((short)nudChanDA.Value, youtdisplayfiltered + w);
                        youtDisplay = youtdisplayfiltered + w;

                        meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                        // First-order filter that runs on its own filtered output: new = B1 * raw
                        // - A1 * previous filtered value.
                        val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
                        valPFCfiltold = val;

                        // The first sample becomes the baseline for the unit-step normalisation
                        // below, and the first Xr point is forced to 0.
                        if (irtc == 0)
                        {
                            firstVal = val;
                            axrval[0, 1] = 0;
                        }

                        if (!cBUnitSR.Checked)
                        {
                            ayval[irtc, 1] = val;
                            axrval[irtc, 1] = w + youtdisplayfiltered;
                        }
                        else // normierung der Streckensprungantwort auf Einheitssprungantwort
                        {
                            // Normalises to a unit step response. Example: firstVal = 1.0, val =
                            // 1.8 and amp = 0.5 give 1.6. With amp = 0 the double division yields
                            // infinity or NaN.
                            ayval[irtc, 1] = (val-firstVal)/w;      // X
                            axrval[irtc, 1] = w;        // W
                        }
                    }
                    else
                    {

                        // On the first recorded sample, every controller and filter history is
                        // seeded with the pre-step output and the current measurement, so the
                        // controller starts from the held operating point instead of from zero.
                        if (irtc == 0)
                        {
                            yout = youtdisplayfiltered;   //  Sprung am Ausgang im nächsten intervall

                            yold = yout;                        // PI- Regler
                            yold2 = yout;

                            // Only indices 1 to mgradIdent + 2 of xr and xa are seeded; index 0
                            // keeps its previous value.
                            for (int i = 1; i <= (mgradIdent + 2); i++)
                            {
                                xr[i] = yout;
                                xa[i] = val;
                            }

                            for (int i = 0; i < fXg.Length; i++)
                            {
                                fXg[i] = yout;
                                fXm[i] = yout;
                            }

                            valold = val;
                            fYrold2 = yout;  // Vfilter
                            fYrold = yout;

                            valfiltold = val;  // HPfilter
                            valfilt = val;
                            valPFCfiltold = val;

                            // Applies the step to whichever input is selected (W, Z1 or Z2). These
                            // are radio buttons, so only one block takes effect.
                            if (rbSignalAtW.Checked)
                            {   // alwayws no- read- chan open
                                w = uoff + amp;
                                z1 = 0;
                                z2 = 0;
                            }
                            if (rbSignalAtZ1.Checked)
                            {
                                w = uoff;
                                z1 = amp;
                                z2 = 0;
                            }
                            if (rbSignalAtZ2.Checked)
                            {
                                w = uoff;
                                z1 = 0;
                                z2 = amp;
                            }
                        }

                        // Both algorithms read val and leave the new controller output in yout.
                        if (rBStud.Checked)
                        {
                            stud_algorithm();
                        }
                        else
                        {
                            ProfAlgorithm();
                        }
                        


                        ayval[irtc, 1] = val;
                        awval[irtc, 1] = w;

                        // With rbReal the output is stored one sample later (index irtc + 1),
                        // matching the one-tick delay with which stud_algorithm writes yout to the
                        // DA. Point 0 is set to 0.
                        if (rbReal.Checked)   // realvalue of Xr
                        {
                            axrval[irtc + 1, 1] = yout;
                            if (irtc == 0) axrval[0, 1] = 0;
                        }
                        else
                            axrval[irtc,1] = yout;
                    }

                    irtc++;

                    if (cbRealtimeDevice.Checked)
                    {
                        meinMain.frmRTdevice.DrawRT(w, val, cbDisplayW.Checked, t0rtc);
                    }
                }
                else
                {
                    // The buffer is full. The handler stops the multimedia timer and timer2 and
                    // keeps the sample count, then creates the reports, resets irtc and disables
                    // the record and stop buttons. Finally it switches to the curves tab and
                    // starts timerDraw to plot the result.
                    onRecord = false;
                    MMTimer1.Enabled = false;
                    System.Threading.Thread.Sleep(100);
                    timer2.Enabled = false;
                    lastNbOfPoints = irtc;


                    // If rbXrAfterStepZero is not checked, the last output stays on the DA after
                    // recording.
                    if (rbXrAfterStepZero.Checked)
                        meinMain.DACoutput((short)nudChanDA.Value, 0.0);

                    // The reports are produced from inside the handler right after recording ends,
                    // with onRecord already false.
                    tsbReportX__Click_1(sender, null);   // Report muss nach problemen mit dem onRecord hier aufgerufen werden
                    tsbReportXr_Click(sender, null);
                    tsbReportW_Click(sender, null);

                    // nb keeps the number of recorded points before irtc is reset for the next
                    // recording.
                    nb = irtc;
                    irtc = 0;

                    buttonStop.Enabled = false;
                    buttonRSR.Enabled = false;
                    butProcStepResp.Enabled = false;
                    tStripProgressBar1.Visible = false;
                    RunOn = false;
               
                    Tabs.SelectedTab = tabPage1;

                    timerDraw.Enabled = true;
                }
            }
            else             // realtime run without record
            {



                // Holds an initial operating point. InitialType selects: 0 outputs zero, 1 outputs
                // xroff, 2 runs a PI controller, 3 runs a cascade of speed and position loops, 4
                // runs ProfAlgorithm. Cases 0 and 1 still read and filter val so the display and
                // later steps see a current measurement.
                if (stepOn)   // Initial step
                {
                    switch (InitialType)
                    {
                        case 0: youtI = 0;
                            meinMain.DACoutput((short)nudChanDA.Value, youtI);
                                meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                                val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
                                valPFCfiltold = val;
                            break;
                        case 1: youtI = xroff;
                                meinMain.DACoutput((short)nudChanDA.Value, youtI);
                                meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                                val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
                                valPFCfiltold = val;
                            break;
                        case 2: double regdI;
                                meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                                val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
                                valPFCfiltold = val;
                                regdI = w - val;
                                // Incremental PI law. Example: yoldI = 1, q0Init = 2, q1Init =
                                // -1.8, regdI = 0.5 and previous error xd1Init = 0.6 give 1 + 1.0
                                // - 1.08 = 0.92.
                                youtI = yoldI + q0Init * regdI + q1Init * xd1Init;        // Reglerausgang PI- Anteil
                                yoldI = youtI;
                                xd1Init = regdI;

                                if (cbLimitation.Checked)
                                {
                                    if (youtI > limitation) youtI = limitation;
                                    if (youtI < -limit_low) youtI = -limit_low;
                                }

                                meinMain.DACoutput((short)nudChanDA.Value, youtI);
                            break;
                        case 3: meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                                val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
                                valPFCfiltold = val;
                                regdI = w - val;

                                // The inner loop uses ncas, the measured rate (difference of val
                                // divided by t0rtc), and the outer loop gives a rate setpoint of
                                // 30 times the error. The inner incremental controller then acts
                                // on the rate error xdncas.
                                ncas = (val - x1casI) / t0rtc;
                                wncas = 30 * regdI;
                                xdncas = wncas - ncas;
                                youtI = yoldI + 0.201 * xdncas - 0.17 * xdn1casI;
                                x1casI = val;
                                xdn1casI = xdncas;

                                // Anti-windup: outside the limits, the output is pulled back by
                                // 0.031 * xdncas before it is stored in yoldI. The clamp that
                                // follows limits only the value written to the DA, not the stored
                                // state.
                                if ((youtI > limitation) || (youtI < -limit_low) ) youtI += -0.031 * xdncas;// Anti-windup

                                yoldI = youtI;

                                if (cbLimitation.Checked)
                                {
                                    if (youtI > limitation) youtI = limitation;
                                    if (youtI < -limit_low) youtI = -limit_low;
                                }

                                meinMain.DACoutput((short)nudChanDA.Value, youtI);
                            break;
                        case 4: ProfAlgorithm();
                                youtI = yout;
                            break;
                    }

                    youtDisplay = youtI;

                    // youtdisplayfiltered takes the average from the previous tick before it is
                    // updated. procInputBeforePSR then becomes the mean of the last 10 outputs
                    // including this one. Example: a constant output of 2.0 for 10 ticks gives
                    // 2.0. The process step test starts from this mean.
                    youtdisplayfiltered = procInputBeforePSR;
                    xrBeforeStep[9] = youtI;     // last
                    procInputBeforePSR = youtI;

                    for (int x = 0; x < 9; x++)       // shifting window of n elements
                    {
                        procInputBeforePSR += xrBeforeStep[x];
                        xrBeforeStep[x] = xrBeforeStep[x + 1];
                    }

                    procInputBeforePSR /= 10.0; // filter factor

                    if (cbRealtimeDevice.Checked)
                    {
                        meinMain.frmRTdevice.DrawRT(w, val, cbDisplayW.Checked, t0rtc);
                    }
                    // Processes pending window messages from inside the timer handler.
                    Application.DoEvents();
                }

                // Test-signal generator. indexRec runs from 0 to numPoints and then restarts, so
                // one period has numPoints + 1 samples. In rectangle mode the signal is on while
                // indexRec < pulse. Example: pulse = 50 and numPoints = 200 give 50 samples on and
                // 151 off.
                if (recOn)  // input generator
                {
                    if (binRand) // binär random ausgang
                    {
                        // In binary mode the next character of binaryfile is read at indexRec ==
                        // pulse and at indexRec == numPoints, so the state changes at most twice
                        // per period and wraps to the first bit at the end. binaryfile must be
                        // non-empty, or Substring throws.
                        if ((indexRec == pulse) || (indexRec == numPoints.Value))
                        {
                            if (binaryfile.Substring(BitNb, 1) == "1") pulseOn = true; else pulseOn = false;
                            BitNb++;
                            if (BitNb >= binaryfile.Length) BitNb = 0;
                            meinMain.frmRTdevice.label5.Text = BitNb.ToString() + " of " + binaryfile.Length.ToString();
                        }

                    }
                    else  // Rechteck ausgang
                    {
                        if (indexRec < pulse) pulseOn = true; else pulseOn = false;
                    }

                    // While the signal is on, amp is added at the selected input. While it is off,
                    // every input returns to uoff with both disturbances at zero.
                    if (pulseOn)

                    {

                        if (rbSignalAtW.Checked)
                        {   // allways open loop
                            w = uoff + amp;
                            z1 = 0;
                            z2 = 0;
                        }
                        if (rbSignalAtZ1.Checked)
                        {
                            w = uoff;
                            z1 = amp;
                            z2 = 0;
                        }
                        if (rbSignalAtZ2.Checked)
                        {
                            w = uoff;
                            z1 = 0;
                            z2 = amp;
                        }
                    }
                    else
                    {
                        if (rbSignalAtW.Checked)
                        {   // allways open loop
                            w = uoff;
                            z1 = 0;
                            z2 = 0;
                        }
                        if (rbSignalAtZ1.Checked)
                        {
                            w = uoff;
                            z1 = 0;
                            z2 = 0;
                        }
                        if (rbSignalAtZ2.Checked)
                        {
                            w = uoff;
                            z1 = 0;
                            z2 = 0;
                        }
                    }
                    // In open loop the DA gets w directly and the measurement is only read and
                    // filtered; no controller runs.
                    if (cBOpenLoop.Checked)
                    {
                        meinMain.DACoutput((short)nudChanDA.Value, w);
                        youtDisplay = w;
                        meinMain.ADCinput((short)nudSignalIn.Value, ref val);
                        val = fPFCfiltB1 * val - fPFCfiltA1 * valPFCfiltold;
                        valPFCfiltold = val;
                    }
                    else
                        ProfAlgorithm();
                    indexRec++;
                    if (indexRec > numPoints.Value)
                    {
                        indexRec = 0;
                    }
                    if (cbRealtimeDevice.Checked)
                    {
                        meinMain.frmRTdevice.DrawRT(w, val, cbDisplayW.Checked, t0rtc);
                    }
                    Application.DoEvents();
                }
            }


            // **************** RT ZEIT ENDE
            if (cbDA1impulse.Checked) meinMain.DACoutput((short)nudChanImpulse.Value, 1);  // aktiviert meinen Impulsgeber am ende des realtime Algorithmus

            // Computation time of this tick, kept as a maximum and as a running sum for
            // timer2_Tick.
            dtend = stopwatch1.ElapsedTicks;
            dt = dtend - dtstart;   // Berechnungszeit der vorigen Periode 

            if (dt > dtmax) dtmax = dt;

            cntT0++;

            dtavr += dt;       // Berechnungszeit der vorigen Periode 

     
            //histogramm speicherung T0 und dT

            if (cBHistogram.Checked)
            {
                int index;

                // Bins the measured period in steps of 10 microseconds: ticks * 100000 /
                // Frequency. Example: a 1 ms period lands in bin 100. Values at or above about
                // 9.99 ms all go into bin 999.
                t0avrcheck = t0start - t0end;   // Berechnungszeit der vorigen Periode 

                    index = (int)Math.Round((t0avrcheck * 100000.0) / System.Diagnostics.Stopwatch.Frequency); // index for T0
                    if (t0avrcheck > MaxT0) MaxT0 = t0avrcheck;
                    if (index > 999) index = 999;
                    histT0[index]++;


                    // Bins the computation time dt with the same 10-microsecond resolution and the
                    // same cap at 999.
                    index = (int)Math.Round((dt * 100000.0) / System.Diagnostics.Stopwatch.Frequency); // index for dt
                    if (dt > MaxdT) MaxdT = dt;
                    if (index > 999) index = 999;
                    histdT[index] += 1;
                    histcnt++;
            }

        }



       
        /// <summary>
        /// ##################################
        /// Form closing event
        /// This function is necessary to
        /// dispose the multimedia timer
        /// correctly in all error and normal 
        /// exit cases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormAdaptiveControl_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // clean up multimedia timer correctly
            if (MMTimer1.Enabled)
            {
                // The multimedia timer is disabled before anything else, so it stops calling the
                // handler whatever the close reason.
                MMTimer1.Disable();
            }
            // Closing for any reason other than the user lets the form close normally.
            if (e.CloseReason != CloseReason.UserClosing) return;
            // Disable Realtime window if form is activated
            e.Cancel = true;
            // A user close only hides the form and cancels the close, so this instance and its
            // settings survive for reuse; the real-time device display is switched off.
            this.Visible = false;
            cbRealtimeDevice.Checked = false;
        }
 
        
       /// <summary>
        /// displays the current values in the
        /// status labels
        /// runs on every tick of timer1
        /// </summary>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshes the labels from the values the timer handler last wrote; this handler only
            // reads them.
            labelX.Text = val.ToString("f3");
            labelXr.Text = youtDisplay.ToString("f3");
            labelW.Text = w.ToString("f3");

            labXFiltered.Text = "xrfilt= " + youtdisplayfiltered.ToString("f3");

            toolStripStatusLabel1.Text = "i= " + minmax.progress.ToString();

            // The progress bar maximum is the larger of numPoints and minmax.pts, so
            // minmax.progress stays within range for either source.
            if (numPoints.Value > minmax.pts) tStripProgressBar1.Maximum = (int)numPoints.Value;
            else tStripProgressBar1.Maximum = minmax.pts;

            tStripProgressBar1.Value = minmax.progress;



            // Identification Algorithm
            if (cbIdentificationActive.Checked)
            {
                // Shows the current identified parameters in the labels and in the grid cells.
                teta2DisplayIdent(tetaIdent_b0);
                tetaidtocell(tetaIdent_b0);

            }

            if (cbAdaptionActive.Checked)
            {
                // Recomputes the adaptive controller from the identified model, then refreshes the
                // grid, the PFC parameters and the p-q grid, in that order, once per timer1 tick.
                KT2PFC();
                copydatagrid();
                calcPFC_Parameters();
                pq2DataGrid();
            }

        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Shows averages over the time since the last timer2 tick, then clears the
            // accumulators. The cntT0 > 0 check avoids dividing by zero when no interrupt ran.
            // Example: Frequency = 10,000,000, cntT0 = 100 and t0avr = 10,000,000 give a mean
            // period of 10 ms.
            if (cntT0 > 0)
            {
                double millis = ((double)t0avr / (double)cntT0 / System.Diagnostics.Stopwatch.Frequency) * 1000;
                labelT0.Text = millis.ToString("f6");
                millis = ((double)dtavr / (double)cntT0 / System.Diagnostics.Stopwatch.Frequency)*1000;
                labeldT.Text = millis.ToString("f6");
                // dtmax is the longest computation time in this display interval, converted to
                // milliseconds and reset below.
                millis = ((double)dtmax / (double)System.Diagnostics.Stopwatch.Frequency)*1000 ;
                labeldTMAX.Text = millis.ToString("f6");

                dtmax = 0;
                t0avr = 0;  // mittelung der Zeitmessung
                dtavr = 0;  // mittelung der Algorithmusausführungszeit
                cntT0 = 0;  // mittelung der Zeitmessung
            }

            if (cBHistogram.Checked)
            {
                labelHist.Text = histcnt.ToString();
                // MaxT0 is never reset here, so it shows the longest period seen since histogram
                // collection began, in milliseconds.
                labelMaxT0.Text = (MaxT0 * 1000d / System.Diagnostics.Stopwatch.Frequency).ToString("f2");
            }
        }

 

        /// <summary>
        /// Returns every controller, filter and history state to zero, so a new run does not start
        /// from values left by the last one. It also reloads the limits, xroff, alpha and wichtung
        /// from their text boxes and clears the timing accumulators.
        /// </summary>
        private void initController()
        {
            z1 = 0;
            z2 = 0;

            yold = 0;
            yout = 0;
            xdold2 = 0; // PID
            xdold1 = 0;
            yold2 = 0;

            yoldI = 0;   // PiCon und Cascon
            xdn1casI = 0;
            youtI = 0;


            x1casI = 0;   // Cascon
            xdn1cas = 0;
            yout = 0;
            x1cas = 0;

            for (int i = 0; i < maxnp2; i++)
            {
                xd[i] = 0;
                xr[i] = 0;
                xa[i] = 0;
            }

            // Clears filtnb entries of the pre-step window that the timer handler averages.
            for (int i = 0; i < filtnb; i++)       // shifting window of n elements
            {
                xrBeforeStep[i] = 0;
            }

            procInputBeforePSR = 0;

            for (int i = 0; i < fXd.Length; i++)
            {
                fXd[i] = 0;
                fXg[i] = 0;
                fXm[i] = 0;
            }


            valold = 0;
            fYr = 0;
            fYrold = 0;
            xmodpredold = 0;
            fYrold2 = 0;

            meinMain.ConvertToDouble(tbLimitation.Text, ref limitation);
            meinMain.ConvertToDouble(tBLowLimit.Text, ref limit_low);

            cntT0 = 0;
            t0avr = 0;
            dtavr = 0;

            meinMain.ConvertToDouble(tbXroff.Text, ref xroff);
           
            meinMain.ConvertToDouble(tBAlpha.Text, ref alpha);
            meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);
        }

        /// <summary>
        /// Copies the designed controller coefficients, the pv, qv, p1v, q1v, p2v and q2v arrays
        /// and the initial identification vector from fcontrdes. The loop bound is pv.Length, so
        /// the source arrays are read up to that length. mgradIdent is taken over too and shown in
        /// numericUpDown4.
        /// </summary>
        public void readpv_valuesfromconrdes()
        {

            q0p = meinMain.fcontrdes.q0p;
            q0n = meinMain.fcontrdes.q0n;
            q1n = meinMain.fcontrdes.q1n;
            q0d = meinMain.fcontrdes.q0d;
            q1d = meinMain.fcontrdes.q1d;
            q0i = meinMain.fcontrdes.q0i;
            q1i = meinMain.fcontrdes.q1i;
            q2i = meinMain.fcontrdes.q2i;

            for (int i = 0; i < pv.Length; i++)
            {
                pv[i] = meinMain.fcontrdes.pv[i];
                qv[i] = meinMain.fcontrdes.qv[i];
                p1v[i] = meinMain.fcontrdes.p1v[i];
                q1v[i] = meinMain.fcontrdes.q1v[i];
                p2v[i] = meinMain.fcontrdes.p2v[i];
                q2v[i] = meinMain.fcontrdes.q2v[i];

                f3or = meinMain.fcontrdes.f3or;
            }

            for (int i = 0; i < tetaIdent_b0.Length; i++)
            {
                tetaIdent_b0[i] = meinMain.fcontrdes.tetacd[i];
            }

            mgradIdent = meinMain.fcontrdes._mgradcd;
            numericUpDown4.Value = mgradIdent;

        }

        //
        // starts timers and realtime interrupt
        // handler and initializes all necessary
        // variables
        //
        /// <summary>
        /// run button function
        /// Starts the realtime application with
        /// given parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRUN_Click(object sender, EventArgs e)
        {
            // Starts real-time operation. The timer interval comes from numTimeInterval, and the
            // setpoint, amplitude, dead-zone and noise values are parsed. Controller state is
            // cleared and the DA is set to 0 before the run flags and timers come on. The
            // controller design is then copied in and the PFC parameters are computed.
            int dummy;

            //
            // set defaults and check some
            // input values
            //
            dummy = (int)numTimeInterval.Value;

            MMTimer1.Interval = (uint)numTimeInterval.Value;
            // now start the new multimedia timer
            MMTimer1.Enabled = true;

            meinMain.ConvertToDouble(tbUoff.Text, ref uoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp);
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);
            meinMain.ConvertToDouble(tbNoiseZ1.Text, ref NoiseAtZ1);
           
            // pulse is only re-read when the generator is already active. If TryParse fails, pulse
            // becomes 0.
            if (recOn)
            {
                int.TryParse(tbPulse.Text, out pulse);
            }  

            // With onRecord false, the following ticks take the non-recording branch until a
            // record button is pressed.
            onRecord = false;
            initController();

            meinMain.DACoutput((short)nudChanDA.Value, 0.0);

            // Re-applies the controller-type selection through its change handler.
            rBPFCcon_CheckedChanged(sender, e);


            meinMain.ConvertToDouble(tbLimitation.Text, ref limitation);
            meinMain.ConvertToDouble(tBLowLimit.Text, ref limit_low);


            buttonStop.Enabled = true;
            butProcStepResp.Enabled = true;
            buttonRSR.Enabled = true;
            timer1.Enabled = true;
            timer2.Enabled = true;
            cbDisplayW.Visible = true;
            cbDisplayW.Enabled = true;

            meinMain.ConvertToDouble(tbXroff.Text, ref xroff);

            // Chooses the starting setpoint: xroff if rbInitialXroff is checked, otherwise uoff.
            if (rbInitialXroff.Checked)
            {
                w = xroff;
            }
            else
            {
                w = uoff;
            }

            RunOn = true;

            meinMain.ConvertToDouble(tBAlpha.Text, ref alpha);
            // initident receives the current mgradIdent; readpv_valuesfromconrdes just below may
            // replace it with the value from fcontrdes.
            initident(alpha, mgradIdent, 0);
            meinMain.ConvertToDouble(tBVFident.Text, ref wichtung);
          
            readpv_valuesfromconrdes();
            calcPFC_Parameters();

            meinMain.frmRTdevice.x = 0;
            meinMain.frmRTdevice.xreal = 0;
            meinMain.frmRTdevice.Clear();

            // Random input
            BitNb = 0;

            butActivateChangeFuz_Click(sender, e);


            // Clears the filter and prediction state again after the calls above, so the first
            // tick starts with zero filter histories.
            valold = 0;
            fYrold = 0;   
            fYrold2 = 0;
            fYr = 0;
            xmodpredold = 0;

        }
        /// <summary>
        /// Button RSR
        /// starts recording of the
        /// setpoint or disturbance step response
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRSR_Click(object sender, EventArgs e)
        {
            // Re-reads the step parameters, then counts the curves selected for display. If none
            // is selected, X is selected and a message is shown, because at least one curve must
            // be drawn.
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff);
            meinMain.ConvertToDouble(tbXroff.Text, ref xoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp);
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);

            thisdrawnum = 0;

            if (cbDisplayW.Checked) thisdrawnum++;
            if (cbDisplayX.Checked) thisdrawnum++;
            if (cbDisplayXr.Checked) thisdrawnum++;

            if (thisdrawnum == 0)
            {
                cbDisplayX.Checked = true;
                MessageBox.Show(OneCurvenecessary);
                thisdrawnum = 1;
            }
           

                // Sets the chart title from the localised name and the number of points.
                LOrtc.toptitle = FilterName + "  " + numPoints.Value.ToString() + "  " + points;

                cbDisplayW.Enabled = true;
                tStripProgressBar1.Maximum = minmax.pts;
                tStripProgressBar1.Visible = true;
                // Setting onRecord with procSR false makes the next tick start a closed-loop
                // response. At irtc == 0 the histories are seeded and the step is applied to the
                // selected input.
                onRecord = true;
                procSR = false;

            

            
        }
        #region Button Event Handlers

        /// <summary>
        /// Button Stepresponse
        /// starts recording of the process step response
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butProcStepResp_Click(object sender, EventArgs e)
        {
            // Prepares an open-loop process step response. W is hidden and unchecked because the
            // procSR branch does not record W, so only X and Xr can be drawn.
            meinMain.ConvertToDouble(tbUoff.Text, ref uoff);
            meinMain.ConvertToDouble(tbXroff.Text, ref xoff);
            meinMain.ConvertToDouble(tbAmp.Text, ref amp);
            meinMain.ConvertToDouble(tbComp.Text, ref DZcompensation);

            cbDisplayW.Visible = false;


            thisdrawnum = 0;

            cbDisplayW.Checked = false;

            if (cbDisplayX.Checked) thisdrawnum++;
            if (cbDisplayXr.Checked) thisdrawnum++;

            if (thisdrawnum == 0)
            {
                cbDisplayX.Checked = true;
                MessageBox.Show(OneCurvenecessary);
                thisdrawnum = 1;
            }


                LOrtc.toptitle = FilterName + "  " + numPoints.Value.ToString() + "  " + points;
                
                // With procSR true the recording branch bypasses the controller and steps the DA
                // directly from the held average output.
                onRecord = true;
                procSR = true;
                           
        }

        /// <summary>
        /// Button Stop
        /// stops realtime operation
        /// and closes interrupt handler
        /// via MM - Timer interrupt function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            // The DA is set to 0 before the timer stops, so the process is not left at the last
            // controller output.
            meinMain.DACoutput((short)nudChanDA.Value, 0.0);

            MMTimer1.Disable();
            timer1.Enabled = false;
            timer2.Enabled = false;

            RunOn = false;

            buttonStop.Enabled = false;
            butProcStepResp.Enabled = false;
            buttonRSR.Enabled = false;



            // Clears the recording and generator counters so the next recording or test period
            // starts at sample 0.
            irtc = 0;
            indexRec = 0;


        }

        /// <summary>
        /// Hands this chart to the save-curve form, restores that form if it is minimized, and
        /// brings it to the front so a curve can be saved as a .sim file.
        /// </summary>
        private void tsbWriteReport_Click(object sender, EventArgs e)
        {
            meinMain.frmsavecurve.RefToChart2D = chart2D1;

            if (meinMain.frmsavecurve.WindowState == FormWindowState.Minimized)
                meinMain.frmsavecurve.WindowState = FormWindowState.Normal;

            meinMain.frmsavecurve.Show();
            meinMain.frmsavecurve.BringToFront();

        }

       
        #endregion
    }
}
