/*
 * Wraps a single Toggle control in a UserControl so it can be placed on a form as an on/off
 * switch. The constructor builds the inner toggle, gives it an off state and an on state, and
 * wires its events. After that, every appearance property reads or writes either the inner toggle
 * or one of those two states, so the control only works once the constructor has run. The inner
 * toggle's events are caught by private handlers, which raise this control's own events of the
 * same name with the Switch as sender. SwitchDesigner, attached by attribute, trims the property
 * list shown at design time.
 */
namespace GALDALOR.Instruments.Toggle
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
    using System.ComponentModel.Design.Serialization;


	/// <summary>
	/// Summary description for Switch.
	/// </summary>
	[ToolboxBitmap(typeof(Switch))]
	[DesignerAttribute(typeof(SwitchDesigner))]
	[Description("On/Off Toggle Control"),
    DefaultEvent("Change")]
	public class Switch : UserControl, GALDALOR.Instruments.Common.IFlashTrackInfo
	{
		/// <summary>
		/// The inner control that does all drawing and state handling. It is anchored on all four
		/// sides at the same 72 by 56 size as the switch, so it covers the whole client area.
		/// </summary>
		private Toggle toggle1;
		/// <summary>
		/// Supplies toggle1.Images; InitializeComponent loads its content from the embedded
		/// resource ImageCollection1.DataStream.
		/// </summary>
		private GALDALOR.Instruments.Common.ImageCollection ImageCollection1;
		/// <summary>
		/// Container for designer-created components; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;

        #region .NET overrides/generated code
		
        /// <summary>
        /// InitializeComponent must run before any property below is used, because each one
        /// dereferences toggle1 or its States collection.
        /// </summary>
        public Switch()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call; on the finalizer path, managed
			// objects are left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call disposes the child controls, toggle1 among them, so toggle1 is not
			// disposed separately here.
			base.Dispose( disposing );
		}
		#endregion
        #endregion

        /// <summary>
        /// Passes through to the inner toggle. The declared default is true, matching the value
        /// InitializeComponent sets, so the designer serializes only a changed value.
        /// </summary>
        [
        DefaultValue(true),
        Category("Appearance"),
        Description("The value indicating whether antialiasing will be applied.")
        ]
        public bool AntiAlias
        {
            get
            {
                return toggle1.AntiAlias;
            }
            set
            {
                toggle1.AntiAlias = value;
            }
        }

        /// <summary>
        /// Backing delegate for Change. It stays null until a handler is added and goes back to
        /// null when the last one is removed, which is why each Fire method checks for null first.
        /// </summary>
        private System.EventHandler change= null;

        [
        Category("Action"),
	    Description("Occurs every time the value is changed.")
        ]
        public event EventHandler Change
        {
            add
            {
                // Delegate.Combine returns a new delegate; adding the same handler twice makes it
                // run twice per raise.
                change = (System.EventHandler)System.Delegate.Combine(change, value);
            }
            remove
            {
                // Removing a handler that was never added leaves the list unchanged and throws
                // nothing.
                change = (System.EventHandler)System.Delegate.Remove(change, value);
            }
        }

        /// <summary>
        /// Click and the mouse events below are declared with new, hiding the Control events. Code
        /// that subscribes through a Control or UserControl reference attaches to the base event
        /// instead, which these forwarding handlers do not raise.
        /// </summary>
        private System.EventHandler click= null;

        [
        Category("Action"),
	    Description("Occurs when the control is clicked.")
        ]
        public new event EventHandler Click
        {
            add
            {
                click = (System.EventHandler)System.Delegate.Combine(click, value);
            }
            remove
            {
                click = (System.EventHandler)System.Delegate.Remove(click, value);
            }
        }

        /// <summary>
        /// The inner toggle raises MouseDown with MouseEventArgs, but this event is a plain
        /// EventHandler, so subscribers get no button or position data; the same holds for
        /// MouseMove and MouseUp.
        /// </summary>
        private System.EventHandler mouseDown= null;

        [
        Category("Mouse"),
	    Description("Occurs when a mouse button is pressed.")
        ]
        public new event EventHandler MouseDown
        {
            add
            {
                mouseDown = (System.EventHandler)System.Delegate.Combine(mouseDown, value);
            }
            remove
            {
                mouseDown = (System.EventHandler)System.Delegate.Remove(mouseDown, value);
            }
        }

        private System.EventHandler mouseEnter= null;

        [
        Category("Mouse"),
	    Description("Occurs when the mouse enters the visible part of the control.")
        ]
        public new event EventHandler MouseEnter
        {
            add
            {
                mouseEnter = (System.EventHandler)System.Delegate.Combine(mouseEnter, value);
            }
            remove
            {
                mouseEnter = (System.EventHandler)System.Delegate.Remove(mouseEnter, value);
            }
        }

        private System.EventHandler mouseHover= null;

        [
        Category("Mouse"),
	    Description("Occurs when the mouse remains stationary inside of the control for an amount of time.")
        ]
        public new event EventHandler MouseHover
        {
            add
            {
                mouseHover = (System.EventHandler)System.Delegate.Combine(mouseHover, value);
            }
            remove
            {
                mouseHover = (System.EventHandler)System.Delegate.Remove(mouseHover, value);
            }
        }

        private System.EventHandler mouseLeave= null;

        [
        Category("Mouse"),
	    Description("Occurs when the mouse leaves the visible part of the control.")
        ]
        public new event EventHandler MouseLeave
        {
            add
            {
                mouseLeave = (System.EventHandler)System.Delegate.Combine(mouseLeave, value);
            }
            remove
            {
                mouseLeave = (System.EventHandler)System.Delegate.Remove(mouseLeave, value);
            }
        }

        private System.EventHandler mouseMove= null;

        [
        Category("Mouse"),
	    Description("Occurs when the mouse is moved.")
        ]
        public new event EventHandler MouseMove
        {
            add
            {
                mouseMove = (System.EventHandler)System.Delegate.Combine(mouseMove, value);
            }
            remove
            {
                mouseMove = (System.EventHandler)System.Delegate.Remove(mouseMove, value);
            }
        }

        private System.EventHandler mouseUp= null;

        [
        Category("Mouse"),
	    Description("Occurs when a mouse button is released.")
        ]
        public new event EventHandler MouseUp
        {
            add
            {
                mouseUp = (System.EventHandler)System.Delegate.Combine(mouseUp, value);
            }
            remove
            {
                mouseUp = (System.EventHandler)System.Delegate.Remove(mouseUp, value);
            }
        }
	
        /// <summary>
        /// Internal so other classes in this assembly can raise Change. Handlers receive the Switch
        /// as sender, not toggle1.
        /// </summary>
        internal void FireChange(System.EventArgs e)
        {
            if (change != null)
               change(this, e);
        }
        internal void FireClick(System.EventArgs e)
        {
            if (click != null)
               click(this, e);
        }
        internal void FireMouseDown(System.EventArgs e)
        {
            if (mouseDown != null)
               mouseDown(this, e);
        }
        internal void FireMouseEnter(System.EventArgs e)
        {
            if (mouseEnter != null)
               mouseEnter(this, e);
        }
        internal void FireMouseHover(System.EventArgs e)
        {
            if (mouseHover != null)
               mouseHover(this, e);
        }
        internal void FireMouseLeave(System.EventArgs e)
        {
            if (mouseLeave != null)
               mouseLeave(this, e);
        }
        internal void FireMouseMove(System.EventArgs e)
        {
            if (mouseMove != null)
               mouseMove(this, e);
        }
        internal void FireMouseUp(System.EventArgs e)
        {
            if (mouseUp != null)
               mouseUp(this, e);
        }

        /// <summary>
        /// Reads and writes toggle1.Value directly, so the switch keeps no copy of its own. Any
        /// Change notification comes from toggle1 through toggle1_Change, not from this setter.
        /// </summary>
        [
        Bindable(true),
        Category("Appearance"),
        DefaultValue(0),
        Description("Gets or sets the value for the selected state.")
        ]
        public int Value
        {
            get
            {
                return toggle1.Value;
            }
            set
            {
                toggle1.Value= value;
            }
        }

        /// <summary>
        /// States[1] is the on state and States[0] the off state, following the order of the two
        /// States.Create calls in InitializeComponent. Every On and Off property below relies on
        /// that order.
        /// </summary>
        [
        Editor(typeof(GALDALOR.Instruments.Common.FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DefaultValue(2),
        Category("Appearance"),
        Description("The on border width.")
        ]
        public System.Int32 OnBorderWidth
        {
            get
            {
                return toggle1.States[1].BorderWidth;
            }
            set
            {
                toggle1.States[1].BorderWidth= value;
            }
        }

        [
        DefaultValue(GALDALOR.Instruments.Common.BevelTypeEnum.Raised),
        Category("Appearance"),
        Description("The line style used to render the outline of the on state.")
        ]
        public GALDALOR.Instruments.Common.BevelTypeEnum OnBorder
        {
            get
            {
                return toggle1.States[1].BorderType;
            }
            set
            {
                toggle1.States[1].BorderType= value;
            }
        }

        [
        DefaultValue(typeof(System.Drawing.Color), "Black"),
        Category("Appearance"),
        Description("The on border color.")
        ]
        public System.Drawing.Color OnBorderColor
        {
            get
            {
                return toggle1.States[1].BorderColor;
            }
            set
            {
                toggle1.States[1].BorderColor= value;
            }
        }

        [
        Editor(typeof(GALDALOR.Instruments.Common.FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor)),
        DefaultValue(2),
        Category("Appearance"),
        Description("The off border width.")
        ]
        public System.Int32 OffBorderWidth
        {
            get
            {
                return toggle1.States[0].BorderWidth;
            }
            set
            {
                toggle1.States[0].BorderWidth= value;
            }
        }

        [
        DefaultValue(GALDALOR.Instruments.Common.BevelTypeEnum.Line),
        Category("Appearance"),
        Description("The line style used to render the outline of the off state.")
        ]
        public GALDALOR.Instruments.Common.BevelTypeEnum OffBorder
        {
            get
            {
                return toggle1.States[0].BorderType;
            }
            set
            {
                toggle1.States[0].BorderType= value;
            }
        }

        [
        DefaultValue(typeof(System.Drawing.Color), "Black"),
        Category("Appearance"),
        Description("The off border color.")
        ]
        public System.Drawing.Color OffBorderColor
        {
            get
            {
                return toggle1.States[0].BorderColor;
            }
            set
            {
                toggle1.States[0].BorderColor= value;
            }
        }

        [
        DefaultValue("On"),
        Description("The text for the On state."),
        Category("Appearance")
        ]
        public string OnText
        {
            get
            {
                return toggle1.States[1].Text;
            }
            set
            {
                toggle1.States[1].Text= value;
            }
        }

        [
        DefaultValue(typeof(System.Drawing.Color), "Blue"),
        Category("Appearance"),
        Description("The color for the On state.")
        ]
        public System.Drawing.Color OnColor
        {
            get
            {
                return toggle1.States[1].Color;
            }
            set
            {
                toggle1.States[1].Color= value;
            }
        }

        [
        DefaultValue(typeof(System.Drawing.Color), "White"),
        Category("Appearance"),
        Description("The text color for the On state.")
        ]
        public System.Drawing.Color OnTextColor
        {
            get
            {
                return toggle1.States[1].TextColor;
            }
            set
            {
                toggle1.States[1].TextColor= value;
            }
        }

        [
        DefaultValue("Off"),
        Description("The text for the Off state."),
        Category("Appearance")
        ]
        public string OffText
        {
            get
            {
                return toggle1.States[0].Text;
            }
            set
            {
                toggle1.States[0].Text= value;
            }
        }

        [
        DefaultValue(typeof(System.Drawing.Color), "DarkBlue"),
        Description("The color for the Off state."),
        Category("Appearance")
        ]
        public System.Drawing.Color OffColor
        {
            get
            {
                return toggle1.States[0].Color;
            }
            set
            {
                toggle1.States[0].Color= value;
            }
        }

        [
        DefaultValue(typeof(System.Drawing.Color), "White"),
        Description("The text color for the Off state."),
        Category("Appearance")
        ]
        public System.Drawing.Color OffTextColor
        {
            get
            {
                return toggle1.States[0].TextColor;
            }
            set
            {
                toggle1.States[0].TextColor= value;
            }
        }

        [
        Description("Font"),
        Category("Appearance")
        ]
        public System.Drawing.Font TextFont
        {
            // The getter reports only the off state's font, so a font set directly on
            // toggle1.States[1] is not reflected here.
            get
            {
                return toggle1.States[0].TextFont;
            }
            set
            {
                toggle1.States[0].TextFont= value;
                // Copies the same Font reference to the on state, so after a set both states share
                // one Font object and draw their text with the same face and size.
                toggle1.States[1].TextFont= toggle1.States[0].TextFont;
            }
        }

        #region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GALDALOR.Instruments.Toggle.Switch));
			this.toggle1 = new Toggle();
			this.ImageCollection1 = new GALDALOR.Instruments.Common.ImageCollection();
			((System.ComponentModel.ISupportInitialize)(this.toggle1)).BeginInit();
			this.SuspendLayout();
			this.toggle1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.toggle1.AntiAlias = true;
			this.toggle1.Images = this.ImageCollection1;
			this.toggle1.Location = new System.Drawing.Point(0, 0);
			this.toggle1.Name = "toggle1";
			this.toggle1.Size = new System.Drawing.Size(72, 56);
			this.toggle1.TabIndex = 0;
			this.toggle1.Click += new System.EventHandler(this.toggle1_Click);
			this.toggle1.Change += new System.EventHandler(this.toggle1_Change);
			this.toggle1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.toggle1_MouseUp);
			this.toggle1.MouseEnter += new System.EventHandler(this.toggle1_MouseEnter);
			this.toggle1.MouseHover += new System.EventHandler(this.toggle1_MouseHover);
			this.toggle1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toggle1_MouseMove);
			this.toggle1.MouseLeave += new System.EventHandler(this.toggle1_MouseLeave);
			this.toggle1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toggle1_MouseDown);
			this.toggle1.States.Create("OffState", "[none]", System.Drawing.Color.Navy, System.Drawing.Color.SteelBlue, GALDALOR.Instruments.Common.BevelTypeEnum.Line, 2, "Off", System.Drawing.Color.White, 0.5, 0.5, 0, new System.Drawing.Font("Microsoft Sans Serif", 16f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold))));
			this.toggle1.States.Create("OnState", "[none]", System.Drawing.Color.SteelBlue, System.Drawing.Color.SteelBlue, GALDALOR.Instruments.Common.BevelTypeEnum.Raised, 2, "On", System.Drawing.Color.White, 0.5, 0.5, 0, new System.Drawing.Font("Microsoft Sans Serif", 16f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold))));
			this.ImageCollection1.DataStream = ((GALDALOR.Instruments.Common.XMLDataType)(resources.GetObject("ImageCollection1.DataStream")));
			// Switch
			this.Controls.Add(this.toggle1);
			this.Name = "Switch";
			this.Size = new System.Drawing.Size(72, 56);
			((System.ComponentModel.ISupportInitialize)(this.toggle1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Sets up a FlashTrackBar supplied by the caller. Because context is ignored, every caller
        /// gets the same range of 0 to 20 with the current value displayed, whichever property it
        /// is configuring.
        /// </summary>
        void GALDALOR.Instruments.Common.IFlashTrackInfo.Configure(string context, GALDALOR.Instruments.Common.FlashTrackBar bar)
        {
            bar.Min = 0;
            bar.Max= 20;
            bar.ShowValue = true;
        }
        /// <summary>
        /// Each handler below discards the incoming args and raises this control's event with a
        /// fresh EventArgs, so subscribers see the Switch as sender rather than toggle1.
        /// </summary>
        private void toggle1_Change(object sender, System.EventArgs e)
        {
            FireChange(new System.EventArgs());
        }

        private void toggle1_Click(object sender, System.EventArgs e)
        {
            FireClick(new System.EventArgs());
        }

        /// <summary>
        /// The MouseEventArgs parameter matches toggle1's MouseDown signature, but only the fact
        /// that a press happened is passed on.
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

    }//class

    /// <summary>
    /// Affects design time only: removing entries from the property dictionary hides them in the
    /// designer's property grid, while code can still set them at run time.
    /// </summary>
    public class SwitchDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        protected override void PostFilterProperties(System.Collections.IDictionary Properties)
        {
            // The base filtering runs first so the removals below apply to its final list.
            base.PostFilterProperties(Properties);

            // Names that are not in the dictionary are simply skipped, because IDictionary.Remove
            // does nothing for a missing key.
            string[] propNames = {
                "Font", "BackgroundImage", "ForeColor", "RightToLeft", "TabStop", "TabIndex", "CausesValidation", 
                "Enabled", "AutoScrollMargin", "OnImage", "AutoScrollMinSize", "BackColor" };

            foreach (string currPropName in propNames)
                Properties.Remove(currPropName);
        }
    }//class
}//namespace
