using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A filled polygon in unit coordinates, placed by a small local transform (Reset, Rotate,
	/// Translate, Scale, composed in call order so the last call applies to the points first).
	/// Painting fills and outlines it in the caller's transform and leaves that transform as it
	/// was.
	/// </summary>
	[ToolboxItem(false)]
	public class Shape : BaseCollectionObject
	{
		#region Fields
		protected Color _backColor = Color.Gray;
		/// <summary>Set by every appearance change; the cached brush and pen are rebuilt on the next paint.</summary>
		protected bool _rebuild = true;
		protected BorderType _borderType = BorderType.None;

		private Color m_foreColor = Color.White;
		private Color m_borderColor = Color.Black;
		private FillType m_fillType = FillType.Solid;
		private EnumHatchStyle m_hatchStyle = EnumHatchStyle.Cross;
		private string m_picture = "[none]";
		private RectangleFF m_gradientExtents;
		private GraphicsPath m_path;
		private Matrix m_local = new Matrix();
		private Brush m_brush;
		private Pen m_pen;
		#endregion

		#region Initialization
		public Shape()
		{
			m_gradientExtents = new RectangleFF(-1, -1, 2, 2);
			m_gradientExtents.Updated += new EventHandler(OnExtentsUpdated);
		}

		public Shape(IBaseControl basecontrol, BaseCollection collection) : this()
		{
			Initialize(basecontrol, collection);
		}
		#endregion

		#region Persistance
		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("BackColor", _backColor, Color.Gray);
			info.AddValue("ForeColor", m_foreColor, Color.White);
			info.AddValue("BorderColor", m_borderColor, Color.Black);
			info.AddValue("BorderType", _borderType, BorderType.None);
			info.AddValue("FillType", m_fillType, FillType.Solid);
			info.AddValue("Picture", m_picture, "[none]");
			info.AddValue("GradientExtents", (RectangleF)m_gradientExtents, new RectangleF(-1, -1, 2, 2));
			base.WriteXML(info);
		}

		protected override void ReadXML(XMLPersist info)
		{
			info.GetValue("BackColor", ref _backColor, Color.Gray);
			info.GetValue("ForeColor", ref m_foreColor, Color.White);
			info.GetValue("BorderColor", ref m_borderColor, Color.Black);
			_borderType = (BorderType)info.GetValue("BorderType", _borderType, BorderType.None);
			m_fillType = (FillType)info.GetValue("FillType", m_fillType, FillType.Solid);
			info.GetValue("Picture", ref m_picture, "[none]");
			RectangleF r = (RectangleF)m_gradientExtents;
			info.GetValue("GradientExtents", ref r, new RectangleF(-1, -1, 2, 2));
			GradientExtents = new RectangleFF(r.X, r.Y, r.Width, r.Height);
			base.ReadXML(info);
			_rebuild = true;
		}
		#endregion

		#region Properties
		[Category("Appearance"), Description("The background color used to render this object.")]
		public Color BackColor
		{
			get { return _backColor; }
			set
			{
				if (_backColor != value)
				{
					_backColor = value;
					_rebuild = true;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The second color of hatched and gradient fills.")]
		public Color ForeColor
		{
			get { return m_foreColor; }
			set
			{
				if (m_foreColor != value)
				{
					m_foreColor = value;
					_rebuild = true;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The line style used to render the outline of this object."), DefaultValue(BorderType.None)]
		public BorderType BorderType
		{
			get { return _borderType; }
			set
			{
				if (_borderType != value)
				{
					_borderType = value;
					_rebuild = true;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The color of the outline of this object.")]
		public Color BorderColor
		{
			get { return m_borderColor; }
			set
			{
				if (m_borderColor != value)
				{
					m_borderColor = value;
					_rebuild = true;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The way this object is filled."), DefaultValue(FillType.Solid)]
		public FillType FillType
		{
			get { return m_fillType; }
			set
			{
				if (m_fillType != value)
				{
					m_fillType = value;
					_rebuild = true;
					StaticUpdate();
				}
			}
		}

		[Category("Appearance"), Description("The hatch used when FillType is HatchFull."), DefaultValue(EnumHatchStyle.Cross)]
		public EnumHatchStyle HatchStyle
		{
			get { return m_hatchStyle; }
			set
			{
				if (m_hatchStyle != value)
				{
					m_hatchStyle = value;
					_rebuild = true;
					StaticUpdate();
				}
			}
		}

		/// <summary>
		/// The name of an image in the control's Images that fills the shape; "[none]" for none.
		/// </summary>
		[Category("Appearance"), Description("The image used to fill this object."), DefaultValue("[none]")]
		public string Picture
		{
			get { return m_picture; }
			set
			{
				m_picture = value;
				StaticUpdate();
			}
		}

		/// <summary>
		/// The rectangle, in the shape's own units, that gradient fills span.
		/// </summary>
		[Category("Appearance"), Description("The extents of gradient fills.")]
		public RectangleFF GradientExtents
		{
			get { return m_gradientExtents; }
			set
			{
				if (m_gradientExtents != null) m_gradientExtents.Updated -= new EventHandler(OnExtentsUpdated);
				m_gradientExtents = value;
				if (m_gradientExtents != null) m_gradientExtents.Updated += new EventHandler(OnExtentsUpdated);
				_rebuild = true;
				StaticUpdate();
			}
		}
		#endregion

		#region Geometry
		/// <summary>
		/// Rebuilds the outline after the owning scale changed its mapping.
		/// </summary>
		public virtual void UpdateShape()
		{
			_rebuild = true;
		}

		/// <summary>
		/// Sets the outline from flat x,y pairs.
		/// </summary>
		protected void SetShape(float[] xy)
		{
			PointF[] points = new PointF[xy.Length / 2];
			for (int i = 0; i < points.Length; i++)
				points[i] = new PointF(xy[2 * i], xy[2 * i + 1]);
			GraphicsPath path = new GraphicsPath();
			if (points.Length > 1) path.AddPolygon(points);
			m_path = path;
		}

		/// <summary>
		/// Sets the outline to an ellipse of radii rx, ry centred at the origin, as a polygon of
		/// the given number of segments.
		/// </summary>
		protected void MakeCircle(float rx, float ry, int segments)
		{
			MakeCircle(0, 0, rx, ry, segments);
		}

		/// <summary>
		/// Sets the outline to an ellipse of radii rx, ry centred at (cx, cy).
		/// </summary>
		protected void MakeCircle(float cx, float cy, float rx, float ry, int segments)
		{
			if (segments < 3) segments = 3;
			float[] xy = new float[segments * 2];
			for (int i = 0; i < segments; i++)
			{
				double a = 2 * Math.PI * i / segments;
				xy[2 * i] = cx + rx * (float)Math.Sin(a);
				xy[2 * i + 1] = cy + ry * (float)Math.Cos(a);
			}
			SetShape(xy);
		}

		/// <summary>
		/// Clears the local transform.
		/// </summary>
		protected void Reset()
		{
			m_local.Reset();
		}

		/// <summary>
		/// Rotates by angle degrees; Rotate(-a) carries +Y to (sin a, cos a).
		/// </summary>
		protected void Rotate(float angle)
		{
			m_local.Rotate(angle, MatrixOrder.Prepend);
		}

		protected void Translate(float dx, float dy)
		{
			m_local.Translate(dx, dy, MatrixOrder.Prepend);
		}

		protected void Scale(float sx, float sy)
		{
			m_local.Scale(sx, sy, MatrixOrder.Prepend);
		}
		#endregion

		#region Paint
		/// <summary>
		/// Fills and outlines the outline through the local transform on top of g's transform,
		/// then puts g's transform back.
		/// </summary>
		protected override void OnPaint(Graphics g)
		{
			if (m_path == null || m_path.PointCount == 0) return;
			if (_rebuild || m_brush == null)
			{
				BuildTools();
				_rebuild = false;
			}
			Matrix saved = g.Transform;
			g.MultiplyTransform(m_local, MatrixOrder.Prepend);
			Image picture = FindPicture();
			if (picture != null)
				DrawPicture(g, picture);
			else if (m_brush is HatchBrush)
				FillDevice(g);
			else
				g.FillPath(m_brush, m_path);
			if (m_pen != null)
				g.DrawPath(m_pen, m_path);
			g.Transform = saved;
		}

		private void BuildTools()
		{
			if (m_brush != null) m_brush.Dispose();
			if (m_pen != null) m_pen.Dispose();
			m_brush = null;
			m_pen = null;
			RectangleF ext = m_gradientExtents == null ? RectangleF.Empty : (RectangleF)m_gradientExtents;
			bool extOk = ext.Width > 0 && ext.Height > 0;
			switch (m_fillType)
			{
				case FillType.HatchFull:
					m_brush = new HatchBrush(System.Drawing.Drawing2D.HatchStyle.Cross, m_foreColor, _backColor);
					break;
				case FillType.Gradient:
					if (extOk)
					{
						GraphicsPath ellipse = new GraphicsPath();
						ellipse.AddEllipse(ext);
						PathGradientBrush pgb = new PathGradientBrush(ellipse);
						pgb.CenterColor = m_foreColor;
						pgb.SurroundColors = new Color[] { _backColor };
						m_brush = pgb;
					}
					break;
				case FillType.LinearGradient:
					if (extOk)
						m_brush = new LinearGradientBrush(ext, m_foreColor, _backColor, LinearGradientMode.Vertical);
					break;
			}
			if (m_brush == null) m_brush = new SolidBrush(_backColor);
			if (_borderType != BorderType.None)
			{
				// Width 0 draws one device pixel whatever the unit scale.
				m_pen = new Pen(m_borderColor, 0);
			}
		}

		private Image FindPicture()
		{
			if (m_picture == null || m_picture == "" || m_picture == "[none]") return null;
			IUsesImages owner = _control as IUsesImages;
			if (owner == null || owner.Images == null) return null;
			return owner.Images[m_picture];
		}

		/// <summary>
		/// Draws the picture upright over the device bounds of the outline, clipped to it.
		/// </summary>
		private void DrawPicture(Graphics g, Image picture)
		{
			GraphicsPath device = (GraphicsPath)m_path.Clone();
			device.Transform(g.Transform);
			Matrix saved = g.Transform;
			g.ResetTransform();
			Region clip = g.Clip;
			g.SetClip(device, CombineMode.Intersect);
			g.DrawImage(picture, device.GetBounds());
			g.Clip = clip;
			g.Transform = saved;
			device.Dispose();
		}

		/// <summary>
		/// Fills the outline in device pixels, so a hatch keeps its pixel pattern however the
		/// units are scaled.
		/// </summary>
		private void FillDevice(Graphics g)
		{
			GraphicsPath device = (GraphicsPath)m_path.Clone();
			device.Transform(g.Transform);
			Matrix saved = g.Transform;
			g.ResetTransform();
			g.FillPath(m_brush, device);
			g.Transform = saved;
			device.Dispose();
		}

		private void OnExtentsUpdated(object sender, EventArgs e)
		{
			_rebuild = true;
			StaticUpdate();
		}
		#endregion
	}
}
