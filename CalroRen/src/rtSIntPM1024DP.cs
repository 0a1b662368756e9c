/*
 * Decodes a 16-bit field that holds a signed number, with a decimal-place count in bits 13 and 14.
 * ConvertedValue rebuilds the signed value and divides it by 1, 10, 100 or 1000. FormattedValue
 * reads the same bits to show that many decimals.
 */
using System;
namespace CalroRen
{
	public class rtSIntPM1024DP: rtData
	{

		public rtSIntPM1024DP(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			Min = -1024;
			Max = 1023;
		}

		public override double ConvertedValue(byte[] readArea, ref uint rawValue)
		{
			byte decimPos = 0;
			rawValue = RawValue(readArea);
			decimPos = (byte)((rawValue >> 13) & 3);

			// sign convert
			ushort rows = (ushort)rawValue;
			short rrows = (short)rows;
			if ((rrows & 0x8000) != 0)
			{
				// For negatives, bit 15 is set, so forcing bits 13 and 14 to one sign-extends the
				// value; raw 0xFFFF becomes -1 and, with code 3, gives -0.001.
				rows |= 0x6000;
				rrows = (short)rows;
			}
			else
			{
				// For positives, 0x9FFF clears bits 13 and 14; raw 0x24D2 keeps 1234 and, with
				// code 1, gives 123.4.
				rows &= 0xA000 - 1;
				rrows = (short)rows;
			}
			switch (decimPos)
			{
				case 0:
					return rrows / 1.0;
				case 1:
					return rrows / 10.0;
				case 2:
					return rrows / 100.0;
				case 3:
					return rrows / 1000.0;
				default:
					return rrows / 1.0;
			}
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			byte decimPos = 0;
			rawValue = RawValue(readArea);
			decimPos = (byte)((rawValue >> 13) & 3);
			// Reads the same decimal-place bits as ConvertedValue, so the digits shown match the
			// divisor used.
			switch (decimPos)
			{
				case 0:
					return String.Format("{0:0}", ConvertedValue(readArea, ref rawValue));
				case 1:
					return String.Format("{0:0.0}", ConvertedValue(readArea, ref rawValue));
				case 2:
					return String.Format("{0:0.00}", ConvertedValue(readArea, ref rawValue));
				case 3:
					return String.Format("{0:0.000}", ConvertedValue(readArea, ref rawValue));
				default:
					return String.Format("{0:0}", ConvertedValue(readArea, ref rawValue));
			}
		}
	}
}
