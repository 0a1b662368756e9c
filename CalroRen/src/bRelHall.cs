using System;

namespace CalroRen
{
	/// <summary>
	/// Summary description for bRelHall.
	/// </summary>
	public class bRelHall:WolfDataType
	{
		/// <summary>
		/// Same choices as bReluctorHall with a different label.
		/// </summary>
		public bRelHall()
		{
			this.Text = "Sensor Type";
			this.Add("Reluctor",0);
			this.Add("Hall",1);
		}
	}
}
