namespace CalroRen
{
	/// <summary>
	/// Summary description for bBoostCutMode.
	/// </summary>
	public class bBoostCutMode:WolfDataType
	{
		/// <summary>
		/// Indexes 0 to 2 are the bytes stored in the ECU.
		/// </summary>
		public bBoostCutMode()
		{
			this.Text = "Boost Cut Method";
			this.Add("Rev Limit",0);
			this.Add("Rev Limit & Valve Position",1);
			this.Add("Valve Position",2);
		}
	}
}
