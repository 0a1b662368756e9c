namespace CalroRen
{
	/// <summary>
	/// Summary description for bkPa.
	/// </summary>
	public class bkPa:bInteger
	{
		/// <summary>
		/// Uses bInteger's 0 to 255 byte handling as is.
		/// </summary>
		public bkPa():base()
		{
		}
	}
}
