// Stand-in for C1.Win.C1Chart.AxisScrollBar, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The X axis's scroll bar. Min and Max are the whole data range, Scale the fraction of it shown
	/// at once and Value (0 to 1) where the shown window sits in it; Step is one small scroll.
	/// </summary>
	public class AxisScrollBar
	{
		#region Private members
		private C1Chart m_chart;
		private int m_nSize = 14;
		private double m_dStep = 0.01;
		private double m_dScale = 1;
		private double m_dValue = 0;
		private double m_dMin = 0;
		private double m_dMax = 0;
		private bool m_bVisible = false;
		#endregion

		internal AxisScrollBar(C1Chart chart)
		{
			m_chart = chart;
		}

		#region Properties
		public ScrollBarAppearanceEnum Appearance { get; set; } = ScrollBarAppearanceEnum.Normal;

		/// <summary>
		/// Direction draws arrow buttons at both ends.
		/// </summary>
		public AxisScrollBarButtonFlags Buttons { get; set; } = AxisScrollBarButtonFlags.Direction;

		/// <summary>
		/// Height of the bar in pixels.
		/// </summary>
		public int Size
		{
			get { return m_nSize; }
			set
			{
				m_nSize = value;
				m_chart.Changed();
			}
		}

		public double Step
		{
			get { return m_dStep; }
			set { m_dStep = value; }
		}

		public double Scale
		{
			get { return m_dScale; }
			set
			{
				m_dScale = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// Position of the shown window, 0 (start of the range) to 1 (end); kept within those.
		/// </summary>
		public double Value
		{
			get { return m_dValue; }
			set
			{
				m_dValue = Math.Max(0, Math.Min(1, value));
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
		#endregion

		/// <summary>
		/// Scrolls as the scroll bar's buttons and track would: First and Last go to the ends, the
		/// small moves by Step, the large by one window (Scale); the others only redraw.
		/// </summary>
		public void Scroll(ScrollEventType type)
		{
			switch(type)
			{
				case ScrollEventType.First:
					Value = 0;
					break;
				case ScrollEventType.Last:
					Value = 1;
					break;
				case ScrollEventType.SmallDecrement:
					Value = m_dValue - m_dStep;
					break;
				case ScrollEventType.SmallIncrement:
					Value = m_dValue + m_dStep;
					break;
				case ScrollEventType.LargeDecrement:
					Value = m_dValue - m_dScale;
					break;
				case ScrollEventType.LargeIncrement:
					Value = m_dValue + m_dScale;
					break;
				default:
					m_chart.Changed();
					break;
			}
		}

		/// <summary>
		/// The part of Min..Max shown: Scale of it, at Value along the rest.
		/// </summary>
		internal void Window(out double dMin, out double dMax)
		{
			double dScale = m_dScale > 0 && m_dScale < 1 ? m_dScale : 1;
			double dWidth = (m_dMax - m_dMin) * dScale;
			dMin = m_dMin + m_dValue * (m_dMax - m_dMin - dWidth);
			dMax = dMin + dWidth;
		}

		internal void Draw(Graphics g, Rectangle rc, Color clr)
		{
			int nButton = (Buttons & AxisScrollBarButtonFlags.Direction) != 0 ? rc.Height : 0;
			Rectangle rcTrack = new Rectangle(rc.Left + nButton, rc.Top, Math.Max(rc.Width - 2 * nButton, 1), rc.Height);
			double dScale = m_dScale > 0 && m_dScale < 1 ? m_dScale : 1;
			int nThumb = Math.Max((int)(rcTrack.Width * dScale), 4);
			int xThumb = rcTrack.Left + (int)(m_dValue * (rcTrack.Width - nThumb));
			using(Pen pen = new Pen(clr))
			using(Brush br = new SolidBrush(clr))
			{
				g.DrawRectangle(pen, rc.Left, rc.Top, rc.Width - 1, rc.Height - 1);
				g.FillRectangle(br, xThumb, rc.Top + 2, nThumb, rc.Height - 4);
				if(nButton > 0)
				{
					int yMid = rc.Top + rc.Height / 2, n = rc.Height / 3;
					g.FillPolygon(br, new Point[] { new Point(rc.Left + n, yMid), new Point(rc.Left + 2 * n, yMid - n), new Point(rc.Left + 2 * n, yMid + n) });
					g.FillPolygon(br, new Point[] { new Point(rc.Right - n, yMid), new Point(rc.Right - 2 * n, yMid - n), new Point(rc.Right - 2 * n, yMid + n) });
				}
			}
		}
	}
}
