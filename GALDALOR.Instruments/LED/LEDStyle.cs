using System;
using System.Drawing;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LED
{
	/// <summary>
	/// A named look for the lamps of an LED: the images and colours of the lit and unlit lamp and
	/// the shape drawn when no image is found.
	/// </summary>
	public class LEDStyle
	{
		internal string _name;
		internal string _onImage;
		internal string _offImage;
		internal Color _onColor;
		internal Color _offColor;
		internal LEDShapeStyle _shape;

		internal LEDStyle(string name)
		{
			_name = name;
		}
	}
}
