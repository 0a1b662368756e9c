/*
 * Extends a WinForms tree node into a folder that owns a list of adjustable items, keeps grid row
 * and column bookkeeping, and may hold a data table. A per-cell style array is allocated on the
 * first style write, sized from the first item's axes. The multi-input setup methods scan the item
 * list in order, find a bMultiInputVariable, and pass the data type it derives from a map to a
 * later switch point or hysteresis item. The file also has a typed item collection with lookup by
 * name, a small progress dialog and a one-method interface.
 */
using System;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;
using C1.Win.C1FlexGrid;
using GALDALOR.Instruments;
using System.Collections;
using System.Diagnostics;
using System.Data;

namespace CalroRen
{
		public class WolfTreeNode: System.Windows.Forms.TreeNode {
			private bool s = false;

			private int m_depth;
			/// <summary>
			/// The last and current row and column start at -1, while the saved row and column
			/// start at 1.
			/// </summary>
			private int lr = -1;

			public bool StateChanged {
				get { return s; }
				set { s = value; }
			}

			public int LastRow {
				get { return lr; }
				set { lr = value; }
			}

			private int lc = -1;

			public int LastCol {
				get { return lc; }
				set { lc = value; }
			}

			private int sr = 1;

			public int SavedRow {
				get { return sr; }
				set { sr = value; }
			}

			private int sc = 1;

			public int SavedCol {
				get { return sc; }
				set { sc = value; }
			}

			private int cr = -1;

			public int CurrentRow {
				get { return cr; }
				set { cr = value; }
			}

			private int cc = -1;

			public int CurrentCol {
				get { return cc; }
				set { cc = value; }
			}

			private double ll = -1;

			public double LastLoad {
				get { return ll; }
				set { ll = value;}
			}

			private int p = 0;

			public int PointIdx {
				get { return p; }
				set { p = value; }
			}

			private string f = null;

			public string FormName {
				get {return f;}
				set {f = value;}
			}

			private WolfAdjustables ai = new WolfAdjustables();
		
			public WolfAdjustables AdjustableItems {
				get { return ai; }
			}

			/// <summary>
			/// Indexed [row, col], where rows follow the first adjustable's y axis and columns
			/// follow its x axis.
			/// </summary>
			C1.Win.C1FlexGrid.CellStyle[,] ca = null;

			/// <summary>
			/// On the first call the array is sized from the first adjustable, so yAxis 16 and
			/// xAxis 20 give a 16x20 array. An empty collection or an out-of-range cell throws, and
			/// the catch turns that into a message box.
			/// </summary>
			public void SetStyle(int row, int col, C1.Win.C1FlexGrid.CellStyle cs) {
				try {
					if(ca == null) {
						WolfAdjustable wawk = (WolfAdjustable)AdjustableItems[0];
						if(wawk != null) {
							ca = new CellStyle[wawk.yAxis.Count, wawk.xAxis.Count];
						}
					}
					if(ca != null) 
						ca[row, col] = cs;
				}
				catch {
					MessageBox.Show("Set Style Fault");
				}
			}

			/// <summary>
			/// Returns null until SetStyle has allocated the array. An out-of-range index here is
			/// not caught.
			/// </summary>
			public C1.Win.C1FlexGrid.CellStyle GetStyle(int row, int col) {
				C1.Win.C1FlexGrid.CellStyle cs = null;
				if(ca != null) 
					cs = ca[row, col];
				else
					System.Diagnostics.Debug.WriteLine("ca is null!");
				return cs;
			}

		
			private WolfDataTable dt = null;

			public WolfDataTable DataTable {
				get { return dt; }
				set { dt = value; }
			}

			public bool HasTable {
				get { return dt == null ? false : true; }
			}

			/// <summary>
			/// True only when a switch point or hysteresis item comes after a bMultiInputVariable.
			/// For example, [SwitchPoint, Variable, Hysteresis] gives true, but [SwitchPoint,
			/// Variable] gives false.
			/// </summary>
			public bool ContainsMultiInput() {
				bool found = false;
				
				for(int i=0;i<AdjustableItems.Count;i++) {
					if(found == false) {
						if(AdjustableItems[i].ECUDataType is bMultiInputVariable) 
							found = true;
					}
					else {
						if(AdjustableItems[i].ECUDataType is bMultiInputSwitchPoint || AdjustableItems[i].ECUDataType is bMultiInputHysteresis)
							return true;
					}
				}
					

				return false;
			}

			public bool IsFuelMap {
				// The match is a case-insensitive substring test on the node text, so "Main Fuel
				// Map 2" counts.
				get {return this.Text.ToUpper().IndexOf("FUEL MAP") == -1 ? false : true;}
			}

			public bool IsIgnitionMap {
				get { return this.Text.ToUpper().IndexOf("IGNITION MAP") == -1 ? false : true; }
			}

