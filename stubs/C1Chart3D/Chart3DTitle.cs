// Stand-in for C1.Win.C1Chart3D.Chart3DTitle, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The chart's header text, drawn over the chart at Location.
	/// </summary>
	public class Chart3DTitle
	{
		private Chart3DStyle m_style = new Chart3DStyle();

		public Chart3DStyle Style
		{
			get { return m_style; }
		}

		public string Text { get; set; } = "";

		public Point Location { get; set; } = Point.Empty;

		/// <summary>
		/// Size of the header box; a zero width runs to the control's right edge, a zero height
		/// takes one line of the font.
		/// </summary>
		public Size Size { get; set; } = Size.Empty;

		public bool Visible { get; set; } = true;

		internal void Draw(Graphics g, C1Chart3D chart)
		{
			if(!Visible || string.IsNullOrEmpty(Text))
				return;
			Font f = m_style.Font == null ? chart.Font : m_style.Font;
			Rectangle rc = new Rectangle(Location.X, Location.Y, Size.Width > 0 ? Size.Width : chart.Width - Location.X,
				Size.Height > 0 ? Size.Height : f.Height);
			if(!m_style.BackColor.IsEmpty)
				using(Brush br = new SolidBrush(m_style.BackColor))
					g.FillRectangle(br, rc);
			using(Brush br = new SolidBrush(m_style.ForeColor.IsEmpty ? chart.ForeColor : m_style.ForeColor))
			using(StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				g.DrawString(Text, f, br, rc, sf);
			}
		}
	}
}
