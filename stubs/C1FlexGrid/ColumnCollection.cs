// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the grid's columns.
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// The columns, the first Fixed of them fixed (row headings: not scrolled, selected or
	/// edited). In a bound grid the fixed columns come before one column per DataColumn, so
	/// changing Fixed adds or removes columns at the left and keeps the bound ones.
	/// </summary>
	public class ColumnCollection
	{
		private C1FlexGrid m_fg;
		internal List<Column> m_alCols = new List<Column>();
		private int m_iFixed = 0;
		internal int m_iDefaultWidth = 64;

		internal ColumnCollection(C1FlexGrid fg)
		{
			m_fg = fg;
		}

		public Column this[int index]
		{
			get { return m_alCols[index]; }
		}

		/// <summary>
		/// Adds columns of the default width at the end or removes columns from the end.
		/// </summary>
		public int Count
		{
			get { return m_alCols.Count; }
			set
			{
				while (m_alCols.Count < value)
					m_alCols.Add(new Column(m_fg, m_iDefaultWidth));
				if (value < m_alCols.Count)
					m_alCols.RemoveRange(value, m_alCols.Count - value);
				m_fg.LayoutChanged(false);
			}
		}

		public int Fixed
		{
			get { return m_iFixed; }
			set
			{
				if (m_fg.DataSource != null)
				{
					for (; m_iFixed < value; m_iFixed++)
						m_alCols.Insert(0, new Column(m_fg, m_iDefaultWidth));
					for (; m_iFixed > value; m_iFixed--)
						m_alCols.RemoveAt(0);
				}
				m_iFixed = value;
				m_fg.LayoutChanged(true);
			}
		}
	}
}
