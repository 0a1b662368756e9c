// Stand-in for C1.Win.C1Chart3D.Chart3DContourStyles, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The palette for contour levels that have no style of their own.
	/// </summary>
	public class Chart3DContourStyles
	{
		private Chart3DContourStylesCollection m_colors = new Chart3DContourStylesCollection();
		private ColorSetEnum m_colorSet;

		public Chart3DContourStyles()
		{
			ColorSet = ColorSetEnum.Standard;
		}

		public Chart3DContourStylesCollection Colors
		{
			get { return m_colors; }
		}

		/// <summary>
		/// Setting it fills Colors with that set: Standard runs from blue through green and yellow
		/// to red.
		/// </summary>
		public ColorSetEnum ColorSet
		{
			get { return m_colorSet; }
			set
			{
				m_colorSet = value;
				m_colors.Clear();
				foreach(Color clr in new Color[] { Color.Blue, Color.DodgerBlue, Color.Cyan, Color.SpringGreen, Color.Lime,
					Color.GreenYellow, Color.Yellow, Color.Orange, Color.OrangeRed, Color.Red })
					m_colors.Add(clr);
			}
		}
	}
}
