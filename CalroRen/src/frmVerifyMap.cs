/*
 * Lists map entries found to hold corrupt values and lets the user jump to each entry's folder in
 * the control view. The constructor keeps the frmControlView and the list of BadItem objects. The
 * Load handler fills the list view from them and stores each BadItem in its row's Tag. When the
 * selection changes, that Tag is read back to select the folder with the item's folder ID. BadItem
 * wraps one WolfAdjustable with its out-of-range raw value and allowed maximum, formatted as
 * display strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalroRen
{
    public class frmVerifyMap : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ColumnHeader colFolder;
        private System.Windows.Forms.ColumnHeader colDescription;
        private System.Windows.Forms.ColumnHeader colOffset;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.ListView lv;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.ColumnHeader colRange;
        private System.Windows.Forms.ColumnHeader colMap;
        /// <summary>
        /// Holds the list passed to the constructor. Every element must be a BadItem, or the cast
        /// in OnLoad's foreach throws InvalidCastException.
        /// </summary>
        private ArrayList al;
        private ArrayList myBadItemList
        {
            get { return al; }
            set { al = value; }							
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private frmControlView m_fcv = null;
        public frmVerifyMap(ArrayList bil, frmControlView fcv)
        {
            m_fcv = fcv;			
            InitializeComponent();
            // The list is first read in OnLoad, which runs when the form is shown, so assigning it
            // after InitializeComponent is early enough.
            myBadItemList = bil;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lv = new System.Windows.Forms.ListView();
            this.colFolder = new System.Windows.Forms.ColumnHeader();
            this.colDescription = new System.Windows.Forms.ColumnHeader();
            this.colOffset = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.colRange = new System.Windows.Forms.ColumnHeader();
            this.colMap = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDone = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                 this.colFolder,
                                                                                 this.colDescription,
                                                                                 this.colOffset,
                                                                                 this.colValue,
                                                                                 this.colRange,
                                                                                 this.colMap});
            this.lv.FullRowSelect = true;
            this.lv.Location = new System.Drawing.Point(16, 56);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(792, 304);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.SelectedIndexChanged += new System.EventHandler(this.OnItemChanged);
            // 
            // colFolder
            // 
            this.colFolder.Text = "Location";
            this.colFolder.Width = 258;
            // 
            // colDescription
            // 
            this.colDescription.Text = "Description";
            this.colDescription.Width = 147;
            // 
            // colOffset
            // 
            this.colOffset.Text = "Offset";
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            // 
            // colRange
            // 
            this.colRange.Text = "Raw Value Range";
            this.colRange.Width = 104;
            // 
            // colMap
            // 
            this.colMap.Text = "Map Loaction";
            this.colMap.Width = 83;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(640, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "The Following Items have been determined to contain corrupt values. Click on the " +
                "Selection to go to the respective Folder.";
            // 
            // btnDone
            // 
            this.btnDone.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDone.Location = new System.Drawing.Point(736, 376);
            this.btnDone.Name = "btnDone";
            this.btnDone.TabIndex = 2;
            this.btnDone.Text = "Done";
            this.btnDone.Click += new System.EventHandler(this.OnDone);
            // 
            // frmVerifyMap
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btnDone;
            this.ClientSize = new System.Drawing.Size(832, 430);
            this.ControlBox = false;
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmVerifyMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verify Loaded Map";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);

        }
        #endregion

        private void OnLoad(object sender, System.EventArgs e)
        {
            // Clearing first keeps a repeated Load from duplicating rows.
            lv.Items.Clear();
            ListViewItem lvi;
            foreach(BadItem s in myBadItemList)
            {
                // Add main item to list view and tag it with the bad item.
                lvi = lv.Items.Add(s.strLoc);
                // Tag links the row back to its BadItem, so OnItemChanged can get the folder ID
                // without searching.
                lvi.Tag = s;
                // Sub-items fill the columns after Location in order: Description, Offset, Value,
                // then Raw Value Range.
                lvi.SubItems.Add(s.strName);
                lvi.SubItems.Add(s.strOffset);
                lvi.SubItems.Add(s.strValue);
                lvi.SubItems.Add(s.strRange);
            }			
        }

        private void OnDone(object sender, System.EventArgs e)
        {
            Close();
        }

        private void OnItemChanged(object sender, System.EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, so an empty selection
            // is ignored. MultiSelect is off, so index 0 is the only selected row.
            if(lv.SelectedItems.Count > 0)
            {
                int index = lv.SelectedItems[0].Index;
                ListViewItem lvi = lv.Items[index];
                BadItem bi = ((BadItem)lvi.Tag);
                // m_fcv is set only in the constructor and must not be null here.
                m_fcv.SelectTreeItem(m_fcv.FindFolder(bi.FolderID));
            }
        }
    }

    public class BadItem
    {
        private uint w;
        private uint m;
        private string s;
        private WolfAdjustable m_wa;
        /// <summary>
        /// wrong and max are raw values kept only for display; location becomes the text of the
        /// Location column.
        /// </summary>
        public BadItem(WolfAdjustable wa, uint wrong, uint max, string location)
        {
            m_wa = wa;
            w = wrong;
            m = max;
            s = location;
        }

        public string strLoc
        {
            get { return s.ToString(); }
        }
        public string strName
        {
            get { return m_wa.Name; }
        }
        public string strValue
        {
            get{return w.ToString();}
        }
        public string strOffset
        {
            get{return m_wa.Offset.ToString();}
        }
        public string strRange
        {
            // The range always starts at 0, e.g. a max of 255 gives "0-255".
            get{return "0-" + m.ToString();}
        }
        /// <summary>
        /// Offset and FolderID are read from the wrapped WolfAdjustable on each call rather than
        /// stored in BadItem.
        /// </summary>
        public ushort Offset
        {
            get { return m_wa.Offset; }
        }
        public ushort FolderID
        {
            get { return m_wa.FolderID; }
        }
    }

}
