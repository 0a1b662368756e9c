// Stand-in for C1.Win.C1Chart.PointStylesCollection, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Collections.Generic;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// Styles for single points, each naming its series and point.
	/// </summary>
	public class PointStylesCollection
	{
		private C1Chart m_chart;
		private List<PointStyle> m_list = new List<PointStyle>();

		internal PointStylesCollection(C1Chart chart)
		{
			m_chart = chart;
		}

		public void Clear()
		{
			m_list.Clear();
			m_chart.Changed();
		}

		public PointStyle AddNewPointStyle()
		{
			PointStyle ps = new PointStyle();
			m_list.Add(ps);
			m_chart.Changed();
			return ps;
		}

		/// <summary>
		/// The last style added for the point, or null.
		/// </summary>
		internal PointStyle Find(int nSeries, int nPoint)
		{
			for(int i = m_list.Count - 1; i >= 0; i--)
				if(m_list[i].SeriesIndex == nSeries && m_list[i].PointIndex == nPoint)
					return m_list[i];
			return null;
		}
	}
}
