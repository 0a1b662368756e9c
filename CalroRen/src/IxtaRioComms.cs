/*
 * Drives a serial link to an ECU through the Win32 comm API. OpenComms opens the port named in
 * Params, retrying with a \\.\ device path, applies baud, stop bits, byte size and parity, and
 * then hands the accepted settings to m_Current. Every protocol method builds a short command
 * whose first byte comes from m_Current, sends it with SendData, and collects the reply through
 * ReadData or ReadByte, so OpenComms must succeed before any of them is called. All of them share
 * the handle m_hFile and the error code m_lasterr, and all run synchronously on the calling
 * thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CalroRen
{
	/// <summary>
	/// IxtaRio communications class
	/// </summary>
	public class IxtaRioComms
	{
		/// <summary>
		/// The form that receives download progress; it must be set before ReadECUData runs,
		/// because ShowMapDownloadProgress reads Main.InvokeRequired on it.
		/// </summary>
		private frmMain m;
		public frmMain Main
		{
			get {return m;}
			set {m = value;}
		}
		/// <summary>
		/// m_New holds the settings callers edit through Params. m_Current receives them only after
		/// a successful OpenComms and supplies the command and response byte values used by every
		/// request.
		/// </summary>
		private CommParams m_New = new CommParams();
		private CommParams m_Current = new CommParams();
		/// <summary>
		/// Block size in bytes for EEPROM and area reads. The length byte sent in those commands is
		/// this size minus one (31).
		/// </summary>
		private const int MAX_ECU_TX_SIZE = 32;
		/// <summary>
		/// Added to every RAM read address. It stays 0 until RetrieveECUInformation parses bytes 2
		/// and 3 of the unit's reply.
		/// </summary>
		private ushort rtBaseAddress = 0;

		public IxtaRioComms()
		{}

		public CommParams Params
		{
			get
			{
				// Returns the live m_New object, so changes made through it take effect at the
				// next OpenComms.
				return m_New;
			}
			set
			{
				m_New = value;
			}
		}


		/// <summary>
		/// Zero means no port is open. OpenComms, CloseComms and PullChain test for that value.
		/// </summary>
		private IntPtr m_hFile = System.IntPtr.Zero;
		/// <summary>
		/// Builds the Win32 device path form, for example "COM10" becomes "\\.\COM10", which
		/// CreateFile needs for ports above COM9. A name already starting with a backslash is
		/// returned unchanged.
		/// </summary>
		private String AltName(String s)
		{
			String s2 = s;
			if (s.EndsWith(":"))
				s2 = s.Substring(0, s.Length-1);
			if (s.StartsWith("\\"))
				s2 = s;
			else
				s2="\\\\.\\"+s;
			return s2;
		}

		public bool PullChain()
        {
			bool b = false;
			// Returns false when no port is open. Otherwise it aborts pending reads and writes and
			// empties both driver buffers.
			if (m_hFile != (System.IntPtr)0)
				b = Win32Com.PurgeComm(m_hFile, Win32Com.PURGE_TXABORT | Win32Com.PURGE_RXABORT | Win32Com.PURGE_TXCLEAR | Win32Com.PURGE_RXCLEAR);
			return b;
		}

        /// <summary>
        /// Open and configure comms
        /// </summary>
		public bool OpenComms()
		{
			// Cleared so that LastErr reflects only this call.
			m_lasterr = 0;
			// Only port and baud are compared, so changing just parity, size or stop bits while
			// open keeps the old handle and old settings.
			if (m_hFile != System.IntPtr.Zero)
			{
				// We are currently open, are our params the same?
				if (m_New.Port == m_Current.Port &&
					m_New.Baud == m_Current.Baud)
					return true;

				// Port same but new params just close this one
				Win32Com.CloseHandle(m_hFile);
				m_hFile = System.IntPtr.Zero;
			}

			// Structures to configure comms port
			Win32Com.COMMTIMEOUTS t = new Win32Com.COMMTIMEOUTS();
			Win32Com.DCB dcb = new Win32Com.DCB();

			// A share mode of 0 asks for exclusive access, so this fails if another program holds
			// the port. A failure here falls through to the AltName retry.
			m_hFile = Win32Com.CreateFile( m_New.Port, Win32Com.GENERIC_WRITE | Win32Com.GENERIC_READ,
				0, System.IntPtr.Zero, Win32Com.OPEN_EXISTING, 0, System.IntPtr.Zero);
			if ((m_hFile == (System.IntPtr)0) || (m_hFile == (System.IntPtr)Win32Com.INVALID_HANDLE_VALUE))
				m_hFile = Win32Com.CreateFile( AltName(m_New.Port), Win32Com.GENERIC_WRITE | Win32Com.GENERIC_READ,
					0, System.IntPtr.Zero, Win32Com.OPEN_EXISTING, 0, System.IntPtr.Zero);
			// The Win32 error code is kept for LastErr, and the handle is reset to Zero so the
			// port counts as closed.
			if (m_hFile == (System.IntPtr)Win32Com.INVALID_HANDLE_VALUE)
			{
				m_hFile = System.IntPtr.Zero;
				m_lasterr = Convert.ToUInt16(Marshal.GetLastWin32Error());
				return false;
			}

			// Set read timeouts
			t.ReadIntervalTimeout = Win32Com.MAXDWORD; // Do not wait, return on first available char

			// The other timeout fields stay zero. With ReadIntervalTimeout at MAXDWORD and both
			// total-read values zero, ReadFile returns at once with whatever is buffered, possibly
			// nothing, which is why ReadData polls in a loop.
			if (!Win32Com.SetCommTimeouts(m_hFile, ref t))
				return false;

			// Starts from the driver's current DCB so that the fields not set below keep their
			// existing values.
			if (!Win32Com.GetCommState(m_hFile, ref dcb))
				return false;

			// Set comm params
			dcb.BaudRate = m_New.Baud;
			dcb.StopBits = m_New.Stop;
			dcb.ByteSize = m_New.Size;
			dcb.Parity = m_New.Parity;
			dcb.fOutxCtsFlow = 0;	// No cts/dsr flow control
			dcb.fOutxDsrFlow = 0;
			// 0 disables the DTR line.
			dcb.fDtrControl = 0;
			dcb.fDsrSensitivity = 0;
      
			// On failure the port is closed and the handle zeroed, so the next OpenComms starts
			// from a closed state.
			if (!Win32Com.SetCommState(m_hFile, ref dcb))
			{
				Win32Com.CloseHandle(m_hFile);
				m_hFile = System.IntPtr.Zero;
				return false;
			}
			
			// Runs only after SetCommState succeeds, so the same-port check at the top compares
			// against settings that were actually applied.
			m_Current.Params = m_New;
			return true;
		}

        /// <summary>
        /// Close comms
        /// </summary>
        public bool CloseComms()
		{
			// Returns true when nothing was open, and otherwise returns CloseHandle's result.
			bool bOk = true;
			if (m_hFile != System.IntPtr.Zero)
			{
				bOk = Win32Com.CloseHandle(m_hFile);
				m_hFile = System.IntPtr.Zero;
			}
		
			m_lasterr = 0;
			return bOk;
		}

		/// <summary>
		/// Frame layout is [write command, offset high, offset low, count-1, data...]. For example,
		/// offset 0x0120 with 4 data bytes sends cmd, 0x01, 0x20, 0x03 followed by the 4 bytes. The
		/// b[1]/b[0] order gives high-byte-first on a little-endian machine.
		/// </summary>
		public long sendECUData(ushort offset, Byte[] data)
        {
			long lOk = 0;
				
			// Data to send to port
			Byte [] send_data = new Byte[4 + data.Length];
			uint numwritten = 0;

			// Create the command
			send_data[0] = m_Current.ECU_COMMAND_WRITE_EEPROM;
			Byte[] b = new Byte[2];
			b=BitConverter.GetBytes(offset);
			send_data[1] = b[1];
			send_data[2] = b[0];
			// Convert.ToByte throws OverflowException unless data holds 1 to 256 bytes.
			send_data[3] = Convert.ToByte(data.Length-1);

			for (int i = 0;i < data.Length;i++)
				send_data[i + 4] = Convert.ToByte(data[i]);

			// numwritten is reused below as the count of reply bytes read.
			lOk = SendData(send_data, out numwritten);

			if (lOk == 0 && numwritten == send_data.Length)
			{
				// Wait for first byte (0xff is error)
				for (int i=1000;i>0 && numwritten != 1;i--)
				{
					Byte [] ch = new Byte[1];

					lOk = ReadData(ref ch, out numwritten);

					// A 0xff reply also sets numwritten to 1 and ends the loop with lOk left at
					// ReadData's 0. Because of this, 1 is returned only for a non-0xff
					// acknowledgement.
					if (numwritten == 1 && ch[0] != 0xff)
					{
						System.Diagnostics.Debug.WriteLine("ReadData status="+lOk+" num_bytes="+numwritten+" rx[0]="+ch[0]);
						lOk = 1;
						break;
					}
				}
			}
			else
				System.Diagnostics.Debug.WriteLine("SendData Failed");

			// Returns 1 for an acknowledged write, 0 when no acceptable byte arrived, or a Win32
			// error code from SendData or ReadData.
			return lOk;
		}

		/// <summary>
		/// Forwards to the form only when called off the UI thread; on the UI thread nothing is
		/// shown. The argument is 0 at the start and end of a download, and 32 for each block
		/// received.
		/// </summary>
		private void ShowMapDownloadProgress(int blocks)
        {
			if (Main.InvokeRequired)
			{
				Main.Invoke(new frmMain.ShowMapDownloadProgressDelegate(Main.ShowMapDownloadProgress), new object[] { blocks });
			}
        }

		/// <summary>
		/// Requests mapSize/32 blocks in turn. For example, mapSize 2048 gives 64 commands at
		/// offsets 0, 32, ... 2016, each sent as cmd, high, low, 31. The returned array is always
		/// mapSize long, and total tells the caller how many bytes were actually filled.
		/// </summary>
		public Byte [] ReadECUData(uint mapSize, out uint total)
		{
			ShowMapDownloadProgress(0);
			long lOk = 0;
			uint numread = 0;
			total = 0;

			// Map size configurable now 4/14/2014
			Byte[] total_data = new Byte[mapSize];

			for (int i = 0; i < mapSize/MAX_ECU_TX_SIZE && lOk == 0; i++)
			{
				Byte[] data = new Byte[MAX_ECU_TX_SIZE];

				// Create the command 
				Byte[] send_data = new Byte[4];
				send_data[0] = m_Current.ECU_COMMAND_READ_EEPROM;
				Byte[] b = new Byte[2];
				// GetBytes on an int gives four bytes, and only the low two are sent as the
				// address.
				b = BitConverter.GetBytes(i * MAX_ECU_TX_SIZE);
				send_data[1] = b[1];
				send_data[2] = b[0];
				send_data[3] = Convert.ToByte(MAX_ECU_TX_SIZE-1);


				// numread first receives the count of command bytes written.
				lOk = SendData(send_data, out numread);

				if (lOk == 0 && numread == send_data.Length)
				{
					lOk = ReadData(ref data, out numread);

					// A short block stops the whole download; total then counts only the complete
					// blocks before it.
					if (numread != data.Length)
                    {
						System.Diagnostics.Debug.WriteLine("Only " + numread.ToString() + " out of 32 were read");
						break;
                    }
					
					// Array Copy offset depends on size
					Array.Copy(data, 0, total_data, (i * MAX_ECU_TX_SIZE), MAX_ECU_TX_SIZE);
					total += MAX_ECU_TX_SIZE;
					ShowMapDownloadProgress(MAX_ECU_TX_SIZE);
				}
			}
			ShowMapDownloadProgress(0);
			return total_data;
		}

		/// <summary>
		/// Sends one command byte, waits 500 ms, then does a single ReadData into a 2048-byte
		/// buffer. ReadData polls until that buffer is full or its retries run out, so total is at
		/// most 2048 within the 20000-byte array. If the send or read reports an error, total stays
		/// 0.
		/// </summary>
		public Byte[] RetrieveNewData(out uint total)
		{
			uint numwritten = 0;
			int tries = 200;
			total = 0;
			Byte[] send_data = new Byte[] { m_Current.ECU_COMMAND_NEW_DATA };
			Byte[] total_data = new Byte[20000];
			Byte[] data = new Byte[1024*2];

			if (SendData(send_data, out numwritten) == 0)
			{
				System.Threading.Thread.Sleep(500);
				uint numread = 0;
				if (ReadData(ref data, out numread) == 0)
				{
					if (numread > 0)
					{
						Array.Copy(data, 0, total_data, total, numread);
						total += numread;
					}
				}
				tries--;
			}
			return total_data;
		}

		/// <summary>
		/// 0 means success. OpenComms, ReadData and SendData set it on failure, and CloseComms
		/// resets it.
		/// </summary>
		private long m_lasterr = 0;
		/// <summary>
		/// The most recent error as returned by Win32 API.
		/// </summary>
		public long LastErr
		{
			get
			{
				return m_lasterr;
			}
		}

		/// <summary>
		/// This text is not cleared by a successful Ping, so it keeps the last failure message.
		/// </summary>
		private string strPingErr = "";
		public string PingErr
        {
			get { return strPingErr; }
        }

		/// <summary>
		/// Sends the ping command, waits 20 ms and reads one byte. It returns true only when that
		/// byte equals ECU_RESPONSE_PING. A failed send returns false without setting strPingErr.
		/// </summary>
		public bool Ping()
		{
			bool bOk = false;
			uint written = 0;
			Byte[] send_data = new Byte[] { m_Current.ECU_COMMAND_PING }; 
			if (SendData(send_data, out written) == 0)
			{
				System.Threading.Thread.Sleep(20);
				Byte data = 0;
				// This is an assignment, not a comparison. bOk is true after a successful read
				// and is cleared again when the byte is wrong.
				if (bOk = ReadByte(ref data))
					if  (data == m_Current.ECU_RESPONSE_PING)
						bOk = true;
					else
					{
						bOk = false;
						strPingErr = "Bad Ping Response " + data.ToString();
					}
				else
					strPingErr = "Read Byte Failed";
			}
			return bOk;
		}

		/// <summary>
		/// With the timeouts set in OpenComms, this returns at once and gives false when no byte is
		/// waiting yet, so callers must delay before calling it.
		/// </summary>
		public bool ReadByte(ref Byte data)
        {
			bool bOk = false;
			uint read = 0;

			Byte [] ch = new Byte[1];
			if (Win32Com.ReadFile(m_hFile, ch, Convert.ToUInt16(ch.Length), out read, System.IntPtr.Zero)&&read==1)
			{
				bOk = true;
				data = ch[0];
			}
			return bOk;

		}

		/// <summary>
		/// Each ReadData rewrites this with its remaining retry count. ReadAbsolute and ReadArea
		/// append it to their status text.
		/// </summary>
		private string strRetries = "";
		public string Retries
        {
			get { return strRetries; }
        }

		/// <summary>
		/// Frequency is in hertz and duration in milliseconds, as kernel32 Beep expects.
		/// </summary>
		public void Beep(int freq, int duration)
        {
			Win32Com.Beep(freq, duration);
        }

		/// <summary>
		/// Keeps polling until data.Length bytes arrive or 250000 reads have been made. Each read
		/// asks for the remaining space, so the count must stay at or below 65535 for Convert.ToUInt16.
		/// The return value is m_lasterr, which is cleared at the start of each call.
		/// </summary>
		public long ReadData(ref Byte[] data, out uint total)
		{
			int retries = 250000;
			m_lasterr = 0;
			total = 0;
			uint read = 0;
			Byte[] chunk = new Byte[data.Length];

            // Because reads return immediately, each empty poll uses up one retry. For example, 32
            // bytes arriving as 10 then 22 after 5 empty polls takes 7 passes and leaves 249993.
            while (retries > 0 && total < data.Length)
			{
				if(!Win32Com.ReadFile(m_hFile, chunk, Convert.ToUInt16(data.Length - total), out read, System.IntPtr.Zero))
				{
					m_lasterr = Convert.ToUInt16(Marshal.GetLastWin32Error());
					break;
				}

                // chunk is filled from its start on every pass, and only the read bytes are
                // appended to data at position total.
                Array.Copy(chunk, 0, data, total, read);
                total += read;

                retries--;
            }

			// A value of 0 here means the loop ran out of retries rather than filling the buffer.
			strRetries = "ReadData Retries = " + retries.ToString();

            return m_lasterr;
		}

		/// <summary>
		/// Writes the whole buffer in one WriteFile call. sent reports how many bytes were
		/// accepted, and callers compare it with the frame length.
		/// </summary>
		public long SendData(Byte[] data, out uint sent)
		{
			m_lasterr = 0;
			if (!Win32Com.WriteFile(m_hFile, data, Convert.ToUInt32(data.Length), out sent, System.IntPtr.Zero))
				m_lasterr = Convert.ToUInt16(Marshal.GetLastWin32Error());
			return m_lasterr;
		}

		/// <summary>
		/// Reads length bytes of RAM at rtBaseAddress+offset, with the sum cut to 16 bits. For
		/// example, base 0x0200, offset 0x10 and length 8 send cmd, 0x02, 0x10, 0x07.
		/// Convert.ToByte throws unless length is 1 to 256. The outcome text goes to
		/// strReadAreaErr.
		/// </summary>
		public bool ReadAbsolute(ushort offset, ushort length, out Byte [] chunk)
        {
			bool bOk = false;
			uint read = 0;
			chunk = new Byte[length];

			// Create the command
			Byte[] send_data = new Byte[4];
			send_data[0] = m_Current.ECU_COMMAND_READ_RAM;
			Byte[] b = new Byte[2];
			b = BitConverter.GetBytes((ushort)(rtBaseAddress +(ushort)offset));
			send_data[1] = b[1];
			send_data[2] = b[0];
			send_data[3] = Convert.ToByte(length - 1);


			long lOk = SendData(send_data, out read);

			if (lOk == 0 && read == send_data.Length)
			{
				// A short pause lets the reply start arriving before polling begins.
				System.Threading.Thread.Sleep(15);
				lOk = ReadData(ref chunk, out read);


				if (read == chunk.Length && lOk == 0)
				{
					strReadAreaErr = "ReadData OK. Retries = " + Retries;
					bOk = true;
				}

				if (!bOk)
				{
					strReadAreaErr = "num_bytes from ReadData was "
						+ read.ToString() + ". Should have been "
						+ chunk.Length.ToString() + " " + Retries;
				}
			}
			else
				strReadAreaErr = "SendData Failed!!!!";
			return bOk;
		}

		/// <summary>
		/// Shared by ReadAbsolute and ReadArea; it describes the result of whichever of them ran
		/// last.
		/// </summary>
		public string strReadAreaErr = "";
		/// <summary>
		/// Works like ReadAbsolute with a fixed 32-byte length at offset areaNum*32. For example,
		/// areaNum 3 with base 0x0200 reads from 0x0260.
		/// </summary>
		public bool ReadArea(Byte areaNum, out Byte[] chunk)
		{
			bool bOk = false;
			uint read = 0;
			chunk = new Byte[MAX_ECU_TX_SIZE];

			// Create the command
			Byte[] send_data = new Byte[4];
			send_data[0] = m_Current.ECU_COMMAND_READ_RAM;
			Byte[] b = new Byte[2];
			b = BitConverter.GetBytes((ushort)(rtBaseAddress + (ushort)areaNum * MAX_ECU_TX_SIZE));
			send_data[1] = b[1];
			send_data[2] = b[0];
			send_data[3] = Convert.ToByte(MAX_ECU_TX_SIZE-1);


			long lOk = SendData(send_data, out read);

			if (lOk == 0 && read == send_data.Length)
			{
				System.Threading.Thread.Sleep(15);
				lOk = ReadData(ref chunk, out read);


				if (read == chunk.Length && lOk == 0)
				{
					strReadAreaErr = "ReadData OK. Retries = " + Retries;
					bOk = true;
				}

				if (!bOk)
				{
					strReadAreaErr = "num_bytes from ReadData was "
						+ read.ToString() + ". Should have been "
						+ chunk.Length.ToString() + " " + Retries;
				}
			}
			else
				strReadAreaErr = "SendData Failed!!!!";
			return bOk;
		}

		/// <summary>
		/// The reply is laid out as byte 0 major version, byte 1 minor, bytes 2-3 the RAM base
		/// address high then low, then ASCII text. For example, 0x01 0x23 0x02 0x00 gives "1.23"
		/// and base 0x0200. ReadData asks for 256 bytes, so a shorter reply is used once the
		/// retries run out, since a timeout still returns 0.
		/// </summary>
		public bool RetrieveECUInformation(ref string ecuVersion, ref string ecuText)
		{
			uint numwritten = 0, read = 0;
			Byte[] send_data = new Byte[] { m_Current.ECU_COMMAND_INFORMATION };
			Byte[] data = new Byte[1 * 256];
			string baseAddress = "";
			bool bOk = false;

			if (SendData(send_data, out numwritten) == 0)
			{
				System.Threading.Thread.Sleep(25);

				if (ReadData(ref data, out read) == 0)
				{
					if (read > 3)
					{
						ecuVersion = string.Format("{0:x1}", data[0]) + "." + string.Format("{0:x2}", data[1]);
						baseAddress = string.Format("{0:x2}", data[2]) +
							          string.Format("{0:x2}", data[3]);

						// Parsing the four hex digits back gives data[2]*256 + data[3].
						rtBaseAddress = Convert.ToUInt16(baseAddress, 16);
						bOk = true;
					}

					// Any bytes after the fourth become ecuText. bOk is already true when only the
					// version and address arrived.
					if (read > 4)
					{
						Byte[] ecuString = new Byte[read - 4];
						Array.Copy(data, 4, ecuString, 0, read - 4);
						ASCIIEncoding asciiEncoding = new ASCIIEncoding();
						ecuText = asciiEncoding.GetString(ecuString);
						bOk = true;
					}
				}
			}
			return bOk;
		}

		/// <summary>
		/// Holds the P/Invoke declarations. DCB and COMMTIMEOUTS are passed by reference to
		/// kernel32, so their field order and sizes must stay as laid out here.
		/// </summary>
		internal class Win32Com
		{
			[StructLayout(LayoutKind.Sequential)]
			internal struct DCB
			{ 
				internal int DCBlength;
				internal int BaudRate;
				/// <summary>
				/// The Win32 DCB bit flags are packed into this one uint. The properties below read
				/// and write single bits: bit 2 is CTS flow, bit 3 is DSR flow, bits 4-5 are DTR
				/// control, and bit 6 is DSR sensitivity.
				/// </summary>
				internal uint PackedValues;
				internal short wReserved;
				internal short XonLim;
				internal short XoffLim;
				internal byte ByteSize;
				internal byte Parity;
				internal byte StopBits ;
				internal byte XonChar ;
				internal byte XoffChar ;
				internal byte ErrorChar ;
				internal byte EofChar ;
				internal byte EvtChar ;
				internal short wReserved1 ;

				public uint fOutxCtsFlow
				{
					get{return (this.PackedValues >> 2) & 0x1;}
					// The setter clears the bit first and then ORs in the masked value, so
					// neighbouring flags are left unchanged.
					set{this.PackedValues &= ~(1u << 2); this.PackedValues |= (value & 0x1) << 2;}
				}

				public uint fOutxDsrFlow
				{
					get{return (this.PackedValues >> 3) & 0x1;}
					set{this.PackedValues &= ~(1u << 3); this.PackedValues |= (value & 0x1) << 3;}
				}

				public uint fDtrControl
				{
					get{return (this.PackedValues >> 4) & 0x3;}
					set{this.PackedValues &= ~(3u << 4); this.PackedValues |= (value & 0x3) << 4;}
				}
 
				public uint fDsrSensitivity
				{
					get{return (this.PackedValues >> 6) & 0x1;}
					set{this.PackedValues &= ~(1u << 6); this.PackedValues |= (value & 0x1) << 6;}
				}
			}

			[StructLayout(LayoutKind.Sequential)]
			internal struct COMMTIMEOUTS
			{ 
				internal uint ReadIntervalTimeout; 
				internal uint ReadTotalTimeoutMultiplier; 
				internal uint ReadTotalTimeoutConstant; 
				internal uint WriteTotalTimeoutMultiplier; 
				internal uint WriteTotalTimeoutConstant; 
			}

			[DllImport("kernel32.dll", SetLastError=true)]
			internal static extern IntPtr CreateFile(
				string lpFileName, uint dwDesiredAccess, uint dwShareMode,
				IntPtr lpSecurityAttributes, uint dwCreationDisposition,
				uint dwFlagsAndAttributes, IntPtr hTemplateFile);

			/// <summary>
			/// Compared against the returned IntPtr through a cast in OpenComms.
			/// </summary>
			internal const int INVALID_HANDLE_VALUE = -1;

			internal const uint OPEN_EXISTING = 3;
			internal const uint GENERIC_READ = 0x80000000;
			internal const uint GENERIC_WRITE = 0x40000000;
			/// <summary>
			/// Used as ReadIntervalTimeout so that reads never wait.
			/// </summary>
			internal const uint MAXDWORD = 0xffffffff;

			[DllImport("kernel32.dll")]
			internal static extern bool CloseHandle(IntPtr hObject);

			[DllImport("kernel32.dll")]
			internal static extern bool GetCommState(IntPtr hFile, ref DCB lpDCB);

			[DllImport("kernel32.dll")]
			internal static extern bool SetCommState(IntPtr hFile, [In] ref DCB lpDCB);

			[DllImport("kernel32.dll")]
			internal static extern bool SetCommTimeouts(IntPtr hFile, ref COMMTIMEOUTS lpCommTimeouts);

			[DllImport("kernel32.dll")]
			internal static extern bool Beep(int freq, int duration);

			[DllImport("kernel32.dll", SetLastError=true)]
			internal static extern int FormatMessageA(int dwFlags, ref object lpSource, int dwMessageId, int dwLanguageId, String lpBuffer, int nSize, ref int Arguments);

            #region Format message flags
			internal const uint FORMAT_MESSAGE_ALLOCATE_BUFFER = 0x00000100;
			internal const uint FORMAT_MESSAGE_IGNORE_INSERTS  = 0x00000200;
			internal const uint FORMAT_MESSAGE_FROM_SYSTEM     = 0x00001000;
            #endregion

            #region Purge comm flags
			internal const uint PURGE_TXABORT = 0x0001;  // Kill the pending/current writes to the comm port.
			internal const uint PURGE_RXABORT = 0x0002;  // Kill the pending/current reads to the comm port.
			internal const uint PURGE_TXCLEAR = 0x0004;  // Kill the transmit queue if there.
			internal const uint PURGE_RXCLEAR = 0x0008;  // Kill the typeahead buffer if there.
            #endregion

			[DllImport("kernel32.dll", SetLastError=true)]
			internal static extern IntPtr LocalFree(IntPtr hMem);

			[DllImport("kernel32.dll", SetLastError=true)]
			internal static extern uint FormatMessage(
				uint dwFlags, IntPtr lpSource, uint dwMessageId,
				uint dwLanguageId, ref IntPtr lpBuffer, uint nSize, IntPtr Arguments);

			[DllImport("kernel32.dll")]
			internal static extern bool WriteFile(
				IntPtr fFile, Byte[] lpBuffer, uint nNumberOfBytesToWrite,
				out uint lpNumberOfBytesWritten, IntPtr overlapped);

			/// <summary>
			/// SetLastError is true here, so Marshal.GetLastWin32Error after a failed read returns
			/// that read's error.
			/// </summary>
			[DllImport("kernel32.dll", SetLastError=true)]
			internal static extern bool ReadFile(
				IntPtr hFile, [Out] Byte[] lpBuffer, uint nNumberOfBytesToRead,
				out uint nNumberOfBytesRead, IntPtr lpOverlapped);

			[DllImport("kernel32.dll", SetLastError=true)]
			internal static extern bool PurgeComm(IntPtr hFile, uint dwFlags);
		}
	}
}
