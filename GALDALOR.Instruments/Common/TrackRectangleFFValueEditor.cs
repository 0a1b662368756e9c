using System;
using System.Drawing.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for RectangleFF values with a TrackRectangleFF; it edits as a plain UITypeEditor does until the design-time
	/// parts are written.
	/// </summary>
	public class TrackRectangleFFValueEditor : UITypeEditor
	{
	}
}
