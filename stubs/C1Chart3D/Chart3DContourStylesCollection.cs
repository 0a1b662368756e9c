// Stand-in for C1.Win.C1Chart3D.Chart3DContourStylesCollection, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// Palette of contour fill styles, lowest level first.
	/// </summary>
	public class Chart3DContourStylesCollection
	{
		private List<Chart3DContourStyle> m_list = new List<Chart3DContourStyle>();

		public void Clear()
		{
			m_list.Clear();
		}

		internal void Add(Color clr)
		{
			Chart3DContourStyle style = new Chart3DContourStyle();
			style.FillColor = clr;
			m_list.Add(style);
		}

		internal int Count
		{
			get { return m_list.Count; }
		}

		/// <summary>
		/// Fill colour for level k (the last one for levels past the end); empty with no palette.
		/// </summary>
		internal Color ColourAt(int k)
		{
			if(m_list.Count == 0 || k < 0)
				return Color.Empty;
			return m_list[Math.Min(k, m_list.Count - 1)].FillColor;
		}
	}
}
