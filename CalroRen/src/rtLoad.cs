/*
 * Scales the raw reading by 115/256 and shows one decimal; raw 128 gives 57.5 and raw 255 gives
 * 114.6.
 */
using System;
namespace CalroRen
{
	public class rtLoad: rtData
	{
		public rtLoad(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue*115/256.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.0}", ConvertedValue(readArea, ref rawValue));
		}
	}
}
