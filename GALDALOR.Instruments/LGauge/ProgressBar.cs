/*
 * Draws a progress bar as a hatched band on a linear scale, with a centered caption showing the
 * value or a percentage. Setting Value moves a hidden needle, copies the value into the band's
 * stop, refreshes the caption through UpdateShowText, and raises Complete when the stop first
 * reaches the scale maximum. Minimum and Maximum keep their own fields, clamp according to the
 * current Type, and push the result into the scale. Switching Type to Percent forces the range to
 * 0..100. Left-button drags move the needle through the base control and then resync Value, and
 * Configure supplies limits for the design-time track bar.
 */
using System;
using System.Drawing;
using GALDALOR.Instruments.Common;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using GALDALOR.Instruments.LGauge;

namespace GALDALOR.Instruments.LGauge
{
    /// <summary>
    /// Implements a progress-bar.
    /// </summary>
    [Serializable
    #region Sundry Attributes
    , ToolboxBitmap(typeof(ProgressBar))
    , DefaultProperty("Value")
    , Designer(typeof(ProgressBarDesigner))
    #endregion
    ]
    public class ProgressBar : LGauge, IFlashTrackInfo
    {
        
        /// <summary>
        /// Band drawn as the visible bar; its StopValue is what Value reports, so the bar's length
        /// and the property always agree.
        /// </summary>
        internal Band _filler;
        /// <summary>
        /// Invisible needle that holds the raw position; UpdateShowText formats from it rather than
        /// from the band.
        /// </summary>
        internal LinearNeedle _needle;
        internal LinearScale _scale;
        internal Caption _showValue;
        /// <summary>
        /// Copies of the range kept beside the scale so the Minimum and Maximum setters can clamp
        /// against each other before writing to the scale.
        /// </summary>
        private double _max, _min;
        private bool _showDecimals = false;
        private Decimals _decimals = Instruments.LGauge.Decimals.One;
        private ProgressBarType _type = ProgressBarType.Percent;

        /// <summary>
        /// Occurs when the progress bar is complete.
        /// </summary>
        [Category("Action"), Description("Occurs when the progress bar is complete.")]
        public event EventHandler Complete;

        /// <summary>
        /// Fires the complete event.
        /// </summary>
        private void FireComplete()
        {
            // Complete is invoked only when at least one handler is attached, so firing with no
            // subscribers does nothing.
            if (Complete != null)
            {
                Complete(this, new EventArgs());
            }
        }


        /// <summary>
        /// Creates a new ProgressBar.
        /// </summary>
        public ProgressBar()
            : base()
        {
            // The scale is created first because the band and the needle are both created from its
            // collections.
            _scale = this.Scales.Create();
            _filler = _scale.Bands.Create();
            // A band from 0 to 0 spanning the full depth (Inner 0 to Outer 1) starts as an empty
            // bar that the Value setter lengthens.
            _filler.StartValue = 0;
            _filler.StopValue = 0;
            _filler.Inner = 0f;
            _filler.Outer = 1;
            this._filler.BackColor = Color.Red;
            this._filler.ForeColor = Color.Yellow;
            // With a hatch fill, BackColor red and ForeColor yellow serve as the two colors of the
            // pattern, which BarColor and ForeColor expose.
            this._filler.FillType = FillType.HatchFull;
            this._filler.BorderType = Common.BorderType.None;

            // The needle is hidden and zero-width but has MouseControl on, so a mouse drag can
            // still move it while the band does the drawing.
            this._needle = this._scale.Needles.Create();
            this._needle.Value = 5;
            this._needle.Width = 0;
            this._needle.MouseControl = true;
            this._needle.Visible = false;

            _showValue = Captions.Create();
            _showValue.CaptionAntiAlias = true;
            _showValue.Font = new Font(FontFamily.GenericSansSerif, 18);
            _showValue.Text = "0.00";
            // The caption sits horizontally centered and slightly above the vertical middle, at
            // 0.45 of the height.
            this._showValue.Position = new PointFF(0.5f, 0.45f);
            _showValue.TextAlign = ContentAlignment.MiddleCenter;
            this._showValue.Text3D = true;
            this._showValue.Color = Color.White;

            this.Slide += new EventHandler(_needle_Slide);
            this.BackColor = Color.Gainsboro;

            // Type is set before Value, so the percent limits already apply. Type sets Minimum to
            // 0 and Maximum to 100 (the scale max becomes 100), then Value 67 stretches the band
            // to 67 without reaching 100, so Complete does not fire.
            Type = ProgressBarType.Percent;
            Value = 67;
            Minimum = 0;
            Maximum = 100;

            base.AntiAlias = true;
            base.BorderType = BevelTypeEnum.OutsetThick;
            // This turns on the left-button handling in OnMouseMove; without it, mouse moves are
            // never passed to the base control.
            this._mouseCapture = true;
        }

