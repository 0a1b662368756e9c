/*
 * Maps values to positions along a rectangular gauge scale and back, and owns the ticks, needles
 * and bands drawn on it. Limits, log mode, direction and relative bounds are set through
 * properties or read from XML, and each property change calls StaticUpdate. CalcScaleFactors reads
 * the owning control's size and orientation, so it must run after a control is attached;
 * Initialize and OnPaint both call it. GetPosition and GetValueFromPoint rely on the step, range,
 * log limits and orientation it caches. OnPaint also stores the bounds transform and its inverse
 * before the needles rebuild their shapes.
 */
namespace GALDALOR.Instruments.LGauge;

using GALDALOR.Instruments;
using GALDALOR.Instruments.Common;
using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


public class LinearScale : BaseCollectionObject, IScale, IFlashTrackInfo, ITrackRectangleFFInfo {
    /// <summary>
    /// Transform captured from the Graphics in OnPaint after it is shifted and scaled to the
    /// bounds; _invertMatrix holds its inverse, cloned first so that inverting leaves _matrix
    /// unchanged.
    /// </summary>
    internal Matrix _matrix;
    internal Matrix _invertMatrix;
    internal Matrix _transform;
    /// <summary>
    /// Area of the scale as fractions of the control's size, defaulting to 0.1, 0.1, 0.8, 0.8.
    /// </summary>
    internal RectangleFF _bounds;
    internal double _minValue;
    internal double _maxValue;

    private bool _logScale = false;
    /// <summary>
    /// Base-10 logarithms of the limits, refreshed only when CalcScaleFactors runs in log mode.
    /// </summary>
    private float _logMax;
    private float _logMin;
    private DisplayDirection _direction;
    private LinearTickCollection _ticks;
    private BandCollection _bands;
    private LinearNeedleCollection _needles;
    /// <summary>
    /// Value units per pixel across the scale's width; linear positions are snapped down to
    /// multiples of it.
    /// </summary>
    private double _horizontalQuantizeValue = 1.0;
    private double _verticalQuantizeValue = 1.0;
    private double _range = 1.0;
    private DisplayOrientation _orientation = DisplayOrientation.Horizontal;
    /// <summary>
    /// Three states: 0 when nothing is set yet, 1 when IsMinValueNegative was set true before
    /// MinValue, and 2 once MinValue has been assigned.
    /// </summary>
    private int _isMinValueNegative = 0;
    private int _isMaxValueNegative = 0;

    /// <summary>
    /// Collections start with no control, and Initialize attaches it later.
    /// </summary>
    public LinearScale() {
        _ticks = new LinearTickCollection(null, this);
        _needles = new LinearNeedleCollection(null, this);
        _bands = new BandCollection(null, this);

        ResetProperties();
    }

    /// <summary>
    /// Hands the control to the three child collections, then computes scale factors, which need
    /// the control's size.
    /// </summary>
    protected override void Initialize(IBaseControl basecontrol, BaseCollection collection) {
        base.Initialize(basecontrol, collection);

        ((IBaseObject)_needles).SetControl(_control);
        ((IBaseObject)_ticks).SetControl(_control);
        ((IBaseObject)_bands).SetControl(_control);

        this.CalcScaleFactors();
        this.StaticUpdate();
    }

    /// <summary>
    /// Writes the same keys and defaults that ReadXML reads and ResetProperties sets.
    /// </summary>
    protected override void WriteXML(XMLPersist info) {
        info.AddValue("Name", _name);
        info.AddValue("MaxValue", _maxValue, 10.0);
        info.AddValue("MinValue", _minValue, 0.0);
        info.AddValue("LogScale", _logScale, false);
        info.AddValue("Direction", _direction, DisplayDirection.Normal);
        info.AddValue("Bounds", (RectangleF)_bounds, new RectangleF(0.1f, 0.1f, .8f, .8f));
        info.AddValue("Needles", _needles);
        info.AddValue("Ticks", _ticks);
        info.AddValue("Bands", _bands);
    }

