/*
 * Multiplies the raw reading by 2.88 and shows three decimals; raw 100 gives 288.000 and raw 5
 * gives 14.400.
 */
using System;
namespace CalroRen
{
	public class rtMsDeg: rtData
	{
		public rtMsDeg(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue * 2880 / 1000.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.000}", ConvertedValue(readArea, ref rawValue));
		}
	}

}
