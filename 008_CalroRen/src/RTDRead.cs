using System;

namespace CalroRen
{
	/// <summary>
	/// Summary description for RTDRead.
	/// </summary>
	public class RTDRead
	{
        private ushort o;
        private ushort an;
        private byte[] d;
        private TimeSpan ts;

        public ushort Offset{                 get{                     return o;                 }        }
        /// <summary>
        /// Size is the length of the data buffer, so it throws if that buffer is null.
        /// </summary>
        public int Size{                 get{                     return d.Length;                 }        }
        public ushort AreaNum{                 get{                     return an;                 }        }
        /// <summary>
        /// mSecs, TotalSeconds and startTICS all read the same span ts; for 1.5 s they give 1500,
        /// 1.5 and 15,000,000 ticks.
        /// </summary>
        public double mSecs{                 get{                     return ts.TotalMilliseconds;                 }        }
        public byte[] Data{                 get{                     return d;                 }        }
        public double TotalSeconds{                 get{                     return ts.TotalSeconds;                 }        }
        public long startTICS{                 get{                     return ts.Ticks;                 }        }
    }
}
