// Stand-in for C1.Win.C1Chart.Title, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The chart's header text, drawn over the chart at Location.
	/// </summary>
	public class Title
	{
		private C1Chart m_chart;
		private Style m_style = new Style();
		private string m_strText = "";
		private Point m_location = Point.Empty;
		private Size m_size = Size.Empty;

		internal Title(C1Chart chart)
		{
			m_chart = chart;
		}

		public Style Style
		{
			get { return m_style; }
		}

		public string Text
		{
			get { return m_strText; }
			set
			{
				m_strText = value == null ? "" : value;
				m_chart.Changed();
			}
		}

		public Point Location
		{
			get { return m_location; }
			set
			{
				m_location = value;
				m_chart.Changed();
			}
		}

		/// <summary>
		/// Size of the header box; a zero width runs to the control's right edge, a zero height
		/// takes one line of the font.
		/// </summary>
		public Size Size
		{
			get { return m_size; }
			set
			{
				m_size = value;
				m_chart.Changed();
			}
		}

		internal void Draw(Graphics g)
		{
			if(m_strText.Length == 0)
				return;
			Font f = m_style.Font == null ? m_chart.Font : m_style.Font;
			Rectangle rc = new Rectangle(m_location.X, m_location.Y,
				m_size.Width > 0 ? m_size.Width : m_chart.Width - m_location.X,
				m_size.Height > 0 ? m_size.Height : f.Height);
			if(!m_style.BackColor.IsEmpty)
				using(Brush br = new SolidBrush(m_style.BackColor))
					g.FillRectangle(br, rc);
			using(Brush br = new SolidBrush(m_style.ForeColor.IsEmpty ? m_chart.ForeColor : m_style.ForeColor))
			using(StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				g.DrawString(m_strText, f, br, rc, sf);
			}
		}
	}
}
