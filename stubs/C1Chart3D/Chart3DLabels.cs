// Stand-in for C1.Win.C1Chart3D.Chart3DLabels, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// The chart's labels; the program sets only their default style.
	/// </summary>
	public class Chart3DLabels
	{
		private Chart3DStyle m_style = new Chart3DStyle();

		public Chart3DStyle DefaultStyle
		{
			get { return m_style; }
		}
	}
}
