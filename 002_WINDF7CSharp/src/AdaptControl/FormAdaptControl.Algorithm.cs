/*
 * Runs one sample of a digital control loop. It writes the output to a DA channel, reads and
 * filters an AD input, and forms the control error from setpoint w. It can also identify model
 * parameters online and recompute the controller, then computes yout with the control law selected
 * by Ncon. After the law runs, the shared history fields are shifted once, so the next call reads
 * this sample's values as its previous ones. Disturbance, noise, dead-zone compensation and limits
 * are applied to the sent value. The other handlers move controller coefficients to and from text,
 * convert q-factors to gain and reset time, and derive PFC model filter coefficients, with small
 * array helpers at the end.
 */
using System;
using System.Windows.Forms;

namespace AdaptControl
{
	/// <summary>
	/// Adaptive Control Software for PID-Controller tuning.
	/// </summary>
	public partial class FormAdaptControl : System.Windows.Forms.Form
	{
		#region Algorithm

		#region Parameter adaptation

		#region PFC

		#region Arbeitsroutinen

		/// <summary>
		/// Each call is one sample: the delayed values yold, xdold1, xdold2, xr, xd, fXd, fXm and
		/// fXg are shifted exactly once near the end, so every law inside the switch reads the
		/// previous call's values through them.
		/// </summary>
		private void ProfAlgorithm()
		{
            // grxd is this sample's error; xmod and xmodold are only used by the PFC branch.
            double grxd, xmodold, xmod;
			int ii;
            
            //Erzeugen von yout !!!
            if(rbReal.Checked) 
			{
				// In real mode the value sent here is yout from the previous call, so the DA
				// output lags the computation by one sample; in ideal mode it is sent at the end
				// right after being computed.
				meinMain.DACoutput(Convert.ToInt16(nudChanDA.Value),yout);
				youtDisplay=yout;
			}
            
            // Eingangsgroesse 
			meinMain.ADCinput(Convert.ToInt16(nudSignalIn.Value),ref val);

            // Filter fuer Eingangsgroesse							
			val=fPFCfiltB1*val-fPFCfiltA1*valPFCfiltold;

            // Storing the filtered value makes the input filter recursive:
            // val(k)=B1*raw(k)-A1*val(k-1). For example B1=0.5, A1=-0.5, raw=2, old=0 gives val=1.
            valPFCfiltold=val;
            // negatives Minimalprinzip: w-v-z2
			grxd=w-val-z2;        

			// Index 0 holds the current error; higher indices are filled by the shift at the end
			// of the method.
			xd[0]=grxd;
			fXd[0]=grxd;

            // online-parameterschaetzung
			if(cbIdentificationActive.Checked)
			{
                // identifikation
				schaetzvec(val,ref tetaid,mgradIdent,gamma);
                // umwandeln von parametervektor in zaehlerpoly und
				teta2tetab0();

			}

            // controller calculation
			if(cbAdaptionActive.Checked)
			{
				calccontroller();
			}

            // verschiedene regelgesetze
			switch (Ncon) 
			{
				// Pure proportional law on the current error.
				case 0 : // proportional
					yout=q0p*grxd;
					break;
				// Discrete PD: y(k)=q0d*e(k)+q1d*e(k-1), with no output feedback.
				case 1 : // pd discrete
					yout=q0d*grxd+q1d*xdold1;
					break;
				// Recursive PI form. With p1n=1, q0n=2, q1n=-1.8 and a constant error of 1, the
				// output grows by 0.2 every sample.
				case 2 : // pid1
					yout=p1n*yold + q0n*grxd + q1n*xdold1;
					break;
				// Second-order difference form using the errors of the last two samples.
				case 3 : // pid2
					yout=p1i*yold + q0i*grxd + q1i*xdold1 + q2i*xdold2;
					break;
				// Clamping: when the output leaves [-limit_low, limitation], subtracting
				// (q0n+q1n)*e leaves yold+q1n*(e(k-1)-e(k)), which drops the integrating
				// increment. With the numbers above it stays at yold instead of rising by 0.2.
				case 4 : // pid clamp
					yout=p1n*yold + q0n*grxd + q1n*xdold1;
					if(cbLimitation.Checked)
					{
						if(yout<-limit_low || yout>limitation) 
							yout=yout-((q0n+q1n)*grxd);
					}
					break;
				// Same clamping idea for the second-order law, removing (q0i+q1i+q2i)*e.
				case 5 :
					yout=p1i*yold + q0i*grxd + q1i*xdold1 + q2i*xdold2;
					if(cbLimitation.Checked)
					{
						if(yout<-limit_low || yout>limitation)
							yout=yout-((q0i+q1i+q2i)*grxd);
					}
					break;
				// xr holds past outputs and xd past errors; mgradIdent sets how many of them the
				// law uses.
				case 6 : // DB regulation law 
					xr_db(ref yout, pv,qv,xr,xd,mgradIdent);
					break;
				case 7 : // DB(V+1) regulation law 
					xr_db1(ref yout,p1v,q1v,xr,xd,mgradIdent);
					break;
				case 8 : // OR regulation law 
					xr_or(ref yout, p2v,q2v,xr,mgradIdent, tetaIdent_b0, w, f3or, val); //8
					break;
				// Cascade: ncas is the difference quotient of val over t0rtc (val 1.0 to 1.2 with
				// t0rtc 0.1 gives 2). The outer P part sets the speed target q0ac*e, and an inner
				// incremental PI acts on the speed error.
				case 9 : // Cascaded PI
					ncas=(val-x1cas)/t0rtc;
					wncas=q0ac*grxd;
					xdncas=wncas-ncas;
					yout=yold+q0ic*xdncas+q1ic*xdn1cas;
					x1cas=val;
					xdn1cas=xdncas;
					// This law clips its own output before the shift stores it as yold, so the
					// next increment starts from the bounded value.
					if(cbLimitation.Checked)
					{
						if(yout>limitation) yout=limitation;
						if(yout<-limit_low) yout=-limit_low;
					}
					break;
				// An error of exactly zero selects TwoPointDown.
				case 10 : // Two point controller
					if (grxd>0) yout=TwoPointUp;
						else yout=TwoPointDown;
					break;
				// Free PID with two output feedback terms. When both checkboxes allow it and the
				// output is out of limits, it is recomputed with the PD coefficient set while
				// keeping the same output history.
				case 11:
					yout=p1f*yold + p2f*yold2 + q0f*grxd + q1f*xdold1 + q2f*xdold2;
					// anti windup until now only for standard PID follow-up function needed
					if (cbLimitation.Checked && meinMain.fpidpq.cBAntiwindup.Checked)
					{
						if(yout<-limit_low || yout>limitation) 
						{
							yout=p1f*yold + p2f*yold2 + q0fPD*grxd + q1fPD*xdold1 + q2fPD*xdold2;
						}

					}
					break;
				// The PFC model variants are separate ifs, not else-ifs, so the checked radio
				// button decides which branch computes fYr.
				case 12 : // PFC algorithm
					// save filtered process variable
					valfilt=val;
					if (irtc==71) irtc=71;
					// PT1 model: fXm tracks the model's response to the last fYr. fYr is then
					// chosen so that the model covers the fraction fLh of the error over the
					// horizon. With Km=2, Bh=0.5, Lh=0.4, e=1 and xm=0, fYr=0.4/1=0.4.
					if (rbPT1.Checked)
					{
						// FIR-filter to obtain ym
						fXm[0]=fXm[1]*fA+(1-fA)*fKm*fYr;
						
						// calc yr 
						fYr=(fXd[0]*fLh + fXm[0]*fBh)/(fKm*fBh);
					}
					
					// Inverts the one-step model x(k+1)=-fa1*x+fb1*y so that the next value equals
					// w. With fa1=-0.9, fb1=0.2, w=1 and x=0.5: y=(1-0.45)/0.2=2.75. The non-ideal
					// path uses the model's own prediction instead of the measurement.
					if (rBPT1Bay.Checked) 
					{
						if (rbIdeal.Checked) fYr=(w+fa1*valfilt)/fb1;
							else 
							{
								xmodold=-fa1*valfilt+fb1*fYr;
								fYr=(w+fa1*xmodold)/fb1;
							}
					}

				// The derivative term uses fXg, the stored process values of the last two samples.
				if (rb2PT1.Checked) // mit Vergleichsfilter
				{
					// FIR-filter to obtain xg
					fXm[0]=fYr*fA+fXm[1]*fB+(fXm[1]-fXm[2])/fT0*fC;

					// basis 
					fYr=(fXd[0]*fLh - (fXg[0]-fXg[1])/fT0*fCh + fXm[0]*(1-fBh))/fAh;
				}


				// Same as the branch above, but the derivative term uses differences of the model
				// output fXm.
				if (rB2PT1_2.Checked) // (with Delta-Algorithm) mit Vergleichsfilter
				{
					// FIR-filter to obtain ym
					fXm[0]=fYr*fA+fXm[1]*fB+(fXm[1]-fXm[2])/fT0*fC;

					// basis 
					fYr=(fXd[0]*fLh - (fXm[0]-fXm[1])/fT0*fCh 
						+ fXm[0]*(1-fBh))/fAh;
				}
					
				// The target xmod moves 1/iH of the remaining distance toward w; for valfilt=0,
				// w=1 and iH=4, xmod=0.25. The second-order model is then solved for the input.
				if (rB2PT1_3.Checked)
				{
					// calc prediction of val, valfiltold
					xmod=valfilt+(w-valfilt)/iH;
					if (rbIdeal.Checked) fYr=(xmod
						+fa1*valfilt+fa2*valfiltold-fb2*fYr)/fb1; 
					else // identified model
					{
						// Predicts the current output from past model inputs fYrold and fYrold2
						// instead of the measurement.
						xmodPred=-fa1*valfilt-fa2*valfiltold+fb1*fYrold+fb2*fYrold2;
						xmod=xmodPred+(w-xmodPred)/iH;

						fYr=(xmod+fa1*xmodPred+fa2*valfilt
							-fb2*fYr)/fb1;
					}
					xmodpredold=xmodPred;
				} // end rB2PT1_3


				// Uses the nenfz and Yinfinit values prepared in calcPFC_Parameters.
				if (rBFZ2.Checked) // Ansatz mit FZ-Filter prediction and other
				{
					xmod = 0.0;
					//					calc prediciton by the standard approach 
					if (rbIdeal.Checked) // ideal model
					{
						// x(k+N/T0)
						xmod=valfilt+(w-valfilt)/iH;
						// z1
						z1FZ=fb2*fYrold-fa1*valfilt-fa2*valfiltold;
						// z2
						z2FZ=-fa2*valfilt;
						// old xd
						x1PFC=(fb2*(xmod-z2FZ+fb2/fb1*z1FZ)-fb1*(xmod*(1+fa1)-fb1*xmod*Yinfinit))*nenfz;
						// calc yr
						fYr=(x1PFC-z1FZ)/fb1;
					}
					else // identified model
					{
						xmodPred=-fa1*valfilt-fa2*valfiltold+fb1*fYrold+fb2*fYrold2;
						xmod=xmodPred+(w-xmodPred)/iH;
						// z1
						z1FZ=fb2*fYrold-fa1*xmodPred-fa2*valfilt;
						// z2
						z2FZ=-fa2*xmodPred;
						// new xd
						x2PFC=(fb2*(xmod-z2FZ+fb2/fb1*z1FZ)-fb1*(xmod*(1+fa1)-fb1*xmod*Yinfinit))*nenfz;
						// calc yr
						fYr=(x2PFC-z1FZ)/fb1;
					}
				}

				// fYr is clipped before it becomes both the output and fYrold, so the model's
				// remembered input is the bounded value.
				if(cBModelLimited.Checked) // check wether limits are set to sensible values
				{
					if(fYr>limitation) fYr=limitation;
					if(fYr<-limit_low) fYr=-limit_low;
				}

				// valfiltold supplies the second past sample the two-sample models need.
				valfiltold=valfilt;
				// calc manipulated variable
				yout=fYr;
				// shift
				fYrold2=fYrold;
				fYrold=fYr;
				break;	

				// Each input is either scaled val or its scaled difference quotient, then clipped
				// to [Min,Max]. The bar shows its position in percent: Min=-10, Max=10 and input 5
				// give 75.
				case 13: // fuzzy controller fs
					if (rBP1.Checked) fuzzyinp[0]=fak1Fuz*val;
					if (rBD1.Checked) fuzzyinp[0]=fak1Fuz*(val-valold)/t0rtc;
					if (fuzzyinp[0]>Max1Fuz) fuzzyinp[0]=Max1Fuz;
					if (fuzzyinp[0]<Min1Fuz) fuzzyinp[0]=Min1Fuz;
					pBIn1.Value=Convert.ToInt32(Math.Round((fuzzyinp[0]-Min1Fuz)*100/(Max1Fuz-Min1Fuz)));
					labFuzIn1.Text=fuzzyinp[0].ToString("f2");

					if (rbP2.Checked) fuzzyinp[1]=fak2Fuz*val;
					if (rBD2.Checked) fuzzyinp[1]=fak2Fuz*(val-valold)/t0rtc;
					if (fuzzyinp[1]>Max2Fuz) fuzzyinp[1]=Max2Fuz;
					if (fuzzyinp[1]<Min2Fuz) fuzzyinp[1]=Min2Fuz;
					pBIn2.Value=Convert.ToInt32((Math.Round((fuzzyinp[1]-Min2Fuz)*100/(Max2Fuz-Min2Fuz))));
					labFuzIn2.Text=fuzzyinp[1].ToString("f2");
				
					// fuzzy controler calc
					yout=meinMain.frmFuzEdit.fuzzy(fuzzyinp);
					// The output bar formula assumes a range of -10 to 10 for yout.
					yout=yout*fak3OutFuz;
					if(yout>limitation) yout=limitation;
					if(yout<-limit_low) yout=-limit_low;
					pBOutFuz.Value=Convert.ToInt32(Math.Round(((yout+10)*100/20)));
					labFuzOut.Text=yout.ToString("f2");

					// valold is updated only in the fuzzy cases, so a difference quotient uses val
					// from the last fuzzy sample.
					valold=val;
					break;

				// Inputs are clipped to ±9.9, and the output is clipped to ±10 regardless of the
				// limitation setting.
				case 14: // fuzzy cru
					fuzzyinp[0]=val;
					if (fuzzyinp[0]>9.9) fuzzyinp[0]=9.9;
					if (fuzzyinp[0]<-9.9) fuzzyinp[0]=-9.9;

					// If rBD2 is unchecked, fuzzyinp[1] keeps its previous value.
					if (rBD2.Checked) fuzzyinp[1]=0.1*(val-valold)/t0rtc;
					if (fuzzyinp[1]>9.9) fuzzyinp[1]=9.9;
					if (fuzzyinp[1]<-9.9) fuzzyinp[1]=-9.9;
				
					// fuzzy controler calc
					yout=meinMain.frmFuzEdit.fuzzy(fuzzyinp);
					yout=yout*10; // value range in fuzzycru automatically is between -1 and 1
					if(yout>10) yout=10;
					if(yout<-10) yout=-10;
	
					valold=val;
					break;

				// Any unknown Ncon falls back to the proportional law.
				default :
					yout=q0p*grxd;
					break;
			}


            // shifting
			yold2=yold;
			// The history stores yout before disturbance, noise, dead zone and limits are added,
			// so the laws' yold is their own result rather than the sent value.
			yold=yout;
			xdold2=xdold1;
			xdold1=grxd;
			// Shifts from index mgradIdent+2 down to 2, so xr and xd need at least mgradIdent+3
			// elements.
			for(ii=mgradIdent+2;ii>1;ii--) 
			{
				xr[ii]=xr[ii-1];
				xd[ii]=xd[ii-1];
			}
			xr[1]=yout;
			xd[1]=xd[0];

			// The three-element PFC buffers shift so that index 1 holds this sample next call.
			for(ii=2;ii>0;ii--) 
			{
				fXd[ii]=fXd[ii-1];
				fXm[ii]=fXm[ii-1];
			}

			// shifting process variable
			fXg[1]=fXg[0]; // stellgroesse
			// fXg is updated after the law ran, so the 2PT1 branch differenced the two previous
			// samples.
			fXg[0]=val;

            // adding disturbance
			yout=yout+z1;

			// verrauschte stoergroesse
			if(cbNoiseZ1.Checked) 
			{
				// Adds NoiseAtZ1 times a random integer from 0 to 999, divided by 1000, so the
				// noise only ever pushes upward.
				yout=yout+NoiseAtZ1*(NoiseZ1.Next(1000))/1000;
			}

			// The dead-zone offset follows the sign of the output: 0.5 with DZ 0.2 becomes 0.7,
			// and an output of exactly 0 becomes -0.2.
			if(yout>0) yout=yout+DZcompensation;
				else yout=yout-DZcompensation;

			// limitation
			if(cbLimitation.Checked)
			{	
				// Final clip to [-limit_low, limitation].
				if(yout>limitation) yout=limitation;		
				if(yout<-limit_low) yout=-limit_low;
			}	

            // online param identification
			if(cbIdentificationActive.Checked)
			{
				// The correction uses the value actually sent, after limits; the covariance update
				// must follow because it reads the new gamma.
				korrekvec(yout,val,mgradIdent,kovmat,ref gamma,wichtung);
				kovmatrix(mgradIdent,ref kovmat,gamma,wichtung);
			}
    
			if(rbIdeal.Checked) 
			{
				meinMain.DACoutput(Convert.ToInt16(nudChanDA.Value),yout);
				youtDisplay=yout;
			}
		}
		