        // Methodic
        #region FT Methodic

        /// <summary>
        /// Gets or sets the direction of the control values. 
        /// </summary>
        [Category("Behavior"), DefaultValue(DisplayDirection.RightToLeft), Description("The direction of increasing values.")]
        public DisplayDirection Direction
        {
            get
            {
                // This is a pass-through to the scale; the band and needle follow the scale's
                // direction because they belong to it.
                return this._scale.Direction;
            }
            set
            {
                this._scale.Direction = value;
            }
        }
        #endregion FT Methodic

        // Values
        #region FT Values

        /// <summary>
        /// Gets or sets the value of the needle
        /// </summary>
        [Category("Appearance"), Description("The value of the needle."), DefaultValue(67.0), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Bindable(true)]
        public double Value
        {
            get
            {
                // The band's stop, not the needle, is the reported value; in modes other than
                // Percent it is the argument exactly as it was assigned.
                return this._filler.StopValue;
            }
            set
            {
                // The completion state is captured before anything changes, so Complete fires only
                // on the crossing. For example, with a maximum of 100, going from 90 to 100 fires
                // it, but a later set to 110 does not, because the bar was already complete.
                bool wasComplete = this._filler.StopValue >= this._scale.MaxValue;
                this._needle.Value = value;
                // In Percent mode the band copies the needle's value after the assignment; other
                // modes copy the argument directly.
                if (this._type == ProgressBarType.Percent)
                {
                    this._filler.StopValue = this._needle.Value;
                }
                else
                {
                    this._filler.StopValue = value;
                }

                // The caption is refreshed before Complete is raised, so handlers see the final
                // text.
                UpdateShowText();
                if (!wasComplete && this._filler.StopValue >= this._scale.MaxValue)
                {
                    this.FireComplete();
                }

            }
        }

