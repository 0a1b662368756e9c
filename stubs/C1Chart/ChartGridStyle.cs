// Stand-in for C1.Win.C1Chart.ChartGridStyle, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// Grid lines drawn across the plot at an axis's annotated values.
	/// </summary>
	public class ChartGridStyle
	{
		public Color Color { get; set; } = Color.Gray;

		public LinePatternEnum Pattern { get; set; } = LinePatternEnum.Solid;

		public bool Visible { get; set; } = false;
	}
}
