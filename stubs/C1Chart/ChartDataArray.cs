// Stand-in for C1.Win.C1Chart.ChartDataArray, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// A growable array of a series' values (X or Y, as double), or its points (PointData, as
	/// PointF over both).
	/// </summary>
	public class ChartDataArray
	{
		private ChartDataSeries m_series;
		private List<double> m_values;
		private List<double> m_y;

		/// <summary>
		/// An array over values, or with y given, the points over X values and y.
		/// </summary>
		internal ChartDataArray(ChartDataSeries series, List<double> values, List<double> y)
		{
			m_series = series;
			m_values = values;
			m_y = y;
		}

		public object this[int index]
		{
			get
			{
				if(m_y != null)
					return new PointF((float)m_values[index], (float)m_y[index]);
				return m_values[index];
			}
			set
			{
				if(m_y != null)
				{
					PointF pt = (PointF)value;
					m_values[index] = pt.X;
					m_y[index] = pt.Y;
				}
				else
					m_values[index] = Convert.ToDouble(value);
				m_series.OnChanged();
			}
		}

		/// <summary>
		/// Appends a value (a PointF for the points) and returns its index.
		/// </summary>
		public int Add(object o)
		{
			if(m_y != null)
			{
				PointF pt = (PointF)o;
				m_values.Add(pt.X);
				m_y.Add(pt.Y);
			}
			else
				m_values.Add(Convert.ToDouble(o));
			m_series.OnChanged();
			return m_values.Count - 1;
		}

		/// <summary>
		/// Number of values; setting it cuts the array or pads it with zeros.
		/// </summary>
		public int Length
		{
			get { return m_y == null ? m_values.Count : Math.Min(m_values.Count, m_y.Count); }
			set
			{
				Resize(m_values, value);
				if(m_y != null)
					Resize(m_y, value);
				m_series.OnChanged();
			}
		}

		private static void Resize(List<double> list, int n)
		{
			if(list.Count > n)
				list.RemoveRange(n, list.Count - n);
			while(list.Count < n)
				list.Add(0);
		}
	}
}
