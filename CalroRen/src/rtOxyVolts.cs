/*
 * Scales the raw reading by 5/256, with base formatting; raw 128 gives 2.5.
 */
namespace CalroRen
{
	public class rtOxyVolts: rtData
	{
		public rtOxyVolts(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return (rawValue * 5) / 256.0;
		}

	}
}
