// Stand-in for C1.Win.C1Chart.Border, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart
{
	/// <summary>
	/// The frame of a styled part: none or a solid line, with rounded corners.
	/// </summary>
	public class Border
	{
		private Rounding m_rounding = new Rounding();

		public BorderStyleEnum BorderStyle { get; set; } = BorderStyleEnum.None;

		public Rounding Rounding
		{
			get { return m_rounding; }
		}
	}
}
