using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Runtime.CompilerServices;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LGauge
{
	/// <summary>
	/// An object representing a shape on the control.
	/// </summary>
	public class LinearNeedle : Shape, IFlashTrackInfo
	{
		#region Fields
		/// <summary>
		/// Holds a pointer to the scale of the needle.
		/// </summary>
		internal IScale _scale = null; 

		/// <summary>
		/// Controls whether the needle is visible or not.
		/// </summary>
		private bool _visible;
		
		/// <summary>
		/// Controls whether the needle may be changed by the mouse.
		/// </summary>
		private bool _mouseControl;

		/// <summary>
		/// Indicates whether to only display values within the min and max of the scale.
		/// </summary>
		private bool _clip = true;

		/// <summary>
		/// Describes the percentage from the center of the control that the needle will be drawn.
		/// </summary>
		private float _inner = 0.1f;

		/// <summary>
		/// Describes the percentage from the center of the control the tip of the needle will be drawn.
		/// </summary>
		private float _outer = 0.75f;

		/// <summary>
		/// Describes the width of the base of the needle.
		/// </summary>
		private float _width = 0.25f;

		/// <summary>
		/// Describes the start value of the needle if the needle type is set to NeedleType.Range.
		/// </summary>
		private double _startValue = 0.0f;

		/// <summary>
		/// Describes the stop value of the needle if the needle type it set to NeedleType.Range.
		/// </summary>
		private double _stopValue = 0.0f;

		/// <summary>
		/// Describes the current value of the needle.
		/// </summary>
		private double _value = 0.0f;

		/// <summary>
		/// Describes the style of the needle.
		/// </summary>
		private LinearNeedleStyle _style = LinearNeedleStyle.StyleLimiter;

		/// <summary>
		/// Describes the needle's display type.
		/// </summary>
		private NeedleType _needleType = NeedleType.Value;

		/// <summary>
		/// Used to fire Slide event.
		/// </summary>
		private System.EventHandler SlideHandler = null;

		/// <summary>
		/// Used to fire Change event.
		/// </summary>
		private System.EventHandler ChangeHandler = null;

		/// <summary>
		/// A property used to overcome .NET's inability to persist negative real values at design time.
		/// </summary>
		private int _isValueNegative = 0;

		/// <summary>
		/// A property used to overcome .NET's inability to persist negative real values at design time.
		/// </summary>
		private int _isStartValueNegative = 0;

		/// <summary>
		/// A property used to overcome .NET's inability to persist negative real values at design time.
		/// </summary>
		private int _isStopValueNegative = 0;

		#endregion
		#region Constructors

		public LinearNeedle()
		{
			ResetProperties();
		}

		#endregion
		#region CoreObject methods
		protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			base.Initialize (basecontrol, collection);
			// The scale is taken from the owning collection, so a needle must be added to a
			// LinearNeedleCollection before it can draw or clip against a scale.
			this._scale = ((LinearNeedleCollection)collection)._scale;
			// This is a no-op until a control is attached; SetControl rebuilds the shape again
			// when one is.
			UpdateNeedleShape();
		}
		
		protected override void SetControl(IBaseControl control)
		{
			base.SetControl (control);
			UpdateNeedleShape();
		}
		
		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("Value",this._value, 0d);
			info.AddValue("Clip",this._clip, true);
			info.AddValue("Inner",this._inner, 0.1f);
			info.AddValue("Outer",this._outer, 0.75f);
			info.AddValue("Width",this._width, 0.25f);
			info.AddValue("StartValue",this._startValue, 0d);
			info.AddValue("StopValue",this._stopValue, 0d);
			info.AddValue("Style",this._style,LinearNeedleStyle.StyleLimiter);
			info.AddValue("Visible",this._visible, true);
			info.AddValue("MouseControl",this._mouseControl, true);
			info.AddValue("NeedleType",this._needleType, NeedleType.Value);
			base.WriteXML(info);
		}
		
		protected override void ReadXML(XMLPersist info)
		{
			info.GetValue("Clip",ref this._clip, true);
			// The needle type is read first because it decides which values are loaded. A
			// value-type needle loads only Value, and a range needle loads only StartValue and
			// StopValue.
			this._needleType = (NeedleType)info.GetValue("NeedleType",(System.Enum)this._needleType,(System.Enum)NeedleType.Value);
			if (this._needleType == NeedleType.Value)
				info.GetValue("Value",ref this._value, 0d);
			else
			{
				info.GetValue("StartValue",ref this._startValue, 0d);
				info.GetValue("StopValue",ref this._stopValue, 0d);
			}
			info.GetValue("Inner",ref this._inner, 0.1f);
			info.GetValue("Outer",ref this._outer, 0.75f);
			info.GetValue("Width",ref this._width, 0.25f);
			this._style = (LinearNeedleStyle)info.GetValue("Style",(System.Enum)this._style,(System.Enum)LinearNeedleStyle.StyleLimiter);
			info.GetValue("Visible",ref this._visible, true);
			info.GetValue("MouseControl", ref this._mouseControl, true);
			base.ReadXML(info);
			// The shape is rebuilt after loading, because Inner, Outer, Width, Style and type were
			// written straight to the fields without going through their setters.
			UpdateNeedleShape();
		}
		
		#endregion
		#region Internal methods
		/// <summary>
		/// Builds a scaled needle shape.
		/// </summary>
		internal void UpdateNeedleShape()
		{
			if (this._control != null) 
			{
				// Needle length is the gap between the inner and outer extents, both as fractions
				// of the control. With the defaults 0.1 and 0.75 this gives 0.65.
				float Ylen = this._outer - this._inner;
				// The base width is adjusted for the control's aspect ratio so the needle does not
				// look stretched. For a 400x100 control the aspect is 4, so a width of 0.25 gives
				// a half-width of 0.25 / 4 / 2 = 0.03125.
				float aspect = (float)((LGauge)this._control).Width / (float)((LGauge)this._control).Height;
				float scale;
				float s;
				float e;
				if(this._needleType == NeedleType.Range)
				{

					s = this._scale.GetPosition(_startValue);
					e = this._scale.GetPosition(_stopValue);
					// In range mode the half-width is half the distance between the start and stop
					// positions on the scale, so the shape covers the whole range. Width and
					// aspect are not used in this case.
					scale = (e - s) * 0.5f;
				}
				else
				{
				if (aspect > 1)
					scale = this._width / aspect / 2.0f;
				else 
					scale  = this._width * aspect / 2.0f;
				}
				// Each style passes a flat list of x,y pairs to SetShape, with x running across
				// the needle and y running along it from the base (0) to the tip (Ylen). A style
				// not listed here keeps its previous shape.
				switch (this._style)
				{
					case LinearNeedleStyle.Style1:
						float[] vals = new float[6];

						vals[0] = -scale;
						vals[1] = 0;
						vals[2] = 0;
						vals[3] = Ylen;
						vals[4] = scale;
						vals[5] = 0;
						SetShape( vals );
						break;
					case LinearNeedleStyle.Style2:
						float[] vals2 = new float[14];

						vals2[0] = -scale/2.0f;
						vals2[1] = 0;
						vals2[2] = -scale/2.0f;
						vals2[3] = Ylen*3f/4f;
						vals2[4] = -scale;
						vals2[5] = Ylen*3f/4f;
						vals2[6] = 0;
						vals2[7] = Ylen;
						vals2[8] = scale;
						vals2[9] = Ylen*3f/4f;
						vals2[10] = scale/2.0f;
						vals2[11] = Ylen*3f/4f;
						vals2[12] = scale/2.0f;
						vals2[13] = 0;
						SetShape( vals2 );
						break;
					case LinearNeedleStyle.StyleDot:
						// The dot is centred halfway along the needle, with horizontal radius
						// scale and vertical radius Ylen/2, drawn from 20 segments.
						MakeCircle(0,Ylen* 0.5f,scale,Ylen * 0.5f,20);
						break;
					case LinearNeedleStyle.StyleLimiter:
						float[] vals4 = new float[10];

						vals4[0] = -scale;
						vals4[1] = 0;
						vals4[2] = -scale;
						vals4[3] = Ylen*3f/4f;
						vals4[4] = 0;
						vals4[5] = Ylen;
						vals4[6] = scale;
						vals4[7] = Ylen*3f/4f;
						vals4[8] = scale;
						vals4[9] = 0;
						SetShape( vals4 );
						break;
					case LinearNeedleStyle.StyleRange:
						float[] vals5 = new float[8];
						vals5[0]= -scale;
						vals5[1]= 0;
						vals5[2]= -scale;
						vals5[3]= Ylen;
						vals5[4]= scale;
						vals5[5]= Ylen;
						vals5[6]= scale;
						vals5[7]= 0;
						SetShape( vals5 );
						break;
				}
			}
		}
		
		#endregion
		#region Events
		/// <summary>
		/// Occurs when the needle's value changes.
		/// </summary>
		[Category("Action"), Description("Occurs every time the needle's value changes while the mouse button is down.")]
		public event System.EventHandler Slide
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				SlideHandler += value; 
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{ 
				SlideHandler -= value; 
			}
		}

		/// <summary>
		/// Occurs when the mouse is used to slide the needle to a new value and the mouse button is released.
		/// </summary>
		[Category("Action"), Description("Occurs every time the mouse button is released when using the mouse to alter the value of the needle.")]
		public event System.EventHandler Change
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				ChangeHandler += value; 
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{ 
				ChangeHandler -= value; 
			}
		}

		/// <summary>
		/// Fires the change event.
		/// </summary>
		/// <param name="e"></param>
		internal void FireChange(System.EventArgs e)
		{
			if(ChangeHandler != null) ChangeHandler(this,e);
		}

		/// <summary>
		/// Fires the slide event.
		/// </summary>
		/// <param name="e"></param>
		internal void FireSlide(System.EventArgs e)
		{
			if(SlideHandler != null) SlideHandler(this,e);
		}
		
		#endregion
		#region Private methods
		private void ResetProperties()
		{
			_value = 0;
			_clip = true;
			_inner = 0.1f;
			_outer = 0.75f;
			_width = 0.25f;
			_backColor = System.Drawing.SystemColors.ControlDark;
			_borderType = BorderType.None;
			_style = LinearNeedleStyle.StyleLimiter;
			_needleType = NeedleType.Value;
			_visible = true;
			_mouseControl = true;
		}

		#endregion
		#region Public properties
		/// <summary>
		/// The background color used to render this object.
		/// </summary>
		[Category("Appearance"), Description("The background color used to render this object."), DefaultValue(typeof(System.Drawing.Color),"ControlDark")]
		public System.Drawing.Color BackColor
		{
			get
			{
				return this._backColor;
			}
			set
			{
				if (this._backColor != value)
				{
					this._rebuild = true;
					this._backColor = value;
					this.StaticUpdate();
				}
			}
		}

		/// <summary>
		/// The line style used to render the outline of this object.
		/// </summary>
		[Category("Appearance"), Description("The line style used to render the outline of this object."), DefaultValue(BorderType.None)]
		public BorderType BorderType
		{
			get
			{
				return this._borderType;
			}
			set
			{
				if (this._borderType != value)
				{
					this._rebuild = true;
					this._borderType = value;
					this.StaticUpdate();
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the needle
		/// </summary>
		[Description("Value of the needle"), Bindable(true)]
		[RefreshProperties(RefreshProperties.All)]
		[Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor))]
		[DefaultValue(0.0d)]
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				//*** When .NET pushes in a negative value, it is marked positive instead.
				//*** If we pushed in a positive, don't invert it.  If we pushed in
				//*** a negative ASSUME .NET has mangled the value, and invert it.

				if (this._isValueNegative == 1)
					if (value > 0)
						value = -value;
				// Marks that a real value has now been set, so a later IsValueNegative set from
				// the designer flips the stored value itself instead of arming the flip for the
				// next set.
				this._isValueNegative = 2;	//Override the Is___Negative property just in case the .NET tries to set it.

				if (this._needleType == NeedleType.Range)
				{
					//If the user tries to push us outside bounds, correct it.
					double range = this._stopValue - this._startValue;
					// The range keeps its width and is re-centred on the value. Start is set, then
					// stop from the clipped start, then start again from the clipped stop, so a
					// clip at either end pulls the other end along and keeps the width. With start
					// 2, stop 6 and value 9 on a 0..10 scale: start 7, stop 10 after clipping 11,
					// start 6, value 8.
					StartValue = value - range * 0.5;
					StopValue = this._startValue + range;
					StartValue = this._stopValue - range;
					// In range mode Value always ends up as the midpoint of the clipped start and
					// stop, not the value that was passed in.
					value = (this._startValue + this._stopValue) * 0.5;
				}
				else
				{
					// With no scale attached yet, nothing is clipped and any value is kept.
					if (this._clip && this._scale != null)
					{
						//If the user tries to push us outside bounds, correct it.
						if (value < ((LinearScale)this._scale)._minValue)
							value = ((LinearScale)this._scale)._minValue;
						else if (value > ((LinearScale)this._scale)._maxValue)
							value = ((LinearScale)this._scale)._maxValue;
					}
				}
				// Change fires only when the stored value really differs, but the redraw runs
				// every time.
				if (this._value != value)
				{
					this._value = value;
					FireChange( new System.EventArgs() );
				}
				// This only asks for a redraw; the needle is moved to its new position in OnPaint.
				DynamicUpdate();
			}
		}
		
		[Browsable(false)]
		[DefaultValue(false)]
		[Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
		public bool IsValueNegative
		{
			get
			{
				return this._value < 0;
			}
			set
			{
				//*** When .NET pushes in a negative value, the property is marked true.
				//*** If we pushed in a positive (internally) ignore .NET's attempts to change
				//*** the value.  If we pushed us in as negative, allow the set.
				if (this._isValueNegative == 2)
				{
					// After the value has been set, a true from the designer negates the stored
					// positive value in place. A false is ignored, so an existing negative value
					// is never made positive here.
					if (value == true && this._value > 0)
						this._value = -this._value;
				}
				else if (value == true)
					this._isValueNegative = 1;
			}
		}

		/// <summary>
		/// Determines whether the Value is limited by the MaxValue and MinValue of the scale.
		/// </summary>
		[Description("Determines whether the Value is limited by the MaxValue and MinValue of the scale."), DefaultValue(true)]
		public bool Clip
		{
			get
			{
				return _clip;
			}
			set
			{
				this._clip = value;
				// Turning clipping on runs the current value back through the Value setter, so it
				// snaps into the scale limits at once and may fire Change.
				if (this._clip) this.Value = this._value;
				DynamicUpdate();
			}
		}
		
		/// <summary>
		/// The inner extent of the needle size.
		/// </summary>
		[Description("The inner extent of the needle size."), DefaultValue(0.1f)]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		public float Inner
		{
			get
			{
				return _inner;
			}
			set
			{
				if (value < 0) value = 0;
				_inner = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}

		/// <summary>
		/// The outer extent of the needle size.
		/// </summary>
		[Description("The outer extent of the needle size."),DefaultValue(0.75f)]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		public float Outer
		{
			get
			{
				return _outer;
			}
			set
			{
				if (value < 0) value = 0;
				_outer = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}

		/// <summary>
		/// The width of the Needle base.
		/// </summary>
		[Description("Width of the Needle"), DefaultValue(0.25f)]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		public float Width
		{
			get
			{
				return this._width;
			}
			set
			{
				if(value < 0) value = 0;
				this._width = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}

		/// <summary>
		/// The needle style
		/// </summary>
		[Description("The shape of the needle"), DefaultValue(LinearNeedleStyle.StyleLimiter)]
		public LinearNeedleStyle Style
		{
			get
			{
				return _style;
			}
			set
			{
				_style = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}
		
		/// <summary>
		/// Indicates needle visibility.
		/// </summary>
		[Description("Determines whether this needle is visible or hidden."), DefaultValue(true)]
		public bool Visible
		{
			get
			{
				return this._visible;
			}
			set
			{
				this._visible = value;
				DynamicUpdate();
			}
		}
		
		/// <summary>
		/// Indicates needle display type.
		/// </summary>
		[Description("The needle display type."),DefaultValue(NeedleType.Value)]
		[RefreshProperties(RefreshProperties.All)]
		public NeedleType NeedleType
		{
			get
			{
				return this._needleType;
			}
			set
			{
				this._needleType = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}

		/// <summary>
		/// Indicates the start value of the needle.
		/// </summary>
		[Description("The start value of the needle when the NeedleType is set to NeedleType.Range.")]
		[DefaultValue(0.0d), Bindable(true)]
		[RefreshProperties(RefreshProperties.All)]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		public double StartValue
		{
			get
			{
				return this._startValue;
			}
			set
			{
				//*** When .NET pushes in a negative value, it is marked positive instead.
				//*** If we pushed in a positive, don't invert it.  If we pushed in
				//*** a negative ASSUME .NET has mangled the value, and invert it.

				if (this._isStartValueNegative == 1)
					if (value > 0)
						value = -value;
				this._isStartValueNegative = 2;	//Override the Is___Negative property just in case the .NET tries to set it.

				// The start value is stored in either mode. Clipping, the midpoint and the Change
				// event apply only in range mode. In value mode no redraw is requested.
				this._startValue = value;
				if (this._needleType == NeedleType.Range)
				{
					if(this._clip)
					{
						// This clip assumes a LinearScale is attached and does not check for a
						// null scale the way Value does.
						if(this._startValue < ((LinearScale)this._scale)._minValue)
							this._startValue = ((LinearScale)this._scale)._minValue;
						else if(this._startValue > ((LinearScale)this._scale)._maxValue)
							this._startValue = ((LinearScale)this._scale)._maxValue;
					}
					// Value is written to the field directly so the Value setter's re-centring
					// does not run again. Change fires even when nothing changed.
					this._value = (_startValue + _stopValue) * 0.5;
					FireChange( new System.EventArgs() );
					DynamicUpdate();
				}
			}
		}
		
		[Browsable(false)]
		[DefaultValue(false)]
		[Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
		public bool IsStartValueNegative
		{
			get
			{
				return this._startValue < 0;
			}
			set
			{
				//*** When .NET pushes in a negative value, the property is marked true.
				//*** If we pushed in a positive (internally) ignore .NET's attempts to change
				//*** the value.  If we pushed us in as negative, allow the set.
				if (this._isStartValueNegative == 2)
				{
					if (value == true && this._startValue > 0)
						this._startValue = -this._startValue;
				}
				else if (value == true)
					this._isStartValueNegative = 1;
			}
		}
		/// <summary>
		/// Indicates the stop value of the needle.
		/// </summary>
		[Description("The stop value of the needle when the NeedleType is set to NeedleType.Range.")]
		[DefaultValue(0.0d), Bindable(true)]
		[RefreshProperties(RefreshProperties.All)]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		public double StopValue
		{
			get
			{
				return this._stopValue;
			}
			set
			{
				//*** When .NET pushes in a negative value, it is marked positive instead.
				//*** If we pushed in a positive, don't invert it.  If we pushed in
				//*** a negative ASSUME .NET has mangled the value, and invert it.

				if (this._isStopValueNegative == 1)
					if (value > 0)
						value = -value;
				this._isStopValueNegative = 2;	//Override the Is___Negative property just in case the .NET tries to set it.

				// The stop value is stored in either mode; clipping, the midpoint and Change apply
				// only in range mode.
				this._stopValue = value;
				if (this._needleType == NeedleType.Range)
				{
					if(this._clip)
					{
						if(this._stopValue < ((LinearScale)this._scale)._minValue)
							this._stopValue = ((LinearScale)this._scale)._minValue;
						else if(this._stopValue > ((LinearScale)this._scale)._maxValue)
							this._stopValue = ((LinearScale)this._scale)._maxValue;
					}
					// This is the same midpoint rule as StartValue: it bypasses the Value setter
					// and always fires Change.
					this._value = (_startValue + _stopValue) * 0.5;
					FireChange( new System.EventArgs() );
					DynamicUpdate();
				}
			}
		}

		[Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
		[DefaultValue(false)]
		[Browsable(false)]
		public bool IsStopValueNegative
		{
			get
			{
				return this._stopValue < 0;
			}
			set
			{
				//*** When .NET pushes in a negative value, the property is marked true.
				//*** If we pushed in a positive (internally) ignore .NET's attempts to change
				//*** the value.  If we pushed us in as negative, allow the set.
				if (this._isStopValueNegative == 2)
				{
					if (value == true && this._stopValue > 0)
						this._stopValue = -this._stopValue;
				}
				else if (value == true)
					this._isStopValueNegative = 1;
			}
		}

		/// <summary>
		/// Enables or disables mouse input to change the needle value.
		/// </summary>
		[Description("Enables mouse input for the needle value."), DefaultValue(true)]
		public bool MouseControl
		{
			get
			{
				return _mouseControl;
			}
			set
			{
				_mouseControl = value;
			}
		}

		#endregion
		#region Draw methods
		protected override void OnPaint(Graphics g)
		{
			if(this._visible)
			{
				switch (_needleType)
				{
					case NeedleType.Value:
						// The transform is rebuilt from identity on every paint, so earlier
						// translations do not build up.
						Reset();
						float pos = this._scale.GetPosition(this._value);
						if (((LGauge)this._control)._currentOrientation == DisplayOrientation.Horizontal)
						{
							Translate(pos,this._inner);
						}
						else
						{
							// In vertical orientation the shape is turned a quarter turn and the
							// scale position is negated to match the rotated axes.
							Rotate(-90);
							Translate(-pos,this._inner);
						}
						break;
					case NeedleType.Range:
						// In range mode the shape is rebuilt on each paint because its width
						// follows the start and stop positions, which can change without a shape
						// update.
						UpdateNeedleShape();
						Reset();
						// A range needle is placed at the midpoint of start and stop, and its
						// shape extends half the range to each side.
						float center = this._scale.GetPosition((this._startValue+this._stopValue)* 0.5);
						if (((LGauge)this._control)._currentOrientation == DisplayOrientation.Horizontal)
						{
							Translate(center,this._inner);
						}
						else
						{
							Rotate(-90);
							Translate(-center,this._inner);
						}
						break;
				}

				base.OnPaint (g);
			}
		}

#endregion
		#region IFlashTrackInfo Members

		void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
		{
			// These are the defaults for any context not named below.
			bar.Min = 0;
			bar.Max = 10;
			bar.ShowGradient = true;
			bar.ShowPercentage = false;
			bar.ShowValue = true;
			if (context=="Value")
			{
				// The Value editor bar spans the scale's own limits.
				bar.Min = this._scale.MinValue;
				bar.Max = this._scale.MaxValue;
			}
			else if (context == "Inner" || context == "Outer")
			{
				bar.Min = 0.1;
				bar.Max = 1;
				bar.UsesRelativeScale = true;
			}
			else if (context == "Width")
			{
				bar.Min = 0.01;
				bar.Max = 0.15;
				bar.UsesRelativeScale = true;
			}
		}

		#endregion
	}
}
