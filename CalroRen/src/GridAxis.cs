/*
 * Describes the axes of calibration grids and builds their label strings. Each subclass
 * constructor only sets fields on the shared base: a range, a step count, a caption and some
 * options. On the first read, Data splits the range Max minus Min into Steps minus one equal gaps,
 * makes one label per step and caches the array. An axis with no positive step count, or with a
 * zero-width range, falls back to the single yEmpty caption when one is set. Increment is a getter
 * with a side effect: each read moves AxisRatio one place along a fixed cycle.
 */
using System;
using System.Collections;

namespace CalroRen
{
    /// <summary>
    /// Every subclass below has only a constructor that sets fields, so the label rules in this
    /// class apply to all of them alike.
    /// </summary>
    public abstract class GridAxis
    {
        private string				t = "";
        public string Text
        {
            get {return t;}
            set {t = value;}
        }
        /// <summary>
        /// Number of labels to build. It stays -1 unless a subclass sets it, and then Data skips
        /// generation and uses yEmpty.
        /// </summary>
        private int					s = -1;
        protected int Steps
        {
            get {return s;}
            set {s = value;}
        }
        /// <summary>
        /// This field backs Min, not Max; the Max property below reads and writes mx. Min starts at
        /// double.MaxValue and Max at double.MinValue, so an axis that never sets them has a
        /// negative range.
        /// </summary>
        private double				mn = double.MaxValue;
        public double Max
        {
            get {return mx;}
            set {mx = value;}
        }
        private double				mx = double.MinValue;
        public double Min
        {
            get {return mn;}
            set {mn = value;}
        }
        /// <summary>
        /// The width of one step between neighbouring labels, e.g. xRPM gives (15875 - 0) / (128 -
        /// 1) = 125. Steps is not checked, so with Steps 1 the double division by zero gives
        /// infinity or NaN, not an exception.
        /// </summary>
        public double Delta
        {
            get { return (mx - mn) / (s - 1); }
        }
        /// <summary>
        /// When true, Data stores the built labels last to first, so "0", "1", "2" become "2", "1",
        /// "0". It has no effect on the yEmpty fallback or on an array assigned through Data.
        /// </summary>
        private bool r = false;
        protected bool Reverse
        {
            get {return r;}
            set {r = value;}
        }
        /// <summary>
        /// The raw value that Increment moves along. Subclasses set 1 to take part in the cycle,
        /// while 0 stays fixed.
        /// </summary>
        private byte  ar = 0;
        public byte AxisRatio
        {
            get {return ar;}
            set {ar = value;}
        }
        /// <summary>
        /// A plain pass-through to the protected limit field; nothing in this class reads it.
        /// </summary>
        public ushort Limit
        {
            get { return limit; }
            set { limit = value; }
        }

        /// <summary>
        /// Reading this property changes AxisRatio before returning it. 1 becomes 2, 2 becomes 4, 4
        /// becomes 8 on an X axis or 1 on a Y axis, and 8 becomes 1. Starting from 1, successive
        /// reads on an X axis return 2, 4, 8, 1, 2. Zero and any value other than 1, 2, 4 or 8 are
        /// returned unchanged and never move.
        /// </summary>
        public byte Increment
        {
            get
            {
                switch (ar)
                {
                    case 0:
                        break;
                    case 1:
                        ar = 2;
                        break;
                    case 2:
                        ar = 4;
                        break;
                    case 4:
                        ar = (gridType == GridType.Y) ? (byte)1 : (byte)8;
                        break;
                    case 8:
                        ar = 1;
                        break;
                }
					
                return ar;				
            }
        }

