namespace CalroRen
{
	/// <summary>
	/// Summary description for bReluctorHall.
	/// </summary>
	public class bReluctorHall:WolfDataType
	{
		/// <summary>
		/// Byte 0 is Reluctor, byte 1 is Hall.
		/// </summary>
		public bReluctorHall()
		{
			this.Text = "Reluctor, Hall";
			this.Add("Reluctor",0);
			this.Add("Hall",1);
		}
	}
}
