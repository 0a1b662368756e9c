using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Design;
using System.Drawing.Imaging;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.AGauge
{
    /// <summary>
    /// The AGauge instrument.
    /// </summary>
	[Serializable]
	[Designer(typeof(AGaugeDesigner))]
	[DefaultEvent("Turn")]
	[LicenseProvider(typeof(BaseLicenseProvider))]
    [DesignerSerializer(typeof(AGaugeSerializer), typeof(CodeDomSerializer))]	
	[ToolboxBitmapAttribute(typeof(AGauge))]
	public class AGauge : BaseControl,IUsesImages,ISupportInitialize
	{
		/// <summary>
		/// Used during the initializeation process.
		/// </summary>
		bool _firstPass;

		/// <summary>
		/// Provides access to the AngularScale instances.
		/// </summary>
		AngularScaleCollection _scales;
	
		/// <summary>
		/// Set when the mouse button is down.
		/// </summary>
		bool _mouseCapture = false;

		/// <summary>
		/// An object reference to the currently opperated-upon Needle object.
		/// </summary>
		Needle _selectedNeedle = null;

		/// <summary>
		/// Used to store an angle value when manually controlling the control.
		/// </summary>
		float startangle = 0.0f;

		/// <summary>
		/// Used to store a double value when manually controlling the control.
		/// </summary>
        double startvalue = 0.0;

		/// <summary>
		/// An object reference to the ImageCollection object associated with this control.
		/// </summary>
		ImageCollection _images = null;



		/// <summary>
		/// Constructor.
		/// </summary>
		public AGauge()
            : base(BackgroundScale.UNIFORM)
		{
			RefreshRate = 30;
			_scales=new AngularScaleCollection(this);
            _firstPass=true;
		}

		/// <summary>
		/// Returns the type of the Control AGauge.
		/// </summary>
        /// <returns>The type of BaseControl.</returns>
		public override Type GetBaseControlType()
		{
			return typeof(AGauge);
		}


		/// <summary>
		/// The Turn event fires every time the control's value changes while the mouse button is down.
		/// </summary>
		[Category("Action")]
		[Description("The Turn event fires every time the control's value changes while the mouse button is down.")]
        public event EventHandler Turn;

		/// <summary>
		/// The Change event fires every time the mouse button is released when using the mouse to alter the value of the control.
		/// </summary>
		[Category("Action")]
		[Description("The Change event fires every time the mouse button is released when using the mouse to alter the value of the control.")]
        public event EventHandler Change;

		/// <summary>
		/// Called to fire the Change event.
		/// </summary>
		/// <param name="e">The EventArgs parameter to be passed to the delegate.</param>
        internal void FireChange(EventArgs e)
		{
            if (Change!=null) Change(this, e);
		}

		/// <summary>
		/// Called to fire the Turn event.
		/// </summary>
		/// <param name="e">The EventArgs parameter to be passed to the delegate.</param>
        internal void FireTurn(EventArgs e)
		{
            if (Turn!=null) Turn(this, e);
		}	

		/// <summary>
		/// Serializes the various persisted properties to XML.
		/// </summary>
		/// <param name="info">The XMLPersist object used to serialize this object.</param>
        protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("Captions", _captions);
			info.AddValue("Scales", _scales);
		}

		/// <summary>
		/// Deserializes the various persisted properties from XML.
		/// </summary>
		/// <param name="info">The XMLPersist object used to deserialize this object.</param>
        protected override void ReadXML(XMLPersist info)
		{
			info.GetValue("Captions", _captions);
			info.GetValue("Scales", _scales);
		}

		/// <summary>
		/// Called by the parent object when the object needs to be rendered.
		/// </summary>
		/// <param name="g">The Graphics object to be used to render this object.</param>
        protected override void OnPaintStatic(Graphics g)
		{
            // A new gauge gets one default scale with a needle and a tick set, but only if nothing
            // was loaded before the first paint; a gauge whose scales were all removed later stays
            // empty.
            if (_firstPass && _scales.Count == 0)
            {
                _scales.Create();
                _scales[0].Needles.Create();
                _scales[0].Ticks.Create();
                _firstPass = false;
            }


			_background.OnPaint(g,Bounds);
            if (_antiAlias) g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            else g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;



            // Each scale's OnPaint leaves its own transform on g, so the original is kept here and
            // restored after every scale.
            System.Drawing.Drawing2D.Matrix origMatrix = g.Transform;
			foreach(AngularScale scale in _scales)
				if (scale.Visible)
				{
					((IBaseObject)scale).OnPaint(g);
					((IBaseObject)scale.Annulars).OnPaint(g);
					// The transform a scale leaves behind is stored so its ticks, and the needles
					// in OnPaintDynamic, draw in the same frame without recomputing it.
					scale.Transform=g.Transform;
                    g.Transform = origMatrix;
				}	
			
			// Ticks are drawn in a second loop so they land on top of every scale face and
			// annular, not just their own.
			foreach(AngularScale scale in _scales)
				if (scale.Visible)
				{
					g.Transform=scale.Transform;
					((IBaseObject)scale.Ticks).OnPaint(g);
				}			
			g.Transform = origMatrix;			
				
			((IBaseObject)_captions).OnPaint(g);			
			g.Transform = origMatrix;
		}

		/// <summary>
		/// Called by the parent object when the object needs to be rendered.
		/// </summary>
		/// <param name="g">The Graphics object to be used to render this object.</param>
        protected override void OnPaintDynamic(Graphics g)
		{
            // This relies on scale.Transform having been set by OnPaintStatic; a scale that has
            // not yet been painted statically draws its needles with whatever transform it holds.
            System.Drawing.Drawing2D.Matrix origMatrix = g.Transform;			
			foreach(AngularScale scale in _scales)
				if (scale.Visible)
				{
					g.Transform=scale.Transform;
					
					((IBaseObject)scale.Needles).OnPaint(g);
				}				
			g.Transform = origMatrix;
		}

		/// <summary>
		/// Gets or sets the background color of the instrument.
		/// </summary>
		[Description("The background color.")]
		[Category("Appearance")]
		[DefaultValue(typeof(Color),"Control")]
		public Color BackColor
		{
			get {return _background.BackColor;}
			set {_background.BackColor=value;}
		}

		/// <summary>
		/// Gets a custom property object to configure the background image of the instrument.
		/// </summary>
		[Description("The image object used to render the background of the control.")]
		[Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Editor(typeof(IconDropDownParent),typeof(UITypeEditor))]
		public ImageWrapper BackPicture
		{
			get {return _background.BackPicture;}
		}

		/// <summary>
		/// Gets or sets the type of border render on the instrument.
		/// </summary>
		[Description("The line style used to render the outline of this object.")]
		[Category("Appearance")]
		[DefaultValue(BevelTypeEnum.NONE)]
		public BevelTypeEnum BorderType
		{
			get {return _background.BorderType;}
			set {_background.BorderType=value;}
		}

		/// <summary>
		/// Gets or sets the width in pixels of the border.
		/// </summary>
		[Description("The line width used to render the outline of this object.")]
		[Category("Appearance")]
		[DefaultValue(2)]
		public int BorderWidth
		{
			get {return _background.BorderWidth;}
			set {_background.BorderWidth=value;}
		}

		/// <summary>
		/// Gets or sets the border color of the instrument when solid borders are selected.
		/// </summary>
		[Description("The color of the outline of this object when BorderType is set to Solid.")]
		[Category("Appearance")]
		[DefaultValue(typeof(Color),"Black")]
		public Color BorderColor
		{
			get {return _background.BorderColor;}
			set {_background.BorderColor=value;}
		}
	
		/// <summary>
		/// Gets a collection object used to store the caption objects.
		/// </summary>
		[Description("The collection of caption objects.")]
		[Category("Collections")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CaptionCollection Captions
		{
			get {return _captions;}
		}

		/// <summary>
		/// Gets or sets the associated ImageCollection object.
		/// </summary>
		[Description("The ImageCollection component associated with this control.")]
		[Category("Collections")]		
		[DefaultValue(null)]
		public ImageCollection Images
		{
			get {return _images;}
			set 
			{
				_images=value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gets a collection object used to store the Scale objects.
		/// </summary>
		[Description("The collection of Scale objects for this instrument.")]
		[Category("Collections")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AngularScaleCollection Scales
		{
			get {return _scales;}
		}

		/// <summary>
		/// Called when the instrument is activated.
		/// </summary>
		/// <param name="dlg">The property dialog displayed to configure the control.</param>
        protected override void ConfigureDialog(UIConfigDialog dlg)
		{
            dlg.AddObject(this, "Control");
            dlg.AddObject(_scales);
            dlg.AddObject(_captions);            
			if (_images!=null)
			{
				dlg.AddObject(_images);
			}
			dlg.SetSelectedObject(null);
		}

        protected override void InitializeComponent()
        {
            Name = "AGauge";
            Size = new Size(125, 125);
        }

		/// <summary>
		/// Returns the nearest needle to the specified mouse coordinates that has the MouseControl property set to true.
		/// </summary>
		/// <param name="_X">The X coordinate of the mouse event.</param>
		/// <param name="_Y">The Y coordinate of the mouse event.</param>
		/// <returns>The nearest needle object or Null.</returns>
		private Needle GetNearestNeedle(int _X,int _Y)
		{

			// Any starting value above 180 works, because the wrapped distance below never exceeds
			// 180.
			double minDist=10000;
			Needle nearest = null;

            // Needles on hidden scales are also candidates here. The result is null when no needle
            // has MouseControl set.
            foreach (AngularScale scale in _scales)
			{

				float angle=((IScale)scale).GetAngleFromPoint(new PointF(_X,_Y));
                foreach (Needle item in scale.Needles)
				{					
			        if (!item.MouseControl) continue;

					double position = ((IScale)scale).GetPosition(item.Value);
					double dist = Math.Abs(position-angle);
					// This takes the shorter way round the dial. For example, a needle at 350 and
					// the mouse at 10 gives 340, which becomes 20.
					if (dist>180)
						dist=Math.Abs(dist-360);
					if (dist<minDist)
					{
						minDist=dist;
						nearest=item;
					}
				}
			}
			return nearest;
		}

		/// <summary>
		/// Process the mouse event.
		/// </summary>
		/// <param name="_mouseX">The X coordinate of the mouse event.</param>
		/// <param name="_mouseY">The Y coordinate of the mouse event.</param>	
		private void OnLButtonUp(int _mouseX,int _mouseY)
		{
			//Return if we are not capturing the mouse.
			if (!_mouseCapture) return;
			
			// Capture ends before the needle check, so a release always stops the drag.
			_mouseCapture=false;

			//calculate angle of this point
			if (_selectedNeedle!=null)
			{
				AngularScale scale;
				scale=(AngularScale)_selectedNeedle._scale;
				float angle = ((IScale)scale).GetAngleFromPoint(new PointF(_mouseX,_mouseY));

				//fix the angle
				float start = scale.StartAngle;
				float stop = scale.StopAngle;

				// The angle is moved into [start, start+360) and stop is unwrapped past start. For
				// example, start 225 and stop 135 become a range of 225..495, and a mouse angle of
				// 150 becomes 510.
				if (angle<start)
					angle+=360.0f;
				if (stop<start)
					stop+=360.0f;

				// Outside the sweep, the angle snaps to whichever end is nearer going round the
				// circle. For example, 510 is 15 from stop 495 but 75 from start+360 (585), so it
				// snaps to stop.
				if (angle>stop)
				{
					if (Math.Abs(stop - angle) < Math.Abs(start + 360 - angle))
						angle = stop;
					else
						angle = start;
				}
				if (angle<start)
				{
					if (Math.Abs(stop - 360.0 - angle) < Math.Abs(start - angle))
						angle = stop;
					else
						angle = start;
				}

				if (start==stop) 
					stop = stop + 1.0f;

				// A jump of more than 200 degrees from the last drag angle is taken as a wrap
				// across 0/360, so the angle is shifted by a full turn to stay continuous with it.
				if (Math.Abs(startangle - angle) > 200.0f)
				{
					if (angle > 0)
						angle = angle - 360.0f;
					else
						angle = angle + 360.0f;
				}				

				switch (scale.Direction)
				{
	                case RotationDirectionEnum.COUNTERCLOCKWISE:
						_selectedNeedle.Value=((IScale)scale).GetValueFromAngle(angle);
		            break;
	                case RotationDirectionEnum.CLOCKWISE:
		                _selectedNeedle.Value=((IScale)scale).GetValueFromAngle(angle);
                    break;

				}

                // On release the value is clamped without wrapping, even on a full-circle scale.
                if (_selectedNeedle.Value < scale.MinValue)
                    _selectedNeedle.Value = scale.MinValue;
                if (_selectedNeedle.Value > scale.MaxValue)
                    _selectedNeedle.Value = scale.MaxValue;


                Invalidate();
				// Change fires only here, once per drag, after the final value is set; Turn fires
				// on every move.
				FireChange(new EventArgs());
			}
		}

		/// <summary>
		/// Process the mouse event.
		/// </summary>
		/// <param name="_mouseX">The X coordinate of the mouse event.</param>
		/// <param name="_mouseY">The Y coordinate of the mouse event.</param>	
		private void OnLButtonDown(int _mouseX,int _mouseY)
		{					
			
			//Find the nearest needle.
			_selectedNeedle = GetNearestNeedle(_mouseX,_mouseY);
			
			//return if the needle is null.
			if (_selectedNeedle!=null)
			{
			
				_mouseCapture=true;

				//calculate angle of this point
					
				AngularScale scale;
				scale=(AngularScale)_selectedNeedle._scale;

				float angle=((IScale)scale).GetAngleFromPoint(new PointF(_mouseX,_mouseY));


				//fix the angle
				float start = scale.StartAngle;
				float stop = scale.StopAngle;

				if (angle<start)
					angle+=360.0f;
				if (stop<start)
					stop+=360.0f;

				if (angle>stop)
				{
					if (Math.Abs(stop - angle) < Math.Abs(start + 360 - angle))
						angle = stop;
					else
						angle = start;
				}
				if (angle<start)
				{
					if (Math.Abs(stop - 360.0f - angle) < Math.Abs(start - angle))
						angle = stop;
					else
						angle = start;
				}

				if (start==stop) 
					stop = stop + 1.0f;

				switch (scale.Direction)
				{
	                case RotationDirectionEnum.COUNTERCLOCKWISE:
						// The needle jumps to the pressed point right away, before any movement.
						_selectedNeedle.Value=((IScale)scale).GetValueFromAngle(angle);
		                break;
	                case RotationDirectionEnum.CLOCKWISE:
		                _selectedNeedle.Value=((IScale)scale).GetValueFromAngle(angle);
		                break;
				}



				Invalidate();

				// These seed the continuity check in OnMouseMoveLButton and OnLButtonUp.
				startangle = angle;
				startvalue = _selectedNeedle.Value;

			}
		}

		/// <summary>
		/// Process the mouse event.
		/// </summary>
		/// <param name="_mouseX">The X coordinate of the mouse event.</param>
		/// <param name="_mouseY">The Y coordinate of the mouse event.</param>	
		private void OnMouseMoveLButton(int _mouseX,int _mouseY)
		{
		
			if ((_mouseCapture) && (_selectedNeedle!=null))
			{

				AngularScale scale;
				scale=(AngularScale)_selectedNeedle._scale;
				float angle = ((IScale)scale).GetAngleFromPoint(new PointF(_mouseX,_mouseY));
				

				//fix the angle
				float start = scale.StartAngle;
				float stop = scale.StopAngle;

				if (angle<start)
					angle+=360.0f;
				if (stop<start)
					stop+=360.0f;


				if (start==stop) 
					stop = stop + 1.0f;

				if (angle>stop)
				{
					// A sweep within 2 degrees of a full circle has no dead zone to snap to, so
					// the angle is wrapped by a turn instead of clamped to an end.
					if (Math.Abs(stop - 360.0f - start)<2.0f)
						angle=angle-360.0f;
					else if (Math.Abs(stop - angle) < Math.Abs(start + 360 - angle))
						angle = stop;
					else
						angle = start;
				}
				if (angle<start)
				{
					if (Math.Abs(stop - 360.0f - start)<2.0f)
						angle=angle+360.0f;

					else if (Math.Abs(stop - 360.0 - angle) < Math.Abs(start - angle))
						angle = stop;
					else
						angle = start;
				}



				// If the angle jumped more than 200 degrees since the last event, it is treated as
				// crossing 0/360 and shifted a full turn.
				if ((Math.Abs(startangle-angle) > 200.0f))
				{
					if (angle>0.0f)
						angle=angle-360.0f;
					else
						angle=angle+360.0f;
				}
				switch (scale.Direction)
				{
				case RotationDirectionEnum.COUNTERCLOCKWISE:
					_selectedNeedle.Value=((IScale)scale).GetValueFromAngle(angle);
					break;
				case RotationDirectionEnum.CLOCKWISE:
					_selectedNeedle.Value=((IScale)scale).GetValueFromAngle(angle);
					break;
				}
				

				// On a full-circle scale the value wraps by the range instead of stopping. For
				// example, with min 0 and max 100, -5 becomes 95 and 105 becomes 5.
				if (_selectedNeedle.Value<scale.MinValue)
				{
					if (Math.Abs(stop - 360.0f - start) < 2.0f)
						_selectedNeedle.Value += scale.MaxValue - scale.MinValue;
					else
						_selectedNeedle.Value=scale.MinValue;
				}

				if (_selectedNeedle.Value>scale.MaxValue)
				{
					if (Math.Abs(stop - 360.0f - start) < 2.0f)
						_selectedNeedle.Value -= scale.MaxValue - scale.MinValue;
					else
						_selectedNeedle.Value=scale.MaxValue;
				}


				// Each move updates the reference, so the 200-degree test always compares against
				// the previous event, not the press.
				startangle=angle;
				startvalue = _selectedNeedle.Value;

				Invalidate();
				FireTurn(new EventArgs());

			}
		}

		/// <summary>
		/// Called by the parent object when the mouse button is pressed.
		/// </summary>
		/// <param name="e">The MouseEventArgs object containing the state of the input devices.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            if (button == MouseButtons.Left)
                OnLButtonDown(e.X, e.Y);


            base.OnMouseDown(e);
        }

        
		/// <summary>
		/// Called by the parent object when the mouse button is released.
		/// </summary>
		/// <param name="e">The MouseEventArgs object containing the state of the input devices.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            MouseButtons button = e.Button;
            if (button == MouseButtons.Left)
                OnLButtonUp(e.X, e.Y);
 
            base.OnMouseUp(e);
        }

		/// <summary>
		/// Called by the parent object when the mouse is moved.
		/// </summary>
		/// <param name="e">The MouseEventArgs object containing the state of the input devices.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moves are only handled while a press on a controllable needle is active.
            if (_mouseCapture)
            {
                MouseButtons button = e.Button;
                if (button == MouseButtons.Left)
                    OnMouseMoveLButton(e.X, e.Y);
            }


            base.OnMouseMove(e);
        }				

		void ISupportInitialize.BeginInit()
		{
			BeginInit();
		}

		void ISupportInitialize.EndInit()
		{
			EndInit();
			// Scales loaded through ISupportInitialize are bound to this gauge and their
			// collection only after all properties are set.
			foreach(IBaseCollectionObject item in _scales)
				item.Initialize(this,_scales);
			
			// The static layer is rebuilt once for the loaded state, and the gauge is marked clean
			// so that loading alone does not count as a modification.
			StaticUpdate();
			_dirty=false;
		}


    }
}
