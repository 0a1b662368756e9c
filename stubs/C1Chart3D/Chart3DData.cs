// Stand-in for C1.Win.C1Chart3D.Chart3DData, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The group's data set; maps control pixels back to the data.
	/// </summary>
	public class Chart3DData
	{
		private C1Chart3D m_chart;
		private Chart3DDataSet m_set = null;
		private EventHandler m_onChanged;

		internal Chart3DData(C1Chart3D chart)
		{
			m_chart = chart;
			m_onChanged = new EventHandler(OnSetChanged);
		}

		/// <summary>
		/// The data shown; the chart redraws when it or its grid data is replaced.
		/// </summary>
		public Chart3DDataSet Set
		{
			get { return m_set; }
			set
			{
				if(m_set != null)
					m_set.Changed -= m_onChanged;
				m_set = value;
				if(m_set != null)
					m_set.Changed += m_onChanged;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// The data set as a grid, or null when it is none.
		/// </summary>
		public Chart3DDataSetGrid SetGrid
		{
			get { return m_set as Chart3DDataSetGrid; }
		}

		/// <summary>
		/// The X and Y at control pixel (x, y) and the Z of the grid cell drawn there. Returns false,
		/// leaving Z, when the pixel is off the grid.
		/// </summary>
		public bool CoordToDataCoord(int x, int y, ref float dx, ref float dy, ref float dz)
		{
			double x0, x1, y0, y1;
			if(!m_chart.Extent(out x0, out x1, out y0, out y1))
				return false;
			Rectangle rc = m_chart.Arrange();
			Chart3DDataSetGrid grid = SetGrid;
			double dX = x0 + (double)(x - rc.Left) / rc.Width * (x1 - x0);
			double dY = y0 + (double)(rc.Bottom - y) / rc.Height * (y1 - y0);
			dx = (float)dX;
			dy = (float)dY;
			int i = (int)Math.Round((dX - grid.XOrigin) / grid.XStep), j = (int)Math.Round((dY - grid.YOrigin) / grid.YStep);
			double[,] data = grid.GridData;
			if(!rc.Contains(x, y) || i < 0 || j < 0 || i >= data.GetLength(0) || j >= data.GetLength(1))
				return false;
			dz = (float)data[i, j];
			return true;
		}

		private void OnSetChanged(object sender, EventArgs e)
		{
			m_chart.Changed();
		}
	}
}
