namespace CalroRen
{
	/// <summary>
	/// Summary description for bMultiInputHysteresis.
	/// </summary>
	public class bMultiInputHysteresis:bInteger
	{
		/// <summary>
		/// Uses bInteger's 0 to 255 byte handling as is.
		/// </summary>
		public bMultiInputHysteresis():base()
		{
		}
	}
}
