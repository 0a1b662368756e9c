// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: a named cell style.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// A named set of cell properties. Only the properties set on a style (or on the style it was
	/// based on) are its own; the rest come from Normal, or for fixed cells from the grid's fixed
	/// style, when a cell is painted.
	/// </summary>
	public class CellStyle
	{
		private C1FlexGrid m_fg;
		private CellStyle m_csBase;
		private CellBorder m_cbBorder;
		private Color? m_clrBack;
		private Color? m_clrFore;
		private TextAlignEnum? m_taAlign;
		private TextEffectEnum? m_teEffect;
		private Type m_tData;
		private string m_strComboList;

		internal CellStyle(C1FlexGrid fg, CellStyle csBase)
		{
			m_fg = fg;
			m_csBase = csBase;
			m_cbBorder = new CellBorder(this);
		}

		#region Properties

		public Color BackColor
		{
			get { return Pick(s => s.m_clrBack, null); }
			set { m_clrBack = value; Changed(); }
		}

		public Color ForeColor
		{
			get { return Pick(s => s.m_clrFore, null); }
			set { m_clrFore = value; Changed(); }
		}

		public TextAlignEnum TextAlign
		{
			get { return Pick(s => s.m_taAlign, null); }
			set { m_taAlign = value; Changed(); }
		}

		public TextEffectEnum TextEffect
		{
			get { return Pick(s => s.m_teEffect, null); }
			set { m_teEffect = value; Changed(); }
		}

		public CellBorder Border
		{
			get { return m_cbBorder; }
		}

		/// <summary>
		/// The type an edited text is converted to before it is stored.
		/// </summary>
		public Type DataType
		{
			get { return m_tData != null || m_csBase == null ? m_tData : m_csBase.DataType; }
			set { m_tData = value; }
		}

		/// <summary>
		/// Items separated by '|'; a cell of this style is edited with a drop-down list of them.
		/// </summary>
		public string ComboList
		{
			get { return m_strComboList != null || m_csBase == null ? m_strComboList : m_csBase.ComboList; }
			set { m_strComboList = value; }
		}

		#endregion

		/// <summary>
		/// The value of one property: from this style, else the style it is based on, else the
		/// fallback style (Normal when none is given).
		/// </summary>
		internal T Pick<T>(Func<CellStyle, T?> f, CellStyle csFallback) where T : struct
		{
			for (CellStyle cs = this; cs != null; cs = cs.m_csBase)
				if (f(cs).HasValue)
					return f(cs).Value;
			if (csFallback == null)
				csFallback = m_fg.Styles.Normal;
			return csFallback == this ? default(T) : csFallback.Pick(f, m_fg.Styles.Normal);
		}

		internal void Changed()
		{
			m_fg.Repaint();
		}

		/// <summary>
		/// Draws text (and an image before it, if given) in the style's colour and alignment with
		/// the grid's font. Unless flags is ForeColor alone, the background and border are drawn
		/// first.
		/// </summary>
		public void Render(Graphics g, Rectangle rc, string text, Image img, DrawCellFlags flags)
		{
			Draw(g, rc, text, img, flags, null, false);
		}

		/// <summary>
		/// Render with the fallback style for unset properties; bHighlight draws the cell in the
		/// system's selection colours.
		/// </summary>
		internal void Draw(Graphics g, Rectangle rc, string text, Image img, DrawCellFlags flags, CellStyle csFallback, bool bHighlight)
		{
			if (flags != DrawCellFlags.ForeColor)
			{
				using (SolidBrush sb = new SolidBrush(bHighlight ? SystemColors.Highlight : Pick(s => s.m_clrBack, csFallback)))
					g.FillRectangle(sb, rc);
				using (Pen p = new Pen(Pick(s => s.Border.m_clr, csFallback)))
				{
					g.DrawLine(p, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
					g.DrawLine(p, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
				}
			}
			if (img != null)
			{
				g.DrawImage(img, rc.Left + 2, rc.Top + (rc.Height - img.Height) / 2);
				rc = Rectangle.FromLTRB(rc.Left + img.Width + 2, rc.Top, rc.Right, rc.Bottom);
			}
			TextFormatFlags tf = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
			switch (Pick(s => s.m_taAlign, csFallback))
			{
				case TextAlignEnum.CenterCenter: tf |= TextFormatFlags.HorizontalCenter; break;
				case TextAlignEnum.RightCenter: tf |= TextFormatFlags.Right; break;
			}
			Color clr = bHighlight ? SystemColors.HighlightText : Pick(s => s.m_clrFore, csFallback);
			TextRenderer.DrawText(g, text, m_fg.Font, rc, clr, tf);
		}
	}
}
