using System;
using System.Drawing.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for PointFF values with a Track2DBar; it edits as a plain UITypeEditor does until the design-time
	/// parts are written.
	/// </summary>
	public class Track2DBarValueEditor : UITypeEditor
	{
	}
}