		#endregion

		#region Fuzzy Controller

		/// <summary>
		/// Reads the seven fuzzy scaling values used by case 13.
		/// </summary>
		private void butActivateChangeFuz_Click(object sender, System.EventArgs e)
		{
			         
			// fuzzy controller data (here: MC-Narr-S-1)
			meinMain.datatools.ConvertToDouble(tBGain1.Text,ref fak1Fuz);
			meinMain.datatools.ConvertToDouble(tBMin1.Text,ref Min1Fuz);
			meinMain.datatools.ConvertToDouble(tBMax1.Text,ref Max1Fuz);
		
			meinMain.datatools.ConvertToDouble(tBGain2.Text,ref fak2Fuz);
			meinMain.datatools.ConvertToDouble(tBMin2.Text,ref Min2Fuz);
			meinMain.datatools.ConvertToDouble(tBMax2.Text,ref Max2Fuz);
			meinMain.datatools.ConvertToDouble(tBOutFuz.Text,ref fak3OutFuz);
		}


		#endregion

		#endregion

		#region q-Faktoren wechseln


		/// <summary>
		/// Parses the text layout written by Tabs_SelectedIndexChanged_1, where token 0 of each row
		/// is a label. Rows 0–3 hold P, PD, PI and PID. Row 4 gives a count n, followed by n rows
		/// of "q p". Each later block's count row is offset by the preceding counts; for n=3 the
		/// DB(v+1) count sits in row 8.
		/// </summary>
		private void butAktivatepqChange_Click(object sender, System.EventArgs e)
		{
			int nol=tbBeforePQenter.Lines.Length;
			string [] TBbe=new string[nol];
			int ii;
			
			TBbe=tbBeforePQenter.Lines;

			int merk;
			// erg is sized by filtnb, which must exceed the token count of the longest row.
			string [] erg=new string[filtnb];
			meinMain.datatools.Str2NString( TBbe[0] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref q0p);

			meinMain.datatools.Str2NString( TBbe[1] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref q0d);
			meinMain.ConvertToDouble(erg[2],ref q1d);

			meinMain.datatools.Str2NString( TBbe[2] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref q0n);
			meinMain.ConvertToDouble(erg[2],ref q1n);
			meinMain.ConvertToDouble(erg[3],ref p1n);
		
			meinMain.datatools.Str2NString( TBbe[3] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref q0i);
			meinMain.ConvertToDouble(erg[2],ref q1i);
			meinMain.ConvertToDouble(erg[3],ref q2i);
			meinMain.ConvertToDouble(erg[4],ref p1i);

			meinMain.datatools.Str2NString( TBbe[4] ,ref erg,' ');
			merk=Convert.ToInt32(erg[1]);
			// _mgradcd is stored as the count minus one, matching the +1 used when displaying.
			meinMain.fcontrdes._mgradcd=merk-1;

			for(ii=0;ii<merk;ii++) 
			{
				meinMain.datatools.Str2NString( TBbe[5+ii] ,ref erg,' ');
				meinMain.ConvertToDouble(erg[0],ref meinMain.fcontrdes.qv[ii]);
				meinMain.ConvertToDouble(erg[1],ref meinMain.fcontrdes.pv[ii]);
			}
			
			meinMain.datatools.Str2NString( TBbe[5+merk] ,ref erg,' ');
			int merk1=Convert.ToInt32(erg[1]);
			for(ii=0;ii<merk1;ii++) 
			{
				meinMain.datatools.Str2NString( TBbe[6+merk+ii] ,ref erg,' ');
				meinMain.ConvertToDouble(erg[0],ref meinMain.fcontrdes.q1v[ii]);
				meinMain.ConvertToDouble(erg[1],ref meinMain.fcontrdes.p1v[ii]);
			}

			int merk2=merk+merk1;
			meinMain.datatools.Str2NString( TBbe[6+merk2] ,ref erg,' ');
			int merk3=Convert.ToInt32(erg[1]);
			for(ii=0;ii<merk3;ii++) 
			{
				meinMain.datatools.Str2NString( TBbe[7+merk2+ii] ,ref erg,' ');
				meinMain.ConvertToDouble(erg[0],ref meinMain.fcontrdes.q2v[ii]);
				meinMain.ConvertToDouble(erg[1],ref meinMain.fcontrdes.p2v[ii]);
			}
			merk2=merk2+merk3;
			
			meinMain.datatools.Str2NString( TBbe[7+merk2] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref q0ac);
			meinMain.ConvertToDouble(erg[2],ref q0ic);
			meinMain.ConvertToDouble(erg[3],ref q1ic);

			meinMain.datatools.Str2NString( TBbe[8+merk2] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref TwoPointUp);
			meinMain.ConvertToDouble(erg[2],ref TwoPointDown);

			meinMain.datatools.Str2NString( TBbe[9+merk2] ,ref erg,' ');
			meinMain.ConvertToDouble(erg[1],ref q0f);
			meinMain.ConvertToDouble(erg[2],ref q1f);
			meinMain.ConvertToDouble(erg[3],ref q2f);
			meinMain.ConvertToDouble(erg[4],ref p1f);
			meinMain.ConvertToDouble(erg[5],ref p2f);

			// Hidden once applied; any edit shows it again.
			butAktivatepqChange.Visible=false;

		}


