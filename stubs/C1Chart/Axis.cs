// Stand-in for C1.Win.C1Chart.Axis, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// An axis of the chart: its range, annotation, title, grid and (X axis) scroll bar. It maps
	/// data values to pixels of the plot and back.
	/// </summary>
	public class Axis
	{
		#region Private members
		private C1Chart m_chart;
		private bool m_bX;
		private double m_dMin = 0;
		private double m_dMax = 0;
		private int m_nThickness = 1;
		private string m_strAnnoFormat = null;
		private FormatEnum m_annoFormat = FormatEnum.NumericGeneral;
		private ChartGridStyle m_grid = new ChartGridStyle();
		private CompassEnum m_compass = CompassEnum.South;
		private AxisScrollBar m_scrollBar;
		private string m_strText = "";
		private Color m_clrFore = Color.Empty;
		private Font m_font = null;
		private bool m_bVisible = true;
		#endregion

		internal Axis(C1Chart chart, bool bX)
		{
			m_chart = chart;
			m_bX = bX;
			m_scrollBar = new AxisScrollBar(chart);
		}

		#region Properties
		public double Min
		{
			get { return m_dMin; }
			set
			{
				m_dMin = value;
				m_chart.Changed();
			}
		}

		public double Max
		{
			get { return m_dMax; }
			set
			{
				m_dMax = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// Width of the axis line in pixels.
		/// </summary>
		public int Thickness
		{
			get { return m_nThickness; }
			set
			{
				m_nThickness = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// .NET numeric format of the annotation ("f", "0"); null gives up to 6 significant digits.
		/// </summary>
		public string AnnoFormatString
		{
			get { return m_strAnnoFormat; }
			set
			{
				m_strAnnoFormat = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// Annotations are numbers, formatted by AnnoFormatString.
		/// </summary>
		public FormatEnum AnnoFormat
		{
			get { return m_annoFormat; }
			set { m_annoFormat = value; }
		}

		public ChartGridStyle GridMajor
		{
			get { return m_grid; }
		}

		/// <summary>
		/// For the X axis: North draws it above the plot, South (the default) below.
		/// </summary>
		public CompassEnum Compass
		{
			get { return m_compass; }
			set
			{
				m_compass = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// The X axis's scroll bar; while it is visible over a range, it decides the shown range.
		/// </summary>
		public AxisScrollBar ScrollBar
		{
			get { return m_scrollBar; }
		}

		/// <summary>
		/// The axis title.
		/// </summary>
		public string Text
		{
			get { return m_strText; }
			set
			{
				m_strText = value == null ? "" : value;
				m_chart.Changed();
			}
		}

		public Color ForeColor
		{
			get { return m_clrFore; }
			set
			{
				m_clrFore = value;
				m_chart.Changed();
			}
		}

		public Font Font
		{
			get { return m_font; }
			set
			{
				m_font = value;
				m_chart.Changed();
			}
		}

		public bool Visible
		{
			get { return m_bVisible; }
			set
			{
				m_bVisible = value;
				m_chart.Changed();
			}
		}
		#endregion

		/// <summary>
		/// The band the axis takes beside the plot (annotation, title, scroll bar), in control
		/// pixels, as last laid out.
		/// </summary>
		public Rectangle GetAxisRect()
		{
			m_chart.Arrange();
			return Rect;
		}

		#region Layout, mapping and drawing
		internal Rectangle Rect;

		internal Color Colour
		{
			get { return m_clrFore.IsEmpty ? m_chart.ForeColor : m_clrFore; }
		}

		private Font AxisFont
		{
			get { return m_font == null ? m_chart.Font : m_font; }
		}

		/// <summary>
		/// The range shown: the scroll bar's window while it scrolls, else Min to Max.
		/// </summary>
		internal void GetRange(out double dMin, out double dMax)
		{
			if(m_scrollBar.Visible && m_scrollBar.Max > m_scrollBar.Min)
				m_scrollBar.Window(out dMin, out dMax);
			else
			{
				dMin = m_dMin;
				dMax = m_dMax;
			}
			if(!(dMax > dMin))
				dMax = dMin + 1;
		}

		internal float ToPixel(double d, Rectangle rc)
		{
			double dMin, dMax;
			GetRange(out dMin, out dMax);
			double f = (d - dMin) / (dMax - dMin);
			double p = m_bX ? rc.Left + f * rc.Width : rc.Bottom - f * rc.Height;
			return (float)Math.Max(-100000, Math.Min(100000, p));
		}

		internal double ToData(int p, Rectangle rc)
		{
			double dMin, dMax;
			GetRange(out dMin, out dMax);
			double f = m_bX ? (double)(p - rc.Left) / rc.Width : (double)(rc.Bottom - p) / rc.Height;
			return dMin + f * (dMax - dMin);
		}

		private string Label(double d)
		{
			return d.ToString(m_strAnnoFormat == null ? "G6" : m_strAnnoFormat);
		}

		/// <summary>
		/// Annotated values: round steps (1, 2 or 5 times a power of ten) across the range, about
		/// one every 80 pixels along X and 40 along Y.
		/// </summary>
		private List<double> Ticks(Rectangle rc)
		{
			double dMin, dMax;
			GetRange(out dMin, out dMax);
			int n = Math.Max((m_bX ? rc.Width / 80 : rc.Height / 40), 1);
			double dRaw = (dMax - dMin) / n;
			double dPow = Math.Pow(10, Math.Floor(Math.Log10(dRaw)));
			double f = dRaw / dPow;
			double dStep = (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * dPow;
			List<double> list = new List<double>();
			for(double k = Math.Ceiling(dMin / dStep); k * dStep <= dMax + dStep * 1e-9; k++)
				list.Add(k * dStep);
			return list;
		}

		/// <summary>
		/// Pixels the axis needs beside the plot.
		/// </summary>
		internal int Band()
		{
			if(!m_bVisible)
				return 0;
			Font f = AxisFont;
			int nTitle = m_strText.Length > 0 ? f.Height + 2 : 0;
			if(m_bX)
				return f.Height + 6 + nTitle + (m_scrollBar.Visible ? m_scrollBar.Size : 0);
			double dMin, dMax;
			GetRange(out dMin, out dMax);
			int nText = Math.Max(TextRenderer.MeasureText(Label(dMin), f).Width, TextRenderer.MeasureText(Label(dMax), f).Width);
			return nText + 6 + nTitle;
		}

		/// <summary>
		/// For the X axis, how far its last label reaches past the plot's right edge.
		/// </summary>
		internal int Overhang()
		{
			if(!m_bX || !m_bVisible)
				return 0;
			double dMin, dMax;
			GetRange(out dMin, out dMax);
			return TextRenderer.MeasureText(Label(dMax), AxisFont).Width / 2;
		}

		internal void DrawGrid(Graphics g, Rectangle rc)
		{
			if(!m_bVisible || !m_grid.Visible)
				return;
			using(Pen pen = new Pen(m_grid.Color))
			{
				pen.DashStyle = C1Chart.Dash(m_grid.Pattern);
				foreach(double d in Ticks(rc))
				{
					float p = ToPixel(d, rc);
					if(m_bX)
						g.DrawLine(pen, p, rc.Top, p, rc.Bottom);
					else
						g.DrawLine(pen, rc.Left, p, rc.Right, p);
				}
			}
		}

		/// <summary>
		/// Draws the axis line, ticks, annotation, title and scroll bar in the axis's band.
		/// </summary>
		internal void Draw(Graphics g, Rectangle rc)
		{
			if(!m_bVisible)
				return;
			Font f = AxisFont;
			using(Pen pen = new Pen(Colour, Math.Max(m_nThickness, 1)))
			using(Brush br = new SolidBrush(Colour))
			using(StringFormat sf = new StringFormat())
			{
				if(m_bX)
				{
					bool bNorth = m_compass == CompassEnum.North;
					int y = bNorth ? rc.Top : rc.Bottom, nDir = bNorth ? -1 : 1;
					g.DrawLine(pen, rc.Left, y, rc.Right, y);
					foreach(double d in Ticks(rc))
					{
						float p = ToPixel(d, rc);
						string s = Label(d);
						SizeF sz = g.MeasureString(s, f);
						g.DrawLine(pen, p, y, p, y + 3 * nDir);
						g.DrawString(s, f, br, p - sz.Width / 2, bNorth ? y - 4 - sz.Height : y + 4);
					}
					sf.Alignment = StringAlignment.Center;
					int yTitle = bNorth ? Rect.Bottom - 6 - 2 * f.Height : Rect.Top + 4 + f.Height;
					g.DrawString(m_strText, f, br, new RectangleF(Rect.Left, yTitle, Rect.Width, f.Height + 2), sf);
					if(m_scrollBar.Visible)
						m_scrollBar.Draw(g, new Rectangle(Rect.Left, bNorth ? Rect.Top : Rect.Bottom - m_scrollBar.Size, Rect.Width, m_scrollBar.Size), Colour);
				}
				else
				{
					bool bRight = Rect.Left >= rc.Right;
					int x = bRight ? rc.Right : rc.Left, nDir = bRight ? 1 : -1;
					g.DrawLine(pen, x, rc.Top, x, rc.Bottom);
					foreach(double d in Ticks(rc))
					{
						float p = ToPixel(d, rc);
						string s = Label(d);
						SizeF sz = g.MeasureString(s, f);
						g.DrawLine(pen, x, p, x + 3 * nDir, p);
						g.DrawString(s, f, br, bRight ? x + 4 : x - 4 - sz.Width, p - sz.Height / 2);
					}
					float xTitle = bRight ? Rect.Right - f.Height - 2 : Rect.Left;
					C1Chart.DrawUp(g, m_strText, f, br, new RectangleF(xTitle, Rect.Top, f.Height + 2, Rect.Height));
				}
			}
		}
		#endregion
	}
}
