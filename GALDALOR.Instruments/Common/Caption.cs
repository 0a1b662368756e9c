using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A text drawn at Position in the unit coordinates on the Graphics. The text itself is
	/// upright and at its font's size however the units are scaled or flipped; Orientation turns
	/// it counter-clockwise by that many degrees.
	/// </summary>
	[ToolboxItem(false)]
	public class Caption : BaseCollectionObject
	{
		#region Fields
		protected bool _visible = true;
		private string m_text = "";
		private Color m_color = Color.Black;
		private PointFF m_position;
		private float m_orientation = 0;
		private Font m_font = new Font(FontFamily.GenericSansSerif, 10);
		private bool m_antiAlias = false;
		private ContentAlignment m_textAlign = ContentAlignment.MiddleCenter;
		private bool m_text3D = false;
		private float m_multilineSpacing = 0;
		#endregion

		#region Initialization
		public Caption()
		{
			m_position = new PointFF(0, 0);
			m_position.Updated += new EventHandler(OnPositionUpdated);
		}
		#endregion

		#region Persistance
		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("Visible", _visible, true);
			info.AddValue("Text", m_text, "");
			info.AddValue("Color", m_color, Color.Black);
			info.AddValue("Position", (PointF)m_position, new PointF(0, 0));
			info.AddValue("Orientation", m_orientation, 0f);
			info.AddValue("Font", m_font);
			info.AddValue("CaptionAntiAlias", m_antiAlias, false);
			info.AddValue("TextAlign", m_textAlign, ContentAlignment.MiddleCenter);
			info.AddValue("Text3D", m_text3D, false);
			info.AddValue("MultilineSpacing", m_multilineSpacing, 0f);
			base.WriteXML(info);
		}

		protected override void ReadXML(XMLPersist info)
		{
			PointF p = (PointF)m_position;
			info.GetValue("Visible", ref _visible, true);
			info.GetValue("Text", ref m_text, "");
			info.GetValue("Color", ref m_color, Color.Black);
			info.GetValue("Position", ref p, new PointF(0, 0));
			info.GetValue("Orientation", ref m_orientation, 0f);
			info.GetValue("Font", ref m_font, m_font);
			info.GetValue("CaptionAntiAlias", ref m_antiAlias, false);
			m_textAlign = (ContentAlignment)info.GetValue("TextAlign", m_textAlign, ContentAlignment.MiddleCenter);
			info.GetValue("Text3D", ref m_text3D, false);
			info.GetValue("MultilineSpacing", ref m_multilineSpacing, 0f);
			Position = new PointFF(p.X, p.Y);
			base.ReadXML(info);
		}
		#endregion

		#region Properties
		[Category("Appearance"), Description("Determines whether this caption is shown."), DefaultValue(true)]
		public bool Visible
		{
			get { return _visible; }
			set
			{
				if (_visible != value)
				{
					_visible = value;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The text shown; lines are separated by new lines."), DefaultValue("")]
		public string Text
		{
			get { return m_text; }
			set
			{
				if (m_text != value)
				{
					m_text = value;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The text color."), DefaultValue(typeof(Color), "Black")]
		public Color Color
		{
			get { return m_color; }
			set
			{
				if (m_color != value)
				{
					m_color = value;
					StaticUpdate();
				}
			}
		}

		/// <summary>
		/// The anchor point of the text, in the unit coordinates of the control.
		/// </summary>
		[Category("Appearance"), Description("The position of the text.")]
		public PointFF Position
		{
			get { return m_position; }
			set
			{
				m_position.Updated -= new EventHandler(OnPositionUpdated);
				m_position = value;
				m_position.Updated += new EventHandler(OnPositionUpdated);
				StaticUpdate();
			}
		}

		[Category("Appearance"), Description("The angle of the text in degrees, counter-clockwise."), DefaultValue(0f)]
		public float Orientation
		{
			get { return m_orientation; }
			set
			{
				m_orientation = value;
				StaticUpdate();
			}
		}

		[Category("Appearance"), Description("The font of the text.")]
		public Font Font
		{
			get { return m_font; }
			set
			{
				m_font = value;
				StaticUpdate();
			}
		}

		[Category("Appearance"), Description("Determines whether the text is drawn anti-aliased."), DefaultValue(false)]
		public bool CaptionAntiAlias
		{
			get { return m_antiAlias; }
			set
			{
				m_antiAlias = value;
				StaticUpdate();
			}
		}

		/// <summary>
		/// Where Position lies on the text's box: MiddleCenter centres the text on it.
		/// </summary>
		[Category("Appearance"), Description("The alignment of the text about its position."), DefaultValue(ContentAlignment.MiddleCenter)]
		public ContentAlignment TextAlign
		{
			get { return m_textAlign; }
			set
			{
				m_textAlign = value;
				StaticUpdate();
			}
		}

		[Category("Appearance"), Description("Determines whether the text has a shadow."), DefaultValue(false)]
		public bool Text3D
		{
			get { return m_text3D; }
			set
			{
				m_text3D = value;
				StaticUpdate();
			}
		}

		/// <summary>
		/// Extra space between lines, as a fraction of the font's line height.
		/// </summary>
		[Category("Appearance"), Description("Extra spacing between lines, as a fraction of the line height."), DefaultValue(0f)]
		public float MultilineSpacing
		{
			get { return m_multilineSpacing; }
			set
			{
				m_multilineSpacing = value;
				StaticUpdate();
			}
		}
		#endregion

		#region Paint
		protected override void OnPaint(Graphics g)
		{
			if (!_visible || m_text == null || m_text == "" || m_font == null) return;
			DrawText(g, (PointF)m_position, m_text, m_font, m_color, m_textAlign, m_orientation, m_antiAlias, m_text3D, m_multilineSpacing);
		}

		/// <summary>
		/// Draws text upright at a point given in g's current units, aligned about that point,
		/// and leaves g's transform and text rendering as they were.
		/// </summary>
		internal static void DrawText(Graphics g, PointF at, string text, Font font, Color color, ContentAlignment align,
			float orientation, bool antiAlias, bool text3D, float spacing)
		{
			PointF[] p = new PointF[] { at };
			g.Transform.TransformPoints(p);
			Matrix saved = g.Transform;
			TextRenderingHint hint = g.TextRenderingHint;
			g.ResetTransform();
			g.TranslateTransform(p[0].X, p[0].Y);
			if (orientation != 0) g.RotateTransform(-orientation);
			g.TextRenderingHint = antiAlias ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;

			string[] lines = text.Split('\n');
			float lineHeight = font.GetHeight(g);
			float step = lineHeight * (1 + spacing);
			float total = lineHeight + step * (lines.Length - 1);
			float top;
			if (align == ContentAlignment.TopLeft || align == ContentAlignment.TopCenter || align == ContentAlignment.TopRight)
				top = 0;
			else if (align == ContentAlignment.BottomLeft || align == ContentAlignment.BottomCenter || align == ContentAlignment.BottomRight)
				top = -total;
			else
				top = -total / 2;

			StringFormat format = new StringFormat();
			if (align == ContentAlignment.TopLeft || align == ContentAlignment.MiddleLeft || align == ContentAlignment.BottomLeft)
				format.Alignment = StringAlignment.Near;
			else if (align == ContentAlignment.TopRight || align == ContentAlignment.MiddleRight || align == ContentAlignment.BottomRight)
				format.Alignment = StringAlignment.Far;
			else
				format.Alignment = StringAlignment.Center;

			using (SolidBrush brush = new SolidBrush(color))
			using (SolidBrush shadow = new SolidBrush(Color.FromArgb(160, Color.Black)))
			{
				for (int i = 0; i < lines.Length; i++)
				{
					string line = lines[i].TrimEnd('\r');
					float y = top + i * step;
					if (text3D) g.DrawString(line, font, shadow, 1, y + 1, format);
					g.DrawString(line, font, brush, 0, y, format);
				}
			}
			format.Dispose();
			g.TextRenderingHint = hint;
			g.Transform = saved;
		}

		private void OnPositionUpdated(object sender, EventArgs e)
		{
			StaticUpdate();
		}
		#endregion
	}
}
