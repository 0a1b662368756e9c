using System;
using System.Collections;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The serializable contents of an ImageCollection as a form's resources keep it: the names
	/// and images in collection order.
	/// </summary>
	[Serializable]
	public class XMLDataType
	{
		internal ArrayList _names = new ArrayList();
		internal ArrayList _images = new ArrayList();
	}
}
