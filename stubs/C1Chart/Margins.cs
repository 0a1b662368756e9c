// Stand-in for C1.Win.C1Chart.Margins, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart
{
	/// <summary>
	/// Extra space, in pixels, between the chart area's sides and the Y axes.
	/// </summary>
	public class Margins
	{
		private C1Chart m_chart;
		private int m_nLeft = 0;
		private int m_nRight = 0;

		internal Margins(C1Chart chart)
		{
			m_chart = chart;
		}

		public int Left
		{
			get { return m_nLeft; }
			set
			{
				m_nLeft = value;
				m_chart.Changed();
			}
		}

		public int Right
		{
			get { return m_nRight; }
			set
			{
				m_nRight = value;
				m_chart.Changed();
			}
		}
	}
}
