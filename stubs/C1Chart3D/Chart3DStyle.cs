// Stand-in for C1.Win.C1Chart3D.Chart3DStyle, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// Colours, font, border and alignment of a part of the chart. Empty colours and a null font
	/// take the control's own.
	/// </summary>
	public class Chart3DStyle
	{
		private Chart3DBorder m_border = new Chart3DBorder();

		public Color BackColor { get; set; } = Color.Empty;

		public Color ForeColor { get; set; } = Color.Empty;

		public Font Font { get; set; } = null;

		/// <summary>
		/// Texts are centred; Center is the one alignment.
		/// </summary>
		public AlignHorzEnum HorizontalAlignment { get; set; } = AlignHorzEnum.Center;

		public Chart3DBorder Border
		{
			get { return m_border; }
		}
	}
}
