/*
 * A dialog compares two byte maps value by value and lists where they differ. Each side is either
 * a file loaded through WolfFileIO or the owning main form's MAP. The radio buttons and Browse
 * buttons fill f1 and f2, and EnableVerify decides whether the compare can start. OnClickVerify
 * picks the byte pair and hands it to DoCompare. DoCompare sizes the progress bar with
 * CountAdjustables, then walks the owner's tree depth-first through RecurseCompare and
 * ProcessNode, adding one row per differing value. The Owner must be a frmMain (or null), or the
 * explicit casts throw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;

namespace CalroRen
{
	public class frmMemDiff : System.Windows.Forms.Form
	{
		/// <summary>
		/// Label text for a side with no file; Load puts it back if a label is empty.
		/// </summary>
		private const string noFile = "File: None Selected";
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox pictureBox_Folder_1;
		private System.Windows.Forms.PictureBox pictureBox_Screen_1;
		private System.Windows.Forms.PictureBox pictureBox_ArrowLR_1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Button browse1;
		private System.Windows.Forms.Button browse2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.RadioButton rbfScreen;
		private System.Windows.Forms.RadioButton rbfFile;
		private System.Windows.Forms.RadioButton rbtScreen;
		private System.Windows.Forms.RadioButton rbtFile;
		private System.Windows.Forms.Button btnDone;
		private System.Windows.Forms.Button btnVerify;
		private System.Windows.Forms.ProgressBar pbProcessing;
		private System.Windows.Forms.Label lblProcessing;
		private System.Windows.Forms.Label lblFile1;
		private System.Windows.Forms.Label lblFile2;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.ListView lvDiff;

		/// <summary>
		/// Shortens a path to a given character count by replacing middle parts with an ellipsis;
		/// used only by GetShortName.
		/// </summary>
		[DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
		private static extern bool PathCompactPathEx([Out] StringBuilder pszOut, string szPath, int cchMax, int dwFlags);

		/// <summary>
		/// Loaded bytes for the left (f1) and right (f2) sides; null until a Browse succeeds, and
		/// EnableVerify treats null or empty as not loaded.
		/// </summary>
		private byte[] f1 = null;
		private byte[] f2 = null;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Running total filled by the recursive CountAdjustables and reset by its parameterless
		/// overload.
		/// </summary>
		private int nodeCount = 0;

		public frmMemDiff()
		{
			InitializeComponent();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMemDiff));
			this.panel1 = new System.Windows.Forms.Panel();
			this.browse1 = new System.Windows.Forms.Button();
			this.rbfScreen = new System.Windows.Forms.RadioButton();
			this.rbfFile = new System.Windows.Forms.RadioButton();
			this.pictureBox_Folder_1 = new System.Windows.Forms.PictureBox();
			this.pictureBox_Screen_1 = new System.Windows.Forms.PictureBox();
			this.lblFile1 = new System.Windows.Forms.Label();
			this.btnDone = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.rbtScreen = new System.Windows.Forms.RadioButton();
			this.rbtFile = new System.Windows.Forms.RadioButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.browse2 = new System.Windows.Forms.Button();
			this.lblFile2 = new System.Windows.Forms.Label();
			this.btnVerify = new System.Windows.Forms.Button();
			this.pictureBox_ArrowLR_1 = new System.Windows.Forms.PictureBox();
			this.lvDiff = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.pbProcessing = new System.Windows.Forms.ProgressBar();
			this.lblProcessing = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.browse1);
			this.panel1.Controls.Add(this.rbfScreen);
			this.panel1.Controls.Add(this.rbfFile);
			this.panel1.Controls.Add(this.pictureBox_Folder_1);
			this.panel1.Controls.Add(this.pictureBox_Screen_1);
			this.panel1.Controls.Add(this.lblFile1);
			this.panel1.Location = new System.Drawing.Point(16, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(232, 112);
			this.panel1.TabIndex = 13;
			// 
			// browse1
			// 
			this.browse1.Location = new System.Drawing.Point(136, 8);
			this.browse1.Name = "browse1";
			this.browse1.TabIndex = 19;
			this.browse1.Text = "Browse...";
			this.browse1.Click += new System.EventHandler(this.OnBrowse1Click);
			// 
			// rbfScreen
			// 
			this.rbfScreen.Location = new System.Drawing.Point(48, 80);
			this.rbfScreen.Name = "rbfScreen";
			this.rbfScreen.Size = new System.Drawing.Size(64, 24);
			this.rbfScreen.TabIndex = 4;
			this.rbfScreen.Text = "Screen";
			this.rbfScreen.Click += new System.EventHandler(this.FromCheck);
			// 
			// rbfFile
			// 
			this.rbfFile.Checked = true;
			this.rbfFile.Location = new System.Drawing.Point(48, 8);
			this.rbfFile.Name = "rbfFile";
			this.rbfFile.Size = new System.Drawing.Size(64, 24);
			this.rbfFile.TabIndex = 3;
			this.rbfFile.TabStop = true;
			this.rbfFile.Text = "PC File";
			this.rbfFile.Click += new System.EventHandler(this.FromCheck);
			// 
			// pictureBox_Folder_1
			// 
			this.pictureBox_Folder_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Folder_1.Image")));
			this.pictureBox_Folder_1.Location = new System.Drawing.Point(8, 0);
			this.pictureBox_Folder_1.Name = "pictureBox_Folder_1";
			this.pictureBox_Folder_1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_Folder_1.TabIndex = 18;
			this.pictureBox_Folder_1.TabStop = false;
			// 
			// pictureBox_Screen_1
			// 
			this.pictureBox_Screen_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Screen_1.Image")));
			this.pictureBox_Screen_1.Location = new System.Drawing.Point(8, 72);
			this.pictureBox_Screen_1.Name = "pictureBox_Screen_1";
			this.pictureBox_Screen_1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_Screen_1.TabIndex = 18;
			this.pictureBox_Screen_1.TabStop = false;
			// 
			// lblFile1
			// 
			this.lblFile1.Location = new System.Drawing.Point(8, 40);
			this.lblFile1.Name = "lblFile1";
			this.lblFile1.Size = new System.Drawing.Size(216, 32);
			this.lblFile1.TabIndex = 32;
			this.lblFile1.Text = "File: None Selected";
			// 
			// btnDone
			// 
			this.btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnDone.Location = new System.Drawing.Point(488, 472);
			this.btnDone.Name = "btnDone";
			this.btnDone.Size = new System.Drawing.Size(88, 24);
			this.btnDone.TabIndex = 11;
			this.btnDone.Text = "Close";
			this.btnDone.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.rbtScreen);
			this.panel2.Controls.Add(this.rbtFile);
			this.panel2.Controls.Add(this.pictureBox1);
			this.panel2.Controls.Add(this.pictureBox3);
			this.panel2.Controls.Add(this.browse2);
			this.panel2.Controls.Add(this.lblFile2);
			this.panel2.Location = new System.Drawing.Point(296, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(232, 112);
			this.panel2.TabIndex = 14;
			// 
			// rbtScreen
			// 
			this.rbtScreen.Location = new System.Drawing.Point(48, 80);
			this.rbtScreen.Name = "rbtScreen";
			this.rbtScreen.TabIndex = 4;
			this.rbtScreen.Text = "Screen";
			this.rbtScreen.Click += new System.EventHandler(this.ToCheck);
			// 
			// rbtFile
			// 
			this.rbtFile.Checked = true;
			this.rbtFile.Location = new System.Drawing.Point(48, 8);
			this.rbtFile.Name = "rbtFile";
			this.rbtFile.Size = new System.Drawing.Size(64, 24);
			this.rbtFile.TabIndex = 3;
			this.rbtFile.TabStop = true;
			this.rbtFile.Text = "PC File";
			this.rbtFile.Click += new System.EventHandler(this.ToCheck);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 21;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(8, 72);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 19;
			this.pictureBox3.TabStop = false;
			// 
			// browse2
			// 
			this.browse2.Enabled = false;
			this.browse2.Location = new System.Drawing.Point(136, 8);
			this.browse2.Name = "browse2";
			this.browse2.TabIndex = 20;
			this.browse2.Text = "Browse...";
			this.browse2.Click += new System.EventHandler(this.OnBrowse2Click);
			// 
			// lblFile2
			// 
			this.lblFile2.Location = new System.Drawing.Point(8, 40);
			this.lblFile2.Name = "lblFile2";
			this.lblFile2.Size = new System.Drawing.Size(216, 32);
			this.lblFile2.TabIndex = 33;
			this.lblFile2.Text = "File: None Selected";
			// 
			// btnVerify
			// 
			this.btnVerify.Location = new System.Drawing.Point(584, 472);
			this.btnVerify.Name = "btnVerify";
			this.btnVerify.Size = new System.Drawing.Size(88, 24);
			this.btnVerify.TabIndex = 12;
			this.btnVerify.Text = "Start Verify";
			this.btnVerify.Click += new System.EventHandler(this.OnClickVerify);
			// 
			// pictureBox_ArrowLR_1
			// 
			this.pictureBox_ArrowLR_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_ArrowLR_1.Image")));
			this.pictureBox_ArrowLR_1.Location = new System.Drawing.Point(256, 56);
			this.pictureBox_ArrowLR_1.Name = "pictureBox_ArrowLR_1";
			this.pictureBox_ArrowLR_1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox_ArrowLR_1.TabIndex = 18;
			this.pictureBox_ArrowLR_1.TabStop = false;
			// 
			// lvDiff
			// 
			this.lvDiff.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
			this.lvDiff.FullRowSelect = true;
			this.lvDiff.HideSelection = false;
			this.lvDiff.Location = new System.Drawing.Point(16, 168);
			this.lvDiff.Name = "lvDiff";
			this.lvDiff.Size = new System.Drawing.Size(656, 296);
			this.lvDiff.TabIndex = 31;
			this.lvDiff.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Folder";
			this.columnHeader1.Width = 107;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Name";
			this.columnHeader2.Width = 163;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Offset";
			this.columnHeader3.Width = 53;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Left Converted";
			this.columnHeader4.Width = 90;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Right Converted";
			this.columnHeader5.Width = 90;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Left Raw";
			this.columnHeader6.Width = 70;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Right Raw";
			this.columnHeader7.Width = 70;
			// 
			// pbProcessing
			// 
			this.pbProcessing.Location = new System.Drawing.Point(320, 136);
			this.pbProcessing.Name = "pbProcessing";
			this.pbProcessing.Size = new System.Drawing.Size(353, 23);
			this.pbProcessing.TabIndex = 32;
			// 
			// lblProcessing
			// 
			this.lblProcessing.Location = new System.Drawing.Point(16, 144);
			this.lblProcessing.Name = "lblProcessing";
			this.lblProcessing.Size = new System.Drawing.Size(64, 16);
			this.lblProcessing.TabIndex = 33;
			this.lblProcessing.Text = "Processing:";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(80, 144);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(232, 16);
			this.lblName.TabIndex = 34;
			// 
			// frmMemDiff
			// 
			this.AcceptButton = this.btnVerify;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnDone;
			this.ClientSize = new System.Drawing.Size(688, 508);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblProcessing);
			this.Controls.Add(this.pbProcessing);
			this.Controls.Add(this.lvDiff);
			this.Controls.Add(this.pictureBox_ArrowLR_1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnDone);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btnVerify);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMemDiff";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Compare File/Screen Maps";
			this.Load += new System.EventHandler(this.frmMemDiff_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Syncs the label and Browse enable states to the radio buttons and resets the list and
		/// progress bar each time the form loads.
		/// </summary>
		private void frmMemDiff_Load(object sender, System.EventArgs e)
		{
			lvDiff.Items.Clear();
			
			if( lblFile1.Text.Length == 0 )
				lblFile1.Text = noFile;

			if( lblFile2.Text.Length == 0 )
				lblFile2.Text = noFile;		

			lblFile1.Enabled = rbfFile.Checked;
			lblFile2.Enabled = rbtFile.Checked;

			browse1.Enabled = rbfFile.Checked;
			browse2.Enabled = rbtFile.Checked;

			pbProcessing.Value = 0;

			EnableVerify();
		}

		/// <summary>
		/// If both sides end up on Screen, the right side is forced back to File, so Screen is
		/// never compared with itself.
		/// </summary>
		private void FromCheck(object sender, System.EventArgs e)
		{
			browse1.Enabled = rbfFile.Checked;

			if( rbfScreen.Checked && rbtScreen.Checked )
			{
				rbtFile.Checked = true;
				browse2.Enabled = true;
			}

			EnableVerify();
		}
		
		/// <summary>
		/// Mirror of FromCheck: a Screen/Screen choice pushes the left side back to File.
		/// </summary>
		private void ToCheck(object sender, System.EventArgs e)
		{
			browse2.Enabled = rbtFile.Checked;

			if( rbfScreen.Checked && rbtScreen.Checked )
			{
				browse1.Enabled = true;
				rbfFile.Checked = true;
			}

			EnableVerify();
		}

		/// <summary>
		/// Only a side set to File needs bytes; a Screen side always passes. Example: left File
		/// with f1 null disables Verify, whatever the right side holds.
		/// </summary>
		private void EnableVerify()
		{
			bool v = true;

			if( rbfFile.Checked ) 
				if( f1 == null || f1.Length == 0 )
					v = false;

			if( rbtFile.Checked )
				if( f2 == null || f2.Length == 0 )
					v = false;

			btnVerify.Enabled = v;
		}

		/// <summary>
		/// Only three source pairs have branches; Screen/Screen has none, because the check
		/// handlers keep it from being selected.
		/// </summary>
		private void OnClickVerify(object sender, System.EventArgs e)
		{
			DialogResult compareFiles = DialogResult.None;

			if ( rbfFile.Checked && rbtFile.Checked )
			{					
				// Check for different lengths
				if ( f1.Length > f2.Length || f2.Length > f1.Length )
				{	
					// Example: 10 and 8 bytes give smallest 8 in the prompt. Answering Yes goes on
					// to DoCompare with both arrays as loaded.
					int smallest = (f1.Length > f2.Length ? f2.Length : f1.Length);
					compareFiles = MessageBox.Show("File 1 is " + f1.Length + " and File 2 is " + f2.Length + " Do you just want to compare the first " + smallest + "bytes", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				
					// if user selects "No" - don't continue
					if  ( compareFiles == DialogResult.No )
					{
						return;
					}

				}
				DoCompare(f1, f2);
			}
			if ( rbfFile.Checked && rbtScreen.Checked ) 
			{
				// With no owner the compare is skipped without any message.
				frmMain main = (frmMain)this.Owner;
				if ( main != null)
					DoCompare(f1, main.MAP);	
			}
			if ( rbfScreen.Checked && rbtFile.Checked ) 
			{
				frmMain main = (frmMain)this.Owner;
				if ( main != null)
					DoCompare(main.MAP, f2);	
			}
		}
	
		/// <summary>
		/// Returns the number of adjustable items in the whole tree, which DoCompare uses as the
		/// progress maximum so each ProcessNode step fits.
		/// </summary>
		private int CountAdjustables()
		{
			nodeCount = 0;
			
			frmMain main = (frmMain)this.Owner;
			if ( main != null)
				CountAdjustables(main.Tree.Nodes);

			return nodeCount;
		}

		// Get a node count
		private void CountAdjustables(TreeNodeCollection nodes)
		{
			// Counts a node's items before its children, the same preorder RecurseCompare uses;
			// every tree node must be a WolfTreeNode for the foreach cast.
			foreach( WolfTreeNode node in nodes )
			{		
				foreach( WolfAdjustable wa in node.AdjustableItems )
				{
					// Make sure all offsets are computed
					wa.Offset = wa.Offset;

					nodeCount++;
				}

				CountAdjustables(node.Nodes);
			}
		}
		private void DoCompare( byte[] src, byte[] dest )
		{
			lvDiff.Items.Clear();
			lvDiff.Refresh();
			System.Diagnostics.Debug.WriteLine("Clearing List");

			pbProcessing.Value = 0;
			pbProcessing.Maximum = 0;
			pbProcessing.Maximum = CountAdjustables();
			
			frmMain main = (frmMain)this.Owner;
			if ( main != null)
				RecurseCompare(main.Tree.Nodes, src, dest);

			// An empty list after the full walk means no raw value differed.
			if( lvDiff.Items.Count == 0 )
				MessageBox.Show( "Maps are identical" );
		}

		/// <summary>
		/// Visits each node before its children, matching the counting order so progress rises in
		/// step.
		/// </summary>
		public void RecurseCompare( TreeNodeCollection nodes, byte[] src, byte[] dest )
		{
			foreach( WolfTreeNode node in nodes )
			{
				ProcessNode(node, src, dest);			
				RecurseCompare(node.Nodes, src, dest );
			}
		}

		public void Online(bool bOnline)
		{

		}

		/// <summary>
		/// Advances the progress bar once per item, not per table cell. Differences are judged on
		/// the raw GetECUValue results, while the SetValue strings only fill the converted columns.
		/// </summary>
		private void ProcessNode( WolfTreeNode wtn, byte[] src, byte[] dest )
		{
			uint v1 = 0;
			uint v2 = 0;

			foreach( WolfAdjustable wa in wtn.AdjustableItems )
			{
				v1 = 0;
				v2 = 0;

				pbProcessing.Value += 1;
				lblName.Text = wa.Name;
				lblName.Refresh();

				if( wa.IsTable )
				{
					for( int x = 0; x < wa.xAxis.Count; x++ )
					{
						for( int y = 0; y < wa.yAxis.Count; y++ )
						{
							// The raw read takes (y, x) while the string call takes (x, y); both
							// run against the same byte array for one cell.
							v1 = wa.GetECUValue(y, x, src );
							string ss1 = wa.SetValue(x, y, src );

							v2 = wa.GetECUValue( y, x, dest );
							string ss2 = wa.SetValue(x, y, dest );

							if( v1 != v2 )
							{
								// Calc offset (row then column, each counted from 1)
								int offSet = wa.GetOffset(y + 1, x + 1);

								ListViewItem itm = lvDiff.Items.Add(wtn.Text);
								itm.SubItems.Add(wa.Name);
								itm.SubItems.Add(offSet.ToString());
								itm.SubItems.Add(ss1);				// Table data
								itm.SubItems.Add(ss2);				// Table data
								itm.SubItems.Add(v1.ToString());
								itm.SubItems.Add(v2.ToString());
								lvDiff.Refresh();
							}
						}
					}
				}
				else
				{
					v1 = wa.GetECUValue( src );
					string s1 = wa.SetValue(src );

					v2 = wa.GetECUValue( dest );
					string s2 = wa.SetValue( dest );

					if( v1 != v2 )
					{
						// A scalar row reports the item's own Offset rather than a cell offset.
						int offSet = wa.Offset;
						ListViewItem itm = lvDiff.Items.Add(wtn.Text);
						itm.SubItems.Add(wa.Name);
						itm.SubItems.Add(offSet.ToString());
						itm.SubItems.Add(s1);
						itm.SubItems.Add(s2);
						itm.SubItems.Add(v1.ToString());
						itm.SubItems.Add(v2.ToString());
						lvDiff.Refresh();
					}
				}

			}
			lblName.Text = "Complete";
			lblName.Refresh();
		}

		/// <summary>
		/// f1 takes whatever OpenFile returns; the label changes only when bytes came back, and
		/// Verify is then rechecked.
		/// </summary>
		private void OnBrowse1Click(object sender, System.EventArgs e)
		{
			bool ok = false;
			f1 = WolfFileIO.OpenFile( null, ref ok );

			if( f1 != null && f1.Length != 0 )
				lblFile1.Text = GetShortName(WolfFileIO.Name, 50);
			
			EnableVerify();
		}

		private void OnBrowse2Click(object sender, System.EventArgs e)
		{
			bool ok = false;
			f2 = WolfFileIO.OpenFile( null, ref ok );
			
			if( f2 != null && f2.Length != 0 )
				lblFile2.Text = GetShortName(WolfFileIO.Name, 50);
			
			EnableVerify();
		}

		/// <summary>
		/// The buffer holds twice maxLen plus two characters; cchMax counts the terminating null,
		/// so the result is at most maxLen - 1 characters. If the call fails, the full path comes
		/// back.
		/// </summary>
		private string GetShortName(string longName, int maxLen)
		{
			StringBuilder szResult = new StringBuilder(maxLen + maxLen + 2);
			if (PathCompactPathEx(szResult, longName, maxLen, 0)) 
				return szResult.ToString();
			else
				return longName;
		}
	}
}
