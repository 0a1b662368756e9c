// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the arguments of ValidateEdit.
using System;

namespace C1.Win.C1FlexGrid
{
	public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

	/// <summary>
	/// Raised while the editor is still open, before its text is stored. Cancel keeps the old
	/// value; the editor stays open unless the handler ends the edit with FinishEditing(true).
	/// </summary>
	public class ValidateEditEventArgs : EventArgs
	{
		private int m_iRow;
		private bool m_bCancel = false;

		public ValidateEditEventArgs(int row)
		{
			m_iRow = row;
		}

		public int Row
		{
			get { return m_iRow; }
		}

		public bool Cancel
		{
			get { return m_bCancel; }
			set { m_bCancel = value; }
		}
	}
}
