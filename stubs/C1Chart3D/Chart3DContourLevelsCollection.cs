// Stand-in for C1.Win.C1Chart3D.Chart3DContourLevelsCollection, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Collections.Generic;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The Z values where contour levels begin.
	/// </summary>
	public class Chart3DContourLevelsCollection
	{
		private List<Chart3DContourLevel> m_list = new List<Chart3DContourLevel>();

		public Chart3DContourLevel this[int index]
		{
			get { return m_list[index]; }
		}

		public void Add(double level)
		{
			m_list.Add(new Chart3DContourLevel(level));
		}

		public void Clear()
		{
			m_list.Clear();
		}

		/// <summary>
		/// Index of the highest level at or below z, -1 if none.
		/// </summary>
		internal int IndexOf(double z)
		{
			int k = -1;
			for(int i = 0; i < m_list.Count; i++)
				if(m_list[i].Value <= z && (k < 0 || m_list[i].Value >= m_list[k].Value))
					k = i;
			return k;
		}
	}
}
