using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LED
{
	/// <summary>
	/// The named lamp styles of an LED. Lamps refer to them by name (LEDItemCollection.UpdateItem).
	/// </summary>
	public class LEDStyleCollection
	{
		LED _led;
		ArrayList _list = new ArrayList();

		internal LEDStyleCollection(LED led)
		{
			_led = led;
		}

		#region Create
		/// <summary>
		/// Defines the style called name, or redefines it when the name is already there.
		/// onImage and offImage name images of the LED's Images; "[none]", or a name not found
		/// there, draws the lamp in its colour and shape instead.
		/// </summary>
		[Description("Creates or updates the named LED style.")]
		public LEDStyle Create(string name, string onImage, string offImage, Color onColor, Color offColor, LEDShapeStyle shape)
		{
			LEDStyle style = Find(name);
			if (style == null)
			{
				style = new LEDStyle(name);
				_list.Add(style);
			}
			style._onImage = onImage;
			style._offImage = offImage;
			style._onColor = onColor;
			style._offColor = offColor;
			style._shape = shape;
			_led.StaticUpdate();
			return style;
		}
		#endregion

		#region Find
		/// <summary>
		/// The style called name, or null.
		/// </summary>
		internal LEDStyle Find(string name)
		{
			foreach (LEDStyle style in _list)
				if (style._name == name) return style;
			return null;
		}

		/// <summary>
		/// The style called name; the first style when there is none of that name (or name is
		/// null); null only when the collection is empty.
		/// </summary>
		internal LEDStyle FindOrFirst(string name)
		{
			LEDStyle style = Find(name);
			if (style == null && _list.Count > 0) style = (LEDStyle)_list[0];
			return style;
		}
		#endregion
	}
}
