// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: one grid column.
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	public class Column
	{
		private C1FlexGrid m_fg;
		private int m_iWidth;
		private bool m_bVisible = true;
		private bool m_bAllowEditing = true;
		private Control m_ctlEditor = null;

		internal Column(C1FlexGrid fg, int width)
		{
			m_fg = fg;
			m_iWidth = width;
		}

		/// <summary>
		/// Width in pixels.
		/// </summary>
		public int Width
		{
			get { return m_iWidth; }
			set { m_iWidth = value; m_fg.Repaint(); }
		}

		/// <summary>
		/// A hidden column is neither drawn nor reached by the cursor keys or the mouse.
		/// </summary>
		public bool Visible
		{
			get { return m_bVisible; }
			set { m_bVisible = value; m_fg.Repaint(); }
		}

		/// <summary>
		/// False keeps every cell of the column from being edited.
		/// </summary>
		public bool AllowEditing
		{
			get { return m_bAllowEditing; }
			set { m_bAllowEditing = value; }
		}

		/// <summary>
		/// A control of the form's own used instead of the grid's editor for this column; its Text
		/// is the edited value. A ComboBox ends the edit when an item is picked.
		/// </summary>
		public Control Editor
		{
			get { return m_ctlEditor; }
			set { m_ctlEditor = value; }
		}
	}
}
