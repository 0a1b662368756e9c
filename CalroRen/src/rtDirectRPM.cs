/*
 * Unscaled engine speed with a range of 0 to 10000, a chart step of 1000, and raw values divided
 * by 40 for scaling.
 */
namespace CalroRen
{
	// 0 to 10000 RPM
	public class rtDirectRPM: rtDirect
	{
		public rtDirectRPM(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = 0;
			Max = 10000;
		}
		public override double ScaleRawValue(byte[] readArea, ref uint rawValue)
		{
			double scaledValue = ConvertedValue(readArea, ref rawValue);
			// Only rawValue is divided, after the converted value is taken; integer division turns
			// raw 4000 into 100 and 4039 into 100 as well.
			rawValue = rawValue / 40;
			return scaledValue;
		}
		public override double GetMaxY(double maxY)
		{
			double max = Max;
			if (maxY != 0)
			{
				for (int i = (int)Min; i <= Max; i += 1000)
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
