// Stand-in for C1.Win.C1Chart3D.Chart3DDataSetGrid, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// Z values on a regular grid: GridData[i, j] lies at X = xOrigin + i * xDelta,
	/// Y = yOrigin + j * yDelta.
	/// </summary>
	public class Chart3DDataSetGrid : Chart3DDataSet
	{
		private double m_dXOrigin, m_dYOrigin, m_dXDelta, m_dYDelta;
		private double[,] m_data;

		public Chart3DDataSetGrid(double xOrigin, double yOrigin, double xDelta, double yDelta, double[,] data)
		{
			m_dXOrigin = xOrigin;
			m_dYOrigin = yOrigin;
			m_dXDelta = xDelta;
			m_dYDelta = yDelta;
			m_data = data;
		}

		/// <summary>
		/// The Z values; setting them redraws the chart that shows the set.
		/// </summary>
		public double[,] GridData
		{
			get { return m_data; }
			set
			{
				m_data = value;
				OnChanged();
			}
		}

		internal double XOrigin
		{
			get { return m_dXOrigin; }
		}

		internal double YOrigin
		{
			get { return m_dYOrigin; }
		}

		/// <summary>
		/// The X step, 1 where the delta given was 0.
		/// </summary>
		internal double XStep
		{
			get { return m_dXDelta == 0 ? 1 : m_dXDelta; }
		}

		internal double YStep
		{
			get { return m_dYDelta == 0 ? 1 : m_dYDelta; }
		}
	}
}
