/*
 * Shows a tree of folders loaded from a personality file. Selecting a folder builds or reuses its
 * data table and switches the parent frmMain's grid, graph and optional custom form to match.
 * Recursive helpers find folders and adjustables by ID, name or offset. Other members read and
 * check values in a byte map, fill the reserved RTD folder, and merge data items that arrive from
 * the ECU into the tree. The parent form must be frmMain, and LoadPersonalityFile must run before
 * DataCheck.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CalroRen
{
	public class frmControlView : System.Windows.Forms.Form
	{
		/// <summary>
		/// Its signature matches AddItemsToTree, so it can wrap that method.
		/// </summary>
		public delegate void AddItemsToTreeDelegate(IxtaRioCommsNewData nd, NewDataType dtc);

		/// <summary>
		/// SelectTreeItem stores this grid as the Tag of each custom form it creates.
		/// </summary>
		public frmGrid Grid
		{
			get{return g;}
			set{g=value;}
		}

		private frmGrid g = null;
		private Container components = null;
		/// <summary>
		/// Maps a custom form name to the form instance. Each form is created once, reused on later
		/// selections and never removed.
		/// </summary>
		private Hashtable htForms = new Hashtable();

		/// <summary>
		/// Set by LoadPersonalityFile. DataCheck reads it without a null check.
		/// </summary>
		private FolderPersonality wfp = null;

		public TreeView Root
		{
			get{return this.tv;}
		}

		/// <summary>
		/// Adjustables added by the last NDTKNOWN batch. The next batch removes them from their
		/// folders first.
		/// </summary>
		ArrayList newAdjustables = new ArrayList();

		private System.Windows.Forms.TreeView tv;

		/// <summary>
		/// The custom form now on show. It is hidden when another folder with adjustables is
		/// selected.
		/// </summary>
		private Form customForm = null;

		/// <summary>
		/// Last axes handed out by SetupMulti3DAxis and SetupMulti2DAxis. They are compared by
		/// reference to see whether a table's axes changed.
		/// </summary>
		private GridAxis lastGax = null;
		private GridAxis lastGay = null;
		private GridAxis last2DGax = null;

		public frmControlView()
		{
			InitializeComponent();

			// The event is reached through the type, so grid changes from any frmGrid call
			// AfterGridChanged.
			frmGrid.OnAfterGridChange += new CalroRen.frmGrid.GridChanged(this.AfterGridChanged);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.tv = new System.Windows.Forms.TreeView();
			this.SuspendLayout();
			// 
			// tv
			// 
			this.tv.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tv.Dock = System.Windows.Forms.DockStyle.Left;
			this.tv.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tv.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.tv.HideSelection = false;
			this.tv.ImageIndex = -1;
			this.tv.Location = new System.Drawing.Point(0, 0);
			this.tv.Name = "tv";
			this.tv.SelectedImageIndex = -1;
			this.tv.Size = new System.Drawing.Size(240, 504);
			this.tv.TabIndex = 0;
			this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			// 
			// frmControlView
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.DimGray;
			this.ClientSize = new System.Drawing.Size(240, 504);
			this.ControlBox = false;
			this.Controls.Add(this.tv);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmControlView";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Tree View";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Used by SelectTreeItem to send a window message to the tree's handle.
		/// </summary>
		[DllImport("user32.dll", CharSet=CharSet.Auto)]
		public static extern int SendMessage(IntPtr hwnd, [MarshalAs( UnmanagedType.U4)]int Msg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Tests every adjustable of the loaded personality against map. A table is tested cell by
		/// cell over xAxis.Count by yAxis.Count, and each failing cell adds its own BadItem. A
		/// single value adds at most one. If anything failed, the user is asked and can open
		/// frmVerifyMap modally.
		/// </summary>
		public void DataCheck(byte[] map)
		{					
			ArrayList	al=new ArrayList();

			for(int i=0; i<wfp.Count; i++)
			{
				WolfAdjustable wa=(WolfAdjustable)wfp[i];
				uint originalValue=0;
				uint newValue=0;

				if(wa.IsTable)
				{
					for(int j=0; j<wa.xAxis.Count; j++)
					{
						for(int k=0; k<wa.yAxis.Count; k++)
						{
							if(!wa.TestValue(map, j, k, ref originalValue, ref newValue))
							{
								WolfTreeNode wtn=FindFolder(tv.Nodes, wa.FolderID);
								// The folder path labels the bad item in the verify dialog.
								string		sTree=getTreeParentString(wtn);
								BadItem bi=new BadItem(wa, originalValue, newValue, sTree);
								
								al.Add(bi);
							}
						}
					}
				}
				else
				{
					if(!wa.TestValue(map, ref originalValue, ref newValue))
					{
						WolfTreeNode wtn=FindFolder(tv.Nodes, wa.FolderID);
						string		sTree=getTreeParentString(wtn);
						BadItem bi=new BadItem(wa, originalValue, newValue, sTree);

						al.Add(bi);
					}
				}
			}

			if(al.Count>0)
			{
				DialogResult dr=MessageBox.Show("This ECU contains some corrupt values. Would you like to see Specific Details", "", MessageBoxButtons.YesNo);

				if(dr==DialogResult.Yes)
				{
					frmVerifyMap frm=new frmVerifyMap(al, this);

					frm.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Returns false both when Load reports a failure and when it throws, with a different
		/// message for each. wfp is replaced before loading either way.
		/// </summary>
		public bool LoadPersonalityFile(string strPath)
		{
			bool bSuccess=true;

			try
			{
				wfp=new FolderPersonality(strPath);
				if(!wfp.Load(tv))
				{
					MessageBox.Show("There was a problem processing files " + frmMain.strEncMemFolder + " and " + frmMain.strEncFolder);
					bSuccess=false;
				}
			}
			catch
			{
				MessageBox.Show("Problem Parsing file " + frmMain.strEncFolder);
				bSuccess=false;
			}

			return bSuccess;
		}

		/// <summary>
		/// Folder ID 0xFFFF is reserved for RTD items. Its existing items are cleared, then one
		/// placeholder adjustable is added per TableItem, with the item kept in Tag.
		/// </summary>
		public void AddRTDFolder(ArrayList al)
		{
			WolfTreeNode wtn=FindFolder((ushort)0xFFFF);

			if(wtn!=null)
			{
				wtn.AdjustableItems.Clear();

				foreach(TableItem ti in al)
				{
					WolfAdjustable wa=new WolfAdjustable(ti.Name, "TRUE", "0");

					wa.strType="RTD_TYPE";
					wa.setECUDataType("DummyRTD");
					wa.SetXAxis("");
					wa.Tag=ti;

					wtn.AddAdjustable(wa);

				}
			}
			else
				MessageBox.Show("No Folder Found in " + frmMain.strEncFolder + " with an ID of 0xFFFF");
		}
		/// <summary>
		/// NDTKNOWN merges ECU data items into the folders. NDT251 only lists the names of items of
		/// data type 251 in a new non-modal Form251.
		/// </summary>
		public void AddItemsToTree(IxtaRioCommsNewData nd, NewDataType dtc)
		{
			switch(dtc)
			{
				case NewDataType.NDTKNOWN:
				{

					// Undoes the previous batch, so repeated calls do not pile up starred items.
					foreach(WolfAdjustable oldAdjustable in newAdjustables)
					{
						WolfTreeNode	nodeToAddTo=FindFolder(tv.Nodes, oldAdjustable.FolderID);
						if(nodeToAddTo!=null)
							nodeToAddTo.DeleteAdjustable(oldAdjustable);
					}

					newAdjustables.Clear();

					foreach(NewDataItem ndi in nd)
					{
						WolfTreeNode	nodeToAddTo=FindFolder(tv.Nodes, ndi.FolderID);
						if(nodeToAddTo==null)
						{
							MessageBox.Show("A New Data Item '" + ndi.Name + "' was retrieved from the ECU with a FolderID of " + ndi.FolderID.ToString() + " This is an unrecognized folder. The New Data Items will not be added to the Folder View");
							// An early return leaves this batch's items added so far in both the
							// tree and newAdjustables, so the next batch still removes them.
							return;
						}
						if(ndi.strDataType==null)
						{
							MessageBox.Show("A New Data Item '" + ndi.Name + "' was retrieved from the ECU But there is no DataType for this item. The New Data Items will not be added to the Folder View");
							return;
						}

						// Only plain adjustables are matched by offset, not tables. A match is not
						// duplicated; it gets a single "~" suffix instead, and the EndsWith check
						// stops a second suffix on later batches.
						WolfAdjustable newAdjustable=FindAdjustableWithOffset(ndi.Offset);

						if(newAdjustable==null)
						{
							// The "*" suffix marks items that came from the ECU, not from the
							// personality file.
							newAdjustable=new WolfAdjustable(ndi.Name + "*", "", "");
							newAdjustable.setECUDataType(ndi.strDataType);
							newAdjustable.Offset=ndi.Offset;
							newAdjustable.SetXAxis(ndi.xAxis);
							newAdjustable.SetYAxis(ndi.yAxis);
							newAdjustable.FolderID=ndi.FolderID;
							
							nodeToAddTo.AddAdjustable(newAdjustable);
							newAdjustables.Add(newAdjustable);

							System.Diagnostics.Debug.WriteLine("Adding Adjustable " + newAdjustable.Name + " with Offset " + newAdjustable.Offset.ToString());
						}
						else
						{
							System.Diagnostics.Debug.WriteLine("Adjustable " + newAdjustable.Name + " Already Exists. Not adding");

							if(!newAdjustable.Name.EndsWith("~"))
								newAdjustable.Name+="~";
						}
					}
				}break;

				case NewDataType.NDT251:
				{

					Form251	f=new Form251();

					foreach(NewDataItem ndi in nd)
					{
						if(ndi.DataType==251)
							f.List.Items.Add(ndi.Name);
					}

					f.Show();
				}break;
			}	//	switch
		}

		/// <summary>
		/// Returns an empty string when the folder or the "Rev Limit RPM" item is missing.
		/// </summary>
		public string GetRevLimit(byte[] map)
		{
			string	sRetVal="";

			WolfTreeNode wtn=FindFolderName("Rev Limit");

			if(wtn!=null)
			{
				foreach(WolfAdjustable wa in wtn.AdjustableItems)
				{
					if(wa.Name=="Rev Limit RPM")
					{
						sRetVal=wa.GetValue(map);
						break;
					}
				}
			}

			return sRetVal;
		}

		/// <summary>
		/// Returns -1 when the folder is missing.
		/// </summary>
		public int GetRevLimitFolderID()
		{
			int	iRetVal=-1;

			WolfTreeNode wtn=FindFolderName("Rev Limit");

			if(wtn!=null)
				iRetVal=wtn.FolderID;
			else
				MessageBox.Show("Missing \"Rev Limit\" Folder");

			return iRetVal;
		}

		public void SetRevLimit(ushort rl) {SetRevLimit(tv.Nodes, rl);}
		/// <summary>
		/// Walks the whole tree. Every adjustable with an xRPM x axis and Size 2048 gets the new
		/// limit, and its folder's DataTable is cleared so the table is built again with it.
		/// </summary>
		private void SetRevLimit(TreeNodeCollection nodes, ushort rl)
		{
			foreach(WolfTreeNode wtn in nodes)
			{
				foreach(WolfAdjustable wa in wtn.AdjustableItems)
				{
					if(wa.xAxis as xRPM!=null && wa.Size==2048)
					{
						wa.xAxis.Limit=rl;
						wtn.DataTable=null;
					}
				}

				SetRevLimit(wtn.Nodes, rl);
			}
		}

		/// <summary>
		/// Picks items whose names contain RED or YELLOW in any case. UInt16.Parse throws if the
		/// value is not numeric. Red defaults to 8000 before orange is checked, so both missing
		/// gives 8000 and 7000.
		/// </summary>
		public void GetRevLimitInfo(out ushort red, out ushort orange, byte[] map)
		{
			red=0;
			orange=0;

			WolfTreeNode wtn=FindFolderName("Rev Limit");

			if(wtn!=null)
			{
				foreach(WolfAdjustable wa in wtn.AdjustableItems)
				{
					if(wa.Name.ToUpper().IndexOf("RED")!=-1)
						red=UInt16.Parse(wa.GetValue(map));

					if(wa.Name.ToUpper().IndexOf("YELLOW")!=-1)
						orange=UInt16.Parse(wa.GetValue(map));
				}

				if(red==0)
				{
					MessageBox.Show("\"Tacho Red Line (indicative)\" Adjustable is zero or missing in Rev Limit Folder, defaulting to 8000 rpm");
					red=8000;
				}

				// Example: red 8000 and orange 8500 gives 7000. Red 1500 and orange 1500 gives
				// 500, which is not above 1000, so orange equals red. The subtraction is done in
				// int, so a small red cannot wrap around.
				if(orange==0 || orange>=red)
				{
					if(orange>=red)
					{
						MessageBox.Show("Yellow Line is Greater or Equal to Red Line. Yellow Line will be set 1000 rpm lower");
						if(red-1000>1000)
							orange=(ushort)(red-1000);
						else
							orange=red;
					}

					if(orange==0)
					{
						MessageBox.Show("\"Tacho Yellow Line (indicative)\" Adjustable is zero or missing in Rev Limit Folder, defaulting to 7000 rpm");
						orange=7000;
					}
				}
			}
			else
				MessageBox.Show("Rev Limit Folder is missing");
		}

		/// <summary>
		/// Clears the cached table of the folder that holds offset, whether as a single value or
		/// inside a table's range.
		/// </summary>
		public void ForceDatatableRefresh(ushort offset)
		{
			WolfTreeNode wtn=FindFolderContainingOffset(offset);

			if(wtn!=null)
				wtn.DataTable=null;
		}

		/// <summary>
		/// Throws if the tree has no first root or that root has no child. Setting SelectedNode
		/// raises AfterSelect, which runs SelectTreeItem.
		/// </summary>
		public WolfTreeNode SelectMainMap()
		{
			tv.SelectedNode=tv.Nodes[0].Nodes[0];

			return (WolfTreeNode) tv.Nodes[0].Nodes[0];
		}

		public WolfTreeNode FindFolderContainingOffset(ushort offset)
		{return FindFolderContainingOffset(this.tv.Nodes, offset);}


		/// <summary>
		/// Depth first: a folder's own items are checked before its children, and the first match
		/// wins. Single adjustables must match exactly; tables match their whole byte range.
		/// </summary>
		public WolfTreeNode FindFolderContainingOffset(TreeNodeCollection nodes, ushort off)
		{
			WolfTreeNode	wtn=null;

			foreach(WolfTreeNode n in nodes)
			{
				foreach(WolfAdjustable wa in n.AdjustableItems)
				{
					if(wa.IsAdjustable)
					{
						if(wa.Offset==off)
						{
							wtn=n;
							break;
						}
					}
					else if(wa.IsTable)
					{
						// The upper bound is exclusive. Offset 100, Size 16 and BytesNeeded 2
						// match offsets 100 through 131.
						if(off>=wa.Offset && off<wa.Offset+wa.Size * wa.ECUDataType.BytesNeeded)
						{
							wtn=n;
							break;
						}
					}
				}

				if(wtn==null)
					wtn=FindFolderContainingOffset(n.Nodes, off);
				else
					break;
			}

			return wtn;
		}

		public void ClearDataTables()
		{ClearDataTables(tv.Nodes);}

		/// <summary>
		/// Clears every cached table in the subtree, so each folder builds its table again on its
		/// next selection.
		/// </summary>
		private void ClearDataTables(TreeNodeCollection tnc)
		{
			foreach(WolfTreeNode wtn in tnc)
			{
				wtn.DataTable=null;
				ClearDataTables(wtn.Nodes);
			}
		}

		private WolfAdjustable FindAdjustable(string strName)
		{return FindAdjustable(this.tv.Nodes, strName);}


		/// <summary>
		/// Only plain adjustables with exactly this name match. The first one found depth first is
		/// returned, or null.
		/// </summary>
		private WolfAdjustable FindAdjustable(TreeNodeCollection nodes, string strName)
		{
			WolfAdjustable	wa=null;

			foreach(WolfTreeNode n in nodes)
			{
				foreach(WolfAdjustable w in n.AdjustableItems)
				{
					if(w.IsAdjustable)
					{
						if(w.Name==strName)
						{
							wa=w;
							break;
						}
					}
				}

				if(wa==null)
					wa=FindAdjustable(n.Nodes, strName);
				else
					break;
			}

			return wa;
		}

		public WolfTreeNode FindFolderName(string strName)
		{return FindFolderName(this.tv.Nodes, strName);}

		/// <summary>
		/// Matches node Text exactly, checking each node before its children. The first match wins.
		/// </summary>
		private WolfTreeNode FindFolderName(TreeNodeCollection nodes, string strName)
		{
			WolfTreeNode	wtn=null;

			foreach(WolfTreeNode n in nodes)
			{
				if(n.Text==strName)
				{
					wtn=n;
					break;
				}
				else
				{
					wtn=FindFolderName(n.Nodes, strName);
					if(wtn!=null)
						break;
				}
			}

			return wtn;
		}

		public WolfTreeNode FindFolder(ushort id)
		{return FindFolder(this.tv.Nodes, id);}

		/// <summary>
		/// Same search as FindFolderName, but by FolderID.
		/// </summary>
		private WolfTreeNode FindFolder(TreeNodeCollection nodes, ushort id)
		{
			WolfTreeNode	wtn=null;

			foreach(WolfTreeNode n in nodes)
			{
				if(n.FolderID==id)
				{
					wtn=n;
					break;
				}
				else
				{
					wtn=FindFolder(n.Nodes, id);
					if(wtn!=null)
						break;
				}
			}

			return wtn;
		}

		public WolfAdjustable FindAdjustableWithOffset(ushort offset)
		{return FindOffset(this.tv.Nodes, offset);}


		/// <summary>
		/// Unlike FindFolderContainingOffset, this skips tables, so an offset inside a table
		/// returns null unless another item starts there.
		/// </summary>
		public WolfAdjustable FindOffset(TreeNodeCollection nodes, ushort off)
		{
			WolfAdjustable	wa=null;

			foreach(WolfTreeNode n in nodes)
			{
				foreach(WolfAdjustable w in n.AdjustableItems)
				{
					if(w.IsAdjustable)
					{
						if(w.Offset==off)
						{
							wa=w;
							break;
						}
					}
				}

				if(wa==null)
					wa=FindOffset(n.Nodes, off);
				else
					break;
			}

			return wa;
		}

		public void SelectFirstNode(WolfTreeNode wtn)
		{
			// Throws if wtn has no children.
			tv.SelectedNode=wtn.Nodes[0];
		}

		public void SelectCurrentItem()
		{
			SelectTreeItem((WolfTreeNode)tv.SelectedNode);
		}

		private void treeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Layout is suspended while the grid, graph and custom form are switched.
			SuspendLayout();
			SelectTreeItem((WolfTreeNode)e.Node);
			ResumeLayout();
		}

		public void ExpandTopNodes()
		{
			for(int i=tv.Nodes.Count-1; i>=0; i--)
			{
				WolfTreeNode wtn=tv.Nodes[i] as WolfTreeNode;

				// Every root folder is expanded except these three.
				if(wtn.Text!="Configuration" && wtn.Text!= "Notes" && wtn.Text!= "Secondary Setup")
					wtn.Expand();
			}
		}

		public void AfterGridChanged(WolfTreeNode wtn)
		{
			// Only folders with multi-input items are selected again, so their input variables are
			// set up again from the map.
			if(wtn.ContainsMultiInput())
				SelectTreeItem(wtn);
		}

		/// <summary>
		/// Does nothing for null. The first adjustable decides the kind of folder: plain or RTD
		/// items get a simple table with the graph hidden, tables get a data table and the graph. A
		/// custom form named by that adjustable is then shown.
		/// </summary>
		public void SelectTreeItem(WolfTreeNode selectedNode)
		{
			if(selectedNode==null)
				return;

			// Vital for DataViewForm Grid refresh
			tv.SelectedNode=selectedNode;
			tv.SelectedNode.EnsureVisible();

			SendMessage(tv.Handle, 276, (IntPtr)(int)6, (System.IntPtr)0);

			// The parent must be frmMain, or this cast throws.
			frmMain	frmControl=(frmMain)ParentForm;

			frmControl.currentFolder=selectedNode;

			if(selectedNode.AdjustableItems.Count==0)	// No Adjustables
			{
				frmControl.GraphViewForm.Hide();
				frmControl.DataViewForm.fgMain.Visible=false;
			}
			else
			{
				frmControl.DataViewForm.fgMain.Visible=true;

				WolfAdjustable	wa=selectedNode.FirstAdjustable;

				if(wa.IsAdjustable || wa.IsRTD)
				{
					bool bMultiReturn=selectedNode.SetupMultiInputVariable(frmControl.MAP);

					bool bHystReturn=selectedNode.SetupHysterisisInputVariable(frmControl.MAP);

					// A simple table is built when none is cached, or when either setup call
					// returns true.
					if(!selectedNode.HasTable || bMultiReturn ||  bHystReturn)
					{
						WolfDataTable	wdt=new WolfDataTable(getTreeParentString(selectedNode));
						wdt.CreateSimpleTable(selectedNode, frmControl.MAP);
						selectedNode.DataTable=wdt;
					}

					frmControl.GraphViewForm.Hide();
					frmControl.DataViewForm.ChangeGrid(selectedNode);
				}
				else if(wa.IsTable)
				{
					// -1 clears the last row and column.
					selectedNode.LastRow=-1;
					selectedNode.LastCol=-1;

					if(wa.IsMulti3DInputAxis)
					{
						// A changed axis clears the cached table, so the block below builds it
						// again.
						if(SetupMulti3DAxis(wa))
							selectedNode.DataTable=null;
					}

					if(wa.IsMulti2DInputAxis)
					{
						bool	bChanged=false;
						if(!SetupMulti2DAxis(wa, out bChanged))
							MessageBox.Show("Missing bMultiInputAxis128 for Folder");
						else if(bChanged)
							selectedNode.DataTable=null;
					}

					if(!selectedNode.HasTable)
					{
						WolfDataTable	wdt=new WolfDataTable(getTreeParentString(selectedNode));

						// On failure the method returns before the grid, graph and custom form are
						// updated.
						if(wdt.CreateDataTable(selectedNode, frmControl.MAP)==null)
						{
							MessageBox.Show("Error Creating DataTable for this adjustable " + wa.xAxis.ToString() + " not implemented properly or Corrosponsing yAxis type missing");
							return;
						}

						selectedNode.DataTable=wdt;
					}

					frmControl.DataViewForm.ChangeGrid(selectedNode);
					frmControl.GraphViewForm.Show();
					frmControl.GraphViewForm.ChangeGraph(selectedNode);
				}
				else
					MessageBox.Show("Invalid Folder Type of " + wa.Name);
				
				
				// The previous form is only hidden; it stays in htForms for reuse.
				if(customForm!=null)
				{
					customForm.Hide();
					customForm=null;
				}

				string		strFN=wa.FormName;
				// The form is created by reflection from a type name in the CalroRen namespace.
				// CreateInstance returns null when no such type exists. The form is hosted inside
				// the main form, not as a top-level window.
				if(strFN.Length>0)
				{
					if(!htForms.ContainsKey(strFN))
					{
						try
						{
							Assembly ass=Assembly.GetExecutingAssembly();
							customForm=(Form) ass.CreateInstance("CalroRen." + strFN);

							if(customForm!=null)
							{
								customForm.TopLevel=false;

								frmControl.AddFormToPanel(customForm);

								htForms.Add(strFN, customForm);
								// Set only when the form is created, so a reused form keeps the
								// Grid it got then.
								customForm.Tag=Grid;

								customForm.Show();
							}
							else
							{
								System.Diagnostics.Debug.WriteLine("Error Creating " + "CalroRen." + strFN);
							}
						}
						catch(Exception exc)
						{
							string	strError="Error creating: " + strFN + " " + exc.ToString();
							System.Diagnostics.Debug.WriteLine(strError);
							MessageBox.Show(strError);
						}
					}
					else
					{
						customForm=(Form)htForms[strFN];
						customForm.Show();
					}
				}
			}
		}

		/// <summary>
		/// Looks in the grandparent folder for the first adjustable whose data type is
		/// bMultiInputAxis128. Returns false if there is none. bChanged is true only when that
		/// item's x axis differs from last2DGax, and then the new axis is stored in both
		/// wa.xAxisToUse and the cache.
		/// </summary>
		private bool SetupMulti2DAxis(WolfAdjustable wa, out bool bChanged)
		{
			bool	bRetVal=false;
			bChanged=false;

			frmMain	frmControl=(frmMain)ParentForm;

			WolfTreeNode	parentFolder=wa.ParentFolder;

			if(parentFolder!=null)
			{
				WolfTreeNode	parentParentFolder=(WolfTreeNode) parentFolder.Parent;

				if(parentParentFolder!=null)
				{
					foreach(WolfAdjustable wax in parentParentFolder.AdjustableItems)
					{
						if(wax.ECUDataType as bMultiInputAxis128!=null)
						{
							GridAxis		tga=wax.GetXAxis(frmControl.MAP);

							if(tga!=last2DGax)
							{
								wa.xAxisToUse=last2DGax=tga;
								bChanged=true;
							}

							bRetVal=true;
							break;
						}
					}
				}
			}

			return bRetVal;
		}

		/// <summary>
		/// Item 0 of the grandparent folder gives the x axis and item 1 gives the y axis. Each is
		/// compared with its cached axis, and any change is stored and makes the result true, so
		/// the caller clears the cached table.
		/// </summary>
		private bool SetupMulti3DAxis(WolfAdjustable wa)
		{
			bool	bRetVal=false;

			frmMain	frmControl=(frmMain)ParentForm;

			WolfTreeNode	parentFolder=wa.ParentFolder;

			if(parentFolder!=null)
			{
				WolfTreeNode	parentParentFolder=(WolfTreeNode) parentFolder.Parent;

				if(parentParentFolder!=null)
				{
					WolfAdjustable	z1=null, z2=null;

					if(parentParentFolder.AdjustableItems.Count>0)
					{
						z1=parentParentFolder.AdjustableItems[0];

						GridAxis		tga=z1.GetXAxis(frmControl.MAP);

						if(tga!=lastGax)
						{
							wa.xAxisToUse=lastGax=tga;
							bRetVal=true;
						}
					}

					if(parentParentFolder.AdjustableItems.Count>1)
					{
						z2=parentParentFolder.AdjustableItems[1];

						GridAxis		tga=z2.SetYAxis(frmControl.MAP);

						if(tga!=lastGay)
						{
							wa.yAxisToUse=lastGay=tga;
							bRetVal=true;
						}
					}
				}
			}

			return bRetVal;
		}

		/// <summary>
		/// Builds the path from the root down, e.g. node "Main" under "Fuel" gives "Fuel &gt;&gt;
		/// Main". Throws on null.
		/// </summary>
		public string getTreeParentString(TreeNode startingNode)
		{
			TreeNode	n=startingNode;

			string		sRetVal=n.Text;

			while(n.Parent!=null)
			{
				string	pnent= n.Parent.Text + " >> ";
				sRetVal=pnent + sRetVal;

				n=n.Parent;
			}
			

			return sRetVal;
		}

		/// <summary>
		/// Only the tree's colours change; the form keeps its own.
		/// </summary>
		public void SetColours(bool light)
		{
			if(light)
			{
				tv.BackColor=Color.White;
				tv.ForeColor=Color.Black;	
			}
			else
			{
				tv.BackColor=Color.Black;
				tv.ForeColor=Color.White;	
			}
		}
	}
}
