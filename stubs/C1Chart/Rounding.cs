// Stand-in for C1.Win.C1Chart.Rounding, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart
{
	/// <summary>
	/// Corner radius of a border, in pixels.
	/// </summary>
	public class Rounding
	{
		public int All { get; set; } = 0;
	}
}
