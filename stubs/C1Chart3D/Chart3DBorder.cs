// Stand-in for C1.Win.C1Chart3D.Chart3DBorder, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The frame of a styled part: none or a solid line.
	/// </summary>
	public class Chart3DBorder
	{
		public BorderStyleEnum BorderStyle { get; set; } = BorderStyleEnum.None;
	}
}
