// Stand-in for C1.Win.C1Chart.PointStyle, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart
{
	/// <summary>
	/// Style of the point PointIndex of series SeriesIndex: its symbol, and the pattern of the line
	/// from it to the next point. DonotChange: the style applies whatever is selected.
	/// </summary>
	public class PointStyle
	{
		private ChartLineStyle m_line = new ChartLineStyle();
		private ChartSymbolStyle m_symbol = new ChartSymbolStyle();

		public ChartLineStyle LineStyle
		{
			get { return m_line; }
		}

		public ChartSymbolStyle SymbolStyle
		{
			get { return m_symbol; }
		}

		public PointStyleSelectionEnum Selection { get; set; } = PointStyleSelectionEnum.DonotChange;

		/// <summary>
		/// Series the style applies to; -1, the default, none.
		/// </summary>
		public int SeriesIndex { get; set; } = -1;

		public int PointIndex { get; set; } = -1;
	}
}
