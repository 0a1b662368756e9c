namespace CalroRen
{
	/// <summary>
	/// Summary description for b32mS.
	/// </summary>
	public class b32mS:WolfDataType
	{
		/// <summary>
		/// One byte in 0.125 ms steps, so 255 shows as 31.9 ms.
		/// </summary>
		public b32mS()
		{
			this.Text="mS";
			this.MinValue=0;
			this.MaxValue=32;
			this.BytesNeeded=1;
			this.SpecificNumberInfo.NumberDecimalDigits=1;
		}
		#region b32mS Methods
		/// <summary>
		/// Snaps to the nearest 0.125 ms with ties going down: 1.06 gives byte 8, which shows 1.0.
		/// Values above 31.875 stay on byte 255.
		/// </summary>
		public override string VerifyValue(string strVal, out byte obj)
		{
			double axi=0;
			double axiFloor=0;
			double dbl=double.Parse(strVal);
			byte byt=0;
			int cnt=0;
			for(cnt=1;cnt<256;cnt++)
			{
				byt=(byte)cnt;
				axi=cnt*0.125; 
				if(axi>=dbl) // found the cross over point from below to above
				{
					axiFloor=(cnt-1)*0.125;
					break;
				}
			}
			// cnt contains our cross over index

			if((axi-dbl) < (dbl-axiFloor)) // Find Closest point above or below
				dbl=axi;
			else
			{
				dbl=axiFloor;
				byt=(byte)(cnt-1);
			}
			obj=byt;

			return FormatValue(byt);
		}
		public override string FormatValue(byte val)
		{
			return (val*0.125).ToString("f",this.SpecificNumberInfo);
		}
		#endregion
	}
}
