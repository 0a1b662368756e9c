/*
 * Leaves values unscaled and only rounds chart tops up to the next ten-step counted from Min.
 */
namespace CalroRen
{
	// direct with no scaling
	public class rtDirect: rtData
	{
		public rtDirect(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double GetMaxY(double maxY)
		{
			double max = Max;
			// There is no zero check here, so maxY 0 still takes the first step above it.
			for (int i = (int)Min; i <= Max; i += 10)
			{
				if (i > maxY)
				{
					max = i;
					break;
				}
			}
			return max;
		}
	}
}
