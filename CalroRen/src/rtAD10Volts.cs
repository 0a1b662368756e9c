/*
 * Scales the raw reading by 10/256 and shows two decimals; raw 128 gives 5.00 and raw 255 gives
 * 9.96.
 */
using System;
namespace CalroRen
{
	public class rtAD10Volts: rtData
	{
		public rtAD10Volts(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return (rawValue*10)/256.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.00}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
