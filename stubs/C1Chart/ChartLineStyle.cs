// Stand-in for C1.Win.C1Chart.ChartLineStyle, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The line joining a series' points. An empty colour takes the control's ForeColor; a
	/// thickness of 0 draws no line.
	/// </summary>
	public class ChartLineStyle
	{
		public Color Color { get; set; } = Color.Empty;

		public LinePatternEnum Pattern { get; set; } = LinePatternEnum.Solid;

		public int Thickness { get; set; } = 1;
	}
}
