// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the arguments of BeforeEdit, SetupEditor and AfterEdit.
using System;

namespace C1.Win.C1FlexGrid
{
	public delegate void RowColEventHandler(object sender, RowColEventArgs e);

	/// <summary>
	/// The cell an edit event is about. Setting Cancel in BeforeEdit keeps the editor closed.
	/// </summary>
	public class RowColEventArgs : EventArgs
	{
		private int m_iRow;
		private int m_iCol;
		private bool m_bCancel = false;

		public RowColEventArgs(int row, int col)
		{
			m_iRow = row;
			m_iCol = col;
		}

		public int Row
		{
			get { return m_iRow; }
		}

		public int Col
		{
			get { return m_iCol; }
		}

		public bool Cancel
		{
			get { return m_bCancel; }
			set { m_bCancel = value; }
		}
	}
}
