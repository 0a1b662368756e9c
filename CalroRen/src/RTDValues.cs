/*
 * Holds one decoded runtime reading as a flat set of double values, each behind a get/set property
 * with its own private field. There is no logic; RuntimeData.ConvertValues writes every property
 * from the ECU read buffer and hands back the same instance on each call. Bit sets such as
 * outputs, inputs and flags are held as doubles like the measured values. The public fields syncx
 * and synce stand apart from the SyncX and SyncE properties.
 */
using System.Windows.Forms;

namespace CalroRen
{
	/// <summary>
	/// Summary description for RTDValues.
	/// </summary>
	public class RTDValues
	{

		/// <summary>
		/// Every field starts at 0, so a value that is never converted reads as 0.
		/// </summary>
		private double r			= 0;
		private double l			= 0;
		private double t			= 0;
		private double o			= 0;
		private double e			= 0;
		private double b			= 0;
		private double bv			= 0;
		private double at			= 0;
		private double d			= 0;
		private double i			= 0;
		private double inj			= 0;
		private double id			= 0;
		private double en			= 0;
		private double o1			= 0;
		private double o2			= 0;

		private double nc			= 0;
		private double sx			= 0;
		private double se			= 0;
		private double i1			= 0;
		private double afr		    = 0;

		private double injout1		= 0;
		private double ignout1		= 0;
		private double boostpwm		= 0;
		private double vehiclespeed = 0;
		private double auxhlhigh	= 0;
		private double auxhllow		= 0;
		private double bflags8      = 0;
		private double bflags3      = 0;
		private double bflags1      = 0;
		private double cloopflags   = 0;

		public double RPM
		{
			get{return r;}
			set{r = value;}
		}
		public double Load
		{
			get{return l;}
			set{l = value;}
		}
		public double TPOS
		{
			get{return t;}
			set{t = value;}
		}
		public double Oxygen
		{
			get{return o;}
			set{o = value;}
		}
		public double EngTemp
		{
			get{return e;}
			set{e = value;}
		}
		public double Boost
		{
			get{return b;}
			set{b = value;}
		}
		public double Battery
		{
			get{return bv;}
			set{bv = value;}
		}
		public double AirTemp
		{
			get{return at;}
			set{at = value;}
		}
		public double Duty
		{
			get{return d;}
			set{d = value;}
		}
		public double Ignition
		{
			get{return i;}
			set{i = value;}
		}
		public double Injection
		{
			get{return inj;}
			set{inj = value;}
		}
		public double Idle
		{
			get{return id;}
			set{id = value;}
		}
		public double Enrichment
		{
			get{return en;}
			set{en = value;}
		}
		public double Outputs1
		{
			get{return o1;}
			set{o1 = value;}
		}
		public double Outputs2
		{
			get{return o2;}
			set{o2 = value;}
		}
		public double Inputs1
		{
			get{return i1;}
			set{i1 = value;}
		}
		/// <summary>
		/// SyncX reads and writes sx, and SyncE uses se; neither touches the public syncx or synce
		/// fields.
		/// </summary>
		public double SyncX
		{
			get{return sx;}
			set{sx = value;}
		}
		public double SyncE
		{
			get{return se;}
			set{se = value;}
		}
		public double NoiseCounter
		{
			get{return nc;}
			set{nc = value;}
		}
		public double AFR
		{
			get{return afr;}
			set{afr = value;}
		}
		/// <summary>
		/// Active injector and ignition outputs arrive as raw bit patterns stored in a double, not
		/// as counts.
		/// </summary>
		public double InjectorOutputs1
		{
			get{return injout1;}
			set{injout1 = value;}
		}
		public double IgnitionOutputs1
		{
			get{return ignout1;}
			set{ignout1 = value;}
		}
		public double BoostPWM
		{
			get{return boostpwm;}
			set{boostpwm = value;}
		}
		public double VehicleSpeed
		{
			get{return vehiclespeed;}
			set{vehiclespeed = value;}
		}
		public double AuxHLOutputsHigh
		{
			get{return auxhlhigh;}
			set{auxhlhigh = value;}
		}
		public double AuxHLOutputsLow
		{
			get{return auxhllow;}
			set{auxhllow = value;}
		}
		/// <summary>
		/// These flag sets are doubles, so C# bitwise operators cannot test them until a caller
		/// casts them to an integer type.
		/// </summary>
		public double bFlags8
		{
			get{return bflags8;}
			set{bflags8 = value;}
		}
		public double bFlags3
		{
			get{return bflags3;}
			set{bflags3 = value;}
		}
		public double bFlags1
		{
			get{return bflags1;}
			set{bflags1 = value;}
		}
		public double ClosedLoopFlags1
		{
			get{return cloopflags;}
			set{cloopflags = value;}
		}
		/// <summary>
		/// These public fields are independent of the SyncX and SyncE properties, so setting one
		/// never changes the other.
		/// </summary>
		public double syncx;
		public double synce;

		public RTDValues()
		{
			// Nothing to do here!
		}
	}
}
