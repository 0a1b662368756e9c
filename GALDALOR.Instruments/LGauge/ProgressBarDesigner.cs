using System.Collections;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace GALDALOR.Instruments.LGauge
{
    /// <summary>
    /// Removes unused properties from the ProgressBar.
    /// </summary>
    public class ProgressBarDesigner : ControlDesigner
    {
        /// <summary>
        /// [Protected] Override ControlDesigners post-filter properties.
        /// </summary>
        /// <param name="Properties">Dictionary of framework properties.</param>
        protected override void PostFilterProperties(IDictionary Properties)
        {
            //call the base filter
            base.PostFilterProperties(Properties);

            //remove unused settings
            string[] strRemove =
				{
				 "Font"
				 ,"BackgroundImage"
				 ,"RightToLeft"
                 ,"Captions"
                 ,"Scales"
				 ,"TabStop"
				 ,"TabIndex"
                 ,"CausesValidation"
				 ,"Enabled"
                 ,"AutoScrollMargin"
                 ,"AutoScrollMinSize"
				 ,"Text"
				};

            //set the pre-filtered properties
            foreach (string s in strRemove)
            {
                //remove the setting
                Properties.Remove(s);
            }
        }
    }
}