		private void tbBeforePQenter_TextChanged(object sender, System.EventArgs e)
		{
			butAktivatepqChange.Visible=true;
		}

		#endregion

		#region Controller design 

		/// <summary>
		/// Converts q0 and q1 to gain and reset time using q0=Kr(1+T0/Tn) and q1=-Kr. For q0=2.2,
		/// q1=-2 and T0=0.1 this gives Kr=2 and Tn=0.1/(1.1-1)=1.
		/// </summary>
		private void tBiniQ0_Leave(object sender, System.EventArgs e)
		{
			double grikdp=0,grikdi=0;

      
			// initial controller parameters
			meinMain.ConvertToDouble(tBiniQ0.Text,ref grikdp);
			meinMain.ConvertToDouble(tBiniQ1.Text,ref grikdi);
      
			tbIniKr.Text=Convert.ToString(-grikdi);
			tBiniTn.Text=Convert.ToString(t0rtc/((-grikdp/grikdi)-1));
	
			q0Init=grikdp;
			q1Init=grikdi;
		}
 

		/// <summary>
		/// Inverse conversion: Kr=2, Tn=1 and T0=0.1 give q0=2.2 and q1=-2.
		/// </summary>
		private void tbIniKr_Leave(object sender, System.EventArgs e)
		{
			double grq0=0,grq1=0;
			meinMain.ConvertToDouble(tbIniKr.Text,ref grq0);
			meinMain.ConvertToDouble(tBiniTn.Text,ref grq1);
			q0Init=grq0*(1+(t0rtc/grq1));
			q1Init=-grq0;

			tBiniQ0.Text=Convert.ToString(q0Init);
			tBiniQ1.Text=Convert.ToString(q1Init);

		}
		


