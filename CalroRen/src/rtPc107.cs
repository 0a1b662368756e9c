/*
 * Scales the raw reading by 107/256 with one decimal, so raw 255 gives 106.6, and rounds chart
 * tops up in steps of ten.
 */
using System;
namespace CalroRen
{
	// 0 to 110 percent
	public class rtPc107: rtData
	{
		public rtPc107(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = 0;
			Max = 110;
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return (rawValue * 107 / 256.0);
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
				// Steps 0, 10 ... 110; maxY 45 gives 50, while zero or 110 and above keeps Max.
				for (int i = (int)Min; i <= Max; i += 10)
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
