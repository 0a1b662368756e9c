// Stand-in for C1.Win.C1Chart3D.Chart3DView, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The viewing angles (degrees), zoom and shift of the surface. Kept for the program, which
	/// changes and saves them; this stand-in draws the grid flat from above and does not turn it.
	/// </summary>
	public class Chart3DView
	{
		public float XScale { get; set; } = 1;

		public int RotationX { get; set; } = 0;

		public int RotationY { get; set; } = 0;

		public int RotationZ { get; set; } = 0;

		public float ViewportScale { get; set; } = 1;

		public float ViewportHorizontalShift { get; set; } = 0;

		public float ViewportVerticalShift { get; set; } = 0;
	}
}
