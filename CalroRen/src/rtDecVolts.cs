/*
 * Divides the raw reading by ten to give volts with one decimal, so raw 138 gives 13.8, and picks
 * a chart ceiling from even steps.
 */
using System;
namespace CalroRen
{
	// 0 to 26.0 volts
	public class rtDecVolts: rtData
	{
		public rtDecVolts(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = 0;
			Max = 26;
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
		public override double GetMaxY(double maxY)
		{
			double max = Max;
			if (maxY != 0)
			{
				// Steps 0, 2, 4 ... 26; maxY 13.8 gives 14, while a maxY of zero, or of 26 and
				// above, keeps Max.
				for (int i = (int)Min; i <= Max; i += 2)
				{
					if (i > maxY)
					{
						max = i;
						break;
					}
				}
			}
			return max;
		}
	}
}
