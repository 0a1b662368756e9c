/*
 * Implements a rotary knob control that paints one or more scales, each with its annulars, ticks
 * and dials, plus captions over a background, and lets the user turn a dial with the mouse, the
 * wheel or the keyboard. Painting happens in two stages: OnPaintStatic draws everything except the
 * dials and records each scale's transform, and OnPaintDynamic reuses that transform to draw the
 * dials. Input handlers first pick a target dial through SetSelectedObjects. They then turn
 * pointer angles or key steps into values on that dial, keep the result on the scale's angular
 * arc, and raise Turn while the value moves and Change on mouse release. Drag state sits in fields
 * that button-down sets and that move and button-up read and update.
 */
namespace GALDALOR.Instruments.Knob
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using GALDALOR.Instruments.Common;
    
    /// <summary>
    /// The designer and code serializer are KnobDesigner and KnobSerializer, and Turn is the event
    /// the designer wires up by default.
    /// </summary>
    [Designer(typeof(KnobDesigner)), DesignerSerializer(typeof(KnobSerializer), typeof(CodeDomSerializer)), LicenseProvider(typeof(BaseLicenseProvider)), DefaultEvent("Turn"), ToolboxBitmap(typeof(Knob)), Serializable]
    public class Knob : BaseControl, IUsesImages, ISupportInitialize
    {
        /// <summary>
        /// Decides what a left click does in OnLButtonDown: Global jumps the dial to the clicked
        /// angle, Local steps it one snap increment toward the click.
        /// </summary>
        private GALDALOR.Instruments.Common.MouseControlStyle _mouseControlStyle;
        /// <summary>
        /// Stays true until the first static paint finds the scale collection empty and seeds it.
        /// </summary>
        private bool _firstPass = true;
        /// <summary>
        /// True from a left button-down until release while a drag is active; OnMouseMove and
        /// OnLButtonUp do nothing without it.
        /// </summary>
        private bool _mouseCapture = false;
        /// <summary>
        /// Drag anchor: the pointer angle, already mapped onto the scale's arc, at the last
        /// button-down or processed move; each move measures its change from here and then replaces
        /// it.
        /// </summary>
        private float _startAngle = 0f;
        /// <summary>
        /// Dial value paired with _startAngle; a new value is this plus the angle change scaled to
        /// the value range.
        /// </summary>
        private double _startValue = 0.0;
        /// <summary>
        /// Scale and dial targeted by mouse, wheel and keyboard input; SetSelectedObjects chooses
        /// them and they persist between events.
        /// </summary>
        private KnobScale _knobScale = null;
        private Dial _dial = null;
        private ImageCollection _images = null;
        private KnobScaleCollection _scales = null;
        private EventHandler _turnHandler = null;
        private EventHandler _changeHandler = null;
    
        /// <summary>
        /// The refresh rate is set before the scale collection is created, and the collection
        /// receives this control.
        /// </summary>
        public Knob() : base(BackgroundScale.ManyUsers)
        {
            base.RefreshRate = 30;
            this._scales = new KnobScaleCollection(this);
        }
    
        public override Type GetBaseControlType()
        {
            return typeof(Knob);
        }
    
        [Description("Occurs every time the control's value changes while the mouse button is down."), Category("Action")]
        public event EventHandler Turn
        {
            // Synchronized accessors lock on the control instance, so concurrent subscribe and
            // unsubscribe calls cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._turnHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._turnHandler -= value;
            }
        }
    
        [Category("Action"), Description("Occurs every time the mouse button is released when using the mouse to alter the value of the control.")]
        public event EventHandler Change
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._changeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._changeHandler -= value;
            }
        }
    
        /// <summary>
        /// Invokes Change subscribers synchronously on the calling thread and does nothing when
        /// there are none; OnLButtonUp raises it when a drag ends.
        /// </summary>
        internal void FireChange(EventArgs e)
        {
            if (this._changeHandler != null)
            {
                this._changeHandler(this, e);
            }
        }
    
        /// <summary>
        /// Raised by OnLButtonDown and by every captured mouse move; keyboard and wheel changes do
        /// not raise it.
        /// </summary>
        internal void FireTurn(EventArgs e)
        {
            if (this._turnHandler != null)
            {
                this._turnHandler(this, e);
            }
        }
    
        /// <summary>
        /// Persists only the caption and scale collections, under the keys Captions and Scales,
        /// which ReadXML must use unchanged.
        /// </summary>
        protected override void WriteXML(XMLPersist info)
        {
            info.AddValue("Captions", this._captions);
            info.AddValue("Scales", this._scales);
        }
    
        /// <summary>
        /// Reads back the two collections written by WriteXML under the same keys.
        /// </summary>
        protected override void ReadXML(XMLPersist info)
        {
            info.GetValue("Captions", this._captions);
            info.GetValue("Scales", this._scales);
        }
    
        /// <summary>
        /// Drawing order is background, then every visible scale with its annulars, then all ticks,
        /// then captions, and the saved transform is restored between stages.
        /// </summary>
        protected override void OnPaintStatic(Graphics g)
        {
            // When the first paint finds no scales, a default scale is created and Create is
            // called on its dial and tick collections. The flag is cleared only inside this
            // branch, so while it stays true an emptied collection is seeded again on the next
            // paint.
            if (this._firstPass && (this._scales.Count == 0))
            {
                this._scales.Create();
                this._scales[0].Dials.Create();
                this._scales[0].Ticks.Create();
                this._firstPass = false;
            }
            this._background.OnPaint(g, base.Bounds);
            if (this._antiAlias)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
            }
            else
            {
                g.SmoothingMode = SmoothingMode.Default;
            }
            // Base transform, restored after each scale because painting a scale leaves that
            // scale's own transform on g.
            Matrix transform = g.Transform;
            foreach (KnobScale scale in this._scales)
            {
                if (scale.Visible)
                {
                    ((IBaseObject) scale).OnPaint(g);
                    ((IBaseObject) scale.Annulars).OnPaint(g);
                    // The scale's transform is captured after it paints, so its ticks here and its
                    // dials in OnPaintDynamic use the same coordinate frame.
                    scale._transform = g.Transform;
                    g.Transform = transform;
                }
            }
            // Ticks are drawn in a separate second pass, so every scale's ticks lie on top of all
            // scales and annulars.
            foreach (KnobScale scale2 in this._scales)
            {
                if (scale2.Visible)
                {
                    g.Transform = scale2._transform;
                    ((IBaseObject) scale2.Ticks).OnPaint(g);
                }
            }
            // Captions are drawn in the control's base frame, not in any scale's frame.
            g.Transform = transform;
            ((IBaseObject) this._captions).OnPaint(g);
            g.Transform = transform;
        }
    
        /// <summary>
        /// Relies on the transforms OnPaintStatic stored for each visible scale, so dials land
        /// where that pass laid out their scale.
        /// </summary>
        protected override void OnPaintDynamic(Graphics g)
        {
            Matrix transform = g.Transform;
            foreach (KnobScale scale in this._scales)
            {
                if (scale.Visible)
                {
                    g.Transform = scale._transform;
                    ((IBaseObject) scale.Dials).OnPaint(g);
                }
            }
            g.Transform = transform;
        }
    
        /// <summary>
        /// The appearance and border properties pass straight through to the background object that
        /// OnPaintStatic draws first.
        /// </summary>
        [DefaultValue(typeof(Color), "Control"), Description("The background color."), Category("Appearance")]
        public Color BackColor
        {
            get
            {
                return this._background.BackColor;
            }
            set
            {
                this._background.BackColor = value;
            }
        }
    
        [Editor(typeof(IconDropDownParent), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Category("Appearance"), Description("The image object used to render the background of the control.")]
        public ImageWrapper BackPicture
        {
            get
            {
                return this._background.BackPicture;
            }
        }
    
        [Category("Appearance"), Description("The line style used to render the outline of this object."), DefaultValue(typeof(BevelTypeEnum), "None")]
        public BevelTypeEnum BorderType
        {
            get
            {
                return this._background.BorderType;
            }
            set
            {
                this._background.BorderType = value;
            }
        }
    
        [Category("Appearance"), DefaultValue(2), Description("The line width used to render the outline of this object.")]
        public int BorderWidth
        {
            get
            {
                return this._background.BorderWidth;
            }
            set
            {
                this._background.BorderWidth = value;
            }
        }
    
        [DefaultValue(typeof(Color), "Black"), Category("Appearance"), Description("The color of the outline of this object when BorderType is set to Solid.")]
        public Color BorderColor
        {
            get
            {
                return this._background.BorderColor;
            }
            set
            {
                this._background.BorderColor = value;
            }
        }
    
        [Category("Collections"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("The collection of caption objects")]
        public CaptionCollection Captions
        {
            get
            {
                return this._captions;
            }
        }
    
        [Category("Collections"), Description("The Image Collection component associated with this control.")]
        public ImageCollection Images
        {
            get
            {
                return this._images;
            }
            // Setting the collection calls StaticUpdate so the static drawing is refreshed; null
            // is allowed, and ConfigureDialog then leaves images out.
            set
            {
                this._images = value;
                this.StaticUpdate();
            }
        }
    
        [Description("The mouse control style affecting dial interaction."), Category("Behavior"), DefaultValue(typeof(GALDALOR.Instruments.Common.MouseControlStyle), "Global")]
        public GALDALOR.Instruments.Common.MouseControlStyle MouseControlStyle
        {
            get
            {
                return this._mouseControlStyle;
            }
            set
            {
                this._mouseControlStyle = value;
            }
        }
    
        [Category("Collections"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description("The collection of scale objects for this instrument.")]
        public KnobScaleCollection Scales
        {
            get
            {
                return this._scales;
            }
        }
    
        /// <summary>
        /// Adds the control, its scales, its captions and, if one is assigned, the image collection
        /// to the configuration dialog, then clears the selection.
        /// </summary>
        protected override void ConfigureDialog(UIConfigDialog dlg)
        {
            dlg.AddObject(this, "Control");
            dlg.AddObject(this._scales);
            dlg.AddObject(this._captions);
            if (this._images != null)
            {
                dlg.AddObject(this._images);
            }
            dlg.SetSelectedObject((TreeNode) null);
        }
    
        /// <summary>
        /// A new knob gets the name Knob and a 125 by 125 size.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.Name = "Knob";
            base.Size = new System.Drawing.Size(125, 125);
        }
    
        /// <summary>
        /// Without a current target, the dial nearest the angle of point (0,0) is chosen first.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (this._dial == null)
            {
                this.SetSelectedObjects(0, 0);
            }
            // Each wheel notch moves the dial by Delta/360 of its snap increment; a standard
            // 120-unit notch gives one third of an increment, and scrolling toward the user gives
            // a negative Delta that lowers the value.
            float increments = e.Delta / 360f;
            this._dial.Value += this._dial.SnapIncrement * increments;
        }
    
        /// <summary>
        /// Keys nudge the selected dial and then bring it back onto the scale's arc. A dial is
        /// picked from point (0,0) if none is selected yet.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (this._dial == null)
            {
                this.SetSelectedObjects(0, 0);
            }
            switch (e.KeyCode)
            {
                // Home and End jump straight to the scale's limits.
                case Keys.Home:
                    this._dial.Value = this._knobScale.MinValue;
                    break;
    
                case Keys.End:
                    this._dial.Value = this._knobScale.MaxValue;
                    break;
    
                // The arrow keys move by a tenth of the snap increment, with Up and Right raising
                // the value and Left and Down lowering it. Page Up and Page Down (Prior and Next)
                // move by a whole increment.
                case Keys.Left:
                    this._dial.Value -= this._dial.SnapIncrement / 10.0;
                    break;
    
                case Keys.Up:
                    this._dial.Value += this._dial.SnapIncrement / 10.0;
                    break;
    
                case Keys.Right:
                    this._dial.Value += this._dial.SnapIncrement / 10.0;
                    break;
    
                case Keys.Down:
                    this._dial.Value -= this._dial.SnapIncrement / 10.0;
                    break;
    
                case Keys.Prior:
                    this._dial.Value += this._dial.SnapIncrement;
                    break;
    
                case Keys.Next:
                    this._dial.Value -= this._dial.SnapIncrement;
                    break;
    
                default:
                    break;
            }
            // After every key, handled or not, the dial's angle is unwrapped so it is not below
            // startAngle, and an angle past stopAngle snaps to whichever end is nearer. With start
            // 30 and stop 330, an angle of 350 is 20 from the stop and 40 from the start (taken as
            // 390), so it snaps to 330; an angle of 10 becomes 370 and snaps to the start.
            float startAngle = this._knobScale.StartAngle;
            float stopAngle = this._knobScale.StopAngle;
            float position = ((IScale) this._knobScale).GetPosition(this._dial.Value);
            if (position < startAngle)
            {
                position += 360f;
            }
            // A stop below the start means the arc crosses 0 degrees, and adding 360 turns it into
            // a plain increasing range.
            if (stopAngle < startAngle)
            {
                stopAngle += 360f;
            }
            if (position > stopAngle)
            {
                if (Math.Abs(stopAngle - position) < Math.Abs((startAngle + 360f) - position))
                {
                    position = stopAngle;
                }
                else
                {
                    position = startAngle;
                }
                // The snapped angle is turned back into a value, so the value is rewritten only
                // when it was outside the arc.
                this._dial.Value = ((IScale) this._knobScale).GetValueFromAngle(position);
            }
            // Covers an angle still below startAngle after one 360 shift by comparing its distance
            // to the stop (taken one turn back) with its distance to the start.
            if (position < startAngle)
            {
                if (Math.Abs((stopAngle - 360.0) - position) < Math.Abs(startAngle - position))
                {
                    position = stopAngle;
                }
                else
                {
                    position = startAngle;
                }
                this._dial.Value = ((IScale) this._knobScale).GetValueFromAngle(position);
            }
        }
    
        /// <summary>
        /// Marking the arrow keys as input keys stops WinForms from using them for focus
        /// navigation, so they reach OnKeyDown.
        /// </summary>
        protected override bool IsInputKey(Keys key)
        {
            switch (key)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(key);
        }
    
        /// <summary>
        /// Finishes a drag: maps the release point onto the arc as button-down does, applies the
        /// change since the last anchor, and raises Change. A Local-style click clears capture at
        /// once, so it raises no Change here.
        /// </summary>
        private void OnLButtonUp(int _mouseX, int _mouseY)
        {
            if (this._mouseCapture)
            {
                this._mouseCapture = false;
                float angleFromPoint = ((IScale) this._knobScale).GetAngleFromPoint(new PointF(_mouseX, _mouseY));
                float startAngle = this._knobScale.StartAngle;
                float stopAngle = this._knobScale.StopAngle;
                if (angleFromPoint < startAngle)
                {
                    angleFromPoint += 360f;
                }
                if (stopAngle < startAngle)
                {
                    stopAngle += 360f;
                }
                if (angleFromPoint > stopAngle)
                {
                    if (Math.Abs(stopAngle - angleFromPoint) < Math.Abs((startAngle + 360f) - angleFromPoint))
                    {
                        angleFromPoint = stopAngle;
                    }
                    else
                    {
                        angleFromPoint = startAngle;
                    }
                }
                if (angleFromPoint < startAngle)
                {
                    if (Math.Abs((stopAngle - 360.0) - angleFromPoint) < Math.Abs(startAngle - angleFromPoint))
                    {
                        angleFromPoint = stopAngle;
                    }
                    else
                    {
                        angleFromPoint = startAngle;
                    }
                }
                // A zero-width arc is widened by one degree so the divisor in the value formula
                // below is never zero.
                if (startAngle == stopAngle)
                {
                    stopAngle += 1f;
                }
                // A jump of more than 200 degrees from the anchor counts as crossing the 0/360
                // seam, so the angle moves one turn (down if positive, otherwise up) before the
                // difference is taken.
                if (Math.Abs(this._startAngle - angleFromPoint) > 200.0)
                {
                    if (angleFromPoint > 0f)
                    {
                        angleFromPoint -= 360f;
                    }
                    else
                    {
                        angleFromPoint += 360f;
                    }
                }
                // Each degree changes the value by (MaxValue minus MinValue) divided by the arc
                // span, added for clockwise and subtracted for counter-clockwise; with 0..100 over
                // 30..330 that is one third per degree. Any other direction leaves the value
                // unchanged.
                float angleMoved = angleFromPoint - this._startAngle;
                switch (this._knobScale.Direction)
                {
                    case RotationDirectionEnum.CounterClockwise:
                        this._dial.Value = this._startValue - (((this._knobScale.MaxValue - this._knobScale.MinValue) / (stopAngle - startAngle)) * angleMoved);
                        break;
    
                    case RotationDirectionEnum.Clockwise:
                        this._dial.Value = this._startValue + (((this._knobScale.MaxValue - this._knobScale.MinValue) / (stopAngle - startAngle)) * angleMoved);
                        break;
                }
                this.FireChange(new EventArgs());
            }
        }
    
        /// <summary>
        /// Picks the mouse-controllable dial whose current angle is closest to the angle of the
        /// given point, checking all dials on all scales.
        /// </summary>
        private void SetSelectedObjects(int _X, int _Y)
        {
            // Starts far above any possible distance (at most 180), so the first eligible dial is
            // always taken.
            double nearest = 10000.0;
            foreach (KnobScale scale in this._scales)
            {
                float angleFromPoint = ((IScale) scale).GetAngleFromPoint(new PointF(_X, _Y));
                this._knobScale = scale;
                foreach (Dial dial in scale.Dials)
                {
                    if (dial.MouseControl)
                    {
                        double position = ((IScale) scale).GetPosition(dial.Value);
                        // Distances over 180 are measured the other way round the circle: a dial
                        // at 350 and a pointer at 10 are 340 apart, taken as 20.
                        double distance = Math.Abs(position - angleFromPoint);
                        if (distance > 180.0)
                        {
                            distance = Math.Abs(distance - 360.0);
                        }
                        // The strict comparison keeps the earlier dial on a tie; dials with
                        // MouseControl false are never chosen.
                        if (distance < nearest)
                        {
                            nearest = distance;
                            this._dial = dial;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Starts an interaction by selecting the nearest dial, turning on capture, and recording
        /// the anchor angle and value that later moves build on.
        /// </summary>
        private void OnLButtonDown(int _mouseX, int _mouseY)
        {
            this.SetSelectedObjects(_mouseX, _mouseY);
            this._mouseCapture = true;
            // The pointer angle is unwrapped and clamped to the arc in the same way OnKeyDown
            // treats a dial angle.
            float angleFromPoint = ((IScale) this._knobScale).GetAngleFromPoint(new PointF(_mouseX, _mouseY));
            float startAngle = this._knobScale.StartAngle;
            float stopAngle = this._knobScale.StopAngle;
            if (angleFromPoint < startAngle)
            {
                angleFromPoint += 360f;
            }
            if (stopAngle < startAngle)
            {
                stopAngle += 360f;
            }
            if (angleFromPoint > stopAngle)
            {
                if (Math.Abs(stopAngle - angleFromPoint) < Math.Abs((startAngle + 360f) - angleFromPoint))
                {
                    angleFromPoint = stopAngle;
                }
                else
                {
                    angleFromPoint = startAngle;
                }
            }
            if (angleFromPoint < startAngle)
            {
                if (Math.Abs((stopAngle - 360f) - angleFromPoint) < Math.Abs(startAngle - angleFromPoint))
                {
                    angleFromPoint = stopAngle;
                }
                else
                {
                    angleFromPoint = startAngle;
                }
            }
            if (startAngle == stopAngle)
            {
                stopAngle += 1f;
            }
            // Global mode maps the clicked angle linearly onto the value range: with 0..100 over
            // 30..330, a click at 180 gives 0 + (100/300) times 150 = 50.
            if (this._mouseControlStyle == GALDALOR.Instruments.Common.MouseControlStyle.Global)
            {
                this._dial.Value = this._knobScale.MinValue + (((this._knobScale.MaxValue - this._knobScale.MinValue) / (stopAngle - startAngle)) * (angleFromPoint - startAngle));
                this.FireTurn(new EventArgs());
            }
            else if (this._mouseControlStyle == GALDALOR.Instruments.Common.MouseControlStyle.Local)
            {
                // Local mode ends capture at once, so moves and release are ignored, and steps the
                // dial one snap increment toward the click's side of its current angle.
                this._mouseCapture = false;
                float position = ((IScale) this._knobScale).GetPosition(this._dial.Value);
                if (angleFromPoint > position)
                {
                    this._dial.Value += this._dial.SnapIncrement;
                }
                else
                {
                    this._dial.Value -= this._dial.SnapIncrement;
                }
                this.FireTurn(new EventArgs());
            }
            // Anchor for later moves; in Local mode it is stored but no move reads it, because
            // capture is off.
            this._startAngle = angleFromPoint;
            this._startValue = this._dial.Value;
        }
    
        /// <summary>
        /// Applies each captured move as an increment from the previous anchor, so the dial follows
        /// the pointer by relative motion instead of jumping to it.
        /// </summary>
        private void OnMouseMoveLButton(int _mouseX, int _mouseY)
        {
            if (this._mouseCapture)
            {
                float angleFromPoint = ((IScale) this._knobScale).GetAngleFromPoint(new PointF(_mouseX, _mouseY));
                float startAngle = this._knobScale.StartAngle;
                float stopAngle = this._knobScale.StopAngle;
                if (angleFromPoint < startAngle)
                {
                    angleFromPoint += 360f;
                }
                if (stopAngle < startAngle)
                {
                    stopAngle += 360f;
                }
                if (startAngle == stopAngle)
                {
                    stopAngle += 1f;
                }
                // When the arc covers about a full turn (stop minus 360 within 2 degrees of
                // start), an angle outside the arc is shifted by a turn instead of clamped, so the
                // knob can spin freely.
                if (angleFromPoint > stopAngle)
                {
                    if (Math.Abs((stopAngle - 360f) - startAngle) < 2.0)
                    {
                        angleFromPoint -= 360f;
                    }
                    else if (Math.Abs(stopAngle - angleFromPoint) < Math.Abs((startAngle + 360f) - angleFromPoint))
                    {
                        angleFromPoint = stopAngle;
                    }
                    else
                    {
                        angleFromPoint = startAngle;
                    }
                }
                if (angleFromPoint < startAngle)
                {
                    if (Math.Abs((stopAngle - 360f) - startAngle) < 2.0)
                    {
                        angleFromPoint += 360f;
                    }
                    else if (Math.Abs((stopAngle - 360.0) - angleFromPoint) < Math.Abs(startAngle - angleFromPoint))
                    {
                        angleFromPoint = stopAngle;
                    }
                    else
                    {
                        angleFromPoint = startAngle;
                    }
                }
                // Uses the same seam handling as on release.
                if (Math.Abs(this._startAngle - angleFromPoint) > 200.0)
                {
                    if (angleFromPoint > 0f)
                    {
                        angleFromPoint -= 360f;
                    }
                    else
                    {
                        angleFromPoint += 360f;
                    }
                }
                float angleMoved = angleFromPoint - this._startAngle;
                switch (this._knobScale.Direction)
                {
                    case RotationDirectionEnum.Clockwise:
                        this._dial.Value = this._startValue + (((this._knobScale.MaxValue - this._knobScale.MinValue) / (stopAngle - startAngle)) * angleMoved);
                        break;
    
                    case RotationDirectionEnum.CounterClockwise:
                        this._dial.Value = this._startValue - (((this._knobScale.MaxValue - this._knobScale.MinValue) / (stopAngle - startAngle)) * angleMoved);
                        break;
                }
                // A value outside the range wraps by the full range on a full-turn scale (105 on
                // 0..100 becomes 5) and is clamped on any other scale.
                if (this._dial.Value < this._knobScale.MinValue)
                {
                    if (Math.Abs((stopAngle - 360f) - startAngle) < 2.0)
                    {
                        this._dial.Value += this._knobScale.MaxValue - this._knobScale.MinValue;
                    }
                    else
                    {
                        this._dial.Value = this._knobScale.MinValue;
                    }
                }
                if (this._dial.Value > this._knobScale.MaxValue)
                {
                    if (Math.Abs((stopAngle - 360f) - startAngle) < 2.0)
                    {
                        this._dial.Value -= this._knobScale.MaxValue - this._knobScale.MinValue;
                    }
                    else
                    {
                        this._dial.Value = this._knobScale.MaxValue;
                    }
                }
                // The anchor moves to the current point so the next move applies only its own
                // increment; Turn fires on every captured move.
                this._startAngle = angleFromPoint;
                this._startValue = this._dial.Value;
                this.FireTurn(new EventArgs());
            }
        }
    
        /// <summary>
        /// Only the left button drives the knob; the base handler runs afterwards, so MouseDown
        /// subscribers see the already-updated value.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            if (button == MouseButtons.Left)
            {
                this.OnLButtonDown(e.X, e.Y);
            }
            base.OnMouseDown(e);
        }
    
        protected override void OnMouseUp(MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            if (button == MouseButtons.Left)
            {
                this.OnLButtonUp(e.X, e.Y);
            }
            base.OnMouseUp(e);
        }
    
        /// <summary>
        /// Moves are forwarded only while capture is on and the left button is held.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this._mouseCapture)
            {
                MouseButtons button = e.Button;
                if (button == MouseButtons.Left)
                {
                    this.OnMouseMoveLButton(e.X, e.Y);
                }
            }
            base.OnMouseMove(e);
        }
    
        void ISupportInitialize.BeginInit()
        {
            this.BeginInit();
        }
    
        /// <summary>
        /// After base initialization, each scale is initialized with this control and its
        /// collection, StaticUpdate runs, and _dirty is cleared so the control starts unmodified.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            this.EndInit();
            foreach (KnobScale scale in this._scales)
            {
                ((IBaseCollectionObject) scale).Initialize(this, this._scales);
            }
            this.StaticUpdate();
            this._dirty = false;
        }
    }
}
