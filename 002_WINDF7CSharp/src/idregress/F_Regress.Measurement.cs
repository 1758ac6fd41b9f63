/*
 * Handles a regression form's data import, its report and copy-to-main actions, and a
 * step-response measurement. Text boxes from the scope or a controller form are turned into chart
 * curves once they hold more than ten lines. The measurement path goes: starting a multimedia
 * timer that samples an ADC channel, writing a step value to a DAC channel, filling xa until
 * numPoints samples exist, then plotting them against time. The timer callback and the display
 * timer share val, iRtc and the timing accumulators, and the display tick both reports and resets
 * those accumulators.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using WINDF7CSharp;
using MPS;

namespace idregress {
  /// <summary>
  /// Summary description for F_Regress.
  /// </summary>
  public partial class F_Regress : System.Windows.Forms.Form {

    // ***** Init *****
    void tsButReadInternalVal_Click(object sender, System.EventArgs e) {
      // Requires more than ten lines in the scope text box. A positive err from ConvertTB2Chart is
      // shown as an error code and leaves the buttons unchanged.
      int err;
      if (meinMain.fscope.textBox2.Lines.Length > 10) {
        minmaxRegr.init();
        LOregr.init();
        LOregr.legend = "Scope";
        err =        meinMain.datatools.ConvertTB2Chart(ref chart2D1, meinMain.fscope.textBox2, LOregr);
        if (err > 0) MessageBox.Show(errorfile + err.ToString()); else {
          ButtonInitVal.Enabled = true; ButtonOptimize.Enabled = true; TBDrawidentcurve.Enabled = true; BitBtnDrawIdentCurve.Enabled = true;
          TSData.Text = "Scope Data " + Imported; TB15Save.Enabled = true; TabControl.SelectedIndex = 0;
          anzpunkte = meinMain.fscope.textBox2.Lines.Length;
          chart2D1.CurveColor0 = Color.Blue;
        }
      } else MessageBox.Show(NoScopeData);
    }

    void tsbReadRTC_Click(object sender, System.EventArgs e) {
      TextBox tb = null;
      int err;

      // Only "stud" and "adapt" select a source text box; any other selector leaves tb null.
      if (meinMain.controlBoxSelector == "stud") 
        tb = meinMain.frmStudContr.tbLastValuesX; else
      if (meinMain.controlBoxSelector == "adapt")   
        tb = meinMain.frmadaptcon.tbLastValuesX;	else
		    MessageBox.Show(NoRTCData);
      if (tb != null && tb.Lines.Length > 10) {
			  minmaxRegr.init();
			  LOregr.init();
			  LOregr.legend = "RTC";
			  err = meinMain.datatools.ConvertTB2Chart(ref chart2D1, tb, LOregr);
			  if (err > 0) MessageBox.Show(errorfile + err.ToString()); else {
				  ButtonInitVal.Enabled = true; ButtonOptimize.Enabled = true; TBDrawidentcurve.Enabled = true; BitBtnDrawIdentCurve.Enabled = true;
				  TSData.Text = "RTC Data " + Imported; TB15Save.Enabled = true; TabControl.SelectedIndex = 0;
				  // Unlike the scope import, the point count here is one less than the line count.
				  anzpunkte = tb.Lines.Length - 1;
				  chart2D1.CurveColor0 = Color.Blue;
			  }
		  } else  MessageBox.Show(NoRTCData);
    }

    void tSBReport_Click(object sender, System.EventArgs e) {
      string tabs = "      ";

      // Appends a block framed by separator lines: form title, results, parameter count,
      // regression type, then the parameters.
      meinMain.tBMainReport.AppendText(tabs + "________________________________________________________\r\n");
      meinMain.tBMainReport.AppendText("\r\n");
      meinMain.tBMainReport.AppendText(tabs + Text + "\r\n");
      meinMain.tBMainReport.AppendText("\r\n");
      meinMain.tBMainReport.AppendText(tabs + lresults.Text + "\r\n");
      meinMain.tBMainReport.AppendText("\r\n");

      meinMain.tBMainReport.AppendText(tabs + label3.Text + " = " + nbofpar.Value + " \r\n");
      meinMain.tBMainReport.AppendText("\r\n");

      meinMain.tBMainReport.AppendText(tabs + label2.Text + " = " + regrtyp + " \r\n");
      meinMain.tBMainReport.AppendText("\r\n");
      meinMain.tBMainReport.AppendText(tabs + lpar1.Text + " = " + par1.Text + " \r\n");
      meinMain.tBMainReport.AppendText(tabs + lpar2.Text + " = " + par2.Text + " \r\n");
      meinMain.tBMainReport.AppendText(tabs + lpar3.Text + " = " + par3.Text + " \r\n");
      // Parameters 4 to 7 appear only when nbDisPar reaches their index, so nbDisPar = 5 adds par4
      // and par5.
      if (nbDisPar >= 4) meinMain.tBMainReport.AppendText(tabs + lpar4.Text + "=" + par4.Text + " \r\n");
      if (nbDisPar >= 5) meinMain.tBMainReport.AppendText(tabs + lpar5.Text + "=" + par5.Text + " \r\n");
      if (nbDisPar >= 6) meinMain.tBMainReport.AppendText(tabs + lpar6.Text + "=" + par6.Text + " \r\n");
      if (nbDisPar >= 7) meinMain.tBMainReport.AppendText(tabs + lpar7.Text + "=" + par7.Text + " \r\n");

      // For "pid" four extra fields follow, and the second and third get an "s" seconds suffix.
      if (regrtyp == "pid") {
        meinMain.tBMainReport.AppendText("\r\n");
        meinMain.tBMainReport.AppendText(tabs + label4.Text + "\r\n");
        meinMain.tBMainReport.AppendText("\r\n");
        meinMain.tBMainReport.AppendText(tabs + label5.Text + " = " + Edit1.Text + "\r\n");
        meinMain.tBMainReport.AppendText(tabs + label6.Text + " = " + Edit2.Text + "s\r\n");
        meinMain.tBMainReport.AppendText(tabs + label7.Text + " = " + Edit3.Text + "s\r\n");
        meinMain.tBMainReport.AppendText(tabs + label8.Text + " = " + Edit4.Text + "\r\n");
      }
      meinMain.tBMainReport.AppendText("\r\n");
      meinMain.tBMainReport.AppendText(tabs + "________________________________________________________\r\n");
    }

    void butCopyToMain_Click(object sender, System.EventArgs e) {

      // Resets the main chart layout before Memo1 is added as a further curve, which also updates
      // minmaxMain.
      meinMain.LOMain.init();
      meinMain.LOMain.XaxisLog = false;
      meinMain.LOMain.toptitle = SRLSOFF + "  " + Epoints.Text + "  " + simpoints;
      meinMain.LOMain.legend = SRLSOFF;
      meinMain.BringToFront();
      meinMain.datatools.ConvertTB2ChartAdd(ref meinMain.chart2D1, Memo1, ref meinMain.minmaxMain, meinMain.LOMain);
    }

    void maxnbit_ValueChanged(object sender, System.EventArgs e) {
      itzahl = (int)maxnbit.Value;
    }

    void tsBStop_Click(object sender, System.EventArgs e) {
      itact = (int)maxnbit.Value;
    }

    void tSBMeasureSR_Click(object sender, System.EventArgs e) {
      // Setting SelectedTab to another page raises TabControl_SelectedIndexChanged, which calls
      // this handler again with the same settings.
      TabControl.SelectedTab = tPMeasureSR;
      rb2pt1.Checked = true;
      rb2pt1_Click(null, null);

      iRtc = 0; 
      // The interval is in milliseconds, matching the 0.001 factor used when the samples are
      // plotted.
      MMTimer1.Interval = (uint)numTimeInterval.Value;
      MMTimer1.Enabled = true;
      timerDisplaySRMeasure.Enabled = true;
    }

    //**********************************************************
    // EventVomMMTimer
    //**********************************************************

    void EventVomMMTimer(TMultimediaTimer sender) {

      // t0start still holds the previous callback's tick, so dt0 is the period between callbacks,
      // summed in t0avr for averaging.
      t0end = t0start;
      t0start = stopwatch1.ElapsedTicks;
      double dt0 = t0start - t0end;
      t0avr += dt0;

      dtstart = stopwatch1.ElapsedTicks;
    
      meinMain.ADCinput((short)nudSignalIn.Value, ref val);
      // Samples are stored only after buttonStep has been pressed and disabled, and only until
      // numPoints are collected.
      if(iRtc < (int)numPoints.Value && !buttonStep.Enabled) { xa[iRtc] = val; iRtc++; } 

      double dtend = stopwatch1.ElapsedTicks;
      // dt is the time taken by the ADC read alone, summed in dtavr and tracked as a maximum in
      // dtmax.
      double dt = dtend - dtstart;
      if (dt > dtmax) dtmax = dt;
      dtavr += dt;
      cntT0++;
    }

    void buttonStep_Click(object sender, System.EventArgs e) {
      // Disabling the button also arms recording in EventVomMMTimer. The counters are cleared
      // before the step value goes out.
      buttonStep.Enabled = false;
      iRtc = 0;
      t0avr = 0.0;
      dtavr = 0.0;
      dtmax = 0.0;
      meinMain.DACoutput((short)nudChanDA.Value, (double)nUDVas.Value);
    }

    void nUDVbs_ValueChanged(object sender, System.EventArgs e) {
      meinMain.DACoutput((short)nudChanDA.Value, (double)nUDVbs.Value);
      // Keeps the step size when the base value moves, e.g. base 1.0 and stepAmplitude 0.5 set
      // nUDVas to 1.5.
      nUDVas.Value = (decimal)((double)nUDVbs.Value + stepAmplitude);
    }

    void nUDVas_ValueChanged(object sender, System.EventArgs e) {
      // Step amplitude is the difference between step and base value, so it can be negative.
      stepAmplitude = (double)(nUDVas.Value - nUDVbs.Value);
    }

    void timerDisplaySRMeasure_Tick(object sender, System.EventArgs e) {
      labelX.Text = "x= " + val.ToString("f3");
      labelProgI.Text = progress + iRtc.ToString();

      if (cntT0 > 0) {
          // Averages ticks per callback, converts them to seconds with Stopwatch.Frequency, then
          // to ms, e.g. 100000 ticks over 10 callbacks at 10 MHz gives 1 ms.
          double T0 = t0avr / cntT0 / Stopwatch.Frequency * 1000; // s -> ms
          labelT0.Text = T0.ToString("f6");
          double dT = dtavr / cntT0 / Stopwatch.Frequency * 1000; // s -> ms
          labeldT.Text = dT.ToString("f6");

          // Clearing here makes each displayed value an average over one display interval only.
          dtmax = 0.0;
          t0avr = 0.0;
          dtavr = 0.0;
          cntT0 = 0;
      }

      // Once all points are in, sampling stops, the step button is re-enabled and the DAC returns
      // to the base value.
      if (iRtc >= (int)numPoints.Value) {
        MMTimer1.Disable();
        buttonStep.Enabled = true;
        meinMain.DACoutput((short)nudChanDA.Value, (double)nUDVbs.Value);
        timerDisplaySRMeasure.Enabled = false;
        chart2D1.clearAll();
        TabControl.SelectedTab = TSCurve;
        for (int i = 0; i < (int)numPoints.Value; i++)
          chart2D1.setPoint(0, (double)i * 0.001 * (int)numTimeInterval.Value, xa[i]);

        chart2D1.CurveNames[0] = MeasureSR;
        chart2D1.updateNames();
        chart2D1.autoScaling();
        chart2D1.startDrawing();
      }
    }

    void TabControl_SelectedIndexChanged(object sender, System.EventArgs e) {
      if (TabControl.SelectedTab == tPMeasureSR) {
        // Sets the DAC to the base value before the timers start, so sampling begins at rest.
        meinMain.DACoutput((short)nudChanDA.Value, (double)nUDVbs.Value);
        tSBMeasureSR_Click(null, null);
      }
    }

    void numTimeInterval_ValueChanged(object sender, System.EventArgs e) {
      // Calls Enable after updating the interval, so the timer runs afterwards even if it was
      // stopped before.
      MMTimer1.Disable();
      MMTimer1.Interval = (uint)numTimeInterval.Value;
      MMTimer1.Enable();
    }

    protected override void Dispose(bool disposing) {
      // Disposes the designer components before the base form is disposed.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
