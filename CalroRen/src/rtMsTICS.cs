/*
 * Converts raw ticks to milliseconds at 8 per thousand, so raw 1000 gives 8.000, shown with three
 * decimals; rtMsTICS32 and rtSMsTICS reuse this conversion.
 */
using System;
namespace CalroRen
{
	public class rtMsTICS: rtData
	{
		public rtMsTICS(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue * 8 / 1000.0;
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			return String.Format("{0:0.000}", ConvertedValue(readArea, ref rawValue));
		}
	}

	public class rtMsTICS32: rtMsTICS
	{
		public rtMsTICS32(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = 0;
			Max = 32;
		}
		public override double ScaleRawValue(byte[] readArea, ref uint rawValue)
		{
			double scaledValue = ConvertedValue(readArea, ref rawValue);
			// Only rawValue is divided, after conversion; raw 1000 becomes 31, while the returned
			// value stays 8.0.
			rawValue = rawValue / 32;
			return scaledValue;
		}
	}

	/// <summary>
	/// Same conversion and formatting as rtMsTICS, with no range set.
	/// </summary>
	public class rtSMsTICS: rtMsTICS
	{
		public rtSMsTICS(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
	}
}
