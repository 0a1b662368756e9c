/*
 * Multiplies the raw reading by 0.016 and shows three decimals; for example, raw 1000 gives 16.000
 * and raw 25 gives 0.400.
 */
using System;
namespace CalroRen
{
	public class rt16uSmS: rtData
	{
		public rt16uSmS(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue * 0.016;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.000}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
