namespace CalroRen
{
	// direct with no scaling, signed. And no GetMaxY.
	public class rtSDirect: rtData
	{
		/// <summary>
		/// This is signed and has no GetMaxY override.
		/// </summary>
		public rtSDirect(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
	}
}
