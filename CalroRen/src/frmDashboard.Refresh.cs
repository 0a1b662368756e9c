/*
 * Copies one RTDValues snapshot onto the dashboard's gauges, numeric LEDs, bit LEDs and labels,
 * and sets the tachometer's colour bands and the form's light or dark colour scheme. RefreshDash
 * does all its control writes inside lock(objLock) and increments the form's refreshCounts field
 * once per call. It updates the fast readings on every call. A second group (battery,
 * temperatures, auxiliary outputs, flag labels, closed loop, sync) is updated only when the count
 * is a multiple of 20. UpdateTach rescales the rpm arcs, scale and ticks from two rpm limits.
 * SetColours sets the form's own colours first, because every later control assignment copies
 * them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALDALOR.Instruments;

namespace CalroRen
{
    public partial class frmDashboard : System.Windows.Forms.Form
    {
        /// <summary>
        /// The tach gauge works in thousands of rpm. The orange arc runs from orangeLine to
        /// redLine, and the red arc runs from redLine up to the next whole thousand that is at
        /// least 1000 above it. The scale maximum and both tick sets then end where the red arc
        /// ends.
        /// </summary>
        public void UpdateTach(ushort redLine, ushort orangeLine)
        {
            // Converts to the gauge's thousands scale, e.g. 5500 rpm becomes 5.5.
            RPM_annularOrange.StartValue = orangeLine / 1000.0;
            RPM_annularOrange.StopValue = redLine / 1000.0;
            RPM_annularRed.StartValue = redLine / 1000.0;

            // Adjust the tach if necessary
            redLine += 1000;
            // Rounds up to a whole thousand. For example, 6500 becomes 7500 after the add, and the
            // remainder of 500 lifts it to 8000, giving 8.0. 7000 becomes 8000 and stays there.
            if (redLine % 1000 != 0) redLine += (ushort)(1000 - (redLine % 1000));
            RPM_annularRed.StopValue = redLine / 1000.0;

            // Reads the red arc's StopValue just set above, so this has to follow it: the scale
            // and both tick sets end exactly at the top of the red arc.
            this.RPM_angularScale1.MaxValue = this.RPM_annularRed.StopValue;
            this.RPM_angularTick1.StopValue = this.RPM_annularRed.StopValue;
            this.RPM_angularTick2.StopValue = this.RPM_annularRed.StopValue;
        }

        /// <summary>
        /// Has the same signature as RefreshDash, taking one RTDValues snapshot and returning
        /// nothing.
        /// </summary>
        public delegate void RefreshDashDelegate(RTDValues rtd);
        /// <summary>
        /// Most blocks load a field into dVal and write it to the needle, band and LED. Where a
        /// gauge has a limited range, a clamped copy goes to the needle and band while the LED
        /// usually shows the raw value. The block guarded by refreshCounts % 20 runs on every
        /// twentieth call, counted before the increment at the end. Between those calls its
        /// controls keep their previous values.
        /// </summary>
        public void RefreshDash(RTDValues rtd)
        {
            // Holds one bit-field byte at a time. Each block reloads it before masking, except the
            // fan block, which reuses the byte loaded for the fuel pump.
            byte uiBit;
            double dVal; // double value holder

            // Every control write and the refreshCounts increment happen inside this lock on
            // objLock.
            lock (objLock)
            {
                // read registers

                uiBit = 0;

                // Engine RPM
                {
                    dVal = rtd.RPM;
                    RPM_numericLed1.Value = dVal;
                    // The LED shows raw rpm, while the needle uses the thousands scale set up by
                    // UpdateTach, e.g. 3250 becomes 3.25.
                    RPM_needle1.Value = dVal / 1000.0;
                }

                // Engine Load
                {
                    dVal = rtd.Load;
                    Load_numericLed1.Value = dVal;
                    // Load is not clamped, so the needle gets the raw value. The separate
                    // indicator is shown only above 102, e.g. 110 shows it and 102 does not.
                    Load_needle1.Value = dVal;
                    // indicator for when Load is above what the gauge shows.
                    this.Load_MaxIndicator_button1.Visible = (dVal > 102) ? true : false;
                }

                // Throttle Position
                {
                    dVal = rtd.TPOS;
					this.TPos_linearNeedle1.Value = dVal;
                    // The band's StopValue follows the needle, so the band fills up to the current
                    // throttle value.
                    this.TPos_foreground_band1.StopValue = dVal;
                    this.TPos_numericLed1.Value = dVal;

                    // highlight if we're near WOT.
                    this.TPos_foreground_band1.BackColor = (dVal < 101) ? Color.Lime : Color.Red;
                    // The threshold is 101, so 100.9 stays lime on silver and 101 or more turns
                    // both the band and the LED red.
                    this.TPos_numericLed1.OnColor = (dVal < 101) ? Color.Silver : Color.Red;
                }

                // Oxygen Value
                {
                    dVal = rtd.Oxygen;
                    // Only the needle is clamped to 1. A reading of 1.2 puts the needle at 1 while
                    // the LED shows 1.2.
                    if (dVal > 1)
                        dVal = 1;
                    this.OxyV_linearNeedle1.Value = dVal;
                    // Re-reads the field because dVal was overwritten by the clamp.
                    dVal = rtd.Oxygen;
                    this.OxyV_numericLed1.Value = dVal;
                }

                // Vacuum/Boost Pressure
                {
                    dVal = rtd.Boost;
                    
                    // Clamps a separate copy, so 35 puts the needle and band at 30 while the LED
                    // keeps 35. There is no lower clamp, so negative values reach the needle as
                    // they are.
                    double dispVal = dVal;

                    if (dispVal > 30)
                        dispVal = 30; // This gauge only goes so high.
                    this.VacBoost_linearNeedle1.Value = dispVal;
                    this.VacBoost_foreground_band1.StopValue = dispVal;
                    this.VacBoost_numericLed1.Value = dVal;
                }

                // Duty Cycle
                {
                    dVal = rtd.Duty;
                    
                    // Duty is not clamped, so the needle, band and LED all get the raw value.
                    this.Duty_linearNeedle1.Value = dVal;
                    this.Duty_foreground_band1.StopValue = dVal;

                    // highlight if duty is getting high.
                    if (dVal < 80)
                    {
                        // There are three colour ranges: below 80 is lime on silver, 80 up to just
                        // under 90 is orange, and 90 or more is red with the max label shown. For
                        // example, 85 is orange with the label hidden.
                        this.DutyMax_label1.Visible = false;
                        this.Duty_foreground_band1.BackColor = Color.Lime;
                        this.Duty_numericLed1.OnColor = Color.Silver;
                    }
                    else if (dVal < 90)
                    {
                        this.DutyMax_label1.Visible = false;
                        this.Duty_foreground_band1.BackColor = Color.Orange;
                        this.Duty_numericLed1.OnColor = Color.Orange;
                    }
                    else
                    {
                        this.DutyMax_label1.Visible = true;
                        this.Duty_foreground_band1.BackColor = Color.Red;
                        this.Duty_numericLed1.OnColor = Color.Red;
                    }

                    // The LED value is written after its OnColor has been chosen for this reading.
                    this.Duty_numericLed1.Value = dVal;
                }

                // Ignition
                {
                    dVal = rtd.Ignition;
                    // Rounds to one decimal before any control sees the value, so the needle, band
                    // and LED all show the same figure, e.g. 12.34 becomes 12.3.
                    dVal = Math.Round(dVal, 1);

                    this.Ign_linearNeedle1.Value = dVal;
                    this.Ign_foreground_band1.StopValue = dVal;
                    this.Ign_numericLed1.Value = dVal;

                    // relatively safe spot for ignition timing w/ stock vehicle
                    if (dVal < 50)
                    {
                        // The test uses the rounded value, so 49.96 rounds to 50.0 and shows
                        // orange. Below 50 shows lime on silver.
                        this.Ign_foreground_band1.BackColor = Color.Lime;
                        this.Ign_numericLed1.OnColor = Color.Silver;
                    }
                    else
                    {
                        this.Ign_foreground_band1.BackColor = Color.Orange;
                        this.Ign_numericLed1.OnColor = Color.Orange;
                    }
                }

                // AFR
                {
                    // Only the needle is capped at 18. The LED reads rtd.AFR directly, so 19.5
                    // reads 19.5 with the needle pinned at 18.
                    double dispVal4 = rtd.AFR;
                    if (dispVal4 > 18)
                        dispVal4 = 18;

                    this.AFR_linearNeedle1.Value = dispVal4;
                    this.AFR_numericLed1.Value = rtd.AFR;
                }

                // Injector PW
                {
                    double dispVal4 = rtd.Injection;
                    if (dispVal4 > 32) // 32 = gauge max value
                        dispVal4 = 32;
                    this.Inj_linearNeedle1.Value = dispVal4;
                    this.Inj_foreground_band1.StopValue = dispVal4;
                    // Unlike most other readings here, the LED gets the clamped value, so 40 shows
                    // as 32 on the needle, band and LED alike.
                    this.Inj_numericLed1.Value = dispVal4;
                }

                // IAC Position
                {
                    double dispVal4 = rtd.Idle;
                    if (dispVal4 > 255)
                        dispVal4 = 255;
                    // Scales 0–255 to a percentage after the cap, e.g. 128 becomes about 50.196.
                    dispVal4 = dispVal4 * 100 / 255;

                    // The cast to uint truncates, so the needle and band get 50 while the LED
                    // shows 50.2 after rounding.
                    this.Idle_linearNeedle1.Value = (uint)(dispVal4);
                    this.Idle_foreground_band1.StopValue = (uint)(dispVal4);
                    
                    // fix space constraint
                    if (dispVal4 >= 100)
                        this.Idle_numericLed1.FixedDecimal = false;
                    else
                        this.Idle_numericLed1.FixedDecimal = true;

                    // After the cap only a raw value of 255 reaches 100, so that is the only case
                    // where FixedDecimal is turned off above.
                    this.Idle_numericLed1.Value = Math.Round(dispVal4, 1);
                }

                // Enrichment
                {
                    dVal = rtd.Enrichment;

                    double dispVal4 = dVal;
                    if (dispVal4 > 64) // there is room for max prep compensation if ever desired
                        dispVal4 = 64;

                    this.Enrich_linearNeedle1.Value = dispVal4;
                    this.Enrich_foreground_band1.StopValue = dispVal4;
                    // The needle and band are capped at 64, while the LED shows the unclamped
                    // dVal, e.g. 70 reads 70 with the needle at 64.
                    this.Enrich_numericLed1.Value = dVal;
                }

                // Injector Output Values
                {
                    uiBit = Convert.ToByte(rtd.InjectorOutputs1);

                    // Each LED gets its masked bit as a number, either 0 or the bit's weight. Bit
                    // 7 (0x80) maps to injector 8 down to bit 0 for injector 1, so a byte of 0x05
                    // gives injector 1 the value 1, injector 3 the value 4, and 0 for the rest.
                    this.Injector8_led.Value = uiBit & 0x80;
                    this.Injector7_led.Value = uiBit & 0x40;
                    this.Injector6_led.Value = uiBit & 0x20;
                    this.Injector5_led.Value = uiBit & 0x10;
                    this.Injector4_led.Value = uiBit & 0x08;
                    this.Injector3_led.Value = uiBit & 0x04;
                    this.Injector2_led.Value = uiBit & 0x02;
                    this.Injector1_led.Value = uiBit & 0x01;
                }
                // Ignition Output Values
                {
                    // Uses the same bit-to-LED mapping as the injector outputs: bit 7 for ignition
                    // 8 down to bit 0 for ignition 1.
                    uiBit = Convert.ToByte(rtd.IgnitionOutputs1);

                    this.Ignition8_led.Value = uiBit & 0x80;
                    this.Ignition7_led.Value = uiBit & 0x40;
                    this.Ignition6_led.Value = uiBit & 0x20;
                    this.Ignition5_led.Value = uiBit & 0x10;
                    this.Ignition4_led.Value = uiBit & 0x08;
                    this.Ignition3_led.Value = uiBit & 0x04;
                    this.Ignition2_led.Value = uiBit & 0x02;
                    this.Ignition1_led.Value = uiBit & 0x01;
                }

                // Boost PWM
                {
                    // There is no 255 cap here, unlike the idle block. A raw 255 gives exactly
                    // 100, and anything larger gives more than 100.
                    dVal = rtd.BoostPWM;
                    
                    // change to percentage, as with idle
                    dVal = dVal * 100 / 255;
                    // FixedDecimal is turned off once the percentage reaches 100.
                    if (dVal >= 100)
                        this.BoostPWM_numericLed1.FixedDecimal = false;
                    else
                        this.BoostPWM_numericLed1.FixedDecimal = true;
                    this.BoostPWM_numericLed1.Value = dVal;
                }

                // Vehicle Speed
                {
                    // Speed goes straight to the LED with no gauge and no clamp.
                    dVal = rtd.VehicleSpeed;

                    this.VehicleSpeed_numericLed1.Value = dVal;
                }

                // Noise Counter
                {
                    // Counts above 4 turn the LED red, so 4 stays silver and 5 is red.
                    dVal = rtd.NoiseCounter;
                    
                    // red for anything impacting fuel pulse width
                    if (dVal > 4)
                        this.Noise_numericLed1.OnColor = Color.Red;
                    else
                        this.Noise_numericLed1.OnColor = Color.Silver;

                    this.Noise_numericLed1.Value = dVal;
                }

                // some items will refresh periodically
                if ((refreshCounts % 20) == 0)
                {
                    // Battery
                    {
                        // This block and all the others down to the increment run only on calls
                        // where refreshCounts % 20 == 0. With counts 0, 1, 2 and so on, that means
                        // calls 0, 20 and 40.
                        dVal = rtd.Battery;
                        
						// Only the needle and band are capped at 18. The colour test and the LED
						// use the raw voltage.
						double dispVal3 = dVal;
						if (dispVal3 > 18)
							dispVal3 = 18;
						BattV_linearNeedle1.Value = dispVal3;
						BattV_foreground_band1.StopValue = dispVal3;

						// Both ends are red: below 10, and 15 or above. Lime on silver covers 10
						// up to just under 15, e.g. 14.9 is lime and 15.0 is red.
						if (dVal < 10)
						{
							this.BattV_foreground_band1.BackColor = Color.Red;
							this.BattV_numericLed1.OnColor = Color.Red;
						}
						else if (dVal < 15)
						{
							this.BattV_foreground_band1.BackColor = Color.Lime;
							this.BattV_numericLed1.OnColor = Color.Silver;
						}
						else
						{
							this.BattV_foreground_band1.BackColor = Color.Red;
							this.BattV_numericLed1.OnColor = Color.Red;
						}

                        this.BattV_numericLed1.Value = dVal;
                    }

                    // Engine Temperature
                    {
                        dVal = rtd.EngTemp;

                        // Clamps the needle and band to the range −20 to 150, e.g. −30 shows at
                        // −20 and 160 shows at 150.
                        double dispVal5 = dVal;
                        if (dispVal5 > 150)
                            dispVal5 = 150;
                        if (dispVal5 < -20)
                            dispVal5 = -20;
                        this.EngineTemp_linearNeedle1.Value = dispVal5;
                        this.EngineTemp_foreground_band1.StopValue = dispVal5;

                        // hot engine
                        if (dVal < 65)
                        {
                            // The colours use the raw value: below 65 is deep sky blue, 65 up to
                            // just under 100 is lime, and 100 or more is red. So 160 reads red
                            // with the needle pinned at 150.
                            this.EngineTemp_foreground_band1.BackColor = Color.DeepSkyBlue;
                            this.EngineTemp_numericLed1.OnColor = Color.Silver;
                        }
                        else if (dVal < 100)
                        {
                            this.EngineTemp_foreground_band1.BackColor = Color.Lime;
                            this.EngineTemp_numericLed1.OnColor = Color.Silver;
                        }
                        else
                        {
                            this.EngineTemp_foreground_band1.BackColor = Color.Red;
                            this.EngineTemp_numericLed1.OnColor = Color.Red;
                        }

                        this.EngineTemp_numericLed1.Value = dVal;
                    }

                    // Air Temperature
                    {
                        dVal = rtd.AirTemp;

                        // Uses the same −20 to 150 clamp as engine temperature, but there is no
                        // colour change, and the LED shows the raw value.
                        double dispVal3 = dVal;
                        if (dispVal3 > 150)
                            dispVal3 = 150;
                        if (dispVal3 < -20)
                            dispVal3 = -20;

                        this.AirTemp_linearNeedle1.Value = dispVal3;
                        this.AirTemp_foreground_band1.StopValue = dispVal3;

                        this.AirTemp_numericLed1.Value = dVal;
                    }

                    // Aux LS Output Values
                    {
                        uiBit = Convert.ToByte(rtd.Outputs1);

                        // Uses the same bit-7-to-LED-8 mapping as the injector and ignition
                        // outputs.
                        this.AuxLS8_led.Value = uiBit & 0x80;
                        this.AuxLS7_led.Value = uiBit & 0x40;
                        this.AuxLS6_led.Value = uiBit & 0x20;
                        this.AuxLS5_led.Value = uiBit & 0x10;
                        this.AuxLS4_led.Value = uiBit & 0x08;
                        this.AuxLS3_led.Value = uiBit & 0x04;
                        this.AuxLS2_led.Value = uiBit & 0x02;
                        this.AuxLS1_led.Value = uiBit & 0x01;
                    }
                    // Aux HL Output Values - HIGH
                    {
                        uiBit = Convert.ToByte(rtd.AuxHLOutputsHigh);

                        // Only the low six bits are shown. Bits 6 and 7 of this byte are not read.
                        this.AuxHL6_high_led.Value = uiBit & 0x20;
                        this.AuxHL5_high_led.Value = uiBit & 0x10;
                        this.AuxHL4_high_led.Value = uiBit & 0x08;
                        this.AuxHL3_high_led.Value = uiBit & 0x04;
                        this.AuxHL2_high_led.Value = uiBit & 0x02;
                        this.AuxHL1_high_led.Value = uiBit & 0x01;
                    }
                    // Aux HL Output Values - LOW
                    {
                        uiBit = Convert.ToByte(rtd.AuxHLOutputsLow);

                        // Uses the same six-bit mapping as the HIGH byte, with bit 5 for HL6 down
                        // to bit 0 for HL1.
                        this.AuxHL6_low_led.Value = uiBit & 0x20;
                        this.AuxHL5_low_led.Value = uiBit & 0x10;
                        this.AuxHL4_low_led.Value = uiBit & 0x08;
                        this.AuxHL3_low_led.Value = uiBit & 0x04;
                        this.AuxHL2_low_led.Value = uiBit & 0x02;
                        this.AuxHL1_low_led.Value = uiBit & 0x01;
                    }

                    // Indicator Labels
                    {
                        // Only bits 0x04, 0x08 and 0x20 of bFlags1 are read. Any other bit leaves
                        // these labels unchanged.
                        uiBit = Convert.ToByte(rtd.bFlags1);

                        // SecondaryActive
                        {
                            if ((uiBit & 0x04) != 0)
                                    this.SecondaryActive_label1.Visible = true;
                            else
                                this.SecondaryActive_label1.Visible = false;
                        }

                        // CaseTemperature
                        {
                            if ((uiBit & 0x20) != 0)
                                this.CaseTemperature_label1.Visible = true; // D in unit's original documentation, but enabled used w/ their other boxes
                            else
                                this.CaseTemperature_label1.Visible = false;
                        }

                        // IgnitionInputActive
                        {
                            // This flag changes the label's colour (red or silver) instead of
                            // hiding it, unlike the other flag labels.
                            if ((uiBit & 0x08) != 0)
                                this.IgnitionInputActive_label1.ForeColor = Color.Red;
                            else
                                this.IgnitionInputActive_label1.ForeColor = Color.Silver;
                        }
                    }

                    // Indicator Labels
                    {
                        // Reads bits 0x10, 0x20 and 0x40 of bFlags8, one label each.
                        uiBit = Convert.ToByte(rtd.bFlags8);

                        // IdleLock
                        {
                            if ((uiBit & 0x10) != 0)
                                this.IdleLock_label1.Visible = true;
                            else
                                this.IdleLock_label1.Visible = false;
                        }
                        // FloodClear
                        {
                            if ((uiBit & 0x20) != 0)
                                this.FloodClear_label1.Visible = true;
                            else
                                this.FloodClear_label1.Visible = false;
                        }
                        // IgnLock
                        {
                            if ((uiBit & 0x40) != 0)
                                this.IgnLock_label1.Visible = true;
                            else
                                this.IgnLock_label1.Visible = false;
                        }
                    }

                    // Indicator Labels
                    {
                        // Only bit 0x08 of bFlags3 is read here.
                        uiBit = Convert.ToByte(rtd.bFlags3);

                        // overrun
                        {
                            if ((uiBit & 0x08) != 0)
                                this.Overrun_label1.Visible = true;
                            else
                                this.Overrun_label1.Visible = false;
                        }
                    }

                    // Fuel Pump Indicator Label
                    {
                        // The Outputs2 byte loaded here stays in uiBit for the fan block below,
                        // which does not reload it. Any new read into uiBit placed between them
                        // would change what the fan label shows.
                        uiBit = Convert.ToByte(rtd.Outputs2);

                        if ((uiBit & 0x01) != 0)
                                this.FuelPumpIndicator_label.ForeColor = Color.Lime;
                        else
                            this.FuelPumpIndicator_label.ForeColor = Color.DimGray;
                    }

                    // Fan Indicator Label
                    {
                        // Bit 0x02 of the same Outputs2 byte drives the fan label: lime when set,
                        // dim gray when clear.
                        if ((uiBit & 0x02) != 0)
                            this.FanIndicator_label.ForeColor = Color.Lime;
                        else
                            this.FanIndicator_label.ForeColor = Color.DimGray;
                    }

                    // Input Pin Values - 00 IN
                    {
                        uiBit = Convert.ToByte(rtd.Inputs1);

                        // The LEDs get 16 and 32 when their bits are set, and 0 when clear.
                        this.AirConRequest_led1.Value = uiBit & 0x10;
                        this.IgnitionInputActive_led1.Value = uiBit & 0x20;
                    }

                    // Closed Loop Features Flag
                    {
                        uiBit = Convert.ToByte(rtd.ClosedLoopFlags1);
                        
                        // 0xFF shows "ON" in lime and 0 shows "OFF" in silver. Any other byte is
                        // shown as its decimal number in orange, e.g. 0x0F displays "15".
                        if (uiBit == 0xff)
                        {
                            this.ClosedLoopMode_numericLed1.Text = "ON";
                            this.ClosedLoopMode_numericLed1.OnColor = Color.Lime;
                        }
                        else if (uiBit == 0)
                        {
                            this.ClosedLoopMode_numericLed1.Text = "OFF";
                            this.ClosedLoopMode_numericLed1.OnColor = Color.Silver;
                        }
                        else
                        {
                            this.ClosedLoopMode_numericLed1.Text = Convert.ToString(uiBit);
                            this.ClosedLoopMode_numericLed1.OnColor = Color.Orange;
                        }

                    }

                    // Sync X
                    {
                        // The threshold matches the noise counter: 4 stays silver and 5 or more is
                        // red.
                        dVal = rtd.SyncX;

                        // red for no sync to crank trigger wheel
                        if (dVal > 4)
                            this.SyncX_numericLed1.OnColor = Color.Red;
                        else
                            this.SyncX_numericLed1.OnColor = Color.Silver;

                        this.SyncX_numericLed1.Value = dVal;
                    }

                    // Sync E
                    {
                        // Uses the same rule as SyncX: more than 4 turns the LED red.
                        dVal = rtd.SyncE;

                        // red for no sync to cam trigger wheel
                        if (dVal > 4)
                            this.SyncE_numericLed1.OnColor = Color.Red;
                        else
                            this.SyncE_numericLed1.OnColor = Color.Silver;

                        this.SyncE_numericLed1.Value = dVal;
                    }
                }
                // Runs on every call, after the % 20 test, so the slow group is checked against
                // the count before this increment.
                refreshCounts++;
            }
        }

        /// <summary>
        /// Update the colours of the controls for a light or dark scheme.
        /// This only changes the colours, not the appearance of the dash.
        /// </summary>
        /// <param name="light">True for light scheme, false for dark scheme</param>
        public void SetColours(bool light)
        {
#region RGB setup
            // The form's colours are set first, because nearly every control assignment below
            // copies this.BackColor or this.ForeColor. OnColor is never set here, so the threshold
            // colours chosen by RefreshDash survive a scheme change.
            if (light)
            {
                this.BackColor = Color.White;
                this.ForeColor = Color.Black;
            }
            else
            {
                this.BackColor = Color.Black;
                this.ForeColor = Color.White;
            }

            // The dark scheme uses silver captions and an off colour of RGB (0, 0, 64). The light
            // scheme uses black captions and white.
            Color captionColor = (light) ? Color.Black : Color.Silver;
            Color offColor = (light) ? Color.White : Color.FromArgb(0, 0, 64);
#endregion
            // setup for backcolor = mainwindow, forecolor = text
#region this
            this.FanIndicator_label.BackColor = this.BackColor;
            // RefreshDash overwrites these two ForeColors with lime or dim gray on its next
            // slow-group call, so the colour set here lasts only until then.
            this.FanIndicator_label.ForeColor = this.ForeColor;
            this.FuelPumpIndicator_label.BackColor = this.BackColor;
            this.FuelPumpIndicator_label.ForeColor = this.ForeColor;
            this.labelSpeed.BackColor = this.BackColor;
            this.labelSpeed.ForeColor = this.ForeColor;
            this.labelEnrich.BackColor = this.BackColor;
            this.labelEnrich.ForeColor = this.ForeColor;
            this.Aux1LED_label1.BackColor = this.BackColor;
            this.Aux1LED_label1.ForeColor = this.ForeColor;
            this.Aux2LED_label1.BackColor = this.BackColor;
            this.Aux2LED_label1.ForeColor = this.ForeColor;
            this.Aux3LED_label1.BackColor = this.BackColor;
            this.Aux3LED_label1.ForeColor = this.ForeColor;
            this.Aux4LED_label1.BackColor = this.BackColor;
            this.Aux4LED_label1.ForeColor = this.ForeColor;
            this.Aux5LED_label1.BackColor = this.BackColor;
            this.Aux5LED_label1.ForeColor = this.ForeColor;
            this.Aux6LED_label1.BackColor = this.BackColor;
            this.Aux6LED_label1.ForeColor = this.ForeColor;
            this.Aux7LED_label1.BackColor = this.BackColor;
            this.Aux7LED_label1.ForeColor = this.ForeColor;
            this.Aux8LED_label1.BackColor = this.BackColor;
            this.Aux8LED_label1.ForeColor = this.ForeColor;
            this.labelInj.BackColor = this.BackColor;
            this.labelInj.ForeColor = this.ForeColor;
            this.labelIgn.BackColor = this.BackColor;
            this.labelIgn.ForeColor = this.ForeColor;
            this.labelAuxLS.BackColor = this.BackColor;
            this.labelAuxLS.ForeColor = this.ForeColor;
            this.labelAuxHL.BackColor = this.BackColor;
            this.labelAuxHL.ForeColor = this.ForeColor;
#endregion

            this.RPM_aGauge1.BackColor = this.BackColor;
            this.RPM_aGauge1.ForeColor = this.ForeColor;
            this.RPM_numericLed1.BackColor = this.BackColor;
            this.RPM_numericLed1.ForeColor = this.ForeColor;      
            this.RPM_numericLed1.OffColor = offColor;
            // The ticks use the foreground colour for both fill and labels, so they flip between
            // black and white with the scheme.
            this.RPM_angularTick1.BackColor = this.ForeColor;
            this.RPM_angularTick1.LabelColor = this.ForeColor;
            this.RPM_angularTick2.BackColor = this.ForeColor;
            this.RPM_angularTick2.LabelColor = this.ForeColor;
            // The RPM and Load captions use ForeColor, while the linear gauges below use
            // captionColor. The two match in the light scheme, but in the dark scheme these are
            // white and the others silver.
            this.RPM_caption1.Color = this.ForeColor;
            this.RPM_caption2.Color = this.ForeColor;

            this.Load_aGauge1.BackColor = this.BackColor;
            this.Load_aGauge1.ForeColor = this.ForeColor;
            this.Load_numericLed1.BackColor = this.BackColor;
            this.Load_numericLed1.ForeColor = this.ForeColor;
            this.Load_numericLed1.OffColor = offColor;
            this.Load_angularTick1.BackColor = this.ForeColor;
            this.Load_angularTick1.LabelColor = this.ForeColor;
            this.Load_angularTick2.BackColor = this.ForeColor;
            this.Load_angularTick2.LabelColor = this.ForeColor;
            this.Load_caption1.Color = this.ForeColor;
            this.Load_caption2.Color = this.ForeColor;

            // Each linear gauge repeats the same pattern: the gauge and LED take the form's
            // colours, the LED gets offColor, the caption gets captionColor, and both ticks get
            // ForeColor.
            this.Inj_lGauge1.BackColor = this.BackColor;
            this.Inj_lGauge1.ForeColor = this.ForeColor;
            this.Inj_numericLed1.BackColor = this.BackColor;
            this.Inj_numericLed1.ForeColor = this.ForeColor;
            this.Inj_numericLed1.OffColor = offColor;
            this.Inj_caption1.Color = captionColor;
            this.Inj_linearTick1.BackColor = this.ForeColor;
            this.Inj_linearTick2.BackColor = this.ForeColor;
            this.Inj_linearTick1.Color = this.ForeColor;
            this.Inj_linearTick2.Color = this.ForeColor;

            this.Ign_lGauge1.BackColor = this.BackColor;
            this.Ign_lGauge1.ForeColor = this.ForeColor;
            this.Ign_numericLed1.BackColor = this.BackColor;
            this.Ign_numericLed1.ForeColor = this.ForeColor;
            this.Ign_numericLed1.OffColor = offColor;
            this.Ign_caption1.Color = captionColor;
            this.Ign_linearTick1.BackColor = this.ForeColor;
            this.Ign_linearTick2.BackColor = this.ForeColor;
            this.Ign_linearTick1.Color = this.ForeColor;
            this.Ign_linearTick2.Color = this.ForeColor;

            this.OxyV_lGauge1.BackColor = this.BackColor;
            this.OxyV_lGauge1.ForeColor = this.ForeColor;
            this.OxyV_numericLed1.BackColor = this.BackColor;
            this.OxyV_numericLed1.ForeColor = this.ForeColor;
            this.OxyV_numericLed1.OffColor = offColor;
            this.OxyV_caption1.Color = captionColor;
            this.OxyV_linearTick1.BackColor = this.ForeColor;
            this.OxyV_linearTick2.BackColor = this.ForeColor;
            this.OxyV_linearTick1.Color = this.ForeColor;
            this.OxyV_linearTick2.Color = this.ForeColor;

            this.Idle_lGauge1.BackColor = this.BackColor;
            this.Idle_lGauge1.ForeColor = this.ForeColor;
            this.Idle_numericLed1.BackColor = this.BackColor;
            this.Idle_numericLed1.ForeColor = this.ForeColor;
            this.Idle_numericLed1.OffColor = offColor;
            this.Idle_caption1.Color = captionColor;
            this.Idle_linearTick1.BackColor = this.ForeColor;
            this.Idle_linearTick2.BackColor = this.ForeColor;
            this.Idle_linearTick1.Color = this.ForeColor;
            this.Idle_linearTick2.Color = this.ForeColor;

            this.AirTemp_lGauge1.BackColor = this.BackColor;
            this.AirTemp_lGauge1.ForeColor = this.ForeColor;
            this.AirTemp_numericLed1.BackColor = this.BackColor;
            this.AirTemp_numericLed1.ForeColor = this.ForeColor;
            this.AirTemp_numericLed1.OffColor = offColor;
            this.AirTemp_caption1.Color = captionColor;
            this.AirTemp_linearTick1.BackColor = this.ForeColor;
            this.AirTemp_linearTick2.BackColor = this.ForeColor;
            this.AirTemp_linearTick1.Color = this.ForeColor;
            this.AirTemp_linearTick2.Color = this.ForeColor;

            this.BattV_lGauge1.BackColor = this.BackColor;
            this.BattV_lGauge1.ForeColor = this.ForeColor;
            this.BattV_numericLed1.BackColor = this.BackColor;
            this.BattV_numericLed1.ForeColor = this.ForeColor;
            this.BattV_numericLed1.OffColor = offColor;
            this.BattV_caption1.Color = captionColor;
            this.BattV_linearTick1.BackColor = this.ForeColor;
            this.BattV_linearTick2.BackColor = this.ForeColor;
            this.BattV_linearTick1.Color = this.ForeColor;
            this.BattV_linearTick2.Color = this.ForeColor;

            this.VacBoost_lGauge1.BackColor = this.BackColor;
            this.VacBoost_lGauge1.ForeColor = this.ForeColor;
            this.VacBoost_numericLed1.BackColor = this.BackColor;
            this.VacBoost_numericLed1.ForeColor = this.ForeColor;
            this.VacBoost_numericLed1.OffColor = offColor;
            this.VacBoost_caption1.Color = captionColor;
            this.VacBoost_linearTick1.BackColor = this.ForeColor;
            this.VacBoost_linearTick2.BackColor = this.ForeColor;
            this.VacBoost_linearTick1.Color = this.ForeColor;
            this.VacBoost_linearTick2.Color = this.ForeColor;

            this.AFR_lGauge1.BackColor = this.BackColor;
            this.AFR_lGauge1.ForeColor = this.ForeColor;
            this.AFR_numericLed1.BackColor = this.BackColor;
            this.AFR_numericLed1.ForeColor = this.ForeColor;
            this.AFR_numericLed1.OffColor = offColor;
            this.AFR_caption1.Color = captionColor;
            this.AFR_linearTick1.BackColor = this.ForeColor;
            this.AFR_linearTick2.BackColor = this.ForeColor;
            this.AFR_linearTick1.Color = this.ForeColor;
            this.AFR_linearTick2.Color = this.ForeColor;

            this.TPos_lGauge1.BackColor = this.BackColor;
            this.TPos_lGauge1.ForeColor = this.ForeColor;
            this.TPos_numericLed1.BackColor = this.BackColor;
            this.TPos_numericLed1.ForeColor = this.ForeColor;
            this.TPos_numericLed1.OffColor = offColor;
            this.TPos_caption1.Color = captionColor;
            this.TPos_linearTick1.BackColor = this.ForeColor;
            this.TPos_linearTick2.BackColor = this.ForeColor;
            this.TPos_linearTick1.Color = this.ForeColor;
            this.TPos_linearTick2.Color = this.ForeColor;

            this.EngineTemp_lGauge1.BackColor = this.BackColor;
            this.EngineTemp_lGauge1.ForeColor = this.ForeColor;
            this.EngineTemp_numericLed1.BackColor = this.BackColor;
            this.EngineTemp_numericLed1.ForeColor = this.ForeColor;
            this.EngineTemp_numericLed1.OffColor = offColor;
            this.EngineTemp_caption1.Color = captionColor;
            this.EngineTemp_linearTick1.BackColor = this.ForeColor;
            this.EngineTemp_linearTick2.BackColor = this.ForeColor;
            this.EngineTemp_linearTick1.Color = this.ForeColor;
            this.EngineTemp_linearTick2.Color = this.ForeColor;

            // Enrichment's LED is the only one of its controls set here.
            this.Enrich_numericLed1.BackColor = this.BackColor;
            this.Enrich_numericLed1.ForeColor = this.ForeColor;
            this.Enrich_numericLed1.OffColor = offColor;

            this.Duty_lGauge1.BackColor = this.BackColor;
            this.Duty_lGauge1.ForeColor = this.ForeColor;
            this.Duty_numericLed1.BackColor = this.BackColor;
            this.Duty_numericLed1.ForeColor = this.ForeColor;
            this.Duty_numericLed1.OffColor = offColor;
            this.Duty_caption1.Color = captionColor;
            this.Duty_linearTick1.BackColor = this.ForeColor;
            this.Duty_linearTick2.BackColor = this.ForeColor;
            this.Duty_linearTick1.Color = this.ForeColor;
            this.Duty_linearTick2.Color = this.ForeColor;

            this.AirConRequest_led1.BackColor = this.BackColor;
            this.AirConRequest_led1.ForeColor = this.ForeColor;
            this.AirConRequest_label1.BackColor = this.BackColor;
            // The small indicator labels here and below take captionColor instead of the form's
            // ForeColor.
            this.AirConRequest_label1.ForeColor = captionColor;

            this.Noise_label1.BackColor = this.BackColor;
            this.Noise_label1.ForeColor = captionColor;
            this.SyncX_label1.BackColor = this.BackColor;
            this.SyncX_label1.ForeColor = captionColor;
            this.SyncE_label1.BackColor = this.BackColor;
            this.SyncE_label1.ForeColor = captionColor;
            this.BoostPWM_label1.BackColor = this.BackColor;
            this.BoostPWM_label1.ForeColor = captionColor;
            this.CLoop_label1.BackColor = this.BackColor;
            this.CLoop_label1.ForeColor = captionColor;

            // The noise, sync, boost PWM and closed-loop LEDs follow the same LED pattern as the
            // gauge LEDs above.
            this.Noise_numericLed1.BackColor = this.BackColor;
            this.Noise_numericLed1.ForeColor = this.ForeColor;
            this.Noise_numericLed1.OffColor = offColor;

            this.SyncX_numericLed1.BackColor = this.BackColor;
            this.SyncX_numericLed1.ForeColor = this.ForeColor;
            this.SyncX_numericLed1.OffColor = offColor;

            this.SyncE_numericLed1.BackColor = this.BackColor;
            this.SyncE_numericLed1.ForeColor = this.ForeColor;
            this.SyncE_numericLed1.OffColor = offColor;

            this.BoostPWM_numericLed1.BackColor = this.BackColor;
            this.BoostPWM_numericLed1.ForeColor = this.ForeColor;
            this.BoostPWM_numericLed1.OffColor = offColor;

            this.ClosedLoopMode_numericLed1.BackColor = this.BackColor;
            this.ClosedLoopMode_numericLed1.ForeColor = this.ForeColor;
            this.ClosedLoopMode_numericLed1.OffColor = offColor;
        }
    }
}
