// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: a block of cells.
namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// Rows r1..r2 by columns c1..c2 of a grid, with r1 &lt;= r2 and c1 &lt;= c2.
	/// </summary>
	public struct CellRange
	{
		public int r1, c1, r2, c2;
		private C1FlexGrid m_fg;

		internal CellRange(C1FlexGrid fg, int row1, int col1, int row2, int col2)
		{
			m_fg = fg;
			r1 = System.Math.Min(row1, row2);
			r2 = System.Math.Max(row1, row2);
			c1 = System.Math.Min(col1, col2);
			c2 = System.Math.Max(col1, col2);
		}

		/// <summary>
		/// Gets the style of the top-left cell (null if it has none); sets the style of every
		/// cell in the range.
		/// </summary>
		public CellStyle Style
		{
			get { return m_fg.GetCellStyle(r1, c1); }
			set
			{
				for (int r = r1; r <= r2; r++)
					for (int c = c1; c <= c2; c++)
						m_fg.Cell(r, c).m_htStyle[c] = value;
				m_fg.Repaint();
			}
		}
	}
}