    protected override void ReadXML(XMLPersist info) {
        string name = "";
        info.GetValue("Name", ref name, "Scale");
        _name = name;
        info.GetValue("MaxValue", ref _maxValue, 10.0);
        info.GetValue("MinValue", ref _minValue, 0.0);
        info.GetValue("LogScale", ref _logScale, false);
        _direction = (DisplayDirection)info.GetValue("Direction", _direction, DisplayDirection.Normal);

        RectangleF rectangle = new RectangleF(0.1f, 0.1f, .8f, .8f);
        info.GetValue("Bounds", ref rectangle, new RectangleF(0.1f, 0.1f, .8f, .8f));
        _bounds = new RectangleFF(rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        // The new bounds object needs its own Updated handler so that later edits to it trigger
        // StaticUpdate.
        _bounds.Updated += new EventHandler(this.OnUpdated);

        info.GetValue("Needles", _needles);
        info.GetValue("Ticks", _ticks);
        info.GetValue("Bands", _bands);
    }


    private void ResetProperties() {
        _bounds = new RectangleFF(0.1f, 0.1f, .8f, .8f);
        _bounds.Updated += new EventHandler(this.OnUpdated);

        _maxValue = 10;
        _minValue = 0;
        _logScale = false;
        _direction = DisplayDirection.Normal;
    }

    [DescriptionAttribute("The LinearTickCollection object associated with this scale.")]
    [CategoryAttribute("Collections")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public LinearTickCollection Ticks {
        get {
            return _ticks;
        }
    }

    [DescriptionAttribute("The BandCollection object associated with this scale.")]
    [CategoryAttribute("Collections")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public BandCollection Bands {
        get {
            return _bands;
        }
    }

    [DescriptionAttribute("The LinearNeedleCollection object associated with this scale.")]
    [CategoryAttribute("Collections")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public LinearNeedleCollection Needles {
        get {
            return _needles;
        }
    }

    [DescriptionAttribute("The minimum value displayed by this scale.")]
    [DefaultValue(0.0)]
    [Bindable(true)]
    public double MinValue {
        get {
            return _minValue;
        }

        // If IsMinValueNegative was set true first (state 1), a positive value is negated, so 5
        // becomes -5; state 2 then stops later assignments from being negated.
        set {
            if (this._isMinValueNegative == 1) {
                if (value > 0.0) {
                    value = -value;
                }
            }
            this._isMinValueNegative = 2;
            _minValue = value;
            this.StaticUpdate();
        }
    }

    [Browsable(false)]
    [DefaultValue(false)]
    [Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
    // In order to allow users to enter negative real values, we put these properties that tell us whether the real value is negative
    // If these values (combined with the original value) are negative, then MinValue/MaxValue will be set to negative
    public bool IsMinValueNegative {
        get {
            return this._minValue < 0.0;
        }
        // In state 2 MinValue is already set, so a true flag negates the stored positive value
        // directly, without StaticUpdate. Otherwise the flag is remembered for the MinValue
        // setter. Either order turns a stored 5 plus a true flag into -5, and setting false does
        // nothing.
        set {
            if (this._isMinValueNegative == 2) {
                if (value == true && this._minValue > 0.0) {
                    this._minValue = -this._minValue;
                }
            }
            else {
                if (value == true) {
                    this._isMinValueNegative = 1;
                }
            }
        }
    }


    [DescriptionAttribute("The maximum value displayed by this scale.")]
    [DefaultValue(10.0)]
    [Bindable(true)]
    public double MaxValue {
        get {
            return _maxValue;
        }

        // Uses the same two-step negation as MinValue, tracked by _isMaxValueNegative.
        set {
            if (this._isMaxValueNegative == 1) {
                if (value > 0.0) {
                    value = -value;
                }
            }
            this._isMaxValueNegative = 2;
            _maxValue = value;
            this.StaticUpdate();
        }
    }


    [Browsable(false)]
    [DefaultValue(false)]
    [Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
    public bool IsMaxValueNegative {
        get {
            return this._maxValue < 0.0;
        }
        set {
            if (this._isMaxValueNegative == 2) {
                if (value == true && this._maxValue > 0.0) {
                    this._maxValue = -this._maxValue;
                }
            }
            else {
                if (value == true) {
                    this._isMaxValueNegative = 1;
                }
            }
        }
    }

    [DescriptionAttribute("Value indicating that this Scale is logorithmic.")]
    [RefreshProperties(RefreshProperties.All)]
    [DefaultValue(false)]
    public bool LogScale {
        get {
            return _logScale;
        }

        set {
            _logScale = value;
            this.StaticUpdate();
        }
    }

    [DescriptionAttribute("Direction of increasing values.")]
    [DefaultValue(DisplayDirection.Normal)]
    public DisplayDirection Direction {
        get {
            return _direction;
        }

        set {
            _direction = value;
            this.StaticUpdate();
        }
    }

    [DescriptionAttribute("The relative display area for this scale.")]
    [DefaultValue(typeof(RectangleFF), "0.1, 0.1, 0.8, 0.8")]
    [Editor(typeof(TrackRectangleFFValueEditor), typeof(UITypeEditor))]
    public RectangleFF Bounds {
        get {
            return _bounds;
        }

        // Copies the four components into the existing object instead of replacing it, so the
        // Updated handler attached to _bounds stays in place.
        set {
            _bounds.X = value.X;
            _bounds.Y = value.Y;
            _bounds.Width = value.Width;
            _bounds.Height = value.Height;

            this.StaticUpdate();
        }
    }

    /// <summary>
    /// Caches the values that GetPosition and GetValueFromPoint need. In log mode, limits of zero
    /// or less are overwritten with 1.0 in the stored fields, and equal limits get the maximum
    /// raised by 1 (0 and 0 become 1 and 2), so the two logs differ.
    /// </summary>
    internal void CalcScaleFactors() {
        if (_logScale) {
            if (_minValue <= 0.0) {
                _minValue = 1.0;
            }

            if (_maxValue <= 0.0) {
                _maxValue = 1.0;
            }

            if (_minValue == _maxValue) {
                _maxValue = _maxValue + 1.0;
            }

            _logMax = (float)Math.Log10(_maxValue);
            _logMin = (float)Math.Log10(_minValue);
        }

        // The pixel extent is the control size times the relative bounds, e.g. 500 × 0.8 = 400; an
        // extent of zero or less becomes 1 so the step division cannot divide by zero.
        Size size = ((Control)_control).Size;
        double width = ((double)size.Width) * _bounds.Width;
        double height = ((double)size.Height) * _bounds.Height;

        if (width <= 0.0)
            width = 1.0;

        if (height <= 0.0)
            height = 1.0;

        _range = _maxValue - _minValue;
        // Equal limits would give a zero range and step, so a span of 1.0 is used as for log limits.
        if (_range == 0.0)
            _range = 1.0;
        // With range 10 over 400 pixels, each pixel holds 0.025 units.
        _horizontalQuantizeValue = _range / width;
        _verticalQuantizeValue = _range / height;

        // Orientation is cached here, so the mapping methods follow the gauge's orientation only
        // after this runs.
        _orientation = ((LGauge)_control)._currentOrientation;
    }

    /// <summary>
    /// Returns the value's fraction along the scale, from 0 at MinValue to 1 at MaxValue before
    /// reversal; values outside the limits give fractions outside 0 to 1, e.g. 12 on a 0 to 10
    /// scale gives 1.2.
    /// </summary>
    float IScale.GetPosition(double Value) {
        float position;
        double temp;

        if (_orientation == DisplayOrientation.Vertical) {
            if (_logScale) {
                // The log position is the fraction between the log limits, so limits 1 and 100 put
                // 10 at 0.5; no pixel snapping is applied.
                position = (float)((Math.Log10(Value) - _logMin) / (_logMax - _logMin));
            }
            else {
                // Linear values are floored to a whole pixel step: 3.01 / 0.025 = 120.4, floored
                // to 120, gives 120 × 0.025 / 10 = 0.3.
                temp = Math.Floor((Value - _minValue) / _verticalQuantizeValue) * _verticalQuantizeValue / _range;

                position = (float)temp;
            }
        }
        else { // Horizontal
            if (_logScale) {
                position = (float)((Math.Log10(Value) - _logMin) / (_logMax - _logMin));
            }
            else {
                temp = Math.Floor((Value - _minValue) / _horizontalQuantizeValue) * _horizontalQuantizeValue / _range;

                position = (float)temp;
            }
        }

        // Reverse mirrors the fraction, so 0.3 becomes 0.7.
        if (_direction == DisplayDirection.Reverse) {
            position = 1.0f - position;
        }

        return position;
    }


    float IScale.GetAngleFromPoint(PointF point) {
        return 0;
    }

    /// <summary>
    /// Inverts the mapping for a point in control pixels, using the bounds, the control's current
    /// size and the log limits and orientation from the last CalcScaleFactors.
    /// </summary>
    double IScale.GetValueFromPoint(PointF point) {
        double Value = 0;

        if (_orientation == DisplayOrientation.Vertical) {
            double height = ((LGauge)_control).Height * _bounds.Height;
            double top = _bounds.Y * ((LGauge)_control).Height;

            // Reverse measures from the bottom edge with a negative span: with top 50 and span
            // 400, top becomes 450, so Y = 150 gives 1 − (−300 / −400) = 0.25, or 2.5 on a 0 to 10
            // scale.
            if (_direction == DisplayDirection.Reverse) {
                top += height;
                height = -height;
            }

            if (_logScale) {
                double exp = ((1.0 - (((double)point.Y) - top) / height) * (_logMax - _logMin)) + _logMin;
                Value = Math.Pow(10.0, exp);
            }
            else {
                // Vertical values rise upward: a control height of 500 with bounds Y 0.1 and
                // height 0.8 gives top 50 and span 400, so Y = 150 gives 1 − 100/400 = 0.75, or
                // 7.5 on a 0 to 10 scale.
                Value = ((1.0 - (((double)point.Y) - top) / height) * (_maxValue - _minValue)) + _minValue;
            }
        }
        else { // Horiz
            double width = ((LGauge)_control).Width * _bounds.Width;
            double left = _bounds.X * ((LGauge)_control).Width;

            // Reverse puts MinValue at the right edge by starting there with a negative width.
            if (_direction == DisplayDirection.Reverse) {
                left += width;
                width = -width;
            }

            if (_logScale) {
                double exp = ((((double)point.X) - left) / width * (_logMax - _logMin)) + _logMin;
                Value = Math.Pow(10.0, exp);
            }
            else {
                // Horizontal values rise to the right, from MinValue at the left edge to MaxValue
                // at left plus width.
                Value = (((((double)point.X) - left) / width) * (_maxValue - _minValue)) + _minValue;
            }
        }

        return Value;
    }


    double IScale.GetValueFromAngle(float angle) {
        return 0;
    }

    /// <summary>
    /// Recomputes the factors on every paint so that size or orientation changes take effect;
    /// zero-sized bounds skip the rest and leave the previous matrices in place.
    /// </summary>
    protected override void OnPaint(Graphics g) {
        this.CalcScaleFactors();

        if (_bounds.Width == 0.0 || _bounds.Height == 0.0) {
            return;
        }

        // Maps the unit square onto the relative bounds before the resulting transform and its
        // inverse are stored.
        g.TranslateTransform((float)_bounds.X, (float)_bounds.Y);
        g.ScaleTransform((float)_bounds.Width, (float)_bounds.Height);
        _matrix = g.Transform;
        _invertMatrix = _matrix.Clone();
        _invertMatrix.Invert();

        // Needles rebuild their shapes only after the transform is stored.
        foreach (LinearNeedle needle in _needles) {
            needle.UpdateNeedleShape();
        }
    }

    /// <summary>
    /// Sets the flash track editor range to 0 through 0.25, with the gradient and value shown; the
    /// context argument is not used.
    /// </summary>
    void IFlashTrackInfo.Configure(string context, FlashTrackBar bar) {
        bar.Min = 0;
        bar.Max = 0.25;
        bar.ShowGradient = true;
        bar.ShowPercentage = false;
        bar.ShowValue = true;

    }

    /// <summary>
    /// Limits the rectangle editor to 0 through 1 on both axes, matching the fractional Bounds.
    /// </summary>
    void ITrackRectangleFFInfo.Configure(string context, TrackRectangleFF bar) {
        bar.XMax = 1;
        bar.XMin = 0;
        bar.YMax = 1;
        bar.YMin = 0;
    }

    /// <summary>
    /// Removes the child collections from the tree, then detaches this scale from its owning
    /// collection, and returns true.
    /// </summary>
    protected override bool TreeRemove() {
        base.TreeRemove();

        ((IBaseObject)_ticks).TreeRemove();
        ((IBaseObject)_needles).TreeRemove();
        ((IBaseObject)_bands).TreeRemove();

        ((IBaseCollection)_collection).RemoveObject(this);

        return true;
    }

    /// <summary>
    /// Keeps the dialog and node, then lists bands, needles and ticks under this scale's node in
    /// that order.
    /// </summary>
    protected override void ConfigureTree(UIConfigDialog dlg, TreeNode treenode) {
        _dialog = dlg;
        _treeNode = treenode;

        _dialog.AddObject(_bands, treenode);
        _dialog.AddObject(_needles, treenode);
        _dialog.AddObject(_ticks, treenode);
    }

    /// <summary>
    /// Raised by _bounds when it changes.
    /// </summary>
    private void OnUpdated(object sender, EventArgs e) {
        this.StaticUpdate();
    }
}
