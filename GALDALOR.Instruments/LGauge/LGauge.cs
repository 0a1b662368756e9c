/*
 * Linear gauge control that draws one or more linear scales with their bands, ticks and needles,
 * plus captions, and lets the user move needles with the mouse, wheel and keys. OnPaintStatic
 * resolves the orientation, creates default content on an empty first paint and draws background,
 * scales, bands, ticks and captions, storing each scale's transform. OnPaintDynamic reuses those
 * transforms to draw needles, so a static pass must come before a dynamic one. The input handlers
 * share _selectedNeedle: a left press picks the nearest mouse-controllable needle, drag moves
 * update it and raise Slide, and release raises Change when the value moved. EndInit re-links the
 * scales to the control after designer loading.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel.Design.Serialization;

using GALDALOR.Instruments.Common;


namespace GALDALOR.Instruments.LGauge
{
	[Serializable]
	[DefaultEvent( "Slide")]
	[LicenseProvider(typeof(BaseLicenseProvider))]
	[Designer(typeof(LGaugeDesigner))]
	[DesignerSerializer(typeof(LGaugeSerializer), typeof(CodeDomSerializer))]
	[ToolboxBitmap(typeof(LGauge))]
	public class LGauge : BaseControl, IUsesImages, ISupportInitialize
	{
		internal DisplayOrientation	_orientation;
		/// <summary>
		/// Resolved orientation read by painting, bands and input; each static paint sets it from
		/// _orientation, so after a paint it is Horizontal or Vertical.
		/// </summary>
		internal DisplayOrientation	_currentOrientation;
		/// <summary>
		/// Cleared only when default content is created, so if the first paint finds scales already
		/// present, the defaults are still created on a later paint that finds the collection
		/// empty.
		/// </summary>
		protected bool _firstPass;

		private double _largeStep;
		private double _smallStep;
		private MouseControlStyle	_mouseControlStyle;

		private LinearScaleCollection _scales;

		/// <summary>
		/// Needle targeted by mouse, wheel and keys; a left press reassigns it, possibly to null,
		/// and the wheel and keys fill it in only when it is null.
		/// </summary>
		protected LinearNeedle _selectedNeedle			= null;
		/// <summary>
		/// Set by a left press in Drag mode; it gates the updates in OnMouseMove.
		/// </summary>
		protected bool _mouseCapture					= false;
		/// <summary>
		/// Needle value at the start of a drag, compared on release to decide whether Change fires.
		/// </summary>
		private double _originalValue					= 0;
		private ImageCollection _images					= null;
		
		public LGauge() : base( BackgroundScale.ExtraSmall)
		{
			// The scale collection is created here and never reassigned, so Scales is never null.
			_scales = new LinearScaleCollection(this);
			_firstPass = true;
			RefreshRate = 30;
			_mouseControlStyle		= MouseControlStyle.Drag;
			_orientation			= DisplayOrientation.Auto;			
			_largeStep				= 1;
			_smallStep				= 0.1;
		}

		public override Type GetBaseControlType()
		{
			return typeof(LGauge);
		}

		protected override void WriteXML( XMLPersist info)
		{
			info.AddValue("Captions",	_captions);
			info.AddValue("Scales",		_scales);			
		}

		protected override void ReadXML( XMLPersist info)
		{
			info.GetValue("Captions",	_captions);
			info.GetValue("Scales",		_scales);
			// Reading requires at least one scale with at least one needle; that first needle
			// becomes the selected one.
			_selectedNeedle = _scales[0].Needles[0];
		}

		#region events

		[Category("Action")]
		[Description("Occurs every time the control's value changes while the mouse button is down.")]
		public event EventHandler Slide;

		[Category("Action")]
		[Description("Occurs every time the mouse button is released when using the mouse to alter the value of the control.")]
		public event EventHandler Change;

		protected void FireChange( EventArgs e){if(Change != null) Change(this, e);}
		protected void FireSlide( EventArgs e){if(Slide != null) Slide(this, e);}
		
		#endregion

		#region Properties

		#region Mouse Control

		[Description("Determines the mouse control style affecting the needle.")]
		[Category("MouseControl")]
		[DefaultValue(MouseControlStyle.Drag)]
		public MouseControlStyle MouseControlStyle
		{
			get{return _mouseControlStyle;} set{_mouseControlStyle = value;}
		}

		[Description("Determines the large step value for page up/dn and increment mouse style.")]
		[Category("MouseControl")]
		[DefaultValue(1.0)]
		public double LargeStep
		{
			get{return _largeStep;}
			// Negative steps are clamped to 0.
			set{ if(value < 0) value = 0; _largeStep = value; }
		}

		[Category("MouseControl")]
		[DefaultValue(0.1)]
		[Description("Determines the small step value for arrow key movement of the needle.")]
		public double SmallStep
		{
			get{return _smallStep;}
			set{ if(value < 0) value = 0; _smallStep = value; }
		}
		#endregion

		[Category("Appearance")]
		[Description("The Orientation used to display the linear scales.")]
		[DefaultValue(DisplayOrientation.Auto)]
		public DisplayOrientation Orientation
		{
			get{ return _orientation;}
			set{ _orientation = value; StaticUpdate();}
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color),"Control")]
		[Description("The background color.")]
		public Color BackColor
		{
			get{ return _background.BackColor;}
			set{ _background.BackColor = value;}
		}

		[Category("Appearance")]
		[Description("The image object used to render the background of the control.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(IconDropDownParent), typeof(UITypeEditor))]
		public ImageWrapper BackPicture
		{
			get{ return _background.BackPicture;}
		}

		[Category("Appearance")]
		[Description("The line style used to render the outline of this object.")]
		[DefaultValue(BevelTypeEnum.None)]
		public BevelTypeEnum BorderType
		{
			get{ return _background.BorderType;}
			set{_background.BorderType = value;}
		}

		[Category("Appearance")]
		[Description("The line width used to render the outline of this object.")]
		[DefaultValue(2)]
		public int BorderWidth
		{
			get{ return _background.BorderWidth;}
			set{_background.BorderWidth = value;}
		}
		
		[Category("Appearance")]
		[Description("The color of the outline of this object when BorderType is set to Solid.")]
		[DefaultValue(typeof(Color),"Black")]
		public Color BorderColor
		{
			get{ return _background.BorderColor;}
			set{ _background.BorderColor = value;}
		}

		[Category("Collections")]
		[Description("Gets the collection of caption objects")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CaptionCollection Captions
		{
			get{return _captions;}
		}

		[Category("Collections")]
		[Description("The Image Collection component associated with this control.")]
		[DefaultValue(null)]
		public ImageCollection Images
		{
			get{ return _images;}
			set{ _images = value; Invalidate();}
		}

		[Category("Collections")]
		[Description("The collection of Scale objects for this instrument.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LinearScaleCollection Scales
		{
			get{return _scales;}
		}
		#endregion

		protected override void OnPaintStatic( System.Drawing.Graphics g)
		{				
			// Auto picks by shape: a 200x50 control is horizontal, and a square one is vertical
			// because Width must exceed Height.
			if( _orientation == DisplayOrientation.Auto)
			{
				if( Width > Height)
				{
					_currentOrientation	= DisplayOrientation.Horizontal;
				}
				else
				{
					_currentOrientation	= DisplayOrientation.Vertical;
				}
			}
			else
			{
				_currentOrientation	= _orientation;
			}

			// Default content is one scale with one needle and two tick sets. The second set has
			// unlabelled ticks between 0.15 and 0.45 across the scale.
			if(_firstPass && (_scales.Count == 0))
			{
				LinearTick tick;
				_scales.Create();
				_scales[0].Needles.Create();
				_scales[0].Ticks.Create();
				tick = (LinearTick)_scales[0].Ticks.Create();

				tick.LabelVisible = false;
				tick.Inner = 0.15f;
				tick.Outer = 0.45f;
				tick.AutoSubCount = 3;
				tick.Width = 0.1f;

				_firstPass = false;
			} 

			_background.OnPaint(g, Bounds);

			// prevMatrix is restored before the captions are drawn, so captions use the control's
			// own space rather than a scale's.
			Matrix prevMatrix = g.Transform;
			if( _antiAlias)
			{
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
				
			}
			else
			{
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
				
			}
			Matrix blankMatrix = g.Transform;

			// Each scale's paint leaves its transform on g; that transform is saved for ticks and
			// needles, then g is reset so the next scale starts from the same base.
			foreach (LinearScale ls in _scales)
			{
				((IBaseObject)ls).OnPaint(g);
				((IBaseObject)ls.Bands).OnPaint(g);
				ls._transform = g.Transform;
				g.Transform = blankMatrix;
			}

			// Ticks are drawn in a second loop, after every scale and its bands, using each
			// scale's saved transform.
			foreach (LinearScale ls in _scales)
			{
				g.Transform = ls._transform;
				((IBaseObject)ls.Ticks).OnPaint(g);
			}

			g.Transform = prevMatrix;
			((IBaseObject)Captions).OnPaint(g);
			g.Transform = blankMatrix;
		}

		protected override void OnPaintDynamic( System.Drawing.Graphics g)
		{			
			Matrix prevMatrix = g.Transform;

			// Relies on the _transform that OnPaintStatic saved, so needles are drawn in each
			// scale's coordinate space.
			foreach (LinearScale ls in _scales)
			{
				g.Transform = ls._transform;
				((IBaseObject)ls.Needles).OnPaint(g);
			}
			g.Transform = prevMatrix;
		}

		// InitializeComponent() - set the default size, etc.
		protected override void InitializeComponent()
		{
			Name	= "LGauge";
			Size	= new System.Drawing.Size( 200, 50);
		}

		protected override void ConfigureDialog(UIConfigDialog dlg)
		{	
			dlg.AddObject(this, "Control");
			dlg.AddObject(_scales);
			dlg.AddObject(_captions);
			// The image collection is optional and is added to the dialog only when assigned.
			if (_images != null)
			{
				dlg.AddObject(_images);
			}
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			// One wheel notch (Delta 120) gives 1/3, so with LargeStep 1 the needle moves by about
			// 0.333.
			float delta = (float)e.Delta/360f;
			if (_selectedNeedle == null)
			{
				// With no selection, the needle nearest the pointer is chosen first.
				_selectedNeedle = GetNearestNeedle(e.X, e.Y);
			}
			if (_selectedNeedle != null)
			{
				_selectedNeedle.Value += _largeStep*delta;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (_selectedNeedle == null)
			{
				// With no selection, keys act on the needle nearest (0,0), which GetNearestNeedle
				// flips to (0, Height).
				_selectedNeedle = GetNearestNeedle(0,0);
			}
			if (_selectedNeedle != null)
			{
				switch (e.KeyCode)
				{
					case Keys.Home:
						// Home and End jump to the ends of the needle's own scale.
						_selectedNeedle.Value = ((LinearScale)_selectedNeedle._scale).MinValue;
						break;
					case Keys.End:
						_selectedNeedle.Value = ((LinearScale)_selectedNeedle._scale).MaxValue;
						break;
					case Keys.Left:
						// Arrow keys act only along the current orientation: Left and Right when
						// horizontal, Down and Up when vertical.
						if (_currentOrientation == DisplayOrientation.Horizontal)
							_selectedNeedle.Value -= _smallStep;
						break;
					case Keys.Right:
						if (_currentOrientation == DisplayOrientation.Horizontal)
							_selectedNeedle.Value += _smallStep;
						break;
					case Keys.Down:
						if (_currentOrientation == DisplayOrientation.Vertical)
							_selectedNeedle.Value -= _smallStep;
						break;
					case Keys.Up:
						if (_currentOrientation == DisplayOrientation.Vertical)
							_selectedNeedle.Value += _smallStep;
						break;
					// Page keys move the needle by LargeStep in either orientation.
					case Keys.PageDown:
						_selectedNeedle.Value -= _largeStep;
						break;
					case Keys.PageUp:
						_selectedNeedle.Value += _largeStep;
						break;
					default:
						break;
				}
			}
		}

		protected override bool IsInputKey(Keys key)
		{
			switch (key)
			{
				// Marking the arrow keys as input keys lets them reach OnKeyDown instead of moving
				// focus.
				case Keys.Left:
				case Keys.Right:
				case Keys.Up:
				case Keys.Down:
					return true;
				default:
					return base.IsInputKey(key);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					OnLButtonDown(e.X, e.Y);
					break;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			switch(e.Button)
			{
				case MouseButtons.Left:
					// Change fires on the control and then on the needle only when the value
					// differs from the value stored at the press.
					if (_selectedNeedle != null && _selectedNeedle.Value != _originalValue)
					{
						FireChange(new EventArgs());
						_selectedNeedle.FireChange(new EventArgs());
						_originalValue = 0;
					}
					break;
			}
			base.OnMouseUp(e);
			
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Moves are ignored until a Drag-mode press has set capture.
			if(_mouseCapture == true)
			{
				switch(e.Button)
				{
					case MouseButtons.Left:
						OnMouseMoveLButton(e.X, e.Y);
						break;
				}
			}
			base.OnMouseMove(e);
		}

		public LinearNeedle GetNearestNeedle(int _X, int _Y)
		{
			//Get needle whose line of action is nearest to the specified point.
			//Distance will be determined by the orientation of the needle's parent scale.
			double difference = 9999999.9;
			double temp = 0;
			double newVal = 0;
			double currX = 0;
			double currY = 0;
			double pX = 0;
			double pY = 0;
			// Y is flipped to measure from the bottom edge before it is compared with the needle
			// points.
			_Y = Height - _Y; //reorient
			LinearNeedle returnVal = null;

			foreach (LinearScale scale in _scales)
			{
				foreach (LinearNeedle needle in scale.Needles)
				{
					// Needles with MouseControl off are never chosen; if no needle qualifies, null
					// is returned.
					if( needle.MouseControl)
					{
						newVal = needle.Value;
						if (needle.NeedleType == NeedleType.Arc)
						{
							// An arc needle is located midway between its start and stop values.
							newVal = (needle.StartValue+needle.StopValue)/2.0f;
						}
						if (_currentOrientation == DisplayOrientation.Horizontal)
						{
							// Scale bounds are multiplied by the control size, so they are
							// fractions of it. Example: Width 200, bounds X 0 and width 1, and
							// GetPosition 0.5 give pX 100, while the point across the scale sits
							// midway between Inner and Outer.
							pX = Width*(scale._bounds.X + ((IScale)scale).GetPosition(newVal)*scale._bounds.Width);
							pY = Height*(scale._bounds.Y + (needle.Outer + needle.Inner)/2.0f*scale._bounds.Height);
							temp = Math.Sqrt((pY-_Y)*(pY-_Y) + (pX-_X)*(pX-_X));
							// The strict comparison keeps the first needle found when distances
							// tie.
							if (temp < difference)
							{
								difference = temp;
								returnVal = needle;
							}
						}
						else
						{
							// The vertical case swaps roles: X comes from Inner/Outer and Y from
							// the needle value.
							currX = Width*(scale._bounds.X + (needle.Outer + needle.Inner)/2.0f*scale._bounds.Width);
							currY = Height*(scale._bounds.Y + ((IScale)scale).GetPosition(newVal)*scale._bounds.Height);
							temp = Math.Sqrt((currY-_Y)*(currY-_Y) + (currX-_X)*(currX-_X));
							if (temp < difference)
							{
								difference = temp;
								returnVal = needle;
							}
						}
					}
				}
			}

			return returnVal;
		}
			
		internal void OnLButtonDown(int _mouseX, int _mouseY)
		{
			_selectedNeedle = GetNearestNeedle(_mouseX, _mouseY);

			if (_selectedNeedle != null)
			{
				if( _mouseControlStyle == MouseControlStyle.Drag)
				{
					// Drag mode remembers the value for the Change test on release and starts
					// capture.
					_originalValue = _selectedNeedle.Value;
					_mouseCapture = true;
				}   
				else if( _mouseControlStyle == MouseControlStyle.Increment)
				{
					LinearScale thisScale = (LinearScale)_selectedNeedle._scale;
					// Increment mode moves one LargeStep toward the clicked value; a click exactly
					// at the needle's value changes nothing.
					double newValue = ((IScale)thisScale).GetValueFromPoint(new PointF(_mouseX, _mouseY));
					if (newValue > _selectedNeedle.Value)
					{
						_selectedNeedle.Value += _largeStep;
					}
					else if (newValue < _selectedNeedle.Value)
					{
						_selectedNeedle.Value -= _largeStep;
					}
				}
			} 
		}

		private void OnMouseMoveLButton( int _mouseX, int _mouseY)
		{
			// if the mouse button is down then update the pointer value based on the new mouse position
			if( _mouseCapture == true && _selectedNeedle != null)
			{
				LinearScale thisScale = (LinearScale)_selectedNeedle._scale;
				// The needle takes the value under the pointer and the dynamic layer is redrawn.
				// Slide then fires on the control and after that on the needle.
				_selectedNeedle.Value = ((IScale)thisScale).GetValueFromPoint(new PointF(_mouseX, _mouseY));
				((IBaseControl)this).DynamicUpdate();
				FireSlide(new EventArgs());
				_selectedNeedle.FireSlide(new EventArgs());				
			}
		}
		#region ISupportInitialize

		void ISupportInitialize.BeginInit()
		{
			BeginInit();
		}
		
		void ISupportInitialize.EndInit()
		{
			// Base EndInit runs before the scales are re-initialized with this control and
			// collection.
			EndInit();

			// Have to do this every time because Needle array is serialized soon after
			// Scale, but needle need collection pointer
			foreach (LinearScale ls in _scales)
			{
				((IBaseCollectionObject)ls).Initialize( this, _scales);
			}

			// A full static update runs first, and the dirty flag is cleared after it, so the
			// control ends initialization marked clean.
			StaticUpdate();
			_dirty = false;
		}
		#endregion

	}
}
