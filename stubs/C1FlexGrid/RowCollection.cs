// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the grid's rows.
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// The rows, the first Fixed of them fixed (headings: not scrolled, selected or edited). In a
	/// bound grid the fixed rows come before one row per DataRow, so changing Fixed adds or removes
	/// rows at the top and keeps the bound ones.
	/// </summary>
	public class RowCollection
	{
		private C1FlexGrid m_fg;
		internal List<Row> m_alRows = new List<Row>();
		private int m_iFixed = 1;
		private int m_iDefaultSize = 17;

		internal RowCollection(C1FlexGrid fg)
		{
			m_fg = fg;
			m_alRows.Add(new Row(fg, null));
		}

		public Row this[int index]
		{
			get { return m_alRows[index]; }
		}

		/// <summary>
		/// Row height in pixels.
		/// </summary>
		public int DefaultSize
		{
			get { return m_iDefaultSize; }
			set { m_iDefaultSize = value; m_fg.Repaint(); }
		}

		/// <summary>
		/// Adds empty rows at the end or removes rows from the end.
		/// </summary>
		public int Count
		{
			get { return m_alRows.Count; }
			set
			{
				while (m_alRows.Count < value)
					m_alRows.Add(new Row(m_fg, null));
				if (value < m_alRows.Count)
					m_alRows.RemoveRange(value, m_alRows.Count - value);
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
						m_alRows.Insert(0, new Row(m_fg, null));
					for (; m_iFixed > value; m_iFixed--)
						m_alRows.RemoveAt(0);
				}
				m_iFixed = value;
				m_fg.LayoutChanged(true);
			}
		}
	}
}
