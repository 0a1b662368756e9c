/*
 * Subtracts 64 from the raw reading, so raw 0 gives -64 and raw 90 gives 26, and rounds chart tops
 * up in steps of ten.
 */
namespace CalroRen
{
	// -64 to 192 degrees C
	public class rtCP64: rtData
	{
		public rtCP64(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = -64;
			Max = 192;
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue - 64.0;
		}
		public override double GetMaxY(double maxY)
		{
			double max = Max;
			if (maxY != 0)
			{
				// Steps -64, -54 ... 186; maxY 25 gives 26, while zero or 186 and above keeps Max.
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
