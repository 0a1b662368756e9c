/*
 * Parses the description table sent by the unit into a list of NewDataItem objects. After a
 * leading count byte, each record is a 10-byte binary header followed by a zero-terminated name.
 * Type and axis codes are turned into names through three lookup tables built by LoadHashTables
 * before parsing starts. While it parses, the constructor sets flags recording whether any record
 * used type 250 or 251, a code between bText and 250, or a code in the 0-53 range. NewDataItem
 * stores each decoded record and exposes some of its fields through read-only properties.
 */
using System.Collections;
using System.Windows.Forms;
using System;

namespace CalroRen
{
    public class NewDataItem
    {
        private string m_strDesc = "";
        private string m_strDT = "";
        private UInt16 m_fid = 0;
        private byte m_dt = 0;

        private UInt16 m_ne = 0;
        private UInt16 m_ba = 0;
        private string m_strY = "";
        private string m_strX = "";
        private byte m_res = 0;
        /// <summary>
        /// x and y arrive already translated to axis names. strDT is null when the type code has no
        /// table entry.
        /// </summary>
        public NewDataItem(UInt16 fid, byte dt, UInt16 ne, UInt16 ba, string x, string y, byte r, string Desc, string strDT)
        {
            m_fid  = fid;
            m_dt   = dt;
            m_ne   = ne;
            m_ba   = ba;
            m_strX = x;
            m_strY = y;
            m_res  = r;
            m_strDesc = Desc;
            m_strDT = strDT;
        }
        public UInt16 FolderID
        {
            get { return m_fid; }
        }
        public string strDataType
        {
            get { return m_strDT; }
        }
        public byte DataType
        {
            get { return m_dt; }
        }
        public string Name
        {
            get
            {
                return m_strDesc;
            }
        }

        /// <summary>
        /// This is the header's bytes 5-6, read high byte first.
        /// </summary>
        public UInt16 Offset
        {
            get { return m_ba; }
        }

        public string xAxis
        {
            get { return m_strX; }
        }

        public string yAxis
        {
            get { return m_strY; }
        }
    }

    /// <summary>
    /// The list holds NewDataItem objects, and all parsing happens in the constructor.
    /// </summary>
    public class IxtaRioCommsNewData : ArrayList
    {
        // defaults, to be overwritten later..
        private bool b250 = false;
        /// <summary>
        /// These flags start false, are set only while the constructor parses, and are never
        /// cleared afterwards.
        /// </summary>
        private bool b251 = false;
        private bool bUnknown = false;
        private bool bKnown = false;

        public bool Has251 { get { return b251; } }
        public bool Has250 { get { return b250; } }
        public bool HasUnknown { get { return bUnknown; } }
        public bool HasKnown { get { return bKnown; } }

        /// <summary>
        /// Keys are boxed ints, so every lookup must cast its code to int; a boxed byte key would
        /// not match.
        /// </summary>
        Hashtable htECUDataTypes = new Hashtable();
        Hashtable htyAxis = new Hashtable();
        Hashtable htxAxis = new Hashtable();

        /// <summary>
        /// This is the highest ordinary type code and the key for bText. The bUnknown and bKnown
        /// range tests depend on it.
        /// </summary>
        private const int max_data_type = 53;