		#endregion

		#endregion

		#endregion

		#region Tabs ( neu zeichnen)
 
		/// <summary>
		/// Appending text fires TextChanged, which shows the apply button, so hiding it must come
		/// last.
		/// </summary>
		private void Tabs_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			int ii;

			if (Tabs.SelectedIndex==6) 
			{
				tbBeforePQenter.Clear();
				tbBeforePQenter.Visible=false;

				tbBeforePQenter.AppendText("P "+q0p.ToString()+CRLF);
				tbBeforePQenter.AppendText("PD "+q0d.ToString()+" "+q1d.ToString()+CRLF);
				tbBeforePQenter.AppendText("PI "+q0n.ToString()+" "+q1n.ToString()+" "+p1n.ToString()+CRLF);
				tbBeforePQenter.AppendText("PID "+q0i.ToString()+" "+q1i.ToString()+" "+
					q2i.ToString()+" "+p1i.ToString()+CRLF);
				tbBeforePQenter.AppendText("DB(v) "+(meinMain.fcontrdes._mgradcd+1).ToString()+CRLF);

				for(ii=0;ii<(meinMain.fcontrdes._mgradcd+1);ii++) 
				{
					tbBeforePQenter.AppendText(meinMain.fcontrdes.qv[ii].ToString()+" ");
					tbBeforePQenter.AppendText(meinMain.fcontrdes.pv[ii].ToString()+CRLF);
				}
				
				tbBeforePQenter.AppendText("DB(v+1) "+(meinMain.fcontrdes._mgradcd+2).ToString()+CRLF);


				for(ii=0;ii<(meinMain.fcontrdes._mgradcd+2);ii++) 
				{
					tbBeforePQenter.AppendText(meinMain.fcontrdes.q1v[ii].ToString()+" ");
					tbBeforePQenter.AppendText(meinMain.fcontrdes.p1v[ii].ToString()+CRLF);
				}
				
				tbBeforePQenter.AppendText("OR "+(meinMain.fcontrdes._mgradcd+1).ToString()+CRLF);
				for(ii=0;ii<(meinMain.fcontrdes._mgradcd+1);ii++) 
				{
					tbBeforePQenter.AppendText(meinMain.fcontrdes.q2v[ii].ToString()+" ");
					tbBeforePQenter.AppendText(meinMain.fcontrdes.p2v[ii].ToString()+CRLF);
				}

				tbBeforePQenter.AppendText("cascaded "+q0ac.ToString()+" "+q0ic.ToString()+" "+q1ic.ToString()+CRLF);
				tbBeforePQenter.AppendText("Twopoint "+TwoPointUp.ToString()+" "+TwoPointDown.ToString()+CRLF);
				tbBeforePQenter.AppendText("PIDfree "+q0f.ToString()+" "+q1f.ToString()+" "+
					q2f.ToString()+" "+p1f.ToString()+" "+p2f.ToString());

				tbBeforePQenter.Visible=true;
				butAktivatepqChange.Visible=false;
			}
		}

