namespace CalroRen
{
	// Represent FALSE and something else as text. Occurs in "Limphome Active" etc
	public class rtFalseTrue : rtData
	{
		public rtFalseTrue(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			string result = "TRUE";  // yeah assume it !=FALSE means it is TRUE
			// Any non-zero converted value shows as TRUE.
			if (ConvertedValue(readArea, ref rawValue) == 0)
				result = "FALSE";
			return result;
		}
	}
}
