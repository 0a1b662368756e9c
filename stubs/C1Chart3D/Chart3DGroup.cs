// Stand-in for C1.Win.C1Chart3D.Chart3DGroup, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// A data set with its contour settings.
	/// </summary>
	public class Chart3DGroup
	{
		private Chart3DContour m_contour = new Chart3DContour();
		private Chart3DData m_data;

		internal Chart3DGroup(C1Chart3D chart)
		{
			m_data = new Chart3DData(chart);
		}

		public Chart3DContour Contour
		{
			get { return m_contour; }
		}

		public Chart3DData ChartData
		{
			get { return m_data; }
		}
	}
}
