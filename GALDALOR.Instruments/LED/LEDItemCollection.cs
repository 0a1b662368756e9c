using System;
using System.Collections;
using System.ComponentModel;

namespace GALDALOR.Instruments.LED
{
	/// <summary>
	/// The lamps of an LED, each holding the name of the style it is drawn in.
	/// </summary>
	public class LEDItemCollection
	{
		LED _led;
		ArrayList _styleNames = new ArrayList();

		internal LEDItemCollection(LED led)
		{
			_led = led;
		}

		#region UpdateItem
		/// <summary>
		/// Gives lamp index the style called styleName. Lamps never given a style, and lamps
		/// whose style name is not in Styles, are drawn in the first style.
		/// </summary>
		[Description("Sets the style of the lamp at index.")]
		public void UpdateItem(int index, string styleName)
		{
			while (_styleNames.Count <= index) _styleNames.Add(null);
			_styleNames[index] = styleName;
			_led.StaticUpdate();
		}
		#endregion

		/// <summary>
		/// The style name given to lamp index, or null when none was given.
		/// </summary>
		internal string GetStyleName(int index)
		{
			if (index < _styleNames.Count) return (string)_styleNames[index];
			return null;
		}
	}
}
