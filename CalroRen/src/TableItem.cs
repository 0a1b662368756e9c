/*
 * Describes one map table item by display name, lookup name, zero-based offset and size, and
 * attaches a runtime decoder chosen by name at run time. SetRTDataType turns a class name into an
 * rtData subclass by reflection. rtData reads an unsigned value of 1, 2 or 4 bytes from a runtime
 * area buffer, and subclasses such as rtPc100 scale and format it. ConvertedValue, ScaleRawValue
 * and FormattedValue all go through RawValue and return the raw value through the ref argument.
 */
using System;
using System.Drawing;

namespace CalroRen
{
	/// <summary>
	/// Summary description for TableItem.
	/// </summary>
	public class TableItem
	{
        private string nn = "";
        private string m_strName = "";//pc100,babyrx...etc used for lookup value in thetype
        private ushort m_zbo = 0;//zerobased offset
        private string m_strConverter = "";
        private ushort m_size = 0;
 		private rtData m_rtdt=null; // may need more than one for more than one runtime data item in a block..vp_data...iptrans...pctrans
        /// <summary>
        /// s holds the last SetRTDataType failure text; r and ct are stored for callers through
        /// Routing and ContextText.
        /// </summary>
        private string s = "", r = "";
        private string ct = "";
        private bool b = false;

        public TableItem(string strNiceName, string strName, ushort zeroBasedOffset, ushort size)
		{
            nn = strNiceName;
			m_strName=strName;
			m_zbo=zeroBasedOffset;
			m_size=size;
		}

		public string FunctionName{			get{				return m_strConverter;			}		}
		public ushort ZeroBasedOffset{			get{				return m_zbo;			}		}
		public ushort Size{			get{				return m_size;			}		}
        public string Name { get { return nn; } }
		public string ErrorText{			get{				return s;			}		}
        public string Routing
        {
            get
            {
                return r;
            }
            set
            {
                r = value;
            }
        }

        public rtData RTDataType{            get{                return m_rtdt;            }        }

        public string ContextText
        {
            get
            {
                return ct;
            }
            set
            {
                ct = value;
            }
        }

        public bool Absolute
        {
            get
            {
                return b;
            }
            set
            {
                b=value;
            }
        }
        /// <summary>
        /// The name is resolved as "CalroRen." plus strDataType; for example, "rtPc100" gives
        /// CalroRen.rtPc100. The type needs a constructor taking two ushort values. On failure the
        /// reason goes to ErrorText, false is returned, and the current decoder is left unchanged.
        /// </summary>
        public bool SetRTDataType(string strDataType, ushort zbo, ushort size)
		{
			//look up runtime class
			bool OK=false;
			string s1="CalroRen."+strDataType;
			Type t=Type.GetType(s1);
			if (t!=null)
			{
				//create runtime data decoding class

				try
				{
					object[] parms= {zbo,size};
					rtData rt=(rtData)Activator.CreateInstance(t,parms);
					m_rtdt=rt;
					OK=true;

				}
				catch(Exception e)
				{
					s=e.ToString();
				}
			}
			else
			{
				s="Missing Assembly "+s1+" Application will Terminate";
				OK=false;
			}
			return OK;
		}
    }
    public abstract class rtData
	{
    protected ushort bo;
        protected ushort s;
        public double Max
        {
            get
            {
                return max;
            }
            set
            {
                max=value;
            }
        }
        public double Min
        {
            get
            {
                return min;
            }
            set
            {
                min=value;
            }
        }
        protected double min = 0.0;
        /// <summary>
        /// -1 marks a size with no built-in maximum; the constructor sets 255 for 1 byte and 65535
        /// for 2, and 4-byte items keep -1 unless a subclass sets Max.
        /// </summary>
        protected double max = -1.0;

        public rtData(ushort baseOffset, ushort size)
		{
            bo = baseOffset;
            s = size;

            switch (s)
            {
                case 1:
                    max=255.0;
                    break;
                case 2:
                    max=65535.0;
                    break;
            }

        }
        protected ushort Size
        {
            get
            {
                return s;
            }
        }
        public virtual uint RawValue(byte[] readArea)
        {
            uint rv = 0;
            byte[] b = new byte[s];
            // Reverses the s bytes at bo before BitConverter, so on a little-endian machine the
            // first byte is most significant: bytes 0x12, 0x34 give 0x1234, which is 4660.
            // readArea must hold at least bo+s bytes.
            for (ushort q = 0; q < s; q++) b[s - q - 1] = readArea[bo + q];
            // Sizes other than 1, 2 and 4 give 0.
            switch (s)
            {
                case 1:
                    rv = Convert.ToUInt16(b[0]);
                    break;
                case 2:
                    rv = BitConverter.ToUInt16(b, 0);
                    break;
                case 4:
                    rv = BitConverter.ToUInt32(b, 0);
                    break;
            }
            return rv; 
        }
        public virtual double ConvertedValue(byte[] readArea, ref uint rawValue)
        {
            rawValue = this.RawValue(readArea);
            return Convert.ToDouble(rawValue); 
        }
         public virtual double ScaleRawValue(byte[] readArea, ref uint rawValue)
        {
            // Scaling is the same as conversion unless a subclass overrides it.
            return this.ConvertedValue(readArea, ref rawValue); 
        }
        public virtual string FormattedValue(byte[] readArea, ref uint rawValue)
        {
            return this.ConvertedValue(readArea, ref rawValue).ToString();
        }

        //for axis
        public virtual double GetMaxY(double maxDataSeries)
        {
            // Ignores the data series and returns Max, so the axis top is the item's fixed range.
            return this.Max;
        }
	}

	/// <summary>
	/// used for pc100..new2prc
	/// </summary>
	public class rtPc100: rtData
	{
        public rtPc100(ushort baseOffset, ushort size)
            : base(baseOffset, size)
        {
            // Set after the base constructor runs, so 100 replaces the 255 or 65535 it chose by
            // size.
            Min=0.0;//quick change from default
            Max=100.0;

		}
        public override double ConvertedValue(byte[] readArea, ref uint rawValue)
         {
             rawValue = this.RawValue(readArea);
             // Maps raw 0 to 255 onto 0 to 99.6 percent, rounded to one place: raw 128 gives 50.0
             // and raw 255 gives 99.6.
             return Math.Round((rawValue * 100) / 256.0, 1);
         }
        public override string FormattedValue(byte[] readArea, ref uint rawValue)
         {
            // Always shows one decimal place, so 50 prints as 50.0.
            return string.Format("{0:0.0}",this.ConvertedValue(readArea, ref rawValue));
         }
	}
}
