/*
 * Defines setting types that each translate one stored byte into the text a user sees and back.
 * Constructors set the caption, allowed range, byte count and decimal places, or list named
 * choices with Add instead. The scaled numeric types share one pattern. VerifyValue parses and
 * clamps the typed number, searches the raw codes for the nearest scaled value and returns both
 * the code and its text. Increment and Decrement step the code by 1, or by 16 with shift,
 * saturating at the ends. FormatValue renders a code with the "f" format, whose decimal count
 * comes from SpecificNumberInfo.
 */
using System;

namespace CalroRen
{
	// *************************************************************
	#region New Class Entry Point

	public class b16uSmS : WolfDataType
	{
		public b16uSmS()
			: base()
		{
			Text			= "mS";
			MaxValue		= 5;
			MinValue		= 0;
			BytesNeeded		= 1;
			SpecificNumberInfo.NumberDecimalDigits = 3;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			ushort		us			= 0;
			byte		ubValue		= 0;
			double		dblLower	= 0;
			double		dblUpper	= 0;
			double		dblBest		= 0;
			double		dblOriginal	= double.Parse( strVal);

			// Out-of-range input is pulled to the nearest limit rather than rejected. double.Parse
			// raises on text it cannot read, and nothing here catches that.
			if( dblOriginal < MinValue)
				dblOriginal = MinValue;
			else if( dblOriginal > MaxValue)
				dblOriginal = MaxValue;

			// Finds the first count whose scaled value reaches the input, keeping the count just
			// below as the other candidate. Example: 0.1 needs 6.25 counts, so the loop stops at 7
			// with upper 0.112 and lower 0.096. If no count reaches the input, the loop runs out
			// with us at 256, upper at 4.08 and lower still 0, and the upper side wins.
			for( us=1; us<256; us++)
			{
				dblUpper = (double) us * 0.016;
				ubValue = (byte) us;
				if( dblUpper >= dblOriginal)
				{
					dblLower = (double) (us-1) * 0.016;
					break;
				}
			}

			// Strict less-than sends ties to the lower count. For 0.1 the gaps are 0.012 and
			// 0.004, so raw 6 and "0.096" are returned.
			if( (dblUpper - dblOriginal) < (dblOriginal - dblLower))
				dblBest = dblUpper;
			else
			{
				dblBest		= dblLower;
				ubValue	= (byte) (us - 1);
			}

			obj = ubValue;
			return( dblBest.ToString( "f", SpecificNumberInfo));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			// Works in int so that 250 plus 16 can be capped at 255 instead of wrapping.
			int iVal = val + ((bShift) ? 16 : 1);
			if( iVal > 255)
				iVal = 255;
			val = (byte) iVal;
			return((val * 0.016).ToString( "f", SpecificNumberInfo));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			// Widening to short lets the subtraction go negative, which is then floored at 0. For
			// example, 10 minus 16 gives 0.
			short shrt = Convert.ToInt16( val);

			if( bShift)
				shrt -= 16;
			else
				shrt -= 1;

			if( shrt < 0)
				val = 0;
			else
				val = (byte) shrt;
			return( FormatValue( val));
		}

