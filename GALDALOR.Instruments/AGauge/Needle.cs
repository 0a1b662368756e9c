/*
 * Defines a gauge needle as a polygon shape that is turned to the angle its owning scale assigns
 * to its value, together with the collection that holds and paints one scale's needles. Each
 * needle takes that scale from its NeedleCollection during Initialize and rebuilds its outline
 * whenever style, length or width changes. At paint time it may clamp its value to the scale range
 * before converting it to an angle. Most property changes request a dynamic redraw, while a color
 * change forces a rebuild and a static one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using GALDALOR.Instruments.Common;
using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;

namespace GALDALOR.Instruments.AGauge
{
	#region Needle

	/// <summary>
	/// Summary description for Needle.
	/// </summary>
	[ToolboxItem(false)]
	public class Needle : GALDALOR.Instruments.Common.Shape,
		IFlashTrackInfo
	{
		#region Fields
		/// <summary>
		/// The owning scale, copied from the NeedleCollection in Initialize. OnPaint and the Value
		/// track-bar setup read it, so a needle has to be added to a collection before it is
		/// painted.
		/// </summary>
		internal IScale _scale;
		private bool _visible;
		private bool _mouseControl;
		private bool _clip;
		private float _length;
		private float _width;
		private double _value;
		private NeedleStyle _style;
		/// <summary>
		/// Uses the same tri-state workaround as AngularScale. 1 means IsValueNegative arrived
		/// before Value, and 2 means Value has already been set.
		/// </summary>
		private int _isValueNegative = 0;
		#endregion

		#region Initialization
		public Needle()
		{			
			ResetProperties();
		}

		protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			base.Initialize (basecontrol, collection);
			// NeedleCollection sets its scale in the constructor, so the scale is already
			// available by the time Add calls this.
			_scale = ((NeedleCollection)collection)._scale;
			UpdateNeedleShape();
		}
		#endregion
		#region Persistance
		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("Clip", _clip, false);
			info.AddValue("Value", _value, 0.0);
			info.AddValue("Visible", _visible, true);
			info.AddValue("MouseControl", _mouseControl, false);
			info.AddValue("Length",_length, 0.65f);
			info.AddValue("Width",_width, 0.1f);
			info.AddValue("Style", _style, NeedleStyle.Stabber);

			base.WriteXML (info);
		}

		protected override void ReadXML(XMLPersist info)
		{
			info.GetValue("Clip", ref _clip, false);
			info.GetValue("Value", ref _value, 0);
			info.GetValue("Visible", ref _visible, true);
			info.GetValue("MouseControl", ref _mouseControl, false);
			info.GetValue("Length",ref _length, 0.65f);
			info.GetValue("Width",ref _width, 0.1f);
			_style = (NeedleStyle)info.GetValue("Style", _style, NeedleStyle.Stabber);
		
			base.ReadXML (info);
			// The outline is rebuilt after loading because the style, length and width may all
			// have changed.
			UpdateNeedleShape();
		}
	
		/// <summary>
		/// Builds the outline as flat x, y pairs in needle-local units, with the pivot at the
		/// origin and the tip on +Y at Length. The defaults (width 0.1, length 0.65) give the
		/// ThinMarker rectangle (-0.1, 0), (-0.1, 0.65), (0.1, 0.65), (0.1, 0), which is twice
		/// Width wide. A style outside the three cases leaves the shape unchanged.
		/// </summary>
		private void UpdateNeedleShape()
		{
			float [] segments;
			switch(_style)
			{
				// Seven points: a shaft half of Width wide up to three quarters of Length, which
				// flares to full Width and then narrows to the tip.
				case NeedleStyle.Tulip:
					segments = new float[]{
											  -_width * 0.25F, 0,
											  -_width * 0.25F,_length * 0.75F,
											  -_width * 0.5F, _length * 0.75F,
											  0,_length,
											  _width * 0.5F,_length * 0.75F,
											  _width * 0.25F,_length * 0.75F,
											  _width * 0.25F,0,
										  };
					SetShape(segments);
					break;

				case NeedleStyle.ThinMarker:
					segments = new float[]{
											  -_width, 0,
											  -_width,_length,
											  _width,_length,
											  _width, 0
										  };
					SetShape(segments);
					break;
				
				// Five points: the same narrow shaft as Tulip, tapering straight to the tip with
				// no flare.
				case NeedleStyle.Stabber:
					segments = new float[]{
											  -_width * 0.25F, 0,
											  -_width * 0.25F,_length * 0.75F,
											  0,_length,
											  _width * 0.25F,_length * 0.75F,
											  _width * 0.25F,0,
										  };
					SetShape(segments);
					break;

			}
		}
		#endregion

		#region Events

		[Description("Occurs every time the control's value changes while the mouse button is down."),
		Category("Action")]
		public event EventHandler Turn;

		[Description("Occurs every time the mouse button is released when using the mouse to alter the value of the control."),
		Category("Action")]
		public event EventHandler Change;

		internal void FireChange(EventArgs e)
		{
			if (Change!=null) Change(this, e);
		}

		internal void FireTurn(EventArgs e)
		{
			if (Turn!=null) Turn(this, e);
		}
		

		#endregion

		#region Properties
		private void ResetProperties()
		{
			_value = 0;
			_clip = false;
			_length = 0.65f;
			_backColor = Color.Black;
			_width = 0.1f ;
			// The constructor starts at ThinMarker, while ReadXML falls back to Stabber when no
			// style is stored.
			_style = NeedleStyle.ThinMarker;

			_visible = true;
			_mouseControl = false;
		}

		[
			DefaultValue(0.0),
			Description("The value of the needle."),
			Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor)),
			Bindable(true),
		]
		public double Value
		{
			get 
			{
				return _value;
			}
			set 
			{
				// A pending IsValueNegative flag negates a positive value first. Every assignment
				// raises Change before the redraw, even when the value is unchanged.
				if (_isValueNegative == 1 && value > 0)
					value = -value;
				_isValueNegative = 2;

				_value = value;
				FireChange(new EventArgs());
				DynamicUpdate();
			}
		}

		[
			Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time."),
			DefaultValue(false), 
			Browsable(false)
		]
		public bool IsValueNegative
		{
			get
			{
				return (_value < 0);
			}

			set
			{
				// After Value has been assigned, true turns a positive stored value negative, and
				// before that it is remembered for the next assignment. Neither path raises Change
				// or requests a redraw.
				if (_isValueNegative == 2)
				{
					if (value && _value > 0)
						_value = -_value;
				}
				else if (value)
				{
					_isValueNegative = 1;
				}
			}
		}

		[
			Description("Determines whether the Value is limited by the MaxValue and MinValue of the scale."),
			DefaultValue(false)
		]
		public bool Clip
		{
			get 
			{
				return _clip;
			}
			set 
			{
				_clip = value;
				DynamicUpdate();
			}
		}

		[
			Description("Length of the Needle"),
			DefaultValue(0.65f),
			Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))
		]
		public float Length
		{
			get 
			{
				return _length;
			}
			set 
			{
				// Negative lengths are clamped to 0. The outline is rebuilt before the redraw so
				// that the new length shows.
				if (value<0) value = 0;
				_length = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}

		[
			Description("Width of the Needle"),
			DefaultValue(0.1f),
			Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))
		]
		public float Width
		{
			get 
			{
				return _width;
			}
			set 
			{
				// Negative widths are clamped to 0, and the outline is rebuilt as it is for
				// Length.
				if (value<0) value = 0;
				_width = value;
				UpdateNeedleShape();
				DynamicUpdate();
			}
		}

		[
			Description("The shape of the needle"),
			DefaultValue(NeedleStyle.ThinMarker),
		]
		public NeedleStyle Style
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

		[
			Description("Determines whether this needle is visible."),
			DefaultValue(true)
		]
		public bool Visible
		{
			get 
			{
				return _visible;
			}
			set 
			{
				_visible = value;
				DynamicUpdate();
			}
		}

		[
			Description("Enables mouse input for a needle value."),
			DefaultValue(false)
		]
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

		[
			Description("The background color used to render this object."),
			DefaultValue(typeof(Color), "Black"),
			Category("Appearance"),
		]
		new public Color BackColor
		{
			get 
			{
				return _backColor;
			}
			set 
			{
				// Only a real color change marks the shape for rebuilding and requests a static
				// redraw.
				if (_backColor!=value) 
				{
					_rebuild = true;
					_backColor = value;
					StaticUpdate();
				}
			}
		}
		#endregion

		#region Paint

		/// <summary>
		/// A hidden needle draws nothing. On a log scale, a value below the minimum is first raised
		/// to it so that the logarithm stays defined. With Clip set, the value is also held within
		/// MinValue–MaxValue. Both adjustments overwrite the stored Value without raising Change.
		/// </summary>
		protected override void OnPaint(Graphics g)
		{
			if (_visible)
			{
				if (_scale.LogScale && _value < _scale.MinValue)
					_value = _scale.MinValue;

				// Clip value if Clip going on
				if (_clip)
				{
					if (_value<_scale.MinValue) _value = _scale.MinValue;
					else if (_value>_scale.MaxValue) _value = _scale.MaxValue;
				}

				float position = _scale.GetPosition(_value);

				Reset();
				// The scale's angle is applied negated, so on the default scale value 0 becomes a
				// rotation of -220.
				Rotate(-position);

				base.OnPaint(g);
			}
		}

		#endregion

		#region IFlashTrackBarInfo

		void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
		{
			bar.Min = 0;
			bar.Max = 10;
			bar.ShowGradient = true;
			bar.ShowPercentage = false;
			bar.ShowValue = true;

			// Value follows the scale's range. Length (0–1.5) and Width (0.01–1.25) use a relative
			// scale, and any other context stays at 0–10.
			if (context == "Value")
			{
				bar.Min = _scale.MinValue;
				bar.Max = _scale.MaxValue;
			}

			if (context == "Length")
			{	
				bar.Min = 0;
				bar.Max = 1.5;
				bar.UsesRelativeScale = true;
			}

			if (context == "Width")
			{
				bar.Min = 0.01;
				bar.Max = 1.25;
				bar.UsesRelativeScale = true;
			}

		}
		#endregion
	}

	#endregion
	#region Collections

	#region NeedleCollection

	[ToolboxItem(false)]
	public class NeedleCollection : BaseCollection
	{
		/// <summary>
		/// The parent scale, which is also passed to the base collection and is read by each needle
		/// during Initialize.
		/// </summary>
		internal IScale _scale;

		#region Initialization
		internal NeedleCollection(object basecontrol, IScale ParentScale) : base((IBaseControl)basecontrol, ParentScale)
		{
			_scale = ParentScale;
			_name = "Needles";
			_rootChildName = "Needle";
		}

		#endregion

		[
			Description("Creates a new Needle instance and adds it to the NeedleCollection.")
		]
		public Needle Create()
		{
			Needle retval = new Needle();
			Add(retval);
			return retval;
		}
		[
			Description("Gets an existing Needle object in the NeedleCollection.")
		]
		public new Needle this[object Index]
		{
			get 
			{
				return (Needle)((IBaseCollection)this).Find(Index);
			}
		}
		/// <summary>
		/// Initializes the needle before listing it, which hands it this collection's scale. With a
		/// control present, the needle joins the control's container if there is one, and the
		/// control then gets a dynamic redraw and is marked dirty.
		/// </summary>
		[
			Description("Adds an existing Needle object to the collection.")
		]
		public int Add(Needle needle)
		{
			((IBaseCollectionObject)needle).Initialize(this._control,this);
			int index = _list.Add(needle);
			if (_control!=null)
			{
				if (((Control)_control).Container!=null)
				{
					((Control)_control).Container.Add(needle);
				}
				_control.DynamicUpdate();
				_control.SetDirty(true);
			}
			return index;
		}
		protected override IBaseObject CreateObject()
		{
			return Create();
		}

		protected override int Add(object o)
		{
			return Add((Needle)o);
		}
		#region Properties

		#endregion
		#region ICopyPaste implementation
		protected override bool CanPaste(object pasteobject)
		{
			if (pasteobject is Needle)
				return true;
			return false;
		}
		#endregion

		/// <summary>
		/// Paints the needles in list order, so later needles are drawn over earlier ones.
		/// </summary>
		protected override void OnPaint(Graphics g)
		{
            foreach (IBaseObject o in _list)
                o.OnPaint(g);
        }
    }
	#endregion
	#endregion
}
