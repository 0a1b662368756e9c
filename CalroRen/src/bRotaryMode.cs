namespace CalroRen
{
	/// <summary>
	/// Summary description for bRotaryMode.
	/// </summary>
	public class bRotaryMode:WolfDataType
	{
		/// <summary>
		/// Bytes 0 to 3 select the rotary mode.
		/// </summary>
		public bRotaryMode()
		{
			this.Text = "Rotary Mode";
			this.Add("Off",0);
			this.Add("Twin Rotor Std",1);
			this.Add("Twin Rotor OEM",2);
			this.Add("Triple Rotor Std",3);
		}
	}
}
