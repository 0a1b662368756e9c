using System;
using System.Drawing.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for numeric values with a FlashTrackBar; it edits as a plain UITypeEditor does until the design-time
	/// parts are written.
	/// </summary>
	public class FlashTrackBarValueEditor : UITypeEditor
	{
	}
}
