using System;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A rectangle in an instrument's unit coordinates that raises Updated on every change, so the
	/// object holding it can repaint.
	/// </summary>
	[Serializable]
	public class RectangleFF
	{
		#region Fields
		private float m_x;
		private float m_y;
		private float m_width;
		private float m_height;
		#endregion

		#region Initialization
		public RectangleFF(float x, float y, float w, float h)
		{
			m_x = x;
			m_y = y;
			m_width = w;
			m_height = h;
		}

		/// <summary>
		/// The designer writes a negative X or Y as a positive value with a sign flag; a set flag
		/// makes a positive coordinate negative.
		/// </summary>
		public RectangleFF(float x, float y, float w, float h, bool xNegative, bool yNegative) : this(x, y, w, h)
		{
			if (xNegative && m_x > 0) m_x = -m_x;
			if (yNegative && m_y > 0) m_y = -m_y;
		}
		#endregion

		/// <summary>
		/// Raised whenever X, Y, Width or Height is assigned.
		/// </summary>
		public event EventHandler Updated;

		#region Properties
		public float X
		{
			get { return m_x; }
			set { m_x = value; OnUpdated(); }
		}

		public float Y
		{
			get { return m_y; }
			set { m_y = value; OnUpdated(); }
		}

		public float Width
		{
			get { return m_width; }
			set { m_width = value; OnUpdated(); }
		}

		public float Height
		{
			get { return m_height; }
			set { m_height = value; OnUpdated(); }
		}
		#endregion

		private void OnUpdated()
		{
			if (Updated != null) Updated(this, EventArgs.Empty);
		}

		public static explicit operator RectangleF(RectangleFF r)
		{
			return new RectangleF(r.m_x, r.m_y, r.m_width, r.m_height);
		}
	}
}
