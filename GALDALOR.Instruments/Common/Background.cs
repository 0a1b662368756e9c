using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The face of a control: back colour, back picture and bevel border. After painting it
	/// leaves the control's unit coordinate system on the Graphics, as its BackgroundScale says.
	/// </summary>
	public class Background
	{
		#region Fields
		/// <summary>Radius, in units, from the centre to the nearer edge of a round face.</summary>
		internal const float RoundExtent = 1.25f;

		private IBaseControl m_control;
		private BackgroundScale m_scale;
		private Color m_backColor = SystemColors.Control;
		private ImageWrapper m_backPicture;
		private BevelTypeEnum m_borderType = BevelTypeEnum.None;
		private int m_borderWidth = 2;
		private Color m_borderColor = Color.Black;
		#endregion

		#region Initialization
		public Background(IBaseControl control, BackgroundScale scale)
		{
			m_control = control;
			m_scale = scale;
			m_backPicture = new ImageWrapper(control);
		}
		#endregion

		#region Properties
		public Color BackColor
		{
			get { return m_backColor; }
			set { m_backColor = value; Update(); }
		}

		public ImageWrapper BackPicture
		{
			get { return m_backPicture; }
		}

		public BevelTypeEnum BorderType
		{
			get { return m_borderType; }
			set { m_borderType = value; Update(); }
		}

		public int BorderWidth
		{
			get { return m_borderWidth; }
			set { m_borderWidth = value; Update(); }
		}

		public Color BorderColor
		{
			get { return m_borderColor; }
			set { m_borderColor = value; Update(); }
		}
		#endregion

		private void Update()
		{
			if (m_control != null) m_control.StaticUpdate();
		}

		#region Paint
		/// <summary>
		/// Paints the face over the size of bounds (its location is ignored: drawing is in the
		/// control's own coordinates), then applies the unit coordinate system to g.
		/// </summary>
		public void OnPaint(Graphics g, Rectangle bounds)
		{
			Rectangle r = new Rectangle(0, 0, bounds.Width, bounds.Height);
			using (SolidBrush brush = new SolidBrush(m_backColor))
				g.FillRectangle(brush, r);
			Image picture = m_backPicture.Resolve();
			if (picture != null) g.DrawImage(picture, r);
			PaintBorder(g, r);
			ApplyScale(g, r.Size);
		}

		/// <summary>
		/// Multiplies g's transform by the unit mapping of this background for a control of the
		/// given size.
		/// </summary>
		internal void ApplyScale(Graphics g, Size size)
		{
			float w = size.Width;
			float h = size.Height;
			switch (m_scale)
			{
				case BackgroundScale.UNIFORM:
				case BackgroundScale.ManyUsers:
					float s = Math.Min(w, h) / 2 / RoundExtent;
					if (s <= 0) s = 1;
					g.TranslateTransform(w / 2, h / 2);
					g.ScaleTransform(s, -s);
					break;
				case BackgroundScale.ExtraSmall:
					g.TranslateTransform(0, h);
					g.ScaleTransform(w > 0 ? w : 1, h > 0 ? -h : -1);
					break;
				case BackgroundScale.Scale:
					g.ScaleTransform(w > 0 ? w : 1, h > 0 ? h : 1);
					break;
				case BackgroundScale.Partial:
					break;
			}
		}

		/// <summary>
		/// Line draws BorderWidth pixels of BorderColor; the bevels shade the back colour lighter
		/// on the lit side and darker on the other.
		/// </summary>
		private void PaintBorder(Graphics g, Rectangle r)
		{
			int width = m_borderWidth;
			if (width <= 0 || r.Width <= 0 || r.Height <= 0) return;
			Color light = ControlPaint.LightLight(m_backColor);
			Color dark = ControlPaint.Dark(m_backColor);
			switch (m_borderType)
			{
				case BevelTypeEnum.Line:
					using (Pen pen = new Pen(m_borderColor, width))
					{
						pen.Alignment = PenAlignment.Inset;
						g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
					}
					break;
				case BevelTypeEnum.Raised:
				case BevelTypeEnum.OutsetThick:
					Bevel(g, r, width, light, dark);
					break;
				case BevelTypeEnum.Lower:
				case BevelTypeEnum.Inset:
					Bevel(g, r, width, dark, light);
					break;
				case BevelTypeEnum.RaisedIn:
					int outer = (width + 1) / 2;
					Bevel(g, r, outer, light, dark);
					r.Inflate(-outer, -outer);
					Bevel(g, r, width - outer, dark, light);
					break;
			}
		}

		private static void Bevel(Graphics g, Rectangle r, int width, Color topLeft, Color bottomRight)
		{
			using (Pen tl = new Pen(topLeft))
			using (Pen br = new Pen(bottomRight))
			{
				for (int i = 0; i < width; i++)
				{
					int x0 = r.Left + i, y0 = r.Top + i, x1 = r.Right - 1 - i, y1 = r.Bottom - 1 - i;
					if (x1 <= x0 || y1 <= y0) break;
					g.DrawLine(tl, x0, y0, x1, y0);
					g.DrawLine(tl, x0, y0, x0, y1);
					g.DrawLine(br, x0, y1, x1, y1);
					g.DrawLine(br, x1, y0, x1, y1);
				}
			}
		}
		#endregion
	}
}
