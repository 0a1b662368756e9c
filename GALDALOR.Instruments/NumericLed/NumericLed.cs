using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.NumericLed
{
	#region Class NumericLed
	/// <summary>
	/// A seven-segment display of Digits digits. It shows Value, or Text when DisplayMode is
	/// Style1. Digits are right-aligned; unused places on the left stay dark (OffColor).
	/// A value that does not fit, or that is not a number, shows a dash in every place.
	/// </summary>
	[
	ToolboxBitmap(typeof(GALDALOR.Instruments.NumericLed.NumericLed)),
	LicenseProvider(typeof(GALDALOR.Instruments.Common.BaseLicenseProvider)),
	Description("Seven-segment numeric display"),
	DefaultProperty("Value")
	]
	public class NumericLed : BaseControl
	{
		#region Segments
		// Segment bits: a top, b top right, c bottom right, d bottom, e bottom left, f top left,
		// g middle. Characters not listed here show no segment.
		const string SegmentChars = "0123456789-AbCdEFHLNnOoPrStU";
		static readonly int[] SegmentBits = {
			0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F, 0x40,
			0x77, 0x7C, 0x39, 0x5E, 0x79, 0x71, 0x76, 0x38, 0x37, 0x54, 0x3F, 0x5C, 0x73, 0x50, 0x6D, 0x78, 0x3E };
		#endregion

		double _value = 0;
		int _digits = 6;
		int _decimals = 1;
		bool _fixedDecimal = false;
		int _italicsOffset = 0;
		int _segmentWidth = 3;
		int _spacing = 2;
		Color _onColor = Color.Red;
		Color _offColor = Color.FromArgb(64, 0, 0);
		NumericLedDisplayMode _displayMode = NumericLedDisplayMode.Value;

		public NumericLed() : base(BackgroundScale.Scale)
		{
			this.RefreshRate = 30;
		}

		public override Type GetBaseControlType()
		{
			return typeof(NumericLed);
		}

		#region Properties

		#region Value
		/// <summary>
		/// The number shown, rounded half away from zero to the decimals shown. A negative value
		/// takes one place for its minus sign; a value that rounds to zero shows no sign.
		/// </summary>
		[Description("Gets or sets the value displayed."), Category("Appearance"), Bindable(true), DefaultValue(0.0)]
		public double Value
		{
			get { return _value; }
			set
			{
				if (value == _value) return;
				_value = value;
				DynamicUpdate();
			}
		}
		#endregion

		#region Digits
		[DefaultValue(6), Description("The number of digit places."), Category("Appearance")]
		public int Digits
		{
			get { return _digits; }
			set
			{
				_digits = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Decimals
		/// <summary>
		/// The number of decimals shown. With FixedDecimal false, fewer are shown where the whole
		/// part needs their places.
		/// </summary>
		[DefaultValue(1), Description("The number of decimals displayed."), Category("Appearance")]
		public int Decimals
		{
			get { return _decimals; }
			set
			{
				_decimals = value;
				StaticUpdate();
			}
		}
		#endregion

		#region FixedDecimal
		/// <summary>
		/// True keeps the point where Decimals puts it, so a value whose whole part is too long
		/// shows dashes; false drops decimals from the right until the value fits.
		/// </summary>
		[DefaultValue(false), Description("Keeps the decimal point in a fixed place."), Category("Appearance")]
		public bool FixedDecimal
		{
			get { return _fixedDecimal; }
			set
			{
				_fixedDecimal = value;
				StaticUpdate();
			}
		}
		#endregion

		#region ItalicsOffset
		/// <summary>
		/// How many pixels the top of each digit leans to the right of its bottom.
		/// </summary>
		[DefaultValue(0), Description("The slant of the digits in pixels."), Category("Appearance")]
		public int ItalicsOffset
		{
			get { return _italicsOffset; }
			set
			{
				_italicsOffset = value;
				StaticUpdate();
			}
		}
		#endregion

		#region SegmentWidth
		[DefaultValue(3), Description("The thickness of a segment in pixels."), Category("Appearance")]
		public int SegmentWidth
		{
			get { return _segmentWidth; }
			set
			{
				_segmentWidth = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Spacing
		[DefaultValue(2), Description("The gap between digits in pixels."), Category("Appearance")]
		public int Spacing
		{
			get { return _spacing; }
			set
			{
				_spacing = value;
				StaticUpdate();
			}
		}
		#endregion

		#region OnColor
		[DefaultValue(typeof(Color), "Red"), Description("The color of lit segments."), Category("Appearance")]
		public Color OnColor
		{
			get { return _onColor; }
			set
			{
				// The digits are drawn in the dynamic layer; the dashboards set the colour on
				// every refresh, so an unchanged colour repaints nothing.
				if (value == _onColor) return;
				_onColor = value;
				DynamicUpdate();
			}
		}
		#endregion

		#region OffColor
		[Description("The color of unlit segments."), Category("Appearance")]
		public Color OffColor
		{
			get { return _offColor; }
			set
			{
				// The digits are drawn in the dynamic layer; the dashboards set the colour on
				// every refresh, so an unchanged colour repaints nothing.
				if (value == _offColor) return;
				_offColor = value;
				DynamicUpdate();
			}
		}
		#endregion

		#region DisplayMode
		/// <summary>
		/// Value shows the Value property; Style1 shows the control's Text instead.
		/// </summary>
		[DefaultValue(NumericLedDisplayMode.Value), Description("Whether Value or Text is shown."), Category("Appearance")]
		public NumericLedDisplayMode DisplayMode
		{
			get { return _displayMode; }
			set
			{
				_displayMode = value;
				StaticUpdate();
			}
		}
		#endregion

		#region BackPicture
		/// <summary>
		/// The picture behind the digits; null shows none.
		/// </summary>
		[Description("The picture behind the digits."), Category("Appearance")]
		public ImageWrapper BackPicture
		{
			get { return _background.BackPicture; }
			set
			{
				_background.BackPicture.Index = (value == null) ? "[none]" : value.Index;
				_background.BackPicture.Image = (value == null) ? null : value.Image;
				StaticUpdate();
			}
		}
		#endregion

		#region BorderType
		[DefaultValue(BevelTypeEnum.None), Description("The border drawn round the display."), Category("Appearance")]
		public BevelTypeEnum BorderType
		{
			get { return _background.BorderType; }
			set
			{
				_background.BorderType = value;
				StaticUpdate();
			}
		}
		#endregion

		#region BorderWidth
		[Description("The width of the border in pixels."), Category("Appearance")]
		public int BorderWidth
		{
			get { return _background.BorderWidth; }
			set
			{
				_background.BorderWidth = value;
				StaticUpdate();
			}
		}
		#endregion

		#region BorderColor
		[Description("The color of the border."), Category("Appearance")]
		public Color BorderColor
		{
			get { return _background.BorderColor; }
			set
			{
				_background.BorderColor = value;
				StaticUpdate();
			}
		}
		#endregion

		#endregion

		#region Display text

		/// <summary>
		/// The characters to show, one per place with '.' following the character it belongs to,
		/// right-aligned in Digits places; every place a dash when they do not fit.
		/// </summary>
		internal string GetDisplayText()
		{
			string text;
			if (_displayMode == NumericLedDisplayMode.Style1)
				text = Text;
			else
				text = FormatValue();
			if (text == null || CountPlaces(text) > _digits)
				return new string('-', Math.Max(0, _digits));
			return new string(' ', _digits - CountPlaces(text)) + text;
		}

		string FormatValue()
		{
			if (double.IsNaN(_value) || double.IsInfinity(_value)) return null;
			int decimals = Math.Max(0, _decimals);
			string text = Format(decimals);
			while (!_fixedDecimal && decimals > 0 && CountPlaces(text) > _digits)
				text = Format(--decimals);
			return text;
		}

		string Format(int decimals)
		{
			double v = Math.Round(_value, Math.Min(decimals, 15), MidpointRounding.AwayFromZero);
			if (v == 0) v = 0;
			return v.ToString("F" + decimals, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The places text takes: a '.' shares the place of the character before it.
		/// </summary>
		static int CountPlaces(string text)
		{
			int places = 0;
			for (int i = 0; i < text.Length; i++)
				if (text[i] != '.' || i == 0 || text[i - 1] == '.') places++;
			return places;
		}

		static int GetSegments(char c)
		{
			int i = SegmentChars.IndexOf(c);
			if (i < 0) i = SegmentChars.IndexOf(char.ToUpperInvariant(c));
			if (i < 0) i = SegmentChars.IndexOf(char.ToLowerInvariant(c));
			return (i < 0) ? 0 : SegmentBits[i];
		}
		#endregion

		#region Painting

		protected override void OnBackColorChanged(EventArgs e)
		{
			_background.BackColor = BackColor;
			base.OnBackColorChanged(e);
			StaticUpdate();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			DynamicUpdate();
		}

		protected override void OnPaintStatic(Graphics g)
		{
			Matrix m = g.Transform;
			_background.OnPaint(g, this.Bounds);
			g.Transform = m;
		}

		/// <summary>
		/// Draws every place in pixels: the digit area is the control less the border and one
		/// pixel, shared by Digits places Spacing apart after ItalicsOffset is kept for the slant.
		/// Each place keeps SegmentWidth pixels on its right for the decimal point.
		/// </summary>
		protected override void OnPaintDynamic(Graphics g)
		{
			Matrix m = g.Transform;
			g.ResetTransform();
			if (_antiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;
			else g.SmoothingMode = SmoothingMode.None;

			string text = GetDisplayText();
			int inset = Math.Max(0, _background.BorderWidth) + 1;
			int places = Math.Max(1, _digits);
			float cellWidth = (float)(Width - 2 * inset - _italicsOffset - (places - 1) * _spacing) / places;
			float height = Height - 2 * inset;
			int place = 0;
			using (SolidBrush on = new SolidBrush(_onColor), off = new SolidBrush(_offColor))
			{
				for (int i = 0; i < text.Length && place < places; i++)
				{
					// A '.' lights the point of the character before it, or stands alone in a
					// blank place at the start or after another '.'.
					char c = text[i];
					bool point = (c == '.');
					if (point) c = ' ';
					else if (i + 1 < text.Length && text[i + 1] == '.')
					{
						point = true;
						i++;
					}
					float x = inset + place * (cellWidth + _spacing);
					PaintDigit(g, on, off, x, inset, cellWidth, height, GetSegments(c), point);
					place++;
				}
			}
			g.Transform = m;
		}

		/// <summary>
		/// Draws one place at (x, y): the seven segments and the point, lit ones in on, the rest in
		/// off, slanted by ItalicsOffset.
		/// </summary>
		void PaintDigit(Graphics g, Brush on, Brush off, float x, float y, float width, float height, int segments, bool point)
		{
			float t = _segmentWidth;
			float w = width - t - 1;
			float mid = (height - t) / 2;
			float[,] rects = {
				{ t, 0, w - 2 * t, t },						// a
				{ w - t, t, t, mid - t },					// b
				{ w - t, mid + t, t, height - mid - 2 * t },	// c
				{ t, height - t, w - 2 * t, t },			// d
				{ 0, mid + t, t, height - mid - 2 * t },	// e
				{ 0, t, t, mid - t },						// f
				{ t, mid, w - 2 * t, t } };					// g
			for (int s = 0; s < 7; s++)
				FillSlanted(g, ((segments >> s) & 1) != 0 ? on : off, x, y, height, rects[s, 0], rects[s, 1], rects[s, 2], rects[s, 3]);
			FillSlanted(g, point ? on : off, x, y, height, width - t, height - t, t, t);
		}

		/// <summary>
		/// Fills the rectangle (rx, ry, rw, rh) of a place at (x, y), each point moved right by
		/// ItalicsOffset in proportion to its height above the bottom of the place.
		/// </summary>
		void FillSlanted(Graphics g, Brush brush, float x, float y, float height, float rx, float ry, float rw, float rh)
		{
			if (rw <= 0 || rh <= 0) return;
			float k = (height > 0) ? _italicsOffset / height : 0;
			PointF[] p = {
				new PointF(x + rx + (height - ry) * k, y + ry),
				new PointF(x + rx + rw + (height - ry) * k, y + ry),
				new PointF(x + rx + rw + (height - ry - rh) * k, y + ry + rh),
				new PointF(x + rx + (height - ry - rh) * k, y + ry + rh) };
			g.FillPolygon(brush, p);
		}

		protected override void InitializeComponent()
		{
			this.Name = "NumericLed";
			this.Size = new System.Drawing.Size(96, 32);
		}
		#endregion
	}
	#endregion
}
