/*
 * Updates per-phase flight statistics and penalties for the phase index q from one fresh FSUIPC
 * read. Each call refreshes simulator values, then folds them into arrays indexed by q: speed,
 * vertical speed, pitch, bank and G extremes, light-usage findings, and stall or limit-exceedance
 * remarks with score deductions. Intercept, stall, overspeed and exceedance flags are single
 * fields shared by every phase, so an event is counted once per transition, not once per call. It
 * needs repeated calls during a phase to build its results, and any exception ends that call with
 * no further updates.
 */
using System;
using System.Windows.Forms;
using FSUIPC;

namespace NorlaNix
{
	public partial class Form4 : Form
	{
		public void getParameters(int q)
		{
			try
			{
				// Reads the latest simulator values, so every MainForm value below belongs to this
				// one sample.
				FSUIPCConnection.Process();
				// Altitude is converted from metres to feet and compared with alternateElev: with
				// AltChart 500 m (1640.4 ft) and alternateElev 700, the height is 940.4 ft, under
				// 1050. The glideslope needle position is classified only once, because intercept
				// stays set afterwards.
				if (((double)MainForm.AltChart.Value * 3.2808399 - Form4.alternateElev < 1050.0) & navlat1set & !interceptAbove & !intercept)
				{
					if ((double)MainForm.Glideneedle.Value < -70.0)
					{
						interceptBelow = true;
					}
					if ((double)MainForm.Glideneedle.Value > 70.0)
					{
						interceptAbove = true;
					}
					intercept = true;
				}
				// Latches apprInterceptAbove when, in phase 6 and above 1050 ft, the glideslope
				// needle is beyond 115 and the localizer needle is within ±25.
				if ((q == 6) & !apprInterceptAbove & ((double)MainForm.AltChart.Value * 3.2808399 - Form4.alternateElev > 1050.0) && (double)MainForm.Glideneedle.Value > 115.0 && (double)MainForm.Locneedle.Value < 25.0 && (double)MainForm.Locneedle.Value > -25.0 && (double)MainForm.FromTo.Value == 1.0 && (double)MainForm.GsAlive.Value == 1.0)
				{
					apprInterceptAbove = true;
				}
				// Clears the latch again if the localizer needle moves beyond ±75 while still
				// above 1050 ft.
				if ((((q == 6) & apprInterceptAbove) && (double)MainForm.AltChart.Value * 3.2808399 - Form4.alternateElev > 1050.0) && (((double)MainForm.Locneedle.Value > 75.0) | ((double)MainForm.Locneedle.Value < -75.0)))
				{
					apprInterceptAbove = false;
				}
				if (iasg > maxGspeed[q])
				{
					maxGspeed[q] = iasg;
				}
				// Minimums are only recorded while airborne, so ground values cannot set them,
				// while most maximums are taken on the ground as well.
				if (iasg < minGspeed[q] & MainForm.Ground.Value == 0)
				{
					minGspeed[q] = iasg;
				}
				if (MainForm.Ias.Value / 128 > maxIaspeed[q])
				{
					maxIaspeed[q] = MainForm.Ias.Value / 128;
				}
				if (MainForm.Ias.Value / 128 < minIaspeed[q] & MainForm.Ground.Value == 0)
				{
					minIaspeed[q] = MainForm.Ias.Value / 128;
				}
				// The raw vertical speed divided by 256 gives metres per second; times 60 and
				// 3.28084 gives feet per minute, rounded.
				if (Math.Round((double)MainForm.Vsp.Value * 60.0 * 3.28084 / 256.0) > maxVspeed[q])
				{
					maxVspeed[q] = Math.Round((double)MainForm.Vsp.Value * 60.0 * 3.28084 / 256.0);
				}
				if (Math.Round((double)MainForm.Vsp.Value * 60.0 * 3.28084 / 256.0) < minVspeed[q] & MainForm.Ground.Value == 0)
				{
					if ((q == 2) & (Math.Round((double)MainForm.AltChart.Value * 3.2808399) - (double)elevTakeoff < Form4.pe[25, 7]))
					{
						minVspeed[q] = Math.Round((double)MainForm.Vsp.Value * 60.0 * 3.28084 / 256.0);
					}
					else
					{
						minVspeed[q] = Math.Round((double)MainForm.Vsp.Value * 60.0 * 3.28084 / 256.0);
					}
				}
				if (Math.Round((double)MainForm.Pitch2.Value * (360.0 / constante)) * -1.0 > maxPitc[q])
				{
					maxPitc[q] = Math.Round((double)MainForm.Pitch2.Value * (360.0 / constante)) * -1.0;
				}
				if (Math.Round((double)MainForm.Pitch2.Value * (360.0 / constante)) * -1.0 < minPitc[q] & MainForm.Ground.Value == 0)
				{
					minPitc[q] = Math.Round((double)MainForm.Pitch2.Value * (360.0 / constante)) * -1.0;
				}
				// The check compares magnitudes, and the signed bank value is what gets stored.
				if (Math.Abs(bank) > Math.Abs(maxBanking[q]))
				{
					maxBanking[q] = bank;
				}
				// The G maximum, unlike the other maximums, also requires being airborne; each
				// update also stores the value in gforce.
				if (Math.Round((double)MainForm.Gforce.Value / 6.24 * 100.0 / 10000.0, 2) > maxGforce[q] & MainForm.Ground.Value == 0)
				{
					maxGforce[q] = gforce = Math.Round((double)MainForm.Gforce.Value / 6.24 * 100.0 / 10000.0, 2);
				}
				if (Math.Round((double)MainForm.Gforce.Value / 6.24 * 100.0 / 10000.0, 2) < minGforce[q] & MainForm.Ground.Value == 0)
				{
					minGforce[q] = gforce = Math.Round((double)MainForm.Gforce.Value / 6.24 * 100.0 / 10000.0, 2);
				}
				// The flap setting for phase 1 is captured only while on the ground.
				if (q == 1 & MainForm.Ground.Value == 1)
				{
					flap[q] = (double)flaps;
				}
				// Stall and limit checks are skipped for phases 1, 8 and 9.
				if (q != 1 && q != 8 && q != 9)
				{
					// A stall counts only above 12 on galt and only on the change into stall; the
					// remark is written only for the first stall in this phase, but the score is
					// deducted each time.
					if (MainForm.Stall.Value == 1 & !stallOcur & galt > 12.0)
					{
						seriousIssues = true;
						score -= pe[7, 2];
						stallOcur = true;
						fstime();
						countStall[q]++;
						LogMessage(" Stall:" + countStall[q].ToString());
						if (countStall[q] == 1)
						{
							remarks[q] = remarks[q] + "Stall IAS: " + (MainForm.Ias.Value / 128).ToString() + " knt. UTC: " + curtime + " (-" + pe[7, 2].ToString() + "%). ";
						}
					}
					if (MainForm.Stall.Value == 0 & stallOcur)
					{
						stallOcur = false;
						fstime();
						if (countStall[q] == 1)
						{
							remarks[q] = remarks[q] + "Recover: " + curtime + ". ";
						}
					}
					// Every overspeed entry deducts the penalty and appends a remark, and every
					// exit appends a recovery time.
					if (MainForm.Overspeed.Value == 1 & !overSpdOcur)
					{
						seriousIssues = true;
						score -= pe[12, 2];
						overSpdOcur = true;
						fstime();
						countOverspeed[q]++;
						remarks[q] = remarks[q] + "Overspeed IAS: " + (MainForm.Ias.Value / 128).ToString() + " knt. UTC:" + curtime + " (-" + pe[12, 2].ToString() + "%). ";
					}
					if (MainForm.Overspeed.Value == 0 & overSpdOcur)
					{
						overSpdOcur = false;
						fstime();
						remarks[q] = remarks[q] + "Recover: " + curtime + ". ";
					}
					if (MainForm.GearSpeedExceed.Value == 1 & !gearExceed)
					{
						seriousIssues = true;
						score -= pe[19, 2];
						gearExceed = true;
						// Unlike the other events, this one takes its time from fstimeLocal and
						// labels it local time.
						fstimeLocal();
						remarks[q] = remarks[q] + "Gear Speed Exceeded IAS: " + (MainForm.Ias.Value / 128).ToString() + " knt. Local Time: " + curtime + " (-" + pe[19, 2].ToString() + "%). ";
					}
					if (MainForm.GearSpeedExceed.Value == 0 & gearExceed)
					{
						gearExceed = false;
					}
					if (MainForm.FlapSpeedExceed.Value == 1 & !flapExceed)
					{
						seriousIssues = true;
						score -= pe[20, 2];
						flapExceed = true;
						fstime();
						remarks[q] = remarks[q] + "Flap " + flaps.ToString() + "° Speed Exceeded, IAS: " + (MainForm.Ias.Value / 128).ToString() + " knt. UTC: " + curtime + "(-" + pe[20, 2].ToString() + " %). ";
					}
					if (MainForm.FlapSpeedExceed.Value == 0 & flapExceed)
					{
						flapExceed = false;
					}
				}
				int lowAltitude = 9000;
				int highAltitude = 11000;
				// Between 9000 and 11000 ft no landing-light branch runs; in phase 4 with crsAlt
				// and ialt both below 11000, lightAbove is cleared instead.
				if (q == 4 & Form4.crsAlt < 11000 & ialt < 11000.0 & MainForm.Ground.Value == 0)
				{
					lightAbove[q] = false;
				}
				else if (ialt < (double)lowAltitude & MainForm.Ground.Value == 0)
				{
					// The first airborne sample below 9000 ft decides lightUnder: lights off sets
					// it, lights on clears it, and landingLightCheckedU prevents a second
					// decision.
					if (!GetBit(MainForm.lights.Value, 3) && !landingLightCheckedU[q])
					{
						landingLightCheckedU[q] = true;
						lightUnder[q] = true;
					}
					// If the lights were off at first check, the altitude where bit 3 first turns
					// on is kept; the zero test makes it a one-time record.
					if (lightUnder[q] & GetBit(MainForm.lights.Value, 3) & altLandingLightUnder[q] == 0.0)
					{
						altLandingLightUnder[q] = ialt;
					}
					if (GetBit(MainForm.lights.Value, 3) && !landingLightCheckedU[q])
					{
						landingLightCheckedU[q] = true;
						lightUnder[q] = false;
					}
				}
				else if (ialt > (double)highAltitude & MainForm.Ground.Value == 0)
				{
					// Above 11000 ft the logic is mirrored: lights on at first check sets
					// lightAbove, and the altitude where they are first turned off is recorded.
					if (GetBit(MainForm.lights.Value, 3) && !landingLightCheckedA[q])
					{
						landingLightCheckedA[q] = true;
						lightAbove[q] = true;
					}
					if (lightAbove[q] & !GetBit(MainForm.lights.Value, 3) & altLandingLightAbove[q] == 0.0)
					{
						altLandingLightAbove[q] = ialt;
					}
					if (!GetBit(MainForm.lights.Value, 3) && !landingLightCheckedA[q])
					{
						landingLightCheckedA[q] = true;
						lightAbove[q] = false;
					}
					// Built only once, in phase 5, when the lights are on again after having been
					// switched off or were off at first check.
					if (GetBit(MainForm.lights.Value, 3) && landingLightCheckedA[q] && landingLightAbove == "" && q == 5 && (altLandingLightAbove[q] != 0.0 | !lightAbove[q]))
					{
						landingLightAbove = "Landing Lights turned on at: " + Math.Round(ialt).ToString() + " Feet (-" + pe[21, 3].ToString() + "%). ";
					}
					if (GetBit(MainForm.lights.Value, 4) && ialt > 11000.0)
					{
						taxilightAbove[q] = true;
					}
				}
				if (MainForm.timeofday.Value != 1 | true)
				{
					timeofday[q] = true;
					// Strobe and nav tracking runs only for phases 2 to 7 while airborne, and
					// stops for a phase once an altitude is stored.
					if (q > 1 & q < 8 & MainForm.Ground.Value == 0)
					{
						if (altStrobeLight[q] == 0.0)
						{
							// Lights already on at first look set strobeLights, so no altitude is
							// ever recorded; lights off set strobeLightsOn, and the later turn-on
							// records ialt.
							if (!strobeLightsOn[q] & !strobeLights[q] & GetBit(MainForm.lights.Value, 5))
							{
								strobeLights[q] = true;
							}
							else if (!strobeLightsOn[q] & !strobeLights[q] & !GetBit(MainForm.lights.Value, 5))
							{
								strobeLightsOn[q] = true;
							}
							if (!strobeLights[q] & strobeLightsOn[q] & GetBit(MainForm.lights.Value, 5))
							{
								// In phase 2 a turn-on within 50 ft of elevTakeoff stores 0; at
								// exactly 50 ft neither branch runs, and the check repeats on the
								// next call.
								if ((q == 2) & (Math.Round((double)MainForm.AltChart.Value * 3.2808399) - (double)elevTakeoff < 50.0))
								{
									strobeLights[q] = true;
									altStrobeLight[q] = 0.0;
								}
								else if ((q == 2) & (Math.Round((double)MainForm.AltChart.Value * 3.2808399) - (double)elevTakeoff > 50.0))
								{
									strobeLights[q] = true;
									altStrobeLight[q] = ialt;
								}
								else if (q != 2)
								{
									strobeLights[q] = true;
									altStrobeLight[q] = ialt;
								}
							}
						}
						if (altNavLight[q] == 0.0)
						{
							if (!navLightsOn[q] & !navLights[q] & GetBit(MainForm.lights.Value, 1))
							{
								navLights[q] = true;
							}
							else if (!navLightsOn[q] & !navLights[q] & !GetBit(MainForm.lights.Value, 1))
							{
								navLightsOn[q] = true;
							}
							if (!navLights[q] & navLightsOn[q] & GetBit(MainForm.lights.Value, 1))
							{
								navLights[q] = true;
								altNavLight[q] = ialt;
							}
						}
						// Phase 6 tracks its top IAS unconditionally; other phases only record IAS
						// above 255 below 9500 ft, and also set speedUnder.
						if (q == 6 && maxSpeedUnder[q] < (double)ias)
						{
							maxSpeedUnder[q] = ias;
						}
						if (ias > 255 & ialt < 9500.0)
						{
							if (maxSpeedUnder[q] < (double)ias)
							{
								maxSpeedUnder[q] = ias;
							}
							speedUnder[q] = true;
						}
					}
				}
			}
			catch
			{
			}
		}
	}
}
