using System;
using System.Drawing.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for the toggle's elliptical shape; it edits as a plain UITypeEditor does until the design-time
	/// parts are written.
	/// </summary>
	public class ElipseConfigEditor : UITypeEditor
	{
	}
}
