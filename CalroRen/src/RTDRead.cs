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

        /// <summary>
        /// A sample read now: the offset's 32-byte area is its area number, e.g. offset 96 is area 3.
        /// </summary>
        public RTDRead(ushort offset, byte[] data) : this(offset, data, DateTime.Now.Ticks)
        {
        }

        /// <summary>
        /// A sample taken at ticks (100 ns units, as written in a datalog file).
        /// </summary>
        public RTDRead(ushort offset, byte[] data, long ticks)
        {
            o = offset;
            an = (ushort)(offset / 32);
            d = data;
            ts = new TimeSpan(ticks);
        }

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
