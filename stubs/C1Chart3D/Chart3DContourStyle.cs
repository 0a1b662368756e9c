// Stand-in for C1.Win.C1Chart3D.Chart3DContourStyle, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The fill of a contour zone.
	/// </summary>
	public class Chart3DContourStyle
	{
		public Color FillColor { get; set; } = Color.Empty;
	}
}
