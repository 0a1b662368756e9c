/*
 * Multiplies the raw reading by 500, with base formatting; raw 7 gives 3500.
 */
namespace CalroRen
{
	public class rtRPM500: rtData
	{
		public rtRPM500(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue*500;
		}
	}
}
