namespace CalroRen
{
	/// <summary>
	/// Summary description for bSignedInt.
	/// </summary>
	public class bSignedInt:WolfDataType
	{
		/// <summary>
		/// One byte shown with no decimals.
		/// </summary>
		public bSignedInt()
		{
			Text="bSignedInt";
			BytesNeeded=1;
			SpecificNumberInfo.NumberDecimalDigits=0;
		}
	}
}
