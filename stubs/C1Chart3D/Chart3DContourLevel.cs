// Stand-in for C1.Win.C1Chart3D.Chart3DContourLevel, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// A contour level: where it begins and how its zone is filled (null: from the palette).
	/// </summary>
	public class Chart3DContourLevel
	{
		internal Chart3DContourLevel(double dValue)
		{
			Value = dValue;
		}

		internal double Value { get; private set; }

		public Chart3DContourStyle Style { get; set; } = null;
	}
}
