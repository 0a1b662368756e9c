// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: a style's cell border.
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// The colour of the lines drawn at the right and bottom edge of each cell of the style.
	/// Unset, the line colour comes from the style the cell falls back on.
	/// </summary>
	public class CellBorder
	{
		private CellStyle m_cs;
		internal Color? m_clr;

		internal CellBorder(CellStyle cs)
		{
			m_cs = cs;
		}

		public Color Color
		{
			get { return m_cs.Pick(s => s.Border.m_clr, null); }
			set { m_clr = value; m_cs.Changed(); }
		}
	}
}
