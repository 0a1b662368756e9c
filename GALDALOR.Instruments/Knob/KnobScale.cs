/*
 * Maps numeric values onto angles around a knob face and back again, and supplies the marker shape
 * drawn on such a knob. KnobScale keeps a value range, a start and stop angle and a rotation
 * direction. CalcScaleFactors turns these into a normalized start angle and a degrees-per-unit
 * factor, which the IScale methods use to convert values to angles, angles to values, and painted
 * points to values. KnobScaleCollection creates scales and wires each one to the owning control
 * before listing it. Marker builds a unit outline for one of several styles, then rotates, offsets
 * and stretches it along a radius when painted.
 */
namespace GALDALOR.Instruments.Knob {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using GALDALOR.Instruments.Common;
    using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;
    /// <internalonly/>
    [ToolboxItem(false)]
    public class KnobScale : BaseCollectionObject, IFlashTrackInfo, ITrack2DBarInfo, IScale {
        /// <summary>
        /// Drawn or hidden; every change triggers a StaticUpdate.
        /// </summary>
        private  bool            _visible       = true;
        private  bool            _logScale      = false;
        /// <summary>
        /// Small state machine for the negative-value workaround: 0 means nothing set yet, 1 means
        /// IsMaxValueNegative was set true before MaxValue arrived, and 2 means MaxValue has been
        /// assigned at least once.
        /// </summary>
        private  int             _isMaxValueNegative = 0;
        private  int             _isMinValueNegative = 0;
        /// <summary>
        /// Inverse of the paint transform, captured by OnPaint and used to map control points back
        /// into scale space for hit testing.
        /// </summary>
        internal Matrix          _invertmatrix;
        internal Matrix          _transform;
        /// <summary>
        /// The public angles in degrees, as set by the user; the lower-case doubles below are the
        /// normalized working copies built by CalcScaleFactors.
        /// </summary>
        private  float           _startAngle;
        private  float           _stopAngle;
        private  float           _scale;
        /// <summary>
        /// Degrees per value unit, or per decade on a log scale; negative when the direction is
        /// counter-clockwise.
        /// </summary>
        private  double          _scalefactor;
        private  double          _startangle;
        private  double          _stopangle;
        /// <summary>
        /// Base-10 logarithms of the range ends, cached for log-scale conversions.
        /// </summary>
        private  double          _logmax;
        private  double          _logmin;
        private  double          _maxValue;
        private  double          _minValue;
        private  RotationDirectionEnum _direction;
        private  PointFF         _position;
        private  AngularTickCollection   _ticks;
        private  AnnularCollection   _annulars;
        private  DialCollection  _dials;
        /// <internalonly/>
        public KnobScale() : base() {
            // The child collections are built with no control yet; Initialize hands them the
            // control later.
            _dials    = new DialCollection((object)null, this);
            // The numbers passed to the tick and annular collections are fixed fractional values
            // fed to their constructors.
            _ticks    = new AngularTickCollection((object)null, this, 0.2f, 0.8f, 0.9f, 1.1f);
            _annulars = new AnnularCollection((object)null, this, 0.8f, 0.85f);
            // Sets defaults and computes the scale factors so the conversions work before the
            // scale is added to a control.
            ResetProperties();
        }
        /// <internalonly/>
        protected override void Initialize(IBaseControl basecontrol, BaseCollection collection) {
            // Children receive the control first, then factors are recomputed (which also reshapes
            // each annular), and only then is a redraw requested.
            base.Initialize(basecontrol, collection);
            ((IBaseObject)_dials).SetControl(_control);
            ((IBaseObject)_ticks).SetControl(_control);
            ((IBaseObject)_annulars).SetControl(_control);
            this.CalcScaleFactors();
            this.StaticUpdate();
        }
        /// <internalonly/>
        public  override void          Dispose() {
            // Releases the base object first, then each of the three child collections.
            base.Dispose();
            _annulars.Dispose();
            _dials.Dispose();
            _ticks.Dispose();
        }
        /// <internalonly/>
        protected      override void          WriteXML(XMLPersist info) {
            // The third argument of each call is the same default that ResetProperties and ReadXML
            // use.
            info.AddValue("MaxValue", _maxValue, 10.0);
            info.AddValue("MinValue", _minValue, 0.0);
            info.AddValue("Visible", _visible, true);
            info.AddValue("LogScale", _logScale, false);
            info.AddValue("Direction", _direction, RotationDirectionEnum.Clockwise);
            info.AddValue("StopAngle", _stopAngle, 140.0f);
            info.AddValue("StartAngle", _startAngle, 220.0f);
            info.AddValue("Scale", _scale, 1.0f);
            info.AddValue("Dials", _dials);
            info.AddValue("Ticks", _ticks);
            info.AddValue("Annulars", _annulars);
            info.AddValue("Position", (PointF)_position, new PointF(0.0f,  0.0f));
        }
        /// <internalonly/>
        protected      override void          ReadXML(XMLPersist info) {
            // Every value read here falls back to the same default as ResetProperties when absent.
            info.GetValue("MaxValue", ref _maxValue, 10.0);
            info.GetValue("MinValue", ref _minValue, 0.0);
            info.GetValue("Visible", ref _visible, true);
            info.GetValue("LogScale", ref _logScale, false);
            _direction = (RotationDirectionEnum)info.GetValue("Direction", _direction, RotationDirectionEnum.Clockwise);
            info.GetValue("StopAngle", ref _stopAngle, 140.0f);
            info.GetValue("StartAngle", ref _startAngle, 220.0f);
            info.GetValue("Scale", ref _scale, 1.0f);
            info.GetValue("Dials", _dials);
            info.GetValue("Ticks", _ticks);
            info.GetValue("Annulars", _annulars);
            // Position is stored as a plain PointF, so it is read into a temporary and rewrapped
            // in a new PointFF.
            PointF p = new PointF(0.0f, 0.0f);
            info.GetValue("Position", ref p, new PointF(0.0f, 0.0f));
            _position = new PointFF(p.X, p.Y);
            // The new PointFF needs its own Updated subscription so that later edits to its
            // coordinates still trigger a redraw.
            _position.Updated += new System.EventHandler(this.OnUpdated);
            // Angles and range may have changed, so the cached factors are rebuilt; no redraw is
            // requested here.
            this.CalcScaleFactors();
        }
        /// <summary>
        /// Restores the defaults: a clockwise sweep from 220 to 140 degrees over the range 0 to 10,
        /// at scale 1 and no offset.
        /// </summary>
        internal       void           ResetProperties() {
            _direction = RotationDirectionEnum.Clockwise;
            _stopAngle = 140.0f;
            _startAngle = 220.0f;
            _position = new PointFF(0.0f,  0.0f);
            // Subscribing to the point's Updated event means changing X or Y in place, as the
            // Position setter does, still redraws the scale.
            _position.Updated+=new System.EventHandler(this.OnUpdated);
            _logScale = false;
            _visible = true;
            _scale = 1.0f;
            _maxValue = 10.0;
            _minValue = 0.0;
            // With the defaults this gives a factor of 28 degrees per unit (see CalcScaleFactors).
            this.CalcScaleFactors();
        }
        /// <summary>
        ///    Dial collection used render inner annular regions.
        /// </summary>
        /// <category>Collections</category>
        /// <defaultValue></defaultValue>
        [Category("Collections"), Description("The AnnularCollection object associated with this scale.") ]
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
        public AnnularCollection Annulars {
            get { return _annulars; }
        }
        /// <summary>
        ///    Dial collection used render the dial shown for this scale.
        /// </summary>
        /// <category>Collections</category>
        /// <defaultValue></defaultValue>
        [Category("Collections"), Description("The DialCollection object associated with this scale.") ]
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
        public DialCollection    Dials {
            get { return _dials; }
        }
        /// <summary>
        ///    Indicates the direction of increasing values displayed by this scale.
        /// </summary>
        /// <defaultValue>RotationDirectionEnum.Clockwise</defaultValue>
        [DefaultValue(RotationDirectionEnum.Clockwise), Description("The direction of increasing values displayed by this scale.")]
        public RotationDirectionEnum Direction {
            get { return _direction;}
            // Direction swaps which end of the arc is the start, so the factors must be rebuilt
            // right away.
            set {
                _direction = value;
                this.CalcScaleFactors();
                this.StaticUpdate();
            }
        }
        /// <summary>
        ///    Indicates whether this scale is logorithmic.
        /// </summary>
        /// <defaultValue>false</defaultValue>
        [DefaultValue(false), Description("A value indicating that this scale is logorithmic.")]
        public bool              LogScale {
            get { return _logScale;}
            // Switching to a log scale can also rewrite a non-positive MinValue or MaxValue to 1.0
            // inside CalcScaleFactors.
            set {
                _logScale = value;
                this.CalcScaleFactors();
                this.StaticUpdate();
            }
        }
        /// <summary>
        ///    Maximum value displayed by this scale.
        /// </summary>
        /// <defaultValue>10.0</defaultValue>
        [Bindable(true), DefaultValue(10.0), Description("The maximum value displayed by this scale.")]
        public double            MaxValue {
            get { return _maxValue;}
            set {
                // If the designer set IsMaxValueNegative first, the positive value that follows is
                // negated here. Example: IsMaxValueNegative = true, then MaxValue = 5 stores -5.
                if (_isMaxValueNegative == 1 && value > 0.0) value = -value;
                // From now on the flag stays at 2, so later assignments are taken as given.
                _isMaxValueNegative = 2;
                _maxValue = value;
                // While the control is initializing, recomputation is put off; Initialize calls
                // CalcScaleFactors once the scale is attached.
                if (_control!= null && !_control.IsInitializing()) {
                    this.CalcScaleFactors();
                    this.StaticUpdate();
                }
            }
        }
        /// <internalonly/>
        [Browsable(false), DefaultValue(false), Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
        public bool              IsMaxValueNegative {
            // The getter simply reports the sign of the stored maximum.
            get { return _maxValue < 0.0;}
            set {
                // If MaxValue was already assigned, a true value negates it in place. If not, the
                // request is remembered as state 1 for the next MaxValue assignment. No
                // recalculation runs in either case.
                if (_isMaxValueNegative == 2) {
                    if (value == true && _maxValue > 0.0) {
                        _maxValue = -_maxValue;
                    }
                }
                else {
                    if (value == true) _isMaxValueNegative = 1;
                }
            }
        }
        /// <summary>
        ///    Minimum value displayed by this scale.
        /// </summary>
        /// <defaultValue>0.0</defaultValue>
        [Bindable(true), DefaultValue(0.0), Description("The minimum value displayed by this scale.")]
        public double            MinValue {
            get { return _minValue;}
            set {
                // Same two-step negation as MaxValue, using its own flag.
                if (_isMinValueNegative == 1 && value > 0.0) value = -value;
                _isMinValueNegative = 2;
                _minValue = value;
                if (_control!= null && !_control.IsInitializing()) {
                    this.CalcScaleFactors();
                    this.StaticUpdate();
                }
            }
        }
        /// <internalonly/>
        [Browsable(false), DefaultValue(false), Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
        public bool              IsMinValueNegative {
            get { return _minValue < 0.0;}
            set {
                // Same order-dependent behaviour as IsMaxValueNegative.
                if (_isMinValueNegative == 2) {
                    if (value == true && _minValue > 0.0) {
                        _minValue = -_minValue;
                    }
                }
                else {
                    if (value == true) _isMinValueNegative = 1;
                }
            }
        }
        /// <summary>
        ///    Displacement of scale center in x,y.
        /// </summary>
        /// <defaultValue>0.0</defaultValue>
        [DefaultValue(typeof(PointFF), "0, 0"), Description("The offset position for the center of this scale."), Editor(typeof(Track2DBarValueEditor), typeof(UITypeEditor)) ]
        public PointFF Position {
            get { return _position;}
            set {
                // Copies the coordinates into the existing PointFF instead of replacing it, which
                // keeps the Updated subscription that triggers the redraw.
                _position.X = value.X;
                _position.Y = value.Y;
            }
        }
        /// <summary>
        ///    Scaling factor applied to this scale.
        /// </summary>
        /// <defaultValue>1.0</defaultValue>
        [Description("The scaling value applied to this scale."), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), DefaultValue(1.0f) ]
        public float             Scale {
            get { return _scale;}
            set {
                // Zero, negative and unchanged values are ignored. Scale only changes the paint
                // transform, so no factor recalculation is needed.
                if (value > 0.0f && _scale != value) {
                    _scale = value;
                    this.StaticUpdate();
                }
            }
        }
        /// <summary>
        ///    Angle in degrees defining the start of this scale.
        /// </summary>
        /// <defaultValue>220.0</defaultValue>
        [Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), DefaultValue(220.0f), Description("The starting angle defining the angular extents displayed by this scale.")]
        public float             StartAngle {
            get { return _startAngle;}
            set {
                while (value < 0.0f) value += 360.0f;
                // Negative input is wrapped up by whole turns, for example -30 becomes 330. Values
                // above 360 are kept as given and only folded inside CalcScaleFactors.
                _startAngle = value;
                this.CalcScaleFactors();
                this.StaticUpdate();
            }
        }
        /// <summary>
        ///    Angle in degrees defining the end of this scale.
        /// </summary>
        /// <defaultValue>140.0</defaultValue>
        [Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), DefaultValue(140.0f), Description("The ending angle defining the angular extents displayed by this scale.")]
        public float             StopAngle {
            get { return _stopAngle;}
            set {
                while (value < 0.0) value += 360.0f;
                // Wraps negative input the same way as StartAngle.
                _stopAngle = value;
                this.CalcScaleFactors();
                this.StaticUpdate();
            }
        }
        /// <summary>
        ///    Ticks collection used to render the inner scale ticks and labels.
        /// </summary>
        /// <category>Collections</category>
        /// <defaultValue></defaultValue>
        [Category("Collections"), Description("The AngularTickCollection object associated with this scale.") ]
        [DesignerSerializationVisibility (DesignerSerializationVisibility.Content)]
        public AngularTickCollection   Ticks {
            get { return _ticks; }
        }
        /// <summary>
        ///    Indicates whether this scale is visible or not.
        /// </summary>
        /// <defaultValue>true</defaultValue>
        [DefaultValue(true), Description("A value indicating whether this scale is visible or hidden.")]
        public bool              Visible {
            get { return _visible;}
            set {
                _visible = value;
                // Redraws without touching the factors, since visibility does not affect the
                // mapping.
                this.StaticUpdate();
            }
        }
        /// <internalonly/>
        protected override void OnPaint(Graphics g) {
            // The offset is prepended so that it applies in the scale's own frame, inside whatever
            // transform the caller already set up.
            g.TranslateTransform(_position.X, _position.Y, MatrixOrder.Prepend);
            g.ScaleTransform(_scale, _scale);
            // Snapshots the full transform and inverts it, so GetAngleFromPoint can turn control
            // coordinates back into scale coordinates. Hit testing therefore reflects the most
            // recent paint.
            _invertmatrix = g.Transform.Clone();
            _invertmatrix.Invert();
        }
        internal void CalcScaleFactors() {
            // Works on double copies so the user-visible angles keep the values they were set to.
            _startangle = _startAngle;
            _stopangle  = _stopAngle;
            while (_startangle < 0.0)   _startangle += 360.0;
            while (_startangle > 360.0) _startangle -= 360.0;
            while (_stopangle < 0.0)    _stopangle  += 360.0;
            while (_stopangle > 360.0)  _stopangle  -= 360.0;
            // Makes the sweep always run forward from start to stop. With the defaults, 140 is
            // below 220, so stop becomes 500 for a 280-degree arc.
            if (_stopangle < _startangle) _stopangle += 360.0;
            // A counter-clockwise sweep swaps the ends, so the start is 500, the stop is 220, and
            // the factor becomes negative.
            if (_direction    == RotationDirectionEnum.CounterClockwise) {
                double temp = _startangle;
                _startangle = _stopangle;
                _stopangle = temp;
            }
            if (_logScale) {
                // A logarithm needs positive bounds, so non-positive bounds are overwritten with
                // 1.0. This rewrites the stored MinValue and MaxValue, not just a working copy.
                if (_minValue <= 0.0) _minValue = 1.0;
                if (_maxValue <= 0.0) _maxValue = 1.0;
                if (_minValue == _maxValue) _maxValue += 1.0; // To prevent divide by zero.
                _logmax = System.Math.Log10(_maxValue);
                _logmin = System.Math.Log10(_minValue);
                // Example: min 1, max 100 and the default 280-degree arc give logmin 0, logmax 2
                // and a factor of 140 degrees per decade.
                _scalefactor = (_stopangle - _startangle) / (_logmax - _logmin);
            }
            else {
                // An equal minimum and maximum would leave a zero span, so MaxValue is permanently
                // raised by one.
                if (_minValue == _maxValue) _maxValue += 1.0; // To prevent divide by zero.
                // Example with the defaults: (500 - 220) / (10 - 0) = 28 degrees per unit.
                _scalefactor = (_stopangle - _startangle) / (_maxValue - _minValue);
            }
            Annular a;
            // Each annular is reshaped because its geometry depends on the angles just computed.
            IEnumerator ie = ((IEnumerable)this.Annulars).GetEnumerator();
            while(ie.MoveNext()) {
                a = (Annular)ie.Current;
                ((Shape)a).UpdateShape();
            }
        }
        /// <summary>
        /// Converts a value to an angle in degrees. Linear example with the defaults: 220 + 28 * 5
        /// = 360 for the value 5. Log example from CalcScaleFactors: 10 maps to 220 + 140 * 1 =
        /// 360. On a log scale the value must be positive for Log10 to give a finite angle.
        /// </summary>
        float IScale.GetPosition(double Value) {
            float pos;
            if (_logScale == true) {
                pos = (float)(_startangle + _scalefactor * (System.Math.Log10(Value) - _logmin));
            }
            else {
                pos = (float)(_startangle + _scalefactor * (Value - _minValue));
            }
            return pos;
        }
        float IScale.GetAngleFromPoint(PointF point) {
            // Copied into an array because TransformPoints works in place on an array.
            PointF[] p = new PointF[]{new PointF(point.X, point.Y)};
            _invertmatrix.TransformPoints(p);
            // Atan2 is called with X first, so the angle is measured from the +Y axis toward +X.
            // For example, (1, 0) gives 90 degrees and (-1, 0) gives -90 degrees, which the next
            // line turns into 270.
            double angle = System.Math.Atan2(p[0].X, p[0].Y) * 180.0 / System.Math.PI;
            if (angle < 0) angle += 360.0;
            return (float)angle;
        }
        double IScale.GetValueFromPoint(PointF point) {
            float a = ((IScale)this).GetAngleFromPoint(point);
            // Unwraps angles that lie below the start of the arc. With the defaults the arc runs
            // 220 to 500, so a point at 30 degrees becomes 390 and reads as (390 - 220) / 28,
            // about 6.07.
            if (a < System.Math.Min(_startangle, _stopangle)) a += 360.0f;
            return ((IScale)this).GetValueFromAngle(a);
        }
        /// <summary>
        /// Exact inverse of GetPosition. The result is not clamped to the range, so angles outside
        /// the arc give values beyond MinValue or MaxValue.
        /// </summary>
        double IScale.GetValueFromAngle(float angle) {
            double val;
            if (_logScale == false) {
                val = (angle  - _startangle) / _scalefactor + _minValue;
            }
            else {
                val = System.Math.Pow(10.0, (angle - _startangle) / _scalefactor + _logmin);
            }
            return val;
        }
        void IFlashTrackInfo.Configure(string context, FlashTrackBar bar) {
            // Sets the general editor range first; the context (the property being edited) may
            // then widen or narrow it.
            bar.Min = 0.0;
            bar.Max = 10.0;
            bar.ShowGradient = true;
            bar.ShowPercentage = false;
            bar.ShowValue = true;
            // The angle editors allow a full turn either way; the setters then wrap any negative
            // result.
            if (context == "StartAngle" || context == "StopAngle") {
                bar.Min = -360;
                bar.Max = 360;
            }
            else if (context == "Scale") {
                // The lower bound stays above zero because the Scale setter ignores non-positive
                // values.
                bar.Min = 0.01;
                bar.Max = 2.0;
                bar.UsesRelativeScale =true;
            }
        }
        void ITrack2DBarInfo.Configure(string context, Track2DBar bar) {
            // Both axes span -1.5 to 1.5 for the Position editor; the Y bounds are given in
            // reverse order to X.
            bar.XMax = 1.5;
            bar.XMin = -1.5;
            bar.YMax = -1.5;
            bar.YMin = 1.5;
        }
        protected      override bool          TreeRemove() {
            // Children are detached before the scale removes itself from its owning collection.
            base.TreeRemove();
            ((IBaseObject)_ticks).TreeRemove();
            ((IBaseObject)_annulars).TreeRemove();
            ((IBaseObject)_dials).TreeRemove();
            //remove ourselves from the collection.
            ((IBaseCollection)_collection).RemoveObject(this);
            return true;
        }
        /// <internalonly/>
        protected      override void          ConfigureTree(UIConfigDialog dlg, TreeNode treenode) {
            // Keeps the dialog and node, then lists the three child collections beneath this
            // scale's node.
            _dialog   = dlg;
            _treeNode = treenode;
            _dialog.AddObject((IBaseObject)_dials, treenode);
            _dialog.AddObject((IBaseObject)_annulars, treenode);
            _dialog.AddObject((IBaseObject)_ticks, treenode);
        }
        private void OnUpdated(object sender, System.EventArgs e) {
            this.StaticUpdate();
        }
    }
    /// <internalonly/>
    [ToolboxItem(false)]
    public class KnobScaleCollection : BaseCollection {
        /// <internalonly/>
        internal KnobScaleCollection(object basecontrol) : base((IBaseControl) basecontrol) {
            // Names used for the collection and for each child entry.
            _name = "Scales";
            _rootChildName = "Scale";
        }
        /// <summary>
        ///    Creates a new KnobScale instance and adds it to the KnobScaleCollection.
        /// </summary>
        [Description("Creates a new KnobScale instance and adds it to the KnobScaleCollection.")]
        public KnobScale Create() {
            // Create always goes through Add, so a new scale is initialized against the control
            // before being listed.
            KnobScale s = new KnobScale();
            this.Add(s);
            return s;
        }
        /// <summary>
        ///    Retrieves a KnobScale object from the collection.
        /// </summary>
        /// <param name="Index">Object name or integer index.</param>
        public KnobScale this[object Index] {
            // Lookup is by name or integer index, as Find allows; the result is cast to KnobScale.
            get {return (KnobScale)((IBaseCollection)this).Find(Index);}
        }
        /// <summary>
        ///    Inserts a KnobScale object into this collection.
        /// </summary>
        /// <param name="scale">KnobScale instance to add to the collection.</param>
        [Description("Inserts a KnobScale object into this collection.")]
        public int Add(KnobScale scale) {
            ((IBaseCollectionObject)scale).Initialize(_control, this);
            // Initialize runs before listing, so the scale already has its control and factors
            // when it enters the list.
            int i= _list.Add(scale);
            // The container registration and redraw happen only when a control is attached.
            if (_control != null) {
                if (((Control)_control).Container != null) {
                    ((Control)_control).Container.Add(scale);
                }
                this.StaticUpdate();
            }
            return i;
        }
        /// <internalonly/>
        protected      override IBaseObject CreateObject() {
            IBaseObject o = this.Create();
            return o;
        }
        /// <internalonly/>
        protected      override int  Add(object o) {
            // Casts blindly, so any object that is not a KnobScale throws InvalidCastException.
            return this.Add((KnobScale)o);
        }
        /// <internalonly/>
        protected      override bool CanPaste(object pasteobject) {
            // Only KnobScale objects may be pasted into this collection.
            if (pasteobject is KnobScale) return true;
            return false;
        }
    }
    /// <internalonly/>
    [ToolboxItem(false)]
    public class Marker : Shape, IFlashTrackInfo {
        /// <summary>
        /// The inner and outer radii bound the radial span the marker is stretched over.
        /// </summary>
        private float      _markInnerRadius;
        private float      _markOuterRadius;
        private float      _markWidth;
        private MarkStyle  _markStyle;
        /// <summary>
        /// Rotation in degrees applied when painting; being internal, it is set from outside this
        /// class.
        /// </summary>
        internal float     _angle = 0.0f;
        internal Marker(IBaseControl basecontrol, IScale Scale) : base(basecontrol, (BaseCollection)null) {
            this.ResetProperties();
        }
        /// <internalonly/>
        protected      override void          WriteXML(XMLPersist info) {
            // Defaults here match ResetProperties.
            info.AddValue("MarkInnerRadius", _markInnerRadius, 0.65f);
            info.AddValue("MarkOuterRadius", _markOuterRadius, 0.75f);
            info.AddValue("MarkStyle", _markStyle, MarkStyle.Ellipse);
            info.AddValue("MarkWidth", _markWidth, 1.0f);
            base.WriteXML(info);
        }
        protected      override void          ReadXML(XMLPersist info) {
            _markStyle = (MarkStyle)info.GetValue("MarkStyle", _markStyle, MarkStyle.Ellipse);
            info.GetValue("MarkInnerRadius", ref _markInnerRadius, 0.65f);
            info.GetValue("MarkOuterRadius", ref _markOuterRadius, 0.75f);
            info.GetValue("MarkWidth", ref _markWidth, this.MarkWidth = 1.0f);
            base.ReadXML(info);
			// The style may have changed while reading, so the outline is rebuilt.
			UpdateShape();
		}
        private void ResetProperties() {
            _backColor      = Color.White;
            _markInnerRadius= 0.65f;
            _markOuterRadius= 0.75f;
            _markStyle      = MarkStyle.Ellipse;
			UpdateShape();
            // Assigning through the MarkWidth property also requests a dynamic update.
            _markWidth      = MarkWidth = 1.0f;
        }
        /// <summary>
        ///    Indicates color to use for dial marker.
        /// </summary>
        /// <defaultValue>Color.White</defaultValue>
        [Category("Appearance"), Description("The background color used to render this object."), DefaultValue(typeof(Color), "White")]
        public Color     BackColor {
            get { return _backColor;}
            set {
                if (_backColor != value) {
                    // Marks the cached rendering for rebuild so the new color is picked up.
                    _rebuild       = true;
                    _backColor     = value;
                    this.StaticUpdate();
                }
            }
        }
        /// <summary>
        ///    Indicates inner mark position.
        /// </summary>
        /// <defaultValue>0.65</defaultValue>
        [DefaultValue(0.65f), Description("The inner radius of the dial marker."), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)) ]
        public float         MarkInnerRadius {
            get { return _markInnerRadius;}
            set {
                // Negative radii are clamped to zero; nothing keeps the inner radius below the
                // outer one.
                if (value < 0.0f) value = 0.0f;
                _markInnerRadius = value;
                this.DynamicUpdate();
            }
        }
        /// <summary>
        ///    Indicates outer mark position.
        /// </summary>
        /// <defaultValue>0.75</defaultValue>
        [Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)), DefaultValue(0.75f), Description("The outer radius of the dial marker.")]
        public float         MarkOuterRadius {
            get { return _markOuterRadius;}
            set {
                if (value < 0.0f) value = 0.0f;
                _markOuterRadius = value;
                this.DynamicUpdate();
            }
        }
        /// <summary>
        ///    Indicates shape to use for dial marker.
        /// </summary>
        /// <defaultValue>MarkStyle.Ellipse</defaultValue>
        [DefaultValue(MarkStyle.Ellipse), Description("The shape of the dial marker.")]
        public MarkStyle     MarkStyle {
            get { return _markStyle;}
            set {
                _markStyle = value;
                // The outline depends on the style, so it is regenerated before the redraw.
                this.UpdateShape();
                this.DynamicUpdate();
            }
        }
        /// <summary>
        ///    Indicates mark width.
        /// </summary>
        /// <defaultValue>1.0</defaultValue>
        [DefaultValue(1.0f), Description("The width of the dial marker"), Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor)) ]
        public float         MarkWidth {
            get { return _markWidth;}
            set {
                if (value < 0.0f) value = 0.0f;
                _markWidth = value;
                this.DynamicUpdate();
            }
        }
		public override void  UpdateShape() {
			// Each outline is a unit shape, later scaled in OnPaint. The coordinate arrays are x,y
			// pairs whose last pair repeats the first to close the path. Triangle and pointer run
			// along +Y from 0 to 1 and are centred on x = 0. MarkStyle.None has no case, so the
			// previous outline is kept.
			switch(_markStyle) {
				case MarkStyle.Ellipse:
					MakeCircle(1.0f, 1.0f, 24);
					break;
				case MarkStyle.UpTriangle:
					SetShape(new float[]{0.5f, 0f, 0f, 1f, -0.5f, 0f, 0.5f, 0f});
					break;
				case MarkStyle.Pointer:
					SetShape(new float[]{0.25f,  0.05f, 0.25f, 0.6f, 0.5f, 0.6f, 0f, 1f, -0.5f, 0.6f, -0.25f, 0.6f, -0.25f, 0.05f, 0.25f, 0.05f});
					break;
			}
		}
        /// <internalonly/>
        protected      override void          OnPaint(Graphics g) {
            // Radial length of the marker. With the defaults, 0.75 - 0.65 = 0.1.
            float sl = _markOuterRadius - _markInnerRadius;
            // A zero length means nothing would be visible, so painting is skipped entirely, as it
            // is for MarkStyle.None.
            if (sl != 0.0f) {
                switch(_markStyle) {
                    case MarkStyle.None:
                        break;
                    default:
                        // Rebuilds the shape transform from scratch on every paint, in this order:
                        // rotate to the marker angle, move out to the inner radius, then stretch.
                        // With the defaults the unit outline becomes 0.1 wide and 0.1 long,
                        // starting at radius 0.65.
                        Reset();
                        Rotate(_angle);
                        Translate(0.0f, _markInnerRadius);
                        Scale(_markWidth * sl, sl);
                        base.OnPaint(g);
                        break;
                }
            }
        }
        void IFlashTrackInfo.Configure(string context, FlashTrackBar bar) {
            // Every marker property edited in the track bar gets the same 0 to 1.5 range, whatever
            // the context.
            bar.Min = 0.0;
            bar.Max = 1.5;
            bar.ShowGradient = true;
            bar.ShowPercentage = false;
            bar.ShowValue = true;
        }
    }
}
