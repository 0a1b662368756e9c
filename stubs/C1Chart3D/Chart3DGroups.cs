// Stand-in for C1.Win.C1Chart3D.Chart3DGroups, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The chart's group (one: [0]) and the colour palette of its contour zones.
	/// </summary>
	public class Chart3DGroups
	{
		private Chart3DGroup[] m_groups;
		private Chart3DContourStyles m_styles = new Chart3DContourStyles();

		internal Chart3DGroups(C1Chart3D chart)
		{
			m_groups = new Chart3DGroup[] { new Chart3DGroup(chart) };
		}

		public Chart3DContourStyles ContourStyles
		{
			get { return m_styles; }
		}

		public Chart3DGroup this[int index]
		{
			get { return m_groups[index]; }
		}
	}
}