			/// <summary>
			/// Only the first item decides, and an empty folder gives false.
			/// </summary>
			public bool IsRTDFolder {
				get {
					bool ret = false;
					if(AdjustableItems.Count > 0) 
						ret = AdjustableItems[0].IsRTD;
					return ret;
				}
			}

			/// <summary>
			/// The switch point must come right after the variable. Only the first such adjacent
			/// pair is set up, and the bound Count-1 keeps i+1 in range.
			/// </summary>
			public bool SetupMultiInputVariable(byte[] map) {
				bool ret = false;
				for(int i=0;i<AdjustableItems.Count-1;i++) {
					
						if((AdjustableItems[i].ECUDataType is bMultiInputVariable) && (AdjustableItems[i+1].ECUDataType is bMultiInputSwitchPoint)) {
							WolfDataType wdt = AdjustableItems[i].GetAssociatedDataType(map);
							AdjustableItems[i+1].ECUDataTypeToUse = wdt;
							ret = true;
							break;	
						}
					
			
				}
				return ret;
			}

			/// <summary>
			/// The hysteresis item need not be adjacent. It receives the type from the first
			/// variable, and only the first hysteresis item after that variable is set.
			/// </summary>
			public bool SetupHysterisisInputVariable(byte[] map) {
				bool ret = false;
				bool found = false;
				WolfDataType Save = null;
				for(int i=0;i<AdjustableItems.Count;i++) {
					if(found == false) {
						if(AdjustableItems[i].ECUDataType is bMultiInputVariable) {
							Save = AdjustableItems[i].GetAssociatedDataType(map);
							found = true;
						}
					}
					else {
						if(AdjustableItems[i].ECUDataType is bMultiInputHysteresis) {
							AdjustableItems[i].ECUDataTypeToUse = Save;
							ret = true;
							break;	
						}
					}
			
				}
				return ret;
			}

			public void DeleteAdjustable(WolfAdjustable adj) {
				ai.Remove(adj);
			}

			public WolfAdjustable FirstAdjustable {
				get {
					WolfAdjustable ret = null;
					if(ai.Count > 0)
						ret = ((WolfAdjustable)ai[0]);
					return ret;
				}
			}

			/// <summary>
			/// Sets the item's back-reference to this folder before adding it, then returns the
			/// item's index in the collection.
			/// </summary>
			public int AddAdjustable(WolfAdjustable adj) {
				adj.ParentFolder = this;
				return ai.Add(adj);
			}

			int folderid = 0;
			string strFolderID = "";
			string strVersionFrom = "";

			public int FolderID {
				get {return folderid;}
				set {folderid = value;}
			}

		
			public int Depth {
				get { return m_depth; }
			}

			enum AdminType {
				AT_TRUE		= 0,		
				AT_FALSE		= 1,	
				AT_ADMIN	= 2
			}

		
			/// <summary>
			/// The address is parsed as hex if it contains "0X" after uppercasing, and as decimal
			/// otherwise. For example, "0x1A" gives 26 and "300" gives 300. An empty, non-numeric
			/// or over-65535 address leaves FolderID at 0.
			/// </summary>
			public WolfTreeNode(int depth, string name, string address, string visibility, string versionfrom, string strForm)	{
				m_depth = depth;
				this.Text = name;
				strFolderID = address;
				FormName = strForm;
				if (strFolderID.Length != 0)
				{
					try
					{
						strFolderID = strFolderID.ToUpper();
						if (strFolderID.IndexOf("0X") != -1)
							folderid = Convert.ToUInt16(strFolderID, 16);
						else
							folderid = Convert.ToUInt16(strFolderID, 10);
					}
					catch { Debug.WriteLine("Error Converting strFolderID"); }
				}
				strVersionFrom = versionfrom;
			}

			/// <summary>
			/// Leaves the depth and FolderID at 0 and FormName null.
			/// </summary>
			public WolfTreeNode(string name) {
				this.Text = name;	
			}

			/// <summary>
			/// Compares names case-insensitively and stops at the first match. If nothing matches,
			/// it returns null and sets Row to -1.
			/// </summary>
			public WolfAdjustable FindControlName(String strName, out Int32 Row) {
				WolfAdjustable found = null;
				Row = -1;
				for(int i=0;i<AdjustableItems.Count;i++) {
					
					WolfAdjustable wa = ((WolfAdjustable)AdjustableItems[i]);
					if(strName.ToUpper() == wa.ControlName.ToUpper()) {
						found = wa;
						Row = i;
						break;
					}
				}
				return found;
			}
		}

		/// <summary>
		/// Holds WolfAdjustable items in insertion order, so indexes match the folder's rows.
		/// </summary>
		public class WolfAdjustables:System.Collections.CollectionBase {
			public WolfAdjustable this[int index] {
				get {return (WolfAdjustable)List[index];}
				set {List[index] = value;}
			}

