/*
 * Holds serial-port settings, three option flags and a set of ECU command byte codes in one
 * object. Values are stored as given: an empty port name is only logged through Debug.WriteLine
 * and never rejected. The write-only Params property copies port, baud and the seven settable
 * command and response codes from another instance. The version string and the three flags are not
 * copied. Stop bits, byte size and parity have no setters.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CalroRen
{
	public class CommParams
	{
		private string m_strVersion   = "";
		private string m_strPort	  = "";
		private int    m_BaudRate     = 0;
		private byte   m_StopBits     = 0;
		private byte   m_ByteSize	  = 8;
		private byte   m_Parity       = 0;
		private bool   al			  = false;
		private bool   hr			  = false;
		private bool   v			  = false;

		public string PCVersion
		{
			get {return m_strVersion;}
			set{m_strVersion = value;}
		}
		/// <summary>
		/// Copying from a null value throws NullReferenceException, as does a null Port in the
		/// Length check; the port is stored before that check runs.
		/// </summary>
		public CommParams Params
		{
			set
			{
				m_strPort				= value.Port;
				if (m_strPort.Length	== 0)
					Debug.WriteLine("Invalid Port to ReadWriteWorker Thread");
				m_BaudRate				= value.Baud;
				m_ECU_COMMAND_PING				= value.m_ECU_COMMAND_PING;
				m_ECU_COMMAND_INFORMATION		= value.m_ECU_COMMAND_INFORMATION;
				m_ECU_COMMAND_READ_RAM			= value.m_ECU_COMMAND_READ_RAM;
				m_ECU_COMMAND_READ_EEPROM		= value.m_ECU_COMMAND_READ_EEPROM;
				m_ECU_COMMAND_WRITE_EEPROM		= value.m_ECU_COMMAND_WRITE_EEPROM;
				m_ECU_COMMAND_NEW_DATA			= value.m_ECU_COMMAND_NEW_DATA;
				m_ECU_RESPONSE_PING				= value.m_ECU_RESPONSE_PING;
			}
		}

		/// <summary>
		/// Each code stays 0 until its property is set or Params copies it in.
		/// </summary>
		private byte m_ECU_COMMAND_PING				= 0;
		private byte m_ECU_COMMAND_INFORMATION		= 0;
		private byte m_ECU_COMMAND_READ_RAM			= 0;
		private byte m_ECU_COMMAND_READ_EEPROM		= 0;
		private byte m_ECU_COMMAND_WRITE_EEPROM		= 0;
		private byte m_ECU_COMMAND_NEW_DATA			= 0;
		private byte m_ECU_RESPONSE_PING			= 0;

		public CommParams()
		{
		}

		/// <summary>
		/// A null strPort throws NullReferenceException at the Length check; an empty one is kept
		/// and only logged.
		/// </summary>
		public CommParams(string strPort, int baud)
		{
			m_strPort					= strPort;
			if (m_strPort.Length		== 0)
				Debug.WriteLine("Invalid Port");
			m_BaudRate					= baud;
		}

		public string Port
		{
			get{return m_strPort;}
			set{m_strPort = value;}
		}

		public int Baud
		{
			get{return m_BaudRate;}
			set{m_BaudRate = value;}
		}

		/// <summary>
		/// Nothing in the class writes m_StopBits, m_ByteSize or m_Parity, so Stop, Size and Parity
		/// always return 0, 8 and 0.
		/// </summary>
		public byte Stop
		{
			get
			{
				return m_StopBits;
			}
		}

		public byte Size
		{
			get
			{
				return m_ByteSize;
			}
		}

		public byte Parity
		{
			get
			{
				return m_Parity;
			}
		}
		public bool AutoLoad
		{
			get {return al;}
			set {al = value;}
		}
		public bool Haltrun
		{
			get {return hr;}
			set {hr = value;}
			}
		public bool Verify
		{
			get {return v;}
			set {v = value;}
		}
		
		public byte ECU_COMMAND_PING
		{
			get {return m_ECU_COMMAND_PING;}
			set {m_ECU_COMMAND_PING = value;}
		}
		public byte ECU_COMMAND_INFORMATION
		{
			get {return m_ECU_COMMAND_INFORMATION;}
			set {m_ECU_COMMAND_INFORMATION = value;}
		}
		public byte ECU_COMMAND_READ_RAM
		{
			get {return m_ECU_COMMAND_READ_RAM;}
			set {m_ECU_COMMAND_READ_RAM = value;}
		}
		public byte ECU_COMMAND_READ_EEPROM
		{
			get {return m_ECU_COMMAND_READ_EEPROM;}
			set {m_ECU_COMMAND_READ_EEPROM = value;}
		}
		public byte ECU_COMMAND_WRITE_EEPROM
		{
			get {return m_ECU_COMMAND_WRITE_EEPROM;}
			set {m_ECU_COMMAND_WRITE_EEPROM = value;}
		}
		public byte ECU_COMMAND_NEW_DATA
		{
			get {return m_ECU_COMMAND_NEW_DATA;}
			set {m_ECU_COMMAND_NEW_DATA = value;}
		}
		public byte ECU_RESPONSE_PING
		{
			get {return m_ECU_RESPONSE_PING;}
			set {m_ECU_RESPONSE_PING = value;}
		}
		/// <summary>
		/// This code is a fixed 0xFF with no backing field, so neither a setter nor Params can
		/// change it.
		/// </summary>
		public byte ECU_RESPONSE_EEPROM_WRITE_SUCCESS
		{
			get {return (byte)0xFF;}
		}
	}
}
