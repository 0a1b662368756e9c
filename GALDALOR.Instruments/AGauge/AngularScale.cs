/*
 * Maps values on an angular gauge scale to rotation angles in degrees and back again, and owns the
 * needles, tick marks and annular bands drawn on that scale. CalcScaleFactors turns the configured
 * start and stop angles, direction, value range and log setting into a normalized start angle and
 * a degrees-per-unit factor. Setters that change one of those inputs rerun it and then request a
 * redraw, but only once a control is attached and is not initializing. GetPosition and
 * GetValueFromAngle use the cached factors in opposite directions, while the point lookups use the
 * inverse of the transform captured during the last paint. AngularScaleCollection creates, adds
 * and accepts pasted scales and wires each one into its owning control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using GALDALOR.Instruments.Common;
using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;
using GALDALOR.Instruments.AGauge;

namespace GALDALOR.Instruments.AGauge
{
	#region AngularScale

	/// <summary>
	/// Summary description for AngularScale.
	/// </summary>
	[ToolboxItem(false)]
	public class AngularScale : BaseCollectionObject,
		IFlashTrackInfo,
		ITrack2DBarInfo,
		IScale
	{

		#region Fields

		/// <summary>
		/// The transform captured in OnPaint after the position offset and scale are applied.
		/// invertmatrix is its inverse and maps control coordinates back into scale-local ones for
		/// the point lookups. Both are set in OnPaint.
		/// </summary>
		internal System.Drawing.Drawing2D.Matrix matrix;
		internal System.Drawing.Drawing2D.Matrix invertmatrix;
		internal System.Drawing.Drawing2D.Matrix Transform;

		/// <summary>
		/// These are the angles as configured, in degrees, and may be negative or beyond 360. The
		/// lowercase _startangle and _stopangle below hold the normalized, direction-adjusted
		/// copies that CalcScaleFactors derives from them.
		/// </summary>
		private float _startAngle;
		private float _stopAngle;
		private bool _visible = true;
		private bool _logScale = false;
		/// <summary>
		/// Degrees per unit of value, or per decade of value on a log scale. It is negative when
		/// the direction is clockwise.
		/// </summary>
		private double _scaleFactor;
		private double _startangle;
		private double _stopangle;
		private float _scale = 1;
		/// <summary>
		/// Base-10 logs of the range ends, refreshed by CalcScaleFactors only while LogScale is on.
		/// </summary>
		private double _logMax;
		private double _logMin;
		private double _maxValue;
		private double _minValue;

		private AngularTickCollection _ticks;
		private AnnularCollection _annulars;
		private NeedleCollection _needles;
		private RotationDirectionEnum _direction;
		/// <summary>
		/// Tri-state flag for the negative-value workaround. 0 means untouched. 1 means
		/// IsMaxValueNegative arrived first, so the next positive MaxValue is negated. 2 means
		/// MaxValue has been set, so IsMaxValueNegative negates the stored value directly.
		/// </summary>
		private int _isMaxValueNegative = 0;
		private int _isMinValueNegative = 0;
		private PointFF _position;

		#endregion

		#region Initialization

		public AngularScale()
		{
			// The child collections are created with no control, and Initialize hands it to them
			// later. They must exist before ResetProperties runs, because CalcScaleFactors walks
			// Annulars.
			_needles = new NeedleCollection(null, this);
			_ticks = new AngularTickCollection(null, this);
			_annulars = new AnnularCollection(null, this);
			ResetProperties();
		}

		/// <summary>
		/// Runs when the scale joins a collection. It passes the control down to the three child
		/// collections, then recomputes the factors and requests a redraw, since setters skip that
		/// while no control is attached.
		/// </summary>
		protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			base.Initialize(basecontrol, collection);

			((IBaseObject)_needles).SetControl(_control);
			((IBaseObject)_ticks).SetControl(_control);
			((IBaseObject)_annulars).SetControl(_control);

			CalcScaleFactors();

			StaticUpdate();
		}

		public override void Dispose()
		{
			base.Dispose();

			((BaseObject)_annulars).Dispose();
			((BaseObject)_needles).Dispose();
			((BaseObject)_ticks).Dispose();
		}

		#endregion
		#region Persistance

		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("Name", _name);
			info.AddValue("MaxValue", _maxValue, 10.0);
			info.AddValue("MinValue", _minValue, 0.0);
			info.AddValue("Visible", _visible, true);
			info.AddValue("Direction", _direction, RotationDirectionEnum.CounterClockwise);
			info.AddValue("StopAngle", _stopAngle, 140f);
			info.AddValue("StartAngle", _startAngle, 220f);
			info.AddValue("LogScale",_logScale,false);
			info.AddValue("Scale",_scale,1f);

			info.AddValue("Needles", _needles);
			info.AddValue("Ticks", _ticks);
			info.AddValue("Annulars", _annulars);
			info.AddValue("Position", (PointF)_position,new PointF(0,0));
		}

		protected override void ReadXML(XMLPersist info)
		{
			string name = "";

			info.GetValue("Name", ref name, "Scale1");
			base.Name = name;

			info.GetValue("MaxValue", ref _maxValue, 10);
			info.GetValue("MinValue", ref _minValue, 0);
			info.GetValue("Visible", ref _visible, true);
			_direction = (RotationDirectionEnum)info.GetValue("Direction", _direction, RotationDirectionEnum.CounterClockwise);
			info.GetValue("StopAngle", ref _stopAngle,140);
			info.GetValue("StartAngle",ref _startAngle,220);
			info.GetValue("LogScale",ref _logScale,false);
			info.GetValue("Scale",ref _scale,1);
			
			info.GetValue("Needles", _needles);
			info.GetValue("Ticks", _ticks);
			info.GetValue("Annulars", _annulars);

			PointF tmp = new PointF(0, 0);
			info.GetValue("Position", ref tmp, new PointF(0, 0));
			_position = new PointFF(tmp.X, tmp.Y);
			// The new PointFF replaces the one subscribed in ResetProperties, so it must be
			// subscribed too for position edits to trigger a redraw.
			_position.Updated += new EventHandler(OnUpdated);

			// The factors are recomputed from the loaded values, but no redraw is requested here.
			CalcScaleFactors();
		}
		/// <summary>
		/// Derives _startangle, _stopangle and _scaleFactor. With the defaults (start 220, stop
		/// 140, counterclockwise, range 0–10) this gives start 220, stop 500 and 28 degrees per
		/// unit. Clockwise swaps the ends to 500 and 220, giving -28 per unit. On a log scale it
		/// can also rewrite MinValue and MaxValue.
		/// </summary>
		internal void CalcScaleFactors()
		{
			_startangle = (double)_startAngle;
			_stopangle = (double)_stopAngle;

			// Brings both angles into the 0–360 range, keeping 360 itself. For example, -40
			// becomes 320.
			while (_startangle < 0)
			{
				_startangle += 360;
			}
			while (_startangle > 360)
			{
				_startangle-= 360;
			}
			while (_stopangle < 0)
			{
				_stopangle += 360;	
			}
			while (_stopangle > 360)
			{
				_stopangle-= 360;
			}
			// The sweep always runs upward from the start. A stop below the start, such as 140
			// after 220, is moved one turn on to 500, which gives a 280 degree sweep.
			if (_stopangle < _startangle)
			{
				_stopangle +=360;
			}

			// Clockwise is expressed by swapping the ends, which makes the factor negative so that
			// rising values turn the other way.
			if (_direction==RotationDirectionEnum.Clockwise)
			{
				double tmp = _startangle;
				_startangle = _stopangle;
				_stopangle = tmp;
			}
			if ( _logScale)
			{
				// Logs need positive bounds, so non-positive bounds become 1 and equal bounds are
				// spread by 1. These writes change the stored MinValue and MaxValue. Example: a
				// range of 1 to 100 gives logs 0 and 2, and with a 280 degree sweep that is 140
				// degrees per decade.
				if (_minValue<=0) _minValue = 1;
				if (_maxValue<=0) _maxValue = 1;
				if (_minValue==_maxValue) _maxValue+=1;
				_logMax = System.Math.Log10(_maxValue);
				_logMin = System.Math.Log10(_minValue);
				_scaleFactor = (_stopangle-_startangle)/(_logMax-_logMin);
			}
			else
			{
				// Equal bounds are widened by 1 so that the division is never by zero.
				if (_minValue==_maxValue) _maxValue+=1;
				_scaleFactor = (_stopangle-_startangle)/(_maxValue-_minValue);
			}

			// Annular shapes depend on the new factors, so they are rebuilt afterwards.
			foreach (Annular annular in this.Annulars)
				annular.UpdateShape();
		}
		#endregion
		#region IScale Members
		/// <summary>
		/// Converts a value to an angle: the start angle plus the factor times the distance from
		/// the minimum, measured in log units when LogScale is on. On the default scale, value 5
		/// gives 220 + 28 × 5 = 360. Values outside the range are not limited here.
		/// </summary>
		float IScale.GetPosition(double Value)
		{
			float retval;
			if (_logScale)
			{
				retval =(float)(_startangle +_scaleFactor *(System.Math.Log10(Value)-_logMin));
			}
			else
			{
				retval =(float) (_startangle +_scaleFactor *(Value-_minValue));
			}
			return retval;
		}

		/// <summary>
		/// Maps a control point into scale-local coordinates with the inverse of the last paint
		/// transform, so it relies on OnPaint having run. Atan2(X, Y) measures the angle from local
		/// +Y toward +X: (1, 0) gives 90 and (-1, 0) gives -90, which becomes 270. Results
		/// therefore lie in 0–360.
		/// </summary>
		float IScale.GetAngleFromPoint(PointF point)
		{
			PointF[] points = new PointF[1];
			points[0] = new PointF(point.X,point.Y);
			invertmatrix.TransformPoints(points);
			double angle = System.Math.Atan2(points[0].X,points[0].Y)*180/System.Math.PI;
			if (angle<0) angle+=360;
			return (float) angle;
		}

		double IScale.GetValueFromPoint(PointF point)
		{
			float angle = ((IScale)this).GetAngleFromPoint(point);
			// Normalized sweep ends can exceed 360, so the angle is lifted by whole turns until it
			// reaches the lower end. On the default scale, a point at 30 degrees becomes 390,
			// which gives (390 - 220) / 28 ≈ 6.07.
			while (angle < System.Math.Min(_startangle, _stopangle))
				angle += 360;
			return ((IScale)this).GetValueFromAngle(angle);
		}

		/// <summary>
		/// The exact inverse of GetPosition. On the default scale, angle 360 gives (360 - 220) / 28
		/// + 0 = 5. On a log scale the result is raised back from log units as a power of 10.
		/// </summary>
		double IScale.GetValueFromAngle(float angle)
		{
			double retval;
			if (!_logScale)
			{
				retval = (double)((angle - _startangle) / _scaleFactor+_minValue);
			}
			else
			{
				retval = (double)(System.Math.Pow(10, (double)((angle - _startangle) / _scaleFactor+ _logMin)));
			}
			return retval;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Restores the default 220 to 140 degree counterclockwise sweep over 0–10. It also creates
		/// a fresh Position, subscribes to its updates and recomputes the factors.
		/// </summary>
		internal void ResetProperties()
		{
			_direction = RotationDirectionEnum.CounterClockwise;
			_stopAngle = 140;
			_startAngle = 220;
			_position = new PointFF(0, 0);
			_position.Updated += new EventHandler(OnUpdated);
			_logScale = false;
			_visible = true;
			_maxValue = 10;
			_minValue = 0;
			CalcScaleFactors();
		}

		[
			Category("Collections"),
			Description("The AnnularCollection object associated with the scale."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		]
		public AnnularCollection Annulars
		{
			get 
			{
				return _annulars;
			}
		}

		[
			DefaultValue(RotationDirectionEnum.CounterClockwise),
			Description("The direction of increasing values.")
		]
		public RotationDirectionEnum Direction
		{
			get 
			{
				return _direction;
			}
			set 
			{
				_direction = value;
				// With no control, or during initialization, only the field is stored. The factors
				// then wait for a later call such as Initialize.
				if (_control!=null && !_control.IsInitializing())
				{
					CalcScaleFactors();
					StaticUpdate();
				}
			}
		}

		[
			Description("The value indicates that the scale is, or is not, logorithmic."),
			DefaultValue(false),
			RefreshProperties(RefreshProperties.All),
		]
		public bool LogScale
		{
			get 
			{
				return _logScale;
			}
			set 
			{
				_logScale = value;
				if (this._control!=null && !_control.IsInitializing())
				{
					CalcScaleFactors();
					StaticUpdate();
				}
			}
		}

		/// <summary>
		/// Gets/Sets the maximum value.
		/// </summary>
		[
			Description("The maximum value displayed by the scale."),
			DefaultValue(10.0),
		]
		public double MaxValue
		{
			get 
			{
				return _maxValue;
			}
			set 
			{
				// If IsMaxValueNegative was set true before this value arrived, a positive value
				// is negated, so true followed by 5 yields -5. Any assignment then moves the flag
				// to state 2.
				if (_isMaxValueNegative == 1 && value > 0)
					value = -value;
				_isMaxValueNegative = 2;

				_maxValue = value;
				if (this._control!=null && !_control.IsInitializing())
				{
					CalcScaleFactors();
					StaticUpdate();
				}
			}
		}

		[
			Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time."),
			DefaultValue(false), 
			Browsable(false)
		]
		public bool IsMaxValueNegative
		{
			get
			{
				return (_maxValue < 0);
			}

			set
			{
				// After MaxValue has been assigned, true turns a positive stored value negative,
				// so 5 followed by true yields -5. Before that, true is remembered for the next
				// MaxValue. False never changes anything.
				if (_isMaxValueNegative == 2)
				{
					if (value && _maxValue > 0)
						_maxValue = -_maxValue;
				}
				else if (value)
				{
					_isMaxValueNegative = 1;
				}
			}
		}

		/// <summary>
		/// Gets/Sets the minimum value
		/// </summary>
		[
			Description("The minimum value displayed by the scale."),
			DefaultValue(0.0),
		]
		public double MinValue
		{
			get 
			{
				return _minValue;
			}
			set 
			{
				// Follows the same ordering workaround as MaxValue, using _isMinValueNegative.
				if (_isMinValueNegative == 1 && value > 0)
					value = -value;
				_isMinValueNegative = 2;

				_minValue = value;
				if (this._control!=null && !_control.IsInitializing())
				{
					CalcScaleFactors();
					StaticUpdate();
				}
			}
		}

		[
			Description("Design-time property used to overcome .NET inability to properly persist negative real values at design time."),
			DefaultValue(false), 
			Browsable(false)
		]
		public bool IsMinValueNegative
		{
			get
			{
				return (_minValue < 0);
			}

			set
			{
				// Mirrors IsMaxValueNegative: it negates the stored minimum once MinValue has been
				// set, and otherwise remembers the request.
				if (_isMinValueNegative == 2)
				{
					if (value && _minValue > 0)
						_minValue = -_minValue;
				}
				else if (value)
				{
					_isMinValueNegative = 1;
				}
			}
		}
		
		[
			Category("Collections"),
			Description("The NeedleCollection object associated with the scale."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		]
		public NeedleCollection Needles
		{
			get 
			{
				return _needles;
			}
		}

		[
			DefaultValue(typeof(PointFF),"0, 0"),
			Description("The offset Position of the scale center"),
			Editor(typeof(Track2DBarValueEditor),typeof(UITypeEditor))
		]
		public PointFF Position
		{
			get 
			{
				return _position;
			}
			set 
			{
				// The coordinates are copied into the existing PointFF, which keeps the instance
				// whose Updated event is wired to OnUpdated.
				_position.X = value.X;
				_position.Y = value.Y;
			}
		}

		/// <summary>
		/// Gets/Sets the scaling applied
		/// </summary>
		[
			Description("The scaling value applied to the scale."),
			DefaultValue(1.0f),
			Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))
		]
		public float Scale
		{
			get 
			{
				return _scale;
			}
			set 
			{
				// Zero, negative and unchanged values are ignored. Scale only affects the paint
				// transform, not the angle factors, so no recalculation is needed.
				if (value>0 && _scale!=value)
				{
					_scale = value;
					StaticUpdate();
				}
			}
		}

		[
			Description("The starting angle defining the angular extents displayed by this scale."),
			DefaultValue(220f),
			Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))
		]
		public float StartAngle
		{
			get 
			{
				// Negative angles are reported with whole turns added, so -40 reads as 320. Values
				// above 360 are returned as stored.
				float tmp = _startAngle;

				while (tmp<0)
					tmp+= 360;

				return tmp;
			}
			set 
			{
				_startAngle= value;
				if (this._control!=null && !_control.IsInitializing())
				{
					CalcScaleFactors();
					StaticUpdate();
				}
			}
		}

		[
			Description("The ending angle defining the angular extents displayed by this scale."),
			DefaultValue(140f),
			Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))
		]
		public float StopAngle
		{
			get 
			{
				float tmp = _stopAngle;

				while (tmp<0)
					tmp+= 360;

				return tmp;
			}
			set 
			{
				_stopAngle = value;

				if (this._control!=null && !_control.IsInitializing())
				{
					CalcScaleFactors();
					StaticUpdate();
				}
			}
		}

		[
			Category("Collections"),
			Description("The AngularTickCollection object associated with this scale."),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		]
		public AngularTickCollection Ticks
		{
			get 
			{
				return _ticks;
			}
		}

		[
			Description("Determines whether this scale is visible."),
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
				StaticUpdate();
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
			bar.UsesRelativeScale = false;

			// Angle editors span a full turn in either direction. Scale ranges from 0.01 to 2 on a
			// relative track bar. Every other context keeps 0–10.
			if (context=="StartAngle" || context=="StopAngle")
			{
				bar.Min = -360;
				bar.Max = 360;
			}
			if (context=="Scale")
			{	
				bar.Min = 0.01;
				bar.Max = 2;
				bar.UsesRelativeScale = true;
			}
		}
		#endregion

		#region ITrack2DBarInfo
		void ITrack2DBarInfo.Configure(string context, Track2DBar bar)
		{
			bar.XMax = 1.5f;
			bar.XMin = -1.5f;
			// The Y range is given from 1.5 down to -1.5, the reverse of the X range.
			bar.YMax = -1.5f;
			bar.YMin = 1.5f;
		}
		#endregion

		/// <summary>
		/// Applies the position offset and then the scale factor to g. It keeps the resulting
		/// transform and its inverse for GetAngleFromPoint, and the changes remain on g after this
		/// returns.
		/// </summary>
		protected override void OnPaint(Graphics g)
		{
			g.TranslateTransform(_position.X,_position.Y);
			g.ScaleTransform(_scale,_scale);
            matrix = g.Transform;
			invertmatrix = matrix.Clone();
			invertmatrix.Invert();
		}

		/// <summary>
		/// Removes the three child collections from the tree first, then takes this scale out of
		/// its owning collection.
		/// </summary>
		protected override bool TreeRemove()
		{
			base.TreeRemove();
			((IBaseObject)_ticks).TreeRemove();
			((IBaseObject)_annulars).TreeRemove();
			((IBaseObject)_needles).TreeRemove();
			((IBaseCollection)_collection).RemoveObject(this);
			return true;
		}

		/// <summary>
		/// Stores the dialog and node, then lists the needles, annulars and ticks under this
		/// scale's node in that order.
		/// </summary>
		protected override void ConfigureTree(UIConfigDialog dlg, TreeNode treenode)
		{
			_dialog = dlg;
			_treeNode = treenode;
			_dialog.AddObject(_needles, treenode);
			_dialog.AddObject(_annulars, treenode);
			_dialog.AddObject(_ticks, treenode);
		}
		private void OnUpdated(object sender, EventArgs e)
		{
			StaticUpdate();
		}
	}

	#endregion
	#region Collections

	#region AngularScaleCollection

	[ToolboxItem(false)]
	public class AngularScaleCollection : BaseCollection
	{
		#region Initialization
		/// <summary>
		/// The argument is cast to IBaseControl, so a non-null control must implement that
		/// interface.
		/// </summary>
		internal AngularScaleCollection(object basecontrol) : base((IBaseControl)basecontrol)
		{
			_name = "Scales";
			_rootChildName = "Scale";
		}
		#endregion

		[
			Description("Creates a new AngularScale instance and adds it to the AngularScaleCollection.")
		]
		public AngularScale Create()
		{
			AngularScale retval = new AngularScale();
			Add(retval);
			return retval;
		}
		[
			Description("Gets an existing AngularScale object in the AngularScaleCollection.")
		]
		public new AngularScale this[object Index]
		{
			get 
			{
				return (AngularScale)((IBaseCollection)this).Find(Index);
			}
		}
		/// <summary>
		/// Add initializes the scale with this collection's control before listing it, which hands
		/// the control on to the scale's children. When a control exists, the scale also joins the
		/// control's container if it has one, and the control is redrawn and marked dirty.
		/// </summary>
		[
			Description("Adds an existing AngularScale to the collection.")
		]
		public int Add(AngularScale scale)
		{
			((IBaseCollectionObject)scale).Initialize(this._control,this);
			int index = _list.Add(scale);
			if (_control!=null)
			{
				if (((Control)_control).Container!=null)
				{
					((Control)_control).Container.Add(scale);
				}
				_control.StaticUpdate();
				_control.SetDirty(true);
			}
			return index;
		}
		protected override IBaseObject CreateObject()
		{
			IBaseObject retval = Create();
			return retval;
		}

		protected override int Add(object o)
		{
			return Add((AngularScale)o);
		}
		#region Properties
		#endregion
		#region ICopyPaste implementation
		protected override bool CanPaste(object pasteobject)
		{
			if (pasteobject is AngularScale)
				return true;
			return false;
		}
		#endregion
	}
	#endregion

	#endregion
}
