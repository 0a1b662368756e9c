/*
 * Reads a settings file of key=value lines into this Hashtable and derives serial-link settings
 * from it. Load first encrypts any plain copy into the encoded path and deletes the plain one. It
 * then decrypts the encoded copy and stores each line under its upper-cased key. LoadCommands then
 * fills the shared CommParams from the current user's registry and from command keys in the table,
 * and any zero command byte fails the load. Load also needs both APPNAME and VERSION present
 * before LoadedOK becomes true.
 */
namespace CalroRen
{
	#region Using Directives
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;
	#endregion
	/// <summary>
	/// Summary description for Wolf3Dtapp.
	/// </summary>
	public class Wolf3Dtapp : Hashtable
	{
		#region Variables
		/// <summary>
		/// Filled by LoadCommands during Load and returned by Params; ReadRegistry is handed this
		/// same object by reference.
		/// </summary>
		private CommParams cp = new CommParams();
		private string	strName			= "";
		private string	strEncodedName	= "";
		private string	strErr			= "";
		/// <summary>
		/// True only after a successful Load; it stays false on any failure.
		/// </summary>
		private bool	lok				= false;
		/// <summary>
		/// Both key names must be present after parsing or Load fails. They are stored upper-case
		/// because Load upper-cases every key.
		/// </summary>
		private string	strApp			= "APPNAME";
		private string	strVer			= "VERSION";
		#endregion
		#region Properties
		public CommParams Params
		{
			get { return cp; }
		}
		public string Name
		{
			get { return strEncodedName; }
		}
		public string ErrorText
		{
			get { return strErr; }
		}
		public bool LoadedOK
		{
			get { return lok; }
		}
		public string Title
		{
			get { return (string)this[strApp]; }
		}
		public string Version
		{
			get { return (string)this[strVer]; }
		}
		#region About Box Properties
		public string Line1
		{
			get { return (string)this["ABOUT1"]; }
		}
		public string Line2
		{
			get { return (string)this["ABOUT2"]; }
		}
		public string Line3
		{
			get { return (string)this["ABOUT3"]; }
		}
		public string Line4
		{
			get { return (string)this["ABOUT4"]; }
		}
		public string Line5
		{
			get { return (string)this["ABOUT5"]; }
		}
		public string Line6
		{
			get { return (string)this["ABOUT6"]; }
		}
		public string Line7
		{
			get { return (string)this["ABOUT7"]; }
		}
		public string Line8
		{
			get { return (string)this["ABOUT8"]; }
		}
		public string Line9
		{
			get { return (string)this["ABOUT9"]; }
		}
		public string Line10
		{
			get { return (string)this["ABOUT10"]; }
		}
		public string Line11
		{
			get { return (string)this["ABOUT11"]; }
		}
		public string Line12
		{
			get { return (string)this["ABOUT12"]; }
		}
		#endregion