        /// <summary>
        /// The type codes must match the numbering the unit sends. Index max_data_type (53) is
        /// bText, and 250 to 252 are special codes. Axis codes missing from these tables make the
        /// lookups in the constructor throw; missing type codes give no type name, which
        /// frmControlView reports.
        /// </summary>
        private void LoadHashTables()
        {
            htECUDataTypes.Add((int)0, "iMilliSecond");
            htECUDataTypes.Add((int)1, "bIgnDegrees");
            htECUDataTypes.Add((int)2, "bCrankDegrees");
            htECUDataTypes.Add((int)3, "bPM30Degrees");
            htECUDataTypes.Add((int)4, "bPercent50");
            htECUDataTypes.Add((int)5, "bPercent100");
            htECUDataTypes.Add((int)6, "bPercent107");
            htECUDataTypes.Add((int)7, "bPercent500");
            htECUDataTypes.Add((int)8, "bPM50Percent");
            htECUDataTypes.Add((int)9, "bsMsTICS");
            htECUDataTypes.Add((int)10, "bCPoint64");
            htECUDataTypes.Add((int)11, "iRPMActual");
            htECUDataTypes.Add((int)12, "bInteger");
            htECUDataTypes.Add((int)13, "bInt10");
            htECUDataTypes.Add((int)14, "iInteger");
            htECUDataTypes.Add((int)15, "bAD5Volt");
            htECUDataTypes.Add((int)16, "bBatteryV");
            htECUDataTypes.Add((int)17, "uLong");
            htECUDataTypes.Add((int)18, "bTOFEvents");
            htECUDataTypes.Add((int)19, "iMsTICS");
            htECUDataTypes.Add((int)20, "bsIgnDeg");
            htECUDataTypes.Add((int)21, "bPM100Percent");
            htECUDataTypes.Add((int)22, "iMSec64");
            htECUDataTypes.Add((int)23, "bSignedInt");
            htECUDataTypes.Add((int)24, "bIgnDeg45");
            htECUDataTypes.Add((int)25, "bInjResync");
            htECUDataTypes.Add((int)26, "bInt10psi");
            htECUDataTypes.Add((int)27, "bAver");
            htECUDataTypes.Add((int)28, "bOffOn");
            htECUDataTypes.Add((int)29, "bIn1In2");
            htECUDataTypes.Add((int)30, "bNegPos");
            htECUDataTypes.Add((int)31, "bDwellPulse");
            htECUDataTypes.Add((int)32, "bFwdRev");
            htECUDataTypes.Add((int)33, "bMafMapTPos");
            htECUDataTypes.Add((int)34, "bLinSw");
            htECUDataTypes.Add((int)35, "bRelHall");
            htECUDataTypes.Add((int)36, "bTPosMafMap");
            htECUDataTypes.Add((int)37, "bStepPwm");
            htECUDataTypes.Add((int)38, "bLinPercent");
            htECUDataTypes.Add((int)39, "bMafMap");
            htECUDataTypes.Add((int)40, "bTrigMode");
            htECUDataTypes.Add((int)41, "bHighLow");
            htECUDataTypes.Add((int)42, "bHCBLMode");
            htECUDataTypes.Add((int)43, "bIntExt");
            htECUDataTypes.Add((int)44, "bAuxInputType");
            htECUDataTypes.Add((int)45, "bIgnOutMode");
            htECUDataTypes.Add((int)46, "bOxyInput");
            htECUDataTypes.Add((int)47, "bAux12345");
            htECUDataTypes.Add((int)48, "bMultiInput");
            htECUDataTypes.Add((int)49, "bLowMedHigh");
            htECUDataTypes.Add((int)50, "bRotaryMode");
            htECUDataTypes.Add((int)51, "bRisFal");
            htECUDataTypes.Add((int)52, "bAD10Volt");
            htECUDataTypes.Add(max_data_type, "bText");
            htECUDataTypes.Add((int)250, "type250");
            htECUDataTypes.Add((int)251, "type251");
            htECUDataTypes.Add((int)252, "unknown");
                       
            htxAxis.Add((int)1, "xRPM");
            htxAxis.Add((int)2, "xLoad");
            htxAxis.Add((int)3, "xATemp");
            htxAxis.Add((int)4, "xETemp");
            htxAxis.Add((int)5, "xBattV");
            htxAxis.Add((int)6, "xADVolt");
            htxAxis.Add((int)7, "xADVoltTrim");
            htxAxis.Add((int)8, "xInt");

            // Key 0 maps to an empty name so that a record with no y axis still resolves. The
            // constructor also turns code 1 into 0.
            htyAxis.Add((int)0, "");
            htyAxis.Add((int)1, "yLoad");
            htyAxis.Add((int)2, "y50pc");
            htyAxis.Add((int)3, "y100pc");
            htyAxis.Add((int)4, "y500pc");
            htyAxis.Add((int)5, "yPM50");
            htyAxis.Add((int)6, "yPM100");
            htyAxis.Add((int)7, "yIgnDeg");
            htyAxis.Add((int)8, "yRPM");
            htyAxis.Add((int)9, "yInt");
            htyAxis.Add((int)10, "yCP64");
            htyAxis.Add((int)11, "yBattV");
            htyAxis.Add((int)12, "yInt10");
            htyAxis.Add((int)13, "y107pc");
            htyAxis.Add((int)14, "yPMMS");
            htyAxis.Add((int)15, "yAFRatio");
            htyAxis.Add((int)16, "yPSIPressure");
            htyAxis.Add((int)17, "ySignedInt");
            htyAxis.Add((int)18, "xLoad128");
        }
        /// <summary>
        /// raw[0] is the expected entry count, so parsing starts at index 1. An empty array gives
        /// an empty list with every flag false.
        /// </summary>
        public IxtaRioCommsNewData(Byte[] raw, string ecuVer)
        {
            LoadHashTables();
            if (raw.Length == 0) return;
            UInt16 dex = 1;
            UInt16 fid = 0;
            UInt16 ne = 0;
            UInt16 ba = 0;
            byte x = 0;
            byte y = 0;
            byte r = 0;
            byte dt = 0;

            byte num_entries = 0;

            NewDataItem ndi;
            // For example, the header 00 05 01 00 10 01 20 01 00 00 gives fid 5, type 1
            // (bIgnDegrees), ne 16, offset 0x0120, x 1 (xRPM), y 0 and r 0.
            while (dex < raw.Length)
            {
                string sName = "";

                // When fewer than 10 bytes remain, no header is read and the previous record's
                // values are reused, with the remaining bytes taken as a name.
                if (raw.Length - dex >= 10)
                {
                    fid = (ushort)((raw[dex] << 8 ) + raw[dex+1]);
                    dt = raw[dex + 2];
                    ne = (ushort)((raw[dex + 3] << 8) + raw[dex + 4]);
                    ba = (ushort)((raw[dex + 5] << 8) + raw[dex + 6]);
                    x = raw[dex + 7];
                    y = raw[dex + 8];
                    r = raw[dex + 9];
                    dex = (UInt16)(dex + 10);
                }
                // Each name byte becomes one char, stopping at a zero byte or at the end of the
                // buffer.
                while (dex < raw.Length && raw[dex] != 0)
                    sName += Convert.ToChar(raw[dex++]);

                if (y == 1) // ignore yLoad
                    y = 0;

                ndi = new NewDataItem(
                fid,
                    dt,
                    ne,
                    ba,
                    htxAxis[(int)x].ToString(),
                    htyAxis[(int)y].ToString(),
                    r,
                    sName,
                    (string)htECUDataTypes[(int)dt]);

                if (ndi.strDataType == "type250") b250 = true;
                if (ndi.strDataType == "type251") b251 = true;
                // For example, type 60 sets bUnknown, while type 53 sets bKnown.
                if ((dt > max_data_type) && (dt < 250)) bUnknown = true; // 250 and 251 are known
                if ((dt >= 0) && (dt < max_data_type + 1)) bKnown = true;

                Add(ndi);
                num_entries++;
                // Steps over the zero byte that ends the name.
                dex++;
            }
            // A mismatch with the count in raw[0] is only written to debug output, and the parsed
            // list is kept.
            if (num_entries != raw[0])
                System.Diagnostics.Debug.WriteLine("We've got a problem");
        }
    }
}
