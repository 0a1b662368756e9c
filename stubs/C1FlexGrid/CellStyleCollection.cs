// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the grid's named styles.
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// The grid's styles by name. "Normal" (unstyled scrollable cells) and "Fixed" (unstyled fixed
	/// cells) are always there and have every property set.
	/// </summary>
	public class CellStyleCollection
	{
		private C1FlexGrid m_fg;
		private Dictionary<string, CellStyle> m_htStyles = new Dictionary<string, CellStyle>();
		private CellStyle m_csNormal;
		internal CellStyle m_csFixed;

		internal CellStyleCollection(C1FlexGrid fg)
		{
			m_fg = fg;
			m_csNormal = Add("Normal");
			m_csNormal.BackColor = SystemColors.Window;
			m_csNormal.ForeColor = SystemColors.WindowText;
			m_csNormal.TextAlign = TextAlignEnum.LeftCenter;
			m_csNormal.TextEffect = TextEffectEnum.Flat;
			m_csNormal.Border.Color = Color.LightGray;
			m_csFixed = Add("Fixed", "Normal");
			m_csFixed.BackColor = SystemColors.Control;
			m_csFixed.ForeColor = SystemColors.ControlText;
			m_csFixed.Border.Color = SystemColors.ControlDark;
		}

		public CellStyle Normal
		{
			get { return m_csNormal; }
		}

		/// <summary>
		/// The style of that name, or null.
		/// </summary>
		public CellStyle this[string name]
		{
			get
			{
				CellStyle cs;
				m_htStyles.TryGetValue(name, out cs);
				return cs;
			}
		}

		public bool Contains(string name)
		{
			return m_htStyles.ContainsKey(name);
		}

		/// <summary>
		/// Adds an empty style of that name; if the name exists, returns the existing style.
		/// </summary>
		public CellStyle Add(string name)
		{
			return Add(name, null);
		}

		/// <summary>
		/// As Add(name), the new style taking what it does not set from the style basedOn.
		/// </summary>
		public CellStyle Add(string name, string basedOn)
		{
			CellStyle cs = this[name];
			if (cs == null)
			{
				cs = new CellStyle(m_fg, basedOn == null ? null : this[basedOn]);
				m_htStyles.Add(name, cs);
			}
			return cs;
		}
	}
}
