// Stand-in for C1.Win.C1Chart.Area, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The chart area: the rectangle that holds the axes and the plot.
	/// </summary>
	public class Area
	{
		#region Private members
		private C1Chart m_chart;
		private Style m_style = new Style();
		private Axis m_axX, m_axY, m_axY2;
		private Margins m_margins;
		private PlotArea m_plot;
		private Size m_size = Size.Empty;
		private Point m_location = Point.Empty;
		#endregion

		internal Area(C1Chart chart)
		{
			m_chart = chart;
			m_axX = new Axis(chart, true);
			m_axY = new Axis(chart, false);
			m_axY2 = new Axis(chart, false);
			m_margins = new Margins(chart);
			m_plot = new PlotArea(chart);
		}

		public Style Style
		{
			get { return m_style; }
		}

		public Axis AxisX
		{
			get { return m_axX; }
		}

		public Axis AxisY
		{
			get { return m_axY; }
		}

		/// <summary>
		/// The right-hand Y axis, for the series of chart group 1.
		/// </summary>
		public Axis AxisY2
		{
			get { return m_axY2; }
		}

		public Margins Margins
		{
			get { return m_margins; }
		}

		public PlotArea PlotArea
		{
			get { return m_plot; }
		}

		/// <summary>
		/// Size of the area; empty (the default) fills the control.
		/// </summary>
		public Size Size
		{
			get { return m_size; }
			set
			{
				m_size = value;
				m_chart.Changed();
			}
		}

		public Point Location
		{
			get { return m_location; }
			set
			{
				m_location = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// The area in control pixels, cut to the control.
		/// </summary>
		internal Rectangle Bounds()
		{
			Rectangle rc = new Rectangle(m_location, m_size.IsEmpty ? m_chart.ClientSize : m_size);
			rc.Intersect(m_chart.ClientRectangle);
			return rc;
		}
	}
}
