/*
 * Two-byte millisecond type over raw 0 to 8191, each step worth 0.00390672689537297 ms, so 8191
 * shows 32.00 with two decimals. VerifyValue, Increment, Decrement and FormatValue all use that
 * factor, and VerifyValue clamps typed input to MinValue-MaxValue (0 to 32) before snapping it.
 */
using System;

namespace CalroRen
{
	/// <summary>
	/// Summary description for MilliSecond.
	/// </summary>
	public class iMilliSecond:WolfDataType
	{
		public iMilliSecond():base()
		{
			this.Text="Millisecond";
			this.MaxValue=32;
			this.MinValue=0;
			this.BytesNeeded=2;
			this.SpecificNumberInfo.NumberDecimalDigits=2;
		}
		#region MilliSecond Methods
		public override bool TestValue(ushort u16, ref uint u32)
		{
			u32=8191;
			if(u16>8191)
				return false;
			return true;
		}
		public override string VerifyValue(string strVal, out ushort obj)
		{
			ushort val=0;
			ushort idx=0;
			double dOut=0;
			double o2=0;
			double o3=0;
			double dbl=double.Parse(strVal);
			if(dbl<MinValue)
				dbl=MinValue;
			else if(dbl>MaxValue)
				dbl=MaxValue;
			// Scans for the first step at or above dbl and keeps the nearer neighbour, with ties
			// going down: 1.0 stops at 256 (1.00012), which beats 255 (0.99622), so index 256 is
			// chosen.
			for(val=1;val<8192;val++)
			{
				o3=val*(0.00390672689537297);
				idx=val;
				if(o3>=dbl) // found the cross over point from below to above
				{
					o2=(val-1)*(0.00390672689537297);
					break;
				}
			}
			if((o3-dbl) < (dbl-o2)) // Find Closest point above or below
				dOut=o3;
			else
			{
				dOut=o2;
				idx=(ushort)(val-1);
			}
			obj=idx;
			return dOut.ToString("f",this.SpecificNumberInfo);
		}
		public override string  Increment(ref ushort val, bool bShift)
		{
			val+=(ushort)((bShift)?16:1);
			if(val>8191)
				val=8191;
			return (val*(0.00390672689537297)).ToString("f",this.SpecificNumberInfo);

		}
		public override string  Decrement(ref ushort val, bool bShift)
		{
			// A signed copy lets the step go below zero and then clamp to 0; for example, 5 minus
			// a shift step of 16 gives -11, which is stored as 0.
			short va1s=Convert.ToInt16(val);
			if(bShift)
				va1s-=16;
			else
				va1s-=1;
			if(va1s<0)
				val=0;
			else
				val=Convert.ToUInt16(va1s);
			return FormatValue(val);

		}
		public override string FormatValue(ushort val)
		{
			if(val>8191)
				val=8191;
			if(val<0)
				val=0;
			return (val*(0.00390672689537297)).ToString("f",this.SpecificNumberInfo);
		}
		#endregion
	}
}