        #region data
        /// <summary>
        /// Reading Data here builds the labels on first use. When Data ends up null (no steps and
        /// an empty yEmpty), this throws NullReferenceException.
        /// </summary>
        public int Count
        {
            get { return Data.Length; }
        }
        /// <summary>
        /// The cached label array. Null means not yet built, so setting Data to null forces a
        /// rebuild from the current Min, Max and Steps on the next read.
        /// </summary>
        private string[] data = null;
        public string[] Data
        {
            get 
            {
                // Labels are built only once. After the first successful read, later changes to
                // Min, Max, Steps, Reverse or stepisint do nothing until data is set back to null.
                if (data == null)
                {
                    double d = this.Delta;
                    // Labels are generated only for an axis with steps and a nonzero width. An
                    // axis that leaves Steps at -1, as most Y axes here do, or that has Min equal
                    // to Max, goes to the yEmpty branch.
                    if (d != 0 && Steps > 0)
                    {
                        // al is per-instance scratch space reused by every rebuild, so it must be
                        // cleared to drop labels from an earlier build.
                        al.Clear();
                        for (int i = 0; i < Steps; i++)
                            if (stepisint)
                            {
                                // Integer labels truncate toward zero. For xPM1024, Delta is 2047
                                // / 255 ≈ 8.027, so step 1 gives (int)(-1015.97) = -1015, not
                                // -1016.
                                int temp = (int)(i * d + Min);
                                al.Add(temp.ToString());
                            }
                            else
                            {
                                // Fractional labels are i * Delta rounded to doubleround decimal
                                // places and formatted with the current culture. For xBattV, Delta
                                // is 25.4 / 127 = 0.2, and rounding removes any floating-point
                                // noise, giving 0, 0.2, 0.4.
                                double val = System.Math.Round((i * d),doubleround);
                                al.Add(val.ToString());
                            }
                        data = new string[al.Count];
                        // Reverse is applied during this copy: index i goes to al.Count - i - 1,
                        // so with 32 labels the first one lands in slot 31.
                        for (int i = 0; i < al.Count; i++)
                            if (Reverse)
                                data[al.Count - i - 1] = al[i].ToString();
                            else
                                data[i] = al[i].ToString();
                    }
                    else if (yEmpty != "")
                    {  // Not an array
                        // One caption stands for the whole axis when no stepped labels can be
                        // built.
                        data = new string[1];
                        data[0] = yEmpty;
                    }
                }
                // This can return null when yEmpty is empty too. Because data then stays null,
                // each later read tries the build again.
                return data; 
            }
            // Assigning an array skips generation and Reverse altogether, as xSimple does.
            // Assigning null clears the cache.
            set { data = value; }
        }
        /// <summary>
        /// Scratch list for the build in Data. Its items are typed as object, hence the ToString
        /// calls when they are copied out.
        /// </summary>
        protected ArrayList al = new ArrayList();
        /// <summary>
        /// Axis orientation. It defaults to X and changes only what Increment does after 4.
        /// </summary>
        protected GridType	gridType = GridType.X;
        protected enum GridType { X = 0x00, Y = 0x01 };
        /// <summary>
        /// The caption used as the only Data entry when no stepped labels are built; an empty
        /// string means there is no fallback.
        /// </summary>
        protected string yEmpty = "";
        /// <summary>
        /// Chooses truncation to int (true) or rounding to doubleround places (false) when labels
        /// are built.
        /// </summary>
        protected bool stepisint = true;
        /// <summary>
        /// Decimal places kept in fractional labels; with 2, a value of 0.0392 becomes "0.04".
        /// </summary>
        protected int doubleround = 2;
        /// <summary>
        /// Subclass constructors run after this one and after the field initializers above, so any
        /// setting a subclass leaves out keeps its default.
        /// </summary>
        protected GridAxis(){}
        protected ushort limit = 0;
        #endregion

    }

    /// <summary>
    /// Delta is 255 / 255 = 1, so the labels are "0" through "255".
    /// </summary>
    public class xInt : GridAxis
    {
        public xInt() : base()
        {
            this.Min		= 0;
            this.Max		= 255;
            this.Steps		= 256;
            this.Text		= "Int";
        }
    }

