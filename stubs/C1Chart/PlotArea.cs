// Stand-in for C1.Win.C1Chart.PlotArea, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The rectangle the series are plotted in, as the chart lays it out now.
	/// </summary>
	public class PlotArea
	{
		private C1Chart m_chart;
		private bool m_bBoxed = false;

		internal PlotArea(C1Chart chart)
		{
			m_chart = chart;
		}

		/// <summary>
		/// Draw a frame round the plot.
		/// </summary>
		public bool Boxed
		{
			get { return m_bBoxed; }
			set
			{
				m_bBoxed = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// Top left corner of the plot in control pixels.
		/// </summary>
		public Point Location
		{
			get { return m_chart.Arrange().Location; }
		}

		public Size Size
		{
			get { return m_chart.Arrange().Size; }
		}
	}
}
