/*
 * Converts a one- or two-byte raw value to and from a string of binary digits, most significant
 * bit first. Each VerifyValue parses the user's text in base 2 and passes the narrowed number to
 * the matching FormatValue, so the text shown always comes from the stored value.
 */
using System;

namespace CalroRen
{
	public class bBitfield : WolfDataType
	{
		public bBitfield()
		{
			Text			= "8 Bit Field";
			MaxValue		= 255;
			MinValue		= 0;
			BytesNeeded		= 1;
			SpecificNumberInfo.NumberDecimalDigits = 0;
		}

		public override string VerifyValue(string strVal, out byte obj)
		{
			uint iVal	= 0;

			try
			{
				// Convert.ToUInt32 with base 2 accepts only 0 and 1 digits, and any text it
				// rejects is caught and stored as zero.
				iVal = Convert.ToUInt32( strVal, 2);
			}
			catch
			{
				iVal = 0;
			}

			obj = (byte) iVal;
			return( FormatValue( obj));
		}
	
		public override string FormatValue( byte val)
		{
			string str = "";

			if( val > 255) val = 255;
			if( val < 0) val = 0;

			// Walks bits 7 down to 0, so 5 gives "00000101", and the output is always eight
			// characters.
			for( int n=7; n>=0; n--)
				if( ((1<<n) & val) != 0)
					str += "1";
				else
					str += "0";
			return( str);
		}
	}
	
	public class iBitfield : bBitfield
	{
		public iBitfield()
			: base()
		{
			Text			= "16 Bit Field";
			MaxValue		= 65535;
			MinValue		= 0;
			BytesNeeded		= 2;
			SpecificNumberInfo.NumberDecimalDigits = 0;
		}

		public override string VerifyValue(string strVal, out ushort obj)
		{
			uint iVal	= 0;

			try
			{
				iVal = Convert.ToUInt32( strVal, 2);
			}
			catch
			{
				iVal = 0;
			}

			obj = (ushort) iVal;
			return( FormatValue( obj));
		}

		public override string FormatValue(ushort val)
		{
			string str = "";

			if( val > 65535) val = 65535;
			if( val < 0) val = 0;

			// Same walk over sixteen bits, so 5 gives "0000000000000101".
			for( int n=15; n>=0; n--)
				if( ((1<<n) & val) != 0)
					str += "1";
				else
					str += "0";
			return( str);
		}
	}
}
