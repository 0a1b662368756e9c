// Stand-in for C1.Win.C1Chart.ChartDataSeriesCollection, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Collections.Generic;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The series of a chart group. A series lives on its own: taken out of one chart it can be
	/// inserted into another, and a change to its data repaints every chart that holds it.
	/// </summary>
	public class ChartDataSeriesCollection
	{
		private C1Chart m_chart;
		private List<ChartDataSeries> m_list = new List<ChartDataSeries>();
		private EventHandler m_onChanged;

		internal ChartDataSeriesCollection(C1Chart chart)
		{
			m_chart = chart;
			m_onChanged = new EventHandler(OnSeriesChanged);
		}

		public ChartDataSeries this[int index]
		{
			get { return m_list[index]; }
		}

		internal int Count
		{
			get { return m_list.Count; }
		}

		/// <summary>
		/// Adds an empty series at the end and returns it.
		/// </summary>
		public ChartDataSeries AddNewSeries()
		{
			ChartDataSeries cds = new ChartDataSeries();
			Insert(m_list.Count, cds);
			return cds;
		}

		public void Insert(int index, ChartDataSeries s)
		{
			m_list.Insert(index, s);
			s.Changed += m_onChanged;
			m_chart.Changed();
		}

		/// <summary>
		/// Takes every series out; the series themselves keep their data.
		/// </summary>
		public void RemoveAll()
		{
			foreach(ChartDataSeries cds in m_list)
				cds.Changed -= m_onChanged;
			m_list.Clear();
			m_chart.Changed();
		}

		public void Clear()
		{
			RemoveAll();
		}

		private void OnSeriesChanged(object sender, EventArgs e)
		{
			m_chart.Changed();
		}
	}
}
