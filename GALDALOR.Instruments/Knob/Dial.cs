/*
 * Turns a numeric value into the rotation of a knob outline, using the scale that the owning
 * DialCollection passes to each of its dials. The Value setter applies three steps in order: the
 * designer's negative-value latch, then snapping, then clipping to the scale range. The result is
 * stored, and OnPaint reads it back through the scale to get an angle for both the outline and its
 * Marker. Dial must be initialized by a DialCollection before it paints, or before Value is set
 * with Clip on, because _scale is only assigned there. DialCollection paints its dials in list
 * order, and DigitalDisplay is a caption that prints a number with a set count of decimals.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using GALDALOR.Instruments.Common;
using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;

namespace GALDALOR.Instruments.Knob
{
	[ToolboxItem(false)]
    public class Dial : Shape, IFlashTrackInfo
    {
        private IScale _scale;
        private Marker _marker;
        /// <summary>
        /// Latch for design-time persistence of negative values. 0 means nothing has happened yet,
        /// 1 means IsValueNegative was set true before Value was first assigned, and 2 means Value
        /// has been assigned at least once.
        /// </summary>
        private int _isValueNegative = 0;
        private bool _clip;
        private bool _mouseControl;
        private bool _snap;
        private float _radius;
        private double _value;
        private double _snapIncrement;
        private DialStyle _style;

        public Dial()
            : base()
        {
            // The marker starts with null arguments and is attached to the control and collection
            // later, in Initialize and SetControl.
            _marker = new Marker(null, null);
            ResetProperties();
        }


        // Participate in XML Persistence
        protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
        {
            base.Initialize(basecontrol, collection);
            // The cast assumes the collection is a DialCollection; the scale it hands over is
            // shared by every dial in it.
            _scale = ((DialCollection)collection)._scale;
            ((IBaseCollectionObject)_scale).Initialize(basecontrol, collection);
            ((IBaseCollectionObject)_marker).Initialize(basecontrol, collection);
            // The outline is rebuilt here for the current Style.
            UpdateShape();
        }

        protected override void SetControl(IBaseControl basecontrol)
        {
            base.SetControl(basecontrol);
            ((IBaseObject)_marker).SetControl(basecontrol);
        }

        protected override void WriteXML(XMLPersist info)
        {
            // Each third argument is the same default used by ResetProperties and the DefaultValue
            // attributes, so keep the three in step.
            info.AddValue("Clip", _clip, false);
            info.AddValue("Value", _value, 0.0);
            info.AddValue("Radius", _radius, 0.8f);
            info.AddValue("Style", _style, DialStyle.Circle);
            info.AddValue("MouseControl", _mouseControl, true);
            info.AddValue("Snap", _snap, false);
            info.AddValue("SnapIncrement", _snapIncrement, 1.0);

            base.WriteXML(info);

            // Add all children...
            info.AddValue("Marker", _marker);
        }

        protected override void ReadXML(XMLPersist info)
        {
            info.GetValue("Clip", ref _clip, false);
            info.GetValue("Value", ref _value, 0.0);
            info.GetValue("Radius", ref _radius, 0.8f);
            // Style is read by its return value rather than by ref, and it is assigned to the
            // field without going through the setter.
            _style = (DialStyle)info.GetValue("Style", _style, DialStyle.Circle);
            info.GetValue("MouseControl", ref _mouseControl, true);
            info.GetValue("Snap", ref _snap, false);
            info.GetValue("SnapIncrement", ref _snapIncrement, 1.0);

            base.ReadXML(info);

            // Read all children...
            info.GetValue("Marker", _marker);
            // Needed because ReadXML assigns _style directly and skips the Style setter, which is
            // what normally rebuilds the outline.
            UpdateShape();
        }

        ///////////////////////////////////////////////////////
        // Property Handling
        ///////////////////////////////////////////////////////
        private void ResetProperties()
        {
            _value = 0.0;
            _clip = false;
            _radius = 0.8f;
            _backColor = Color.Gray;
            // Style is set through the property so that UpdateShape builds the outline; the other
            // fields are set directly.
            Style = DialStyle.Circle;
            _mouseControl = true;
            _snap = false;
            _snapIncrement = 1.0;
        }

        [Bindable(true)]
        [Description("The value displayed by the dial.")]
        [Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue(0.0)]
        public double Value
        {
            get { return _value; }
            set
            {
                // When the designer restored IsValueNegative=true before Value, the positive
                // persisted value is negated here. For example, with the latch at 1, an assigned
                // value of 3.5 is stored as -3.5.
                if (_isValueNegative == 1 && value > 0)
                {
                    value = -value;
                }

                // After the first assignment the latch stays at 2, so a later IsValueNegative=true
                // negates _value directly instead.
                _isValueNegative = 2;

                if (_snap)
                {
                    // This guard covers a zero increment loaded by ReadXML, which bypasses the
                    // setter's check.
                    if (_snapIncrement == 0)
                        _snapIncrement = 1.0;
                    // Rounds to the nearest multiple. With an increment of 0.25, a value of 1.3
                    // gives 1.3/0.25=5.2, which rounds to 5 and then to 1.25. Math.Round sends
                    // halves to the even number, so with an increment of 1, a value of 2.5 becomes
                    // 2.
                    value = _snapIncrement * Math.Round(value / _snapIncrement);
                }

                // Clipping runs after snapping, so a clipped value may not be a multiple of the
                // increment. With a MaxValue of 10.1 and an increment of 1, a value of 10.6 snaps
                // to 11 and is then clipped to 10.1.
                if (_clip)
                {
                    if (value < _scale.MinValue) value = _scale.MinValue;
                    if (value > _scale.MaxValue) value = _scale.MaxValue;
                }
                _value = value;
                DynamicUpdate();
            }
        }

        /// <summary>
        /// Reassigns Value so that a new clip or snap setting applies to the stored value. Until
        /// Value itself has been assigned, the IsValueNegative latch is kept, so the designer may
        /// restore these settings before or after IsValueNegative.
        /// </summary>
        private void ReapplyValue()
        {
            int latch = _isValueNegative;
            // Running the setter again puts the stored value through snap and clip. If the latch
            // is still 1, a positive stored value is also negated here.
            Value = _value;
            if (latch != 2) _isValueNegative = latch;
        }

        // necessary because (-) test doesn't persist negative real numbers
        [Browsable(false)]
        [Description(
             "Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
        [DefaultValue(false)]
        public bool IsValueNegative
        {
            // The getter reports the sign of the stored value, not the latch.
            get { return (_value < 0); }
            set
            {
                // After Value has been assigned, true negates a positive value, and false never
                // makes a value positive. Before that, true only sets the latch and false does
                // nothing.
                if (_isValueNegative == 2)
                {
                    if (value && _value > 0)
                        _value = -_value;
                }
                else
                {
                    if (value)
                        _isValueNegative = 1;
                }
            }
        }

        [DefaultValue(false)]
        [Description("Determines whether the Value is limited by the MaxValue and MinValue of the scale.")]
        public bool Clip
        {
            get { return _clip; }
            set
            {
                _clip = value;
                // Reapplying means the stored value is clamped at once, rather than on the next
                // assignment.
                ReapplyValue();
                DynamicUpdate();
            }
        }

        [Category("Appearance")]
        [Description("The Radius of the Dial")]
        [Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue(0.8f)]
        public float Radius
        {
            get { return _radius; }
            set
            {
                // A negative radius becomes 0. At 0, OnPaint skips the outline but still paints
                // the marker.
                if (value < 0)
                    value = 0;
                _radius = value;
                DynamicUpdate();
            }
        }

        [Category("Appearance")]
        [Description("The shape of the dial")]
        [DefaultValue(DialStyle.Circle)]
        public DialStyle Style
        {
            get { return _style; }
            // Changing the style rebuilds the outline before the redraw.
            set { _style = value; UpdateShape(); DynamicUpdate(); }
        }

        [Description("Enables mouse input for this dial.")]
        [DefaultValue(true)]
        public bool MouseControl
        {
            get { return _mouseControl; }
            set { _mouseControl = value; }
        }

        [Description(
             "Indicates whether the Value will be rounded off to the nearest multiple of SnapIncrement.")]
        [DefaultValue(false)]
        public bool Snap
        {
            get { return _snap; }
            set { _snap = value; ReapplyValue(); DynamicUpdate(); }
        }

        [Description(
             "The incremental change allowed by the Value when Snap is set to true.")]
        [DefaultValue(1.0)]
        public double SnapIncrement
        {
            get { return _snapIncrement; }
            // Any increment that is zero or negative becomes 1.0, and the stored value is snapped
            // again under the new increment.
            set { if (value <= 0) value = 1.0; _snapIncrement = value; ReapplyValue(); DynamicUpdate(); }
        }

        ///////////////////////////////////////////////////////
        // Child Object Handling
        ///////////////////////////////////////////////////////
        [Category("Appearance")]
        [Description("The Marker object associated with this dial.")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]
        public Marker Marker
        {
            get { return _marker; }
        }

        // ----------------------------------------------
        public override void UpdateShape()
        {
            // TextOnly has no case here, so the previous outline stays in place; OnPaint never
            // draws the outline for TextOnly anyway.
            switch (_style)
            {
                case DialStyle.Circle:
                    MakeCircle(1.0f, 1.0f, 72);
                    break;

                case DialStyle.Horizontal:
                    // The values are x,y pairs, and the last pair repeats the first.
                    SetShape(new float[]
						{
							0.0f, 1.0f,
							0.299f, 0.519f,
							0.519f, 0.3f,
							0.6f, 0.0f,
							0.519f, -0.3f,
							0.3f, -0.52f,
							0.0f, -0.6f,
							-0.3f, -0.52f,
							-0.52f, -0.301f,
							-0.6f, -0.0f,
							-0.52f, 0.299f,
							-0.301f, 0.519f,
							0.0f, 1.0f
						});
                    break;

                case DialStyle.Vertical:
                    SetShape(new float[]
						{
							0.0f, 1.0f,
							0.2f, 0.5f,
							0.4f, 0.2f,
							0.4f, -0.2f,
							0.25f, -0.4f,
							0.3f, -0.75f,
							0.0f, -0.65f,
							-0.3f, -0.75f,
							-0.25f, -0.4f,
							-0.4f, -0.2f,
							-0.4f, 0.2f,
							-0.2f, 0.5f,
							0.0f, 1.0f
						});
                    break;
            }
        }

        protected override void OnPaint(Graphics g)
        {
            // The transform is saved and restored at the end, so that the radius scaling does not
            // carry over to dials painted after this one.
            Matrix m = g.Transform;

            g.ScaleTransform(_radius, _radius);
            // The scale converts the value to a position, which is negated to give the angle. The
            // marker receives the same angle so that it lines up with the outline.
            float angle = -_scale.GetPosition(_value);
            _marker._angle = angle;
            if (_radius > 0.0)
            {
                switch (_style)
                {
                    case DialStyle.TextOnly:
                        break;

                    default:
                        // The outline is reset before it is rotated by the current angle on each
                        // paint.
                        Reset();
                        Rotate(angle);
                        base.OnPaint(g);
                        break;
                }
            }
            ((IBaseObject)_marker).OnPaint(g);

            g.Transform = m;
        }

        /// <summary>
        /// Shared bar settings are applied first, and each context then overrides the range. A
        /// context not listed keeps the range 0 to 10.
        /// </summary>
        void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
        {
            bar.Min = 0.0;
            bar.Max = 10.0;
            bar.ShowGradient = true;
            bar.ShowPercentage = false;
            bar.ShowValue = true;

            switch (context)
            {
                case "Value":
                    // A bar for Value covers the scale's current range.
                    bar.Min = _scale.MinValue;
                    bar.Max = _scale.MaxValue;
                    break;

                case "Radius":
                    bar.Min = 0.0;
                    bar.Max = 1.5;
                    bar.UsesRelativeScale = true;
                    break;

                case "Width":
                    bar.Min = 0.01;
                    bar.Max = 1.25;
                    bar.UsesRelativeScale = true;
                    break;
            }
        }

        override protected void ConfigureTree(UIConfigDialog dlg, TreeNode treenode)
        {
            base.ConfigureTree(dlg, treenode);
            // The marker appears as a child node under this dial's node in the configuration tree.
            dlg.AddObject(_marker, "Marker", treenode);
        }
    } // end class Dial

    ///////////////////////////////////////////////////////////////////////////
    //  DialCollection class                                                 //
    ///////////////////////////////////////////////////////////////////////////

    [ToolboxItem(false)]
    public class DialCollection : BaseCollection
    {
        /// <summary>
        /// The parent's scale, handed to every dial through Initialize.
        /// </summary>
        internal IScale _scale;

        // object is a handle to parent control
        internal DialCollection(object basecontrol, IScale ParentScale)
            : base((IBaseControl)basecontrol, ParentScale)
        {
            _scale = ParentScale;

            _name = "Dials";
            _rootChildName = "Dial";
        }

        [Description("Creates a new Dial instance and adds it to the DialCollection.")]
        public Dial Create()
        {
            // create a Dial instance 
            Dial dial = new Dial();
            // add it to the collection
            Add(dial);
            // return it 
            return dial;
        }

        [Description("Gets a specific Dial object in the DialCollection.")]
        public Dial this[object Index]
        {
            get { return (Dial)((IBaseCollection)this).Find(Index); }
        }

        [Description("Adds a Dial instance to the DialCollection.")]
        public int Add(Dial dial)
        {
            ((IBaseCollectionObject)dial).Initialize(_control, this);
            // The dial is initialized before it is added to the list; the returned index comes
            // from the list.
            int foo = _list.Add(dial);
            // With no control, the dial is neither registered with a container nor redrawn.
            if (_control != null)
            {
                if (((Control)_control).Container != null)
                    ((Control)_control).Container.Add(dial);
                DynamicUpdate();
            }
            return foo;
        }

        // pure virtual methods
        protected override IBaseObject CreateObject()
        {
            // The dial returned here has already been added to the list by Create.
            return Create();
        }

        protected override int Add(object o)
        {
            return Add((Dial)o);
        }

        protected override void OnPaint(Graphics g)
        {
            // Dials paint in list order, so a dial added later draws over earlier ones.
            foreach (IBaseObject o in _list)
                o.OnPaint(g);
        }
    } // end class DialCollection


    ///////////////////////////////////////////////////////////////////////////
    //  DigitalDisplay object                                                //
    ///////////////////////////////////////////////////////////////////////////
    [ToolboxItem(false)]
    public class DigitalDisplay : Caption
    {
        /// <summary>
        /// _format is built in the Decimals setter, and ResetProperties sets it to match the
        /// default of zero decimals.
        /// </summary>
        string _format;
        /// <summary>
        /// Kept between 0 and 10 by the Decimals setter.
        /// </summary>
        int _decimals;

        internal DigitalDisplay(IBaseControl basecontrol)
            : base()
        {
            _name = "DigitalDisplay";
            _control = basecontrol;

            // ResetProperties leaves the display hidden.
            ResetProperties();
        }

        private void ResetProperties()
        {
            _visible = false;
            _decimals = 0;
            _format = "0";
        }

        [DescriptionAttribute("The number of decimal places used to display the digital display.")]
        [DefaultValue(0)]
        public int Decimals
        {
            get { return _decimals; }
            set
            {
                // Out-of-range values are clamped. For example, 3 decimals builds the format
                // "0.000", and 0 decimals builds "0".
                if (value < 0) value = 0;
                if (value > 10) value = 10;
                _decimals = value;
                if (_decimals == 0)
                    _format = "0";
                else
                {
                    _format = "0.";
                    for (long i = 0; i < _decimals; i++)
                        _format += "0";
                }
                DynamicUpdate();
            }
        }

        internal void OnPaint(Graphics g, double _Value)
        {
            if (Visible)
            {
                // The number is formatted with the pattern built from Decimals, so with "0.000" a
                // value of 12.5 shows as 12.500. Nothing is drawn while the display is hidden.
                Text = _Value.ToString(_format);
                OnPaint(g);
            }
        }
    }
}
