using System;
using System.Drawing.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for a control's background picture from its Images; it edits as a plain UITypeEditor does until the design-time
	/// parts are written.
	/// </summary>
	public class IconDropDownParent : UITypeEditor
	{
	}
}
