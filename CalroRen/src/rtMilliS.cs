/*
 * Multiplies by 16 and divides by 4096, which equals dividing by 256, and shows two decimals; raw
 * 512 gives 2.00 and raw 1000 gives 3.91.
 */
using System;
namespace CalroRen
{
	public class rtMilliS: rtData
	{
		public rtMilliS(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue*16/4096.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.00}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
