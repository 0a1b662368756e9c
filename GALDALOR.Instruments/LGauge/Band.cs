/*
 * Draws one band across a linear scale as a closed rectangle and lets the design-time track bar
 * edit it. The rectangle runs between two scale values along the scale and two relative positions
 * across it. The owning BandCollection supplies the scale in Initialize, and OnPaint converts
 * StartValue and StopValue to positions through that scale before passing the outline to the Shape
 * base. Values persist through WriteXML/ReadXML with the same keys and defaults that
 * ResetProperties applies. Two hidden Is...Negative properties and small state counters carry the
 * sign of negative values through designer serialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using GALDALOR.Instruments.Common;


namespace GALDALOR.Instruments.LGauge
{
	public class Band : Shape, IFlashTrackInfo
	{		
		// Values needed for .NET Design-time serialization workarround
		private int 	_isStartValueNegative = 0;
		private int 	_isStopValueNegative = 0;
		
		/// <summary>
		/// Set only in Initialize; OnPaint and Configure dereference it, so a Band must be
		/// initialized through its collection before it paints.
		/// </summary>
		internal IScale 	_scale;

		private bool 		_visible;
		private float	 	_inner;
		private float		_outer;
		private double		_startValue;
		private double		_stopValue;

		public Band()
		{
			ResetProperties();
		}

		protected override void Initialize( IBaseControl basecontrol, BaseCollection collection)
		{
			base.Initialize( basecontrol, collection);
			// The cast requires a BandCollection; any other collection type throws here.
			_scale = ((BandCollection)collection)._scale;
		}

		protected override void WriteXML( XMLPersist info)
		{
			// The third argument is the default, matching ResetProperties, and ReadXML uses the
			// same keys and defaults.
			info.AddValue("StartValue", _startValue,	7.0				);
			info.AddValue("StopValue",	_stopValue,		10.0			);
			info.AddValue("Visible",	_visible,		true			);
			info.AddValue("Inner",		_inner,			0.35f			);
			info.AddValue("Outer",		_outer,			0.55f			);			

			base.WriteXML( info);
		}

		protected override void ReadXML( XMLPersist info)
		{
			info.GetValue("StartValue",	ref	_startValue,	7.0						);
			info.GetValue("StopValue",	ref	_stopValue,		10.0					);
			info.GetValue("Visible",	ref	_visible,		true					);
			info.GetValue("Inner",		ref _inner,			0.35f					);
			info.GetValue("Outer",		ref _outer,			0.55f					);

			base.ReadXML( info);
		}

		private void ResetProperties()
		{
			_startValue	= 7.0;
			_stopValue	= 10.0;
			_visible	= true;		
			_inner		= 0.35f;
			_outer		= 0.55f;
		}

		#region Properties

		[Bindable(true)]
		[DefaultValue(7.0)]
		[Description("Starting value for the band")]
		[Editor(typeof(FlashTrackBarValueEditor), typeof(UITypeEditor))]
		public double StartValue
		{
			get{ return _startValue;}
			set{ 			
				// Example: if IsStartValueNegative=true came first (state 1), assigning 5 stores
				// -5. Any assignment moves the state to 2, so later positive values are kept as
				// given.
				if ((_isStartValueNegative == 1) && value > 0.0)
					value = -value;
				_isStartValueNegative = 2;
				_startValue = value; StaticUpdate();
			}
		}

		[Browsable(false)]
		[Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
		[DefaultValue(false)]
		public bool IsStartValueNegative
		{
			// Reports the sign of the stored value, so it is true only when the start is negative.
			get{return (_startValue < 0.0);}
			set
			{
				// If StartValue was already assigned, it is negated in place; otherwise state 1 is
				// recorded so the setter negates the value when it arrives. A false value changes
				// nothing.
				if (_isStartValueNegative == 2)
				{
					if(value)
						if(_startValue > 0.0)
							_startValue = - _startValue;
				}
				else
				{
					if(value)
						_isStartValueNegative = 1;
				}
			}
		}

		[Bindable(true)]
		[DefaultValue(10.0)]
		[Description( "Ending value for the band")]
		[Editor( typeof( FlashTrackBarValueEditor), typeof( UITypeEditor))]
		public double StopValue
		{
			get{ return _stopValue;}
			set{
				// Same sign handshake as StartValue, tracked by _isStopValueNegative.
				if ((_isStopValueNegative == 1) && value > 0.0)
					value = -value;
				_isStopValueNegative = 2;
				_stopValue = value; StaticUpdate();
			}
		}

		[Browsable(false)]
		[Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time.")]
		[DefaultValue(false)]
		public bool IsStopValueNegative
		{
			get{return (_stopValue < 0.0);}
			set
			{
				if (_isStopValueNegative == 2)
				{
					if(value)
						if(_stopValue > 0.0)
							_stopValue = - _stopValue;
				}
				else
				{
					if(value)
						_isStopValueNegative = 1;
				}
			}		
		}

		[DefaultValue(true)]
		[Description("Flag for visibility")]
		public bool Visible
		{
			get{ return _visible;}
			set{ _visible = value; StaticUpdate();}
		}

		[DefaultValue(0.35f)]
		[Description("The band starting position.")]
		[Editor( typeof( FlashTrackBarValueEditor), typeof( UITypeEditor))]
		public float Inner
		{
			get{ return _inner;}
			// Negative input is clamped to 0, so -0.2 becomes 0; there is no upper clamp, although
			// the design-time editor offers 0 to 1.
			set{ if(value < 0) value = 0; _inner = value; StaticUpdate();}
		}

		[DefaultValue(0.55f)]
		[Description("The band ending position")]
		[Editor( typeof( FlashTrackBarValueEditor), typeof( UITypeEditor))]
		public float Outer
		{
			get{ return _outer;}
			set{ if(value < 0) value = 0; _outer = value; StaticUpdate();}
		}

		#endregion		

		protected override void OnPaint( Graphics g)
		{
			if( _visible)
			{
				float valueStart;
				float valueStop;
				float[] pos = new float[10];

				// The outline is rebuilt from the current values on every visible paint.
				base.Reset();

				// GetPosition maps a scale value to a position along the scale, while Inner and
				// Outer give the extent across it.
				valueStart = _scale.GetPosition(_startValue);  
				valueStop = _scale.GetPosition(_stopValue);  
	
				if(((LGauge)_control)._currentOrientation == DisplayOrientation.Horizontal)
				{
					// Horizontal: x runs along the scale and y across it. With the defaults the
					// points are (p7,0.35), (p7,0.55), (p10,0.55), (p10,0.35) and back to
					// (p7,0.35), closing the rectangle, where pN is GetPosition(N).
					pos[0] = valueStart;	pos[1] = _inner;
					pos[2] = valueStart;	pos[3] = _outer;
					pos[4] = valueStop;		pos[5] = _outer;
					pos[6] = valueStop;		pos[7] = _inner;
					pos[8] = valueStart;	pos[9] = _inner;
				}

				else
				{
					// Vertical swaps the axes: x runs across the scale and y along it.
					pos[0] = _inner;		pos[1] = valueStart;
					pos[2] = _outer;		pos[3] = valueStart;
					pos[4] = _outer;		pos[5] = valueStop;
					pos[6] = _inner;		pos[7] = valueStop;
					pos[8] = _inner;		pos[9] = valueStart;
				}

				base.SetShape( pos);
				base.OnPaint(g);
			}
		}		

		/// Handles Design-Time support interface
		void IFlashTrackInfo.Configure( String context, FlashTrackBar bar)
		{
			// These are the settings for any context not matched below: a range of 0 to 10.
			bar.Min			= 0.0;
			bar.Max			= 10.0;
			bar.ShowGradient = true;
			bar.ShowPercentage = false;
			bar.ShowValue = true;

			if (context == "StartValue" || context == "StopValue")
			{
				// Start and stop values are edited over the scale's own range.
				bar.Min	= _scale.MinValue;
				bar.Max = _scale.MaxValue;
			}
			else if (context == "Inner" ||
				context == "Outer")
			{
				// Inner and Outer are fractions, edited on a 0 to 1 relative scale.
				bar.Min	= 0;
				bar.Max = 1;
				bar.UsesRelativeScale = true;
			}
		}
	}
}
