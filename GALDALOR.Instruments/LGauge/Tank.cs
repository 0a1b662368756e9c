namespace GALDALOR.Instruments.LGauge
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Security.Permissions;
	using System.Drawing.Design;
	using System.Windows.Forms.Design;

	using GALDALOR.Instruments.Common;

	/// <summary>
	/// A control that feels and looks like a tank.
	/// </summary>
	[
	ToolboxBitmap(typeof(Tank)),
	DesignerAttribute(typeof(TankDesigner)),
	Serializable,
	DefaultProperty("Value"),
	]
	public class Tank : GALDALOR.Instruments.LGauge.LGauge, IFlashTrackInfo
	{
		LinearNeedle _needle;
		LinearScale _scale;
		Band _leftBand;
		Band _rightBand;
		GALDALOR.Instruments.Common.Caption _showValue;
		string _formatString = "{0:n3}";

		public Tank() : base()
		{
			// The tank is one scale holding a hidden, zero-width needle that carries the value,
			// plus two bands. The full-range band (_rightBand) is the empty colour and the band up
			// to the needle (_leftBand) is the fill colour.
			_scale = Scales.Create();
			_needle = _scale.Needles.Create();
			_needle.Value = 5;
			_needle.Width = 0;
			_needle.MouseControl = true;
			_needle.Visible = false;

			_rightBand = _scale.Bands.Create();
			_rightBand.StartValue = 0;
			_rightBand.StopValue = 10;
			_rightBand.Inner = .1f;
			_rightBand.Outer = .85f;
			_rightBand.BackColor = Color.Green;

			// It is created after the full-range band so that, if bands are drawn in order of
			// creation, the fill is painted over the empty colour.
			_leftBand = _scale.Bands.Create();
			_leftBand.StartValue = 0;
			_leftBand.StopValue = 5;
			_leftBand.Inner = .1f;
			_leftBand.Outer = .85f;
			_leftBand.BackColor = Color.Red;

			// prepare to display the value
			//
			_showValue = Captions.Create();
			// This is only a first text. UpdateShowText replaces it with the formatted value on
			// the first paint.
			_showValue.Text = "5.00";
			_showValue.CaptionAntiAlias = true;
			_showValue.Position = new PointFF(.5f, .5f);
			_showValue.TextAlign = ContentAlignment.MiddleCenter;

			Slide += new EventHandler(_needle_Slide);
			AntiAlias = true;
		}		

		event EventHandler _full = null;

		[Description("Occurs when the tank is full.")]
		[Category("Action")]
		public event EventHandler Full 
		{
			add { 
				// Both accessors lock on the control itself, so adding and removing handlers from
				// several threads does not lose entries.
				lock(this) {
					_full = (EventHandler)Delegate.Combine(_full, value);
				}
			}
			remove {
				lock(this) {
					_full = (EventHandler)Delegate.Remove(_full, value);
				}
			}
		}

		private void FireFull()
		{
			if(_full != null) {
				_full(this, new EventArgs());
			}
		}

		/// <summary>
		/// The types of captions displayed.
		/// </summary>
		public enum CaptionDisplayMode {
			/// <summary>
			/// No caption displayed.
			/// </summary>
			None = 0,

			/// <summary>
			/// Display the value as the caption.
			/// </summary>
			Value = 1,

			/// <summary>
			/// Display the percentage of the value as the caption.
			/// </summary>
			Percentage = 2
		}

		CaptionDisplayMode _CaptionMode = CaptionDisplayMode.Value;

		/// <summary>
		/// The display mode for the current value.
		/// </summary>
		[
		Category("Appearance"),
		Description("The display mode for the current value.")
		]
		[DefaultValue(CaptionDisplayMode.Value)]
		public CaptionDisplayMode CaptionMode 
		{
			get { return _CaptionMode; }
			set { 
				_CaptionMode = value;
				// Hiding the caption leaves its last text in place; UpdateShowText does not change
				// the text in mode None.
				if(value == CaptionDisplayMode.None) {
					_showValue.Visible = false;
				}
				else {
					_showValue.Visible = true;
				}
				UpdateShowText();
			}
		}


		/// <summary>
		/// The formating string used for displaying the value.
		/// </summary>
		[
		Category("Appearance"),
		Description("The formating string used for displaying the value.")
		]
		[DefaultValue("{0:n3}")]
		public string FormatString {
			get { return _formatString; }
			set { _formatString = value; UpdateShowText(); }
		}

		/// <summary>
		/// The value displayed by the tank.
		/// </summary>
		[
		Bindable(true),
		Category("Appearance"),
		Description("The value of the tank control.")
		]
		[Editor(typeof(FlashTrackBarValueEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(5d)]
		public double Value {
			get { return _needle.Value; }
			set { 
				_needle.Value = value; 
				// The left band is the filled part and must stop at the needle. Reading back
				// _needle.Value rather than using value keeps the band on whatever the needle
				// actually holds.
				_leftBand.StopValue = _needle.Value;
			}
		}

		/// <summary>
		/// The maximum value of the tank.
		/// </summary>
		[
		Bindable(true),
		Category("Appearance"),
		Description("The maximum value to be displayed by the this control.")
		]
		[RefreshProperties(RefreshProperties.All), DefaultValue(10d)]
		public double MaxValue 
		{
			get { return _scale.MaxValue; }
			set { 
				// The needle is pulled down to the new maximum before the scale changes, so it
				// never sits above the range.
				if(_needle.Value > value) {
					_needle.Value = value;
				}

				// The empty band spans to the new maximum and the filled band stops at the needle.
				_rightBand.StopValue = value;
				_leftBand.StopValue = _needle.Value;

				_scale.MaxValue = value;
				UpdateShowText();
			}
		}

		/// <summary>
		/// The minimum value displayed by the tank.
		/// </summary>
		[
		Bindable(true),
		Category("Appearance"),
		Description("The minimum value to be displayed by the this control.")
		]
		[DefaultValue(0d)]
		public double MinValue {
			get { return _scale.MinValue; }
			set {
				// The needle is raised to the new minimum before the scale changes. The filled
				// band then starts at the minimum too.
				if(_needle.Value < value) {
					_needle.Value = value;
				}

				_leftBand.StartValue = value;

				_scale.MinValue = value;
				UpdateShowText();
			}
		}

		/// <summary>
		/// The color of the filled portion of the tank.
		/// </summary>
		[
		Bindable(true),
		Category("Appearance"),
		Description("The color of the filled portion of the tank.")
		]
		public Color OnColor {
			get { return _leftBand.BackColor; }
			set { 
				_leftBand.BackColor = value; 
			}
		}

		/// <summary>
		/// The color of the empty portion of the tank.
		/// </summary>
		[
		Bindable(true),
		Category("Appearance"),
		Description("The color of the empty portion of the tank.")
		]
		public Color OffColor {
			get { return _rightBand.BackColor; }
			set { 
				_rightBand.BackColor = value;
			}
		}

		/// <summary>
		/// The on border type.
		/// </summary>
		[
		Category("Appearance"),
		Description("The on border type.")
		]
		[DefaultValue(Common.BorderType.None)]
		public BorderType OnBorder 
		{
			get { return _leftBand.BorderType; }
			set { 
				_leftBand.BorderType = value;
			}
		}

		/// <summary>
		/// The off border type.
		/// </summary>
		[
		Category("Appearance"),
		Description("The off border type.")
		]
		[DefaultValue(Common.BorderType.None)]
		public BorderType OffBorder {
			get { return _rightBand.BorderType; }
			set {  
				_rightBand.BorderType = value; 
			}
		}

		/// <summary>
		/// The on border color.
		/// </summary>
		[
		Category("Appearance"),
		Description("The on border color.")
		]
		[DefaultValue(typeof(Color), "Black")]
		public Color OnBorderColor {
			get { return _leftBand.BorderColor; }
			set { 
				_leftBand.BorderColor = value; 
			}
		}

		/// <summary>
		/// The off border color.
		/// </summary>
		[
		Category("Appearance"),
		Description("The off border color.")
		]
		[DefaultValue(typeof(Color), "Black")]
		public Color OffBorderColor {
			get { return _rightBand.BorderColor; }
			set { 
				_rightBand.BorderColor = value; 
			}
		}

		/// <summary>
		/// The orientation of the tank.
		/// </summary>
		[
		Category("Appearance"),
		Description("The orientation of the tank.")
		]
		[Bindable(true)]
		[DefaultValue(DisplayOrientation.Horizontal)]
		public new DisplayOrientation Orientation {
			get { return base.Orientation; }
			set { 
				base.Orientation = value;
			}
		}

		/// <summary>
		/// Called when the font changed.
		/// </summary>
		/// <param name="e">Ignored.</param>
		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			// The caption gets its font from the control, so the control's Font property sets the
			// caption's font.
			_showValue.Font = Font;
		}

		/// <summary>
		/// The color of the text displaying the value. 
		/// </summary>
		[
		Bindable(true),
		Category("Appearance"),
		Description("The color of the text displaying the value.")
		]
		public Color TextColor {
			get { return _showValue.Color; }
			set { 
				_showValue.Color = value;
			}
		}

		/// <summary>
		/// The value indicating whether the text is 3D rendered or not.
		/// </summary>
		[
		Category("Appearance"),
		Description("Creates a 3D-looking text.")
		]
		[DefaultValue(typeof(bool), "false")]
		public bool Text3D 
		{
			get { return _showValue.Text3D; }
			set { 
				_showValue.Text3D = value;
			}
		}

		/// <summary>
		/// The value indicating whether the text is renderd with antialiasing.
		/// </summary>
		[
		Category("Appearance"),
		Description("The value indicating whether the text renders with antialiasing.")
		]
		[DefaultValue(typeof(bool), "true")]
		public bool TextAntiAlias {
			get { return _showValue.CaptionAntiAlias; }
			set { 
				_showValue.CaptionAntiAlias = value;
			}
		}

		/// <summary>
		/// The value indicating the direction of increasing values.
		/// </summary>
		[
		Category("Appearance"),
		Description("The value indicating the direction of increasing values."),
		Bindable(true),
		DefaultValue(DisplayDirection.ClockWiseNegative)
		]
		public DisplayDirection Direction 
		{
			get { 
				// The getter falls back to the default when no scale exists. The setter always
				// reads Scales[0].
				if(Scales.Count > 0) 
					return Scales[0].Direction;
				else 
					return DisplayDirection.ClockWiseNegative;
			}
			set {
				Scales[0].Direction = value;
			}
		}

		double tVal;
		double val;
		private void UpdateShowText()
		{
			// Recomputed on every paint, so the caption follows the needle even when the needle
			// moves without a setter of this class being called.
			tVal = _needle.Value;

			if(_CaptionMode == CaptionDisplayMode.Value) {
				_showValue.Text = String.Format(_formatString, tVal);
			}
			else if(_CaptionMode == CaptionDisplayMode.Percentage) {
				// Percentage of the span between MinValue and MaxValue, worked in float: with Min
				// 0, Max 10 and a value of 5 this gives 50. When MinValue equals MaxValue the
				// divisor is zero.
				val = 100f * ((float)tVal - (float)_scale.MinValue) / 
					((float)_scale.MaxValue - (float)_scale.MinValue);

				// The percent sign is appended after formatting, so FormatString formats only the
				// number, e.g. "{0:n3}" gives "50.000%".
				_showValue.Text = String.Format(_formatString, val) + "%";
			}
		}

		/// <summary>
		/// Overriden to ensure the text is updated before drawing.
		/// </summary>
		/// <param name="pe"></param>
		protected override void OnPaint(PaintEventArgs pe)
		{
			UpdateShowText();

			base.OnPaint (pe);
		}

		private void _needle_Slide(object sender, System.EventArgs e)
		{
			// Full is raised only from a slide, that is when the user drags the level. It is
			// raised for each slide event while the needle is at or above MaxValue. Setting Value
			// in code never raises it.
			if(_needle.Value >= _scale.MaxValue) {
				FireFull();
			}
		}

		#region IFlashTrackInfo Members

		void IFlashTrackInfo.Configure(string context, FlashTrackBar bar)
		{
			// Defaults for any context; for "Value" the track bar takes the current limits of the
			// scale instead.
			bar.Min = 0;
			bar.Max = 10;
			bar.ShowValue = true;

			if(context == "Value") {
				bar.Min = _scale.MinValue;
				bar.Max = _scale.MaxValue;
			}
		}

		#endregion

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Moves are handled only while the mouse is captured and the left button is held.
			// Passing them to the base lets the needle move, and assigning Value afterwards brings
			// the filled band up to the new needle position.
			if(_mouseCapture) {
				if(e.Button != MouseButtons.Left) return;
				base.OnMouseMove (e);
				Value = _needle.Value;
			}
		}
	}

	/// <summary>
	/// Designer for the tank that hides properties not meant to be edited.
	/// </summary>
	public class TankDesigner : System.Windows.Forms.Design.ControlDesigner
	{
		protected override void PostFilterProperties(System.Collections.IDictionary Properties)
		{
			base.PostFilterProperties(Properties);

			// These are inherited properties hidden from the property grid. The names must match
			// exactly, and any name that is absent is skipped.
			string[] removeItems = new string[]
									   {
										   "Configuration",
										   "ForeColor",
										   "RightToLeft",
										   "Text",
										   "Captions",
										   "DataStream",
										   "TabIndex",
										   "CausesValidation",
										   "Enabled",
										   "Images",
										   "AutoScrollMargin",
										   "AutoScrollMinSize",
										   "Scales",
										   "BackgroundImage"
									   };

			foreach(string str in removeItems) {
				Properties.Remove(str);
			}
		}
	}
}
