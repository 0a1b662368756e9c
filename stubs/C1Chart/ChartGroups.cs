// Stand-in for C1.Win.C1Chart.ChartGroups, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart
{
	/// <summary>
	/// The chart's two groups: [0] plotted against AxisY, [1] against AxisY2.
	/// </summary>
	public class ChartGroups
	{
		private ChartGroup[] m_groups;

		internal ChartGroups(C1Chart chart)
		{
			m_groups = new ChartGroup[] { new ChartGroup(chart, 0), new ChartGroup(chart, 1) };
		}

		public ChartGroup this[int index]
		{
			get { return m_groups[index]; }
		}
	}
}
