/*
 * Multiplies the raw reading by four, with base formatting; raw 250 gives 1000.
 */
namespace CalroRen
{
	public class rtFreq1020: rtData
	{
		public rtFreq1020(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue * 4;
		}
	}
}
