/*
 * Multiplies the raw reading by 15.625 and shows three decimals; raw 64 gives 1000.000 and raw 100
 * gives 1562.500.
 */
using System;
namespace CalroRen
{
	public class rtRPM15: rtData
	{
		public rtRPM15(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue*15.625;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.000}", ConvertedValue(readArea, ref rawValue));
		}

	}
}
