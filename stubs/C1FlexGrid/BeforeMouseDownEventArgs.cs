// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the argument type of a handler frmGrid declares but never attaches.
using System;

namespace C1.Win.C1FlexGrid
{
	public class BeforeMouseDownEventArgs : EventArgs
	{
		private bool m_bCancel = false;

		public bool Cancel
		{
			get { return m_bCancel; }
			set { m_bCancel = value; }
		}
	}
}
