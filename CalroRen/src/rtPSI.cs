/*
 * Divides the raw reading by ten, so raw 147 gives 14.7, and sets the 0 to 30 range.
 */
namespace CalroRen
{
	// 0 to 30 psi
	public class rtPSI: rtData
	{
		public rtPSI(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = 0;
			Max = 30.0;
		}
		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			return rawValue / 10.0;
		}
	}
}