			/// <summary>
			/// Uses the same case-insensitive first-match rule as FindControlName, and returns null
			/// rather than throwing when no item matches.
			/// </summary>
			public WolfAdjustable this[string strName] {
				get {
						WolfAdjustable adj = null;
						for(int i = 0;i<List.Count;i++) {
							WolfAdjustable wawk = (WolfAdjustable)List[i];
							if(strName.ToUpper()==wawk.ControlName.ToUpper()) {
								adj = wawk;
								break;
							}
						}
						return adj;
					}
			}

			public int Add(WolfAdjustable wa) {
				return List.Add(wa);
			}
			public void Remove(WolfAdjustable wa) {
				List.Remove(wa);
			}
		}

		/// <summary>
		/// Topmost fixed dialog with no control box. Callers set the count through the write-only
		/// Num property and move the bar through Bar.
		/// </summary>
		public class RemainingWrites : System.Windows.Forms.Form {
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.Label lblNum;
			private ExtendedDotNET.Controls.Progress.ProgressBar pbRemaining;

			public int Num {
				set {lblNum.Text = value.ToString();}
			}

			public ExtendedDotNET.Controls.Progress.ProgressBar Bar {
				get {return pbRemaining;}
			}
	
			private System.ComponentModel.Container components = null;
	
			public RemainingWrites() {
				
				InitializeComponent();
			}

		
			protected override void Dispose( bool disposing ) {
				if( disposing ) {
					if (components != null) {
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}

			 void InitializeComponent() {
				this.label1 = new System.Windows.Forms.Label();
				this.lblNum = new System.Windows.Forms.Label();
				this.pbRemaining = new ExtendedDotNET.Controls.Progress.ProgressBar();
				this.SuspendLayout();
				// 
				// label1
				// 
				this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.label1.Location = new System.Drawing.Point(40, 32);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(128, 24);
				this.label1.TabIndex = 1;
				this.label1.Text = "ECU Writes Remaining:";
				// 
				// lblNum
				// 
				this.lblNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.lblNum.Location = new System.Drawing.Point(184, 32);
				this.lblNum.Name = "lblNum";
				this.lblNum.Size = new System.Drawing.Size(48, 16);
				this.lblNum.TabIndex = 2;
				this.lblNum.Text = "0";
				// 
				// pbRemaining
				// 
				this.pbRemaining.BarOffset = 1;
				this.pbRemaining.Caption = "Progress";
				this.pbRemaining.CaptionColor = System.Drawing.Color.Black;
				this.pbRemaining.CaptionMode = ExtendedDotNET.Controls.Progress.ProgressCaptionMode.Percent;
				this.pbRemaining.CaptionShadowColor = System.Drawing.Color.White;
				this.pbRemaining.ChangeByMouse = false;
				this.pbRemaining.DashSpace = 2;
				this.pbRemaining.DashWidth = 5;
				this.pbRemaining.Edge = ExtendedDotNET.Controls.Progress.ProgressBarEdge.Convex;
				this.pbRemaining.EdgeColor = System.Drawing.Color.Gray;
				this.pbRemaining.EdgeLightColor = System.Drawing.Color.LightGray;
				this.pbRemaining.EdgeWidth = 1;
				this.pbRemaining.FloodPercentage = 0.2F;
				this.pbRemaining.FloodStyle = ExtendedDotNET.Controls.Progress.ProgressFloodStyle.Flood;
				this.pbRemaining.Invert = false;
				this.pbRemaining.Location = new System.Drawing.Point(24, 56);
				this.pbRemaining.MainColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(255)), ((System.Byte)(0)));
				this.pbRemaining.Maximum = 100;
				this.pbRemaining.Minimum = 0;
				this.pbRemaining.Name = "pbRemaining";
				this.pbRemaining.Orientation = ExtendedDotNET.Controls.Progress.ProgressBarDirection.Ascending;
				this.pbRemaining.ProgressBackColor = System.Drawing.Color.White;
				this.pbRemaining.ProgressBarStyle = ExtendedDotNET.Controls.Progress.ProgressStyle.Bar;
				this.pbRemaining.SecondColor = System.Drawing.Color.White;
				this.pbRemaining.Shadow = true;
				this.pbRemaining.ShadowOffset = 1;
				this.pbRemaining.Size = new System.Drawing.Size(208, 16);
				this.pbRemaining.Step = 1;
				this.pbRemaining.TabIndex = 3;
				this.pbRemaining.TextAntialias = true;
				this.pbRemaining.Value = 0;
				// 
				// RemainingWrites
				// 
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
				this.BackColor = System.Drawing.SystemColors.ActiveCaption;
				this.ClientSize = new System.Drawing.Size(254, 116);
				this.ControlBox = false;
				this.Controls.Add(this.pbRemaining);
				this.Controls.Add(this.lblNum);
				this.Controls.Add(this.label1);
				this.ForeColor = System.Drawing.Color.White;
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "RemainingWrites";
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = "ECU Remaining Writes";
				this.TopMost = true;
				this.ResumeLayout(false);
			}
		}
		public interface IMRUClient
		{
			void OpenMRUFile(string fileName);
		}
}
