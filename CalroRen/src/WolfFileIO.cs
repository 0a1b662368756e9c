/*
 * Reads and writes two kinds of files through Windows file dialogs. The first is CSV datalogs of
 * runtime packets; the second is binary maps made of a four-character ASCII tag and a fixed-size
 * payload. The static Version5 flag, set by callers before OpenFile or SaveFile, picks the
 * extension shown in the dialog and, when saving, which tag is written. OpenFile keeps the chosen
 * path in the static Name. SaveDatalogFile seeds its dialog from a registry-stored folder and
 * stores the current directory back afterwards. Bad content is reported in message boxes with a
 * null result; SaveFile instead returns the exception message through strErr.
 */
using System;
using System.IO;
using System.Text;

using System.Windows.Forms;
using Microsoft.Win32;

namespace CalroRen
{
	public class WolfFileIO
	{
        /// <summary>
        /// Each map file starts with this many tag bytes, read before the payload.
        /// </summary>
        private const int  WMF_HEADER_SIZE  = 4;
        /// <summary>
        /// OpenFile decodes the first four bytes as ASCII and compares them with these two tags to
        /// tell the map formats apart.
        /// </summary>
        private const string strV4          = "WECU";
        private const string strV5          = "5ECU";

        /// <summary>
        /// The payload sizes each tag implies. A valid file is exactly tag plus payload: 4 + 16384
        /// = 16388 bytes for V4, and 4 + 65536 = 65540 for V5.
        /// </summary>
        private const int sizeV4            = 16 * 1024;
        private const int sizeV5            = 64 * 1024;

        /// <summary>
        /// Section markers written by SaveDatalogFile and searched for by OpenDatalogFile with
        /// StartsWith, so both sides must keep the same text.
        /// </summary>
        private const string strHeader     = "[HEADER]";
        private const string strTimestamp  = "TIMESTAMP";
        private const string strSamples    = "SAMPLES";
        private const string strLog        = "[LOG]";

        /// <summary>
        /// Path of the last map loaded by OpenFile; it stays empty until OpenFile has run.
        /// </summary>
        private static string strName = "";
        /// <summary>
        /// Shared by OpenFile and SaveFile; false selects the .wmf format with the V4 tag, true
        /// selects .ecu with the V5 tag.
        /// </summary>
        private static bool   v5      = false;

        public static string Name
        {
            get { return strName; }
        }

        /// <summary>
        /// Write-only; nothing outside this class can read the current setting back.
        /// </summary>
        public static bool Version5
        {
            set { v5 = value; }
        }

        /// <summary>
        /// Starts from the current directory and replaces it with the registry "datafiles" value
        /// when the key exists. If the key exists but lacks the value, GetValue yields null and
        /// null is returned. A non-string value throws on the cast, and the empty catch keeps the
        /// current directory.
        /// </summary>
        private static string RestorePath()
        {
            string strPath = System.IO.Directory.GetCurrentDirectory();
            RegistryKey rkRoot = Registry.CurrentUser.OpenSubKey(frmMain.RegPath);

            if (rkRoot != null)
            {
                try
                {
                    strPath = (string)rkRoot.GetValue("datafiles");
                }
                catch
                {
                }        

            }

            return strPath;
        }

        /// <summary>
        /// Records Directory.GetCurrentDirectory(), not the folder of the file picked in the
        /// dialog. CreateSubKey creates the key when it is missing.
        /// </summary>
        private static void StorePath()
        {
            String strPath = System.IO.Directory.GetCurrentDirectory();
            RegistryKey rkRoot = Registry.CurrentUser.CreateSubKey(frmMain.RegPath);

            if (rkRoot != null)
            {
                try
                {
                    rkRoot.SetValue("datafiles", strPath);
                }
                catch
                {
                    MessageBox.Show("Error Writing Graph Registry Values");
                } 
            }
        }

