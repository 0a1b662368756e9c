/*
 * A Windows Forms thermometer control that wraps a single LGauge and passes a small set of gauge
 * settings through its own properties. The gauge carries two linear scales: the first runs 32 to
 * 230 and holds a red band whose stop value is the reading, and the second is a tick scale ending
 * at 110. Captions read "Fahrenheit" and "Celsius". Mouse and click events from the inner gauge
 * are re-raised as this control's own events. A needle slide on the first scale moves the band and
 * raises Slide. A designer class hides inherited properties that do not apply to the control.
 */
#pragma warning disable 1591

namespace GALDALOR.Instruments.LGauge
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using SGCF = GALDALOR.Instruments.Common;
	/// <summary>
	/// The designer attribute links the control to ThermometerDesigner, which trims the property
	/// grid. Slide is the default event, so double-clicking the control in the designer wires that
	/// event.
	/// </summary>
	[DesignerAttribute(typeof(ThermometerDesigner))]
	[DefaultEventAttribute("Slide")]
	[ToolboxBitmapAttribute(typeof(Thermometer))]
	[DescriptionAttribute("Thermometer Control")]
	public class Thermometer : UserControl, SGCF.IFlashTrackInfo
	{
		/// <summary>
		/// Raised after the hidden needle on the first scale slides, once band1 has taken the
		/// needle's value.
		/// </summary>
		[Category("Action")]
		[Description(@"Occurs every time the mouse button is released when using the mouse to alter the value of the control.")]
		public event EventHandler Slide
		{
			// The add and remove accessors are marked Synchronized, so subscribing and
			// unsubscribing lock on the instance. Raising the event through FireSlide does not
			// take that lock.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._Slide += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._Slide -= value; 
			}
		}
         
		/// <summary>
		/// Click and the mouse events below hide the inherited UserControl events. Handlers added
		/// here are stored in the private delegate fields and are reached only through the Fire
		/// methods, which the inner gauge's handlers call.
		/// </summary>
		[Category("Action")]
		[Description(@"Occurs when the control is clicked.")]
		public event EventHandler Click
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._Click += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._Click -= value; 
			}
		}
    
		[Category("Mouse")]
		[Description(@"Occurs when a mouse button is pressed.")]
		public event EventHandler MouseDown
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._MouseDown += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._MouseDown -= value; 
			}
		}
    
		
		[Category("Mouse")]
		[Description(@"Occurs when the mouse enters the visible part of the control.")]
		public event EventHandler MouseEnter
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._MouseEnter += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._MouseEnter -= value; 
			}
		}
    
		[Category("Mouse")]
		[Description(@"Occurs when the mouse remains stationary inside of the control for an amount of time.")]
		public event EventHandler MouseHover
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._MouseHover += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._MouseHover -= value; 
			}
		}
    
		
		[Category("Mouse")]
		[Description(@"Occurs when the mouse leaves the visible part of the control.")]
		public event EventHandler MouseLeave
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._MouseLeave += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._MouseLeave -= value; 
			}
		}
    
		[Category("Mouse")]
		[Description(@"Occurs when the mouse is moved.")]
		public event EventHandler MouseMove
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._MouseMove += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._MouseMove -= value; 
			}
		}
    
		
		[Category("Mouse")]
		[Description(@"Occurs when a mouse button is released.")]
		public event EventHandler MouseUp
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{ 
				this._MouseUp += value; 
			}
			
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{ 
				this._MouseUp -= value; 
			}
		}
    
    /// <summary>
    /// Each Fire method invokes its delegate only when at least one handler is subscribed, so
    /// raising with no listeners does nothing.
    /// </summary>
    internal void FireSlide(EventArgs e)
		{
			if (this._Slide != null)
				_Slide(this, e);
		}
		
		internal void FireClick(EventArgs e)
		{
			if (this._Click != null)
				_Click(this, e);
		}
		
		internal void FireMouseDown(EventArgs e)
		{
			if (this._MouseDown != null)
				_MouseDown(this, e);
		}
		
		internal void FireMouseEnter(EventArgs e)
		{
			if (this._MouseEnter != null)
				_MouseEnter(this, e);
		}
		
		internal void FireMouseHover(EventArgs e)
		{
			if (this._MouseHover != null)
				_MouseHover(this, e);
		}
		
		internal void FireMouseLeave(EventArgs e)
		{
			if (this._MouseLeave != null)
				_MouseLeave(this, e);
		}
		
		internal void FireMouseMove(EventArgs e)
		{
			if (this._MouseMove != null)
				_MouseMove(this, e);
		}
		
		internal void FireMouseUp(EventArgs e)
		{
			if (this._MouseUp != null)
				_MouseUp(this, e);
		}
	
		/// <summary>
		/// Container for designer components, disposed in Dispose when it is non-null.
		/// InitializeComponent never assigns it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The one child control. Every drawing setting exposed by this class reads or writes
		/// either this gauge or an object added to its collections.
		/// </summary>
		private LGauge lGauge1;
		private GALDALOR.Instruments.Common.ImageCollection ImageCollection1;
		/// <summary>
		/// The first scale added to lGauge1, so Scales[0] in Configure refers to it. Its range of
		/// 32 to 230 bounds the Value setter.
		/// </summary>
		private LinearScale linearScale1;
		/// <summary>
		/// The needle is invisible. It exists so that its Slide event can drive band1.
		/// </summary>
		private LinearNeedle linearNeedle1;
		private LinearTick linearTick1;
		/// <summary>
		/// The band whose StopValue is the thermometer reading.
		/// </summary>
		private Band band1;
		private LinearTick linearTick2;
		/// <summary>
		/// The second scale, with a maximum of 110 and the tick pair linearTick3 and linearTick4.
		/// </summary>
		private LinearScale linearScale2;
		private LinearTick linearTick3;
		private LinearTick linearTick4;
		private GALDALOR.Instruments.Common.Caption caption1;
		private GALDALOR.Instruments.Common.Caption caption2;
		private GALDALOR.Instruments.Common.Caption caption3;
		private GALDALOR.Instruments.Common.Caption caption4;
		private Band band2;
		private LinearScale linearScale3;
		private LinearNeedle linearNeedle2;
		private LinearTick linearTick5;
		private LinearTick linearTick6;
		private LinearScale linearScale4;
		private LinearNeedle linearNeedle3;
		private LinearTick linearTick7;
		private LinearTick linearTick8;
		private LinearScale linearScale5;
		private LinearNeedle linearNeedle4;
		private LinearTick linearTick9;
		private LinearTick linearTick10;
		private LinearScale linearScale6;
		private LinearNeedle linearNeedle5;
		private LinearTick linearTick11;
		private LinearTick linearTick12;
		/// <summary>
		/// Backing delegates for the events above. They are null until a handler is added.
		/// </summary>
		private EventHandler _Slide = null;
		private EventHandler _Click = null;
		private EventHandler _MouseDown = null;
		private EventHandler _MouseEnter = null;
		private EventHandler _MouseHover = null;
		private EventHandler _MouseLeave = null;
		private EventHandler _MouseMove = null;
		private EventHandler _MouseUp = null;

		/// <summary>
		/// All child objects are built and wired in InitializeComponent, so the control is complete
		/// once construction returns.
		/// </summary>
		public Thermometer()
		{
			InitializeComponent();
		}
 
		/// <summary>
		/// Managed components are disposed only when called with disposing true. The base class
		/// then disposes child controls such as lGauge1.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Properties

		[Category("Appearance")]
		[Description(@"The line style used to render the outline of this object.")]
		[DefaultValue(SGCF.BevelTypeEnum.Raised)]
		public SGCF.BevelTypeEnum BorderType
		{
			get
			{
				return lGauge1.BorderType;
			}
			set
			{
				lGauge1.BorderType = value;
			}
		}
	
		[Category("Appearance")]
		[Description(@"The border color.")]
		[DefaultValue(typeof(Color),"Black")]
		public Color BorderColor
		{
			get
			{
				return lGauge1.BorderColor;
			}
			set
			{
				lGauge1.BorderColor = value;
			}
		}
		
		[Category("Appearance")]
		[Description(@"The border width.")]
		[DefaultValue(2)]
		[EditorAttribute(typeof(SGCF.FlashTrackBarValueEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public int BorderWidth
		{
			get
			{
				return lGauge1.BorderWidth;
			}
			set
			{
				lGauge1.BorderWidth = value;
			}
		}
		
		
		[Category("Appearance")]
		[Description(@"The value indicating whether antialiasing will be applied.")]
		[DefaultValue(true)]
		public  bool Antialias
		{
			get
			{
				return lGauge1.AntiAlias;
			}
			set
			{
				lGauge1.AntiAlias = value;
			}
		}
		
		[Category("Appearance")]
		[Description(@"The value indicating whether the labels render with antialiasing.")]
		[DefaultValue(true)]
		public bool LabelAntiAlias
		{
			// The getter reports only linearTick1. The setter also updates linearTick3, the
			// labelled major tick on the second scale.
			get
			{
				return linearTick1.LabelAntiAlias;
			}
			set
			{
				linearTick1.LabelAntiAlias = value;
				linearTick3.LabelAntiAlias = value; 
			}
		}
		
		/// <summary>
		/// Reading returns band1's stop value, not the needle's value. The two stay equal because
		/// each one's update path also sets the other.
		/// </summary>
		[Category("Appearance")]
		[Description(@"The value of the Thermometer.")]
		[BindableAttribute(true)]
		[EditorAttribute(typeof(SGCF.FlashTrackBarValueEditor),typeof(System.Drawing.Design.UITypeEditor))]

		public double Value
		{
			get
			{
				return band1.StopValue;
			}
			set
			{
				// The setter accepts values from MinValue minus 22 up to MaxValue, which is 10 to
				// 230 with the designer settings. Anything outside that range is ignored silently.
				// For example, 250 leaves the reading unchanged and 15 is applied.
				if(value <= linearScale1.MaxValue  && value >= linearScale1.MinValue-22)
				{
					band1.StopValue = value;
					// The needle is copied from the band, keeping it in step for a later Slide.
					linearNeedle1.Value = band1.StopValue;
				}
				
			}
		}
	
		/// <summary>
		/// Passes through to the gauge's background picture. InitializeComponent first loads that
		/// picture from the control's resources.
		/// </summary>
		[Category("Appearance")]
		[Description(@"The background Image.")]
		public System.Drawing.Image BackPicture
		{
			get
			{
				return lGauge1.BackPicture.Image;
			}
			set
			{
				lGauge1.BackPicture.Image = value;
			}
		}
		
		
		[Category("Appearance")]
		[Description(@"The color of the ticks.")]
		public Color TickColor
		{
			get
			{
				return linearTick1.Color;
			}
			// All four ticks get this colour as both Color and BackColor. The getter reports only
			// linearTick1.
			set
			{
				linearTick1.Color = value;
				linearTick2.Color = value;
				linearTick3.Color = value;
				linearTick4.Color = value;
				linearTick1.BackColor = value;
				linearTick2.BackColor = value;
				linearTick3.BackColor = value;
				linearTick4.BackColor = value;
			}
		}
		
		
		[Category("Appearance")]
		[Description(@"The tick width.")]
		[DefaultValue(0.6f)]
		[EditorAttribute(typeof(SGCF.FlashTrackBarValueEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public float TickWidth
		{
			get
			{
				return linearTick1.Width;
			}
			set
			{
				// Values outside 0.001 to 0.100 are ignored. Only the labelled ticks linearTick1
				// and linearTick3 change, and the minor ticks keep their width.
				if(value >= 0.001 && value <= 0.100)
				{
					linearTick1.Width = value;
					linearTick3.Width = value;
				}
				
			}
		}
		
		[Category("Appearance")]
		[Description(@"The tick border type.")]
		public GALDALOR.Instruments.Common.BorderType TickBorderType
		{
			get
			{
				return linearTick1.BorderType;
			}
			// As with TickBorderColor, only the labelled tick on each scale is updated, and the
			// getter reads linearTick1.
			set
			{
				linearTick1.BorderType = value;
				linearTick3.BorderType = value;
			}
		}
		
		[Category("Appearance")]
		[Description(@"The tick border color.")]
		public Color TickBorderColor
		{
			get
			{
				return linearTick1.BorderColor;
			}
			set
			{
				linearTick1.BorderColor = value;
				linearTick3.BorderColor = value;
			}
		}

		/// <summary>
		/// All four captions share one colour. The getter returns caption1's.
		/// </summary>
		[Category("Appearance")]
		[Description(@"The color of the captions.")]
		public Color CaptionColor
		{
			get
			{
				return caption1.Color;
			}
			set
			{
				caption1.Color = value;
				caption2.Color = value;
				caption3.Color = value;
				caption4.Color = value;
			}
		}

		#endregion
		
		#region Component Designer generated code
        
		/// <summary>
		/// Builds the gauge between BeginInit/EndInit and SuspendLayout/ResumeLayout, so settings
		/// are applied as a batch. On linearScale1, linearTick1 places a label every 18 units from
		/// 32 to 230, giving 12 marks, and linearTick2 adds minor ticks every 9. On linearScale2,
		/// linearTick3 labels every 10 and linearTick4 adds ticks every 5, up to 110. band1 starts
		/// at 8 and its stop value is 99.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Thermometer));
			this.lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
			this.caption1 = new GALDALOR.Instruments.Common.Caption();
			this.caption2 = new GALDALOR.Instruments.Common.Caption();
			this.caption3 = new GALDALOR.Instruments.Common.Caption();
			this.caption4 = new GALDALOR.Instruments.Common.Caption();
			this.ImageCollection1 = new GALDALOR.Instruments.Common.ImageCollection();
			this.linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.band2 = new GALDALOR.Instruments.LGauge.Band();
			this.band1 = new GALDALOR.Instruments.LGauge.Band();
			this.linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
			this.linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearScale2 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.linearTick3 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearTick4 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearScale3 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.linearNeedle2 = new GALDALOR.Instruments.LGauge.LinearNeedle();
			this.linearTick5 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearTick6 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearScale4 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.linearNeedle3 = new GALDALOR.Instruments.LGauge.LinearNeedle();
			this.linearTick7 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearTick8 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearScale5 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.linearNeedle4 = new GALDALOR.Instruments.LGauge.LinearNeedle();
			this.linearTick9 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearTick10 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearScale6 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.linearNeedle5 = new GALDALOR.Instruments.LGauge.LinearNeedle();
			this.linearTick11 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.linearTick12 = new GALDALOR.Instruments.LGauge.LinearTick();
			((System.ComponentModel.ISupportInitialize)(this.lGauge1)).BeginInit();
			this.SuspendLayout();
			// 
			// lGauge1
			// 
			this.lGauge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.lGauge1.AntiAlias = true;
            this.lGauge1.BackPicture.Image = ((System.Drawing.Image)(resources.GetObject("lGauge1.BackPicture.Image")));
            this.lGauge1.BorderType = GALDALOR.Instruments.Common.BevelTypeEnum.Raised;
            this.lGauge1.Captions.Add(this.caption1);
            this.lGauge1.Captions.Add(this.caption2);
            this.lGauge1.Captions.Add(this.caption3);
            this.lGauge1.Captions.Add(this.caption4);
            this.lGauge1.Images = this.ImageCollection1;
            this.lGauge1.Location = new System.Drawing.Point(0, 0);
            this.lGauge1.Name = "lGauge1";
            this.lGauge1.Scales.Add(this.linearScale1);
            this.lGauge1.Scales.Add(this.linearScale2);
            this.lGauge1.Size = new System.Drawing.Size(120, 288);
            this.lGauge1.TabIndex = 0;
            this.lGauge1.Click += new System.EventHandler(this.lGauge1_Click);
            this.lGauge1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lGauge1_MouseUp);
            this.lGauge1.MouseEnter += new System.EventHandler(this.lGauge1_MouseEnter);
            this.lGauge1.MouseHover += new System.EventHandler(this.lGauge1_MouseHover);
            this.lGauge1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lGauge1_MouseMove);
            this.lGauge1.MouseLeave += new System.EventHandler(this.lGauge1_MouseLeave);
            this.lGauge1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lGauge1_MouseDown);
            // 
            // caption1
            // 
            this.caption1.CaptionAntiAlias = true;
            this.caption1.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
            this.caption1.MultilineSpacing = 0F;
            this.caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.545F, 0.035F, false, false);
            this.caption1.Text = "o";
            // 
            // caption2
            // 
            this.caption2.CaptionAntiAlias = true;
            this.caption2.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
            this.caption2.MultilineSpacing = 0F;
            this.caption2.Position = new GALDALOR.Instruments.Common.PointFF(0.764F, 0.025F, false, false);
            this.caption2.Text = "Fahrenheit";
            // 
            // caption3
            // 
            this.caption3.CaptionAntiAlias = true;
            this.caption3.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
            this.caption3.MultilineSpacing = 0F;
            this.caption3.Position = new GALDALOR.Instruments.Common.PointFF(0.0676F, 0.975F, false, false);
            this.caption3.Text = "o";
            // 
            // caption4
            // 
            this.caption4.CaptionAntiAlias = true;
            this.caption4.Font = new System.Drawing.Font("Microsoft Sans Serif", 3F);
            this.caption4.MultilineSpacing = 0F;
            this.caption4.Position = new GALDALOR.Instruments.Common.PointFF(0.23F, 0.96F, false, false);
            this.caption4.Text = "Celsius";
            // 
            // ImageCollection1
            // 
            this.ImageCollection1.DataStream = ((GALDALOR.Instruments.Common.XMLDataType)(resources.GetObject("ImageCollection1.DataStream")));
            // 
            // linearScale1
            // 
            this.linearScale1.Bands.Add(this.band2);
            this.linearScale1.Bands.Add(this.band1);
            this.linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.75F, false, false);
            this.linearScale1.MaxValue = 230;
            this.linearScale1.MinValue = 32;
            this.linearScale1.Needles.Add(this.linearNeedle1);
            this.linearScale1.Ticks.Add(this.linearTick1);
            this.linearScale1.Ticks.Add(this.linearTick2);
            // 
            // band2
            // 
            this.band2.FillType = GALDALOR.Instruments.Common.FillType.OnNormal;
            this.band2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.band2.Inner = 0F;
            this.band2.IsStartValueNegative = true;
            this.band2.Outer = 0.987F;
            this.band2.Picture = "Image";
            this.band2.StartValue = -17;
            this.band2.StopValue = 260;
            // 
            // band1
            // 
            this.band1.BackColor = System.Drawing.Color.Red;
            this.band1.FillType = GALDALOR.Instruments.Common.FillType.OnNormal;
            this.band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.band1.Inner = 0.438F;
            this.band1.Outer = 0.535F;
            this.band1.Picture = "Image1";
            this.band1.StartValue = 8;
            this.band1.StopValue = 99;
            // 
            // linearNeedle1
            // 
            this.linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Pointer;
            this.linearNeedle1.Visible = false;
            this.linearNeedle1.Width = 0.05F;
            this.linearNeedle1.Slide += new System.EventHandler(this.linearNeedle1_Slide);
            // 
            // linearTick1
            // 
            this.linearTick1.AutoTick = false;
            this.linearTick1.Delta = 18F;
            this.linearTick1.Font = new System.Drawing.Font("Arial", 5F);
            this.linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick1.Inner = 0.69F;
            this.linearTick1.LabelAntiAlias = true;
            this.linearTick1.LabelPosition = 1.009F;
            this.linearTick1.Outer = 0.857F;
            this.linearTick1.StartValue = 32;
            this.linearTick1.StopValue = 230;
            this.linearTick1.Width = 0.04F;
            // 
            // linearTick2
            // 
            this.linearTick2.AutoTick = false;
            this.linearTick2.Delta = 9F;
            this.linearTick2.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick2.Inner = 0.69F;
            this.linearTick2.LabelType = GALDALOR.Instruments.Common.LabelType.MajorTicks;
            this.linearTick2.Outer = 0.857F;
            this.linearTick2.StartValue = 32;
            this.linearTick2.StopValue = 230;
            this.linearTick2.Width = 0.02F;
            // 
            // linearScale2
            // 
            this.linearScale2.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.15F, 0.8F, 0.75F, false, false);
            this.linearScale2.MaxValue = 110;
            this.linearScale2.Ticks.Add(this.linearTick3);
            this.linearScale2.Ticks.Add(this.linearTick4);
            // 
            // linearTick3
            // 
            this.linearTick3.AutoTick = false;
            this.linearTick3.Delta = 10F;
            this.linearTick3.Font = new System.Drawing.Font("Arial", 5F);
            this.linearTick3.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick3.Inner = 0.14F;
            this.linearTick3.LabelAntiAlias = true;
            this.linearTick3.LabelPosition = 0.05F;
            this.linearTick3.Outer = 0.29F;
            this.linearTick3.StopValue = 110;
            this.linearTick3.Width = 0.04F;
            // 
            // linearTick4
            // 
            this.linearTick4.AutoTick = false;
            this.linearTick4.Delta = 5F;
            this.linearTick4.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick4.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick4.Inner = 0.14F;
            this.linearTick4.LabelType = GALDALOR.Instruments.Common.LabelType.MajorTicks;
            this.linearTick4.Outer = 0.29F;
            this.linearTick4.StopValue = 110;
            this.linearTick4.Width = 0.02F;
            // 
            // linearScale3
            // 
            this.linearScale3.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.1F, 0.8F, 0.8F, false, false);
            this.linearScale3.Needles.Add(this.linearNeedle2);
            this.linearScale3.Ticks.Add(this.linearTick5);
            this.linearScale3.Ticks.Add(this.linearTick6);
            // 
            // linearNeedle2
            // 
            this.linearNeedle2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick5
            // 
            this.linearTick5.Delta = 2F;
            this.linearTick5.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick5.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick6
            // 
            this.linearTick6.AutoSubCount = 3;
            this.linearTick6.Delta = 0.5F;
            this.linearTick6.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick6.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick6.LabelVisible = false;
            this.linearTick6.Outer = 0.45F;
            // 
            // linearScale4
            // 
            this.linearScale4.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.1F, 0.8F, 0.8F, false, false);
            this.linearScale4.Needles.Add(this.linearNeedle3);
            this.linearScale4.Ticks.Add(this.linearTick7);
            this.linearScale4.Ticks.Add(this.linearTick8);
            // 
            // linearNeedle3
            // 
            this.linearNeedle3.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick7
            // 
            this.linearTick7.Delta = 2F;
            this.linearTick7.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick7.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick8
            // 
            this.linearTick8.AutoSubCount = 3;
            this.linearTick8.Delta = 0.5F;
            this.linearTick8.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick8.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick8.LabelVisible = false;
            this.linearTick8.Outer = 0.45F;
            // 
            // linearScale5
            // 
            this.linearScale5.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.1F, 0.8F, 0.8F, false, false);
            this.linearScale5.Needles.Add(this.linearNeedle4);
            this.linearScale5.Ticks.Add(this.linearTick9);
            this.linearScale5.Ticks.Add(this.linearTick10);
            // 
            // linearNeedle4
            // 
            this.linearNeedle4.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick9
            // 
            this.linearTick9.Delta = 2F;
            this.linearTick9.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick9.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick10
            // 
            this.linearTick10.AutoSubCount = 3;
            this.linearTick10.Delta = 0.5F;
            this.linearTick10.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick10.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick10.LabelVisible = false;
            this.linearTick10.Outer = 0.45F;
            // 
            // linearScale6
            // 
            this.linearScale6.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.1F, 0.1F, 0.8F, 0.8F, false, false);
            this.linearScale6.Needles.Add(this.linearNeedle5);
            this.linearScale6.Ticks.Add(this.linearTick11);
            this.linearScale6.Ticks.Add(this.linearTick12);
            // 
            // linearNeedle5
            // 
            this.linearNeedle5.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick11
            // 
            this.linearTick11.Delta = 2F;
            this.linearTick11.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick11.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            // 
            // linearTick12
            // 
            this.linearTick12.AutoSubCount = 3;
            this.linearTick12.Delta = 0.5F;
            this.linearTick12.Font = new System.Drawing.Font("Arial", 10F);
            this.linearTick12.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
            this.linearTick12.LabelVisible = false;
            this.linearTick12.Outer = 0.45F;
            // 
            // Thermometer
            // 
            this.Controls.Add(this.lGauge1);
            this.Name = "Thermometer";
            this.Size = new System.Drawing.Size(120, 288);
            ((System.ComponentModel.ISupportInitialize)(this.lGauge1)).EndInit();
            this.ResumeLayout(false);
        }
		
		#endregion

		/// <summary>
		/// Sets up the FlashTrackBar editor for a property. The default range is 0 to the first
		/// scale's maximum, so Value edits span 0 to 230.
		/// </summary>
		void SGCF.IFlashTrackInfo.Configure(string context, SGCF.FlashTrackBar bar)
		{
			bar.Min = 0;
			bar.Max = lGauge1.Scales[0].MaxValue;
			bar.ShowValue = true;
			// The context string is the name of the property being edited. BorderWidth gets 0 to
			// 5, and TickWidth gets 0.001 to 0.100, matching its setter's range.
			if(context == "BorderWidth")
			{
				bar.Min = 0;
				bar.Max = 5;
			}
			if(context == "TickWidth")
			{
				bar.Min = 0.001f;
				bar.Max = 0.100f;
			}
			
		}
        
		/// <summary>
		/// Handles a slide of the hidden needle. The band takes the needle's value without the
		/// range check that the Value setter applies.
		/// </summary>
		private void linearNeedle1_Slide(object sender, EventArgs e)
		{
			band1.StopValue =  (double)linearNeedle1.Value;
			this.FireSlide(new EventArgs());
		}

		/// <summary>
		/// Each gauge handler re-raises with a new empty EventArgs and this control as sender.
		/// Mouse coordinates and button details are not passed on.
		/// </summary>
		private void lGauge1_Click(object sender, EventArgs e)
		{
			this.FireClick(new EventArgs());	
		}

		private void lGauge1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FireMouseDown(new EventArgs());
		}

		private void lGauge1_MouseEnter(object sender, EventArgs e)
		{
			FireMouseEnter(new EventArgs());
		}

		private void lGauge1_MouseHover(object sender, EventArgs e)
		{
			FireMouseHover(new EventArgs());
		}

		private void lGauge1_MouseLeave(object sender, EventArgs e)
		{
			FireMouseLeave(new EventArgs());
		}

		private void lGauge1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FireMouseMove(new EventArgs());
		}

		private void lGauge1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			FireMouseUp(new EventArgs());
		}
	}
    
	#region Designer

	/// <summary>
	/// Property-grid filter for the Thermometer in the designer.
	/// </summary>
	public class ThermometerDesigner : System.Windows.Forms.Design.ControlDesigner
	{
		protected override void PostFilterProperties(System.Collections.IDictionary Properties)
		{
			base.PostFilterProperties(Properties);
			// Names of inherited properties that are removed from the designer's property list.
			// Removing a name that is not present does nothing, so the list can hold extra
			// entries.
			string[] DesignerHides = 
				{
					"BackColor","Font","BackgroundImage", "ForeColor",
					"RightToLeft","TabStop","TabIndex",
					"CausesValidation","Enabled",
					"AutoScrollMargin","AutoScrollMinSize"
				};
			foreach (String Hide in DesignerHides)
			{
				Properties.Remove(Hide);
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
