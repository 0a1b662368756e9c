// Stand-in for C1.Win.C1Chart3D.Chart3DAxis, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// An axis: its title, value labels and range.
	/// </summary>
	public class Chart3DAxis
	{
		private Chart3DValueLabelsCollection m_labels = new Chart3DValueLabelsCollection();

		/// <summary>
		/// Labels run along their axis (the Y labels upwards).
		/// </summary>
		public bool AnnoRotated { get; set; } = false;

		/// <summary>
		/// The axis is annotated with its ValueLabels.
		/// </summary>
		public AnnotationMethodEnum AnnoMethod { get; set; } = AnnotationMethodEnum.ValueLabels;

		public string Title { get; set; } = "";

		public Chart3DValueLabelsCollection ValueLabels
		{
			get { return m_labels; }
		}

		/// <summary>
		/// Range drawn along X and Y when Max is above Min (else the grid's own), and of Z's colour
		/// scale unless AutoMin/AutoMax.
		/// </summary>
		public double Min { get; set; } = 0;

		public double Max { get; set; } = 0;

		/// <summary>
		/// Z only: take the low end of the colour scale from the data instead of Min.
		/// </summary>
		public bool AutoMin { get; set; } = true;

		public bool AutoMax { get; set; } = true;
	}
}
