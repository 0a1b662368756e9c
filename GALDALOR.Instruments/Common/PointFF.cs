using System;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A point in an instrument's unit coordinates that raises Updated on every change, so the
	/// object holding it can repaint.
	/// </summary>
	[Serializable]
	public class PointFF
	{
		#region Fields
		private float m_x;
		private float m_y;
		#endregion

		#region Initialization
		public PointFF(float x, float y)
		{
			m_x = x;
			m_y = y;
		}

		/// <summary>
		/// The designer writes negative coordinates as positive values with a sign flag; a set flag
		/// makes a positive coordinate negative.
		/// </summary>
		public PointFF(float x, float y, bool xNegative, bool yNegative) : this(x, y)
		{
			if (xNegative && m_x > 0) m_x = -m_x;
			if (yNegative && m_y > 0) m_y = -m_y;
		}
		#endregion

		/// <summary>
		/// Raised whenever X or Y is assigned.
		/// </summary>
		public event EventHandler Updated;

		#region Properties
		public float X
		{
			get { return m_x; }
			set
			{
				m_x = value;
				OnUpdated();
			}
		}

		public float Y
		{
			get { return m_y; }
			set
			{
				m_y = value;
				OnUpdated();
			}
		}
		#endregion

		private void OnUpdated()
		{
			if (Updated != null) Updated(this, EventArgs.Empty);
		}

		public static explicit operator PointF(PointFF p)
		{
			return new PointF(p.m_x, p.m_y);
		}

		public override string ToString()
		{
			return m_x.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + m_y.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
