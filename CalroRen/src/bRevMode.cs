namespace CalroRen
{
	/// <summary>
	/// Summary description for bRevMode.
	/// </summary>
	public class bRevMode:WolfDataType
	{
		/// <summary>
		/// Bytes 0 to 2 select what the rev limit cuts.
		/// </summary>
		public bRevMode()
		{
			this.Text = "Rev Limit Mode";
			this.Add("Fuel Only",0);
			this.Add("Ignition Only",1);
			this.Add("Fuel & Ignition",2);
		}
	}
}
