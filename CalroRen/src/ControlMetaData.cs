/*
 * Defines display types that convert between raw controller values (one byte, two bytes,
 * fixed-length text or named choices) and the text a user sees and types. Each constructor sets
 * the label, the range, the byte count and the decimal digits on the WolfDataType base. Overrides
 * then map text to a raw code (VerifyValue), a raw code to text (FormatValue), and step a code by
 * 1, or by 16 with shift (Increment/Decrement). Most VerifyValue overrides parse the text, scan
 * codes upward until the scaled value reaches the input, and keep whichever bracketing code is
 * nearer; an exact midpoint goes to the lower code.
 */
using System;

namespace CalroRen {
   // This file allows user to compose new bytes based on data types
   public class bPercent107 : WolfDataType {
      public bPercent107() {
         Text = "0 to 107%";
         MinValue = 0;
         MaxValue = 107;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      /// <summary>
      /// Picks the byte whose percent is nearest the typed value and returns that code's own text
      /// rather than the typed text. For example, "50" first reaches 50 at code 120 (50.16), with
      /// code 119 at 49.74 below it; 0.16 is closer than 0.26, so 120 is stored.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         byte outByte = 0;
         int i = 0;
         double Best = 0;
         double low = 0;
         double high = 0;

         double inval = double.Parse(strVal);

         // Input above code 255's value lets the loop run out with low still 0, so the high
         // difference is negative, the high branch wins and 255 is kept. Input at or below 0
         // breaks at code 1 with low 0, and the low branch stores 0.
         for (i = 1; i < 256; i++) {
            high = i * (MaxValue / 256.0);
            outByte = (byte)i;
            if (high >= inval) {
               low = (i - 1) * (MaxValue / 256.0);
               break;
            }
         }
         // The comparison is strict, so an input exactly halfway between two codes takes the lower
         // one.
         if ((high - inval) < (inval - low)) Best = high;
         else {
            Best = low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return FormatValue(outByte);
      }
      /// <summary>
      /// The sum is held in a ushort so 250 + 16 becomes 266 and is clamped to 255 instead of
      /// wrapping to a small byte.
      /// </summary>
      public override string Increment(ref byte val, bool bShift) {
         ushort calc = val;
         calc += (ushort)(bShift ? 16 : 1);
         if (calc > 255) calc = 255;
         val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// A signed short lets 5 - 16 go to -11, which is then clamped to 0 instead of wrapping to
      /// 245.
      /// </summary>
      public override string Decrement(ref byte val, bool bShift) {
         short inc = bShift ? (short)16 : (short)1;
         short calc = Convert.ToInt16(val);
         calc -= inc;
         if (calc < 0) val = 0;
         else val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Integer math truncates to hundredths first: code 120 gives 120 * 10700 / 256 = 5015, so
      /// 50.15 is then formatted with the one decimal digit set in the constructor.
      /// </summary>
      public override string FormatValue(byte val) {
         int calc = val * 10700 / 256;
         return (calc / 100.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// One unsigned byte spread over 0 to 800 percent in 255 steps of 800/255, about 3.14, so code
   /// 255 reaches exactly 800.
   /// </summary>
   public class bPercent500 : WolfDataType {
      public bPercent500() {
         Text = "0 to 800%";
         MinValue = 0;
         MaxValue = 800;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
      public override string Increment(ref byte val, bool bShift) {
         ushort calc = val;
         calc += (ushort)(bShift ? 16 : 1);
         if (calc > 255) calc = 255;
         val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Unlike the 0 to 107 type, this clamps the input to 0..800 first and returns the snapped
      /// value itself. For example, 100 lies between code 31 (97.25) and code 32 (100.39); 32 is
      /// nearer, so it is stored and "100" is returned.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         byte outByte = 0;
         int i = 0;
         double Best = 0;
         double low = 0;
         double high = 0;

         double inval = double.Parse(strVal);
         if (inval < MinValue) inval = MinValue;
         else
         if (inval > MaxValue) inval = MaxValue;

         for (i = 1; i < 256; i++) {
            high = i * (MaxValue / 255.0);
            outByte = (byte)i;
            if (high >= inval) {
               low = (i - 1) * (MaxValue / 255.0);
               break;
            }
         }
         if ((high - inval) < (inval - low)) Best = high;
         else {
            Best = low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return Best.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// The cast to short truncates before formatting, so code 32 at 100.39 shows 100 and code 1
      /// at 3.14 shows 3.
      /// </summary>
      public override string FormatValue(byte val) {
         double calc = val * (MaxValue / 255.0);
         calc = (short)calc;
         return calc.ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Adds nothing, so it keeps the 0 to 800 percent scaling, label and behavior of its base.
   /// </summary>
   public class bPercent800 : bPercent500 { public bPercent800() { } }
   /// <summary>
   /// One byte holding the temperature plus 64, so code 0 is -64 °C and 255 is 191 °C, one degree
   /// per code.
   /// </summary>
   public class bCPoint64 : WolfDataType {
      public bCPoint64() {
         Text = "-64 to 191°C";
         MinValue = -70;
         MaxValue = 195;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
      /// <summary>
      /// Input is clamped to -70..195 before the scan. For 20.4 the scan stops at code 85 (21 °C),
      /// with 20 °C below it; 0.4 is nearer than 0.6, so code 84 and "20" result. For -70, code 1
      /// (-63) already passes and the lower neighbour, code 0, is chosen.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         ushort i = 0;
         double High = 0;
         double Low = 0;

         if (inVal < MinValue) inVal = MinValue;
         if (inVal > MaxValue) inVal = MaxValue;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            High = (i - 64);
            if (High >= inVal) {
               Low = High - 1;
               break;
            }
         }

         // Above 191 the loop runs out with Low still 0, so the negative High difference wins and
         // code 255 is kept.
         if ((High - inVal) < (inVal - Low)) inVal = High;
         else {
            inVal = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return inVal.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// Increment and Decrement work on the raw code, so each step is one degree, or 16 degrees
      /// with shift, clamped to codes 0..255.
      /// </summary>
      public override string Increment(ref byte val, bool bShift) {
         ushort calc = val;
         calc += (ushort)(bShift ? 16 : 1);
         if (calc > 255) calc = 255;
         val = (byte)calc;
         return FormatValue(val);
      }
      public override string Decrement(ref byte val, bool bShift) {
         short inc = bShift ? (short)16 : (short)1;
         short calc = Convert.ToInt16(val);
         calc -= inc;
         if (calc < 0) val = 0;
         else val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Widening to a short lets the 64 offset go negative, so code 10 shows -54; the two clamps
      /// cannot change a value that came from a byte.
      /// </summary>
      public override string FormatValue(byte val) {
         short calc = Convert.ToInt16(val);
         if (calc < 0) calc = 0;
         if (calc > 255) calc = 255;
         calc -= 64;
         return calc.ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Only range and size metadata for a two-byte count; conversion and stepping come entirely from
   /// WolfDataType.
   /// </summary>
   public class iRPMActual : WolfDataType {
      public iRPMActual() {
         Text = "RPM";
         MinValue = 0;
         MaxValue = 65535;
         BytesNeeded = 2;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
   }
   /// <summary>
   /// Same two-byte layout as the plain RPM type, with the upper limit set to 4000.
   /// </summary>
   public class iRPM4000 : WolfDataType {
      public iRPM4000() {
         Text = "RPM";
         MinValue = 0;
         MaxValue = 4000;
         BytesNeeded = 2;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
   }
   /// <summary>
   /// Plain unsigned two-byte number with no scaling of its own.
   /// </summary>
   public class iInteger : WolfDataType {
      public iInteger() {
         Text = "Integer";
         MinValue = 0;
         MaxValue = 65535;
         BytesNeeded = 2;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
   }
   /// <summary>
   /// One byte at 4 Hz per code, so codes 0..255 cover 0..1020 Hz.
   /// </summary>
   public class bFreq1020 : WolfDataType {
      public bFreq1020() {
         Text = "Frequency Hz";
         MinValue = 0;
         MaxValue = 1020;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
      /// <summary>
      /// After clamping, 1002 Hz lies between code 250 (1000) and code 251 (1004); the two
      /// distances are equal at 2, so the tie takes code 250 and "1000" is returned.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         int i = 0;
         double High = 0;
         double Low = 0;

         if (inVal < MinValue) inVal = MinValue;
         if (inVal > MaxValue) inVal = MaxValue;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            High = (i * 4);
            if (High >= inVal) {
               Low = ((i - 1) * 4);
               break;
            }
         }

         if ((High - inVal) < (inVal - Low)) inVal = High;
         else {
            inVal = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return inVal.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// The product is kept in a short, where 255 * 4 = 1020 fits without overflow.
      /// </summary>
      public override string FormatValue(byte val) {
         short calc = Convert.ToInt16(val);
         if (calc < 0) calc = 0;
         if (calc > 255) calc = 255;
         calc *= 4;
         return calc.ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Two bytes counting 0.008 ms per code.
   /// </summary>
   public class iMsTICS : WolfDataType {
      public iMsTICS() {
         Text = "Millisecond TICs";
         MinValue = 0;
         MaxValue = 525;
         BytesNeeded = 2;
         SpecificNumberInfo.NumberDecimalDigits = 3;
      }
      /// <summary>
      /// The scan starts at code 0 so that an input of 0 stops at once: high is 0, low is -0.008,
      /// and code 0 is kept. For 1.003, code 126 (1.008) and code 125 (1.000) bracket it, and 125
      /// is nearer.
      /// </summary>
      public override string VerifyValue(string strVal, out ushort obj) {
         int i = 0;
         ushort outByte = 0;
         double Best = 0;
         double low = 0;
         double high = 0;

         double inval = double.Parse(strVal);
         if (inval < MinValue) inval = MinValue;
         else
         if (inval > MaxValue) inval = MaxValue;

         // Inputs above 65535 * 0.008 = 524.28 let the loop run out with low at 0, so the high
         // branch keeps code 65535.
         for (i = 0; i < 65536; i++) {
            outByte = (ushort)i;
            high = (i * 0.008);
            if (high >= inval) {
               low = ((i - 1) * 0.008);
               break;
            }
         }
         if ((high - inval) < (inval - low)) Best = high;
         else {
            Best = low;
            outByte = (ushort)(i - 1);
         }

         obj = outByte;
         return Best.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// A uint holds the sum so 65530 + 16 can be clamped to 65535 instead of wrapping to a small
      /// value.
      /// </summary>
      public override string Increment(ref ushort val, bool bShift) {
         uint calc = val;
         if (bShift) calc += 16;
         else calc += 1;
         if (calc > 65535) calc = 65535;
         val = (ushort)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// An int holds the result so it can drop below zero and be clamped to 0.
      /// </summary>
      public override string Decrement(ref ushort val, bool bShift) {
         int calc = val;
         if (bShift) calc -= 16;
         else calc -= 1;
         if (calc < 0) val = 0;
         else val = (ushort)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// The value is truncated to hundredths before formatting with three digits. For example,
      /// code 126 gives 1.008 * 100 = 100.8, which truncates to 100, so it shows "1.000", the same
      /// as code 125.
      /// </summary>
      public override string FormatValue(ushort val) {
         if (val > 65535) val = 65535;
         if (val < 0) val = 0;

         int calc = (int)(val * .008 * 100);
         return (calc / 100.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// A signed byte in two's complement at 0.008 per count, so codes represent about -1.024 to
   /// 1.016.
   /// </summary>
   public class bsMsTICS : WolfDataType {
      public bsMsTICS() {
         Text = "bMsTICS";
         MinValue = -2;
         MaxValue = 2;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 3;
      }
      /// <summary>
      /// The loop index is signed and cast to byte, so negative counts are stored in two's
      /// complement. For -0.021, count -2 (-0.016) is the first to pass and count -3 (-0.024) is
      /// nearer, so (byte)(-3) = 253 is stored.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         int i = 0;
         byte outByte = 0;

         double inval = double.Parse(strVal);

         for (i = -127; i < 128; i++) {
            outByte = (byte)i;
            sbyte calc = (sbyte)i;
            High = (calc * 8 / 1000.0);
            if (High >= inval) {
               Low = ((calc - 1) * 8 / 1000.0);
               break;
            }
         }
         if ((High - inval) < (inval - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return FormatValue(outByte);
      }
      /// <summary>
      /// The sum is compared as an int before it is stored back, so 120 + 16 clamps to 127 instead
      /// of wrapping past the sbyte limit.
      /// </summary>
      public override string Increment(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc + Verify) > 127) calc = 127;
         else calc += Verify;
         val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// The difference is checked as an int, so -120 - 16 clamps to -128; storing into the byte
      /// keeps the two's complement pattern.
      /// </summary>
      public override string Decrement(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc - Verify) < -128) calc = -128;
         else calc -= Verify;
         val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Reinterpreting the byte as an sbyte makes codes 128..255 negative, so 253 shows -3 * 0.008
      /// = -0.024.
      /// </summary>
      public override string FormatValue(byte val) {
         sbyte calc = (sbyte)val;
         return ((calc * 8 / 1000.0)).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// One byte at 90/256 degrees per code, offset by -11.25 degrees and truncated to hundredths, so
   /// code 0 is -11.25 and code 255 is 78.39.
   /// </summary>
   public class bIgnDegrees : WolfDataType {
      public bIgnDegrees() {
         Text = "Degrees BTDC";
         MinValue = -12;
         MaxValue = 80;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      /// <summary>
      /// Uses the same truncated formula as FormatValue, so candidates match what the user will
      /// see. For 10, code 61 gives 10.19 and code 60 gives 9.84; 0.16 is nearer, so 60 is stored.
      /// There is no clamp: -20 stops at code 1 and falls back to code 0.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         int i = 0;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            int calc = (int)(i * 9000 / 256.0 - 1125);
            High = (float)(calc / 100.0);
            if (High >= inVal) {
               calc = (int)((i - 1) * 9000 / 256.0 - 1125);
               Low = (float)(calc / 100.0);
               break;
            }
         }

         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return Best.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// Steps one code, about 0.35 degrees, or 16 codes with shift, clamped to 0..255.
      /// </summary>
      public override string Increment(ref byte val, bool bShift) {
         int calc = val;
         if (bShift) calc += 16;
         else calc += 1;
         if (calc > 255) calc = 255;
         val = (byte)calc;
         return FormatValue(val);
      }
      public override string Decrement(ref byte val, bool bShift) {
         short calc = Convert.ToInt16(val);
         if (bShift) calc -= 16;
         else calc -= 1;
         if (calc < 0) val = 0;
         else val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// The int cast truncates toward zero, so negative results round up: code 1 gives -1089.84,
      /// which truncates to -1089 and shows -10.89. Code 128 gives 4500 - 1125 = 3375, which shows
      /// 33.75.
      /// </summary>
      public override string FormatValue(byte val) {
         int calc = (int)(val * 9000 / 256.0 - 1125);
         return ((double)(float)(calc / 100.0)).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Same -11.25 offset as the plain degree type, but at 180/256 degrees per code, so code 255
   /// reaches 168.04.
   /// </summary>
   public class bIgnDegreesExtended : WolfDataType {
      public bIgnDegreesExtended() {
         Text = "Degrees BTDC";
         MinValue = -12;
         MaxValue = 170;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      /// <summary>
      /// Scans with the same truncated formula as FormatValue and keeps the nearer of the two codes
      /// around the input, with no clamp to the range.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         int i = 0;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            int calc = (int)(i * 18000 / 256.0 - 1125);
            High = (float)(calc / 100.0);
            if (High >= inVal) {
               calc = (int)((i - 1) * 18000 / 256.0 - 1125);
               Low = (float)(calc / 100.0);
               break;
            }
         }

         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return Best.ToString("f", SpecificNumberInfo);
      }
      public override string Increment(ref byte val, bool bShift) {
         int calc = val;
         if (bShift) calc += 16;
         else calc += 1;
         if (calc > 255) calc = 255;
         val = (byte)calc;
         return FormatValue(val);
      }
      public override string Decrement(ref byte val, bool bShift) {
         short calc = Convert.ToInt16(val);
         if (bShift) calc -= 16;
         else calc -= 1;
         if (calc < 0) val = 0;
         else val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Code 16 gives 16 * 18000 / 256 = 1125, which cancels the offset to show 0.0; each code
      /// adds about 0.70 degrees.
      /// </summary>
      public override string FormatValue(byte val) {
         int calc = (int)(val * 18000 / 256.0 - 1125);
         return ((double)(float)(calc / 100.0)).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// A signed byte at 30/128 degrees per count, so codes cover -30 to about 29.77.
   /// </summary>
   public class bPM30Degrees : WolfDataType {
      public bPM30Degrees() {
         Text = "+/- 30 Degrees";
         MinValue = -30;
         MaxValue = 30;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      /// <summary>
      /// Input is clamped to ±30 first. For 10, counts 43 (10.08) and 42 (9.84) bracket it, and 43
      /// is nearer. For -30, count -128 hits exactly and is stored as byte 128.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double Best = 0;
         double low = 0;
         double high = 0;
         int i = 0;
         byte outByte = 0;

         double inval = double.Parse(strVal);
         if (inval < MinValue) inval = MinValue;
         else
         if (inval > MaxValue) inval = MaxValue;


         // No count reaches +30, so an input of 30 runs the loop out with low at 0 and keeps count
         // 127.
         for (i = -128; i < 128; i++) {
            outByte = (byte)i;
            sbyte calc = (sbyte)i;
            high = (calc * 30 / 128.0);
            if (high >= inval) {
               low = ((calc - 1) * 30 / 128.0);
               break;
            }
         }
         if ((high - inval) < (inval - low)) inval = high;
         else {
            inval = low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return inval.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// Returns the scaled text directly with the same formula FormatValue uses, after clamping
      /// the signed result to -128..127.
      /// </summary>
      public override string Increment(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc + Verify) > 127) calc = 127;
         else calc += Verify;
         val = (byte)calc;
         return (calc * 30 / 128.0).ToString("f", SpecificNumberInfo);
      }
      public override string Decrement(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc - Verify) < -128) calc = -128;
         else calc -= Verify;
         val = (byte)calc;
         return (calc * 30 / 128.0).ToString("f", SpecificNumberInfo);
      }
      public override string FormatValue(byte val) {
         sbyte calc = (sbyte)val;
         return (calc * 30 / 128.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Same signed-byte layout and rounding as the ±30 type, scaled by 10/128 per count, so codes
   /// cover -10 to about 9.92.
   /// </summary>
   public class bPM10Degrees : WolfDataType {
      public bPM10Degrees() {
         Text = "+/- 10 Degrees";
         MinValue = -10;
         MaxValue = 10;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      public override string VerifyValue(string strVal, out byte obj) {
         double Best = 0;
         double low = 0;
         double high = 0;
         int i = 0;
         byte outByte = 0;

         double inval = double.Parse(strVal);
         if (inval < MinValue) inval = MinValue;
         else
         if (inval > MaxValue) inval = MaxValue;


         for (i = -128; i < 128; i++) {
            outByte = (byte)i;
            sbyte calc = (sbyte)i;
            high = (calc * 10 / 128.0);
            if (high >= inval) {
               low = ((calc - 1) * 10 / 128.0);
               break;
            }
         }
         if ((high - inval) < (inval - low)) inval = high;
         else {
            inval = low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return inval.ToString("f", SpecificNumberInfo);
      }
      public override string Increment(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc + Verify) > 127) calc = 127;
         else calc += Verify;
         val = (byte)calc;
         return (calc * 10 / 128.0).ToString("f", SpecificNumberInfo);
      }
      public override string Decrement(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc - Verify) < -128) calc = -128;
         else calc -= Verify;
         val = (byte)calc;
         return (calc * 10 / 128.0).ToString("f", SpecificNumberInfo);
      }
      public override string FormatValue(byte val) {
         sbyte calc = (sbyte)val;
         return (calc * 10 / 128.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Same signed-byte layout again, scaled by 45/128 per count, so codes cover -45 to about 44.65.
   /// </summary>
   public class bsIgnDeg : WolfDataType {
      public bsIgnDeg() {
         Text = "+/- 45 Degrees";
         MinValue = -45;
         MaxValue = 45;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      public override string VerifyValue(string strVal, out byte obj) {
         double Best = 0;
         double low = 0;
         double high = 0;
         int i = 0;
         byte outByte = 0;

         double inval = double.Parse(strVal);
         if (inval < MinValue) inval = MinValue;
         else
         if (inval > MaxValue) inval = MaxValue;


         for (i = -128; i < 128; i++) {
            outByte = (byte)i;
            sbyte calc = (sbyte)i;
            high = (calc * 45 / 128.0);
            if (high >= inval) {
               low = ((calc - 1) * 45 / 128.0);
               break;
            }
         }
         if ((high - inval) < (inval - low)) inval = high;
         else {
            inval = low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return inval.ToString("f", SpecificNumberInfo);
      }
      public override string Increment(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc + Verify) > 127) calc = 127;
         else calc += Verify;
         val = (byte)calc;
         return (calc * 45 / 128.0).ToString("f", SpecificNumberInfo);
      }
      public override string Decrement(ref byte val, bool bShift) {
         sbyte calc = (sbyte)val;
         sbyte Verify = Convert.ToSByte(bShift ? 16 : 1);

         if ((calc - Verify) < -128) calc = -128;
         else calc -= Verify;
         val = (byte)calc;
         return (calc * 45 / 128.0).ToString("f", SpecificNumberInfo);
      }
      public override string FormatValue(byte val) {
         sbyte calc = (sbyte)val;
         return (calc * 45 / 128.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Two bytes where each count is 65536 * 8 µs, which is 0.524288 s.
   /// </summary>
   public class iTOFEvents : WolfDataType {
      public iTOFEvents() {
         Text = "0 to 1000 seconds";
         MinValue = 0;
         MaxValue = 1000;
         BytesNeeded = 2;
      }
      /// <summary>
      /// The scan compares whole seconds: High and Low are truncated to int. For 10, code 20
      /// (10.49, truncated to 10) is the first to pass, with code 19 at 9, so code 20 is stored.
      /// The returned text is the full 10.48576 from FormatValue, not the whole second.
      /// </summary>
      public override string VerifyValue(string strVal, out ushort obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         ushort outValue = 0;
         ushort i = 0;

         // The bound stops at code 1908, the first code past 1000 s; larger inputs run the loop
         // out with Low at 0, so 1908 is kept.
         for (i = 1; i < 1909; i++) {
            outValue = i;
            High = (int)(i * 65536.0 * 8 / 1000000.0);
            if (High >= inVal) {
               Low = (int)((i - 1) * 65536.0 * 8 / 1000000.0);
               break;
            }
         }
         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outValue = (ushort)(i - 1);
         }

         obj = outValue;
         return FormatValue(outValue);
      }
      public override string FormatValue(ushort val) {
         // The product is taken in double, as an int product wraps from 4096 on. For example,
         // 1908 * 524288 = 1,000,341,504 µs, which is 1000.34 s.
         return (val * 65536.0 * 8 / 1000000.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Two bytes holding a signed 16-bit value, limited to -1024..1023.
   /// </summary>
   public class iSIntegerPM1024 : WolfDataType {
      public iSIntegerPM1024() {
         Text = "+/-1024";
         MinValue = -1024;
         MaxValue = 1023;
         BytesNeeded = 2;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
      /// <summary>
      /// The input is clamped, truncated to a short and reinterpreted as unsigned, so -5 is stored
      /// as 65531.
      /// </summary>
      public override string VerifyValue(string strVal, out ushort obj) {
         double high = 0;
         double inval = double.Parse(strVal);

         if (inval < MinValue) inval = MinValue;
         else
         if (inval > MaxValue) inval = MaxValue;

         high = inval;

         obj = (ushort)(short)inval;
         return high.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// The step is done on the signed value and clamped at 1023, so shift near the top stops
      /// there.
      /// </summary>
      public override string Increment(ref ushort val, bool bShift) {
         short calc = (short)val;
         if (bShift) calc += 16;
         else calc += 1;
         if (calc > 1023) calc = 1023;
         val = (ushort)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Clamps at -1024, then stores the signed result's bit pattern in the ushort.
      /// </summary>
      public override string Decrement(ref ushort val, bool bShift) {
         short calc = (short)val;
         if (bShift) calc -= 16;
         else calc -= 1;
         if (calc < -1024) calc = -1024;
         val = (ushort)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Casting back to short restores the sign, so 65531 shows -5.
      /// </summary>
      public override string FormatValue(ushort val) {
         short calc = (short)val;
         return ((double)calc).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// One byte at 0.524288 s per count, covering 0..133 whole seconds; no minimum or maximum is set
   /// here.
   /// </summary>
   public class bTOFEvents : WolfDataType {
      public bTOFEvents() {
         Text = "0 to 133 seconds";
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
      /// <summary>
      /// Candidates are truncated to whole seconds. For 50, code 96 (50.33, truncated to 50) is the
      /// first to pass while code 95 gives 49, so 96 is stored. The returned text comes from
      /// FormatValue.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         ushort i = 0;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            High = (int)(i * 65536.0 * 8 / 1000000.0);
            if (High >= inVal) {
               Low = (int)((i - 1) * 65536.0 * 8 / 1000000.0);
               break;
            }
         }
         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return FormatValue(outByte);
      }
      /// <summary>
      /// The int product peaks at 255 * 524288 = 133,693,440, within int range; the result is
      /// truncated, so code 255 shows 133.
      /// </summary>
      public override string FormatValue(byte val) {
         return ((int)(val * 65536 * 8 / 1000000.0)).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// One byte from 0 degrees at 45/256 degrees per code, truncated to hundredths, so code 255 is
   /// 44.82.
   /// </summary>
   public class bIgnDeg45 : WolfDataType {
      public bIgnDeg45() {
         Text = "bsIgnDeg45";
         MinValue = 0;
         MaxValue = 45;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      /// <summary>
      /// Scans the truncated degree values code by code and keeps whichever of the two neighbours
      /// is nearer to the input, then returns FormatValue of that code.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         int i = 0;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            int calc = (int)(i * 4500 / 256.0);
            High = (float)(calc / 100.0);
            if (High >= inVal) {
               calc = (int)((i - 1) * 4500 / 256.0);
               Low = (float)(calc / 100.0);
               break;
            }
         }

         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return FormatValue(outByte);
      }
      public override string Increment(ref byte val, bool bShift) {
         ushort calc = val;
         if (bShift) calc += 16;
         else calc += 1;
         if (calc > 255) calc = 255;
         val = (byte)calc;
         return FormatValue(val);
      }
      public override string Decrement(ref byte val, bool bShift) {
         short calc = Convert.ToInt16(val);
         if (bShift) calc -= 16;
         else calc -= 1;
         if (calc < 0) val = 0;
         else val = (byte)calc;
         return FormatValue(val);
      }
      /// <summary>
      /// Code 128 gives 128 * 4500 / 256 = 2250, which shows 22.5.
      /// </summary>
      public override string FormatValue(byte val) {
         int calc = (int)(val * 4500 / 256.0);
         return ((double)(float)(calc / 100.0)).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// One byte at 50/256 percent per code; text-to-byte conversion is handed to the base helper
   /// ZeroToUpperOneByte.
   /// </summary>
   public class bPercent50 : WolfDataType {
      public bPercent50() {
         Text = "0 to 50%";
         MinValue = 0;
         MaxValue = 50;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      public override string VerifyValue(string strVal, out byte obj) {
         double inval = double.Parse(strVal);
         double final = ZeroToUpperOneByte(inval, out obj);

         return final.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// 0.1953125 is 50/256, so code 128 shows 25.0 and code 255 shows 49.8.
      /// </summary>
      public override string FormatValue(byte val) {
         return (val * .1953125).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// One byte counting tenths, so codes 0..255 cover 0..25.5.
   /// </summary>
   public class bInt10 : WolfDataType {
      public bInt10() {
         Text = "PSI";
         MinValue = 0;
         MaxValue = 30;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      /// <summary>
      /// For 3.04, code 31 (3.1) and code 30 (3.0) bracket it; 0.04 is nearer than 0.06, so 30 is
      /// stored and "3.0" is returned.
      /// </summary>
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         int i = 0;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            High = i / 10.0;
            if (High >= inVal) {
               Low = (i - 1) / 10.0;
               break;
            }
         }
         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return FormatValue(outByte);
      }
      public override string FormatValue(byte val) {
         return (val / 10.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Reuses the tenths scaling and changes only the label.
   /// </summary>
   public class bInt10psi : bInt10 { public bInt10psi() { Text = "bInt10"; } }
   /// <summary>
   /// One byte counting fifths, so codes 0..255 cover 0..51.0 in steps of 0.2.
   /// </summary>
   public class bInt10psix2 : WolfDataType {
      public bInt10psix2() {
         Text = "PSI";
         MinValue = 0;
         MaxValue = 60;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 1;
      }
      public override string VerifyValue(string strVal, out byte obj) {
         double High = 0;
         double Low = 0;
         double Best = 0;
         double inVal = double.Parse(strVal);
         byte outByte = 0;
         int i = 0;

         for (i = 1; i < 256; i++) {
            outByte = (byte)i;
            High = i / 5.0;
            if (High >= inVal) {
               Low = (i - 1) / 5.0;
               break;
            }
         }
         if ((High - inVal) < (inVal - Low)) Best = High;
         else {
            Best = Low;
            outByte = (byte)(i - 1);
         }

         obj = outByte;
         return FormatValue(outByte);
      }
      public override string FormatValue(byte val) {
         return (val / 5.0).ToString("f", SpecificNumberInfo);
      }
   }

   /// <summary>
   /// Reuses the tenths scaling and changes only the label.
   /// </summary>
   public class bBatteryV : bInt10 { public bBatteryV() { Text = "bBatteryV"; } }
   /// <summary>
   /// One byte at 10/256 volts per code with two decimal digits; parsing is handed to
   /// ZeroToUpperOneByte.
   /// </summary>
   public class bAD10Volt : WolfDataType {
      public bAD10Volt() {
         Text = "AD 10 Volts";
         MinValue = 0;
         MaxValue = 10;
         BytesNeeded = 1;
         SpecificNumberInfo.NumberDecimalDigits = 2;
      }
      public override string VerifyValue(string strVal, out byte obj) {
         double inval = double.Parse(strVal);
         double final = ZeroToUpperOneByte(inval, out obj);
         return final.ToString("f", SpecificNumberInfo);
      }
      /// <summary>
      /// Code 128 gives 5.00 and code 255 gives 9.96.
      /// </summary>
      public override string FormatValue(byte val) {
         return (val * 10 / 256.0).ToString("f", SpecificNumberInfo);
      }
   }
   /// <summary>
   /// Four-byte type whose range spans the signed 32-bit limits; it has no overrides of its own.
   /// </summary>
   public class uLong : WolfDataType {
      public uLong() {
         Text = "32 Bits";
         MinValue = Int32.MinValue;
         MaxValue = Int32.MaxValue;
         BytesNeeded = 4;
         SpecificNumberInfo.NumberDecimalDigits = 0;
      }
   }
   //  Lists
   public class bText16 : WolfDataType {
      public bText16() {
         Text = "Text 16 chars Max";
         MinValue = 0;
         MaxValue = 16;
         BytesNeeded = 16;
         inc = false;
      }
      /// <summary>
      /// Keeps at most BytesNeeded characters, so a 20-character entry is cut to its first 16; the
      /// byte out value is set to 0 because text is not a single number.
      /// </summary>
      public override string VerifyValue(string strVal, out byte b) {
         b = 0;
         if (strVal.Length > BytesNeeded) strVal = strVal.Substring(0, (int)BytesNeeded);
         return strVal;
      }
   }
   public class nText16 : bText16 { public nText16() { } }
   /// <summary>
   /// Inherits the truncation in VerifyValue, which reads BytesNeeded, so raising it to 64 is
   /// enough to allow 64 characters.
   /// </summary>
   public class bText64 : bText16 {
      public bText64() {
         Text = "Text 64 chars Max";
         MinValue = 0;
         MaxValue = 64;
         BytesNeeded = 64;
         inc = false;
      }
   }
   public class xText64 : bText64 { public xText64() { } }
   /// <summary>
   /// A list type that maps two names to the values 0 and 1 through Add.
   /// </summary>
   public class bNoYes : WolfDataType {
      public bNoYes() {
         Text = "No, Yes";
         Add("No", 0);
         Add("Yes", 1);
      }
   }
   /// <summary>
   /// Keeps everything from bOffOn unchanged.
   /// </summary>
   public class bSpecialPushbutton : bOffOn { public bSpecialPushbutton() { } }
   /// <summary>
   /// Maps each logged error code from 0 through 59 to one label; codes with no meaning of their
   /// own get a numbered placeholder so every value in the range still has a name.
   /// </summary>
   public class bErrorTable : WolfDataType {
      public bErrorTable() {
         Text = "Logged Error";

         Add("No Error", 0);
         Add("Error 1 undefined", 1);
         Add("Error 2 undefined", 2);
         Add("Error 3 undefined", 3);
         Add("Error 4 undefined", 4);
         Add("Error 5 undefined", 5);
         Add("Error 6 undefined", 6);
         Add("Error 7 undefined", 7);
         Add("Error 8 undefined", 8);
         Add("Error 9 undefined", 9);
         Add("Error 10 undefined", 10);
         Add("SYNC/REF Noise Error", 11);
         Add("Closed Loop Error (Trim Limit)", 12);
         Add("Idle Speed Control Error", 13);
         Add("Error 14 undefined", 14);
         Add("Error 15 undefined", 15);
         Add("Error 16 undefined", 16);
         Add("Error 17 undefined", 17);
         Add("Error 18 undefined", 18);
         Add("Error 19 undefined", 19);
         Add("Error 20 undefined", 20);
         Add("Throttle Position Voltage Low Error", 21);
         Add("Throttle Position Voltage High Error", 22);
         Add("Internal MAF/MAP Voltage Low Error", 23);
         Add("Internal MAF/MAP Voltage High Error", 24);
         Add("Air Temperature Voltage Low Error", 25);
         Add("Air Temperature Voltage High Error", 26);
         Add("Engine Temperature Voltage Low Error", 27);
         Add("Engine Temperature Voltage High Error", 28);
         Add("Error 29 undefined", 29);
         Add("Error 30 undefined", 30);
         Add("Oxygen Sensor Voltage Low Error", 31);
         Add("Oxygen Sensor Voltage High Error", 32);
         Add("Battery Voltage Low Error", 33);
         Add("Battery Voltage High Error", 34);
         Add("LPG Temperature Voltage Low Error", 35);
         Add("LPG Temperature Voltage High Error", 36);
         Add("Rack Position Voltage Low Error", 37);
         Add("Rack Position Voltage High Error", 38);
         Add("Error 39 undefined", 39);
         Add("Error 40 undefined", 40);
         Add("External MAF/MAP Voltage Low Error", 41);
         Add("External MAF/MAP Voltage High Error", 42);
         Add("Vehicle Speed Low Error", 43);
         Add("Vehicle Speed High Error", 44);
         Add("Load Frequency 1 Low Error", 45);
         Add("Load Frequency 1 High Error", 46);
         Add("Load Frequency 2 Low Error", 47);
         Add("Load Frequency 2 High Error", 48);
         Add("Error 49 undefined", 49);
         Add("Error 50 undefined", 50);
         Add("Error 51 undefined", 51);
         Add("Error 52 undefined", 52);
         Add("Error 53 undefined", 53);
         Add("Error 54 undefined", 54);
         Add("Error 55 undefined", 55);
         Add("Error 56 undefined", 56);
         Add("Error 57 undefined", 57);
         Add("Error 58 undefined", 58);
         Add("Error 59 undefined", 59);
      }
   }
}
