/*
 * Shows a blinking warning light by wrapping one Toggle child that fills the control and passing
 * its properties, events and value through to callers. Off-state properties read and write
 * States[0], the first state created in InitializeComponent, and on-state properties read and
 * write States[1], the second. Every Change from the toggle starts an 850 ms timer, and each tick
 * flips the on state between image and no image and between red and maroon text. All properties go
 * through toggle1, so InitializeComponent must have run before any of them is used.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;
using System.Windows.Forms.Design;

using System.Drawing.Design;
namespace GALDALOR.Instruments.Toggle
{
	/// <include file='designDoc.xml' path='doc/member[@name="T:Warning Indicator"]/*'/>
	[ToolboxBitmap(typeof(WarningIndicator))]
	[DesignerAttribute(typeof(WarningIndicatorDesigner))]
	[DescriptionAttribute("Warning Indicator")]
	[DefaultEvent("Change")]
	public class WarningIndicator : System.Windows.Forms.UserControl, IFlashTrackInfo
	{
		/// <summary>
		/// Sole child control, which holds all drawn state, including both state entries and the
		/// link to the image collection.
		/// </summary>
		private GALDALOR.Instruments.Toggle.Toggle toggle1;
		/// <summary>
		/// Given to toggle1 as its Images and filled from the resource stream, so OnImage edits an
		/// image the toggle draws from.
		/// </summary>
		private GALDALOR.Instruments.Common.ImageCollection ImageCollection1;
		/// <summary>
		/// Added to components, so Dispose releases it along with the container.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		#region Constructor
         /// <include file='designDoc.xml' path='doc/member[@name="M:WarningIndicator.#ctor"]/*'/>
		public WarningIndicator()
		{
            // Creates toggle1 and its two states; every property below dereferences them.
            InitializeComponent();
        }

		/// <include file='designDoc.xml' path='doc/member[@name="M:WarningIndicator.Dispose(System.Boolean)"]/*'/>
		protected override void Dispose( bool disposing )
		{
			// Disposing components releases the timer so no further Tick reaches a disposed
			// toggle.
			if (disposing)
				if (components != null) 
					components.Dispose();
			base.Dispose(disposing);
		}
        #endregion Constructor

		#region Properties

		#region OnBorder

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnBorder"]/*'/>
		[Category("Appearance")]
		[Description("The line style used to render the outline of the on state.")]
		[DefaultValue(BevelTypeEnum.Lower)]
		public BevelTypeEnum OnBorder
		{
			// Index 1 is OnState, created second in InitializeComponent.
			get{return toggle1.States[1].BorderType;}
			set{toggle1.States[1].BorderType=value;}
		}
		#endregion OnBorder

		#region OnBorderColor

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnBorderColor"]/*'/>
		[Category("Appearance")]
		[Description("The on border color.")]
		[DefaultValue(typeof(Color),"Black")]
		public Color OnBorderColor
		{
			get{return toggle1.States[1].BorderColor;}
			set{toggle1.States[1].BorderColor=value;}
		}
		#endregion OnBorderColor

		#region OnBorderWidth

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnBorderWidth"]/*'/>
		[Category("Appearance")]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		[Description("The on border width.")]
		[DefaultValue(2)]
		public int OnBorderWidth
		{
			get{return toggle1.States[1].BorderWidth;}
			set{toggle1.States[1].BorderWidth=value;}
		}
		#endregion OnBorderWidth

		#region OffBorder

		/// <include file='designDoc.xml' path='doc/member[@name="P:OffBorder"]/*'/>
		[Category("Appearance")]
		[Description("The line style used to render the outline of the off state.")]
		[DefaultValue(BevelTypeEnum.Raised)]
		public BevelTypeEnum OffBorder
		{
			// Index 0 is OffState, created first in InitializeComponent.
			get{return toggle1.States[0].BorderType;}
			set{toggle1.States[0].BorderType=value;}
		}
		#endregion OffBorder

		#region OffBorderColor

		/// <include file='designDoc.xml' path='doc/member[@name="P:OffBorderColor"]/*'/>
		[Category("Appearance")]
		[Description("The off border color.")]
		[DefaultValue(typeof(Color),"Black")]
		public Color OffBorderColor
		{
			get{return toggle1.States[0].BorderColor;}
			set{toggle1.States[0].BorderColor=value;}
		}
		#endregion OffBorderColor

		#region OffBorderWidth

		/// <include file='designDoc.xml' path='doc/member[@name="P:OffBorderWidth"]/*'/>
		[Category("Appearance")]
		[Editor(typeof(FlashTrackBarValueEditor),typeof(UITypeEditor))]
		[Description("The off border width.")]
		[DefaultValue(2)]
		public int OffBorderWidth
		{
			get{return toggle1.States[0].BorderWidth;}
			set{toggle1.States[0].BorderWidth=value;}
		}
		#endregion OffBorderWidth

		#region Antialias

		/// <include file='designDoc.xml' path='doc/member[@name="P:Antialias"]/*'/>
		[Category("Appearance")]
		[Description("The value indicating whether antialiasing will be applied.")]
		[DefaultValue(false)]
		public bool Antialias
		{
			set{toggle1.AntiAlias=value;}
			get{return toggle1.AntiAlias;}
		}
		#endregion Antialias

		#region Value

		/// <include file='designDoc.xml' path='doc/member[@name="P:Value"]/*'/>
		[Bindable(true)]
		[Category("Appearance")]
		[Description("The value for the selected state.")]
		[DefaultValue(0)]
		public int Value
		{
			// Passes straight through; any Change the toggle raises for a new value reaches
			// toggle1_Change, which starts the blink timer.
			get{return toggle1.Value;}
			set{toggle1.Value=value;}
		}
		#endregion Value

		#region OnText

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnText"]/*'/>
		[Category("Appearance")]
		[Description("The text for the On state.")]
		[DefaultValue("Warning")]
		public string OnText
		{
			get{return toggle1.States[1].Text;}
			set{toggle1.States[1].Text= value;}
		}
		#endregion OnText

		#region OnColor

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnColor"]/*'/>
		[Category("Appearance")]
		[Description("The color for the On state.")]
		[DefaultValue(typeof(Color),"Olive")]
		public System.Drawing.Color OnColor 
		{ 
			get{return toggle1.States[1].Color;} 
			set {toggle1.States[1].Color = value;} 
		}
		#endregion OnColor

		#region OnImage

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnImage"]/*'/>
		[Category("Appearance")]
		[Description("The backgound image for the On state.")]
		[DefaultValue(typeof(Image),"bestYellow.bmp")]
		public System.Drawing.Image OnImage 
		{ 
			// Uses the first entry of the shared image collection, not a field of States[1], so
			// any other state showing that image sees the same change.
			get{return toggle1.Images[0].Image;} 
			set{toggle1.Images[0].Image = value;} 
		}
		#endregion OnImage

		#region OffText

		/// <include file='designDoc.xml' path='doc/member[@name="P:OffText"]/*'/>
		[Category("Appearance")]
		[Description("The text for the Off state.")]
		[DefaultValue("Warning")]
		public string OffText
		{
			get{return toggle1.States[0].Text;}
			set{toggle1.States[0].Text= value;}
		}
		#endregion OffText

		#region OffColor

		/// <include file='designDoc.xml' path='doc/member[@name="P:OffColor"]/*'/>
		[Category("Appearance")]
		[Description("The color for the Off state.")]
		[DefaultValue(typeof(Color),"Olive")]
		public System.Drawing.Color OffColor 
		{ 
			get{return toggle1.States[0].Color;} 
			set {toggle1.States[0].Color = value;} 
		}
		#endregion OffColor

		#region OffFont

		/// <include file='designDoc.xml' path='doc/member[@name="P:OffFont"]/*'/>
		[Category("Appearance")]
		[Description("The Off State font")]
		public Font OffFont
		{
			get{return toggle1.States[0].TextFont;}
			set{toggle1.States[0].TextFont = value;}
		}
		#endregion OffFont

		#region OnFont

		/// <include file='designDoc.xml' path='doc/member[@name="P:OnFont"]/*'/>
		[Category("Appearance")]
		[Description("The On State font")]
		public Font OnFont
		{
			get{return toggle1.States[1].TextFont;}
			set{toggle1.States[1].TextFont = value;}
		}
		#endregion OnFont

		#region Enabled

		/// <include file='designDoc.xml' path='doc/member[@name="P:WarningIndicator.Enabled"]/*'/>
		[Category("Appearance")]
		[Description("Indicates whether the timer is enabled.")]
		public bool Enabled
		{
			// Reads and writes the blink timer's flag, not the control's own enabled state;
			// setting false stops the blinking, and setting true starts it without a value change.
			get {return timer1.Enabled;}
			set {timer1.Enabled = value;}
		}
		
		#endregion Enabled

		#endregion Properties

		#region Events

        /// <summary>
        /// Each Fire method is internal and does nothing when no handler is attached; the events it
        /// raises hide the inherited events of the same names.
        /// </summary>
        internal void FireChange(EventArgs e)
        {
            if (Change != null) Change(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.Change"]/*'/>
		[Category("Action")]
		[Description("Occurs every time the value is changed.")]
		public event System.EventHandler Change;

        internal void FireClick(EventArgs e)
        {
            if (Click != null) Click(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.Click"]/*'/>
        [Category("Action")]
        [Description("Occurs when the control is clicked.")]
        public event System.EventHandler Click;

        internal void FireMouseDown(EventArgs e)
        {
            if (MouseDown != null) MouseDown(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.MouseDown"]/*'/>
        [Category("Mouse")]
        [Description("Occurs when a mouse button is pressed.")]
        public event System.EventHandler MouseDown;

        internal void FireMouseEnter(EventArgs e)
        {
            if (MouseEnter != null) MouseEnter(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.MouseEnter"]/*'/>
        [Category("Mouse")]
        [Description("Occurs when the mouse enters the visible part of the control.")]
        public event System.EventHandler MouseEnter;

        internal void FireMouseHover(EventArgs e)
        {
            if (MouseHover != null) MouseHover(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.MouseHover"]/*'/>
        [Category("Mouse")]
        [Description("Occurs when the mouse remains stationary inside of the control for an amount of time.")]
        public event System.EventHandler MouseHover;

        internal void FireMouseLeave(EventArgs e)
        {
            if (MouseLeave != null) MouseLeave(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.MouseLeave"]/*'/>
        [Category("Mouse")]
        [Description("Occurs when the mouse leaves the visible part of the control.")]
        public event System.EventHandler MouseLeave;

        internal void FireMouseMove(EventArgs e)
        {
            if (MouseMove != null) MouseMove(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.MouseMove"]/*'/>
        [Category("Mouse")]
        [Description("Occurs when the mouse is moved.")]
        public event System.EventHandler MouseMove;

        internal void FireMouseUp(EventArgs e)
        {
            if (MouseUp != null) MouseUp(this, e);
        }
        /// <include file='designDoc.xml' path='doc/member[@name="E:WarningIndicator.MouseUp"]/*'/>
        [Category("Mouse")]
        [Description("Occurs when a mouse button is released.")]
        public event System.EventHandler MouseUp;


		#endregion Events

		#region Windows Form Designer generated code
        /// <include file='designDoc.xml' path='doc/member[@name="M:WarningIndicator.InitializeComponent"]/*'/>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WarningIndicator));
            this.toggle1 = new GALDALOR.Instruments.Toggle.Toggle();
            this.ImageCollection1 = new GALDALOR.Instruments.Common.ImageCollection();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.toggle1)).BeginInit();
            this.SuspendLayout();
            // 
            // toggle1
            // 
            this.toggle1.AntiAlias = false;
            this.toggle1.Images = this.ImageCollection1;
            this.toggle1.States.Create("OffState", "[none]", System.Drawing.Color.Olive, System.Drawing.Color.Black, GALDALOR.Instruments.Common.BevelTypeEnum.Raised, 4, "Warning", System.Drawing.Color.Maroon, 0.5, 0.5, 0, new System.Drawing.Font("Impact", 15F, System.Drawing.FontStyle.Italic));
            this.toggle1.States.Create("OnState", "[none]", System.Drawing.Color.Olive, System.Drawing.Color.Black, GALDALOR.Instruments.Common.BevelTypeEnum.Lower, 2, "Warning", System.Drawing.Color.Maroon, 0.5, 0.5, 0, new System.Drawing.Font("Impact", 15F, System.Drawing.FontStyle.Italic));
            this.toggle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.toggle1.Location = new System.Drawing.Point(0, 0);
            this.toggle1.Name = "toggle1";
            this.toggle1.Size = new System.Drawing.Size(128, 64);
            this.toggle1.TabIndex = 0;
            this.toggle1.Click += new System.EventHandler(this.toggle1_Click);
            this.toggle1.MouseLeave += new System.EventHandler(this.toggle1_MouseLeave);
            this.toggle1.MouseHover += new System.EventHandler(this.toggle1_MouseHover);
            this.toggle1.MouseEnter += new System.EventHandler(this.toggle1_MouseEnter);
            this.toggle1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggle1_MouseDown);
            this.toggle1.Change += new System.EventHandler(this.toggle1_Change);
            this.toggle1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toggle1_MouseMove);
            this.toggle1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toggle1_MouseUp);
            // 
            // ImageCollection1
            // 
            this.ImageCollection1.DataStream = ((GALDALOR.Instruments.Common.XMLDataType)(resources.GetObject("ImageCollection1.DataStream")));
            // 
            // timer1
            // 
            this.timer1.Interval = 850;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // WarningIndicator
            // 
            this.Controls.Add(this.toggle1);
            this.Name = "WarningIndicator";
            this.Size = new System.Drawing.Size(128, 64);
            ((System.ComponentModel.ISupportInitialize)(this.toggle1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion Windows Form Designer generated code

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The image is turned on only when it is "[none]" and the on text is still "Warning";
			// otherwise it is set back to "[none]". Starting from "[none]" with text "Warning",
			// the ticks give Image, [none], Image and so on. With any other OnText, every tick
			// leaves "[none]".
			if(toggle1.States[1].Image=="[none]"&&toggle1.States[1].Text=="Warning")
			{
				toggle1.States[1].Image = "Image";
			}
			else
			{
				toggle1.States[1].Image = "[none]";
			}
			// The text color starts as Maroon from InitializeComponent, so ticks give Red, Maroon,
			// Red and so on, whatever the text is.
			if(toggle1.States[1].TextColor==System.Drawing.Color.Red)
			{
				toggle1.States[1].TextColor=System.Drawing.Color.Maroon;
			}
			else
			{
				toggle1.States[1].TextColor=System.Drawing.Color.Red;
			}



		}

		private void toggle1_Change(object sender, System.EventArgs e)
		{
			// Starts blinking on every change, whatever the new value; nothing in this class stops
			// the timer again except the Enabled property.
			timer1.Enabled = true;
			// A new EventArgs is raised, so handlers see this control as sender rather than
			// toggle1.
			FireChange(new System.EventArgs());	
		}

		private void toggle1_Click(object sender, System.EventArgs e)
		{
			FireClick(new System.EventArgs());	
		}

		/// <summary>
		/// The mouse position and button are dropped here because the re-raised event is a plain
		/// EventHandler; the same holds for MouseMove and MouseUp.
		/// </summary>
		private void toggle1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            FireMouseDown(new System.EventArgs());	
		}

		private void toggle1_MouseEnter(object sender, System.EventArgs e)
		{
            FireMouseEnter(new System.EventArgs());		
		}

		private void toggle1_MouseHover(object sender, System.EventArgs e)
		{
            FireMouseHover(new System.EventArgs());		
		}

		private void toggle1_MouseLeave(object sender, System.EventArgs e)
		{
            FireMouseLeave(new System.EventArgs());		
		}

		private void toggle1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            FireMouseMove(new System.EventArgs());
		}

		private void toggle1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            FireMouseUp(new System.EventArgs());	
		}

		/// <summary>
		/// Sets any bar passed in to a range of 0 through 20 with its value shown. context is
		/// ignored, so every caller gets the same range; the two border-width properties are the
		/// ones here that name FlashTrackBarValueEditor.
		/// </summary>
		void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
		{
			bar.Min = 0;
			bar.Max = 20;
			bar.ShowValue = true;
		}
	}
}
