using System;

namespace CalroRen
{
	/// <summary>
	/// Contains the methods to for a 0 to 255 number, currently used for Multi Input variables.
	/// </summary>
	public class bInteger:WolfDataType
	{
		/// <summary>
		/// A byte shown as itself, 0 to 255, with no decimals.
		/// </summary>
		public bInteger()
		{
			this.Text="0 to 255";
			this.MinValue=0;
			this.MaxValue=255;
			this.BytesNeeded=1;
			this.SpecificNumberInfo.NumberDecimalDigits=0;
		}
		#region bInteger Methods

		public override string VerifyValue(string strVal, out byte obj)
		{
			double dbl=double.Parse(strVal);
			byte byt=0;
			int cnt=0;
			double axi=0;
			double axiFloor=0;

			// Clamps first, so the search below always finds a step between 0 and 255.
			if(dbl<MinValue)
				dbl=MinValue;
			if(dbl>MaxValue)
				dbl=MaxValue;

			for(cnt=1;cnt<256;cnt++)
			{
				byt=(byte)cnt;
				axi=(double)(cnt);
				// Steps are whole numbers, so this rounds to nearest with ties going down, e.g.
				// 7.5 gives 7.
				if(axi>=dbl) // found the cross over point from below to above
				{
					axiFloor=(double)(cnt-1);
					break;
				}
			}
			// cnt contains our cross over index

			if((axi-dbl)<(dbl-axiFloor)) // Find Closest point above or below
				dbl=axi;
			else
			{
				dbl=axiFloor;
				byt=(byte)(cnt-1);
			}
			obj=byt;
			return dbl.ToString("f",this.SpecificNumberInfo);
		}
		public override string FormatValue(byte val)
		{
			short tmp=Convert.ToInt16(val);
			if(tmp<0)
				tmp=0;
			if(tmp>255)
				tmp=255;
			return tmp.ToString("f",this.SpecificNumberInfo);
		}
		#endregion
	}
}
