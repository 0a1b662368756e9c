/*
 * Overrides nothing, so it behaves as rtData with the given offset and size.
 */
namespace CalroRen
{
public class rtDummy: rtData
{
	public rtDummy(ushort baseOffset, ushort size): base(baseOffset, size)
	{
	}
}
}
