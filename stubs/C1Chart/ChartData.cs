// Stand-in for C1.Win.C1Chart.ChartData, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart
{
	/// <summary>
	/// A chart group's series and its per-point styles.
	/// </summary>
	public class ChartData
	{
		private ChartDataSeriesCollection m_series;
		private PointStylesCollection m_styles;

		internal ChartData(C1Chart chart)
		{
			m_series = new ChartDataSeriesCollection(chart);
			m_styles = new PointStylesCollection(chart);
		}

		public ChartDataSeriesCollection SeriesList
		{
			get { return m_series; }
		}

		public PointStylesCollection PointStylesList
		{
			get { return m_styles; }
		}
	}
}