        /// <summary>
        /// Expected layout: a line starting [HEADER], any lines up to one starting TIMESTAMP, then
        /// the start tick value, then lines up to [LOG], then a column line starting TIMESTAMP,
        /// then one row per packet. Returns null on cancel, on a declined size prompt, on a bad
        /// header or on any bad row. strFile stays empty if the user declines the prompt.
        /// </summary>
        public static DataLog OpenDatalogFile(out string strFile)
        {
            FileStream fs = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            DataLog dl      = null;

            openFileDialog.DefaultExt = "*.csv";
            openFileDialog.Filter     = "Wolf Datalog File (*.csv)|*.csv|All File (*.*)|*.*";
            strFile = "";

            if(openFileDialog.ShowDialog() == DialogResult.OK) 
            {
                FileInfo fi = new FileInfo (openFileDialog.FileName);

                // Files over 500000 bytes ask for confirmation first; answering No returns null
                // before anything is read.
                if (fi.Length > 500000)
                {
                    if (MessageBox.Show("This Datalog file is a large file and could take quite a while to load. Continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return null;
                }

                try
                {
                    string strLine  = "";
                    string strTICS  = "";

                    strFile = openFileDialog.FileName;
 
                    StreamReader sr = new StreamReader(openFileDialog.FileName);

                    if (sr != null)
                    {
                        // If the file ends before a marker is found, ReadLine returns null and
                        // StartsWith throws; the outer catch reports it.
                        if (sr.ReadLine().StartsWith(strHeader))
                        {
                            //  TIMESTAMP
                            while(!sr.ReadLine().StartsWith(strTimestamp));

                            //  timestamp value
                            strTICS = sr.ReadLine();

                            //      [LOG]

                            while(!sr.ReadLine().StartsWith(strLog));

                            // An empty tick line means the file is rejected, and no DataLog is
                            // created.
                            if (strTICS != "")
                            {
                                if(sr.ReadLine().StartsWith(strTimestamp))
                                {
                                    dl = new DataLog();
                                    // A tick value that is not a whole number throws here and is
                                    // reported by the outer catch.
                                    dl.startTICS = Convert.ToInt64(strTICS);

                                    while ((strLine = sr.ReadLine()) != null)
                                    {
                                        try
                                        {
                                            // The first field is the packet time and the last
                                            // field is the raw data. The columns in between are
                                            // ignored because they are recomputed when saving.
                                            string strtime  = strLine.Substring(0, strLine.IndexOf(","));
                                            long time       = Convert.ToInt64(strtime);
                                            string strRtd   = strLine.Substring(strLine.LastIndexOf(",") + 1, strLine.Length - strLine.LastIndexOf(",") - 1);
                                            string strOffset= strRtd.Substring(0, 4);
                                            // Raw data is four hex digits of offset, then two hex
                                            // digits per byte. For example, "0040A1FF" gives
                                            // offset 0x40 = 64 and bytes {0xA1, 0xFF}, with an
                                            // array length of (8 - 4) / 2 = 2.
                                            byte[] bArray   = new byte[(strRtd.Length - 4) / 2];
                                            
                                            for (int i = 4; i < strRtd.Length; i += 2)
                                            {
                                                // An odd number of digits after the offset makes
                                                // strRtd[i + 1] run past the end and throw, which
                                                // rejects the row.
                                                string str = strRtd[i].ToString() + strRtd[i + 1];
                                                bArray[(i - 4) / 2] = Convert.ToByte(str, 16);
                                            }
                                           
                                            RTDRead rtd = new RTDRead(Convert.ToUInt16(strOffset, 16), bArray, time);
                                            dl.Add(rtd);
                                        }
                                        catch
                                        {
                                            // One bad row discards the whole log: the result
                                            // becomes null and reading stops.
                                            dl = null;
                                            MessageBox.Show("The line " + strLine + " in " + strFile + " is invalid");
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(strFile + " is an invalid or corrupt file");
                                }
                            }
                            else
                            {
                                MessageBox.Show(strFile + " is an invalid or corrupt file");
                            }

                            sr.Close();
                        }
                        else
                        {
                            MessageBox.Show(strFile + " is an invalid or corrupt file");
                        }

                
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Cannot load data file " + strFile + " " + ex.ToString());
                }

                if(fs != null)
                {
                    fs.Close();
                }


            }
   
            return dl;
        }

        /// <summary>
        /// Writes the layout that OpenDatalogFile reads. Each row holds the time, the packet
        /// number, the packet size, one cell per routed variable and the raw hex. The chosen folder
        /// is remembered through StorePath.
        /// </summary>
        public static void SaveDatalogFile(DataLog dl, RuntimeData rtd)
        {
  

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.DefaultExt   = "wdl";
            saveFileDialog.Filter       = "Wolf Datalog File (*.csv)|*.csv";
            saveFileDialog.FileName     = dl.Name;
            saveFileDialog.InitialDirectory = RestorePath();

            if (saveFileDialog.ShowDialog() == DialogResult.OK) 
            {
                try 
                {
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
               
                    if (sw != null)
                    {
                        sw.WriteLine(strHeader);
                        sw.WriteLine(strTimestamp);
                        sw.WriteLine(dl.startTICS);
                        sw.WriteLine(strLog);
                        sw.Write("TIMESTAMP,Packet Number,Packet Size,");

                        //non-absolute vars first
                        foreach (TableItem t in rtd.RTDList)
                        {
                            // Only items with a Routing get a column. Non-absolute items come
                            // before absolute ones, and the row loops below use the same filter
                            // and order so cells line up under their headers.
                            if (!t.Absolute && t.Routing != null)
                                sw.Write(t.Name + ",");
                        }

                        //then absolute vars
                        foreach (TableItem t in rtd.RTDList)
                        {
                            if (t.Absolute && t.Routing != null)
                                sw.Write(t.Name + ",");
                        }

                        sw.WriteLine ("Raw Data");

                        foreach(RTDRead rtdr in dl)
                        {
                            RTDValues rv  = rtd.ConvertValues(rtdr);
                            // Packet number is the offset divided by 32 with integer division; for
                            // example, offset 0x40 = 64 gives 2.
                            UInt16 calc   = (UInt16)(rtdr.Offset/32);
                                    
                            string strTime = String.Format("{0:d}", rtdr.startTICS);
                            sw.Write(strTime);

                            sw.Write("," + calc + "," + rtdr.Data.Length + ",");

                            foreach (TableItem t in rtd.RTDList)
                            {
                                if (!t.Absolute && t.Routing != null)
                                {
                                    // A value is written only when the item's bytes lie wholly
                                    // inside the packet. With Offset 64 and 16 bytes (64 to 79),
                                    // an item at 78 of size 2 fits (80 <= 80) but one at 79 does
                                    // not. The comma is written either way to keep the columns
                                    // aligned.
                                    if ((t.ZeroBasedOffset >= rtdr.Offset) && ((t.ZeroBasedOffset + t.Size) <= (rtdr.Offset + rtdr.Data.Length)))
                                    {
                                        uint p = 0;
                                        string val = t.RTDataType.FormattedValue(rtd.MainReadArea, ref p);
                                        sw.Write(val);
                                    }

                                    sw.Write(",");
                                }
                            }

                            //absolute
                            foreach (TableItem t in rtd.RTDList)
                            {
                                if (t.Absolute && t.Routing != null)
                                {
                                    if ((t.ZeroBasedOffset >= rtdr.Offset) && ((t.ZeroBasedOffset + t.Size) <= (rtdr.Offset + rtdr.Data.Length)))
                                    {
                                        uint p = 0;
                                        string val = t.RTDataType.FormattedValue(rtd.MainReadArea, ref p);
                                        sw.Write(val);
                                    }

                                    sw.Write(",");
                                }
                            }

                            // The raw column is written as a four-digit hex offset followed by two
                            // hex digits per byte, which is exactly what OpenDatalogFile parses
                            // back.
                            sw.Write(String.Format ("{0:X4}", rtdr.Offset));
                            foreach (byte b in rtdr.Data)
                            {
                                sw.Write ("{0:X2}", b);
                            }

                            sw.WriteLine ("");
                                    
                        }

                                
                        sw.Close();
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show("There was a problem opening " + saveFileDialog.FileName.ToString() + " " + ex.ToString());
                }
          
           }

            // StorePath runs even when the save dialog was cancelled.
            StorePath();
        }

        /// <summary>
        /// With a null name a dialog picks the file; cancelling sets cancelled and returns null.
        /// The file is accepted only if its tag is known and its total length matches that tag
        /// exactly. The payload is returned without the tag, and rejected files give null.
        /// </summary>
        public static byte[] OpenFile(string strFileName, ref bool cancelled)
        {
            byte[] finalArray = null;
            int size          = 0;
            cancelled         = false;

            if (strFileName == null)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();

                if (v5)
                {
                    openFileDialog.DefaultExt = "ecu";
                    openFileDialog.Filter     = "ECU Data File (*.ecu)|*.ecu";
                }
                else
                {
                    openFileDialog.DefaultExt = "wmf";
                    openFileDialog.Filter     = "ECU Data File (*.wmf)|*.wmf";
                }

                if (openFileDialog.ShowDialog() == DialogResult.OK) 
                {
                    strName = openFileDialog.FileName;
                }
                else
                {
                    cancelled = true;
                }
            }
            else strName = strFileName;

            if (!cancelled)
            {
                // File.Open is outside any try, so a missing or locked file throws to the caller.
                FileStream fs = File.Open(strName, FileMode.Open);

                if (fs != null) 
                {
                    BinaryReader br = new BinaryReader(fs);
                    ASCIIEncoding encoder = new ASCIIEncoding();
                    byte [] dBytes;
            
                    // read header bytes and cast them to ASCII for the type comparison
                    dBytes = br.ReadBytes(WMF_HEADER_SIZE);

                    // Files shorter than the four tag bytes are reported as empty.
                    if (dBytes == null || dBytes.Length != WMF_HEADER_SIZE) 
                        MessageBox.Show (strName + " Seems to be Empty. File will not be loaded");
                    else
                    {
                        switch (String.Intern(encoder.GetString(dBytes))) 
                        {
                            case (strV4):
                            {
                                // For example, a V4 file of 16000 bytes fails here, because 16384
                                // + 4 = 16388 is required.
                                int newSize = sizeV4 + WMF_HEADER_SIZE;

                                if (fs.Length != newSize)
                                {
                                    MessageBox.Show(strName + " Invalid File Length of " + fs.Length + " Should have been " + newSize);
                                    size = 0;
                                }
                                else
                                    size = sizeV4;
                            }
                            break;

                            case (strV5):
                            {
                                int newSize = sizeV5 + WMF_HEADER_SIZE;

                                if (fs.Length != newSize)
                                {
                                    MessageBox.Show(strName + " Invalid File Length of " + fs.Length + " Should have been " + newSize);
                                    size = 0;
                                }
                                else
                                    size = sizeV5;
                            }
                            break;

                            default:
                            {
                                size = 0;
                                MessageBox.Show(strName + " Doesn't seem to be a valid Map. File will not be loaded");
                            }
                            break;
                        }

                        // A size of zero marks any rejection above, so no payload is read and null
                        // is returned.
                        if (size != 0)
                        {
                            finalArray = br.ReadBytes(size);

                            if (finalArray.Length != size) 
                                MessageBox.Show (strName + "Seems to be corrupt. File will not be loaded");
                        }
                    }
        
                    fs.Close();
                }
            }

            return finalArray;
        }

        /// <summary>
        /// Writes the tag for the current format followed by map exactly as given. OpenFile later
        /// accepts the file only if map.Length is 16384 for V4 or 65536 for V5. An empty strErr
        /// after return means success or cancel.
        /// </summary>
        public static void SaveFile(byte[] map, ref string strErr)
        {
            // Defaults to the V5 tag and is switched to V4 below when v5 is false.
            string strHeader = WolfFileIO.strV5;
            strErr = "";

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            if (v5)
            {
                saveFileDialog.DefaultExt   = "ecu";
                saveFileDialog.Filter       = "ECU Data File (*.ecu)|*.ecu";
            }
            else
            {
                strHeader                   = WolfFileIO.strV4;
                saveFileDialog.DefaultExt   = "wmf";
                saveFileDialog.Filter       = "ECU Data File (*.wmf)|*.wmf";
            }
            
            if (saveFileDialog.ShowDialog() == DialogResult.OK) 
            {
       
                FileStream fs = null;
                try
                {
                    fs = File.Open(saveFileDialog.FileName, FileMode.Create);
                    BinaryWriter bw = new BinaryWriter(fs);
                    ASCIIEncoding encoder = new ASCIIEncoding();
                    byte[] bType = encoder.GetBytes (strHeader);

                    // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so
                    // the file is exactly 4 + map.Length bytes.
                    bw.Write(bType);
                    bw.Write(map);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                }
                finally
                {
                    // Closing in finally flushes and releases the file whether or not a write
                    // failed.
                    if (fs != null)
                        fs.Close();
                }
            }
        }
    }
}