		#endregion

		#region Changing Model or N 

		/// <summary>
		/// PT1 models use a horizon of one sample.
		/// </summary>
		private void rbPT1_CheckedChanged(object sender, System.EventArgs e)
		{			
			gb2PT1.Enabled=false;
			gbPT1.Enabled=true;
			numH.Value=1; // very important
			
			gBIT1.Enabled=false;

			if (rBPT1Bay.Checked) gbPFCParam.Enabled=false;
			else gbPFCParam.Enabled=true;
		}

		/// <summary>
		/// For two first-order lags in series, tw=T1*T2/(T1-T2)*ln(T1/T2) is the inflection time of
		/// the step response. For T1=2 and T2=1, tw≈1.386; with T0=0.1, h is about 14, capped at
		/// numH.Maximum. Equal or zero constants give 1E100, so h takes the maximum.
		/// </summary>
		private void CalctwPFC(double t1, double t2, out double tw, double T0, out int h)
		{
			if (t1!=t2 && t1!=0 && t2!=0) // check pm identical values and 0
				tw= t1*t2/(t1-t2)*Math.Log(t1/t2);
			else
				tw=1E100;
			h=Convert.ToInt32(Math.Min(tw/T0,(double)numH.Maximum));
			numH.Value=h;
		}
		/// <summary>
		/// Recomputes tw and the horizon proposal from the current time constants.
		/// </summary>
		private void rb2PT1_CheckedChanged(object sender, System.EventArgs e)
		{
			gbPT1.Enabled=false;
			gb2PT1.Enabled=true;
			gBIT1.Enabled=true;


			double tw=0;
			int h=0;
			double t1=0,t2=0;
			meinMain.ConvertToDouble(tBnumT12PT1.Text,ref t1); // PT1 #1
			meinMain.ConvertToDouble(tBnumT22PT1.Text,ref t2); // PT1 #2
			
			CalctwPFC(t1, t2, out tw, t0rtc, out h);

			labtwPFC.Text="tw "+tw.ToString("g8");
			labhPropoasal.Text="h= "+h.ToString();

			if (rB2PT1_3.Checked || rBFZ2.Checked) 
			{
				numTr.Enabled=false; // because of tn-parameters given by identified model
				dataGridView1.Visible=true; // identified model is editable
			}
			else 
			{
				numTr.Enabled=true; // we need ta and h to determine FIR-Filters
				dataGridView1.Visible=false; // identified model is calculated by FIR-Filters
			}
			numH.Enabled=true; // h needed for FIR-Filters and Disturbance observer
			
			if (rb2PT1.Checked || rB2PT1_2.Checked) gBIT1.Visible=false;
			else gBIT1.Visible=true;
		}
		


