// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: one grid row and the cells it keeps.
using System.Collections.Generic;
using System.Data;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// A grid row. A bound row reads and writes its scrollable cells in its DataRow; its fixed
	/// cells, and every cell of an unbound row, are kept here. Styles and check boxes are kept
	/// here for every cell, by column.
	/// </summary>
	public class Row
	{
		private C1FlexGrid m_fg;
		private bool m_bVisible = true;
		internal DataRow m_drData;
		internal Dictionary<int, object> m_htData = new Dictionary<int, object>();
		internal Dictionary<int, CellStyle> m_htStyle = new Dictionary<int, CellStyle>();
		internal Dictionary<int, CheckEnum> m_htCheck = new Dictionary<int, CheckEnum>();

		internal Row(C1FlexGrid fg, DataRow dr)
		{
			m_fg = fg;
			m_drData = dr;
		}

		/// <summary>
		/// A hidden row is neither drawn nor reached by the cursor keys or the mouse.
		/// </summary>
		public bool Visible
		{
			get { return m_bVisible; }
			set { m_bVisible = value; m_fg.Repaint(); }
		}

		/// <summary>
		/// The row's height on screen in pixels (every row has the rows' DefaultSize).
		/// </summary>
		public int HeightDisplay
		{
			get { return m_fg.Rows.DefaultSize; }
		}
	}
}
