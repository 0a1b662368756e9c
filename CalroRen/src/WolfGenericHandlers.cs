/*
 * Connects instrument controls on a form (knobs, linear gauges, switches and combo boxes) with a
 * frmGrid of adjustable values. OnVisible walks the grid's WolfAdjustable items. For each one it
 * finds the form field with the same name through case-insensitive reflection and loads that
 * item's range and last value into it. User events then go back to the grid. TurnKnob and
 * TrimSlide send the value shown to one decimal and display the string the grid returns. OnClick
 * and OnSelection ask for increments or dropdown selections. The bNotifyGrid flag makes
 * OnSelection skip the next call after a combo box's text is set while loading.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Collections;

using GALDALOR.Instruments.Common;
using GALDALOR.Instruments.Knob;
using GALDALOR.Instruments.LGauge;
using GALDALOR.Instruments.Toggle;

namespace CalroRen
{
    public class WolfGenericHandlers
    {
        /// <summary>
        /// Cleared by ProcessAdjustable just before it sets a combo box's text; OnSelection skips
        /// one call and sets it again.
        /// </summary>
        private bool bNotifyGrid    = true;
        /// <summary>
        /// True once controls are loaded for the current showing; it resets when the form is hidden
        /// so the next show reloads them.
        /// </summary>
        private bool bVisible = false;

        public WolfGenericHandlers()
        {
        }

        /// <summary>
        /// The dial value is formatted to one decimal (12.34 gives "12.3") and sent to the grid.
        /// The string the grid returns is parsed back and drives the dial, ring and caption, so a
        /// non-numeric reply makes double.Parse throw. A value of zero colours the caption
        /// CadetBlue; any other value colours it Red.
        /// </summary>
        public void TurnKnob(frmGrid fg, object sender, EventArgs e)
        {
	        Knob k      =  (Knob)sender;
            KnobScale l = k.Scales[0];
            Dial d = l.Dials[0];
	        double val  = d.Value;
   
	        // The ring and colour follow the raw turn first, so the knob still updates when fg is
	        // null.
	        l.Annulars[0].StopValue  = val;
	        k.Captions[0].Color     = (val == 0) ? Color.CadetBlue : Color.Red;

            string str1 = string.Format("{0:0.0}", val);
	        if (fg != null)
	        {
		        string strecu = fg.AdjustItemWithName (k.Name, str1);
		        k.Captions[0].Text	    = strecu;

		        val = double.Parse(strecu);

		        d.Value                 = val;
		        l.Annulars[0].StopValue  = val;
		        k.Captions[0].Color     = (val == 0) ? Color.CadetBlue : Color.Red;
	        }
        
        }

        /// <summary>
        /// Same round trip as TurnKnob for a linear gauge. The accepted value moves the band and
        /// caption, but the needle value is not written back.
        /// </summary>
        public void TrimSlide(frmGrid fg, object sender, EventArgs e)
        {
	        LGauge l      = (LGauge)sender;
            LinearScale s = l.Scales[0];
	        double val    = s.Needles[0].Value;
	        string str    = string.Format("{0:0.0}", val);

	        if (fg != null)
	        {
		        string strecu       = fg.AdjustItemWithName(l.Name, str);
		        l.Captions[0].Text	= strecu;

		        val                 = double.Parse(strecu);

		        s.Bands[0].StopValue = val;
		        l.Captions[0].Color	= (val == 0) ? Color.CadetBlue : Color.Red;
	        }
        }

        /// <summary>
        /// Loads one adjustable into its control. Types other than Knob, LGauge, Switch and
        /// ComboBox, and names with no matching field, are ignored.
        /// </summary>
        private void ProcessAdjustable(Form f, WolfAdjustable wa)
        {
            if (wa != null && wa.ControlName != null)
            {
                	object o = GetControlByName(f, wa.ControlName);

			        if (o != null)
			        {
				        if (o is Knob)
				        {
					        Knob k            = (Knob)o;
					        KnobScale l       = k.Scales[0];
					        AngularTick t	  = l.Ticks[0];
					        Dial d  = l.Dials[0];

					        t.StopValue		    = l.MaxValue 	        = wa.ECUDataType.MaxValue;
					        t.StartValue        = l.MinValue 	        = wa.ECUDataType.MinValue;
					        k.Captions[0].Text  = wa.LastValue;
        					
					        double val		    = Double.Parse( wa.LastValue );

					        d.Value			        = val;
					        l.Annulars[0].StopValue  = val;
					        k.Captions[0].Color     = (val == 0) ? Color.CadetBlue : Color.Red;

					        // The tick spacing is a tenth of the range cut to a whole number: 0 to
					        // 255 gives 25.5, so 25. Any range under 10 gives a spacing of 0.
					        double range	= l.MaxValue - l.MinValue;
					        t.Delta			= (float)(int)(range / 10);
				        }
				        else if (o is LGauge)
				        {
					        LGauge lg   = (LGauge)o;
					        LinearScale l  = lg.Scales[0];

					        double val  = Double.Parse( wa.LastValue );

					        lg.Captions[0].Color		= (val == 0) ? Color.CadetBlue : Color.Red;
					        l.Needles[0].Value		    = val;
					        l.Bands[0].StopValue    	= val;
					        lg.Captions[0].Text     	= wa.LastValue;
				        }
				        else if (o is Switch)
				        {
					        Switch sw   = (Switch)o;
					        // Switches take the raw ECU value truncated to int, not the formatted
					        // LastValue.
					        double val  = wa.LastECUValue;
					        sw.Value    = (int)val;
				        }
				        else if (o is ComboBox)
				        {
					        ComboBox co = (ComboBox)o;
					        co.Items.Clear();

					        WolfDataType wdt = wa.ECUDataType;

					        // Only keys whose value is a HashData are listed. With no combo
					        // strings the list stays cleared, the text is not set and the flag is
					        // left unchanged.
					        if (wdt.ComboStrings.Count > 0)
					        {
						        IDictionaryEnumerator ie = wdt.ComboStrings.GetEnumerator();

						        while (ie.MoveNext())
						        {
							        HashData hash = ie.Value as HashData;

							        if (hash != null)
							        {
								        co.Items.Add (ie.Key.ToString());
							        }
                        
						        }

						        bNotifyGrid = false;
						        co.Text     = wa.LastValue;
					        }
				        }            
			        }

            }
        }

        public void OnVisible(Form f, frmGrid fg, object sender, EventArgs e)
        {
	        // This reads as (Visible and not yet loaded) or e == null, so a null e forces a reload
	        // at any time without calling SaveState.
	        if (f.Visible && !bVisible || e == null)
	        {
		        if (e != null)
			        fg.SaveState();

		        IEnumerator enumerator = fg.GetEnumerator();

		        while (enumerator.MoveNext())
		        {
			        WolfAdjustable wa = (WolfAdjustable)enumerator.Current;
			        ProcessAdjustable(f, wa);
		        }

		        bVisible = true;
	        }

            if (!f.Visible)
                bVisible = false;
        }

        /// <summary>
        /// Looks only at declared instance fields of the form's type, ignoring case. It returns
        /// null when no field has that name.
        /// </summary>
        private object GetControlByName(Form f, string strName)
        {
	        object o = null;
        	
	        FieldInfo fi = f.GetType().GetField(strName, BindingFlags.NonPublic|
										        BindingFlags.IgnoreCase|
										        BindingFlags.Public|
										        BindingFlags.Instance);

	        if (fi != null)
	        {
		        o = fi.GetValue (f);
	        }

	        return o;
        }

        public void OnClick(frmGrid fg, object sender, EventArgs e)
        {
            if (sender is Switch)
            {
                    Switch sw   = (Switch)sender;

                    if (fg != null)
                            fg.SimulateIncrementOnAdjustable (sw.Name.ToUpper());
            }
        }

        public void OnSelection(frmGrid fg, object sender, EventArgs e)
        {
            // Skips exactly one notification after a programmatic combo update, then resumes
            // normal handling.
            if (!bNotifyGrid)
                bNotifyGrid = true;

            else
            {
                    if (sender is Switch)
                    {
                            Switch sw   = (Switch)sender;

                            if (fg != null)
                                    fg.SimulateIncrementOnAdjustable(sw.Name.ToUpper());
                    }
                    else if (sender is ComboBox)
                    {
                            ComboBox cb   = (ComboBox)sender;

                            if (fg != null)
                                    fg.SimulateDropdownSelection (cb.Name, cb.Text);
                    }
            }
        }


    }

}
