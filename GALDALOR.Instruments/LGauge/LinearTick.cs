/*
 * Draws one set of tick marks and labels along a linear gauge scale, and groups such sets in a
 * collection tied to that scale. LinearTickCollection is given the scale when it is built. Its Add
 * initializes each tick with the control and the collection, so the tick picks up the scale
 * reference, and painting the collection paints its ticks in list order. On each paint a tick
 * rebuilds its mark shape from Inner, Outer, Width and Style. It may then recompute Delta,
 * StartValue and StopValue from the scale's range, and steps from start to stop, mapping each
 * value through the scale to draw a mark and a label. Property setters, XML persistence and the
 * track-bar editors all write the same fields, and changes request a redraw through StaticUpdate.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using GALDALOR.Instruments.Common;
using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;
using TickStyle = GALDALOR.Instruments.Common.TickStyle;


namespace GALDALOR.Instruments.LGauge
{
	/// <summary>
	/// Summary description for LinearTick.
    /// </summary>
    public class LinearTick : Shape, IFlashTrackInfo, ITrack2DBarInfo
    {
        #region Members
        /// <summary>
        /// Scale shared with the owning collection; it is null until Initialize runs, and
        /// CalcAutoTick, OnPaint and the StartValue/StopValue editors all read it.
        /// </summary>
        internal IScale _scale;
        bool _visible, _autoTick, _labelVisible, _labelAntiAlias;
        int _autoCount, _autoSubCount = 0;
        /// <summary>
        /// Inner and Outer bound each mark along its length and LabelPosition places the labels;
        /// the track-bar editors offer 0.1 to 1.0 for Inner and Outer and 0.0 to 1.0 for
        /// LabelPosition.
        /// </summary>
        float _inner, _outer, _labelPosition;
        float _orientation = 0f;
        float _width;
        /// <summary>
        /// Step between ticks. With AutoTick on it is overwritten on every paint, and in log mode
        /// it is a multiplier of the current decade rather than a fixed step.
        /// </summary>
        float _delta;
        /// <summary>
        /// Range actually drawn; CalcAutoTick overwrites both values directly, bypassing the
        /// setters and their sign flags.
        /// </summary>
        double _startValue, _stopValue;
        string _textLabel = "";
        /// <summary>
        /// TextLabel split on commas; the TextLabel setter keeps this in step, and the linear paint
        /// loop cycles through it.
        /// </summary>
        string[] _arrayTextLabel = { "" };
        TickStyle _style;
        LabelType _labelType = LabelType.Auto;
        Color _color;
        Font _font;
        /// <summary>
        /// Three-state sign flags: 0 means nothing set yet, 1 means the Is…Negative flag arrived
        /// before the value, and 2 means the value itself has been set.
        /// </summary>
        int _isStartValueNegative  = 0;
        int _isStopValueNegative   = 0; 
        #endregion 

        #region Constructor/Initialization/Persistence
        public LinearTick()
            : base()
        {
            ResetProperties();
        }

        /// <summary>
        /// The collection calls this from Add before the tick is listed, so the tick has its scale
        /// before it can ever be painted.
        /// </summary>
        protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
        {
            base.Initialize(basecontrol, collection);
            _scale = ((LinearTickCollection)collection)._scale;
        }

        /// <summary>
        /// Each key is written with the same default that ReadXML uses for it. Font is written
        /// after base data, and ReadXML reads it back in that same place.
        /// </summary>
        protected override void WriteXML(XMLPersist info)
        {
            info.AddValue("Inner", _inner, 0.15f);
            info.AddValue("Outer", _outer, 0.65f);
            info.AddValue("LabelPosition", _labelPosition, 0.85f);
            info.AddValue("StartValue", _startValue, 0.0);
            info.AddValue("StopValue", _stopValue, 10.0);
            info.AddValue("Visible", _visible, true);
            info.AddValue("LabelAntiAlias", _labelAntiAlias, false);
            info.AddValue("Style", _style, TickStyle.Lined);
            info.AddValue("Orientation", _orientation, 0.0f);
            info.AddValue("Width", _width, 0.1f);
            info.AddValue("AutoTick", _autoTick, false);
            info.AddValue("AutoCount", _autoCount, 6);
            info.AddValue("AutoSubCount", _autoSubCount, 0);
            info.AddValue("Delta", _delta, 1.0f);
            info.AddValue("LabelVisible", _labelVisible, true);
            info.AddValue("Color", _color, Color.Black);
            info.AddValue("LabelType", _labelType, LabelType.Auto);
            info.AddValue("TextLabel", _textLabel);
            base.WriteXML(info);
            info.AddValue("Font", _font);
        }

        /// <summary>
        /// Reads fields directly, except Style and TextLabel. Those go through their setters, and
        /// TextLabel must, so that _arrayTextLabel is rebuilt from the stored comma list.
        /// </summary>
        protected override void ReadXML(XMLPersist info)
        {
            info.GetValue("Inner", ref _inner, 0.15f);
            info.GetValue("Outer", ref _outer, 0.65f);
            info.GetValue("LabelPosition", ref _labelPosition, 0.85f);
            info.GetValue("StartValue", ref _startValue, 0.0);
            info.GetValue("StopValue", ref _stopValue, 10.0);
            info.GetValue("Visible", ref _visible, true);
            info.GetValue("LabelAntiAlias", ref _labelAntiAlias, false);
            this.Style = (TickStyle)info.GetValue("Style", _style, TickStyle.Lined);
            info.GetValue("Orientation", ref _orientation, 0.0f);
            info.GetValue("Width", ref _width, 0.1f);
            info.GetValue("AutoTick", ref _autoTick, false);
            info.GetValue("AutoCount", ref _autoCount, 6);
            info.GetValue("AutoSubCount", ref _autoSubCount, 0);
            info.GetValue("Delta", ref _delta, 1.0f);
            info.GetValue("LabelVisible", ref _labelVisible, true);
            info.GetValue("Color", ref _color, Color.Black);
            _labelType = (LabelType)info.GetValue("LabelType", _labelType, LabelType.Auto);
            var tmpString = "";
            info.GetValue("TextLabel", ref tmpString, "");
            this.TextLabel = (string)tmpString;
           
            base.ReadXML(info);

            // A missing Font entry falls back to a new 10-point Arial.
            info.GetValue("Font", ref _font, new Font("Arial", 10.0f));
        }

        /// <summary>
        /// Constructor defaults. AutoTick starts true here, while the XML default for AutoTick is
        /// false, so a tick that is read back with no AutoTick key ends up false.
        /// </summary>
        void ResetProperties()
        {
            _startValue = 0.0;
            _stopValue = 10.0;
            _visible = true;
            _labelAntiAlias = false;
            _labelPosition = 0.85f;
            _backColor = Color.Black;
            _style = TickStyle.Lined;
            _autoTick = true;
            _autoCount = 6;
            _delta = 1.0f;
            _font = new Font("Arial", 10.0f);
            _orientation = 0.0f;
            _color = Color.Black;
            _labelType = LabelType.Auto;
            _textLabel = "";
            _labelVisible = true;
            _inner = 0.15f;
            _outer = 0.65f;
            _autoSubCount = 0;
            _width = 0.1f;
        }
        #endregion 

        #region Properties

        [Category("Appearance"),
        DefaultValue(typeof(Color), "Black"),
        Description("The background color used to render this object.")]
        public new Color BackColor
        {
            set
            {
                // Marks the base shape for a rebuild and redraws only when the colour really
                // changes.
                if (_backColor != value)
                {
                    _rebuild = true;
                    _backColor = value;
                    StaticUpdate();
                }
            }
            get { return _backColor; }
        }

        [Category("Appearance"),
        Description("The inner position of the Tick set."),
        DefaultValue(0.15f),
        Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public float Inner
        {
            get { return _inner; }
            set
            {
                // Negative values clamp to 0. There is no upper limit, and Inner is not checked
                // against Outer.
                if (value < 0)
                    value = 0;
                _inner = value;
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("The outer position of the Tick set."),
        DefaultValue(0.65f),
        Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public float Outer
        {
            get { return _outer; }
            set
            {
                if (value < 0)
                    value = 0;
                _outer = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("Location of labels"),
        DefaultValue(0.85f),
        Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public float LabelPosition
        {
            get { return _labelPosition; }
            set
            {
                if (value < 0)
                    value = 0;
                _labelPosition = value;
                StaticUpdate();
            }
        }
        [Category("Appearance"),
        Description("The starting value for the tick set."),
        DefaultValue(0.0),
        Editor(typeof(FlashTrackBarValueEditor),typeof(System.Drawing.Design.UITypeEditor)),
        Bindable(true)]
        public double StartValue
        {
            get { return _startValue; }
            set
            {
                // If IsStopValueNegative-style flagging came first (state 1), a positive incoming
                // value is negated; for example, the flag is set and then 5 is assigned, which
                // stores -5. After this setter runs, the state is 2 and later values are stored as
                // given.
                if ((this._isStartValueNegative == 1) && (value > 0)) value = -value;
               
                _isStartValueNegative = 2;
                _startValue = value;
                StaticUpdate();
            }
        }

        /// <summary>
        /// The getter reports the sign of the stored value. The setter works with StartValue in
        /// either assignment order. If the value is already set (state 2), true negates a positive
        /// value in place; otherwise true only records state 1 for the next StartValue. False never
        /// changes anything.
        /// </summary>
        [DefaultValue(false),
            Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time."),
            Browsable(false)]
        public bool IsStartValueNegative 
        {
            get { return _startValue < 0; }
            set 
            {
                if( _isStartValueNegative == 2 ) 
                {
                    if( value && _startValue > 0 )
                        _startValue = -_startValue;
                    return;
                }

                if( value )
                    _isStartValueNegative = 1;
            }
        }

        [Category("Appearance"),
        Description("The ending value for the tick set."),
        DefaultValue(10.0),
        Editor(typeof(FlashTrackBarValueEditor),typeof(System.Drawing.Design.UITypeEditor)),
        Bindable(true)]
        public double StopValue
        {
            get { return _stopValue; }
            set
            {
                // Same ordering rule as StartValue: a pending negative flag turns, for example, 10
                // into -10 once, and then the state moves to 2.
                if ((this._isStopValueNegative == 1) && (value > 0)) value = -value;
               
                _isStopValueNegative = 2;
                _stopValue = value;
                StaticUpdate();
            }
        }

        [DefaultValue(false),
            Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time."),
            Browsable(false)]
        public bool IsStopValueNegative
        {
            get { return _stopValue < 0; }
            // Mirrors IsStartValueNegative: in state 2, true negates a positive _stopValue; before
            // that, true only arms state 1.
            set
            {
                if (this._isStopValueNegative == 2)
                {
                    if (value && (_stopValue > 0))
                        _stopValue = -_stopValue;
                    return;
                }

                if (value)
                    this._isStopValueNegative = 1;
            }
        }

        [Category("Appearance"),
        Description("Determines whether this tick set is visible."),
        DefaultValue(true)]
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("The shape of the tick marks."),
        DefaultValue(TickStyle.Lined)]
        public TickStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("The orientation for the text on the tic marks"),
        DefaultValue(0.0f),
        Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public float Orientation
        {
            get { return _orientation; }
            set
            {
                while (value < 0) value += 360;
                _orientation = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("The label type to use for tick marks"),
        DefaultValue(LabelType.Auto)]
        public LabelType LabelType
        {
            get { return _labelType; }
            set
            {
                _labelType = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("The text labels to use when LabelType is set to LabelType.Text"),
        DefaultValue("")]
        public string TextLabel
        {
            get { return _textLabel; }
            set
            {
                _textLabel = value;
                // "Low,Mid,High" gives three labels. Spaces are kept, because the split is on
                // commas only.
                _arrayTextLabel = _textLabel.Split(',');
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("The Width of each tick mark"),
        DefaultValue(0.1f),
        Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public float Width
        {
            get { return _width; }
            set
            {
                if (value < 0)
                    value = 0;
                _width = value;
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("Flag to automatically calculate tick intervals."),
        DefaultValue(true)]
        public bool AutoTick
        {
            get { return _autoTick; }
            set
            {
                _autoTick = value;
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("The maximum number of tick marks to be used when automatcally calculating the tick interval."),
        DefaultValue(6)]
        public int AutoCount
        {
            get { return _autoCount; }
            set
            {
                _autoCount = value;
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("The number of minor tick marks when automatically calculating the tick interval."),
        DefaultValue(0)]
        public int AutoSubCount
        {
            get { return _autoSubCount; }
            set
            {
                _autoSubCount = value;
                StaticUpdate();
            }
        }

        [Category("Appearance"),
        Description("The interval between each tick mark."),
        DefaultValue(1.0f)]
        public float Delta
        {
            get { return _delta; }
            set
            {
                // Non-positive steps become 1, which keeps the paint loops from stalling.
                // CalcAutoTick assigns through this setter, so an open editor dialog's property
                // grid is refreshed whenever the computed step changes.
                if (value <= 0)
                    value = 1;
                if (_delta != value)
                {
                    _delta = value;
                    StaticUpdate();
                    if (_dialog != null)
                        _dialog.RefreshPropGrid();
                }
            }
        }

        [Category("Label"),
        Description("The color of tick marks and tick labels."),
        DefaultValue(typeof(Color), "Black")]
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("Determines whether labels for this tick set are visible."),
        DefaultValue(true)]
        public bool LabelVisible
        {
            get { return _labelVisible; }
            set
            {
                _labelVisible = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("The value indicating whether the label renders with antialiasing."),
        DefaultValue(false)]
        public bool LabelAntiAlias
        {
            get { return _labelAntiAlias; }
            set
            {
                _labelAntiAlias = value;
                StaticUpdate();
            }
        }

        [Category("Label"),
        Description("The font used to display the tick labels.")]
        public Font Font
        {
            get { return _font; }
            set
            {
                _font = value;
                StaticUpdate();
            }
        }
        #endregion 
        
        #region Methods

        /// <summary>
        /// Picks a 1, 2 or 5 times a power of ten step from the scale range. For 0 to 100 with
        /// AutoCount 6: 100/6 is 16.67, which normalizes to 1.667 with exponent 1. That picks 1,
        /// giving an interval of 10. Ten intervals plus the exact endpoint gives a count of 11,
        /// which is at least 6, so the step rises to 2, and Delta becomes 20. The start and stop
        /// are then rounded out to -20 and 120, clamped to 0 and 100, and the ticks fall at 0, 20,
        /// … 100.
        /// </summary>
        protected virtual void CalcAutoTick()
        {
            double FinalInterval, NewInterval;
            long MajorStart, MajorStop;
            double exp = 0;                                 // exponent 

            // AutoCount 0 leaves Delta, StartValue and StopValue as they were. A negative count is
            // not caught here.
            if(_autoCount == 0)
                return;

            // A zero-width range would give a zero interval and the normalizing loops would never
            // end, so the scale itself is widened by 1 on each side.
            if (_scale.MinValue == _scale.MaxValue)
            {
                _scale.MinValue -= 1;
                _scale.MaxValue += 1;
            }
            
            NewInterval = (_scale.MaxValue - _scale.MinValue) / _autoCount;

           
            /* Normalize NewInterval into the range of [1,10), 
             * keeping track of the exponent
             */
            while (NewInterval >= 10) {
               NewInterval /= 10;
               exp += 1;
            }
            
            // After both loops the value lies above 1 and at most 10. For example, exactly 10 is
            // divided to 1, then multiplied back to 10 with the exponent returned to 0, so 10
            // selects a step of 5.
            while (NewInterval <= 1) {
               NewInterval *= 10;
               exp -= 1;
            }
            
            // Select which of the standard intervals [1,2,5] to use
            
            if (NewInterval >= 4)
               FinalInterval = 5;
            else if ((NewInterval >= 1.85) && (NewInterval < 4))
               FinalInterval = 2;
            else
               FinalInterval = 1;
            
            // Calculate the final interval
            double Interval = FinalInterval*System.Math.Pow(10, exp);
            // Counts the steps that fit in the range. The IEEERemainder test adds the closing tick
            // when the range is an exact multiple of the interval.
            int count = (int)System.Math.Floor((_scale.MaxValue - _scale.MinValue) / Interval);  //number of intervals
            if (System.Math.IEEERemainder(_scale.MaxValue - _scale.MinValue, Interval) == 0)
              count++;   //include endpoint if exactly from multiple

            // Too many ticks moves up one standard step: 1 to 2, 2 to 5, or 5 to 1 of the next
            // power of ten.
            if (count >= _autoCount)
            {
                // increase interval if we've overstepped bounds
                if (FinalInterval == 1.0) FinalInterval = 2.0;
                else if (FinalInterval == 2.0) FinalInterval = 5.0;
                else
                {
                    FinalInterval = 1.0;
                    exp += 1.0;
                }
            }

            /* Calculate Minor Tick Marks and Round Start/Stop */
            
            this.Delta = (float)(FinalInterval*System.Math.Pow(10,exp) / (_autoSubCount + 1));
            // With AutoSubCount n, each major step is split into n+1 equal Delta steps. For
            // example, a major step of 20 with n=4 gives Delta 4, and every such tick is drawn
            // with the same shape and label.
            MajorStart = (long)(_scale.MinValue / _delta);
            MajorStop = (long)(_scale.MaxValue / _delta);
            // Truncation runs toward zero, so positive starts and negative stops are pushed one
            // further outward before the range is padded by one Delta each way.
            if (MajorStart > 0) MajorStart++;
            if (MajorStop < 0) MajorStop--;
            _startValue = _delta * (MajorStart - 1);
            _stopValue = _delta * (MajorStop + 1);
            // The range is not allowed to cross zero past the scale's own sign, and then it is
            // pulled back inside [MinValue, MaxValue] by at most one Delta.
            if ((_scale.MinValue >= 0) && (_startValue < 0)) _startValue = 0;
            if ((_scale.MaxValue <= 0) && (_stopValue > 0)) _stopValue = 0;
            if (_startValue < _scale.MinValue) _startValue += _delta;
            if (_stopValue > _scale.MaxValue) _stopValue -= _delta;

        }

        /// <summary>
        /// Builds one mark in local units: its base is at the origin and its length, Outer minus
        /// Inner, runs along +Y, with the width set by halfWidth. Nothing is built without a
        /// control, and an unlisted Style leaves the previous shape.
        /// </summary>
        override public void UpdateShape()
        {
            if (_control != null)
            {
				// Width is corrected by the control's aspect. For example, Width 0.1 on a 400×100
				// gauge (aspect 4) gives halfWidth 0.1/4/4 = 0.00625, and on a 100×400 gauge it
				// gives 0.1×0.25/4 = 0.00625.
				float aspect = (float)((LGauge)_control).Width/(float)((LGauge)_control).Height;
				float halfWidth;
				if(aspect > 1.0)
                    halfWidth  = _width / aspect/4.0f;
				else
					halfWidth  = _width * aspect/4.0f;

                switch (_style)
                {
                    case TickStyle.Lined:
                        float[] vert1 = new float[8]{
                                                        -halfWidth, 0.0f,
                                                        -halfWidth, _outer-_inner,
                                                        halfWidth, _outer-_inner,
                                                        halfWidth, 0.0f
                                                    };
                        SetShape(vert1);
                        break;

                    case TickStyle.Plain:
                        // Only three corners are given, with no closing point back at the base.
                        float[] vert2 = new float[6]{
                                                        -halfWidth, 0.0f,
                                                        -halfWidth, _outer-_inner,
                                                        halfWidth, _outer-_inner,
                                                    };
                        SetShape(vert2);
                        break;

                    case TickStyle.Triangle:
                        // A diamond that is pointed at both ends and widest halfway between Inner
                        // and Outer.
                        float[] vert3 = new float[8]{
                                                        0.0f, 0.0f,
                                                        -halfWidth, (_outer+_inner)*0.5f-_inner,
                                                        0.0f, _outer-_inner,
                                                        halfWidth, (_outer+_inner)*0.5f-_inner
                                                    };
                        SetShape(vert3);
                        break;

                    case TickStyle.Round:
                        // In the linear branch OnPaint shifts Round marks by half the tick length
                        // before drawing.
                        MakeCircle(halfWidth, (_outer - _inner) * 0.5f, 50);
                        break;
                }
            }
        }

        override protected void OnPaint(Graphics g)
        {
            if (_visible)
            {
                if (_labelAntiAlias)
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                else
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
                // Saved transform; it is restored after each mark and label so that per-tick
                // translations and scales do not build up.
                Matrix temp = g.Transform;
                UpdateShape();
                float pos, aspect;
                string tick;
                int i;

                // Auto ticking rewrites Delta, StartValue and StopValue on every paint, so values
                // entered by hand are lost while AutoTick is on.
                if (_autoTick)
                    CalcAutoTick();

                if (_scale.LogScale)
                {
                    // Log positions need positive values, so non-positive fields are overwritten
                    // here and stay changed after the paint.
                    if (_startValue <= 0) _startValue = 1;
                    if (_delta <= 0) _delta = 1;

                    // Steps through each decade in multiples of Delta. With start 1, stop 100 and
                    // Delta 1 it draws 1 to 9, then 10, 20 … 90, then 100. With Delta 2 it draws
                    // 1, 3, 5, 7, 9, then 10, 30, 50, 70, 90, then 100.
                    double Start = _startValue;
                    double exp = System.Math.Floor(System.Math.Log10(_startValue));
                    double Tick = _delta;
                    double dTick = 0;
                    double value = Start;

                    while (value <= _stopValue)
                    {
                        pos = _scale.GetPosition(value);
                        Reset();
                        if (((LGauge)_control)._currentOrientation == DisplayOrientation.Horizontal)
                            Translate(pos, _inner);
                        else
                        {
                            Translate(pos, _inner);
                            Rotate(90.0f);
                        }
                        base.OnPaint(g);                       
        		
                        if (_labelVisible)
                        {
                            // Log labels always show the value with five significant digits;
                            // LabelType and TextLabel are not used on this path. For example,
                            // 123456 shows as 1.2346E+05.
                            tick = value.ToString("G5");
                            // Measured untransformed (GDI+ gives the same size either way): Mono's
                            // text engine fails on a font scaled by a tall gauge's height in pixels.
                            g.ResetTransform();
                            SizeF size = g.MeasureString(tick, _font);
                            g.Transform = temp;
                            aspect = (float)((LGauge)_control).Width / (float)((LGauge)_control).Height;
                            g.TranslateTransform(pos, _labelPosition);
                            // Shrinks font units by a factor of 50 before the orientation-specific
                            // correction.
                            g.ScaleTransform(0.02f, 0.02f);
                            if (((LGauge)_control)._currentOrientation == DisplayOrientation.Horizontal)
                            {
                                // A 180° turn followed by a negative X scale leaves a net flip of
                                // the Y axis only, mirroring the text vertically relative to the
                                // inherited transform.
                                g.RotateTransform(180.0f);
                                // In both branches the X:Y scale ratio is 1/aspect. For example,
                                // aspect 1 gives (0.5, 0.5) and aspect 4 gives (0.25, 1).
                                if (aspect < 2.0f)
									g.ScaleTransform(-0.5f, aspect/2.0f);
								else
									g.ScaleTransform(-1.0f/aspect, 1.0f);
                                g.RotateTransform(_orientation);
                                // Shifts the text by a third of its measured size, so its anchor
                                // sits near the tick position.
                                g.TranslateTransform(-size.Width / 3.0f, -size.Height / (3.0f));
                            }
                            else
                            {
                                g.RotateTransform(180.0f);
								if(aspect > 0.5f)
								  g.ScaleTransform(-0.5f/aspect,0.5f);
								else
									g.ScaleTransform(-1.0f, aspect);
                                g.RotateTransform(_orientation);
                                g.TranslateTransform(-size.Width / 2, -size.Height / 2);
                            }
                            g.DrawString(tick, _font, new SolidBrush(_color), 0, 0, StringFormat.GenericTypographic);
                            g.Transform = temp;
                        }
                        // The step is Delta times the current decade, and crossing the next power
                        // of ten snaps the value to that power and advances the exponent.
                        dTick = Tick * System.Math.Pow(10, exp);
                        // At the start of a decade with Delta other than 1, the step is taken
                        // without the decade check. For example, with Delta 2 this moves 10 to 30.
                        if ((value == System.Math.Pow(10, exp)) && (Tick != 1))
                            value = value + dTick;
                        else if ((value + dTick) >= System.Math.Pow(10, exp + 1))
                        {
                            exp = exp + 1;
                            value = System.Math.Pow(10, exp);
                        }
                        else
                        {
                            value = value + dTick;
                        }
                    }
                }
                else
                {
                    i = 0;
                    // The bound is padded by half a step so that rounding in the repeated addition
                    // of a float Delta cannot drop the last tick. For example, 0 to 100 by 20
                    // still reaches a value near 100 while the limit is 110.
                    for (double value = _startValue; value <= StopValue + _delta * 0.5f; value += _delta)
                    {
                        pos = _scale.GetPosition(value);
                        Reset();
                        if (((LGauge)_control)._currentOrientation == DisplayOrientation.Horizontal)
                            Translate(pos, _inner);
                        else
                        {
                            // Vertical gauges turn the mark a quarter turn and place it at the
                            // negated position.
                            Rotate(-90.0f);
                            Translate(-pos, _inner);
                        }
                        if (_style == TickStyle.Round)
                            Translate(0, (_outer - _inner) * 0.5f);
                        base.OnPaint(g);
						// Restores the saved transform after the mark is drawn, so that the label
						// transform starts from the gauge transform.
						g.Transform = temp;
                        if (_labelVisible)
                        {
                            if (_labelType == LabelType.Auto)
                                tick = value.ToString("G5");
                            else
                            {
                                // Text labels are taken in order and wrap around. For example,
                                // "Low,Mid,High" on six ticks reads Low, Mid, High, Low, Mid,
                                // High. The empty default array yields empty labels.
                                tick = _arrayTextLabel[i++];
                                if (i >= _arrayTextLabel.Length) i = 0;
                            }
                            g.ResetTransform();
                            SizeF size = g.MeasureString(tick, _font);
                            g.Transform = temp;
                            aspect = (float)((LGauge)_control).Width / (float)((LGauge)_control).Height;
                            if (((LGauge)_control)._currentOrientation == DisplayOrientation.Horizontal)
                            {
                                g.TranslateTransform(pos, _labelPosition);
                                g.ScaleTransform(0.02f, 0.02f);
                                g.RotateTransform(180.0f);
                                // Same scaling as in the log branch: the X:Y ratio is 1/aspect,
                                // with the flipped Y axis coming from the 180° turn.
                                if (aspect < 2.0f)
									g.ScaleTransform(-0.5f, aspect/2.0f);
								else
									g.ScaleTransform(-1.0f/aspect, 1.0f);
                                g.RotateTransform(_orientation);
                                g.TranslateTransform(-size.Width / 3.0f, -size.Height / (3.0f));
                            }
                            else
                            {
                                // On vertical gauges the label's coordinates are swapped, with
                                // LabelPosition across and the tick position along, and the text
                                // is centred on that point by half its size.
                                g.TranslateTransform(_labelPosition, pos);
                                g.ScaleTransform(0.02f, 0.02f);
                                g.RotateTransform(180.0f);
								if(aspect > 0.5f)
								  g.ScaleTransform(-0.5f/aspect,0.5f);
								else
									g.ScaleTransform(-1.0f, aspect);
                                g.RotateTransform(_orientation);
                                g.TranslateTransform(-size.Width / 2, -size.Height / 2);
                            }
                            
                            g.DrawString(tick, _font, new SolidBrush(_color), 0, 0, StringFormat.GenericTypographic);
                            g.Transform = temp;
                        }
                    }
                }
            }
        }


        #region IFlashTrackInfo 

        /// <summary>
        /// Every context starts from a 0 to 10 range with gradient and value display. Each named
        /// property then narrows the range, and unnamed contexts keep 0 to 10.
        /// </summary>
        void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
        {
            bar.Min = 0.0;
            bar.Max = 10.0;
            bar.ShowGradient = true;
            bar.ShowPercentage = false;
            bar.ShowValue = true;

            if (context == "Width")
            {
                bar.Min = 0.005;
                bar.Max = 0.15;
                bar.UsesRelativeScale = true;
            }
            else if (context == "LabelPosition")
            {
                bar.Min = 0.0;
                bar.Max = 1.0;
                bar.UsesRelativeScale = true;
            }
            else if (context == "Inner")
            {
                bar.Min = 0.1;
                bar.Max = 1.0;
                bar.UsesRelativeScale = true;
            }
            else if (context == "Outer")
            {
                bar.Min = 0.1;
                bar.Max = 1.0;
                bar.UsesRelativeScale = true;
            }
            else if (context == "StartValue")
            {
                // Start and stop editors follow the scale's current range, so they change when the
                // scale's MinValue or MaxValue changes.
                bar.Min = _scale.MinValue;
                bar.Max = _scale.MaxValue;
            }
            else if (context == "StopValue")
            {
                bar.Min = _scale.MinValue;
                bar.Max = _scale.MaxValue;
            }
            else if (context == "Orientation")
            {
                // Negative angles chosen here are wrapped by the Orientation setter. For example,
                // -90 is stored as 270.
                bar.Min = -360;
                bar.Max =  360;
            }
        }

        #endregion 

        #region ITrack2DBarInfo members

        /// <summary>
        /// Every context uses -1 to 1 on both axes.
        /// </summary>
        void ITrack2DBarInfo.Configure(string context, Track2DBar bar)
        {
            bar.XMax = 1.0;
            bar.XMin = -1.0;
            bar.YMax = 1.0;
            bar.YMin = -1.0;
        }
        #endregion 

        #region Events
        /// <summary>
        /// Redraws in response to any event it is attached to.
        /// </summary>
        private void OnUpdated(object sender, EventArgs e)
        {
            StaticUpdate();
        }
        #endregion
        #endregion
}


    #region LinearTickCollection

    /// <summary>
    /// Summary description for LinearTickCollection.
    /// </summary>
    public class LinearTickCollection : BaseCollection 
    {
        #region Members
        /// <summary>
        /// Scale that each added tick copies during Initialize.
        /// </summary>
        internal IScale _scale;
        #endregion 

        #region Constructor

        internal LinearTickCollection(IBaseControl basecontrol, IScale ParentScale)
            : base(basecontrol)
        {
            _name = "Ticks";
            // The cast means that any IScale which is not a LinearScale throws
            // InvalidCastException here.
            _scale = (LinearScale)ParentScale;
            _rootChildName = "Tick";
        }
    
        #endregion 

        #region Indexers
        [Description("Creates a new LinearTick instance and adds it to the LinearTickCollection.")]
        public LinearTick Create()
        {
            // The new tick is initialized and listed by Add before it is returned.
            LinearTick temp = new LinearTick();
            Add(temp);
            return temp;
        }

        public LinearTick this[object Index]
        {
            // Find's result is cast to LinearTick, so the lookup rules are those of the base
            // collection.
            get { return (LinearTick)((IBaseCollection)this).Find(Index); }
        }

        [Description("Adds an existing LinearTick to the collection.")]
        public int Add(LinearTick tick)
        {
            ((IBaseCollectionObject)tick).Initialize(_control, this);
            int index = _list.Add(tick);
            if (_control != null)
            {
                // At design time the tick is also registered with the control's component
                // container, and the gauge is then redrawn.
                if (((Control)_control).Container != null)
                ((Control)_control).Container.Add(tick);
                StaticUpdate();
            }
            return index;
        }

        #endregion 

        #region Overrides

        protected override IBaseObject CreateObject()
        {
            return Create();
        }

        protected override int Add(object o)
        {
            // Anything that is not a LinearTick throws InvalidCastException in the cast.
            return Add((LinearTick)o);
        }

        protected override bool CanPaste(object pasteobject)
        {
            if (pasteobject is LinearTick)
                return true;
            else
                return false;
        }

        protected override bool UsesInsert()
        {
            return true;
        }

        protected override void TreeInsertNew()
        {
            // CreateObject goes through Create, so the object is already in the list; the dialog
            // call only adds it to the tree under this collection's node.
            IBaseObject newobject = CreateObject();
            if (_dialog != null)
                _dialog.AddObject(newobject, _treeNode);
        }

        protected override void OnPaint(Graphics g)
        {
            // Ticks paint in list order, so later sets draw over earlier ones.
            foreach (IBaseObject tick in this._list)
            {
                tick.OnPaint(g);
            }
        }
        #endregion
    }
    #endregion
}