		/// <summary>
		/// fLh=1-exp(-T0*H/Tr) is the share of the error removed over the horizon; T0=0.1, H=10 and
		/// Tr=2 give about 0.393. The 2PT1 formulas divide by fT1-fT2, so the two constants must
		/// differ.
		/// </summary>
		private void calcPFC_Parameters()
		{
			double a,b,c,d,e;
			fT0=t0rtc;
			iH=Convert.ToInt32(numH.Value);
			fTr=Convert.ToDouble(numTr.Value);
			fLh=1-(Math.Exp(-1*fT0*iH/fTr));
			
			// identified model 1 --> calc of vector IIR-Filter 
			if (rbPT1.Checked || rBPT1Bay.Checked) 
			{
				meinMain.ConvertToDouble(tBnumKmPT1.Text,ref fKm);
				meinMain.ConvertToDouble(tBnumT1PT1.Text,ref fT1);
				fA=Math.Exp(-fT0/fT1);
				fAh=Math.Exp(-iH*fT0/fT1);
				fBh=1-fAh;

				fa1=-fA; 
				fb1=(1+fa1)*fKm; 
			}
			// identified model 2 --> calc of vector IIR-Filter 
			if (rb2PT1.Checked || rB2PT1_2.Checked) 
			{
				meinMain.ConvertToDouble(tBnumKm2PT1.Text,ref fKm);
				meinMain.ConvertToDouble(tBnumT12PT1.Text,ref fT1);
				meinMain.ConvertToDouble(tBnumT22PT1.Text,ref fT2);
				
				a=Math.Exp(-fT0/fT1);
				b=Math.Exp(-fT0/fT2);
				c=Math.Exp(-fT0*iH/fT1);
				d=Math.Exp(-fT0*iH/fT2);

				fA=fKm*(1-(1/(fT1-fT2))*(fT1*a-fT2*b));
				fAh=fKm*(1-(1/(fT1-fT2))*(fT1*c-fT2*d));
				fB=(fT1/(fT1-fT2))*a-(fT2/(fT1-fT2))*b;
				fBh=(fT1/(fT1-fT2))*c-(fT2/(fT1-fT2))*d;
				fC=(fT1*fT2/(fT1-fT2))*(a-b);
				fCh=(fT1*fT2/(fT1-fT2))*(c-d);
			}
			// identified model 3 for 2PT1 and Ansatz1 -> calc of a1,a2 and b1,b2
			if (rB2PT1_3.Checked || rBFZ2.Checked) 
			{
				meinMain.ConvertToDouble(dataGridView1.Rows[1].Cells[0].Value.ToString(),ref fa1);
				meinMain.ConvertToDouble(dataGridView1.Rows[1].Cells[1].Value.ToString(),ref fb1);
				meinMain.ConvertToDouble(dataGridView1.Rows[2].Cells[0].Value.ToString(),ref fa2);
				meinMain.ConvertToDouble(dataGridView1.Rows[2].Cells[1].Value.ToString(),ref fb2);
			}
			// special translation of PT2 to PFC Ansatz using FZs
			if (rBFZ2.Checked) // calc of nenFZ und Infinit-Yal-Parameter
			{
				// Yinfinit=(1+a1+a2)/(b1+b2) is the inverse static gain. For a1=-1.5, a2=0.56,
				// b1=0.04 and b2=0.02 it is 0.06/0.06=1.
				e=fb1+fb2;
				if (e!=0) Yinfinit=(1+fa1+fa2)/e;
				else Yinfinit=1E10;

				nenfz=-fa1*fb1*fb2+fb2*fb2+fa2*fb1*fb1; // fb=0 --> gibt nicht
																								
				if (nenfz!=0) nenfz=fb1/nenfz;
				else nenfz=1E10;
			}

		}


