// Stand-in for C1.Win.C1Chart3D.Chart3DAxes, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// Settings shared by the axes.
	/// </summary>
	public class Chart3DAxes
	{
		/// <summary>
		/// Font of the axis labels and titles; null takes the control's.
		/// </summary>
		public Font AxisFont { get; set; } = null;
	}
}
