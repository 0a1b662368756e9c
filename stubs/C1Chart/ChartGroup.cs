// Stand-in for C1.Win.C1Chart.ChartGroup, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// A group of series sharing one Y axis; maps control pixels to its data.
	/// </summary>
	public class ChartGroup
	{
		private C1Chart m_chart;
		private int m_nIndex;
		private ChartData m_data;

		internal ChartGroup(C1Chart chart, int nIndex)
		{
			m_chart = chart;
			m_nIndex = nIndex;
			m_data = new ChartData(chart);
		}

		public ChartData ChartData
		{
			get { return m_data; }
		}

		private Axis AxisY
		{
			get { return m_nIndex == 0 ? m_chart.ChartArea.AxisY : m_chart.ChartArea.AxisY2; }
		}

		/// <summary>
		/// The data X and Y at control pixel (x, y), worked out also outside the plot; returns
		/// whether the pixel lies in the plot.
		/// </summary>
		public bool CoordToDataCoord(int x, int y, ref double xd, ref double yd)
		{
			Rectangle rc = m_chart.Arrange();
			xd = m_chart.ChartArea.AxisX.ToData(x, rc);
			yd = AxisY.ToData(y, rc);
			return rc.Contains(x, y);
		}

		/// <summary>
		/// The point under control pixel (x, y): with focus YCoord, the point whose X lies nearest
		/// (the nearer in Y on a tie), and its distance from y in pixels. Returns false when the
		/// group has no points.
		/// </summary>
		public bool CoordToDataIndex(int x, int y, CoordinateFocusEnum focus, ref int series, ref int point, ref int distance)
		{
			Rectangle rc = m_chart.Arrange();
			Axis ax = m_chart.ChartArea.AxisX, ay = AxisY;
			ChartDataSeriesCollection list = m_data.SeriesList;
			bool bFound = false;
			float fBestX = 0, fBestY = 0;
			for(int s = 0; s < list.Count; s++)
			{
				ChartDataSeries cds = list[s];
				int n = cds.PointData.Length;
				for(int i = 0; i < n; i++)
				{
					float dx = Math.Abs(ax.ToPixel(cds.XValues[i], rc) - x);
					float dy = Math.Abs(ay.ToPixel(cds.YValues[i], rc) - y);
					if(!bFound || dx < fBestX || (dx == fBestX && dy < fBestY))
					{
						bFound = true;
						fBestX = dx;
						fBestY = dy;
						series = s;
						point = i;
					}
				}
			}
			if(bFound)
				distance = (int)Math.Round(fBestY);
			return bFound;
		}

		/// <summary>
		/// Draws each series' line and then its symbols; a point style for a point replaces the
		/// series' symbol there and the pattern of the line from it to the next point.
		/// </summary>
		internal void Draw(Graphics g, Rectangle rc)
		{
			Axis ax = m_chart.ChartArea.AxisX, ay = AxisY;
			ChartDataSeriesCollection list = m_data.SeriesList;
			PointStylesCollection styles = m_data.PointStylesList;
			for(int s = 0; s < list.Count; s++)
			{
				ChartDataSeries cds = list[s];
				int n = cds.PointData.Length;
				PointF[] pts = new PointF[n];
				for(int i = 0; i < n; i++)
					pts[i] = new PointF(ax.ToPixel(cds.XValues[i], rc), ay.ToPixel(cds.YValues[i], rc));
				ChartLineStyle ls = cds.LineStyle;
				if(ls.Thickness > 0)
				{
					using(Pen pen = new Pen(ls.Color.IsEmpty ? m_chart.ForeColor : ls.Color, ls.Thickness))
					{
						for(int i = 1; i < n; i++)
						{
							PointStyle ps = styles.Find(s, i - 1);
							pen.DashStyle = C1Chart.Dash(ps == null ? ls.Pattern : ps.LineStyle.Pattern);
							g.DrawLine(pen, pts[i - 1], pts[i]);
						}
					}
				}
				for(int i = 0; i < n; i++)
				{
					PointStyle ps = styles.Find(s, i);
					(ps == null ? cds.SymbolStyle : ps.SymbolStyle).Draw(g, pts[i], m_chart.ForeColor);
				}
			}
		}
	}
}
