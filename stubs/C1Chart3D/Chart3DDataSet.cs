// Stand-in for C1.Win.C1Chart3D.Chart3DDataSet, part of a commercial 3-D chart control that is not available
// here (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// Base of the chart's data sets.
	/// </summary>
	public class Chart3DDataSet
	{
		/// <summary>
		/// Raised when the data is replaced, so the chart showing it redraws.
		/// </summary>
		internal event EventHandler Changed;

		internal Chart3DDataSet()
		{
		}

		internal void OnChanged()
		{
			if(Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}
}