		#endregion
		public Wolf3Dtapp(string strDir)
		{
			// Both paths join the given directory with names from frmMain, so strDir should not
			// end in a backslash.
			strName = strDir + "\\" + frmMain.strTapp;
			strEncodedName = strDir + "\\" + frmMain.strEncTapp;
		} // Constructor
		public bool IsVersion5()
		{
			bool	f = false;

			// Checks values only, not keys, case-insensitively. The first value containing
			// "VERSION 5" or "V5" ends the scan, so a value like "DEV5" also counts.
			IDictionaryEnumerator d = GetEnumerator();
			while (d.MoveNext())
			{
				string	s = d.Value.ToString().ToUpper();
				if (s.IndexOf("VERSION 5") != -1 || s.IndexOf("V5") != -1)
				{
					f = true;
					break;
				} // If string found
			} // While More Dictionary Items
			return f;
		} // IsVersion5
		public bool IsDieselGas()
		{
			bool	f = false;
			// Only the ABOUT1 line is tested; a file without it gives false.
			if (Line1 != null)
				f = (Line1.ToUpper().IndexOf("DIESEL GAS") == -1 ? false : true);
			return f;
		} // IsDieselGas
			public bool IsCalmetro()
			{
				bool	f = false;
				if (Line1 != null)
					f = (Line1.ToUpper().IndexOf("CALMETRO") == -1 ? false : true);
				return f;
			} // IsCalmetro
		private byte ECUCommand(string strKey)
		{
			byte	b = 0;
			// Surrounding spaces, tabs and single or double quotes are stripped, so "'P'" becomes
			// "P".
			char [] c = new char[] {' ', '\t', '\'', '"'};

			string	strValue = (string)this[strKey];
			if (strValue != null)
			{
				strValue = strValue.TrimStart(c);
				strValue = strValue.TrimEnd(c);

				// A value containing "0x" is parsed as hex, e.g. "0x5A" gives 90. Any other value
				// gives the code of its first character, e.g. "P" gives 80. A missing key gives 0,
				// which LoadCommands treats as failure.
				if (strValue.ToUpper().IndexOf("0X") != -1) // Convert to Hex
					b = Convert.ToByte(strValue, 16);
				else	// Just convert to byte
					b = Convert.ToByte(strValue[0]);
			} // If String okay
			return b;
		} // ECUCmmand
		#region ReadWriteRegistry
		public void ReadRegistry(ref CommParams cp)
		{
			RegistryKey keyCurrentUser			= Registry.CurrentUser;
			// Opened read-only. If the key is absent, every setting takes its default in the else
			// branch.
			RegistryKey subkeyWolfRegistry		= keyCurrentUser.OpenSubKey(frmMain.RegPath);

			// Try to Read COM Data from Registry
			// If Fail, Set to some reasonable Value
			if (subkeyWolfRegistry != null)
			{
				try
				{
					string str = (string)subkeyWolfRegistry.GetValue("port");
					// A port value not starting with "COM" falls back to COM1.
					if (str == null || str.Length == 0 || !str.StartsWith("COM"))
						cp.Port = "COM1";
					else
						cp.Port = str;
				}
				catch
				{
					cp.Port = "COM1";
				}
				if (cp.Port.Length == 0)System.Diagnostics.Debug.WriteLine("Invalid Port");
				try
				{
					string str = (string)subkeyWolfRegistry.GetValue("baud");
					if (str != null && str.Length > 0)
						cp.Baud = int.Parse(str);
					else
						cp.Baud = 38400;
				}
				catch
				{
					cp.Baud = 38400;
				}
				try
				{
					// A missing value makes bool.Parse throw on null, so the catch supplies the
					// default. The same holds for haltrun and verify.
					cp.AutoLoad	= bool.Parse((string)subkeyWolfRegistry.GetValue("autoload"));
				}
				catch
				{
					cp.AutoLoad	= true;
				}
				try
				{
					cp.Haltrun	= bool.Parse((string)subkeyWolfRegistry.GetValue("haltrun"));
				}
				catch
				{
					cp.Haltrun	= false;
				}
				try
				{
					cp.Verify	= bool.Parse((string)subkeyWolfRegistry.GetValue("verify"));
				}
				catch
				{
					cp.Verify	= false;
				}
			} // If Registry Key Open
			else
			{
				cp.Port = "COM1";
				cp.Baud = 38400;
				cp.AutoLoad	= true;
				cp.Haltrun	= false;
				cp.Verify	= false;
			}
			// Values are always written back, so defaults chosen here are stored for the next run.
			WriteRegistry(cp);
		} // ReadRegistry
		public	static void WriteRegistry(CommParams cp)
		{
			RegistryKey keyCurrentUser			= Registry.CurrentUser;
			// CreateSubKey opens the key or creates it. All values are stored as strings, and
			// bool.ToString gives "True"/"False", which bool.Parse reads back.
			RegistryKey subkeyWolfRegistry		= keyCurrentUser.CreateSubKey(frmMain.RegPath);


			if (subkeyWolfRegistry != null)
			{
				subkeyWolfRegistry.SetValue("port",		cp.Port.ToString());
				subkeyWolfRegistry.SetValue("baud",		cp.Baud.ToString());
				subkeyWolfRegistry.SetValue("autoload",	cp.AutoLoad.ToString());
				subkeyWolfRegistry.SetValue("haltrun",	cp.Haltrun.ToString());
				subkeyWolfRegistry.SetValue("verify",	cp.Verify.ToString());
			}
		} // WriteRegistry
		#endregion
		private bool LoadCommands()
		{
			bool	lOk = true;

			// The ref argument is the cp field itself, so registry values land in the object
			// returned by Params.
			ReadRegistry(ref cp);

			// Command Bytes
			cp.ECU_COMMAND_PING				= ECUCommand("CMD_PING");
			cp.ECU_COMMAND_INFORMATION		= ECUCommand("CMD_SENDID");
			cp.ECU_COMMAND_READ_RAM			= ECUCommand("CMD_READRAM");
			cp.ECU_COMMAND_READ_EEPROM		= ECUCommand("CMD_READEEP");
			cp.ECU_COMMAND_WRITE_EEPROM		= ECUCommand("CMD_WRITEEEP");
			cp.ECU_COMMAND_NEW_DATA			= ECUCommand("CMD_NEWDATA");
			cp.ECU_RESPONSE_PING			= ECUCommand("PING_RETURN");
			// PC Application Version Check
			cp.PCVersion					= this["VERSION"].ToString();

			if (	cp.ECU_COMMAND_PING == 0				||
					cp.ECU_COMMAND_INFORMATION == 0			||
					cp.ECU_COMMAND_READ_RAM == 0			||
					cp.ECU_COMMAND_READ_EEPROM == 0			||
					cp.ECU_COMMAND_WRITE_EEPROM == 0		||
					cp.ECU_COMMAND_NEW_DATA == 0			||
					cp.ECU_RESPONSE_PING == 0				||
					cp.PCVersion.Length == 0)
				lOk = false;

			return lOk;
		} // LoadCommands
		/// <summary>
		/// Load the WOLF TAPP FILE
		/// </summary>
		public bool Load()
		{
			bool				lRet			= true;
			int					index			= -1;
			char []				c				= new char []	{' ', '\t'};
			WolfEncryption		we				= new WolfEncryption();
			FileInfo			fi				= new FileInfo(strName);

			// Try to eliminate Tapp File From Encrypted File
			if (fi.Exists)
			{
				// The plain file is encrypted over any existing encoded copy and then deleted, so
				// later runs read only the encoded copy.
				we.EncryptFile(strName, strEncodedName);
				fi.Delete();
			}

			if (File.Exists(strEncodedName))
			{
				try
				{
					string	strInput		= "";
					StreamReader sr			= we.DecryptFile(strEncodedName);

					while ((strInput = sr.ReadLine()) != null)
						if (strInput.Length != 0) // Check for Blank Record
							if ((index = strInput.IndexOf('=')) != -1)
							{
								// For example, "appname = My App" is stored under key "APPNAME"
								// with value "My App". Only spaces and tabs are trimmed.
								string tstrLine		= strInput.Substring(0, index);
								tstrLine			= tstrLine.ToUpper();
								tstrLine			= tstrLine.TrimStart(c);
								tstrLine			= tstrLine.TrimEnd(c);

								string tstrParam	= strInput.Substring(index + 1, strInput.Length - index - 1);
								tstrParam			= tstrParam.TrimStart(c);
								tstrParam			= tstrParam.TrimEnd(c);
								// Hashtable.Add throws on a duplicate key, so a repeated key ends
								// parsing through the catch below.
								Add(tstrLine, tstrParam);
							} // If it Contains an equals sign
					sr.Close();
					lRet = LoadCommands();
					if (lRet == false)
						strErr = "Load Commands Failed";
				}
				catch (Exception E)
				{
					// The full exception text, including the stack trace, becomes ErrorText.
					strErr = E.ToString();
					lRet = lok = false;
				}
				// Check For App and Version 
				if (ContainsKey(strApp) == false || ContainsKey(strVer) == false) // Both are Required
				{
					strErr = "Missing Application Name or Version";
					lRet = false;
				}
				else
					lok = lRet;
			} // If File Exists
			else
			{
				strErr = strEncodedName + " Does not exist. It has been deleted or moved. Application will Terminate";
				lRet = false;
			} // If File Does Not exist
			return lRet;
		}
	} // WolfApp
} // Wolf V5 Kod
