using System;
namespace CalroRen
{
	// raw data is a mask of bits, this routine returns it as a string of 1 and 0 so it can be seen
	// size is the number of bytes to mask, remember masks are little endian order.
	public class rtBitfield: rtData
	{
		public rtBitfield(ushort baseOffset, ushort size): base(baseOffset, size)
		{
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			string bitStr = "";
			// Convert.ToByte and Convert.ToUInt16 throw if the converted value falls outside their
			// range.
			double cvalue = ConvertedValue(readArea, ref rawValue);
			// only byte and short are supported
			if (Size == 1)
			{
				byte mask = Convert.ToByte(cvalue);
				// The most significant bit is written first, so a mask of 5 shows as 00000101.
				for (int k = 7; k >= 0; k--)
				{
					if ((1 << k & mask) > 0)
						bitStr += "1";
					else
						bitStr += "0";
				}
			}
			if (Size == 2)
			{
				ushort mask = Convert.ToUInt16(cvalue);
				for (int k = 15; k >= 0; k--)
				{
					if ((1 << k & mask) > 0)
						bitStr += "1";
					else
						bitStr += "0";
				}
			}
			return bitStr;
		}

	}
}
