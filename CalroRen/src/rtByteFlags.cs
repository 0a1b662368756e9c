/*
 * Adds no behaviour of its own; all conversion and formatting come from rtData.
 */
namespace CalroRen
{
	public class rtByteFlags: rtData
	{
		public rtByteFlags(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
	}
}
