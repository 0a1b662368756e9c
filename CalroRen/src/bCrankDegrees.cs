/*
 * One-byte type that prints the raw byte as a number with one decimal and snaps typed input
 * through the shared ZeroToUpperOneByte.
 */
namespace CalroRen
{
	public class bCrankDegrees:WolfDataType 
	{
		public bCrankDegrees():base()
		{
			Text="bCrankDegrees";
			BytesNeeded=1;
			SpecificNumberInfo.NumberDecimalDigits=1;
		}

		public override string FormatValue(byte val)
		{
			return ((double)val).ToString("f",SpecificNumberInfo);
		}
		public override string VerifyValue(string strVal, out byte obj)
		{
			double dbl=double.Parse(strVal);
			dbl = ZeroToUpperOneByte(dbl,out obj);
			return dbl.ToString("f",SpecificNumberInfo);
		}
	}
}
