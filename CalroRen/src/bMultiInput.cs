namespace CalroRen
{
	/// <summary>
	/// Summary description for bMultiInput.
	/// </summary>
	public class bMultiInput:WolfDataType
	{
		/// <summary>
		/// One raw byte with no choice list.
		/// </summary>
		public bMultiInput()
		{
			Text="bMultiInput";
			BytesNeeded=1;
		}
	}
}
