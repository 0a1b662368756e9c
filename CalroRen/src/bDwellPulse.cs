namespace CalroRen
{
	/// <summary>
	/// Summary description for bDwellPulse.
	/// </summary>
	public class bDwellPulse:WolfDataType
	{
		/// <summary>
		/// Byte 0 is Dwell, byte 1 is Pulse.
		/// </summary>
		public bDwellPulse()
		{
			Text="Dwell, Pulse";
			Add("Dwell",0);
			Add("Pulse",1);
		}
	}
}