		/// <summary>
		/// Copies the 2x2 coefficient block only for a second-order identification.
		/// </summary>
		private void copydatagrid()
		{
			if (mgradIdent==2) // von Mo Identifikation auf dataGridView
			{
				dataGridView1.Rows[1].Cells[0].Value=dataGridViewProcessPar.Rows[1].Cells[0].Value; // mo
				dataGridView1.Rows[1].Cells[1].Value=dataGridViewProcessPar.Rows[1].Cells[1].Value; // z1
				dataGridView1.Rows[2].Cells[0].Value=dataGridViewProcessPar.Rows[2].Cells[0].Value; // mo
				dataGridView1.Rows[2].Cells[1].Value=dataGridViewProcessPar.Rows[2].Cells[1].Value; // z1
			}
		}

		/// <summary>
		/// Discretizes two first-order lags into a1, a2, b1 and b2, swapping first so that fT1 is
		/// the larger constant. The results go to the grid, where calcPFC_Parameters reads them.
		/// </summary>
		private void but2PT1toFZ_Click(object sender, System.EventArgs e)
		{
			fT0=t0rtc;
			meinMain.ConvertToDouble(tBnumKm2PT1.Text,ref fKm);
			meinMain.ConvertToDouble(tBnumT12PT1.Text,ref fT1);
			meinMain.ConvertToDouble(tBnumT22PT1.Text,ref fT2);
      
			double e1,e2,k1,k2,k3;

			if (fT1<fT2) 
			{
				double merk=fT2;
				fT2=fT1;
				fT1=merk;
			}
			e2=Math.Exp(-fT0/fT1);
			e1=Math.Exp(-fT0/fT2);

			k1=fKm*fT1*fT2/(fT2-fT1);
			k2=(1/fT1 - 1/fT2 - e1/fT1 + e2/fT2);
			k3=((1/fT1-1/fT2)*e1*e2 - e2/fT1 + e1/fT2);

			fa1=-e1-e2;
			fa2=+e1*e2;
			fb1=k1*k2;
			fb2=k1*k3;

			dataGridView1.Rows[1].Cells[0].Value=fa1.ToString();
			dataGridView1.Rows[1].Cells[1].Value=fb1.ToString();
			dataGridView1.Rows[2].Cells[0].Value=fa2.ToString();
			dataGridView1.Rows[2].Cells[1].Value=fb2.ToString();
		}

