/*
 * Maps the raw reading to degrees as raw times 90/256 minus 11.25, with two decimals; raw 0 gives
 * -11.25 and raw 128 gives 33.75.
 */
using System;
namespace CalroRen
{
	// -11.25 to 78.5 degrees before TDC
	public class rtIgnDeg: rtData
	{
		public rtIgnDeg(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = -11.25;
			Max = 78.5;
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return ((rawValue * 90 / 256.0) - 11.25);
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.00}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
