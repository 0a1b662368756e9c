#pragma warning disable 612
#pragma warning disable 618

using System.Collections;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace GALDALOR.Instruments.LGauge
{
    /// <summary>
    /// Strips certain properties from the Slider designer.
    /// </summary>
    public class SliderDesigner : ControlDesigner
    {
        // Methods
        #region LED Methods

        /// <summary>
        /// [Protected] Removes unused properties.
        /// </summary>
        /// <param name="Properties"></param>
        protected override void PostFilterProperties(IDictionary Properties)
        {
            //call the base filter
            base.PostFilterProperties(Properties);

            //remove unused settings
            string[] strRemove =
				{
				 "BackgroundImage"
				 ,"ForeColor"
				 ,"RightToLeft"
				 ,"TabStop"
				 ,"TabIndex"
                 ,"CausesValidation"
				 ,"Enabled"
                 ,"AutoScrollMargin"
                 ,"AutoScrollMinSize"
				 ,"Text"
                 , "Scales"
				};

            //set the pre-filtered properties
            foreach (string s in strRemove)
            {
                //remove the setting
                Properties.Remove(s);
            }
        }
        #endregion LED Methods
    }
}
