// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the arguments of AfterSelChange.
using System;

namespace C1.Win.C1FlexGrid
{
	public delegate void RangeEventHandler(object sender, RangeEventArgs e);

	/// <summary>
	/// Raised after the selection changed; handlers read the new one from the grid's Selection.
	/// </summary>
	public class RangeEventArgs : EventArgs
	{
	}
}
