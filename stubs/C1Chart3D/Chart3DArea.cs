// Stand-in for C1.Win.C1Chart3D.Chart3DArea, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The chart area: axes, view and the rectangle they are drawn in.
	/// </summary>
	public class Chart3DArea
	{
		private C1Chart3D m_chart;
		private Chart3DAxis m_axX = new Chart3DAxis();
		private Chart3DAxis m_axY = new Chart3DAxis();
		private Chart3DAxis m_axZ = new Chart3DAxis();
		private Chart3DAxes m_axes = new Chart3DAxes();
		private Chart3DView m_view = new Chart3DView();
		private Size m_size = Size.Empty;
		private Point m_location = Point.Empty;

		internal Chart3DArea(C1Chart3D chart)
		{
			m_chart = chart;
		}

		public Chart3DAxis AxisX
		{
			get { return m_axX; }
		}

		public Chart3DAxis AxisY
		{
			get { return m_axY; }
		}

		public Chart3DAxis AxisZ
		{
			get { return m_axZ; }
		}

		public Chart3DAxes Axes
		{
			get { return m_axes; }
		}

		public Chart3DView View
		{
			get { return m_view; }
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
	}
}
