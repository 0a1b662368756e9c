/*
 * Controls which WarningIndicator properties appear at design time by removing a fixed list of
 * inherited names after the base designer has built the property set.
 */
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace GALDALOR.Instruments.Toggle
{
	/// <include file='designDoc.xml' path='doc/member[@name="T:Instruments.Indicators.WarningIndicatorDesigner"]/*'/>
	public class WarningIndicatorDesigner : ControlDesigner
	{
		#region PostFilterProperties
		/// <include file='designDoc.xml' path='doc/member[@name="M:Instruments.Indicators.WarningIndicatorDesigner.PostFilterProperties(System.Collections.IDictionary)"]/*'/>
		protected override void PostFilterProperties(IDictionary Properties) 
		{
			// Runs first so the dictionary holds every property before the listed ones are taken
			// out.
			base.PostFilterProperties(Properties);
			string[] justVisible = new string[] {   "Font",
													"BackgroundImage",
													"ForeColor",
													"RightToLeft",
													"TabStop",
													"TabIndex",
													"CausesValidation",
													"Enabled",
													"AutoScrollMargin",
													"AutoScrollMinSize",
													"BackColor",
                                                  };
			// Removing a name that is not in the dictionary has no effect; the list includes
			// Enabled, which on WarningIndicator is the timer flag.
			foreach(string q in justVisible) Properties.Remove(q);

    	}

		#endregion
	}
}
