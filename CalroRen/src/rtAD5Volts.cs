/*
 * Scales the raw reading by 5/256 and shows two decimals; raw 128 gives 2.50 and raw 255 gives
 * 4.98.
 */
using System;
namespace CalroRen
{
	public class rtAD5Volts: rtData
	{
		public rtAD5Volts(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return (rawValue*5)/256.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.00}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
