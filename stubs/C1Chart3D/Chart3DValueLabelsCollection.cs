// Stand-in for C1.Win.C1Chart3D.Chart3DValueLabelsCollection, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Collections.Generic;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// Texts shown at given values along an axis.
	/// </summary>
	public class Chart3DValueLabelsCollection
	{
		private List<KeyValuePair<double, string>> m_list = new List<KeyValuePair<double, string>>();

		public void Clear()
		{
			m_list.Clear();
		}

		public void Add(double value, string text)
		{
			m_list.Add(new KeyValuePair<double, string>(value, text));
		}

		internal List<KeyValuePair<double, string>> Items
		{
			get { return m_list; }
		}
	}
}