        /// <summary>
        /// Gets or sets the bar color.
        /// </summary>
        [Category("Appearance"),
        Description("The color for the progress bar."),
        DefaultValue(typeof(Color), "Red")]
        public Color BarColor
        {
            get
            {
                return this._filler.BackColor;
            }
            set
            {
                this._filler.BackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the bar border type.
        /// </summary>
        [Category("Appearance"), Description("The bar border type"), DefaultValue(Common.BorderType.None)]
        public BorderType BarBorderType
        {
            get
            {
                return this._filler.BorderType;
            }
            set
            {
                this._filler.BorderType = value;
            }
        }

        /// <summary>
        /// Gets or sets the bar border color.
        /// </summary>
        [Category("Appearance"), Description("The bar border color."), DefaultValue(typeof(Color), "Black")]
        public Color BarBorderColor
        {
            get
            {
                return this._filler.BorderColor;
            }
            set
            {
                this._filler.BorderColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the bar fill type.
        /// </summary>
        [Category("Appearance"), Description("The style of brush used to render the area of the bar.")]
        public FillType BarFillType
        {
            get
            {
                return this._filler.FillType;
            }
            set
            {
                this._filler.FillType = value;
            }
        }

        /// <summary>
        /// Gets or sets the bar fill hatch pattern
        /// </summary>
        [Category("Appearance"), Description("The hatch style used to render the bar when BarFillType is set to Hatch."), DefaultValue(EnumHatchStyle.Cross)]
        public EnumHatchStyle BarHatchStyle
        {
            get
            {
                return this._filler.HatchStyle;
            }
            set
            {
                this._filler.HatchStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption text color.
        /// </summary>
        [Category("Appearance"), Description("The caption color."), DefaultValue(typeof(Color), "Black")]
        public Color CaptionColor
        {
            get
            {
                return this._showValue.Color;
            }
            set
            {
                this._showValue.Color = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the renders the labels using antialiasing.
        /// </summary>
        [Category("Appearance"), DefaultValue(true), Description("The value indicating whether the caption renders with antialiasing.")]
        public bool CaptionAntiAlias
        {
            get
            {
                return this._showValue.CaptionAntiAlias;
            }
            set
            {
                this._showValue.CaptionAntiAlias = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the renders the labels as a 3D
        /// </summary>
        [Category("Appearance"), DefaultValue(true), Description("Creates a 3D-looking text.")]
        public bool Text3D
        {
            get
            {
                return this._showValue.Text3D;
            }
            set
            {
                this._showValue.Text3D = value;
            }
        }

        /// <summary>
        /// Gets or sets the bar fill foreground color.
        /// </summary>
        [Category("Appearance"), Description("The foreground color used to render the bar."), DefaultValue(typeof(Color), "Yellow")]
        public Color ForeColor
        {
            // This declaration hides the inherited control ForeColor; through this type it sets
            // the band's foreground (the second hatch color), not the text color.
            get
            {
                return this._filler.ForeColor;
            }
            set
            {
                this._filler.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum value displayed by the control.
        /// </summary>
        [Category("Appearance"), Description("The maximum value displayed by the control."), DefaultValue(0.00), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Bindable(true)]
        public double Maximum
        {
            get
            {
                return this._max;
            }
            set
            {
                // The else-if means only one clamp applies. In Percent mode, values above 100
                // become 100, but a value below the minimum is not raised. In other modes, a value
                // below the minimum is raised to it.
                if (this._type == ProgressBarType.Percent && value > 100)
                {
                    value = 100;
                }
                else if (value < this._min)
                {
                    value = this._min;
                }

                // A result of zero or less is discarded and the previous maximum is kept. For
                // example, in Value mode with a minimum of 0, setting -5 is clamped to 0, fails
                // this test, and the scale is simply rewritten with the old maximum.
                if (value > 0)
                {
                    this._max = value;
                }
                this._scale.MaxValue = this._max;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value displayed by the control.
        /// </summary>
        [Category("Appearance"), Description("The minimum value displayed by the control."), DefaultValue(0.0), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Bindable(true)]
        public double Minimum
        {
            get
            {
                return this._min;
            }
            set
            {
                // In Percent mode a negative minimum is raised to 0. In other modes a minimum
                // above the current maximum is lowered to it. Unlike Maximum, the result is always
                // stored.
                if (this._type == ProgressBarType.Percent && value < 0)
                {
                    value = 0;
                }
                else if (value > this._max)
                {
                    value = this._max;
                }
                this._min = value;
                this._scale.MinValue = this._min;
            }
        }

        /// <summary>
        /// Gets or sets the type of progress bar to be generated
        /// </summary>
        [Category("Appearance"), Description("The type of progress bar to use in the control."), DefaultValue(ProgressBarType.Percent)]
        public ProgressBarType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                // The type is stored first so the Minimum and Maximum calls below clamp under the
                // new mode's rules.
                this._type = value;
                if (value == ProgressBarType.Percent)
                {
                    // Minimum goes first on purpose. If Maximum ran first while an older minimum
                    // of 150 was still in place, its clamp would lift 100 to 150.
                    this.Minimum = 0;
                    this.Maximum = 100;
                    // The current value is then pulled into 0..100 through the Value setter, which
                    // can itself raise Complete when it lands at 100.
                    if (this.Value > 100)
                    {
                        this.Value = 100;
                    }
                    else if (this.Value < 0)
                    {
                        this.Value = 0;
                    }
                }
                // The caption is refreshed for every type change, including a switch away from
                // Percent, where the range is left as it was.
                this.UpdateShowText();
            }
        }

        /// <summary>
        /// Gets or sets the caption font.
        /// </summary>
        [Category("Appearance"), Description("The font")]
        public Font CaptionFont
        {
            get
            {
                return this._showValue.Font;
            }
            set
            {
                this._showValue.Font = value;
            }
        }

        /// <summary>
        /// Gets or sets the background image.
        /// </summary>
        [Category("Appearance")]
        public string BarPicture
        {
            get
            {
                return this._filler.Picture;
            }

            set
            {
                this._filler.Picture = value;
            }

        }

        /// <summary>
        /// Gets or sets the number of decimals to display. Default value is Decimals.One.
        /// </summary>
        [Category("Appearance"), DefaultValue(Decimals.One), Description("The number of decimals to be displayed.")]
        public Decimals Decimals
        {
            get
            {
                return this._decimals;
            }
            set
            {
                this._decimals = value;
                this.UpdateShowText();
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether decimals will be displayed. Default value is false.
        /// </summary>
        [Category("Appearance"), DefaultValue(false), Description("The value indicating whether decimals will be displayed.")]
        public bool ShowDecimals
        {
            get
            {
                return this._showDecimals;
            }
            set
            {
                this._showDecimals = value;
                this.UpdateShowText();
            }
        }
        #endregion FT Values

        /// <summary>
        /// Updates the text displayed on the image
        /// </summary>
        private void UpdateShowText()
        {
            // Both modes read the needle, not the band; any type other than Value or Percent
            // leaves the caption text unchanged.
            double val = this._needle.Value;
            if (this._type == ProgressBarType.Value)
            {
                if (this._showDecimals)
                {
                    switch (this._decimals)
                    {
                        case Decimals.One:
                            this._showValue.Text = this._needle.Value.ToString("0.0");
                            break;
                        case Decimals.Two:
                            this._showValue.Text = this._needle.Value.ToString("0.00");
                            break;
                        case Decimals.Three:
                            this._showValue.Text = this._needle.Value.ToString("0.000");
                            break;
                        default:
                            // An unlisted Decimals value returns without touching the text, so the
                            // previous caption stays visible.
                            return;
                    }
                }
                else
                {
                    // Without decimals, the value uses the default double formatting and prints as
                    // many digits as it needs.
                    this._showValue.Text = this._needle.Value.ToString();
                }
            }
            else if (this._type == ProgressBarType.Percent)
            {
                // This is the value's position in the range as a percentage: with min 0, max 200
                // and value 50, it gives 100*50/200 = 25. When max equals min, the float division
                // yields infinity or NaN instead of throwing.
                float perc = 100 * ((float)val - (float)this._scale.MinValue) / ((float)this._scale.MaxValue - (float)this._scale.MinValue);

                if (this._showDecimals)
                {

                    switch (this._decimals)
                    {
                        case Decimals.One:
                            // These decimal branches append a percent sign to the needle value
                            // itself; only the no-decimal branch below uses the computed
                            // percentage.
                            this._showValue.Text = this._needle.Value.ToString("0.0") + "%";
                            break;
                        case Decimals.Two:
                            this._showValue.Text = this._needle.Value.ToString("0.00") + "%";
                            break;
                        case Decimals.Three:
                            this._showValue.Text = this._needle.Value.ToString("0.000") + "%";
                            break;
                        default:
                            return;
                    }
                }
                else
                {
                    // The n0 format rounds to a whole number with group separators, so 66.7 shows
                    // as "67%" and 1234 as "1,234%" in an English culture.
                    this._showValue.Text = string.Format("{0:n0}", perc) + "%";
                }
            }
        }

        /// <summary>
        /// [Event] Occurs when the needle is moved
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Arbitrary event arguments.</param>
        private void _needle_Slide(object sender, EventArgs e)
        {
            //check if complete
            if (this._filler.StopValue >= this._scale.MaxValue)
            {
                //raise the complete event
                this.FireComplete();
            }
        }




        /// <summary>
        /// The context name is ignored. The bar is first reset to 0..100 with its value shown, then
        /// Percent keeps 0..100 and every other type uses the stored minimum and maximum.
        /// </summary>
        void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
        {
            //reset values
            bar.Min = 0;
            bar.Max = 100;
            bar.ShowValue = true;

            if (this.Type == ProgressBarType.Percent)
            {
                bar.Min = 0;
                bar.Max = 100;
                return;
            }

            //configure value limits
            bar.Min = this._min;
            // These are the clamped fields, which match the scale limits written by the Minimum
            // and Maximum setters.
            bar.Max = this._max;
        }

        /// <summary>
        /// [Protected] Occurs when the mouse is moved.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // When mouse capture is off, the base handler is skipped entirely, so moves have no
            // effect.
            if (this._mouseCapture)
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        {
                            // The base control moves the needle first; reading the needle back
                            // through Value then lengthens the band, updates the caption and
                            // checks for completion.
                            base.OnMouseMove(e);
                            this.Value = this._needle.Value;
                        }
                        break;
                    default:
                        // Moves with any other button, or none, return without calling the base,
                        // so hovering never changes the value.
                        return;
                }
            }
        }
    }
}
