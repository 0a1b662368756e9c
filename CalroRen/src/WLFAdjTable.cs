/*
 * Reads, edits and writes back calibration values held in a raw byte map. WolfAdjustable describes
 * one item, text field or grid: its data type and axes are created by reflection from type names,
 * and its values are read at Offset. Multi-byte values have their byte order reversed before
 * BitConverter and again in GetBuffer, so bytes go back in the order they were read. Scalar reads,
 * edits and checks share the ecuValue8/16/32 fields, and grid cells use arrays that InitECUValues
 * must create first. WolfDataTable turns a folder's items into either a name/value table or an
 * axis-labelled grid that also feeds a 3D chart data grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using CalroRen;

namespace CalroRen
{
	/// <summary>
	/// One adjustable entry. Its data type must be set through setECUDataType, and the x-axis
	/// through SetXAxis or xAxis, before the read, edit and buffer methods are called, since they
	/// use ecuDT and xAxis without null checks.
	/// </summary>
	public class WolfAdjustable
	{
        
        private object       obj;
		
        /// <summary>
        /// Holds any object the caller attaches; the class never reads it.
        /// </summary>
        public  object Tag
        {
            get{return obj;}
            set{obj = value;}
        }
        
        /// <summary>
        /// Kept only for the caller; nothing in this class reads or changes it.
        /// </summary>
        public string SavedValue    
        {
            set{sv=value;}
            get{return sv;}
        }
        
        /// <summary>
        /// Text most recently produced by SetValue(map), the no-argument Increment/Decrement or
        /// either VerifyValue overload; null until one of them runs.
        /// </summary>
        public string LastValue    
        {
            get{return lv;}
        }

        /// <summary>
        /// For switch-point and hysteresis types the text comes from the substitute
        /// ECUDataTypeToUse, so that type must be assigned first or this throws.
        /// </summary>
        public string Text
        {
            get
            {
                WolfDataType dt = ((ecuDT is bMultiInputSwitchPoint) || (ecuDT is bMultiInputHysteresis))? ecuDTToUse:ecuDT;
                return dt.Text;
            }
        }

        private string m_strName = "";
        private string m_strVisibility = "";
        private string m_strVersionFrom = "";
        /// <summary>
        /// Only the grid array that matches the data type's width is created, by InitECUValues, and
        /// each is indexed [column, row].
        /// </summary>
        private byte[,] ecuValues8 = null;
        private ushort[,] ecuValues16 = null;
        private uint[,] ecuValues32= 	 null;
        /// <summary>
        /// Scalar cache shared by SetValue(map), both TestValue overloads, the no-argument
        /// Increment/Decrement, VerifyValue, GetBuffer() and LastECUValue, so any of these can
        /// replace what another left there.
        /// </summary>
        private uint ecuValue32 = 0;
        private ushort ecuValue16 = 0;
        private byte ecuValue8 = 0;
        private string ecuString = "";
        /// <summary>
        /// Backing field for SavedValue.
        /// </summary>
        private string sv = "";
        /// <summary>
        /// Backing field for LastValue.
        /// </summary>
        private string lv = null;

        /// <summary>
        /// Stores the name and two strings that nothing else in this class reads; data type, axes
        /// and offset are set afterwards through their own members.
        /// </summary>
        public WolfAdjustable(string n, string v, string vf)
		{
			m_strName = n;
			m_strVisibility = v;
			m_strVersionFrom = vf;
		}
		
        private WolfTreeNode p = null;
        /// <summary>
        /// Tree node that owns this item; FormName reads it, and CreateDataTable uses its
        /// IsIgnitionMap flag.
        /// </summary>
        public WolfTreeNode ParentFolder 
        {
            set{p=value;}
            get{return p;}
        }

        /// <summary>
        /// True when either axis is a 32-entry multi-input axis, which makes CreateDataTable prefer
        /// the ToUse axes.
        /// </summary>
        public bool IsMulti3DInputAxis
        {
            get{return (xAxis is xMultiInput32) ||(yAxis is yMultiInput32);}
        }

        public bool IsMulti2DInputAxis
        {
            get{return (xAxis is xMultiInput128);}
        }

        /// <summary>
        /// Returns the parent folder's form name, or null when there is no parent or it has no form
        /// name.
        /// </summary>
        public string FormName
        {
            get
            {
                string str = null;
                WolfTreeNode wtn = this.ParentFolder;
                if(wtn!=null)
                {
                    if(wtn.FormName!=null)
                        str=wtn.FormName;
                }

                return str;
            }
        }

        private string cn = null;
        /// <summary>
        /// Name of the UI control tied to this item; it is only stored here.
        /// </summary>
        public string ControlName    
        {
            set{cn=value;}
            get{return cn;}
        }
        
        /// <summary>
        /// Must run before the grid-cell Increment, Decrement, GetBuffer(x,y) or SetValue(j,i,obj),
        /// which index the arrays without null checks. Example: 16 x-entries, 8 y-entries and a
        /// 2-byte type give a ushort[16,8]. Text-width types allocate nothing.
        /// </summary>
        public void InitECUValues()
        {
            int length1 = this.xAxis.Count;
            int length2 = this.yAxis.Count;
            switch (ecuDT.BytesNeeded)
            {
                case 1:
                    ecuValues8 = new byte[length1,length2];
                    break;
                case 2:
                    ecuValues16 = new ushort[length1,length2];
                    break;
                case 4:
                    ecuValues32 = new uint[length1,length2];
                    break;
            }

        }

        /// <summary>
        /// Any data type wider than 4 bytes is handled as a fixed-width character field and not as
        /// a number.
        /// </summary>
        public bool TextType
        {
            get
            {
                bool bTextType = false;

                if( ecuDT.BytesNeeded > 4)
                    bTextType = true;
                    
                return bTextType;
            }
        }


        private WolfDataType ecuDT = null;
        /// <summary>
        /// Substitute type used when ecuDT is a multi-input switch-point or hysteresis type.
        /// </summary>
        private WolfDataType ecuDTToUse = null; //Some ecuDataTypes require a referrence to another datatype.
        /// <summary>
        /// Raw type name last passed to setECUDataType, kept even when the lookup fails.
        /// </summary>
        private string  m_strECUDataType = "";
        private UInt16 s=0;
        private UInt16 id=0;
        private UInt16 o=0;
        /// <summary>
        /// For a multi-input variable, the byte at Offset is passed to FormatValue before
        /// AssociatedDataType is read. The formatted text is discarded, and the call also
        /// overwrites ecuValue8.
        /// </summary>
        public WolfDataType GetAssociatedDataType(byte[] map)
        {
            if (this.ecuDT is bMultiInputVariable)
            {
                this.ecuValue8 = System.Convert.ToByte(map[this.Offset]);
                this.ecuDT.FormatValue(this.ecuValue8);
            }
            return this.ecuDT.AssociatedDataType;
        }
        /// <summary>
        /// Like GetAssociatedDataType, but for the two multi-input axis types: it formats the byte
        /// at Offset and then returns the data type's AssociatedAxis.
        /// </summary>
        public GridAxis GetXAxis(byte[] map)
        {
            string strText=null;
            if (this.ecuDT is bMultiInputAxis || this.ecuDT is bMultiInputAxis128)
            {
                this.ecuValue8 = System.Convert.ToByte(map[this.Offset]);
                strText = this.ecuDT.FormatValue(this.ecuValue8);
            }
            return this.ecuDT.AssociatedAxis;
        }

        /// <summary>
        /// Despite its name this reads; it is the same as GetXAxis except that it reacts only to
        /// bMultiInputAxis and not to the 128-entry variant.
        /// </summary>
        public GridAxis SetYAxis(byte[] map)
        {
            string strText=null;
            if (this.ecuDT is bMultiInputAxis)
            {
                this.ecuValue8 = System.Convert.ToByte(map[this.Offset]);
                strText = this.ecuDT.FormatValue(this.ecuValue8);
            }
            return this.ecuDT.AssociatedAxis;
        }
        
        /// <summary>
        /// Reads one scalar or text field at Offset, caches it, and returns its text. Example: a
        /// 2-byte type with map bytes 0x12, 0x34 at Offset fills buffer as {0x34, 0x12}, which
        /// BitConverter on a little-endian host reads as 0x1234.
        /// </summary>
        public string SetValue(byte[] map)
        {
            // Switch-point and hysteresis items are decoded with the substitute type's width and
            // formatting.
            WolfDataType dt = ((ecuDT is bMultiInputSwitchPoint) || (ecuDT is bMultiInputHysteresis))? ecuDTToUse:ecuDT;
            byte[] buffer = null;
            string strText = "";

            int index=0;
            try
            {
                // The reversed buffer is needed only for 2- and 4-byte numbers; single bytes and
                // text read the map directly below.
                if( !TextType && dt.BytesNeeded != 1) 
                {
                    buffer = new byte[dt.BytesNeeded];
                    for(int i=0;i<buffer.Length;i++)
                    {
                        index = Offset+i;
                        buffer[buffer.Length-i-1] = map[Offset+i];
                    }
                }


                switch (dt.BytesNeeded)
                {
                    case 1:
                        ecuValue8 	= System.Convert.ToByte(map[this.Offset]);
                        strText 	= dt.FormatValue(ecuValue8);
                        break;

                    case 2:
                        ecuValue16  = System.BitConverter.ToUInt16(buffer,0);
                        strText 	= dt.FormatValue(ecuValue16);
                        break;

                    case 4:
                    
                        ecuValue32  = System.BitConverter.ToUInt32(buffer,0);
                        strText 	= dt.FormatValue(ecuValue32);
                        break;

                    // Text field. Non-control bytes are packed to the front and the unused tail
                    // stays zero. Example: a 4-byte field holding 'A', 0, 'B', 0 becomes "AB\0\0",
                    // which decodes and trims to "AB".
                    default:
                        buffer = new byte[dt.BytesNeeded];
                        
                        char[] Trim = {'\0'};
                        int c = 0;
                        for(int i=0;i<dt.BytesNeeded;i++)
                            if(!Char.IsControl(System.Convert.ToChar(map[Offset+i])))
                                buffer[c++] = map[Offset+i];

                        strText 					= System.Text.Encoding.ASCII.GetString(buffer);
                        // Trims only the trailing NUL padding that the packing loop leaves at the
                        // end.
                        strText 					= strText.TrimEnd(Trim);
                        ecuString 					= strText;
                        break;
                }
            }
            catch
            {
                // Any exception while reading, usually an index past the map's end, is reported in
                // a dialog, and the method still returns the text it had, which is empty if the
                // failure came before the value was decoded.
                string[] str = {"Invalid Map Location ",index.ToString()," The map is only ",map.Length.ToString()," bytes long. Please Contact GALRILOR."};
                System.Windows.Forms.MessageBox.Show(String.Concat(str),"",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
            // The returned text, even an empty one after a failure, becomes LastValue.
            lv = strText;
            return strText;
        }

        /// <summary>
        /// Reads the cell at (col,row) into the scalar cache and wv, then asks the data type
        /// whether the value passes, which may update max. Example: 4 columns, 2 bytes, Offset 100,
        /// col 1, row 2 gives index 2*4*2 + 1*2 + 100 = 118.
        /// </summary>
        public bool TestValue(byte[] map,int col, int row, ref uint wv,ref uint max)
		{
            bool ok = true;
            byte[] buffer = new Byte[this.ecuDT.BytesNeeded];
            int i,j;
            
            i = this.xAxis.Count;
            j = this.yAxis.Count;
			ushort bytesNeeded = this.ecuDT.BytesNeeded;
			// Unlike GetECUValue, this index is not flipped by row: it counts from the table's
			// Offset with row 0 first.
			int index = row*i*bytesNeeded+col*bytesNeeded+Offset;

            for(int n=0;n<buffer.Length;n++)
				buffer[buffer.Length-n-1] = map[index+n];

            switch (this.ecuDT.BytesNeeded)
            {
                case 1:
                    wv 			= ecuValue8  = System.Convert.ToByte(buffer[0]);
                    ok 		= this.ecuDT.TestValue(ecuValue8,ref max);
                    break;
                case 2:
                    wv 			= ecuValue16 = System.BitConverter.ToUInt16(buffer,0);
                    ok 		= this.ecuDT.TestValue(ecuValue16,ref max);
                    break;
                case 4:
                    wv 			= ecuValue32 = System.BitConverter.ToUInt32(buffer,0);
                    ok 		= this.ecuDT.TestValue(ecuValue32,ref max);
                    break;
            }
            return ok;
		}

        /// <summary>
        /// Scalar form of the cell check: reads the value at Offset into the cache and wv, and
        /// returns the data type's verdict.
        /// </summary>
        public bool TestValue(byte[] map,ref uint wv,ref uint max)
		{
            bool ok = true;
            byte[] buffer = new Byte[ecuDT.BytesNeeded];
            for(int n=0;n< buffer.Length; n++)
                buffer[buffer.Length-n-1] = map[ Offset + n ];

            switch (ecuDT.BytesNeeded)
            {
                case 1:
                    wv 	= ecuValue8 = System.Convert.ToByte(buffer[0]);
                    ok 	= this.ecuDT.TestValue(ecuValue8,ref max);
                    break;
                case 2:
                    wv	= ecuValue16 = System.BitConverter.ToUInt16(buffer,0);
                    ok 		= this.ecuDT.TestValue(ecuValue16,ref max);
                    break;
                case 4:
                    wv 	= ecuValue32 = System.BitConverter.ToUInt32(buffer,0);
                    ok 		= this.ecuDT.TestValue(ecuValue32,ref max);
                    break;
            }
            return ok;
		}

        /// <summary>
        /// Formats the value at Offset without touching any cached field or LastValue, which
        /// SetValue(map) would change. Text-width types match no case and yield an empty string.
        /// </summary>
        public string GetValue(byte[] map)
		{
			ushort bytesNeeded = this.ecuDT.BytesNeeded;
			byte[] buffer = new byte[bytesNeeded];
			string strText = "";
            int index=0;
            
            try
            {
                for(int n=0;n<buffer.Length;n++)
                {
                    index=this.Offset + n;
                    buffer[buffer.Length-n-1] = map[index];
                }
                
                switch (bytesNeeded)
				{
					case 1:
						byte bValue	= System.Convert.ToByte(buffer[0]);
						strText  	= ecuDT.FormatValue(bValue);
						break;
					
					case 2:
						ushort usValue  = System.BitConverter.ToUInt16(buffer,0);;
						strText     	= ecuDT.FormatValue(usValue);
						break;
					
					case 4:
						strText     	= ecuDT.FormatValue(System.BitConverter.ToUInt32(buffer,0));
						break;
				}
            }
            catch
            {
                // Out-of-range reads are shown in a dialog and an empty string is returned.
                string[] str = {"An Offset of ",index.ToString()," has been accessed. The map file is only ",map.Length.ToString()," Long. Please call GALRILOR "};
                System.Windows.Forms.MessageBox.Show(String.Concat(str),"",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
            return strText;
		}
		
        /// <summary>
        /// row and col are 1-based, and row 1 is the last row stored in the map. Example: 4
        /// columns, 3 rows, 2-byte values, Offset 100: row 1, col 1 gives (3-1-0)*4*2 + 0 + 100 =
        /// 116, and row 3, col 2 gives 0 + 2 + 100 = 102. The result is truncated to 16 bits.
        /// </summary>
        public ushort GetOffset(int row, int col)
		{
			int i,j;
			ushort offset;
			
			i = this.xAxis.Count;
			j = this.yAxis.Count;
			
			ushort wordSize = ecuDT.BytesNeeded;
			
			offset = (ushort)( (j-1-(row-1)) * i * wordSize 
				          		   + (col-1)*wordSize 
				          		   + this.Offset);
			
			return offset;
		}

        /// <summary>
        /// Here i is a 0-based row and j a 0-based column; row 0 is the last row in the map, the
        /// same flip GetOffset uses. Returns 0 for text types or when the read fails.
        /// </summary>
        public uint GetECUValue(int i,int j,byte[] map )
        {
            uint ecuValue =0;
		    int xx,yy;
			
			xx = this.xAxis.Count;
			yy = this.yAxis.Count;
			ushort bytes = this.ecuDT.BytesNeeded;
			// Example: 4 columns, 3 rows, 2 bytes, Offset 100, i=0, j=1 gives (3-1-0)*4*2 + 1*2 +
			// 100 = 118.
			int index = ((yy-1-i)*xx*bytes + j*bytes)+this.Offset;
            int tempIndex=0;
            
            try
            {
                byte[] data = new byte[bytes];
                for(int n=0;n<data.Length;n++)
                {
                    tempIndex = index + n;
                    data[data.Length-n-1] = map[tempIndex];
                }
                
                switch (ecuDT.BytesNeeded)
                {
                    case 1:
                        ecuValue = System.Convert.ToByte(data[0]);
                        break;
                    case 2:
                        ecuValue = System.BitConverter.ToUInt16(data,0);
                        break;
                    case 4:
                        ecuValue = System.BitConverter.ToUInt32(data,0);
                        break;
                }
            }
            catch
            {
                string[] str = {"Error Accessing map location ",tempIndex.ToString()," Map is only ",map.Length.ToString()," bytes long. Call GALRILOR."};
                System.Windows.Forms.MessageBox.Show(String.Concat(str),"",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
			return ecuValue;
        }
        /// <summary>
        /// Raw unsigned value at Offset, widened to uint; it leaves the scalar cache alone.
        /// </summary>
        public uint GetECUValue(byte[] map)
        {
            uint ecuValue =0;
            byte[] data = new byte[ecuDT.BytesNeeded];
            int tempIndex=0;
            
            try
            {
                for(int n=0;n<data.Length;n++)
                    data[data.Length-n-1] = map[ Offset + n ];
            
                switch (ecuDT.BytesNeeded)
                {
                	case 1:
                		ecuValue = System.Convert.ToByte(data[0]);
                		break;
                	case 2:
                		ecuValue = System.BitConverter.ToUInt16(data,0);
                		break;
                	case 4:
                		ecuValue = System.BitConverter.ToUInt32(data,0);
                		break;
                }
            }
            catch
            {
                string[] str = {"Error Accessing map location ",tempIndex.ToString()," Map is only ",map.Length.ToString()," bytes long. Call GALRILOR."};
                System.Windows.Forms.MessageBox.Show(String.Concat(str),"",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
			return ecuValue;
        }

        //Set buffer
        public void SetValue(int j,int i,object obj)
        {
            // Stores into the grid cache only; index is computed but the map is not written. obj
            // must box exactly a byte, ushort or uint that matches the width, such as the one
            // VerifyValue(string, ref object) returns, or the unboxing cast throws.
            int xx,yy,index;
			
			xx = this.xAxis.Count;
			yy = this.yAxis.Count;
			ushort bytesNeeded = this.ecuDT.BytesNeeded;
			index = ((yy-1-i)*xx*bytesNeeded + j*bytesNeeded)+this.Offset;
				
			switch (ecuDT.BytesNeeded)
			{
				case 1:
					ecuValues8[j,i] = (byte)obj;
					break;
				case 2:
					ecuValues16[j,i] = (ushort)obj;
					break;
				case 4:
					ecuValues32[j,i] = (uint)obj;
					break;
			}
		}
		
        /// <summary>
        /// Reads cell (column j, row i) using the same row flip as GetECUValue, copies it into the
        /// grid cache when that array exists, and returns its text. CreateDataTable calls this once
        /// for every cell.
        /// </summary>
        public string SetValue(int j,int i, byte[] map)
		{
            int jj,ii,index;
            int tempIndex=0;
            byte[] buffer;
            
			jj = this.xAxis.Count;
			ii = this.yAxis.Count;
			ushort bytesNeeded = this.ecuDT.BytesNeeded;
			string strText = "";

			index = ((ii-1-i)*jj*bytesNeeded + j*bytesNeeded)+this.Offset;
				
            try
            {
                buffer = new byte[bytesNeeded];
                
                for(int n=0;n<buffer.Length;n++)
                {
                    tempIndex = index + n;
                    buffer[buffer.Length-n-1] = map[ tempIndex ];
                }
            
                switch (bytesNeeded)
                {
                    case 1:
                        byte bValue = System.Convert.ToByte(buffer[0]);
                        if(ecuValues8!=null)
                            ecuValues8[j,i] = bValue;
                        strText  = ecuDT.FormatValue(bValue);
                        break;
                    
                    case 2:
                        ushort usValue = System.BitConverter.ToUInt16(buffer,0);;
                        if(ecuValues16!=null)
                            ecuValues16[j,i] = usValue;
                            
                        strText     = ecuDT.FormatValue(usValue);
                        break;
                    
                    case 4:
                        if(ecuValues32!=null)
                            ecuValues32[j,i] = System.BitConverter.ToUInt32(buffer,0);
                        
                        strText     = ecuDT.FormatValue(System.BitConverter.ToUInt32(buffer,0));
                        break;
                }
            }
            catch
            {
                string[] str = {"Invalid Map Location ",tempIndex.ToString()," The map is only ",map.Length.ToString()," bytes long. Please Contact GALRILOR."};
                MessageBox.Show(String.Concat(str),"",MessageBoxButtons.OK,MessageBoxIcon.Stop);
            }
			return strText;
		}
		
        /// <summary>
        /// Steps one grid cell up through the data type. changed reports whether the stored value
        /// moved, so a value already at its limit gives false. 4-byte tables are not stepped and
        /// return a fixed notice.
        /// </summary>
        public string Increment(int x,int y,ref bool changed,bool bShift)
        {
            string strValue="";
            byte bValue,bValue2;
            ushort usValue;	
            uint m;

            changed=false;
            switch (ecuDT.BytesNeeded)
            {
                case 1:
                    bValue	= ecuValues8[x , y];		
                    bValue2 = ecuValues8[x , y];
                    strValue = ecuDT.Increment(ref bValue2,bShift);
                    if (bValue != bValue2)
                    {
                        ecuValues8[x , y] 	= bValue2;		
                        changed = true;
                    }
                    break;
                case 2:
                    // Millisecond cells are stepped here and not by the data type: +1, or +16 with
                    // shift, capped at 8191, then scaled for display. Example: 100 + 16 = 116, and
                    // 116 * 0.0039067... = 0.453, shown as "0.45".
                    if(this.ecuDT is iMilliSecond)
                    {
                        m  = (uint)ecuValues16[x , y];
                        m += (uint)((bShift)? 16:1); 
                        if(m>8191)m=8191;
                        changed = (m != ecuValues16[x , y]);
                        ecuValues16[x , y] = (ushort)m;
                        double d = m*0.00390672689537297;
                        strValue = String.Format("{0:0.00}",d);
                    }
                    else
                    {   
                        usValue		= ecuValues16[x , y];		
                        strValue 	= ecuDT.Increment(ref usValue,bShift);
                        changed = (usValue != ecuValues16[x , y]);
                        ecuValues16[x , y] = usValue;		
                    }
                    break;
                case 4:
                    strValue = "32 Bit Tabular Values are not enabled yet";
                    break;
            }
            return strValue;
        }		

		/// <summary>
		/// Mirror of the grid Increment, except that 4-byte cells return an empty string and
		/// millisecond cells get no special handling.
		/// </summary>
		public string Decrement(int x,int y,ref bool changed,bool bShift)
        {
            string strValue="";
            byte bValue,bValue2;
            ushort usValue,usValue2;	

            changed=false;
            switch (ecuDT.BytesNeeded)
            {
                case 1:
                    bValue	= ecuValues8[x , y];		
                    bValue2 = ecuValues8[x , y];
                    strValue = ecuDT.Decrement(ref bValue2,bShift);
                    if (bValue != bValue2)
                    {
                        ecuValues8[x , y] 	= bValue2;		
                        changed = true;
                    }
                    break;
                case 2:
                    usValue		= ecuValues16[x , y];		
                    usValue2 	= ecuValues16[x , y];
                    strValue 	= ecuDT.Decrement(ref usValue2,bShift);
                    if (usValue != usValue2)
                    {
                        ecuValues16[x , y] 	= usValue2;		
                        changed 				= true;
                    }
                    break;
                case 4:
                    break;
            }
            return strValue;
        }
        
        public string Name
        {
            set
			{
			    m_strName=value;
			}
            get{return m_strName;}
        }
        /// <summary>
        /// Only an uppercase "0X" selects base 16, and Convert.ToUInt16 accepts that prefix.
        /// Example: "0X1A" gives 26, and "26" also gives 26.
        /// </summary>
        public string strOffset
        {
            set
            {
                int b = (value.IndexOf("0X")!=-1)?16:10;
                o=System.Convert.ToUInt16(value,b);
            }
        }
        
        public string strFolderID
        {
            set
            {
                // Unlike strOffset, the text is uppercased first, so "0x1a" is parsed as hex too.
                string st=value.ToUpper();
                int b = (st.IndexOf("0X")!=-1)?16:10;
                id=System.Convert.ToUInt16(st,b);
            }
        }

        public WolfDataType ECUDataType 
        {
            get{return ecuDT;}
        }
        public WolfDataType ECUDataTypeToUse
        {
            set{ecuDTToUse = value;}
            get{return ecuDTToUse;}
        }
        public string strECUDataType 
        {
            get{return m_strECUDataType;}
        }
        /// <summary>
        /// Resolves the name inside the CalroRen namespace; Type.GetType without an assembly name
        /// looks only in the calling assembly and the core library. When nothing is found it
        /// returns false and leaves ecuDT as it was.
        /// </summary>
        public bool setECUDataType(string strDataType)
        {
            bool bRC=true;
            m_strECUDataType = strDataType;
            string strLoadObject = "CalroRen."+strDataType;
            System.Type type = System.Type.GetType(strLoadObject);
            if(type!=null)
                ecuDT = (WolfDataType)System.Activator.CreateInstance(type);
            else
            {
                bRC=false;
                System.Diagnostics.Debug.WriteLine("Can't find assembly "+strLoadObject);
            }
            return bRC;
        }
        public UInt16 Size 
        {
            get{return s;}
        }
        public UInt16 FolderID 
        {
            set{id = value;}
            get{return id;}
        }
        public UInt16 Offset 
        {
            set{o = value;}
            get{return o;}
        }
        /// <summary>
        /// Leading spaces are removed and only an uppercase "0X" means hex; a parse failure is
        /// logged and Size keeps its earlier value.
        /// </summary>
        public string strSize
        {
            set
            {
                try
                {
                    string str = value;
                    char[] spaces ={' '};
                    str = str.TrimStart(spaces);

                    if(str.IndexOf("0X")!=-1)
                        s= System.Convert.ToUInt16(str,16);
                    else
                        s= System.Convert.ToUInt16(str,10);
                }
                catch(Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.ToString()+"[System.Convert.ToUInt16("+value+")]");
                }
            }
        }

        private string m_strAxisX = "";
        private string m_strAxisY = "";
		/// <summary>
		/// AT_ITEM is the default; any unrecognised strType gives AT_INVALID, for which IsTable,
		/// IsAdjustable and IsRTD are all false.
		/// </summary>
		private enum AdjustableType
		{
            AT_TABLE=0,
            AT_ITEM,
            AT_RTD,
            AT_INVALID
        };

        private AdjustableType at=AdjustableType.AT_ITEM;

        private GridAxis gax=null;
        private GridAxis gay=null;

        private GridAxis gaxuse=null;
        private GridAxis gayuse=null;

        /// <summary>
        /// An unknown or empty name always leaves xSimple in place, so xAxis is never null
        /// afterwards; false is returned only when a non-empty name could not be resolved.
        /// </summary>
        public bool SetXAxis(string strType)
        {
            bool bRC=true;
            m_strAxisX = strType;
            string strAxisType = "CalroRen."+m_strAxisX;
			Type type = Type.GetType(strAxisType);
            if(type!=null)
                gax = (GridAxis)System.Activator.CreateInstance(type);
            else
            {
                if(m_strAxisX.Length!=0)
                {
                    System.Diagnostics.Debug.WriteLine("Missing GridAxis Type "+ strAxisType + " Defaulting to xSimple", strAxisType);
                    bRC=false;
                }
                gax = new xSimple();
            }
            return bRC;
        }
        public string strAxisX {get{return m_strAxisX;}}

        /// <summary>
        /// Unlike SetXAxis there is no fallback: a missing type leaves yAxis as it was, possibly
        /// null, which CreateDataTable and the graph checks test for.
        /// </summary>
        public bool SetYAxis(string strType)
        {
            bool bRC=true;
            m_strAxisY = strType;
            string strAxisType = "CalroRen."+m_strAxisY;
            Type type = Type.GetType(strAxisType);
            if(type!=null)
                gay = (GridAxis)System.Activator.CreateInstance(type);
            else
            if(m_strAxisY.Length!=0)
            {
                System.Diagnostics.Debug.WriteLine("Warning. Missing Y-GridAxis Type=", strType);
                bRC=false;
            }
            return bRC;
        }
        public string strAxisY {get{return m_strAxisY;}}

        public bool IsTable {get{return at==AdjustableType.AT_TABLE;}}
        public bool IsAdjustable {get{return at==AdjustableType.AT_ITEM;}}
        public bool IsRTD {get{return at==AdjustableType.AT_RTD;}}

        public string strType
        {
            set
            {
			    // Matching ignores case because the value is uppercased before the switch.
			    switch(value.ToUpper().ToString())
			    {
					case "ADJUSTABLE_TABLE":
					    at = AdjustableType.AT_TABLE;
						break;
					case "ADJUSTABLE_ITEM":
					    at = AdjustableType.AT_ITEM;
						break;
					case "RTD_TYPE":
					    at = AdjustableType.AT_RTD;
						break;
                    default:
                        at = AdjustableType.AT_INVALID;
                        break;
				}
			}
		}

        /// <summary>
        /// The y-axis data must hold more than one entry for a 3D graph and exactly one for a 2D
        /// graph; an empty or missing y-axis makes both false. xAxis must be set, because gax is
        /// read without a check.
        /// </summary>
        public bool Is3DGraph{get{return ((gax.Data.Length>0) && (gay!=null) && (gay.Data.Length>1));}}
        public bool Is2DGraph{get{return ((gax.Data.Length>1) && (gay!=null) && (gay.Data.Length==1));}}

        public GridAxis xAxis {set{gax=value;} get{return gax;}}
        public GridAxis yAxis {set{gay=value;} get{return gay;}}

        /// <summary>
        /// Substitute axes that CreateDataTable uses for multi-input items, and that RowDelta and
        /// ColDelta prefer.
        /// </summary>
        public GridAxis xAxisToUse {set{gaxuse=value;} get{return gaxuse;}}
        public GridAxis yAxisToUse {set{gayuse=value;} get{return gayuse;}}

        /// <summary>
        /// Step between rows: the substitute y-axis first, then the y-axis, and -1 when neither
        /// exists.
        /// </summary>
        public double RowDelta
        {
            get
            {
                double delta=-1;
                
                if( gayuse != null )
                    delta = gayuse.Delta;
                else
                if (gay!=null)
                    delta = gay.Delta;
                    
                return delta;
            }
        }
        /// <summary>
        /// Step between columns, chosen the same way from the x-axes; CreateDataTable divides by it
        /// when the x-axis has a limit.
        /// </summary>
        public double ColDelta
        {
            get
            {
                double delta=-1;
                
                if( gaxuse != null )
                    delta = gaxuse.Delta;
                else
                if (gax != null)
                    delta = gax.Delta;
                
                return delta;
            }
        }

        /// <summary>
        /// Steps the scalar cache through the data type, or its substitute for switch-point and
        /// hysteresis items. The returned text becomes LastValue, and changed is true only when the
        /// cached number moved.
        /// </summary>
        public string Increment(out bool changed,bool bShift)
        {
            byte bValue;
            ushort usValue;						
            uint lValue;						

            string strValue="";
            changed=false;
            WolfDataType dt = ((ecuDT is bMultiInputSwitchPoint) || (ecuDT is bMultiInputHysteresis))? ecuDTToUse:ecuDT;
            switch (dt.BytesNeeded)
            {
                
                case 1:
                    bValue	= this.ecuValue8;
                    strValue = dt.Increment(ref this.ecuValue8,bShift);
                    changed = (bValue!=this.ecuValue8);
                    break;
                case 2:
                    usValue	= this.ecuValue16;
                    strValue = dt.Increment(ref this.ecuValue16,bShift);
                    changed = (usValue!=this.ecuValue16);
                    break;
                case 4:
                    lValue	= this.ecuValue32;
                    strValue = dt.Increment(ref this.ecuValue32,bShift);
                    changed = (lValue!=this.ecuValue32);
                    break;
            }
            lv = strValue;
            return strValue;
        }		


        /// <summary>
        /// Same as Increment(out, bool) but steps down.
        /// </summary>
        public string Decrement(out bool changed,bool bShift)
        {
            byte bValue;						
            ushort usValue;						
            uint lValue;						
                
            string strValue="";
            changed=false;
            WolfDataType dt = ((ecuDT is bMultiInputSwitchPoint) || (ecuDT is bMultiInputHysteresis))? ecuDTToUse:ecuDT;
            switch (dt.BytesNeeded)
            {
                case 1:
                    bValue	= this.ecuValue8;
                    strValue = dt.Decrement(ref this.ecuValue8,bShift);
                    changed = (bValue!=this.ecuValue8);
                    break;
                case 2:
                    usValue	= this.ecuValue16;
                    strValue = dt.Decrement(ref this.ecuValue16,bShift);
                    changed = (usValue!=this.ecuValue16);
                    break;
                case 4:
                    lValue	= this.ecuValue32;
                    strValue = dt.Decrement(ref this.ecuValue32,bShift);
                    changed = (lValue!=this.ecuValue32);
                    break;
            }
            lv = strValue;
            return strValue;
        }	
        /// <summary>
        /// Cached scalar matching ecuDT's width, widened to uint; text types give 0. It uses ecuDT
        /// even for items that decode with the substitute type.
        /// </summary>
        public uint LastECUValue     {get{
                                        uint ui=0;
                                        switch(ecuDT.BytesNeeded)
                                        {
                                            case 1:
                                                ui =  ecuValue8;
                                                break;
                                            case 2:
                                                ui =  ecuValue16;
                                                break;
                                            case 4:
                                                ui =  ecuValue32;
                                                break;
                                        }
                                        return ui;
                                     }
        }

        /// <summary>
        /// Parses edited text with ecuDT, never the substitute type. The result is stored in the
        /// scalar cache and boxed in obj with exactly the width's type, ready for
        /// SetValue(j,i,obj). Text types return the input unchanged.
        /// </summary>
        public string VerifyValue(string strText,ref object obj)
        {
            byte bValue;				
            ushort usValue;				
            uint lValue;				
            string strValue="";
		    
            switch (ecuDT.BytesNeeded)
            {
                case 1:
                    strValue = ecuDT.VerifyValue(strText,out bValue);
                    obj = bValue;        
                    ecuValue8 = bValue;
                    break;
                case 2:
                    strValue = ecuDT.VerifyValue(strText,out usValue);
                    obj = usValue;
                    ecuValue16 = usValue;
                    break;
                case 4:
                    strValue = ecuDT.VerifyValue(strText,out lValue);
                    obj = lValue;
                    ecuValue32 = lValue;
                    break;
                default:
                    strValue = strText;
                    break;
            }
            lv=strValue;
            return strValue;
        }

        /// <summary>
        /// Parses edited text straight into the scalar cache, using the substitute type where one
        /// applies. Text types store the raw input in ecuString for GetBuffer().
        /// </summary>
        public string VerifyValue(string strText)
        {
            string strValue="";
		    WolfDataType dt = ((ecuDT is bMultiInputSwitchPoint) || (ecuDT is bMultiInputHysteresis))? ecuDTToUse:ecuDT;
            switch (dt.BytesNeeded)
            {   
                case 1:
                    strValue = dt.VerifyValue(strText,out ecuValue8);
                    break;
                case 2:
                    strValue = dt.VerifyValue(strText,out ecuValue16);
                    break;
                case 4:
                    strValue = dt.VerifyValue(strText,out ecuValue32);
                    break;
                default:
                    strValue = ecuString=strText;
                    break;
            }
            lv=strValue;
            return strValue;
        }

        /// <summary>
        /// Bytes for one grid cell in the order the map holds them: BitConverter gives host order,
        /// and the loop below reverses it.
        /// </summary>
        public byte[] GetBuffer(int x, int y)
        {
            byte[] rc=null;
            byte[] buf = new Byte[ecuDT.BytesNeeded];
            switch (ecuDT.BytesNeeded)
            {   
                case 1:
                    rc = new Byte[1]{ecuValues8[x,y]};
                    break;
                case 2:
                    rc = System.BitConverter.GetBytes(ecuValues16[x,y]);
                    break;
                case 4:
                    rc = System.BitConverter.GetBytes(ecuValues32[x,y]);
                    break;
            }
            for(int i=0;i<ecuDT.BytesNeeded;i++)
                buf[ecuDT.BytesNeeded-i-1] = rc[i];
                
            return buf;
        }

        /// <summary>
        /// Bytes for the scalar or text value, ready to write back at Offset.
        /// </summary>
        public byte[] GetBuffer()
        {
            byte[] rc=null;
            byte[] buf = new Byte[ecuDT.BytesNeeded];
            switch (ecuDT.BytesNeeded)
            {   
                case 1:
                    rc = new Byte[1]{ecuValue8};
                    break;
                case 2:
                    rc = System.BitConverter.GetBytes(ecuValue16);
                    break;
                case 4:
                    rc = System.BitConverter.GetBytes(ecuValue32);
                    break;
                default:
                    // Text is written as one byte per character from the front, zero-padded to the
                    // field width; characters past the width are dropped.
                    for(int i=0;i<ecuDT.BytesNeeded;i++)buf[i] = 0;
                    char[] cc = ecuString.ToCharArray();
                    for(int i=0;i<cc.Length && i<buf.Length;i++)
                        buf[i] = System.Convert.ToByte(cc[i]);
                    break;
            }
            // Text bytes are already in order, so only numbers are reversed.
            if(!TextType)
            for(int i=0;i<ecuDT.BytesNeeded;i++)
                buf[ecuDT.BytesNeeded-i-1] = rc[i];
                
            return buf;
        }


        
    }

	/// <summary>
	/// A DataTable named at construction that fills itself from a tree node's items and returns
	/// itself.
	/// </summary>
	public class WolfDataTable : System.Data.DataTable
	{
	
        /// <summary>
        /// RTD folders get raw/converted columns filled with "0"; other folders show each non-table
        /// item's name, text and description. Table items are skipped. For non-RTD folders, filling
        /// stops at the first item whose data type is unresolved.
        /// </summary>
        public System.Data.DataTable CreateSimpleTable(WolfTreeNode wtn, byte[] currentMap)
        {
            // FirstAdjustable is read after the empty check, so an empty folder returns null.
            if(wtn.AdjustableItems.Count==0)
                return null;
            
            bool isRTD = wtn.FirstAdjustable.IsRTD;
            
            DataColumn column;
	        if(!isRTD)
	        {
            
                column = new DataColumn("Name");
                column.DataType = System.Type.GetType("System.String");
                Columns.Add(column);

                column = new DataColumn("Value");
                column.DataType = System.Type.GetType("System.String");
                Columns.Add(column);
                
                column = new DataColumn("Description");
                column.DataType = System.Type.GetType("System.String");
                Columns.Add(column);
            }
            else
            {
                column = new DataColumn("Name");
                column.DataType = System.Type.GetType("System.String");
                Columns.Add(column);

                column = new DataColumn("Raw Value");
                column.DataType = System.Type.GetType("System.String");
                Columns.Add(column);

                column = new DataColumn("Converted Value");
                column.DataType = System.Type.GetType("System.String");
                Columns.Add(column);
            }
            
            foreach(WolfAdjustable wa in wtn.AdjustableItems) 
            {
                
                if(wa.IsTable)continue;
                if(wa.ECUDataType!=null || isRTD)
                {
                    string strText="";
                    DataRow row = NewRow();
                    row["Name"] = wa.Name;
                    if(!isRTD)
                    {    
                        strText = wa.SetValue(currentMap);
                        // An empty read for a numeric item shows as "0"; empty text stays empty.
                        if(strText.Length==0)
                            if(!wa.TextType)
                                strText = "0";
                        row["Value"]= strText;
                        row["Description"] = wa.Text;
                    }    
                    else
                    {
                        row["Raw Value"] = "0";
                        row["Converted Value"] = "0";
                    }
                    
                    this.Rows.Add(row);
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("Missing Object:"+wa.strECUDataType); 
                    break;
                }
            } 
            return this;
        }        

        
        private double[,] c3DValues=null;
        /// <summary>
        /// Grid built by CreateDataTable for the 3D chart; null until a grid table with a data type
        /// has been created.
        /// </summary>
        private C1.Win.C1Chart3D.Chart3DDataSetGrid m_dsg = null;
        public  C1.Win.C1Chart3D.Chart3DDataSetGrid DataSet3D { set{m_dsg=value;} get{return m_dsg;}}

		public WolfDataTable(string strDataName)
		{
			TableName = strDataName;
		}
		
		private void InitializeComponent()
		{
		}
		
		/// <summary>
		/// Builds the grid for the folder's first item: one string column per x-axis label and one
		/// row per y-axis entry. Axis labels must be distinct, because DataTable rejects duplicate
		/// column names. Returns null when the x-axis has no data or there is no y-axis.
		/// </summary>
		public System.Data.DataTable CreateDataTable(WolfTreeNode wtn, byte[] currentMap)
		{
            WolfAdjustable wa = wtn.FirstAdjustable;
            GridAxis x = wa.xAxis;
            GridAxis y = wa.yAxis;
            DataColumn column;
            DataRow row;
            if(wa.IsMulti3DInputAxis || wa.IsMulti2DInputAxis)
            {
                // Multi-input items are laid out on their substitute axes when these are set.
                if( wa.xAxisToUse!=null)
                    x = wa.xAxisToUse;
                if( wa.yAxisToUse!=null)
                    y = wa.yAxisToUse;
            }
            if(x.Data==null || y==null) return null;

            for(int i=0;i<x.Count;i++)
            {
                string mycolumn = x.Data[i].ToString();
                column= new DataColumn(mycolumn,System.Type.GetType("System.String"));
                Columns.Add(column);
            }

            if(wa.ECUDataType!=null)
            {
                int i_Length = x.Count;
                int j_Length = y.Count;
                wa.InitECUValues();
                int len=0;
                // A non-zero x-axis limit sets how many columns the chart holds. Example: limit
                // 6000 and column step 500 give 6000/500 + 1 = 13. Cells past that count go into
                // the table but not the chart, and chart columns past the axis count stay 0.
                if(x.Limit!=0)
                    len = (int)((x.Limit/wa.ColDelta)+1);
                else
                    len = i_Length;

                c3DValues = new Double[len,j_Length];
                bool bFirst=false;
                for(int j=0;j<j_Length;j++)
                {
                    row = NewRow();
                    for(int i=0;i<i_Length;i++)
                    {    
                        string strValue="";
                        // After the first cell that reads as empty, every later cell is filled
                        // with "0" without reading the map.
                        if(!bFirst)
                        {
                            strValue = wa.SetValue(i,j,currentMap);
                            if(strValue.Length == 0)
                            {    
                                strValue="0";
                                bFirst = true;
                            }
                        }
                        else
                            strValue="0";
                            
                        string cellname = x.Data[i].ToString();
                        row[cellname] = strValue;
                        
						// Ignition maps keep row order in the chart, and other maps are flipped
						// vertically. Each cell text must parse as a double, or Double.Parse
						// throws.
						if(i < len)
                        if( wa.ParentFolder.IsIgnitionMap )
                            c3DValues[i,j]=Double.Parse(strValue);
                        else
                            c3DValues[i,j_Length-j-1]=Double.Parse(strValue);
						
                    }                    
                    Rows.Add(row);
                }
                // The chart grid starts at the axes' minimum values and steps by the column and
                // row deltas.
                m_dsg = new C1.Win.C1Chart3D.Chart3DDataSetGrid(x.Min,y.Min,wa.ColDelta,wa.RowDelta,c3DValues);
            }
            return this;
        }
    }
    /// <summary>
    /// Immutable bundle of an index, an axis and a data type, set once in the constructor.
    /// </summary>
    internal class HashData
    {
        private int idx=-1;
        private GridAxis ga=null;
        private WolfDataType ecuDT=null;
        public HashData(int idx, GridAxis ga, WolfDataType ecuDT){this.idx=idx;this.ga = ga; this.ecuDT = ecuDT;}
        public int Index{get{return idx;}}
        public GridAxis AxisType{get{return ga;}}
        public WolfDataType DataType{get{return ecuDT;}}
    }
}
