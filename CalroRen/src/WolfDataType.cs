/*
 * Holds the behaviour shared by ECU value types: the Hashtable maps display strings to HashData
 * entries that carry a raw index and, optionally, a GridAxis or a nested WolfDataType. Any entry
 * makes the type a pulldown. In a pulldown, FormatValue(byte) finds the entry with the matching
 * index, returns its key, and records its axis and nested type. VerifyValue(byte) maps a key back
 * to its index. With no entries, values are plain numbers, and BytesNeeded picks which Increment,
 * Decrement and VerifyValue overload does the work; the others return null or a marker string.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;

namespace CalroRen
{
	/// <summary>
	/// Base for all ECU data types; pulldown types keep their choices as keys of the table.
	/// </summary>
	public abstract class WolfDataType:Hashtable
	{
		public NumberStyles BaseDataTypeStyle;
		/// <summary>
		/// Top of the value range; ZeroToUpperOneByte and ZeroToUpperTwoBytes divide it into steps,
		/// and subclasses clamp typed input against it.
		/// </summary>
		protected int maxValue;
		protected int minValue;
		private WolfDataType ecuDT;
		protected string t="";
		/// <summary>
		/// Defaults to 1, so pulldowns built only with Add take the one-byte Increment, Decrement
		/// and VerifyValue paths.
		/// </summary>
		private ushort bytesNeeded=1;
		protected NumberFormatInfo SpecificNumberInfo=new NumberFormatInfo();
		protected bool inc=true;
		private GridAxis aa=null;

		protected WolfDataType()
		{
		}

		public string Text
		{
			get{return t;}
			set{t=value;}
		}

		/// <summary>
		/// Only an int or byte index is stored; a GridAxis or WolfDataType in obj is kept with it, and
		/// any other obj adds nothing.
		/// </summary>
		public void Add(object key, object idx, object obj)
		{
			if(idx is int || idx is byte)
			{
				HashData hd=null;
				GridAxis axis=obj as GridAxis;
				if(axis!=null)
					hd=new HashData(Convert.ToInt32(idx),axis,null);
				WolfDataType dt=obj as WolfDataType;
				if((object)dt!=null)
					hd=new HashData(Convert.ToInt32(idx),null,dt);
				if(hd!=null)
					base.Add(key,hd);
			}
		}
		/// <summary>
		/// An idx that is neither int nor byte is dropped without error; a duplicate key throws from
		/// Hashtable.Add.
		/// </summary>
		public override void Add(object key, object idx)
		{
			if(idx is int || idx is byte)
			{
				// This entry has no axis and no nested type, so a FormatValue match sets
				// AssociatedAxis and AssociatedDataType back to null.
				HashData hd=new HashData(Convert.ToInt32(idx),null,null);
				base.Add(key,hd);
			}
		}

		public Hashtable ComboStrings
		{
			get{return this;}
		}
		public bool IsPulldown
		{
			get{return Count!=0;}
		}
		public bool Incrementable
		{
			get{return inc;}
		}
		public int MaxValue
		{
			get{return maxValue;}
			set{maxValue=value;}
		}
		public int MinValue
		{
			get{return minValue;}
			set{minValue=value;}
		}
		public ushort BytesNeeded
		{
			get{return bytesNeeded;}
			set{bytesNeeded=value;}
		}
		public GridAxis AssociatedAxis
		{
			get{return aa;}
		}
		/// <summary>
		/// Null until FormatValue(byte) first matches an entry; after that it keeps the last
		/// match's type, even when a later value is not found.
		/// </summary>
		public WolfDataType AssociatedDataType
		{
			get{return ecuDT;}
		}

		/// <summary>
		/// Snaps dbl to the nearest point of the form index times MaxValue/256, for index 0 to 255,
		/// and returns that point with its index in obj. With MaxValue 256 and dbl 3.4, the loop
		/// stops at index 4 (floor 3); 0.6 is not below 0.4, so 3 and index 3 are returned. Ties go
		/// down. A dbl beyond every point leaves axiFloor at 0, so index 255 wins.
		/// </summary>
		public double ZeroToUpperOneByte(double dbl, out byte obj)
		{
			byte byt=0;
			int cnt=0;
			double axi=0;
			double axiFloor=0;
			double result=0;
			for(cnt=1;cnt<256;cnt++)
			{
				byt=(byte)cnt;
				axi=cnt*(MaxValue/256.0);
				if(axi>=dbl) // found the cross over point from below to above
				{
					axiFloor=(cnt-1)*(MaxValue/256.0);
					break;
				}
			}
			if((axi-dbl)<(dbl-axiFloor)) // Find Closest point above or below
				result=axi;
			else
			{
				result=axiFloor;
				byt=(byte)(cnt-1);
			}
			obj=byt;
			return result;
		}
		/// <summary>
		/// Same nearest-point search over index times MaxValue/255, from index 0 to 65534. With
		/// MaxValue 4095 a step is about 16.06: dbl 40 stops at index 3 (48.18) with floor 32.12,
		/// and 7.88 beats 8.18, so the result is index 2 and 32.12.
		/// </summary>
		public double ZeroToUpperTwoBytes(double dbl, out ushort obj)
		{
			ushort idx=0;
			ushort cnt=0;
			double axi=0;
			double axiFloor=0;
			double result=0;
			for(cnt=0;cnt<65535;cnt++)
			{
				idx=cnt;
				axi=cnt*(MaxValue/255.0);
				if(axi>=dbl) // found the cross over point from below to above
				{
					axiFloor=(cnt-1)*(MaxValue/255.0);
					break;
				}
			}
			if((axi-dbl)<(dbl-axiFloor)) // Find Closest point above or below
				result=axi;
			else
			{
				result=axiFloor;
				idx=(ushort)(cnt-1);
			}
			obj=idx;
			return result;
		}

		/// <summary>
		/// In a pulldown, a byte past the last index fails and max reports Count-1 (3 entries and b
		/// 5 give false with max 2); a passing value leaves max untouched. Otherwise every byte
		/// passes and max is 255.
		/// </summary>
		public virtual bool TestValue(byte b, ref uint max)
		{
			bool ok=true;
			if(Count!=0)
			{
				if(b>Count-1)
				{
					max=(uint)(Count-1);
					ok=false;
				}
			}
			else
				max=255;
			return ok;
		}
		public virtual bool TestValue(ushort u16, ref uint max)
		{
			max=65535;
			return true;
		}
		public virtual bool TestValue(uint u32, ref uint max)
		{
			max=uint.MaxValue;
			return true;
		}

		/// <summary>
		/// Returns null unless the width is one byte. In a pulldown, a single step past the last
		/// index wraps to 0, but a shift step of 16 stops at the last index (with 4 entries, 3+1
		/// gives 0 and 1+16 gives 3). Plain numbers saturate at 255. Adding in a short keeps the
		/// byte from wrapping before the test.
		/// </summary>
		public virtual string Increment(ref byte val, bool bShift)
		{
			if(BytesNeeded==1)
			{
				if(Count!=0)
				{
					short tmp=val;
					tmp=(short)(tmp+((bShift)?16:1));
					if(tmp>Count-1)
					{
						if(bShift)
							tmp=(short)(Count-1);
						else
							tmp=0;
					}
					val=(byte)tmp;
					return FormatValue((byte)tmp);
				}
				else
				{
					ushort tmp=val;
					tmp=(ushort)(tmp+((bShift)?16:1));
					if(tmp>255)
						tmp=255;
					val=(byte)tmp;
					return FormatValue(val);
				}
			}
			return null;
		}
		public virtual string Increment(ref ushort val, bool bShift)
		{
			if(BytesNeeded==2)
			{
				uint tmp=val;
				tmp+=(uint)((bShift)?16:1);
				if(tmp>65535)
					tmp=65535;
				val=(ushort)tmp;
				return FormatValue(val);
			}
			return null;
		}
		public virtual string Increment(ref uint val, bool bShift)
		{
			if(BytesNeeded==4)
			{
				ulong tmp=val;
				tmp+=(uint)((bShift)?16:1);
				if(tmp>4294967295)
					tmp=4294967295;
				val=(uint)tmp;
				return FormatValue(val);
			}
			return null;
		}

		/// <summary>
		/// Mirror of Increment: in a pulldown, a single step below 0 wraps to the last index, while
		/// a shift step stops at 0; plain numbers floor at 0.
		/// </summary>
		public virtual string Decrement(ref byte val, bool bShift)
		{
			if(BytesNeeded==1)
			{
				if(Count!=0)
				{
					short tmp=val;
					tmp=(short)(tmp-((bShift)?16:1));
					if(tmp<0)
					{
						if(bShift)
							tmp=0;
						else
							tmp=(short)(Count-1);
					}
					val=(byte)tmp;
					return FormatValue((byte)tmp);
				}
				else
				{
					short step=(bShift)?(short)16:(short)1;
					short tmp=val;
					tmp-=step;
					if(tmp<0)
						val=0;
					else
						val=(byte)tmp;
					return FormatValue(val);
				}
			}
			return null;
		}
		public virtual string Decrement(ref ushort val, bool bShift)
		{
			if(BytesNeeded==2)
			{
				short step=(bShift)?(short)16:(short)1;
				int tmp=val;
				tmp-=step;
				if(tmp<0)
					val=0;
				else
					val=(ushort)tmp;
				return FormatValue(val);
			}
			return null;
		}
		public virtual string Decrement(ref uint val, bool bShift)
		{
			if(BytesNeeded==4)
			{
				short step=(bShift)?(short)16:(short)1;
				long tmp=val;
				tmp-=step;
				if(tmp<0)
					val=0;
				else
					val=(uint)tmp;
				return FormatValue(val);
			}
			return null;
		}

		/// <summary>
		/// Pulldown values are found by scanning every entry for a matching index, and a match
		/// updates AssociatedAxis and AssociatedDataType. An index with no entry returns the marker
		/// text plus the value and is logged to debug output, leaving earlier associations in
		/// place. Non-pulldowns print the number with SpecificNumberInfo's decimals.
		/// </summary>
		public virtual string FormatValue(byte val)
		{
			bool found=false;
			string str="Call GALRILOR, v ="+val.ToString();
			if(Count!=0)
			{
				IDictionaryEnumerator en=GetEnumerator();
				while(en.MoveNext())
				{
					HashData hd=en.Value as HashData;
					if(val==hd.Index)
					{
						aa=hd.AxisType;
						ecuDT=hd.DataType;
						str=en.Key.ToString();
						found=true;
						break;
					}
				}
				if(!found)
					Debug.WriteLine("An Invalid Value of "+val.ToString()+" came from the ECU for "+Text);
				return str;
			}
			return val.ToString("f",SpecificNumberInfo);
		}
		public virtual string FormatValue(ushort val)
		{
			return val.ToString("f",SpecificNumberInfo);
		}
		public virtual string FormatValue(uint val)
		{
			return val.ToString("f",SpecificNumberInfo);
		}

		/// <summary>
		/// Works only for a one-byte pulldown. val starts at 255, so a key not in the table comes
		/// back as 255 while strVal is returned unchanged; any other setup returns the marker text.
		/// </summary>
		public virtual string VerifyValue(string strVal, out byte val)
		{
			val=255;
			if(BytesNeeded==1 && Count!=0)
			{
				if(ContainsKey(strVal))
				{
					HashData hd=this[strVal] as HashData;
					if(hd!=null)
						val=Convert.ToByte(hd.Index);
				}
				return strVal;
			}
			return "Call GALRILOR 3";
		}
		/// <summary>
		/// double.Parse throws on unreadable text. The value is clamped to 0-65535 and the cast
		/// truncates, so 12.7 stores 12 while the returned text still shows 12.7.
		/// </summary>
		public virtual string VerifyValue(string strVal, out ushort val)
		{
			val=0;
			if(BytesNeeded==2)
			{
				double dbl=double.Parse(strVal);
				if(dbl<0)
					dbl=0;
				if(dbl>65535)
					dbl=65535;
				val=(ushort)dbl;
				return dbl.ToString("f",SpecificNumberInfo);
			}
			return "Call GALRILOR 2";
		}
		public virtual string VerifyValue(string strVal, out uint val)
		{
			val=0;
			if(BytesNeeded==4)
			{
				double dbl=double.Parse(strVal);
				if(dbl<0)
					dbl=0;
				if(dbl>4294967295.0)
					dbl=4294967295.0;
				val=(uint)dbl;
				return dbl.ToString("f",SpecificNumberInfo);
			}
			return "Call GALRILOR 1";
		}
	}
}
