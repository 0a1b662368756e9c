/*
 * Converts the raw reading to double first so the 65536 × 8 product cannot overflow, then divides
 * by a million; raw 100 gives 52.4288, shown as 52.
 */
using System;
namespace CalroRen
{
	public class rtTOFs: rtData
	{
		public rtTOFs(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return (double)rawValue*65536*8/1000000.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
