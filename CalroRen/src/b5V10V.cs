namespace CalroRen
{
	/// <summary>
	/// Summary description for b5V10V.
	/// </summary>
	public class b5V10V:WolfDataType
	{
		/// <summary>
		/// Byte 0 is 5 volts, byte 1 is 10 volts.
		/// </summary>
		public b5V10V()
		{
			this.Text = "Output Voltage";
			this.Add("5 Volts",0);
			this.Add("10 Volts",1);
		}
	}
}
