/*
 * Divides the raw reading by ten and shows one decimal, so raw 1013 gives 101.3; Min and Max set
 * the range at 0 to 6553.
 */
using System;
namespace CalroRen
{
	// 0 to 6553.5 kPa (and psi)
	public class rtBoost: rtData
	{
		public rtBoost(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = 0;
			Max = 6553;
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue / 10.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.0}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
