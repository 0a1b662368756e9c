/*
 * Loads versioned runtime-data item lists from an encrypted text file and decodes raw ECU bytes
 * into named values. LoadRTD fills htTables with one TableItem list per [VERSION=x] section, keyed
 * by the version as a double. InitRTDList then picks one version, indexes its items by routing
 * name, collects the absolute items and sizes readArea in 32-byte areas. ConvertValues and the
 * public ConvertValue copy a received chunk into readArea at its offset, then decode items by name
 * through each item's RTDataType. Call LoadRTD, then InitRTDList, before any conversion, since
 * readArea stays null until InitRTDList sizes it.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using System.IO;

namespace CalroRen
{
	/// <summary>
	/// Summary description for RuntimeData.
	/// </summary>
	public class RuntimeData
	{
		/// <summary>
		/// Maps each section version (double) to its ArrayList of TableItem.
		/// </summary>
		private Hashtable htTables			 = new Hashtable();
		
		/// <summary>
		/// The list of the section now being parsed; while it is null, lines before the first
		/// version header are skipped.
		/// </summary>
		private ArrayList		alRTDList	 = null;
		/// <summary>
		/// Routing name to TableItem for the chosen version. Lookups upper-case the requested name,
		/// while keys are stored as written in the file, so only upper-case routing names are
		/// found.
		/// </summary>
		private Hashtable		htRTDList	 = new Hashtable();

		private ArrayList		alAbsolute   = new ArrayList();
		/// <summary>
		/// Holds the highest end offset of the absolute items seen so far. It grows the read buffer
		/// past the packed relative items.
		/// </summary>
		private ushort		maxRAM		 = 0;
		/// <summary>
		/// Mirror of the ECU runtime memory, indexed by item offset; InitReadAreaSize only ever
		/// replaces it with a larger buffer.
		/// </summary>
		private byte[]			readArea	 = null;

		private string		    strName		 = "";
		private string		    strEncName   = "";
		private RTDValues	    rtdVals		 = new RTDValues();
		/// <summary>
		/// Set once the clipping message has been shown; later values are clipped without it.
		/// </summary>
		private bool			bClipShown	 = false;

		private Hashtable Tables
		{
			get {return htTables;}
			set {htTables = value;}
		}
		public ArrayList ABSList
		{
			get {return alAbsolute;}
		}
		public ArrayList RTDList
		{
			get {return alRTDList;}
		}
		public byte[] MainReadArea
		{
			get {return readArea;}
		}

		public RuntimeData()
		{
		}

		// returns one of the table lists in htTables, it also initializes the hashed list that is
		// used to get a particular value.
		public ArrayList InitRTDList(double ver, out ushort numReadAreas)
		{
			ushort size				= 0;
			numReadAreas			= 0;
			ArrayList altm			= new ArrayList();
			ICollection	keys		= htTables.Keys;
			
			foreach(double dver in keys)
				altm.Add(dver);
			
			// Sorted ascending so the fallback search below can step back to the next lower
			// version.
			altm.Sort();
			htRTDList.Clear();

			double used = 0.0;
			// An exact version match wins first.
			for (int i = 0; i < altm.Count; i++)
			{
				if (ver == (double)altm[i])
				{
					used = (double)altm[i];
					break;
				}
			}
			if (used == 0.0)
			{
				// Otherwise takes the version just below the first larger one; with 1.0, 1.5 and
				// 2.0, a request for 1.7 stops at 2.0 and uses 1.5, while 0.5 stops at index 0 and
				// gets 1.0.
				for (int i = 0; i < altm.Count; i++)
				{
					if ((double)altm[i] > ver)
					{
						if (i-1 > 0)
							used = (double)altm[i-1];
						else
							used = (double)altm[0];
						break;
					}
				}
			}
			// A request above every version falls through to the newest; with no versions at all
			// it returns null and numReadAreas stays 0.
			if (used == 0)
				if (altm.Count != 0)
					used = (double)altm[altm.Count-1];
				else
					return null;
			ArrayList al = htTables[used] as ArrayList;
			alAbsolute.Clear();
			// Only relative items count toward size, since they are packed one after another from
			// offset 0.
			foreach(TableItem ti in al)
			{
				if (!ti.Absolute)
					size += ti.Size;
			}

			foreach(TableItem ti in al)
			{
				if (ti.Routing != null)
				{
					try
					{
						// Hashtable.Add throws on a repeated routing name, so the first entry is
						// kept and the repeat is neither indexed nor added to alAbsolute.
						htRTDList.Add(ti.Routing, ti);
						if (ti.Absolute)
						{
							alAbsolute.Add(ti);
							// maxRAM keeps the highest offset+size seen and is never reset here,
							// so it only grows across calls.
							if (ti.ZeroBasedOffset + ti.Size > maxRAM)
							{
								maxRAM = ti.ZeroBasedOffset;
								maxRAM += ti.Size;
							}
						}
					}
					catch(Exception e)
					{
						MessageBox.Show(ti.Routing.ToString() + " appears twice in the Runtime Data list, second entry will be ignored " + e.ToString());
					}
				}
			}
			// Rounds the relative bytes up to whole 32-byte areas; 70 bytes gives 2 remainder 6,
			// so 3 areas and a buffer of at least 96 bytes.
			numReadAreas = (ushort)(size / 32);
			if (size % 32 != 0)
				numReadAreas++;
			size = (ushort)(numReadAreas *  32);
			if (size	> maxRAM)
				maxRAM = size;
			InitReadAreaSize(maxRAM);
			return al;
		}

		public void InitReadAreaSize(ushort readAreaSize)
		{
			// A smaller request keeps the existing buffer and its bytes.
			if (readArea == null || readAreaSize > readArea.Length)
				readArea = new byte[readAreaSize];
		}

		private bool IsNumeric(string strVal)
		{
			// Only characters '0' to '9' pass, with no sign or point; an empty string counts as
			// numeric.
			char[] chs = strVal.ToCharArray();
			for (int i = 0; i < chs.Length; i++)
			{
				if (chs[i] > 0x39 || chs[i] < 0x30)
					return false;
			} 
			return true;
		}

		public string Name
		{
			// Returns the encrypted file path, not the plain-text one.
			get{return strEncName;}
		}

		/// <summary>
		/// Loads the RTD Names so that each RTD Name 
		/// can be associated with an Address and RTData type
		/// 
		/// This also makes the encrypted version of the file and
		/// deletes the plain text version if it exists
		/// 
		/// This supports multiple Versioned input
		/// </summary>
		/// <param name="strWorkingDir">the working Directory for the PC Software</param>
		/// <returns>true if all lines are added correctly, false if something fails</returns>
		public bool LoadRTD(string strWorkingDir)
		{
			int nLineNumber		= 0;
			bool bResult		= true;
			char[] chs			= {' ', '\t'};
			ushort delta		= 0;

			htTables.Clear();

			strName				= strWorkingDir + @"\" + frmMain.strTRTData;
			strEncName			= strWorkingDir + @"\" + frmMain.strEncTRTData;

			//check to see if a new TRTData file exists that
			//is unencrypted, if it does,
			//create a new encrypted one and delete the
			//unencrypted one
			WolfEncryption we	= new WolfEncryption();
			FileInfo fi			= new FileInfo(strName);
			// A plain-text file, if present, is encrypted over the old encrypted one and deleted,
			// so later loads read only the encrypted copy.
			if (fi.Exists)
			{
				we.EncryptFile(strName, strEncName);
				fi.Delete();
			}

			try
			{
				string strLine	= "";
				StreamReader sr = we.DecryptFile(strEncName);
				// The loop ends at the first line that sets bResult to false.
				while((strLine = sr.ReadLine()) !=  null && bResult != false)
				{
					string orgStr	= strLine;
					nLineNumber++;
					
					strLine				= strLine.TrimStart(chs);
					strLine				= strLine.TrimEnd(chs);
					// Comment markers count only at the start of a line after spaces and tabs are
					// trimmed.
					if (strLine.Length	== 0 || strLine.StartsWith("#") ||
						strLine.StartsWith("//") || strLine.StartsWith("/*"))
						continue;

					if (strLine.ToUpper().StartsWith("[VERSION="))
					{
						// Takes the text between the last '=' and the next ']', so "[VERSION=1.5]"
						// yields "1.5", read with a decimal point whatever the culture.
						int nPos		= strLine.LastIndexOf("=");
						int nLen		= strLine.IndexOf("]", nPos + 1);
						string strVer	= strLine.Substring(nPos + 1, nLen - nPos - 1);
						try
						{
							delta				= 0;
							double d			= double.Parse(strVer, System.Globalization.CultureInfo.InvariantCulture);
							alRTDList			= new ArrayList();
							htTables.Add(d, alRTDList);
						}
						catch
						{
							MessageBox.Show(strLine + " is a spastic section header. It will be ignored");
							// Its lines go to a list that no version uses, as a repeated version's
							// do, not to the section before it.
							alRTDList			= new ArrayList();
						}
						continue;
					}

					if (alRTDList != null)
					{
						ArrayList al		= new ArrayList();

						FolderPersonality.ParseCSVFields(al, orgStr);
						if (al.Count		< 5)
						{
							MessageBox.Show("Malformed line " + orgStr + " in " + strEncName);
							bResult			= false;
							break;
						}
						try
						{
							TableItem ti		= null;
							ushort size			= Convert.ToUInt16(al[2].ToString());
							ushort bitSize		= 0;

							// All digits in field 3 makes the item absolute: that number goes
							// where relative items get the running offset, and size is zeroed so
							// delta does not advance.
							if (IsNumeric(al[3].ToString()))
							{
								bitSize			= ushort.Parse(al[3].ToString());
								ti				= new TableItem(al[0].ToString(), al[3].ToString().ToUpper(), bitSize, size);
								ti.Absolute		= true;
								bResult			= ti.SetRTDataType(al[1].ToString(), bitSize, size);
                                size            = 0;
							}
							else
							{
								// Relative items take delta as their offset; sizes 2, 1 and 4 give
								// offsets 0, 2 and 3, with delta then at 7.
								ti				= new TableItem(al[0].ToString(), al[3].ToString().ToUpper(), delta, size);
								ti.Absolute		= false;
								bResult			= ti.SetRTDataType(al[1].ToString(), delta, size);
								// A type failure on a relative item shows its error and leaves the
								// while loop, so LoadRTD returns false.
								if (!bResult)
								{
									MessageBox.Show(ti.ErrorText);
									break;
								}
							}
							// A routing of NULL in any case leaves the item unindexed by
							// InitRTDList, so it can never be looked up by name.
							if (al[4].ToString().ToUpper().Equals("NULL"))
								ti.Routing		= null;
							else
								ti.Routing		= al[4].ToString();

							// An empty sixth field leaves ContextText as TableItem set it; any
							// field count other than six clears it.
							if (al.Count == 6)
							{
								if (al[5].ToString().Length != 0)
									if (al[5].ToString().ToUpper().Equals("NULL"))
										ti.ContextText  = null;
									else
										ti.ContextText  = al[5].ToString();
							}
							else
								ti.ContextText			= null;

							// Absolute items reach here on a type failure: the error is shown,
							// loading goes on and the item is still added.
							if (!bResult)
							{
								MessageBox.Show(ti.ErrorText);
								bResult		= true;
							}

							try
							{
								alRTDList.Add(ti);
								delta += size;
							}
							catch
							{
								MessageBox.Show("Duplicate Run Time Data Entry at line " + nLineNumber.ToString() + "[" + strLine + "] will be ignored");
							}
						}
						catch
						{
							MessageBox.Show("Error Converting " + al[1].ToString());
							bResult			= false;
						}
						
					}
				}
			}
			catch(Exception e)
			{
				bResult	= false;
				MessageBox.Show("Error parsing " + strEncName + " " + e.ToString());
			}
			return bResult;
		}

		public RTDValues ConvertValues(RTDRead rtdr)
		{
			byte bScaled			= 0;
			if (rtdr == null)
				return null;
			// Only rtdr.Size bytes are copied, so items outside this chunk decode from whatever
			// bytes the buffer last held.
			Array.Copy(rtdr.Data, 0, readArea, rtdr.Offset, rtdr.Size);

			rtdVals.RPM				= ConvertValue("DASH_RPM", ref bScaled, false);
			rtdVals.Load			= ConvertValue("DASH_LOAD", ref bScaled, false);
			rtdVals.TPOS			= ConvertValue("DASH_TPOS", ref bScaled, false);
			rtdVals.Oxygen			= ConvertValue("DASH_OXYV1", ref bScaled, false);
			rtdVals.EngTemp			= ConvertValue("DASH_ENGTEMP", ref bScaled, false);
			rtdVals.Boost			= ConvertValue("DASH_PSI", ref bScaled, false);
			rtdVals.Battery			= ConvertValue("DASH_BATTV", ref bScaled, false);
			rtdVals.AirTemp			= ConvertValue("DASH_AIRTEMP", ref bScaled, false);
			rtdVals.Duty			= ConvertValue("DASH_DUTY1", ref bScaled, false);
			rtdVals.Ignition		= ConvertValue("DASH_IGN1", ref bScaled, false);
			
			rtdVals.Injection		= ConvertValue("DASH_INJ1", ref bScaled, false);
			rtdVals.Idle			= ConvertValue("DASH_IDLE", ref bScaled, false);
			rtdVals.Enrichment		= ConvertValue("DASH_ENRICH1", ref bScaled, false);
			rtdVals.Outputs1		= ConvertValue("DASH_OUTPUTS1", ref bScaled, false);

			rtdVals.Outputs2		= ConvertValue("DASH_OUTPUTS2", ref bScaled, false);
			rtdVals.Inputs1			= ConvertValue("DASH_INPUTS1", ref bScaled, false);
			rtdVals.NoiseCounter	= ConvertValue("DASH_NOISE", ref bScaled, false);
			rtdVals.SyncX			= ConvertValue("DASH_SYNCX", ref bScaled, false);
			rtdVals.SyncE			= ConvertValue("DASH_SYNCE", ref bScaled, false);

			rtdVals.AFR				= ConvertValue("DASH_AFR1", ref bScaled, false);
			rtdVals.InjectorOutputs1= ConvertValue("DASH_INJECTORSACTIVE1", ref bScaled, false);
			rtdVals.IgnitionOutputs1= ConvertValue("DASH_IGNITIONSACTIVE1", ref bScaled, false);
			rtdVals.BoostPWM		= ConvertValue("DASH_BOOSTPWM", ref bScaled, false);
			rtdVals.VehicleSpeed	= ConvertValue("DASH_VEHICLESPEED", ref bScaled, false);
			rtdVals.AuxHLOutputsHigh= ConvertValue("DASH_AUXHLOUTPUTSHIGH", ref bScaled, false);
			rtdVals.AuxHLOutputsLow	= ConvertValue("DASH_AUXHLOUTPUTSLOW", ref bScaled, false);
			rtdVals.bFlags8			= ConvertValue("DASH_FLAGS8", ref bScaled, false);
			rtdVals.bFlags3			= ConvertValue("DASH_FLAGS3", ref bScaled, false);
			rtdVals.bFlags1			= ConvertValue("DASH_FLAGS1", ref bScaled, false);
			rtdVals.ClosedLoopFlags1	= ConvertValue("DASH_CLOOP1", ref bScaled, false);

			// The same rtdVals instance is returned on every call, so the next call overwrites
			// what an earlier caller holds.
			return rtdVals;
		}

		public int GetAreaNumber(string strItem)
		{
			// Returns the 32-byte area holding the item, e.g. offset 70 gives area 2, or -1 if the
			// name is not indexed.
			int areaNum				= -1;
			if (htRTDList.ContainsKey(strItem.ToUpper()))
			{
				TableItem ti		= (TableItem)htRTDList[strItem.ToUpper()];
				if (ti != null)
				   areaNum			= ti.ZeroBasedOffset / 32;
			}
			return areaNum;
		}

		public double ConvertValue(RTDRead rtdr, string strName, ref byte bValue, bool convert)
		{
			bValue				= 0;
			// Unlike ConvertValues, this copies the whole Data array rather than a given size.
			Array.Copy(rtdr.Data, 0, readArea, rtdr.Offset, rtdr.Data.Length);
			return ConvertValue(strName, ref bValue, convert);
		}

		/// <summary>
		/// Returns 0 for a name that is not indexed; bValue is set only when scale is true.
		/// </summary>
		private double ConvertValue(string strVal, ref byte bValue, bool scale)
		{
			double result			= 0;
			bValue					= 0;

			if (htRTDList.ContainsKey(strVal.ToUpper()))
			{
				TableItem ti		= (TableItem)htRTDList[strVal.ToUpper()];
				if (ti != null)
				{
					uint uiCount	= 0;
					result			= ti.RTDataType.ScaleRawValue(readArea, ref uiCount);
					if (scale)
					{
						try
						{
							// Convert.ToByte throws above 255. The catch below clamps the value to
							// 255, showing a message the first time only.
							bValue	= Convert.ToByte(uiCount);
						}
						catch
						{
							if (!bClipShown)
								MessageBox.Show("An Error Occured while trying to Scale a Value. The Raw Value was " + uiCount + " for " + ti.Name + ". Further Values will be clipped");
							bClipShown = true;
							if (uiCount < 0)
								uiCount = 0;
							if (uiCount > 255)
								uiCount = 255;
							bValue = Convert.ToByte(uiCount);
						}
					}
				}
			}
			return result;
		}
	}
}
