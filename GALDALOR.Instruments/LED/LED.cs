using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LED
{
	#region Class LED
	/// <summary>
	/// A row of lamps showing the bits of an int: lamp i is lit when bit i of Value is set.
	/// </summary>
	[
	ToolboxBitmap(typeof(GALDALOR.Instruments.LED.LED)),
	LicenseProvider(typeof(GALDALOR.Instruments.Common.BaseLicenseProvider)),
	Description("LED control"),
	DefaultProperty("Value")
	]
	public class LED : BaseControl, IUsesImages, ISupportInitialize
	{
		int _value = 0;
		int _numLeds = 1;
		int _borderWidth = 2;
		int _spacing = 2;
		DisplayDirection _direction = DisplayDirection.Normal;
		LEDMode _mode = LEDMode.Style1;
		ImageCollection _Images = null;
		LEDStyleCollection _styles;
		LEDItemCollection _leds;

		/// <summary>
		/// Starts with one lamp and the style "Style1": lime when lit, dim grey when not, round.
		/// </summary>
		public LED() : base(BackgroundScale.Scale)
		{
			_styles = new LEDStyleCollection(this);
			_leds = new LEDItemCollection(this);
			_styles.Create("Style1", "[none]", "[none]", Color.Lime, Color.DimGray, LEDShapeStyle.Style1);
			this.RefreshRate = 30;
		}

		public override Type GetBaseControlType()
		{
			return typeof(LED);
		}

		#region Properties

		#region Value
		/// <summary>
		/// The bits shown: lamp i is lit when bit i is set. With one lamp, any non-zero Value
		/// lights it, so a flag masked out of a status word (0x80, 0x10, ...) lights a one-lamp
		/// LED as it is.
		/// </summary>
		[Description("Gets or sets the bits shown by the lamps."), Category("Appearance"), Bindable(true), DefaultValue(0)]
		public int Value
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

		#region Images
		[DefaultValue(null), Description("Gets or sets the Image Collection component associated with this control."), Category("Appearance")]
		public ImageCollection Images
		{
			get { return _Images; }
			set
			{
				_Images = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Styles
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Collections"), Description("Gets the collection of lamp styles.")]
		public LEDStyleCollection Styles
		{
			get { return _styles; }
		}
		#endregion

		#region LEDs
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Category("Collections"), Description("Gets the lamps and the style each is drawn in.")]
		public LEDItemCollection LEDs
		{
			get { return _leds; }
		}
		#endregion

		#region NumLeds
		/// <summary>
		/// The number of lamps. A count below 1 still shows one lamp.
		/// </summary>
		[DefaultValue(1), Description("The number of lamps."), Category("Appearance")]
		public int NumLeds
		{
			get { return _numLeds; }
			set
			{
				_numLeds = value;
				StaticUpdate();
			}
		}
		#endregion

		#region BorderWidth
		/// <summary>
		/// The margin in pixels between the edge of the control and the lamps.
		/// </summary>
		[DefaultValue(2), Description("The margin in pixels around the lamps."), Category("Appearance")]
		public int BorderWidth
		{
			get { return _borderWidth; }
			set
			{
				_borderWidth = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Spacing
		/// <summary>
		/// The gap in pixels between two lamps.
		/// </summary>
		[DefaultValue(2), Description("The gap in pixels between lamps."), Category("Appearance")]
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

		#region Direction
		/// <summary>
		/// Where lamp 0 sits and which way the others follow: Normal left to right, Reverse and
		/// RightToLeft right to left, Down top to bottom. Any other value is taken as Normal.
		/// </summary>
		[DefaultValue(DisplayDirection.Normal), Description("The direction in which the lamps follow lamp 0."), Category("Appearance")]
		public DisplayDirection Direction
		{
			get { return _direction; }
			set
			{
				_direction = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Mode
		/// <summary>
		/// How big the lamps are: Style1 shares the control's length out among the lamps, so each
		/// lamp stretches to fill its part; Style2 makes every lamp a square as wide as the
		/// control across the row (cut to the control's length) and sets them one after another
		/// from lamp 0's end.
		/// </summary>
		[DefaultValue(LEDMode.Style1), Description("How the lamps are sized."), Category("Appearance")]
		public LEDMode Mode
		{
			get { return _mode; }
			set
			{
				_mode = value;
				StaticUpdate();
			}
		}
		#endregion

		#endregion

		#region Painting

		protected override void OnBackColorChanged(EventArgs e)
		{
			_background.BackColor = BackColor;
			base.OnBackColorChanged(e);
			StaticUpdate();
		}

		protected override void OnPaintStatic(Graphics g)
		{
			Matrix m = g.Transform;
			_background.OnPaint(g, this.Bounds);
			g.Transform = m;
		}

		/// <summary>
		/// Draws the lamps in pixels, whatever transform the background left on g.
		/// </summary>
		protected override void OnPaintDynamic(Graphics g)
		{
			Matrix m = g.Transform;
			g.ResetTransform();
			if (_antiAlias) g.SmoothingMode = SmoothingMode.AntiAlias;
			else g.SmoothingMode = SmoothingMode.None;

			int count = Math.Max(1, _numLeds);
			for (int i = 0; i < count; i++)
			{
				LEDStyle style = _styles.FindOrFirst(_leds.GetStyleName(i));
				if (style == null) break;
				bool lit = (count == 1) ? (_value != 0) : (i < 32 && ((_value >> i) & 1) != 0);
				PaintLamp(g, style, GetLampBounds(i, count), lit);
			}
			g.Transform = m;
		}

		/// <summary>
		/// The pixel rectangle of lamp index out of count, from Mode, Direction, BorderWidth and
		/// Spacing.
		/// </summary>
		Rectangle GetLampBounds(int index, int count)
		{
			bool down = (_direction == DisplayDirection.Down);
			bool reverse = (_direction == DisplayDirection.Reverse || _direction == DisplayDirection.RightToLeft);
			int length = (down ? Height : Width) - 2 * _borderWidth;
			int across = (down ? Width : Height) - 2 * _borderWidth;
			int size = Math.Min(across, length);
			if (_mode == LEDMode.Style1)
				size = (length - (count - 1) * _spacing) / count;
			int pos = _borderWidth + index * (size + _spacing);
			if (reverse)
				pos = (down ? Height : Width) - pos - size;
			if (down)
				return new Rectangle(_borderWidth, pos, across, size);
			return new Rectangle(pos, _borderWidth, size, across);
		}

		/// <summary>
		/// Draws one lamp: the style's on or off image when Images holds it, else the on or off
		/// colour filled in the style's shape.
		/// </summary>
		void PaintLamp(Graphics g, LEDStyle style, Rectangle r, bool lit)
		{
			if (r.Width <= 0 || r.Height <= 0) return;
			string imageName = lit ? style._onImage : style._offImage;
			Image image = null;
			if (_Images != null && imageName != null && imageName != "[none]")
				image = _Images[imageName];
			if (image != null)
			{
				g.DrawImage(image, r);
				return;
			}
			using (SolidBrush brush = new SolidBrush(lit ? style._onColor : style._offColor))
			{
				if (style._shape == LEDShapeStyle.Square)
					g.FillRectangle(brush, r);
				else
					g.FillEllipse(brush, r);
			}
		}

		protected override void InitializeComponent()
		{
			this.Name = "LED";
			this.Size = new System.Drawing.Size(16, 16);
		}
		#endregion

		#region ISupportInitialize

		void ISupportInitialize.BeginInit()
		{
			BeginInit();
		}

		void ISupportInitialize.EndInit()
		{
			EndInit();
			_dirty = false;
		}
		#endregion
	}
	#endregion
}
