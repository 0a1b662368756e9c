// Stand-in for C1.Win.C1Chart.Style, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// Colours, font, border and alignment of a part of the chart. Empty colours and a null font
	/// take the control's own.
	/// </summary>
	public class Style
	{
		private Border m_border = new Border();

		public Color BackColor { get; set; } = Color.Empty;

		public Color ForeColor { get; set; } = Color.Empty;

		public Font Font { get; set; } = null;

		/// <summary>
		/// Texts are centred; Center is the one alignment.
		/// </summary>
		public AlignHorzEnum HorizontalAlignment { get; set; } = AlignHorzEnum.Center;

		public Border Border
		{
			get { return m_border; }
		}
	}
}
