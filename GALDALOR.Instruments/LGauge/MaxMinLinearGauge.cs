using System;
using System.Drawing;
using GALDALOR.Instruments.Common;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Design;

namespace GALDALOR.Instruments.LGauge
{
    /// <summary>
    /// A linear gauge that tracks the maximum and minimum values reached.
    /// </summary>
    [Serializable
    , ToolboxBitmap(typeof(MaxMinLinearGauge))
    , Designer(typeof(MaxMinLinearGaugeDesigner))]
    public class MaxMinLinearGauge : Slider
    {
        /// <summary>
        /// The maximum needle.
        /// </summary>
        protected LinearNeedle _MaxNeedle;

        /// <summary>
        /// The minimum needle.
        /// </summary>
        protected LinearNeedle _MinNeedle;

        /// <summary>
        /// Creates a new MaxMinLinearGauge.
        /// </summary>
        public MaxMinLinearGauge() : base()
        {
            // The ticks are drawn black so they show against the Gainsboro background set below.
            this._majorTick.BackColor = Color.Black;
            this._majorTick.Color = Color.Black;
            // The min and max needles are added after the main needle, so they come later in the
            // scale's needle collection.
            this._MinNeedle = this._scale.Needles.Create();
            this._MaxNeedle = this._scale.Needles.Create();
            this._MaxNeedle.Width = 0.1f;
            this._MaxNeedle.Style = LinearNeedleStyle.Line;
            this._MaxNeedle.Outer = 0.5f;
            this._MaxNeedle.Inner = 0.1f;
            this._MaxNeedle.BackColor = Color.Red;

            this._MinNeedle.Width = 0.1f;
            this._MinNeedle.Style = LinearNeedleStyle.Line;
            this._MinNeedle.Outer = 0.5f;
            this._MinNeedle.Inner = 0.1f;
            this._MinNeedle.BackColor = Color.Blue;
            base.BackColor = Color.Gainsboro;
            base.AntiAlias = true;
            base.BorderType = BevelTypeEnum.RaisedIn;
            base.BorderColor = Color.Gray;
            base.BorderWidth = 3;
            // Reset runs after both marker needles exist, so both start at the main needle's
            // value.
            Reset();
            // Needle drags also update the marks, because a drag changes the needle without going
            // through Value.
            this.Slide += new EventHandler(needle_Slide);
        }

        #region MaxMinLinearGauge Values

        /// <summary>
        /// Gets or sets the value of the needle.
        /// </summary>
        [Category("Appearance"), Description("The value of the needle."), DefaultValue(5.0), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Bindable(true)]
        public new double Value
        {
            get
            {
                return this._needle.Value;
            }
            set
            {
                this._needle.Value = value;
                // The marks only ever widen; a new value pulls Max up or Min down and never moves
                // them back inward.
                if (value > this._MaxNeedle.Value)
                {
                    this._MaxNeedle.Value = value;
                }
                if (value < this._MinNeedle.Value)
                {
                    this._MinNeedle.Value = value;
                }
            }
        }


        /// <summary>
        /// Gets or sets the maximum value displayed by the control.
        /// </summary>
        [Category("Appearance"), DefaultValue(0.0), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Description("The maximum value displayed by the control."), Bindable(true)]
        public double Maximum
        {

            get
            {
                return _MaxNeedle.Value;
            }
            set
            {
                // The maximum mark is clamped so it is never below the current value. Asking for 3
                // while the needle reads 5 stores 5.
                if (value < this._needle.Value)
                {
                    value = this._needle.Value;
                }
                this._MaxNeedle.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value displayed by the control.
        /// </summary>
        [Category("Appearance"), DefaultValue(0.0), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Description("The minimum value displayed by the control."), Bindable(true)]
        public double Minimum
        {
            get
            {
                return this._MinNeedle.Value;
            }
            set
            {
                // The minimum mark is clamped so it is never above the current value.
                if (value > this._needle.Value)
                {
                    value = this._needle.Value;
                }
                this._MinNeedle.Value = value;
            }
        }
        #endregion MaxMinLinearGauge Values

        /// <summary>
        /// [Method] Resets the maximum and minimum values.
        /// </summary>
        [Description("Resets the maximum and minimum values.")]
        public void Reset()
        {
            // Both marks collapse onto the current value, so tracking starts again from that
            // point.
            this._MinNeedle.Value = this._needle.Value;
            this._MaxNeedle.Value = this._needle.Value;
        }

        /// <summary>
        /// [Event] Occurs when the needle is deflected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void needle_Slide(object sender, EventArgs e)
        {
            // This matches the Value setter for changes that come from dragging the needle.
            if (this._needle.Value > this._MaxNeedle.Value)
            {
                this._MaxNeedle.Value = this._needle.Value;
            }
            if (this._needle.Value < this._MinNeedle.Value)
            {
                this._MinNeedle.Value = this._needle.Value;
            }
        }
    }


    /// <summary>
    /// [Class] The MaxMinLinerGaugeDesigner removes unnecessary properties
    /// </summary>
    public class MaxMinLinearGaugeDesigner : ControlDesigner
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
				 ,"LabelAlignment"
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
