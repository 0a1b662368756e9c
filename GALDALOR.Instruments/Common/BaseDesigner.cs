using System;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The designer the instrument designers derive from; it adds nothing to ControlDesigner yet.
	/// </summary>
	public class BaseDesigner : ControlDesigner
	{
	}
}