		public override string FormatValue( byte val)
		{
			if( val > 255)
				val = 255;
			if( val < 0)
				val = 0;
			return( (val * 0.016).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// The raw byte is read as a signed count, each worth 50/128 %, so the shown range is -50.0 to
	/// 49.6.
	/// </summary>
	public class bPM50Percent : WolfDataType
	{
		public bPM50Percent()
			: base()
		{
			Text			= "+/- 50 %";
			MaxValue		= 50;
			MinValue		= -50;
			BytesNeeded		= 1;
			SpecificNumberInfo.NumberDecimalDigits = 1;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			double		dblUpper	= 0;
			double		dblLower	= 0;
			double		dblBest		= 0;
			int			usOriginal	= 0;
			byte		ubValue		= 0;
			double		dblOriginal	= double.Parse( strVal);
			
			if( dblOriginal < MinValue)
				dblOriginal = MinValue;
			if( dblOriginal > MaxValue)
				dblOriginal = MaxValue;
			
			// Scans signed counts from -128 upward, and casting the int to byte stores negatives
			// in two's complement, so -128 becomes 0x80. Example: 10 % is 25.6 counts, so the loop
			// stops at 26 with upper 10.156 and lower 9.766.
			for( usOriginal=-128; usOriginal<128; usOriginal++)
			{
				ubValue = (byte) usOriginal;
				sbyte sb = (sbyte) usOriginal;
				dblUpper = (double) sb * 50 / 128;
				if( dblUpper >= dblOriginal)
				{
					dblLower = (double) (sb-1) * 50 / 128;
					break;
				}
			}

			// A tie goes to the lower count. For 10 % the gaps are 0.156 and 0.234, so count 26
			// and "10.2" are kept. An input of 50 never reaches a count, so the loop ends at 128
			// and the upper side, count 127 (49.6), wins.
			if( (dblUpper - dblOriginal) < (dblOriginal - dblLower))
				dblBest = dblUpper;
			else
			{
				dblBest		= dblLower;
				ubValue	= (byte) (usOriginal - 1);
			}

			obj = ubValue;
			return( dblBest.ToString( "f", SpecificNumberInfo));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			// Reinterprets the stored byte as signed so that codes 128-255 step as negative
			// numbers.
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n = sb;

			// Testing the sum in short before adding keeps the sbyte from wrapping. For example,
			// 120 plus 16 would be 136, so it saturates at 127.
			if( (n + (short)us) > 127)
				sb = 127;
			else
				sb += (sbyte) us;

			val = (byte) sb;
			return( FormatValue( (byte) sb));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;

			// Mirror of the increment check, so -120 minus 16 saturates at -128.
			if( (n - (short)us) < -128)
				sb = -128;
			else
				sb -= (sbyte) us;

			val = (byte) sb;
			return( FormatValue( (byte) sb));
		}

		public override string FormatValue( byte val)
		{
			sbyte sb = (sbyte) val;
			// Dividing by 128d makes the result a double, so -128 shows -50.0 and 64 shows 25.0.
			return( (sb * 50 / 128d).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// Same signed search and stepping as the ±50 % type, at 10/128 % per count, covering -10.0 to
	/// 9.9.
	/// </summary>
	public class bPM10Percent : WolfDataType
	{
		public bPM10Percent()
			: base()
		{
			Text			= "+/- 10 %";
			MaxValue		= 10;
			MinValue		= -10;
			BytesNeeded		= 1;
			SpecificNumberInfo.NumberDecimalDigits = 1;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			double		dblUpper	= 0;
			double		dblLower	= 0;
			double		dblBest		= 0;
			int			usOriginal	= 0;
			byte		ubValue		= 0;
			double		dblOriginal	= double.Parse( strVal);
			
			if( dblOriginal < MinValue)
				dblOriginal = MinValue;
			if( dblOriginal > MaxValue)
				dblOriginal = MaxValue;
			
			// Example: 2 % is 25.6 counts, so the loop stops at 26 with upper 2.031 and lower
			// 1.953. The upper gap of 0.031 is smaller, so count 26 and "2.0" are returned.
			for( usOriginal=-128; usOriginal<128; usOriginal++)
			{
				ubValue = (byte) usOriginal;
				sbyte sb = (sbyte) usOriginal;
				dblUpper = (double) sb * 10 / 128;
				if( dblUpper >= dblOriginal)
				{
					dblLower = (double) (sb-1) * 10 / 128;
					break;
				}
			}

			if( (dblUpper - dblOriginal) < (dblOriginal - dblLower))
				dblBest = dblUpper;
			else
			{
				dblBest		= dblLower;
				ubValue	= (byte) (usOriginal - 1);
			}

			obj = ubValue;
			return( dblBest.ToString( "f", SpecificNumberInfo));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;
			
			if( (n + (short)us) > 127)
				sb = 127;
			else
				sb += (sbyte) us;
			
			val = (byte) sb;
			return( FormatValue( (byte) sb));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;

			if( (n - (short)us) < -128)
				sb = -128;
			else
				sb -= (sbyte) us;

			val = (byte) sb;
			return( FormatValue( (byte) sb));
		}

		public override string FormatValue( byte val)
		{
			sbyte sb = (sbyte) val;
			return( (sb * 10 / 128d).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// Signed count worth 100/128 %, so -128 shows -100.0 and 127 shows 99.2. Increment and
	/// Decrement format inline with the same expression FormatValue uses.
	/// </summary>
	public class bPM100Percent : WolfDataType
	{
		public bPM100Percent()
			: base()
		{
			Text			= "+/- 100 %";
			MaxValue		= 100;
			MinValue		= -100;
			BytesNeeded		= 1;
			SpecificNumberInfo.NumberDecimalDigits = 1;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			double		dblUpper	= 0;
			double		dblLower	= 0;
			double		dblBest		= 0;
			int			usOriginal	= 0;
			byte		ubValue		= 0;
			double		dblOriginal	= double.Parse( strVal);
			
			if( dblOriginal < MinValue)
				dblOriginal = MinValue;
			if( dblOriginal > MaxValue)
				dblOriginal = MaxValue;
			
			// Example: 30 % is 38.4 counts, so the loop stops at 39 with upper 30.469 and lower
			// 29.688. The lower gap of 0.313 beats 0.469, so count 38 and "29.7" are returned.
			for( usOriginal=-128; usOriginal<128; usOriginal++)
			{
				ubValue = (byte) usOriginal;
				sbyte sb = (sbyte) usOriginal;
				dblUpper = (double) sb * 100 / 128;
				if( dblUpper >= dblOriginal)
				{
					dblLower = (double) (sb-1) * 100 / 128;
					break;
				}
			}

			if( (dblUpper - dblOriginal) < (dblOriginal - dblLower))
				dblBest = dblUpper;
			else
			{
				dblBest		= dblLower;
				ubValue	= (byte) (usOriginal - 1);
			}

			obj = ubValue;
			return( dblBest.ToString( "f", SpecificNumberInfo));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;
			
			if( (n + (short)us) > 127)
				sb = 127;
			else
				sb += (sbyte) us;
			
			val = (byte) sb;
			return( (sb * 100 / 128d).ToString( "f", SpecificNumberInfo));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;

			if( (n - (short)us) < -128)
				sb = -128;
			else
				sb -= (sbyte) us;

			val = (byte) sb;
			return( (sb * 100 / 128d).ToString( "f", SpecificNumberInfo));
		}

		public override string FormatValue( byte val)
		{
			sbyte sb = (sbyte) val;
			return( (sb * 100 / 128d).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// Signed count times 8, giving -1024 to 1016 in whole numbers. MaxValue is 1016 because 127 ×
	/// 8 is the top.
	/// </summary>
	public class bPM1024 : WolfDataType
	{
		public bPM1024()
			: base()
		{
			Text			= "+/-1000";
			MaxValue		= 1016;
			MinValue		= -1024;
			BytesNeeded		= 1;
			SpecificNumberInfo.NumberDecimalDigits = 0;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			double		dblUpper	= 0;
			double		dblLower	= 0;
			double		dblBest		= 0;
			int			usOriginal	= 0;
			byte		ubValue		= 0;
			double		dblOriginal	= double.Parse( strVal);

			if( dblOriginal < MinValue)
				dblOriginal = MinValue;
			if( dblOriginal > MaxValue)
				dblOriginal = MaxValue;

			// Example: 100 is 12.5 counts, so the loop stops at 13 with upper 104 and lower 96.
			for( usOriginal=-128; usOriginal<128; usOriginal++)
			{
				ubValue = (byte) usOriginal;
				sbyte sb = (sbyte) usOriginal;
				dblUpper = (double) sb * 8;
				if( dblUpper >= dblOriginal)
				{
					dblLower = (double) (sb-1) * 8;
					break;
				}
			}

			// Gaps of 4 and 4 fail the strict test, so the tie picks the lower count and 100
			// becomes raw 12, shown as "96".
			if( (dblUpper - dblOriginal) < (dblOriginal - dblLower))
				dblBest = dblUpper;
			else
			{
				dblBest		= dblLower;
				ubValue	= (byte) (usOriginal - 1);
			}

			obj = ubValue;
			return( dblBest.ToString( "f", SpecificNumberInfo));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;
			
			if( (n + (short)us) > 127)
				sb = 127;
			else
				sb += (sbyte) us;
			
			val = (byte) sb;
			// sb * 8 is computed in int before the double conversion, so -128 gives -1024 without
			// overflow.
			return(((double) (sb * 8)).ToString( "f", SpecificNumberInfo));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			sbyte sb = (sbyte) val;
			short us = (bShift) ? (short)16 : (short)1;
			short n	 = sb;

			if( (n - (short)us) < -128)
				sb = -128;
			else
				sb -= (sbyte) us;

			val = (byte) sb;
			return(((double) (sb * 8)).ToString( "f", SpecificNumberInfo));
		}

		public override string FormatValue( byte val)
		{
			sbyte sb = (sbyte) val;
			return(((double) (sb * 8)).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// Choice types like this carry no scaling. The constructor only sets the caption and pairs
	/// each label with its stored byte through Add.
	/// </summary>
	public class bOffOn : WolfDataType
	{
		public bOffOn()
			: base()
		{
			Text = "Off, On";
			Add( "Off", (byte) 0);
			Add( "On" , (byte) 1);
		}
	}

	public class bMCStepperOffOn : WolfDataType
	{
		/// <summary>
		/// Adds no caption or choices of its own, so it carries only what WolfDataType's
		/// constructor sets up.
		/// </summary>
		public bMCStepperOffOn()
			: base()
		{
		}
	}

	public class bStepPwm : WolfDataType
	{
		public bStepPwm()
			: base()
		{
			Text = "Stepper, PWM";
			Add( "Stepper"		, (byte) 0);
			Add( "PWM"			, (byte) 1);
		}
	}

	/// <summary>
	/// Inherits the Stepper/PWM list unchanged, and the constructor adds nothing.
	/// </summary>
	public class bIdleStepPwm : bStepPwm
	{
		public bIdleStepPwm()
			: base()
		{
		}
	}

	public class bLSUNTK : WolfDataType
	{
		public bLSUNTK()
			: base()
		{
			Text = "LSU, NTK";
			Add( "Bosch LSU4", (byte) 0);
			Add( "NTK L1H1"	 , (byte) 1);
		}
	}

	public class bHLDriveType : WolfDataType
	{
		public bHLDriveType()
			: base()
		{
			Text = "Pin Drive Method";
			Add( "Push-Pull"	, (byte) 0);
			Add( "Low Side"		, (byte) 1);
			Add( "High Side"	, (byte) 2);
		}
	}
	
	/// <summary>
	/// Takes everything from bInteger and adds nothing.
	/// </summary>
	public class bTrigLibFunction : bInteger
	{
		public bTrigLibFunction()
			: base()
		{
		}
	}

	public class bInjOutputUsed : WolfDataType
	{
		public bInjOutputUsed()
			: base()
		{
			Text = "Injector or Auxiliary Output";
			Add( "Injector"  ,(byte) 0);
			Add( "Auxiliary" ,(byte) 1);
		}
	}
	
	public class bIgnOutputUsed : WolfDataType
	{
		public bIgnOutputUsed()
			: base()
		{
			Text = "Ignition or Auxiliary Output";
			Add( "Ignition"  ,(byte) 0);
			Add( "Auxiliary" ,(byte) 1);
		}
	}

	public class bIgnOutputMode : WolfDataType
	{
		public bIgnOutputMode()
			: base()
		{
			Text = "Output Mode";
			Add( "Normal", (byte) 0);
			Add( "Rotary Leading" ,(byte) 1);
		}
	}

	public class bIgnOutputModeV5 : WolfDataType
	{
		public bIgnOutputModeV5()
			: base()
		{
			Text = "Output Mode";
			Add( "Normal", (byte) 0);
			Add( "Rotary Trailing" ,(byte) 1);
		}
	}
	
	public class bIgnOutputModeV5_1 : WolfDataType
	{
		public bIgnOutputModeV5_1()
			: base()
		{
			// Only one choice is listed, so code 0 is the single value this type offers.
			Text = "Output Mode";
			Add( "Normal", (byte) 0);
		}
	}
	
	public class bIgnTypeInductiveCDI : WolfDataType
	{
		public bIgnTypeInductiveCDI()
			: base()
		{
			Text = "Ignition Type";
			Add( "Inductive", (byte) 0);
			Add( "CDI (Pulse)" ,(byte) 1);
		}
	}

	public class bLowOnHighOn : WolfDataType
	{
		public bLowOnHighOn()
			: base()
		{
			Text = "Polarity";
			Add( "Low = On", (byte) 0);
			Add( "High = On", (byte) 1);
		}
	}
	/// <summary>
	/// Codes 1-7 select Aux LS1-LS7, and 0 means no pin.
	/// </summary>
	public class bOutputPinPWM : WolfDataType
	{
		public bOutputPinPWM()
			: base()
		{
			Text = "PWM Output Pin";
			Add( "None"			, (byte) 0);
			Add( "Aux LS1"		, (byte) 1);
			Add( "Aux LS2"		, (byte) 2);
			Add( "Aux LS3"		, (byte) 3);
			Add( "Aux LS4"		, (byte) 4);
			Add( "Aux LS5"		, (byte) 5);
			Add( "Aux LS6"		, (byte) 6);
			Add( "Aux LS7"		, (byte) 7);
		}
	}


	public class bTPosCalMode : WolfDataType
	{
		public bTPosCalMode()
			: base()
		{
			Text = "TPos Mode";
			Add( "Calibration Table"	, (byte) 0);
			Add( "Min/Max"				, (byte) 1);
			Add( "AutoSet Min/Max"		, (byte) 2);
		}
	}

	public class bInputPinLambda : WolfDataType
	{
		public bInputPinLambda()
			: base()
		{
			Text = "Lambda Input Pin";
			Add("Lambda 1"			, (byte) 0);
			Add("Lambda 2"			, (byte) 1);
		}
	}

	/// <summary>
	/// Numbering runs in blocks: 0 is none, 1-7 Aux LS, 8-13 Aux HL, 14-21 ignition 1-8, and 22-29
	/// injector 1-8.
	/// </summary>
	public class bOutputPinDigital : WolfDataType
	{
		public bOutputPinDigital()
			: base()
		{
			Text = "Switched Output Pin";
			Add( "None",		(byte) 0);
			Add( "Aux LS1",		(byte) 1);
			Add( "Aux LS2",		(byte) 2);
			Add( "Aux LS3",		(byte) 3);
			Add( "Aux LS4",		(byte) 4);
			Add( "Aux LS5",		(byte) 5);
			Add( "Aux LS6",		(byte) 6);
			Add( "Aux LS7",		(byte) 7);
			Add( "Aux HL1",		(byte) 8);
			Add( "Aux HL2",		(byte) 9);
			Add( "Aux HL3",		(byte) 10);
			Add( "Aux HL4",		(byte) 11);
			Add( "Aux HL5",		(byte) 12);
			Add( "Aux HL6",		(byte) 13);
			Add( "Ignition 1",	(byte) 14);
			Add( "Ignition 2",	(byte) 15);
			Add( "Ignition 3",	(byte) 16);
			Add( "Ignition 4",	(byte) 17);
			Add( "Ignition 5",	(byte) 18);
			Add( "Ignition 6",	(byte) 19);
			Add( "Ignition 7",	(byte) 20);
			Add( "Ignition 8",	(byte) 21);
			Add( "Injector 1",	(byte) 22);
			Add( "Injector 2",	(byte) 23);
			Add( "Injector 3",	(byte) 24);
			Add( "Injector 4",	(byte) 25);
			Add( "Injector 5",	(byte) 26);
			Add( "Injector 6",	(byte) 27);
			Add( "Injector 7",	(byte) 28);
			Add( "Injector 8",	(byte) 29);
		}
	}

	/// <summary>
	/// Uses the same code blocks as bOutputPinDigital, except that code 0 selects an internal value
	/// instead of no pin.
	/// </summary>
	public class bOutputSignalMC : WolfDataType
	{
		public bOutputSignalMC()
			: base()
		{
			Text = "MultiController Output";
			Add( "Internal Value",		(byte) 0);
			Add( "Aux LS1 (PWM capable)", (byte) 1);
			Add( "Aux LS2 (PWM capable)", (byte) 2);
			Add( "Aux LS3 (PWM capable)", (byte) 3);
			Add( "Aux LS4 (PWM capable)", (byte) 4);
			Add( "Aux LS5 (PWM capable)", (byte) 5);
			Add( "Aux LS6 (PWM capable)", (byte) 6);
			Add( "Aux LS7 (PWM capable)", (byte) 7);
			Add( "Aux HL1",				(byte) 8);
			Add( "Aux HL2",				(byte) 9);
			Add( "Aux HL3",				(byte) 10);
			Add( "Aux HL4",				(byte) 11);
			Add( "Aux HL5",				(byte) 12);
			Add( "Aux HL6",				(byte) 13);
			Add( "Ignition 1",			(byte) 14);
			Add( "Ignition 2",			(byte) 15);
			Add( "Ignition 3",			(byte) 16);
			Add( "Ignition 4",			(byte) 17);
			Add( "Ignition 5",			(byte) 18);
			Add( "Ignition 6",			(byte) 19);
			Add( "Ignition 7",			(byte) 20);
			Add( "Ignition 8",			(byte) 21);
			Add( "Injector 1",			(byte) 22);
			Add( "Injector 2",			(byte) 23);
			Add( "Injector 3",			(byte) 24);
			Add( "Injector 4",			(byte) 25);
			Add( "Injector 5",			(byte) 26);
			Add( "Injector 6",			(byte) 27);
			Add( "Injector 7",			(byte) 28);
			Add( "Injector 8",			(byte) 29);
		}
	}
	
	/// <summary>
	/// Same list as bOutputSignalMC, and the constructor adds nothing.
	/// </summary>
	public class bOutputSignalMCInverted : bOutputSignalMC
	{
		public bOutputSignalMCInverted()
			: base()
		{
		}
	}

	public class bRevLimitMode : WolfDataType
	{
		public bRevLimitMode()
			: base()
		{
			Text = "Rev Limit Mode";
			Add( "Hard Cut Fuel", (byte) 0);
			Add( "Hard Cut Ignition", (byte) 1);
			Add( "Hard Cut Both", (byte) 2);
			Add( "Soft Cut Ignition", (byte) 3);
			Add( "Soft Cut Both", (byte) 4);
		}
	}

	/// <summary>
	/// The three codes match the first three of bRevLimitMode, leaving out the two soft-cut modes.
	/// </summary>
	public class bRevLimitModeHardOnly : WolfDataType
	{
		public bRevLimitModeHardOnly()
			: base()
		{
			Text = "Rev Limit Mode";
			Add( "Hard Cut Fuel", (byte) 0);
			Add( "Hard Cut Ignition", (byte) 1);
			Add( "Hard Cut Both", (byte) 2);
		}
	}

	public class bInputPinPeriod : WolfDataType
	{
		public bInputPinPeriod()
			: base()
		{
			Text = "Input Pin";
			Add( "None"			, (byte) 0);
			Add( "Aux LS1"		, (byte) 1);
			Add( "Aux LS2"		, (byte) 2);
			Add( "Aux LS3"		, (byte) 3);
			Add( "Aux LS4"		, (byte) 4);
			Add( "Aux LS5"		, (byte) 5);
			Add( "Aux LS6"		, (byte) 6);
			Add( "Aux LS7"		, (byte) 7);
		}
	}

	public class bSwitchedOrVariable : WolfDataType
	{
		public bSwitchedOrVariable()
			: base()
		{
			Text = "Switched, PWM, Internal Value/Stepper";
			Add( "Switched"					, (byte) 0);
			Add( "PWM"						, (byte) 1);
			Add( "Internal Value/Stepper"	, (byte) 2);
		}
	}

	public class bNormalReverse : WolfDataType
	{
		public bNormalReverse()
			: base()
		{
			Text = "Normal, Reverse";
			Add( "Normal"		, (byte) 0);
			Add( "Reverse"		, (byte) 1);
		}
	}

	public class bRisFal : WolfDataType
	{
		public bRisFal()
			: base()
		{
			Text = "Falling Edge, Rising Edge";
			Add( "Falling Edge" , (byte) 0);
			Add( "Rising Edge"	, (byte) 1);
		}
	}
	
	public class bRisFalBoth : WolfDataType
	{
		public bRisFalBoth()
			: base()
		{
			Text = "Falling Edge, Rising Edge, Both Edges";
			Add( "Falling Edge" , (byte) 0);
			Add( "Rising Edge"	, (byte) 1);
			Add( "Both Edges"	, (byte) 2);
		}
	}
	
	public class bNegPos : WolfDataType
	{
		public bNegPos()
			: base()
		{
			Text = "Negative, Positive";
			Add( "Negative"	, (byte) 0);
			Add( "Positive" , (byte) 1);
		}
	}
	
	public class bOxyInput : WolfDataType
	{
		public bOxyInput()
			: base()
		{
			Text = "Oxy 1, Oxy 2";
			Add( "Oxy 1"		, (byte) 0);
			Add( "Oxy 2"		, (byte) 1);
		}
	}
	
	public class bIntExt : WolfDataType
	{
		public bIntExt()
			: base()
		{
			Text = "Internal, External";
			Add( "Internal"		, (byte) 0);
			Add( "External"		, (byte) 1);
		}
	}

	/// <summary>
	/// Codes run from fastest (0, 200 Hz) to slowest (11, 0.1 Hz), and each label shows both the
	/// rate and its period.
	/// </summary>
	public class bDatalogFrequency : WolfDataType
	{
		public bDatalogFrequency()
			: base()
		{
			Text = "Frequency Hz";
			Add( "200Hz   (5 mS)"	, (byte) 0);
			Add( "125Hz   (8 mS)"	, (byte) 1);
			Add( "100Hz  (10 mS)"	, (byte) 2);
			Add( " 50Hz  (20 mS)"	, (byte) 3);
			Add( " 20Hz  (50 mS)"	, (byte) 4);
			Add( " 10Hz (100 mS)"	, (byte) 5);
			Add( "  5Hz (200 mS)"	, (byte) 6);
			Add( "  2Hz (0.5 sec)"	, (byte) 7);
			Add( "  1Hz (1 sec)"	, (byte) 8);
			Add( "0.5Hz (2 sec)"	, (byte) 9);
			Add( "0.2Hz (5 sec)"	, (byte) 10);
			Add( "0.1Hz (10 sec)"	, (byte) 11);
		}
	}
	
	public class bAux12345 : WolfDataType
	{
		public bAux12345()
			: base()
		{
			Text = "Aux 1-5";
			// Codes are zero-based, so Aux 1 is stored as 0.
			Add( "Aux 1", (byte) 0x00);
			Add( "Aux 2", (byte) 0x01);
			Add( "Aux 3", (byte) 0x02);
			Add( "Aux 4", (byte) 0x03);
			Add( "Aux 5", (byte) 0x04);
		}
	}
	
	public class bIdleMCO : WolfDataType
	{
		public bIdleMCO()
			: base()
		{
			Text = "Stepper Motor Control Source";
			// 0 selects idle speed control, and 1-6 select the multicontroller of that number.
			Add( "Idle Speed Control", (byte) 0x00);
			Add( "MultiController 1" , (byte) 0x01);
			Add( "MultiController 2" , (byte) 0x02);
			Add( "MultiController 3" , (byte) 0x03);
			Add( "MultiController 4" , (byte) 0x04);
			Add( "MultiController 5" , (byte) 0x05);
			Add( "MultiController 6" , (byte) 0x06);
		}
	}
	
	public class bInputSourceSpeedFreq : WolfDataType
	{
		public bInputSourceSpeedFreq()
			: base()
		{
			Text = "Speed/Frequency Source";
			Add( "Speed/Frequency 1" , (byte) 0x00);
			Add( "Speed/Frequency 2" , (byte) 0x01);
			Add( "Speed/Frequency 3" , (byte) 0x02);
			Add( "Speed/Frequency 4" , (byte) 0x03);
		}
	}

	/// <summary>
	/// Codes 1-15 are labelled 100 % minus 6.25 % per code, so code 8 is 100 - 8 × 6.25 = 50 %.
	/// </summary>
	public class bAver : WolfDataType
	{
		public bAver()
			: base()
		{
			Text = "Percentage";
			Add( "Off"			, (byte) 0);
			Add( "93.75% (Fastest)"	, (byte) 1);
			Add( "87.50%"		, (byte) 2);
			Add( "81.25%"		, (byte) 3);
			Add( "75.00%"		, (byte) 4);
			Add( "68.75%"		, (byte) 5);
			Add( "62.50%"		, (byte) 6);
			Add( "56.25%"		, (byte) 7);
			Add( "50.00% (Medium)"	, (byte) 8);
			Add( "43.75%"		, (byte) 9);
			Add( "37.50%"		, (byte) 10);
			Add( "31.25%"		, (byte) 11);
			Add( "25.00%"		, (byte) 12);
			Add( "18.75%"		, (byte) 13);
			Add( "12.50%"		, (byte) 14);
			Add( " 6.25% (Slowest)"	, (byte) 15);
		}
	}

	/// <summary>
	/// Codes 0-15 match bAver, and 16-19 keep halving from 6.25 %, giving 3.12, 1.56, 0.78 and
	/// 0.39.
	/// </summary>
	public class bAverExtra : WolfDataType
	{
		public bAverExtra()
			: base()
		{
			Text = "Percentage";
			Add( "Off" ,		(byte) 0);
			Add( "93.75% (Fastest)",	(byte) 1);
			Add( "87.50%"	, (byte) 2);
			Add( "81.25%"	, (byte) 3);
			Add( "75.00%"	, (byte) 4);
			Add( "68.75%"	, (byte) 5);
			Add( "62.50%"	, (byte) 6);
			Add( "56.25%"	, (byte) 7);
			Add( "50.00% (Medium)"	, (byte) 8);
			Add( "43.75%"	, (byte) 9);
			Add( "37.50%"	, (byte) 10);
			Add( "31.25%"	, (byte) 11);
			Add( "25.00%"	, (byte) 12);
			Add( "18.75%"	, (byte) 13);
			Add( "12.50%"	, (byte) 14);
			Add( " 6.25% (Slow)" ,	(byte) 15);
			Add( " 3.12%" ,	(byte) 16);
			Add( " 1.56%" ,	(byte) 17);
			Add( " 0.78%" ,	(byte) 18);
			Add( " 0.39% (Slowest)" ,	(byte) 19);
		}
	}

	public class bHCBLMode : WolfDataType
	{
		public bHCBLMode()
			: base()
		{
			Text = "Off, On, Timeout";
			Add( "Off"    ,	(byte)0);
			Add( "On"     ,	(byte)1);
			Add( "Timeout",	(byte)2);
		}
	}

	public class bFwdRev : WolfDataType
	{
		public bFwdRev()
			: base()
		{
			Text = "Forward, Reverse";
			Add( "Forward", (byte)0);
			Add( "Reverse", (byte)1);
		}
	}
	
	public class bHighLow : WolfDataType
	{
		public bHighLow()
			: base()
		{
			Text = "High, Low";
			Add( "High", (byte)0);
			Add( "Low",  (byte)1);
		}
	}

	public class bMafMap : WolfDataType
	{
		public bMafMap()
			: base()
		{
			Text = "MAF, MAP";
			Add( "MAF", (byte)0);
			Add( "MAP", (byte)1);
		}
	}

	public class bMafMapTPos : WolfDataType
	{
		public bMafMapTPos()
			: base()
		{
			Text = "MAF, MAP, TPos";
			Add( "MAF", (byte)0);
			Add( "MAP", (byte)1);
			Add( "TPos", (byte)2);
		}
	}

	/// <summary>
	/// Even codes are linear and odd codes are percentage. Codes 0-1 use Inj1 and 2-3 use 0.5 sec.
	/// </summary>
	public class bLinPercent : WolfDataType
	{
		public bLinPercent()
			: base()
		{
			Text = "Linear, Percentage";
			Add( "Inj1 Linear", (byte)0);
			Add( "Inj1 %"  , (byte)1);
			Add( "0.5sec Linear" ,(byte)2);
			Add( "0.5sec %", (byte)3);
		}
	}

	public class bTPosMafMap : WolfDataType
	{
		public bTPosMafMap()
			: base()
		{
			Text = "TPos, MAF, MAP";
			Add( "TPos", (byte)0);
			Add( "MAF" , (byte)1);
			Add( "MAP" , (byte)2);
		}
	}

	/// <summary>
	/// Codes rise with the level, from Very Low at 0 to High at 3.
	/// </summary>
	public class bLowMedHigh : WolfDataType
	{
		public bLowMedHigh()
			: base()
		{
			Text = "Very Low, Low, Medium, High";
			Add( "Very Low", (byte)0);
			Add( "Low"	,  (byte)1);
			Add( "Medium" ,  (byte)2);
			Add( "High"	  ,  (byte)3);
		}
	}

	public class bTrigMode : WolfDataType
	{
		public bTrigMode()
			: base()
		{
			Text = "Trig. Mode";
			Add( "Single Pulse" , (byte) 0);
			Add( "Dual Pulse"   , (byte) 1);
			Add( "Reference+Sync" ,(byte) 2);
		}
	}

	public class bIn1In2 : WolfDataType
	{
		public bIn1In2()
			: base()
		{
			Text = "Input 1, Input 2";
			Add( "Input 1", (byte)0);
			Add( "Input 2", (byte)1);
		}
	}
	
	/// <summary>
	/// The byte is read as 5/256 V per count, so 255 shows 4.98 and 128 shows 2.50.
	/// </summary>
	public class bAD5Volt : WolfDataType
	{
		public bAD5Volt()
			: base()
		{
			Text = "AD 5 Volts";
			MinValue = 0;
			MaxValue = 5;
			BytesNeeded = 1;
			SpecificNumberInfo.NumberDecimalDigits = 2;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			double dbl = double.Parse( strVal);
			// Clamping and code selection are left to the base helper ZeroToUpperOneByte. It
			// returns the value to show and sets the byte through obj.
			dbl = ZeroToUpperOneByte( dbl, out obj);
			return( dbl.ToString( "f", SpecificNumberInfo));
		}

		public override string FormatValue( byte val)
		{
			// Dividing by 256d forces double arithmetic, so the fraction is kept.
			return( (val * 5 / 256d).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// Same 5 V scale and parsing as bAD5Volt, adding nothing.
	/// </summary>
	public class bLambda : bAD5Volt
	{
		public bLambda()
			: base()
		{
		}
	}

	/// <summary>
	/// Each count is 0.39215686… %, so raw 255 shows 100.0 and raw 128 shows 50.2.
	/// </summary>
	public class bPercent100 : WolfDataType
	{
		public bPercent100()
			: base()
		{
			Text = "0 to 100%";
			MinValue = 0;
			MaxValue = 100;
			SpecificNumberInfo.NumberDecimalDigits = 1;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			int					usFirst		= 0;
			byte				ubNewValue	= 0;
			double				dblUpper	= 0;
			double				dblLower	= 0;
			double				dblNewBest = 0;
			double				dblNewVal = double.Parse( strVal);
		
			if( dblNewVal < MinValue)
				dblNewVal = MinValue;
			else if( dblNewVal > MaxValue)
				dblNewVal = MaxValue;

			// Example: 1 % is 2.55 counts, so the loop stops at 3 with upper 1.176 and lower
			// 0.784.
			for( usFirst=1; usFirst<256; usFirst++)
			{
				dblUpper = (double) usFirst * 0.39215686274509803;
				ubNewValue = (byte) usFirst;
				if( dblUpper >= dblNewVal)
				{
					dblLower = (double) (usFirst-1) * 0.39215686274509803;
					break;
				}
			}

			// Unlike the signed types, <= sends a tie to the upper count. For 1 % the gaps are
			// 0.176 and 0.216, so raw 3 is kept. The text comes from FormatValue of that code and
			// shows "1.2".
			if( (dblUpper - dblNewVal) <= (dblNewVal - dblLower))
				dblNewBest = dblUpper;
			else
			{
				dblNewBest		= dblLower;
				ubNewValue	= (byte) (usFirst - 1);
			}

			obj = ubNewValue;
			return( FormatValue( ubNewValue));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			ushort usVal = val;
			// Adding in ushort lets 250 + 16 reach 266, so the cap to 255 catches it before the
			// narrowing cast.
			usVal +=  (bShift) ? (ushort)16 : (ushort)1;
			if( usVal > 255)
				usVal = 255;
			val = (byte) usVal;
			return( FormatValue( val));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			short shrt4Val		= (bShift) ? (short)16 : (short)1;
			// Widening to short lets the difference go below zero, so 5 minus 16 is -11, which is
			// floored at 0.
			short shrtCurrentVal = Convert.ToInt16( val);
			shrtCurrentVal -= shrt4Val;
			if( shrtCurrentVal < 0)
				val = 0;
			else
				val = (byte) shrtCurrentVal;
			return( FormatValue( val));
		}

		public override string FormatValue( byte val)
		{
			return((val * 0.39215686274509803).ToString( "f", SpecificNumberInfo));
		}
	}

	/// <summary>
	/// 0.04 A per count, so raw 255 shows 10.20 A. Input up to the MaxValue of 11 passes the clamp
	/// but ends on raw 255.
	/// </summary>
	public class bSIDCurrent : WolfDataType
	{
		public bSIDCurrent()
			: base()
		{
			Text = "Amps";
			MinValue = 0;
			MaxValue = 11;
			SpecificNumberInfo.NumberDecimalDigits = 2;
		}

		public override string VerifyValue( string strVal, out byte obj)
		{
			int					usFirst		= 0;
			byte				ubNewValue	= 0;
			double				dblUpper	= 0;
			double				dblLower	= 0;
			double				dblNewBest	= 0;
			double				dblNewVal	= double.Parse( strVal);
		
			if( dblNewVal < MinValue)
				dblNewVal = MinValue;
			else if( dblNewVal > MaxValue)
				dblNewVal = MaxValue;

			// Example: 1.25 A is 31.25 counts, so the loop stops at 32 with upper 1.28 and lower
			// 1.24.
			for( usFirst=1; usFirst<256; usFirst++)
			{
				dblUpper = (double) usFirst * 0.04;
				ubNewValue = (byte) usFirst;
				if( dblUpper >= dblNewVal)
				{
					dblLower = (double) (usFirst-1) * 0.04;
					break;
				}
			}

			// Gaps of 0.03 and 0.01 favour the lower side, so 1.25 A stores raw 31 and shows
			// "1.24". Exact ties would go to the upper count.
			if( (dblUpper - dblNewVal) <= (dblNewVal - dblLower))
				dblNewBest = dblUpper;
			else
			{
				dblNewBest		= dblLower;
				ubNewValue	= (byte) (usFirst - 1);
			}

			obj = ubNewValue;
			return( FormatValue( ubNewValue));
		}

		public override string Increment( ref byte val, bool bShift)
		{
			ushort usVal = val;
			usVal +=  (bShift) ? (ushort)16 : (ushort)1;
			if( usVal > 255)
				usVal = 255;
			val = (byte) usVal;
			return( FormatValue( val));
		}

		public override string Decrement( ref byte val, bool bShift)
		{
			short shrt4Val		= (bShift) ? (short)16 : (short)1;
			short shrtCurrentVal = Convert.ToInt16( val);
			shrtCurrentVal -= shrt4Val;
			if( shrtCurrentVal < 0)
				val = 0;
			else
				val = (byte) shrtCurrentVal;
			return( FormatValue( val));
		}

		public override string FormatValue( byte val)
		{
			return((val * 0.04).ToString( "f", SpecificNumberInfo));
		}
	}
	#endregion
	// *************************************************************

}
