namespace CalroRen
{
	/// <summary>
	/// Summary description for b255VSpeed.
	/// </summary>
	public class b255VSpeed:bInteger
	{
		/// <summary>
		/// Uses bInteger's 0 to 255 byte handling as is.
		/// </summary>
		public b255VSpeed():base()
		{
		}
	}
}
