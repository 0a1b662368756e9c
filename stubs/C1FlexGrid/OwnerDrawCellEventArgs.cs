// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the arguments of OwnerDrawCell.
using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
	public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

	/// <summary>
	/// One cell about to be painted. DrawCell paints the grid's own rendering of it; Handled
	/// tells the grid that the handler has painted the cell and it must not paint it again.
	/// </summary>
	public class OwnerDrawCellEventArgs : EventArgs
	{
		private C1FlexGrid m_fg;
		private Graphics m_g;
		private int m_iRow;
		private int m_iCol;
		private Rectangle m_rcBounds;
		private bool m_bHandled = false;

		internal OwnerDrawCellEventArgs(C1FlexGrid fg, Graphics g, int row, int col, Rectangle bounds)
		{
			m_fg = fg;
			m_g = g;
			m_iRow = row;
			m_iCol = col;
			m_rcBounds = bounds;
		}

		public int Row
		{
			get { return m_iRow; }
		}

		public int Col
		{
			get { return m_iCol; }
		}

		public Graphics Graphics
		{
			get { return m_g; }
		}

		public Rectangle Bounds
		{
			get { return m_rcBounds; }
		}

		public bool Handled
		{
			get { return m_bHandled; }
			set { m_bHandled = value; }
		}

		public void DrawCell(DrawCellFlags flags)
		{
			m_fg.PaintCell(m_g, m_iRow, m_iCol, m_rcBounds, flags);
		}
	}
}
