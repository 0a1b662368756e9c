namespace CalroRen
{
	/// <summary>
	/// Summary description for bMultiInputSwitchPoint.
	/// </summary>
	public class bMultiInputSwitchPoint:bInteger
	{
		/// <summary>
		/// Uses bInteger's 0 to 255 byte handling as is.
		/// </summary>
		public bMultiInputSwitchPoint():base()
		{
		}
	}
}
