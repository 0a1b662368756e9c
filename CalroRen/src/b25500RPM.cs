namespace CalroRen
{
	/// <summary>
	/// Summary description for b25500RPM.
	/// </summary>
	public class b25500RPM:WolfDataType
	{
		/// <summary>
		/// One byte in steps of 100 RPM, 0 to 25500.
		/// </summary>
		public b25500RPM()
		{
			this.Text="RPM";
			this.MinValue=0;
			this.MaxValue=25500;
			this.BytesNeeded=1;
			this.SpecificNumberInfo.NumberDecimalDigits=0;
		}

		#region AFRFlat25500RPM Methods
		/// <summary>
		/// Snaps to the nearest 100 with ties going down: 1250 gives byte 12, 1251 gives 13. Input
		/// is not clamped first; values above 25500 stay on byte 255.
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
				axi=cnt*100; // 0<=> 25500 step 100
				if(axi>=dbl) // found the cross over point from below to above
				{
					axiFloor=(cnt-1)*100;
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
			return ((double)(val*100)).ToString("f",this.SpecificNumberInfo);
		}
		#endregion
	}
}
