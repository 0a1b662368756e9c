/*
 * Reuses the rtPSI scaling unchanged: raw divided by ten, with a range of 0 to 30.
 */
namespace CalroRen
{
	public class rtAFR: rtPSI
	{
		public rtAFR(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
	}
}
