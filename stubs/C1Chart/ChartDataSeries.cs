// Stand-in for C1.Win.C1Chart.ChartDataSeries, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Collections.Generic;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// One series: X and Y values of equal index form a point, drawn with a line and a symbol.
	/// </summary>
	public class ChartDataSeries
	{
		#region Private members
		private List<double> m_x = new List<double>();
		private List<double> m_y = new List<double>();
		private ChartDataArray m_arrX, m_arrY, m_arrPoints;
		private ChartSymbolStyle m_symbol = new ChartSymbolStyle();
		private ChartLineStyle m_line = new ChartLineStyle();
		#endregion

		/// <summary>
		/// Raised when the data changes, so the charts holding the series repaint.
		/// </summary>
		internal event EventHandler Changed;

		public ChartDataSeries()
		{
			m_arrX = new ChartDataArray(this, m_x, null);
			m_arrY = new ChartDataArray(this, m_y, null);
			m_arrPoints = new ChartDataArray(this, m_x, m_y);
		}

		public ChartDataArray X
		{
			get { return m_arrX; }
		}

		public ChartDataArray Y
		{
			get { return m_arrY; }
		}

		/// <summary>
		/// The points as PointF; setting its Length sizes X and Y together.
		/// </summary>
		public ChartDataArray PointData
		{
			get { return m_arrPoints; }
		}

		public ChartSymbolStyle SymbolStyle
		{
			get { return m_symbol; }
		}

		public ChartLineStyle LineStyle
		{
			get { return m_line; }
		}

		/// <summary>
		/// The largest Y value, 0 for an empty series.
		/// </summary>
		public double MaxY
		{
			get
			{
				if(m_y.Count == 0)
					return 0;
				double d = m_y[0];
				foreach(double y in m_y)
					d = Math.Max(d, y);
				return d;
			}
		}

		internal List<double> XValues
		{
			get { return m_x; }
		}

		internal List<double> YValues
		{
			get { return m_y; }
		}

		internal void OnChanged()
		{
			if(Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}
}
