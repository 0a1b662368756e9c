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
    /// A linear Slider control.
    /// </summary>
    [Serializable
    #region Sundry Attributes
    , Designer(typeof(SliderDesigner))
    , ToolboxBitmap(typeof(Slider))
    , DefaultProperty("Value")
    #endregion
    ]
    public class Slider : LGauge, IFlashTrackInfo
    {
        /// <summary>
        /// The Slider needle.
        /// </summary>
        internal LinearNeedle _needle; 
        
        /// <summary>
        ///The Slider scale. 
        /// </summary>
        internal LinearScale _scale;
        
        /// <summary>
        /// The minor tick.
        /// </summary>
        internal LinearTick _minorTick;

        /// <summary>
        /// The major tick.
        /// </summary>
        internal LinearTick _majorTick;

        /// <summary>
        /// The IBaseControl interface.
        /// </summary>
        internal IBaseControl _control;

        /// <summary>
        /// The label alignment options for the object.
        /// </summary>
        public enum Align
        {
            /// <summary>
            /// Align the label with the tick mark.
            /// </summary>
            Top,
            /// <summary>
            /// Align the label opposite the tick mark.
            /// </summary>
            Bottom
        }

        /// <summary>
        /// The tick alignment options.
        /// </summary>
        public enum TickAlign
        {
            Top = 0, 

            Center = 1, 

            Bottom = 2
        }

        float dDelta;
        float dDeltaMajor;
        bool _showMinor = false;
        TickAlign _TickAlignment = TickAlign.Center;
        Align _LabelAlignment = Align.Top;

        /// <summary>
        /// Creates a new Slider.
        /// </summary>
        public Slider()
        {
            // The field holds this control typed as its interface; it is set before anything else
            // so later steps can reach it.
            _control = this;
            // The scale must exist before the needle and ticks, because they are created from its
            // own collections.
            _scale = Scales.Create();
            _needle = this._scale.Needles.Create();
            // The minor tick is created before the major one, so it comes first in the scale's
            // tick collection.
            _minorTick = this._scale.Ticks.Create();
            _majorTick = this._scale.Ticks.Create();

            _majorTick.LabelAntiAlias = true;
            // Ten major ticks matches the MajorTickCount default; changing one means changing the
            // other.
            _majorTick.AutoCount = 10;
            _majorTick.AutoTick = true;
            _majorTick.Width = 0.075f;
            // Inner and Outer are fractions of the bar depth, so this tick spans from 0.42 to 0.63
            // of it.
            _majorTick.Inner = 0.42f;
            _majorTick.Outer = 0.63f;
            this._majorTick.BorderType = Common.BorderType.RaisedBevel;
            this._majorTick.BackColor = Color.WhiteSmoke;
            this._majorTick.Color = Color.WhiteSmoke;

            // The minor tick is hidden from the start; MinorTickCount and LabelColor still set it,
            // but nothing here makes it visible.
            _minorTick.Visible = false;

            // The starting value 5 is halfway along the scale when it runs from the default 0 to
            // 10.
            _needle.Value = 5;
            _needle.Width = 0.08f;
            _needle.Style = LinearNeedleStyle.Arrow;
            this.AntiAlias = true;
            this.BackColor = Color.SteelBlue;
            this.BorderType = BevelTypeEnum.OutsetThick;
        }


        /// <summary>
        /// Gets or sets the value of the needle.
        /// </summary>
        [DefaultValue(5.0)]
        [Category("Appearance"), Description("The slider value."), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), Bindable(true)]
        public double Value
        {
            get
            {
                return this._needle.Value;
            }
            set
            {
                _needle.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum value displayed by the control.
        /// </summary>
        [DefaultValue(10.0)]
        [Bindable(true), 
        Category("Appearance"),
        Description("The maximum value to be displayed by the Slider control."),
        RefreshProperties(RefreshProperties.All)
        ]
        public double MaxValue
        {
            get
            {
                return this._scale.MaxValue;
            }
            set
            {
                this._scale.MaxValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the minimum value displayed by the control.
        /// </summary>
        [Description("The minimum value to be displayed by the Slider control."), Bindable(true), DefaultValue(0.0), Category("Appearance")]
        public double MinValue
        {
            get
            {
                return this._scale.MinValue;
            }
            set
            {
                this._scale.MinValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the major tick (Control) count.
        /// </summary>
        [DefaultValue(10), Category("Appearance"), Bindable(true), Description("The maximum number of tick marks to be allowed.")]
        public int MajorTickCount
        {
            get
            {
                return this._majorTick.AutoCount;
            }
            set
            {
                // Major and minor ticks are given the same count so the minor marks subdivide the
                // same intervals as the major ones.
                this._majorTick.AutoCount = value;
                this._minorTick.AutoCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the number of minor ticks.
        /// </summary>
        [DefaultValue(0), Category("Appearance"), Bindable(true), Description("The number of minor tick marks between major tick marks.")]
        public int MinorTickCount
        {
            get
            {
                return this._minorTick.AutoSubCount;
            }
            set
            {
                this._minorTick.AutoSubCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the value indicating whether the slider value can be manipulated with mouse input.
        /// </summary>
        [DefaultValue(false), Category("Behavior"), Description("The value indicating whether the slider value can be manipulated with mouse input.")]
        public bool MouseControl
        {
            get
            {
                return this._needle.MouseControl;
            }
            set
            {
                this._needle.MouseControl = value;
            }
        }       

        /// <summary>
        /// Gets or sets the needle style.
        /// </summary>
        [DefaultValue(NeedleStyle.Band), Category("Appearance"), Description("The value indicating the shape of the Needle.")]
        public NeedleStyle NeedleStyle
        {
            get
            {
                return (NeedleStyle)this._needle.Style;
            }
            set
            {
                this._needle.Style = (LinearNeedleStyle)value;
            }
        }

        /// <summary>
        /// Gets or sets the needle width.
        /// </summary>
        [Category("Appearance"), Description("The needle width."), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor))]
        public float NeedleWidth
        {
            get
            {
                return this._needle.Width;
            }
            set
            {
                this._needle.Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the needle outer depth.
        /// </summary>
        [Category("Appearance"), Description("The needle length."), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor))]
        public float NeedleLength
        {
            get
            {
                return this._needle.Outer;
            }
            set
            {
                this._needle.Outer = value;
            }
        }

        /// <summary>
        /// Gets or sets the color for the ticks.
        /// </summary>
        [Category("Appearance"), Description("The tick color.")]
        public Color TickColor
        {
            get
            {
                return this._majorTick.BackColor;
            }
            set
            {
                this._majorTick.BackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the needle color.
        /// </summary>
        [Category("Appearance"), Description("The needle color.")]
        public Color NeedleColor
        {
            get
            {
                return this._needle.BackColor;
            }
            set
            {
                this._needle.BackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the label color.
        /// </summary>
        [Category("Appearance"), Description("The label color.")]
        public Color LabelColor
        {
            get
            {
                return this._majorTick.Color;
            }
            set
            {
                // Both ticks take the colour, but the getter reads only the major tick.
                this._minorTick.Color = value;
                this._majorTick.Color = value;
            }
        }


        /// <summary>
        /// Gets or sets the value indicating whether the renders the labels using antialiasing.
        /// </summary>
        [DefaultValue(true), Category("Appearance"), Description("The value indicating whether the labels render with antialiasing.")]
        public bool LabelAntiAlias
        {
            get
            {
                return this._majorTick.LabelAntiAlias;
            }
            set
            {
                this._majorTick.LabelAntiAlias = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the width of the tick marker.
        /// </summary>
        [Category("Appearance"), Description("The tick width."), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor))]
        public float TickWidth
        {
            get
            {
                return this._majorTick.Width;
            }
            set
            {
                this._majorTick.Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the tick border type.
        /// </summary>
        [Category("Appearance"), Description("The tick border type.")]
        public BorderType TickBorderType
        {
            get
            {
                return this._majorTick.BorderType;
            }
            set
            {
                this._majorTick.BorderType = value;
            }
        }

        /// <summary>
        /// Gets or sets the tick border color.
        /// </summary>
        [Category("Appearance"), Description("The tick border color.")]
        public Color TickBorderColor
        {
            get
            {
                return this._majorTick.BorderColor;
            }
            set
            {
                this._majorTick.BorderColor = value;
            }
        }    
                
        /// <summary>
        /// Gets or sets the label alignment.
        /// </summary>
        [Bindable(true), Category("Appearance"), Description("The label alignment."), DefaultValue(Align.Top)]
        public Align LabelAlignment
        {
            get
            {
                return this._LabelAlignment;
            }
            set
            {
                this._LabelAlignment = value;
                // Only the labels and the needle depth change here; the field alone records the
                // choice for the getter.
                if (value == Align.Bottom)
                {
                    // Labels sit 0.2 inside the tick's inner edge. With the default Inner of 0.42
                    // this gives 0.22.
                    this._majorTick.LabelPosition = this._majorTick.Inner - 0.2f;
                    // The needle is turned round so it points from the far edge toward the labels.
                    this._needle.Inner = 0.9f;
                    this._needle.Outer = 0.1f;
                }
                else if (value == Align.Top)
                {
                    // Labels sit 0.2 beyond the tick's outer edge. With the default Outer of 0.63
                    // this gives 0.83.
                    this._majorTick.LabelPosition = this._majorTick.Outer + 0.2f;
                    this._needle.Inner = 0.1f;
                    this._needle.Outer = 0.9f;
                }
            }
        }

        /// <summary>
        /// Gets or sets the slider direction. The direction of increasing values.
        /// </summary>
        [Category("Appearance"), DefaultValue(DisplayDirection.RightToLeft), Description("The direction on increasing values.")]
        public DisplayDirection Direction
        {
            get
            {
                return this._scale.Direction;
            }
            set
            {
                this._scale.Direction = value;
            }
        }

        /// <summary>
        /// Raises the LGAUGE FONT_CHANGE event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // The labels take their font from the control, so changing Font restyles the scale
            // labels.
            _majorTick.Font = this.Font;
        }

        /// <summary>
        /// Sets the range of the value editor bar for the property named in context. Any other name
        /// keeps the 0 to 10 range and the value display.
        /// </summary>
        void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
        {
            bar.Min = 0;
            bar.Max = 10;
            bar.ShowValue = true;

            if (context == "Value")
            {
                // The Value editor follows the live scale range, so it can never offer a value
                // outside MinValue to MaxValue.
                bar.Min = this._scale.MinValue;
                bar.Max = this._scale.MaxValue;
            }

            if (context == "NeedleWidth" )
            {
                bar.Min = 0.01;
                bar.Max = 0.5;
            }

            if (context == "NeedleLength")
            {
                bar.Min = 0.1;
                bar.Max = 1;
            }
          
            if (context == "TickWidth")
            {
                bar.Min = 0.01;
                bar.Max = 0.25;
            }

            if (context == "BorderWidth")
            {
                bar.Min = 0;
                bar.Max = 5;
            }
        }

        /// <summary>
        /// [Protected] Occurs when the mouse is moved.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Only a left-button drag during capture reaches the base handler. Any other move,
            // captured or not, is dropped, so the base class never sees it.
            if (this._mouseCapture)
            {
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        {
                            base.OnMouseMove(e);
                        }
                        break;
                    default:
                        {
                            return;
                        }
                }
            }
        }

    }
}
