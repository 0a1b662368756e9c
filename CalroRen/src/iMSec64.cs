/*
 * Two-byte millisecond type capped at raw 4095: TestValue rejects larger values, and FormatValue
 * multiplies by a fixed factor with one decimal, so 4095 shows 64.0. VerifyValue snaps typed input
 * through ZeroToUpperTwoBytes with MaxValue 4095.
 */
namespace CalroRen
{
	public class iMSec64:WolfDataType 
	{
		public iMSec64():base()
		{
			Text="iMSec64";
			MaxValue=4095;						
			BytesNeeded=2;
			SpecificNumberInfo.NumberDecimalDigits=1;
		}
		public override bool TestValue(ushort u16, ref uint u32)
		{
			u32=4095;
			if(u16>4095)
				return false;
			return true;
		}
		public override string VerifyValue(string strVal, out ushort obj)
		{
			double dbl=double.Parse(strVal);
			dbl = ZeroToUpperTwoBytes(dbl,out obj);
			return dbl.ToString("f",SpecificNumberInfo);
		}
		public override string FormatValue(ushort val)
		{
			if(val>4095)
				val=4095;
			if(val<0)
				val=0;
			return (val*0.01562881562881563).ToString("f",SpecificNumberInfo);
		}

	}
}
