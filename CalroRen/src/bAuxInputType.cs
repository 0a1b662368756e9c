namespace CalroRen
{
	/// <summary>
	/// Summary description for bAuxInputType.
	/// </summary>
	public class bAuxInputType:WolfDataType
	{
		/// <summary>
		/// One raw byte with no choice list.
		/// </summary>
		public bAuxInputType()
		{
			this.Text="bAuxInputType";
			this.BytesNeeded=1;
		}
	}
}
