using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CalroRen
{
	/// <summary>
	/// Builds the tree of folders and the adjustables in them from the two personality files in
	/// the program folder, and keeps every adjustable in file order in this list, which DataCheck
	/// walks.
	/// </summary>
	/// <remarks>
	/// Both files are CSV rows, read like the runtime data file: spaces and tabs around a line are
	/// trimmed, and empty lines and lines starting with #, // or /* are skipped.
	/// Folder file (frmMain.strFolder), one folder a row:
	///		depth,name,folder id,visibility,version from,form
	/// Depth 0 is a top folder; a row of depth n goes under the nearest row of depth n-1 above it.
	/// The folder id is decimal or 0x hex. The form is a form class name such as frmTrims, or empty.
	/// Memory file (frmMain.strMemFolder), one adjustable a row:
	///		name,visibility,version from,type,data type,offset,size,folder id,x axis,y axis,control name
	/// The type is ADJUSTABLE_TABLE, ADJUSTABLE_ITEM or RTD_TYPE; the data type a WolfDataType class
	/// and the axes GridAxis classes (an empty x axis means xSimple); the offset is decimal or hex
	/// with an upper-case 0X; the size is the element count; the folder id names a folder of the
	/// folder file; the control name is the knob, slider or switch of the folder's form, or empty.
	/// </remarks>
	public class FolderPersonality : ArrayList
	{
		#region Members
		private const int		nFolderFields	= 6;
		private const int		nMemFields		= 11;

		private string			strPath			= "";
		/// <summary>
		/// Folders by their id (int), so each adjustable row can find its folder.
		/// </summary>
		private Hashtable		htFolders		= new Hashtable();
		#endregion

		/// <param name="strPath">the folder that holds the personality files</param>
		public FolderPersonality(string strPath)
		{
			this.strPath	= strPath;
		}

		/// <summary>
		/// Replaces the nodes of tv with the folders, then adds the adjustables to them.
		/// </summary>
		/// <returns>false at the first malformed row; the rows before it stay loaded</returns>
		public bool Load(TreeView tv)
		{
			Clear();
			htFolders.Clear();
			tv.Nodes.Clear();

			bool bResult	= LoadFolders(tv);
			if (bResult)
				bResult		= LoadAdjustables();
			return bResult;
		}

		/// <summary>
		/// Splits one CSV line into fields, added to fields. Fields are separated by commas and
		/// trimmed; a field in double quotes may hold commas, and "" inside quotes is one quote.
		/// Empty fields are kept as "", so "a,,b," gives a, "", b and "".
		/// </summary>
		public static void ParseCSVFields(ArrayList fields, string line)
		{
			StringBuilder	sb		= new StringBuilder();
			bool			bQuoted	= false;

			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (bQuoted)
				{
					if (c != '"')
						sb.Append(c);
					else if (i + 1 < line.Length && line[i + 1] == '"')
						sb.Append(line[++i]);
					else
						bQuoted		= false;
				}
				else if (c == '"')
					bQuoted			= true;
				else if (c == ',')
				{
					fields.Add(sb.ToString().Trim());
					sb.Length		= 0;
				}
				else
					sb.Append(c);
			}
			fields.Add(sb.ToString().Trim());
		}

		#region Reading
		/// <summary>
		/// A plain file, if present, is encrypted over the encrypted one and deleted, as
		/// Wolf3Dtapp.Load and RuntimeData.LoadRTD do; the encrypted file is then opened.
		/// </summary>
		private StreamReader OpenFile(string strPlain, string strEnc)
		{
			string			strName		= strPath + @"\" + strPlain;
			string			strEncName	= strPath + @"\" + strEnc;
			WolfEncryption	we			= new WolfEncryption();
			FileInfo		fi			= new FileInfo(strName);

			if (fi.Exists)
			{
				we.EncryptFile(strName, strEncName);
				fi.Delete();
			}
			return we.DecryptFile(strEncName);
		}

		/// <summary>
		/// Reads the next data row into fields, skipping empty and comment lines.
		/// </summary>
		/// <returns>false at the end of the file</returns>
		private bool ReadRow(StreamReader sr, ArrayList fields)
		{
			char[]	chs		= {' ', '\t'};
			string	strLine;

			fields.Clear();
			while ((strLine = sr.ReadLine()) != null)
			{
				strLine		= strLine.Trim(chs);
				if (strLine.Length == 0 || strLine.StartsWith("#") ||
					strLine.StartsWith("//") || strLine.StartsWith("/*"))
					continue;

				ParseCSVFields(fields, strLine);
				return true;
			}
			return false;
		}

		private bool LoadFolders(TreeView tv)
		{
			bool			bResult	= true;
			ArrayList		al		= new ArrayList();
			// The last folder read at each depth, the parents for the next rows.
			ArrayList		alLast	= new ArrayList();
			StreamReader	sr		= OpenFile(frmMain.strFolder, frmMain.strEncFolder);

			while (bResult && ReadRow(sr, al))
				bResult		= AddFolder(tv, al, alLast);
			sr.Close();
			return bResult;
		}

		private bool AddFolder(TreeView tv, ArrayList al, ArrayList alLast)
		{
			int depth;

			if (al.Count != nFolderFields || !Int32.TryParse(al[0].ToString(), out depth))
				return false;
			// A folder can only go one level below the folder before it.
			if (depth < 0 || depth > alLast.Count)
				return false;

			WolfTreeNode wtn	= new WolfTreeNode(depth, al[1].ToString(), al[2].ToString(), al[3].ToString(),
													al[4].ToString(), al[5].ToString());
			if (htFolders.ContainsKey(wtn.FolderID))
				return false;
			htFolders.Add(wtn.FolderID, wtn);

			if (depth == 0)
				tv.Nodes.Add(wtn);
			else
				((WolfTreeNode)alLast[depth - 1]).Nodes.Add(wtn);

			alLast.RemoveRange(depth, alLast.Count - depth);
			alLast.Add(wtn);
			return true;
		}

		private bool LoadAdjustables()
		{
			bool			bResult	= true;
			ArrayList		al		= new ArrayList();
			StreamReader	sr		= OpenFile(frmMain.strMemFolder, frmMain.strEncMemFolder);

			while (bResult && ReadRow(sr, al))
				bResult		= AddAdjustable(al);
			sr.Close();
			return bResult;
		}

		private bool AddAdjustable(ArrayList al)
		{
			if (al.Count != nMemFields)
				return false;

			WolfAdjustable wa	= new WolfAdjustable(al[0].ToString(), al[1].ToString(), al[2].ToString());

			wa.strType			= al[3].ToString();
			if (!wa.IsTable && !wa.IsAdjustable && !wa.IsRTD)
				return false;
			if (!wa.setECUDataType(al[4].ToString()))
				return false;

			wa.strSize			= al[6].ToString();
			try
			{
				// Unlike strSize, these setters throw on a value that is not a number.
				wa.strOffset	= al[5].ToString();
				wa.strFolderID	= al[7].ToString();
			}
			catch
			{
				return false;
			}

			if (!wa.SetXAxis(al[8].ToString()) || !wa.SetYAxis(al[9].ToString()))
				return false;
			// A table is drawn and checked over both axes.
			if (wa.IsTable && wa.yAxis == null)
				return false;
			// Never null: the form handlers compare the control names of every item in a folder.
			wa.ControlName		= al[10].ToString();

			WolfTreeNode wtn	= htFolders[(int)wa.FolderID] as WolfTreeNode;
			if (wtn == null)
				return false;

			wtn.AddAdjustable(wa);
			Add(wa);
			return true;
		}
		#endregion
	}
}