		/// <summary>
		/// Integrator plus lag: one pole at 1 gives a1=-1-ex and a2=ex.
		/// </summary>
		private void butIT1toFZ_Click(object sender, System.EventArgs e)
		{
			fT0=t0rtc;
			meinMain.ConvertToDouble(tBnumKIT1.Text,ref fKm);
			meinMain.ConvertToDouble(tBnumTIT1.Text,ref fT1);
			double ex;
      
			double k1,k2;
			k1=fKm*fT1;
			k2=fT0/fT1;
			ex=Math.Exp(-k2);

			fa1=-1-ex;
			fa2=+ex;
			fb1=k1*(k2-1+ex);
			fb2=-k1*(k2*ex-1+ex);

			dataGridView1.Rows[1].Cells[0].Value=fa1.ToString();
			dataGridView1.Rows[1].Cells[1].Value=fb1.ToString();
			dataGridView1.Rows[2].Cells[0].Value=fa2.ToString();
			dataGridView1.Rows[2].Cells[1].Value=fb2.ToString();
		}

		#endregion

		#region Math for IIR-filter for PFC

		/// <summary>
		/// Dot product of the first a elements.
		/// </summary>
		void ZVecMultVec(double[] vec1,double[] vec2, ref double wertz,int a)
		{
			wertz=0.0;
			for (int ii=0;ii<a;ii++) wertz=wertz+vec2[ii]*vec1[ii]; // Matrix multiplizieren
		}
		/// <summary>
		/// mat3 must be a separate array from mat1 and mat2, because rows written early would be
		/// read again by later products.
		/// </summary>
		void MatMultMat(double[,] mat1,double[,] mat2, ref double[,] mat3,int a)
		{
			double d;
			for(int ii=0;ii<a;ii++)
			{
				for(int jj=0;jj<a;jj++)
				{
					d=0;
					for(int kk=0;kk<a;kk++) d=d+mat1[ii,kk]*mat2[kk,jj]; // Matrix multiplizieren
					mat3[ii,jj]=d;
				}
			}
		}
 
		/// <summary>
		/// vec3 must be a separate array from vec1 for the same reason.
		/// </summary>
		void MatMultVec(double[,] mat1,double[] vec1,ref double[] vec3,int a)
		{
			double d;
			for(int ii=0;ii<a;ii++)
			{
				d=0;
				for(int jj=0;jj<a;jj++) d=d+mat1[ii,jj]*vec1[jj]; // Vektor multiplizieren
				vec3[ii]=d;
			}
		}

		void VecMultSc(double[] vec1,double Sc, ref double[] vec3,int a)
		{
			for(int ii=0;ii<a;ii++) vec3[ii]=vec1[ii]*Sc; // Vektor skalar multiplizieren
		}
		void VecAddVec(double[] vec1,double[] vec2, ref double[] vec3,int a)
		{
			for(int ii=0;ii<a;ii++) vec3[ii]=vec1[ii]+vec2[ii]; // Vektor Addition
		}
		void MatSubMat(double[,] mat1,double[,] mat2, ref double[,] mat3,int a)
		{
			for(int ii=0;ii<a;ii++)
			{
				for(int jj=0;jj<a;jj++)
				{
					mat3[ii,jj]=mat1[ii,jj]-mat2[ii,jj];
				}
			}
		}
		/// <summary>
		/// Multiplies by 1/sc; when |sc|≤1E-10 it multiplies by 1E10 instead.
		/// </summary>
		void MatDivSc(ref double[,] mat1,double sc,int a)
		{
			if (Math.Abs(sc)>1E-10) sc=1/sc;
			else sc=1E10;
			for(int ii=0;ii<a;ii++)
			{
				for(int jj=0;jj<a;jj++)
				{
					mat1[ii,jj]=mat1[ii,jj]*sc;
				}
			}
		}
		/// <summary>
		/// Outer product: mat3[i,j]=Vec1[i]*ZVec2[j].
		/// </summary>
		void VecMultZVec(double[] Vec1,double[] ZVec2, ref double[,] mat3,int a)
		{
			for(int ii=0;ii<a;ii++)
			{
				for(int jj=0;jj<a;jj++)
				{
					mat3[ii,jj]=Vec1[ii]*ZVec2[jj]; // Vektor multiplizieren
				}
			}
		}
		#endregion
	}
}