    /// <summary>
    /// Steps stays -1, so Data is the single entry "0 to 50 %".
    /// </summary>
    public class y50pc : GridAxis
    {
        public y50pc() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "0 to 50 %";
        }
    }

    /// <summary>
    /// Text is left empty; Data is the one-entry array holding yEmpty.
    /// </summary>
    public class yInt10 : GridAxis
    {
        public yInt10() : base()
        {
            this.gridType	= GridType.Y;
            this.yEmpty		= "0 to 10";
        }
    }

    public class yAFRatio : GridAxis
    {
        public yAFRatio() : base()
        {
            this.gridType	= GridType.Y;
            this.yEmpty		= "AFR";
        }
    }

    public class yPSIPressure : GridAxis
    {
        public yPSIPressure() : base()
        {
            this.gridType	= GridType.Y;
            this.yEmpty		= "PSI";
        }
    }

    /// <summary>
    /// Delta is 64 / 31 ≈ 2.065, so truncated labels run 0, 2, 4, 6, ... with uneven gaps; step 15
    /// gives (int)30.97 = 30.
    /// </summary>
    public class xPsi32 : GridAxis
    {
        public xPsi32() : base()
        {
            this.Text		= "xPSI32";
            this.Min		= 0;
            this.Max		= 64;
            this.Steps		= 32;
        }
    }

    /// <summary>
    /// Setting stepisint before Steps does not matter, because the labels are only built on the
    /// first read of Data.
    /// </summary>
    public class xPsi128 : GridAxis
    {
        public xPsi128() : base()
        {
            this.Text		= "xPSI32";
            this.Min		= 0;
            this.Max		= 63.5;
            // Delta is 63.5 / 127 = 0.5, and the fractional branch keeps the halves: "0", "0.5",
            // "1", "1.5".
            this.stepisint	= false;
            this.Steps		= 128;
        }
    }
    /// <summary>
    /// Delta is 32 / 31 ≈ 1.032, so truncated labels fall below i * Delta; step 30 is (int)30.97 =
    /// 30.
    /// </summary>
    public class x32mS32 : GridAxis
    {
        public x32mS32() : base()
        {
            // ToString is not overridden, so Text becomes the full type name, "CalroRen.x32mS32".
            this.Text = ToString();
            this.Min = 0;
            this.Max = 32;
            this.Steps = 32;			
        }
    }
    /// <summary>
    /// Delta is 127 / 127 = 1, so the 128 labels are "0" to "127".
    /// </summary>
    public class x32mS128 : GridAxis
    {
        public x32mS128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 127;
            this.Steps = 128;
        }
    }
    public class xIgn32 : GridAxis
    {
        public xIgn32() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 32;
            this.Steps = 32;			
        }
    }
    public class xIgn128 : GridAxis
    {
        public xIgn128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 127;
            this.Steps = 128;
        }
    }
	
    public class x64Int32 : GridAxis
    {
        public x64Int32() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 64;
            this.Steps = 32;			
        }
    }
    /// <summary>
    /// A fractional axis: Delta 64 / 127 ≈ 0.504 gives 0, 0.5, 1.01 after rounding to two places.
    /// </summary>
    public class x64Int128 : GridAxis
    {
        public x64Int128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 64;
            this.stepisint = false;
            this.Steps = 128;
        }
    }
    /// <summary>
    /// Delta is 310 / 31 = 10, giving 0, 10, 20 and so on.
    /// </summary>
    public class x320Int32 : GridAxis
    {
        public x320Int32() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 310;
            this.Steps = 32;			
        }
    }
    /// <summary>
    /// An integer axis with Delta 310 / 127 ≈ 2.441, so the labels step by 2 or 3: 0, 2, 4, 7, 9.
    /// </summary>
    public class x320Int128 : GridAxis
    {
        public x320Int128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 310;
            this.Steps = 128;
        }
    }
	
    /// <summary>
    /// Delta is 100 / 31 ≈ 3.226; truncation gives 0, 3, 6, 9, 12.
    /// </summary>
    public class x100Int32 : GridAxis
    {
        public x100Int32() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 100;
            this.Steps = 32;			
        }
    }
    /// <summary>
    /// Delta is 100 / 127 ≈ 0.787; rounded labels are 0, 0.79, 1.57.
    /// </summary>
    public class x100Int128 : GridAxis
    {
        public x100Int128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 100;
            this.stepisint = false;
            this.Steps = 128;
        }
    }
	
	
    /// <summary>
    /// Delta is 31 / 31 = 1, so the labels are "0" to "31".
    /// </summary>
    public class xVac32 : GridAxis
    {
        public xVac32() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 31;
            this.Steps = 32;			
        }
    }
    public class xVac128 : GridAxis
    {
        public xVac128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 127;
            this.Steps = 128;
        }
    }
    public class xVSpeed32 : GridAxis
    {
        public xVSpeed32() : base()
        {
            this.Text = "Vehicle Speed";
            this.Min = 0;
            this.Max = 310;
            this.Steps = 32;			
        }
    }
    /// <summary>
    /// A fractional axis with Delta 310 / 127 ≈ 2.441, giving 0, 2.44, 4.88.
    /// </summary>
    public class xVSpeed128 : GridAxis
    {
        public xVSpeed128() : base()
        {
            this.Text = "Vehicle Speed";
            this.Min = 0;
            this.Max = 310;
            this.Steps = 128;
            this.stepisint = false;
        }
    }
    /// <summary>
    /// Delta is 2047 / 255 ≈ 8.03. The negative Min is added before the int cast, so these labels
    /// truncate toward zero.
    /// </summary>
    public class xPM1024 : GridAxis
    {
        public xPM1024() : base()
        {
            this.Text	= "Aux Input Converted";
            this.Min	= -1024;
            this.Max	= 1023;
            this.Steps	= 256;
        }
    }
    /// <summary>
    /// Delta is 2047 / 127 ≈ 16.12; step 1 is (int)(-1007.88) = -1007.
    /// </summary>
    public class xPM1024_128 : GridAxis
    {
        public xPM1024_128() : base()
        {
            this.Text	= "Aux Input Converted";
            this.Min	= -1024;
            this.Max	= 1023;
            this.Steps	= 128;
        }
    }
    /// <summary>
    /// Delta is 2047 / 31 ≈ 66.03; step 1 is (int)(-957.97) = -957.
    /// </summary>
    public class xPM1024_32 : GridAxis
    {
        public xPM1024_32() : base()
        {
            this.Text	= "Aux Input Converted";
            this.Min	= -1024;
            this.Max	= 1023;
            this.Steps	= 32;
        }
    }
	
    public class ySignedInt : GridAxis
    {
        public ySignedInt() : base()
        {
            this.gridType = GridType.Y;
            this.yEmpty		= "Doss-Crow";
        }
    }
    public class xSimple : GridAxis
    {
        public xSimple() : base()
        {
            string[] ay = {"Name", "Value", "Description"};
            // Data is assigned directly, so these three headings are fixed, Min, Max and Steps are
            // never used, and Text stays empty.
            this.Data = ay;
        }
    }

    /// <summary>
    /// Delta is 5 / 127 ≈ 0.0394; rounded labels are 0, 0.04, 0.08.
    /// </summary>
    public class xAD5VoltTrim : GridAxis
    {
        public xAD5VoltTrim() : base()
        {
            this.Text		= "AD 5 Volts";
            this.Min		= 0;
            this.Max		= 5;
            this.Steps		= 128;
            this.stepisint	= false;
            this.AxisRatio	= 1;
        }
    }
    public class xAD10VoltTrim : GridAxis
    {
        public xAD10VoltTrim() : base()
        {
            this.Text		= "AD 10 Volts";
            this.Min		= 0;
            this.Max		= 10;
            this.Steps		= 128;
            this.stepisint	= false;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// Delta is 4.98046875 / 255 = 0.01953125; labels round to 0, 0.02, 0.04, 0.06.
    /// </summary>
    public class xAD5Volt : GridAxis
    {
        public xAD5Volt() : base()
        {
            this.Text		= "AD 5 Volts";
            this.Min		= 0;
            this.Max		= 4.98046875;
            this.Steps		= 256;
            this.stepisint	= false;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// The xAD5Volt constructor runs first, so Text, Min, Max and stepisint are inherited. This one
    /// narrows to 32 steps and turns the AxisRatio cycle off, making Delta 4.98046875 / 31 ≈
    /// 0.1607.
    /// </summary>
    public class xAD5Volt32 : xAD5Volt
    {
        public xAD5Volt32() : base()
        {
            this.Steps		= 32;
            this.AxisRatio	= 0;
        }
    }
    /// <summary>
    /// Delta is 10 / 255 ≈ 0.0392, so step 1 rounds to 0.04.
    /// </summary>
    public class xAD10Volt : GridAxis
    {
        public xAD10Volt() : base()
        {
            this.Text		= "AD 10 Volts";
            this.Min		= 0;
            this.Max		= 10;
            this.Steps		= 256;
            this.stepisint	= false;
            this.AxisRatio	= 1;
        }
    }
    public class xRPM : GridAxis
    {
        public xRPM() : base()
        {
            this.Text		= "RPM";
            // -0 compares equal to 0, so the labels are 0, 125, 250, up to 15875.
            this.Min		= -0;
            this.Max		= 15875;
            this.Steps		= 128;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// There is no explicit base call, but C# still runs xRPM() first, so Text "RPM" is inherited.
    /// Delta becomes 15500 / 31 = 500.
    /// </summary>
    public class xRPM32 : xRPM
    {
        public xRPM32()
        {
            this.Steps		= 32;
            this.Max		= 15500;
            this.AxisRatio	= 0;
        }
    }
    /// <summary>
    /// Delta is 15750 / 63 = 250, giving 64 labels from 0 to 15750.
    /// </summary>
    public class xRPM64Point : GridAxis
    {
        public xRPM64Point()
        {
            this.Text		= "RPM";
            this.Min		= -0;
            this.Max		= 15750;
            this.Steps		= 64;
            this.AxisRatio	= 1;
        }
    }
		
    public class xMultiInput32 : GridAxis
    {
        public xMultiInput32() : base()
        {
            this.Text = "x-Axis 32";
            this.Min = 0;
            this.Max = 31;
            this.Steps = 32;
        }
    }

    /// <summary>
    /// Adds nothing, so its labels and Text are identical to xMultiInput32.
    /// </summary>
    public class xAxis32 : xMultiInput32
    {
        public xAxis32() : base(){}
    }
    public class xAxis128 : GridAxis
    {
        public xAxis128() : base()
        {
            this.Text = "x-Axis 128";
            this.Min = 0;
            this.Max = 127;
            this.Steps = 128;
        }
    }
    /// <summary>
    /// Delta is 128 / 127 ≈ 1.008, so each step i below 127 truncates back to i.
    /// </summary>
    public class xMultiInput128 : GridAxis
    {
        public xMultiInput128() : base()
        {
            this.Text = "x-Axis 128";
            this.Min = 0;
            this.Max = 128;
            this.Steps = 128;
        }
    }
    /// <summary>
    /// A Y axis that sets Steps, so Data builds 32 labels from Delta 32 / 31 and never uses yEmpty.
    /// </summary>
    public class yMultiInput32 : GridAxis
    {
        public yMultiInput32() : base()
        {
            this.Text		= "y-Axis 32";
            this.gridType	= GridType.Y;
            this.Min		= 0;
            this.Max		= 32;
            this.Steps		= 32;
        }
    }
    public class xRSpeed : GridAxis
    {
        public xRSpeed() : base()
        {
            this.Text		= "Wheel Speed";
            this.Min		= 0;
            this.Max		= 128;
            this.Steps		= 128;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// A Y axis with 16 steps: Delta 107 / 15 ≈ 7.13 gives labels 0, 7, 14, 21. Being Y, its
    /// AxisRatio cycles 1, 2, 4, 1.
    /// </summary>
    public class yLoad : GridAxis
    {
        public yLoad() : base()
        {
            this.Text		= "Load %";
            this.gridType	= GridType.Y;
            this.Steps		= 16;
            this.Min		= 0;
            this.Max		= 107;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// Same labels as yLoad, but as an X axis its AxisRatio cycle also passes through 8.
    /// </summary>
    public class xLoad : GridAxis
    {
        public xLoad() : base()
        {
            this.Text		= "Load";
            this.Min		= 0;
            this.Max		= 107;
            this.Steps		= 16;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// Delta is 107 / 31 ≈ 3.45; truncation gives 0, 3, 6, 10.
    /// </summary>
    public class xLoad32 : GridAxis
    {
        public xLoad32() : base()
        {
            this.Text		= "Load";
            this.Min		= 0;
            this.Max		= 107;
            this.Steps		= 32;
        }
    }
    /// <summary>
    /// Delta is 254 / 127 = 2, so the labels are -64, -62, ..., 190.
    /// </summary>
    public class xTempM64P191 : GridAxis
    {
        public xTempM64P191() : base()
        {
            this.Text		= "Temp °C";
            this.Min		= -64;
            this.Max		= 190;
            this.Steps		= 128;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// Delta is 254 / 31 ≈ 8.19; step 1 is (int)(-55.8) = -55, truncated toward zero.
    /// </summary>
    public class xTemp32 : GridAxis
    {
        public xTemp32() : base()
        {
            this.Text		= "Temp °C";
            this.Min		= -64;
            this.Max		= 190;
            this.Steps		= 32;
        }
    }
    public class xLambda32 : GridAxis
    {
        public xLambda32() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 32;
            this.Steps = 32;
        }
    }
    public class xLambda128 : GridAxis
    {
        public xLambda128() : base()
        {
            this.Text = ToString();
            this.Min = 0;
            this.Max = 127;
            this.Steps = 128;
        }
    }
    /// <summary>
    /// Delta is 1024 / 255 ≈ 4.016; truncated labels are 0, 4, 8, 12.
    /// </summary>
    public class xFreq : GridAxis
    {
        public xFreq() : base()
        {
            this.Text		= "Freq Hz";
            this.Min		= 0;
            this.Max		= 1024;
            this.Steps		= 256;
            this.AxisRatio	= 1;
        }
    }
    public class xATemp : GridAxis
    {
        public xATemp() : base()
        {
            this.Text		= "Air Temp °C";
            this.Min		= -64;
            this.Max		= 190;
            this.Steps		= 128;
            this.AxisRatio	= 1;
        }
    }
    public class xETemp : GridAxis
    {
        public xETemp() : base()
        {
            this.Text		= "Eng Temp °C";
            this.Min		= -64;
            this.Max		= 190;
            this.Steps		= 128;
            this.AxisRatio	= 1;
        }
    }
    public class xLTemp : GridAxis
    {
        public xLTemp() : base()
        {
            this.Text		= "LPG Temp °C";
            this.Min		= -64;
            this.Max		= 190;
            this.Steps		= 128;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// Delta is 107 / 127 ≈ 0.8425; rounded labels are 0, 0.84, 1.69.
    /// </summary>
    public class xLoad128 : GridAxis
    {
        public xLoad128() : base()
        {
            this.Text		= "Load";
            this.Min		= 0;
        this.Max		= 107;
        this.Steps		= 128;
        this.stepisint	= false;
        this.AxisRatio	= 1;
        }
    }
	
    public class yPMIgnDeg : GridAxis
    {
        public yPMIgnDeg() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Degrees";
            this.yEmpty		= "+/- Degrees";
        }
    }
    public class yPM50 : GridAxis
    {
        public yPM50() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "+/- 50 %";
        }
    }
    public class yPMMS : GridAxis
    {
        public yPMMS() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "mS";
            this.yEmpty		= "+/- mS";
        }
    }
    public class y100pc : GridAxis
    {
        public y100pc() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "0 to 100 %";
        }
    }
    public class yMilliSecond : GridAxis
    {
        public yMilliSecond() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "milliSeconds";
            this.yEmpty		= "mS";
        }
    }
    public class y500pc : GridAxis
    {
        public y500pc() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "0 to 800 %";
        }
    }
    public class y800pc : GridAxis
    {
        public y800pc() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "0 to 800 %";
        }
    }

    public class yPM100 : GridAxis
    {
        public yPM100() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "+/- 100 %";
        }
    }
    public class yIgnDeg : GridAxis
    {
        public yIgnDeg() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Degrees BTDC";
            this.yEmpty		= "Degrees BTDC";
        }
    }
    public class yRPM : GridAxis
    {
        public yRPM() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "RPM";
            this.yEmpty		= "RPM";
        }
    }
    /// <summary>
    /// Min and Max are set but Steps is not, so Data still falls back to "RPM" and the range never
    /// reaches the labels.
    /// </summary>
    public class yRPM4000 : GridAxis
    {
        public yRPM4000() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "RPM";
            this.yEmpty		= "RPM";
            this.Max		= 4000;
            this.Min		= 0;
        }
    }
    /// <summary>
    /// As with yRPM4000, Steps stays -1, so only the yEmpty caption is used.
    /// </summary>
    public class ySIntegerPM1024 : GridAxis
    {
        public ySIntegerPM1024() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "+/- 1024";
            this.yEmpty		= "+/- 1024";
            this.Max		= 1023;
            this.Min		= -1024;
        }
    }
    public class yInt : GridAxis
    {
        public yInt() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Value";
            this.yEmpty		= "Value";
        }
    }
    public class yCP64 : GridAxis
    {
        public yCP64() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Degrees";
            this.yEmpty		= "-64 to 190°C";
        }
    }	
    public class y107pc : GridAxis
    {
        public y107pc() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Percentage";
            this.yEmpty		= "0 to 107 %";
        }
    }
    public class yBattV : GridAxis
    {
        public yBattV() : base()
        {
            this.gridType	= GridType.Y;
            this.Text		= "Volts";
            this.yEmpty		= "Batt Volts";
        }
    }
    public class xBattV : GridAxis
    {
        public xBattV() : base()
        {
            this.Text		= "Batt Volts";
            this.Min		= 0;
            this.Max		= 25.4;
            this.Steps		= 128;
            this.stepisint	= false;
            this.AxisRatio	= 1;
        }
    }
    /// <summary>
    /// Delta is 32 / 31 ≈ 1.032, so the truncated integer labels have the same uneven spacing as
    /// x32mS32.
    /// </summary>
    public class xBattVolt32 : GridAxis
    {
        public xBattVolt32() : base()
        {
            this.Text		= "xBatt Volts";
            this.Min		= 0;
            this.Max		= 32;
            this.Steps		= 32;
        }
    }

}
