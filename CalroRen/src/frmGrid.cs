/*
 * Shows one tree node's data as an editable C1FlexGrid, either as a table indexed by two axes or
 * as a three-column list of single adjustable items, and turns each edit into byte writes.
 * ChangeGrid binds the node's DataTable, sets styles and colours, and stores the node in
 * fgMain.Tag, which every other method reads back. Edits arrive through grid events, key presses
 * or the change dialog. They update the grid and the WolfAdjustable, record undo data in a stack
 * shared by all instances, pass offset and bytes to the static OnAddToQueue subscribers, then
 * raise OnAfterGridChange. Live values sent to frmGrid_HighlightCurrent mark the matching table
 * cell, and in trace mode they leave a grey trail.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Runtime;
using System.Globalization;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;

namespace CalroRen
{
	public class frmGrid : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label lblSelectedGrid;
		public C1.Win.C1FlexGrid.C1FlexGrid fgMain;
		/// <summary>
		/// Names of the cell styles that frmGrid_Load creates and that the other methods look up by
		/// name.
		/// </summary>
		private const string strTop		= "topsidec";
		private const string strGrey	= "greycell";
		private const string strBlue	= "bluecell";
		private const string strHeading	= "headingc";
		private const string strData	= "datac";
		private const string strCurrent	= "Current";
		/// <summary>
		/// Change dialog shared by ChangeMultiple and ChangeSingle. It is created in frmGrid_Load,
		/// so those methods need the form to have loaded first.
		/// </summary>
		private frmGridMultiChange gmc = null;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Last mode passed to RefreshGrid: true paints cells by value, false paints them white.
		/// </summary>
		private bool m_bColour = true;
		/// <summary>
		/// Style that marks the live cell when trace is off or on hold. RefreshGrid makes it white
		/// in colour mode and cyan otherwise.
		/// </summary>
		private CellStyle currentStyle = null;
		/// <summary>
		/// Gray style that greyCell puts on each cell the trace passes through.
		/// </summary>
		private CellStyle traceStyle = null;
		/// <summary>
		/// When set, frmGrid_HighlightCurrent scrolls the grid and moves the selection to the live
		/// cell. HandleTraceState sets it only on entering TRACE_ON.
		/// </summary>
		private bool so = false;

		public bool ScrollOn
		{
			get{ return so; }
			set{ so = value;}
		}

        private frmMain m;

        public frmMain Main
        {
            get { return m; }
            set { m = value; }
        }

		public delegate void GridChanged( WolfTreeNode wtn  );
		
		/// <summary>
		/// Static handler list behind OnAfterGridChange, shared by every frmGrid. It is invoked
		/// with the current node after a value changes.
		/// </summary>
		private static event GridChanged z;
	
		/// <summary>
		/// Add and remove lock on the type because the handler list is static.
		/// </summary>
		public static event GridChanged OnAfterGridChange
		{
			add{ lock(typeof(frmGrid)){ z += value; } }
			remove{ lock(typeof(frmGrid)){ z -= value; } }
		}

		/// <summary>
		/// Graph that is told which point is selected and which columns are shown, for 2D items.
		/// </summary>
		private frmGraph fg;
		public frmGraph Graph
		{
			get{ return fg; }
			set{ fg = value; }
		}

		/// <summary>
		/// Wires the grid events in code. OnAfterSelChanged is also removed and re-added by
		/// ChangeGrid around rebinding.
		/// </summary>
		public frmGrid()
		{
			InitializeComponent();
			fgMain.AfterEdit +=new RowColEventHandler(fgMain_AfterEdit);
			fgMain.ValidateEdit +=new ValidateEditEventHandler(fgMain_ValidateEdit);
			fgMain.KeyDown +=new KeyEventHandler(fgMain_KeyDown);
			fgMain.KeyUp +=new KeyEventHandler(fgMain_KeyUp);
			fgMain.DoubleClick +=new EventHandler(fgMain_DoubleClick);
			fgMain.Leave +=new EventHandler(fgMain_Leave);
			fgMain.KeyPress +=new KeyPressEventHandler(fgMain_KeyPress);
			fgMain.MouseDown +=new MouseEventHandler(fgMain_MouseDown);
			fgMain.SetupEditor +=new RowColEventHandler(fgMain_SetupEditor);
			fgMain.RowColChange +=new EventHandler(fgMain_ColChanged);
			fgMain.BeforeEdit +=new RowColEventHandler(fgMain_BeforeEdit);
			fgMain.OwnerDrawCell +=new OwnerDrawCellEventHandler(fgMain_OwnerDrawCell);
			fgMain.AfterSelChange +=new RangeEventHandler(OnAfterSelChanged);
		}

		#region UndoRedo

		/// <summary>
		/// One undo step: a list of UndoItem byte blocks that Ctrl+Z sends back together.
		/// </summary>
		internal sealed class UndoTransaction : System.Collections.ArrayList
		{
			public void Add(ushort o, byte [] d)
			{
				UndoItem u = new UndoItem(o, d);
				base.Add(u);
			}
		}

		/// <summary>
		/// Bytes that sat at a memory offset before a change; undo resends them unchanged.
		/// </summary>
		internal sealed class UndoItem
		{
			ushort o;
			byte [] d;
            
			public ushort Offset
			{
				get { return o; }
			}
			public byte [] Data
			{
				get { return d; }
			}

			public UndoItem(ushort offset, byte [] data)
			{
				o = offset;
				d = data;
			}
		}
		
		/// <summary>
		/// Both fields refer to one static stack. Stack.Synchronized wraps sharedUndoStack rather
		/// than copying it, so every frmGrid pushes to and pops from the same undo history.
		/// </summary>
		private static Stack sharedUndoStack = new Stack();
		private Stack undoStack = Stack.Synchronized(sharedUndoStack);

		#endregion
		
		/// <summary>
		/// Set by fgMain_KeyDown when it consumes a key, so the KeyPress that follows is marked
		/// handled and the grid does not take the character as typed input. Each KeyPress clears
		/// it.
		/// </summary>
		private bool swallowEvent = false;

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
            this.lblSelectedGrid = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.fgMain = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.fgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelectedGrid
            // 
            this.lblSelectedGrid.BackColor = System.Drawing.Color.Black;
            this.lblSelectedGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectedGrid.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedGrid.ForeColor = System.Drawing.Color.White;
            this.lblSelectedGrid.Location = new System.Drawing.Point(0, 0);
            this.lblSelectedGrid.Name = "lblSelectedGrid";
            this.lblSelectedGrid.Size = new System.Drawing.Size(608, 24);
            this.lblSelectedGrid.TabIndex = 2;
            this.lblSelectedGrid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fgMain
            // 
            this.fgMain.ColumnInfo = "10,1,0,0,0,85,Columns:";
            this.fgMain.Location = new System.Drawing.Point(24, 32);
            this.fgMain.Name = "fgMain";
            this.fgMain.Rows.DefaultSize = 17;
            this.fgMain.Size = new System.Drawing.Size(528, 120);
            this.fgMain.TabIndex = 3;
            // 
            // frmGrid
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(608, 184);
            this.Controls.Add(this.fgMain);
            this.Controls.Add(this.lblSelectedGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(240, 440);
            this.Name = "frmGrid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmGrid";
            this.Load += new System.EventHandler(this.frmGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fgMain)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Creates the dialog and the named styles. Each style is added only when the grid has none
		/// of that name, so loading again keeps existing settings.
		/// </summary>
		private void frmGrid_Load(object sender, System.EventArgs e)
		{
            gmc = new frmGridMultiChange();
            
            // With the built-in focus rectangle off and owner drawing on, fgMain_OwnerDrawCell
            // draws the cursor frame itself.
            this.fgMain.FocusRect = FocusRectEnum.None;
            this.fgMain.DrawMode = DrawModeEnum.OwnerDraw;
            this.fgMain.AllowDragging = AllowDraggingEnum.None;
            this.fgMain.AllowSorting = AllowSortingEnum.None;

            CellStyle cscTop = null;
            if (!this.fgMain.Styles.Contains(strTop))
            {
                cscTop = this.fgMain.Styles.Add(strTop);

                cscTop.TextAlign = TextAlignEnum.CenterCenter;
            }

            if (!this.fgMain.Styles.Contains(strGrey))
            {
                CellStyle csgCell = this.fgMain.Styles.Add(strGrey);
                csgCell.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
                csgCell.TextAlign = TextAlignEnum.RightCenter;
                csgCell.Border.Color = System.Drawing.Color.Black;
            }

            if (!this.fgMain.Styles.Contains(strBlue))
            {
                CellStyle csbCell = this.fgMain.Styles.Add(strBlue);
                csbCell.BackColor = System.Drawing.Color.SteelBlue;
                csbCell.TextAlign = TextAlignEnum.CenterCenter;
            }

            if (!this.fgMain.Styles.Contains(strHeading))
            {
                CellStyle cshGrid = this.fgMain.Styles.Add(strHeading);
                cshGrid.TextEffect = TextEffectEnum.Flat;
                cshGrid.TextAlign = TextAlignEnum.CenterCenter;
            }

            if (!this.fgMain.Styles.Contains(strData))
            {
                CellStyle csdGrid = this.fgMain.Styles.Add(strData);
                csdGrid.TextAlign = TextAlignEnum.CenterCenter;
                csdGrid.Border.Color = System.Drawing.Color.Black;
            }

            if (!this.fgMain.Styles.Contains(strCurrent))
            {
                this.currentStyle = this.fgMain.Styles.Add(strCurrent);
                this.currentStyle.TextAlign = TextAlignEnum.CenterCenter;
                this.currentStyle.BackColor = System.Drawing.Color.White;
            }
            if (!this.fgMain.Styles.Contains("Trace"))
            {
                this.traceStyle = this.fgMain.Styles.Add("Trace");
                this.traceStyle.TextAlign = TextAlignEnum.CenterCenter;
                this.traceStyle.BackColor = System.Drawing.Color.Gray;
            }
		}

        /// <summary>
        /// Only the cursor cell is drawn here: its normal content first, then a 2-pixel black frame
        /// inset by one pixel. For a 100 by 20 cell the rectangle is 97 by 17. Other cells get
        /// default drawing because Handled stays false.
        /// </summary>
        private void fgMain_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			if (e.Row == this.fgMain.Row && e.Col == this.fgMain.Col)
			{
				Pen p = new Pen(System.Drawing.Color.Black, 2);
				e.DrawCell(DrawCellFlags.All);
				int width, height;
				width = e.Bounds.Right - e.Bounds.Left - 3;
				height = e.Bounds.Bottom - e.Bounds.Top - 3;
				e.Graphics.DrawRectangle(p, e.Bounds.Left + 1, e.Bounds.Top + 1, width, height);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Shows the caption with two leading spaces and gives the grid focus, so keys go straight
		/// to it.
		/// </summary>
		public void AfterSelect(string s)
		{
            this.lblSelectedGrid.Text = "  " + s;
			this.fgMain.Focus();
		}

		/// <summary>
		/// Repaints every data cell from its value, or in plain white, skipping row 0 and column 0.
		/// Redraw is off during the loops so the grid paints once at the end. A missing node, or
		/// one with no items, only updates currentStyle.
		/// </summary>
		public void RefreshGrid(bool bColour)
		{
            m_bColour = bColour;
            if (currentStyle != null)
                if (m_bColour)
                    currentStyle.BackColor = System.Drawing.Color.White;
                else
                    currentStyle.BackColor = System.Drawing.Color.Cyan;

			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;

			WolfAdjustable wa = wtn.FirstAdjustable;

			fgMain.Redraw = false;
			if (bColour)
			{
                for (int xAxis = 1; xAxis < this.fgMain.Rows.Count; xAxis++)
                {
                    for (int yAxis = 1; yAxis < this.fgMain.Cols.Count; yAxis++)
                        colourCell(xAxis, yAxis, wa);
                }
			}
			else
			{
                for (int xAxis = 1; xAxis < this.fgMain.Rows.Count; xAxis++)
                {
                    for (int yAxis = 1; yAxis < this.fgMain.Cols.Count; yAxis++)
                        NocolourCell(xAxis, yAxis, wa);
                }
			}
			fgMain.Redraw = true;
		}

		/// <summary>
		/// Fills the live-data view, only for the node whose FolderID is 0xffff. Row i+1 gets item
		/// i: column 1 the raw number and column 2 the formatted text, both read from readArea
		/// through the item's RTDataType.
		/// </summary>
		public void RefreshRTD(byte[] readArea)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn != null && wtn.FolderID == 0xffff)
			{
				int i = 1;
				foreach (WolfAdjustable wa in wtn.AdjustableItems)
				{
					uint val = 0;
					TableItem ti = (TableItem)wa.Tag;
					string str = ti.RTDataType.FormattedValue(readArea, ref val);
					fgMain[i, 1] = val.ToString();
					fgMain[i++, 2] = str;
				}
			}
		}

		/// <summary>
		/// Binds a node to the grid and lays it out. The node goes into fgMain.Tag first, because
		/// every handler reads it from there. The selection handler is detached while the data
		/// source and fixed counts change, so no selection event sees a half-built grid.
		/// </summary>
		public void ChangeGrid(WolfTreeNode wtn)
		{
			fgMain.Tag = wtn;
			fgMain.Show();
			fgMain.AfterSelChange -= new RangeEventHandler(OnAfterSelChanged);
			fgMain.DataSource = wtn.DataTable;
			WolfAdjustable wa = wtn.FirstAdjustable;
			// A heading row or column is fixed only when the matching axis exists.
			fgMain.Rows.Fixed = (wa.xAxis == null ? 0 : 1);
			fgMain.Cols.Fixed = (wa.yAxis == null ? 0 : 1);
			fgMain.AfterSelChange += new RangeEventHandler(OnAfterSelChanged);

			// Every cell first gets the centred top style; the branches below then restyle parts
			// of the grid.
			CellStyle csgCell = this.fgMain.Styles[strTop];
			CellRange crg = this.fgMain.GetCellRange(0, 0, this.fgMain.Rows.Count-1, this.fgMain.Cols.Count-1);
			crg.Style = csgCell;
			
			if (wtn.FirstAdjustable.IsTable)
			{
				GridAxis axisToUse = wa.xAxis;
				GridAxis axisToUse2 = wa.yAxis;
				// Multi-input tables may name other axes to display; those replace the normal axes
				// only when they are set.
				if(wa.IsMulti3DInputAxis || wa.IsMulti2DInputAxis )
				{
					if(wa.xAxisToUse != null)
						axisToUse = wa.xAxisToUse;
					if(wa.yAxisToUse != null)
						axisToUse2 = wa.yAxisToUse;
				}

				// The corner text is "x/y" when both axes have text, just x when only x has text,
				// and empty otherwise.
				string str = "";
				if(axisToUse.Text.Length != 0 && axisToUse2.Text.Length != 0)
					str = axisToUse.Text + "/" + axisToUse2.Text;
				else if(axisToUse.Text.Length != 0)
					str = axisToUse.Text;
				fgMain[0, 0] = str;
					
                // Row headings go in reversed. Row x shows Data[Count - x], so with 3 values row 1
                // shows Data[2] and row 3 shows Data[0]. getOffset uses the same bottom-up order
                // when it maps a row to memory.
                for (int x = axisToUse2.Count; x > 0; x--)
					fgMain[x, 0] = axisToUse2.Data[axisToUse2.Count - x].ToString();
                fgMain.AutoSizeCols(0, 0, fgMain.Rows.Count-1, 0, 5, AutoSizeFlags.IgnoreHidden);
                fgMain.AutoSizeCols(0, 1, fgMain.Rows.Count-1, fgMain.Cols.Count-1, 5, AutoSizeFlags.IgnoreHidden);
				fgMain.Redraw = false;
                for (int xAxis = 1; xAxis < this.fgMain.Rows.Count; xAxis++)
                {
                    for (int yAxis = 1; yAxis < this.fgMain.Cols.Count; yAxis++)
						colourCell(xAxis, yAxis, wa);
                }
                fgMain.Redraw = true;
            }
            else
            {
                // List layout: the name, value and blue columns each take a third of the form
                // width, and only column 1 stays editable.
                this.fgMain.Cols[0].Width = this.Size.Width / 3 - 1;
                this.fgMain.Cols[1].Width = this.Size.Width / 3 - 1;
                this.fgMain.Cols[2].Width = this.Size.Width / 3 - 1;

                CellStyle csgHeading = this.fgMain.Styles[strHeading];
                CellRange crgHeading = this.fgMain.GetCellRange(0, 0, 0, 2);
                crgHeading.Style = csgHeading;

                this.fgMain.Cols[0].AllowEditing = false;
                CellRange crg0 = this.fgMain.GetCellRange(0, 0, this.fgMain.Rows.Count-1, 0);
                crg0.Style = this.fgMain.Styles[strGrey];

                CellStyle csCell = this.fgMain.Styles[strData];
                CellRange crg1 = this.fgMain.GetCellRange(1, 1, this.fgMain.Rows.Count-1, 1);
                crg1.Style = csCell;

                this.fgMain.Cols[2].AllowEditing = false;
                CellRange crg2 = this.fgMain.GetCellRange(1, 2, this.fgMain.Rows.Count-1, 2);
                crg2.Style = this.fgMain.Styles[strBlue];
				crg2.Style.Border.Color = System.Drawing.Color.Black;
				this.fgMain.Width = this.Size.Width;
				// Row i+1 shows AdjustableItems[i]. Items with combo strings get a drop-down style
				// keyed by the name of their data type's type, so every item whose type has that
				// name reuses the first list built.
				for(int i=0;i<fgMain.Rows.Count-1;i++)
				{
					int x = wtn.AdjustableItems[i].ECUDataType.ComboStrings.Count;
					if(x != 0)
					{
						string k = wtn.AdjustableItems[i].ECUDataType.GetType().ToString();
						if (!this.fgMain.Styles.Contains(k))
						{
							csCell = fgMain.Styles.Add(k);
							csCell.DataType = typeof(string);
							// Each key is placed at its HashData.Index. An index at or past the
							// count is reported and left out, which leaves a null slot.
							string [] comboList = new string[x];
							IDictionaryEnumerator ide = (IDictionaryEnumerator)wtn.AdjustableItems[i].ECUDataType.ComboStrings.GetEnumerator();
							while(ide.MoveNext())
							{
								HashData hd = ide.Value as HashData;

								if(hd != null)
								{
									if(hd.Index < x)
									{
										comboList[hd.Index] = ide.Key.ToString();
									}
									else
										MessageBox.Show("Invalid Index " + hd.Index.ToString() + " for " + ide.Key.ToString());
								}
							}
							// Slots are joined with "|" in index order; keys A at index 1 and B at
							// index 0 give "B|A".
							string s1 = "";
							for(int j=0;j<x;j++)
							{
								if(j!=0)
									s1 = s1 + "|" + comboList[j];
								else
									s1 = comboList[j];
							}
                            csCell.ComboList = s1;
							csCell.TextAlign = TextAlignEnum.CenterCenter;
						}
						else
							csCell = fgMain.Styles[k];
						CellRange cr = this.fgMain.GetCellRange(i + 1, 1);
						cr.Style = csCell;		
					}
				}			
			}

			// Returning to a node restores its last selection; a node without one starts at (1,1).
			if ( (wtn.SavedCol != -1) && (wtn.SavedRow != -1) )
			{
				fgMain.Select(wtn.SavedRow, wtn.SavedCol);
				if ( (fgMain.Row == 1) && (fgMain.Col == 1) )  // Forces address bar update
					OnAfterSelChanged(null, null);
			}
			else
				fgMain.Select(1, 1);
		}

		/// <summary>
		/// Called with live engine values to mark the table cell that matches them. Only tables are
		/// handled, and only when FindCol knows the x axis type.
		/// </summary>
		public void frmGrid_HighlightCurrent(RTDValues rtd)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null)
				return;

			WolfAdjustable wa = wtn.FirstAdjustable;

			if (wa.IsTable)
			{
				wtn.CurrentCol = FindCol(wa, rtd);
				if(wtn.CurrentCol == -1)
					return;
				wtn.CurrentRow = FindRow(wa, rtd.Load);
                // p is the number of columns on screen less one. When the live column is within 2
                // of the right edge the view moves right by p/2, with the left column capped at
                // the last column. Near the left edge it moves back by p/2, but not below 1. With
                // LeftCol 1, RightCol 11 and live column 10, p is 10 and LeftCol becomes 6.
                int p = fgMain.RightCol - fgMain.LeftCol;
                if (ScrollOn)
                {
                    int left = 1;
                    if (fgMain.RightCol - wtn.CurrentCol < 2)
                    {
                        left = fgMain.LeftCol + (p / 2);
                        if (left + (p / 2) > fgMain.Cols.Count - 1)
                            left = fgMain.Cols.Count - 1;
                        fgMain.LeftCol = left;
                    }
                    else if (wtn.CurrentCol - fgMain.LeftCol < 2)
                    {
                        left = fgMain.LeftCol - (p / 2);
                        if (left < 1)
                            left = 1;
                        fgMain.LeftCol = left;
                    }
                    fgMain.Select(wtn.CurrentRow, wtn.CurrentCol);
                }

				// Cells are repainted only when the live cell moved or HandleTraceState flagged a
				// change. The first call, with LastRow or LastCol at -1, only records the
				// position.
				if (wtn.CurrentRow != wtn.LastRow || wtn.CurrentCol != wtn.LastCol || wtn.StateChanged)
				{					
					if (wtn.LastRow != -1 && wtn.LastCol != -1)
					{
						wtn.StateChanged = false;
                        // Off or hold: the previous cell gets back the style saved for it, and the
                        // new cell saves its style before taking the white marker. On: cells stay
                        // grey, and the line fills any cells skipped between two readings.
                        switch (ts)
						{
							case TraceState.TRACE_OFF:
							case TraceState.TRACE_HOLD:
								restoreOldCellStyle(wtn.LastRow, wtn.LastCol);
								saveNewCellStyle(wtn.CurrentRow, wtn.CurrentCol);
								whiteCell(wtn.CurrentRow, wtn.CurrentCol);
								break;
							case TraceState.TRACE_ON:
								greyCell(wtn.CurrentRow, wtn.CurrentCol);
								int y1, y2, x1, x2;
								// The line runs from the previous cell to the current cell, in
								// whichever direction the live cell moved.
								y1 = wtn.LastRow;
								y2 = wtn.CurrentRow;
								x1 = wtn.LastCol;
								x2 = wtn.CurrentCol;
								InterpolateLine(wtn, x1, y1, x2, y2);
								break;
						}
					}
					// Remembered so the next call can restore this cell or draw a line from it.
					wtn.LastCol = wtn.CurrentCol;
					wtn.LastRow = wtn.CurrentRow;
				}
			}
		}

		/// <summary>
		/// Stores a cell's current style in the node at zero-based (row-1, col-1), where
		/// restoreOldCellStyle finds it.
		/// </summary>
		private void saveNewCellStyle(int row, int col)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			CellStyle cs = fgMain.GetCellStyle(row, col);
			wtn.SetStyle(row - 1, col - 1, cs);
		}

		private void greyCell(int row, int col)
		{
			CellRange cr = fgMain.GetCellRange(row, col);
			cr.Style = traceStyle;
		}

		/// <summary>
		/// Saves the cell's style to the node before replacing it with the marker style.
		/// </summary>
		private void whiteCell(int row, int col)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			CellRange cr = fgMain.GetCellRange(row, col);
			wtn.SetStyle(row - 1, col - 1, cr.Style);
			cr.Style = currentStyle;
		}
		
		/// <summary>
		/// Puts back the style saved for a data cell. Heading cells (row or column 0) and cells
		/// with nothing saved are left as they are, and any exception from the lookup is only
		/// written to debug output.
		/// </summary>
		private void restoreOldCellStyle(int row, int col)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (row > 0 && col > 0)
			{
				try
				{
					CellRange cr = this.fgMain.GetCellRange(row, col);	
					CellStyle cs = wtn.GetStyle(row - 1, col - 1);
					if (cs != null)
						cr.Style = cs;
				}
				catch 
				{
					Debug.WriteLine("Wanker");
				}
			}
		}

		/// <summary>
		/// Greys every cell on a straight line between two cells using Bresenham's integer method;
		/// x is a column and y a row. Going from column 1, row 1 to column 4, row 2 gives dx 6 and
		/// dy 2 after doubling, and fraction starts at -1. The cells greyed are (row,col) (1,1),
		/// (1,2), (2,3) and (2,4).
		/// </summary>
		private void InterpolateLine(WolfTreeNode wtn,
			int x1, int y1, int x2, int y2)
		{
			int dy = y2 - y1;
			int dx = x2 - x1;

			int stepx, stepy;

			if (dy < 0) { dy = -dy; stepy = -1; } else { stepy = 1; }

			if (dx < 0) { dx = -dx; stepx = -1; } else { stepx = 1; }

			// Doubling keeps the half-step start of the error term an integer.
			dy <<= 1;
			dx <<= 1;

            greyCell(y1, x1);

			// The longer axis advances one cell per step; the other advances only when the error
			// term reaches zero.
			if (dx > dy)
			{
				int fraction = dy - (dx >> 1);
				while (x1 != x2)
				{
					if (fraction >= 0)
					{
						y1 += stepy;
						fraction -= dx;
					}
					x1 += stepx;
					fraction += dy;
					greyCell(y1, x1);
				}
			}
			else
			{
				int fraction = dx - (dy >> 1);
				while (y1 != y2)
				{
					if (fraction >= 0)
					{
						x1 += stepx;
						fraction -= dy;
					}
					y1 += stepy;
					fraction += dx;
					greyCell(y1, x1);
				}
			}		
		}

		/// <summary>
		/// Picks the column whose heading in row 0 is nearest to the live value chosen by the x
		/// axis type; -1 means that axis type has no live source. The loop stops at the first
		/// heading not below the value, or at the last column, then steps back one when the left
		/// heading is closer. Headings 1000, 2000, 3000 with value 2400 stop at column 3, then 400
		/// &lt; 600 gives column 2.
		/// </summary>
		private int FindCol(WolfAdjustable wa, RTDValues rtdValues)
		{
			double n = 0.0D;
			if(wa.xAxis is xRPM)
				n = rtdValues.RPM;
			else if(wa.xAxis is xETemp)
				n = rtdValues.EngTemp;
			else if(wa.xAxis is xLoad)
				n = rtdValues.Load;
			else if(wa.xAxis is xATemp)
				n = rtdValues.AirTemp;
			else if(wa.xAxis is xBattV)
				n = rtdValues.Battery;
			else
				return -1;
			int i;
			for (i = 1; n > double.Parse(fgMain[0, i].ToString()) && i < fgMain.Cols.Count - 1; i++)
			{
			}
			if (i > 1 && n - double.Parse(fgMain[0, i - 1].ToString()) < (double.Parse(fgMain[0, i].ToString()) - n))
			{
				i--;
			}			
			return i;
		}

		/// <summary>
		/// Row headings fall going down, so the loop moves down while the load is below the
		/// heading, then steps back when the row above is nearer. Headings 80, 60, 40 with load 55
		/// give row 2; load 50, an exact tie, stays on row 3. Tables that are not 3D always use row
		/// 1.
		/// </summary>
		private int FindRow(WolfAdjustable wa, double load)
		{
			double n = load;
			int i = 1;
			if(wa.Is3DGraph)
			{
				for (; n < double.Parse(fgMain[i, 0].ToString()) && i < fgMain.Rows.Count - 1; i++)
				{
				}
				if (i > 1 && double.Parse(fgMain[i - 1, 0].ToString()) - n < n - (double.Parse(fgMain[i, 0].ToString())))
				{
					i--;
				}			
			}
			return i;
		}
		/// <summary>
		/// Colours a cell by its value. The style is named after the cell's text, so cells with the
		/// same text share one named style and colour. The data type's limits are narrowed to short
		/// before the colour is worked out.
		/// </summary>
		private void colourCell(int row, int col, WolfAdjustable wa)
		{
			string s = this.fgMain.GetData(row, col).ToString();
			if (s != null)
			{
				Color c = deriveCellColour(s, (short)wa.ECUDataType.MinValue, (short)wa.ECUDataType.MaxValue);				
				CellRange cr = this.fgMain.GetCellRange(row, col);
				CellStyle cs = this.fgMain.Styles.Add(fgMain[row, col].ToString());
				cs.TextAlign = TextAlignEnum.CenterCenter;
				cs.BackColor = c;
				cr.Style = this.fgMain.Styles[fgMain[row, col].ToString()];
			}
		}

		/// <summary>
		/// Same as colourCell, but with a white background.
		/// </summary>
		private void NocolourCell(int row, int col, WolfAdjustable wa)
		{
			string s = this.fgMain.GetData(row, col).ToString();
			if (s != null)
			{				
				CellRange cr = this.fgMain.GetCellRange(row, col);
				CellStyle cs = this.fgMain.Styles.Add(fgMain[row, col].ToString());
				cs.TextAlign = TextAlignEnum.CenterCenter;
				cs.BackColor = System.Drawing.Color.White;
				cr.Style = this.fgMain.Styles[fgMain[row, col].ToString()];
			}
		}

		/// <summary>
		/// Runs before each editor opens. Text items may take up to the data type's MaxValue
		/// characters, other items 10.
		/// </summary>
		private void fgMain_SetupEditor(object sender, RowColEventArgs e)
		{
			C1FlexGrid fg = (C1FlexGrid)sender;
			WolfDataType wdt;
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = null;
			if (wtn.AdjustableItems.Count == 1)
				wa = wtn.FirstAdjustable;
			else
				wa = wtn.AdjustableItems[e.Row - 1];			
			
			wdt = wa.ECUDataType;

			TextBox tb = fg.Editor as TextBox;
			if (tb != null)
				if (wa.TextType)
					tb.MaxLength = wdt.MaxValue;
				else
					tb.MaxLength = 10;

			// The handler added here removes itself on the first click in the editor, and that
			// click selects the whole text.
			if (tb != null)
				tb.MouseDown += new MouseEventHandler(tb_MouseDown);
		}

		private void tb_MouseDown(object sender, MouseEventArgs e)
		{
			TextBox tb = sender as TextBox;
			if (tb != null)
			{
				tb.MouseDown -= new MouseEventHandler(tb_MouseDown);
				tb.SelectAll();
			}
		}

		/// <summary>
		/// Target for every memory write: a start offset, the bytes and a refresh flag. Edits pass
		/// false; undo and OnAddToQueueWrapper pass true.
		/// </summary>
		public delegate void addToQueue(ushort offset, byte[] data, bool refresh);

        public void OnAddToQueueWrapper(ushort offset, byte[] buffer)
        {
            ab(offset, buffer, true);
        }

		/// <summary>
		/// Static, so every frmGrid sends to the same subscribers; add and remove lock on the type.
		/// </summary>
		private static addToQueue ab;
		public static event addToQueue OnAddToQueue
		{
			add{ lock(typeof(frmGrid)){ ab += value; } }
			remove{ lock(typeof(frmGrid)){ ab -= value; } }
		}

		/// <summary>
		/// Rejects text that is not a number in the current culture, but only for incrementable
		/// types without combo strings. The edit is then cancelled and the editor closed. Nodes
		/// with no items are not checked.
		/// </summary>
		public void fgMain_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
		{
			string s = this.fgMain.Editor.Text;
			WolfDataType wdt = null;
			double d = 0.0D;
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn.AdjustableItems.Count == 0)
				return;
			if (wtn.AdjustableItems.Count == 1)
				wdt = wtn.FirstAdjustable.ECUDataType;
			else
				wdt = wtn.AdjustableItems[e.Row - 1].ECUDataType;
			if (wdt.ComboStrings.Count == 0 && wdt.Incrementable)
			{
				if (!double.TryParse(s, NumberStyles.Any, NumberFormatInfo.CurrentInfo, out d))
				{
					e.Cancel = true;
					fgMain.FinishEditing(true);
				}
			}
		}

		/// <summary>
		/// Writes one table cell. The text is checked by VerifyValue, shown, coloured and stored in
		/// the item, then the item's buffer is sent at the cell's offset. No undo entry is made.
		/// </summary>
		public void AdjustItem(WolfAdjustable wa, int row, int col, string strNewItem)
		{
			int len = wa.ECUDataType.BytesNeeded;
			byte [] data = new byte [len];

            object val = null;
            string strVal = wa.VerifyValue(strNewItem, ref val);
            fgMain[row, col] = strVal;
			colourCell(row, col, wa);

            wa.SetValue(col - 1, row - 1, val);            

			data = wa.GetBuffer();

			int xAxisCount = wa.xAxis.Count;
            int yAxisCount = wa.yAxis.Count;
            // Same mapping as getOffset, but without the item offset, which is added when sending.
            // Rows run bottom-up in memory.
            int eepromOffset = (yAxisCount - 1 - (row - 1)) * xAxisCount * len + (col - 1) * len;
            ab(Convert.ToUInt16(eepromOffset + wa.Offset), data, false);

			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			z(wtn);
		}

        public void fgMain_BeforeEdit(object sender, RowColEventArgs e)
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            if (wtn != null && wtn.FolderID == 0xffff)
				e.Cancel = true;
        }

		/// <summary>
		/// Table edits apply the new text to the whole selection through AdjustItems; list edits go
		/// to the row's own item. Listeners and the address bar are updated afterwards.
		/// </summary>
		public void fgMain_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;

			if (wa.IsTable)
			{
				string s = (string)fgMain[e.Row, e.Col];
				AdjustItems(wa, s);
			}
			else
			{
				wa = wtn.AdjustableItems[e.Row - 1];
				string s = fgMain[e.Row, e.Col].ToString();
				AdjustItem(wa, s, true);
			}
			z(wtn);
			Main.UpdateAddressBar(wa, fgMain.RowSel, fgMain.ColSel);
		}

		/// <summary>
		/// Looks up an item by its upper-cased name and edits it without notifying listeners. The
		/// returned row gains one to skip the heading row; null means no item of that name.
		/// </summary>
		public string AdjustItemWithName(string strName, string strValue)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			string ret = null;
			int selectRow = -1;
			WolfAdjustable wa = wtn.FindControlName(strName.ToUpper(), out selectRow);
			if ( wa != null )
			{
				fgMain.Select(++selectRow, 1);
				ret = AdjustItem(wa, strValue, false);
			}
			return ret;
		}

		/// <summary>
		/// Edits one list item. Its whole buffer is pushed as an undo transaction before the
		/// change, the checked text goes into the selected cell, and the new buffer is sent at the
		/// item's offset. Returns the text that VerifyValue produced.
		/// </summary>
		public string AdjustItem(WolfAdjustable wa, string strVal, bool bNotifyListeners)
		{
			byte [] oldData = wa.GetBuffer();
			UndoTransaction ut = new UndoTransaction();
			ut.Add(wa.Offset, oldData);
			undoStack.Push(ut);

			int len = wa.ECUDataType.BytesNeeded;
			byte [] data = new byte [len];

			string s = wa.VerifyValue(strVal);
			
			fgMain[fgMain.RowSel, fgMain.ColSel] = s;

			data = wa.GetBuffer();			
			ab(wa.Offset, data, false);

			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (bNotifyListeners)
				z(wtn);
			Main.UpdateAddressBar(wa, fgMain.RowSel, fgMain.ColSel);

			return s;
		}

		private void processCellColour(int row, int col, int minValue, int maxValue)
		{
			Color c = deriveCellColour(fgMain[row, col].ToString(), minValue, maxValue);
			
			CellRange cr = this.fgMain.GetCellRange(row, col);
			CellStyle cs = this.fgMain.Styles.Add(fgMain[row, col].ToString());
			cs.TextAlign = TextAlignEnum.CenterCenter;
			cs.BackColor = c;
			cr.Style = this.fgMain.Styles[fgMain[row, col].ToString()];
		}

        /// <summary>
        /// Maps a value to a colour along one leg of 140 steps followed by six legs of 225: blue
        /// rises, then red falls, green rises, blue falls, red rises and green falls. The position
        /// is value / (max - min) * 1490. With min 0, max 255 and value 51 the position is 298,
        /// giving red 240 - 158 = 82, green 15 and blue 240. Text that does not parse gives
        /// position 0 and colour (240, 15, 100).
        /// </summary>
        public Color deriveCellColour(object cellData, int minValue, int maxValue)
        {
            byte red = 240;
            byte green = 15;
            byte blue = 100;
            int diff = maxValue;
            diff -= minValue;
            int col;
			double n;			
            float temp;
			if(!double.TryParse(cellData.ToString(), NumberStyles.Any, NumberFormatInfo.CurrentInfo, out n))
				temp = 0;
			temp = (float)n;

            temp /= diff;
            temp *= 1490f;

            col = (int)temp;

            if (col < 140)
                blue += (byte)col;
            else
            {
                blue = 240;
                if (col < 365)
                    red -= (byte)(col - 140);
                else
                {
                    red = 15;
                    if (col < 590)
                        green += (byte)(col - 365);
                    else
                    {
                        green = 240;
                        if (col < 815)
                            blue -= (byte)(col - 590);
                        else
                        {
                            blue = 15;
                            if (col < 1040)
                                red += (byte)(col - 815);
                            else
                            {
                                red = 240;
                                if (col < 1265)
                                    green -= (byte)(col - 1040);
                                else
                                    green = 15;
                            }
                        }
                    }
                }
            }

            return Color.FromArgb(red, green, blue);
        }

        private void clearGrid()
        {
            this.fgMain.Clear();
            for (int i = 0; i < this.fgMain.Rows.Count; i++)
                this.fgMain.RemoveItem(i);
        }

        /// <summary>
        /// Marks the key press handled only when the KeyDown before it consumed the key, then
        /// clears the flag.
        /// </summary>
        private void fgMain_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (swallowEvent)
				e.Handled = true;
			else
				e.Handled = false;
			swallowEvent = false;
        }

        /// <summary>
        /// For list nodes, a mouse click on any column other than 1 moves the cursor back to the
        /// value column. Keyboard moves, where MouseCol is -1, are left alone.
        /// </summary>
        private void fgMain_ColChanged(object sender, EventArgs e)
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
			if (wa.IsAdjustable)
            {
				int col = fgMain.MouseCol;
				if (col != -1 && col != 1)
					fgMain.Col = 1;
            }
        }

        private void fgMain_BeforeMouseDown(object sender, BeforeMouseDownEventArgs e)
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
			if (wa.IsAdjustable)
            {
				int row = fgMain.MouseRow;
				if(row == 0)
	                e.Cancel = true;
            }
        }

		/// <summary>
		/// Right-click opens the change dialog. On a table it applies to the selection; on a list
		/// it applies to the clicked row's item, except for drop-down items and the heading row.
		/// </summary>
		private void fgMain_MouseDown(object sender, MouseEventArgs e)
		{			
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
			if (e.Button == MouseButtons.Right)
			{
					if(wa.IsTable)
						ChangeMultiple();
					if(wa.IsAdjustable)
					{
						if(fgMain.MouseRow > 0)
						{
							wa = wtn.AdjustableItems[fgMain.MouseRow - 1];
							if(wa.ECUDataType.IsPulldown)
								return;
							fgMain.Row = fgMain.MouseRow;
							fgMain.Col = fgMain.MouseCol;
							ChangeSingle();
						}
					}
			}
		}

		private void fgMain_MouseUp(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Applies the dialog text to the whole table selection. Empty text or a cancelled dialog
		/// changes nothing.
		/// </summary>
		private void ChangeMultiple()
		{
			if(gmc.ShowDialog() == DialogResult.OK)
			{
                if (gmc.EditText.Length == 0)
                    return;
				WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
				if (wtn == null || wtn.AdjustableItems.Count == 0)
					return;
				WolfAdjustable wa = wtn.FirstAdjustable;
				AdjustItems(wa, gmc.EditText);
				z(wtn);
				Main.UpdateAddressBar(wa, fgMain.RowSel, fgMain.ColSel);
			}
		}

        /// <summary>
        /// Applies the dialog text to the item on the selected row.
        /// </summary>
        private void ChangeSingle()
		{
			if(gmc.ShowDialog() == DialogResult.OK)
			{
                if (gmc.EditText.Length == 0)
                    return;
				WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
				if (wtn == null || wtn.AdjustableItems.Count == 0)
					return;
                WolfAdjustable wa = wtn.AdjustableItems[fgMain.RowSel - 1];
				AdjustItem(wa, gmc.EditText, true);
				Main.UpdateAddressBar(wa, fgMain.RowSel, fgMain.ColSel);
			}
		}

        /// <summary>
        /// Returns the nearest visible column left of col. If there is none it returns column 1, or
        /// col itself when col is 1. The next three helpers work the same way to the right and over
        /// rows, stopping at the last column or row.
        /// </summary>
        private int FindPreviousVisibleCol(int col)
        {
            int c = col;
            while (c - 1 > 0)
                if (fgMain.Cols[--c].Visible)
                    break;

            return c;
        }
        private int FindNextVisibleCol(int col)
        {
            int c = col;
            while (c + 1 < fgMain.Cols.Count)
                if (fgMain.Cols[++c].Visible)
                    break;

            return c;
        }
        private int FindPreviousVisibleRow(int row)
        {
            int r = row;
            while (r - 1 > 0)
                if (fgMain.Rows[--r].Visible)
                    break;

            return r;
        }
        private int FindNextVisibleRow(int row)
        {
            int r = row;
            while (r + 1 < fgMain.Rows.Count)
                if (fgMain.Rows[++r].Visible)
                    break;

            return r;
        }

		/// <summary>
		/// Saves the current bytes of rectangle r1..r2 by c1..c2 as undo data, in the same 32-byte
		/// pieces OptimizeSend writes. The rows go in one transaction, so one Ctrl+Z undoes the
		/// whole change.
		/// </summary>
		private void AddUndoTransaction(WolfAdjustable wa, int r1, int c1, int r2, int c2)
		{
			// Each row's bytes are gathered into replica, then cut into 32-byte blocks starting at
			// the row's offset, plus a shorter tail. A row of 20 two-byte cells is 40 bytes: one
			// block of 32 at the offset and 8 bytes at offset + 32.
			ushort offset = 0;
			byte [] replica = new byte [(c2 - c1 + 1) * wa.ECUDataType.BytesNeeded];
			UndoTransaction trans = new UndoTransaction();

			for (int r = r1; r <= r2; r++)
			{
				byte [] bC = null;
				int index = 0;
				int c;
				for (c = c1; c <= c2; c++)
				{
					bC = wa.GetBuffer(c - 1, r - 1);
					Array.Copy(bC, 0, replica, index, bC.Length);
					index += bC.Length;
				}

				byte [] temp = null;
				offset = getOffset(wa, r, c1);
				for (int x = 0; x < replica.Length / 32; x++)
				{
					temp = new byte [32];
					Array.Copy(replica, x * 32, temp, 0, temp.Length);
					trans.Add(offset, temp);
					offset += 32;
					index -= temp.Length;
				}

				// index drops by 32 for each full block, so what remains is the length of the
				// tail.
				if (index != 0)
				{
					temp = new byte [index];
					Array.Copy(replica, replica.Length - index, temp, 0, temp.Length);
					trans.Add(offset, temp);
				}
			}
			undoStack.Push(trans);
		}

		/// <summary>
		/// If the grid has same number of columns and rows as 
		/// ecu map, do not interpolate, just send in bulk.
		/// </summary>
		/// <param name="wa"></param>
		/// <param name="r1"></param>
		/// <param name="c1"></param>
		/// <param name="r2"></param>
		/// <param name="c2"></param>
		private void OptimizeSend(WolfAdjustable wa, int r1, int c1, int r2, int c2, string strNewItem)
		{
			ushort offset = 0;
			if (strNewItem != null) //Only values are being changed, not a blind optimized send.
				AddUndoTransaction(wa, r1, c1, r2, c2);

			// Same row-by-row packing as AddUndoTransaction. The undo data was captured before
			// this loop, so it holds the values from before the new text was written.
			for (int r = r1; r <= r2; r++)
			{
				byte [] replica = new byte [(c2 - c1 + 1) * wa.ECUDataType.BytesNeeded];
				byte [] bC = null;
				int index = 0;
				int c;
				for (c = c1; c <= c2; c++)
				{
					if(strNewItem != null)
					{
						object o = null;
						string gridValue = wa.VerifyValue(strNewItem, ref o);
						fgMain[r, c] = gridValue;
						wa.SetValue(c - 1, r - 1, o);
						colourCell(r, c, wa);
						WolfTreeNode w = (this.fgMain.Tag as WolfTreeNode);	
						// The bound DataTable is updated by column name, so the node's table
						// matches the grid.
						string col = w.DataTable.Columns[c-1].ToString();
						w.DataTable.Rows[r-1][col] = gridValue;
					}
					bC = wa.GetBuffer(c - 1, r - 1);
					Array.Copy(bC, 0, replica, index, bC.Length);
					index += bC.Length;
				}

				byte [] temp = null;
				offset = getOffset(wa, r, c1);
				for (int x = 0; x < replica.Length / 32; x++)
				{
					temp = new byte [32];
					Array.Copy(replica, x * 32, temp, 0, temp.Length);
					ab(offset, temp, false);
					offset += 32;
					index -= temp.Length;
				}

				if (index != 0)
				{
					temp = new byte [index];
					Array.Copy(replica, replica.Length - index, temp, 0, temp.Length);
					ab(offset, temp, false);
				}
			}
		}

		/// <summary>
		/// Sets the selection to strNewItem, or with null just resends it, and writes it to memory.
		/// r1 and r2 hold the visible columns around the selection, and c1 and c2 the visible rows.
		/// When both axes show every point, or those neighbours are one apart, the selection is
		/// sent directly. Otherwise the cells are set, visible rows and columns are interpolated
		/// out to the neighbours, the rows in between are filled, and the whole widened rectangle
		/// is resent.
		/// </summary>
		public void AdjustItems(WolfAdjustable wa, string strNewItem)
		{			
			CellRange selection = fgMain.Selection;

			int r1 = FindPreviousVisibleCol(selection.c1);
			int r2 = FindNextVisibleCol(selection.c2);
			int c1 = FindPreviousVisibleRow(selection.r1);
			int c2 = FindNextVisibleRow(selection.r2);
            if ((wa.xAxis.AxisRatio == 1 && (wa.yAxis.AxisRatio == 1 || wa.yAxis.AxisRatio == 0)) || (r1 + 1 == r2 && c1 + 1 == c2))
                OptimizeSend(wa, selection.r1, selection.c1, selection.r2, selection.c2, strNewItem);
			else
			{
                if (strNewItem != null)
                {
                    for (int r = selection.r1; r <= selection.r2; r++)
                    {
                        for (int c = selection.c1; c <= selection.c2; c++)
                        {
							object o = null;
                            string yv = wa.VerifyValue(strNewItem, ref o);
                            fgMain[r, c] = yv;                            
                            wa.SetValue(c - 1, r - 1, o);
                            colourCell(r, c, wa);
                        }
                    }
                }
                for (int r = selection.r1; r <= selection.r2; r++)
                    if (fgMain.Rows[r].Visible)
                        InterpolateRow(wa, r1, r2, r);

                for (int c = selection.c1; c <= selection.c2; c++)
                    if (fgMain.Cols[c].Visible)
                        InterpolateCol(wa, c1, c2, c);
                
                // Fills every row from the top neighbour down to the row above the bottom
                // neighbour, which covers the hidden rows the passes above skipped.
                for (int r = c1; r < c2; r++)
                    InterpolateRow(wa, r1, r2, r);

                // With null, OptimizeSend only packs and sends; no undo transaction is pushed on
                // this path.
                OptimizeSend(wa, c1, r1, c2, r2, null);
            }
        }

        /// <summary>
        /// Column version of InterpolateRow, walking rows from top to bottom-1 along col.
        /// </summary>
        private void InterpolateCol(WolfAdjustable wa, int top, int bottom, int col)
        {
            double a = 0.0D;
            double b = 0.0D;
            double c = 0.0D;
            double ysum = 0.0D;
            for (int y = top, yInc = 0; y < bottom; y++)
            {
                if (fgMain.Rows[y].Visible)
                {
                    a = Convert.ToDouble(fgMain[y, col]);
                    int next = FindNextVisibleRow(y);
                    b = Convert.ToDouble(fgMain[next, col]);
                    c = (b - a) / (next - y);
                    yInc = 0;
                }
                ysum = a + (double)yInc * c;
                yInc++;
				object o = null;
				string yv = wa.VerifyValue(ysum.ToString(), ref o);
                fgMain[y, col] = yv;
                wa.SetValue(col - 1, y - 1, o);
                colourCell(y, col, wa);
            }
        }

        /// <summary>
        /// Walks columns from left to right-1. At each visible column it takes that value and the
        /// next visible one's and works out the step per column; hidden columns get the value plus
        /// the step times their distance. With 10 in column 2 and 40 in column 5 the step is 10, so
        /// columns 3 and 4 get 20 and 30. Each result is checked by VerifyValue, stored and
        /// recoloured; the right column itself is not rewritten.
        /// </summary>
        private void InterpolateRow(WolfAdjustable wa, int left, int right, int row)
        {
            double a = 0.0D;
            double b = 0.0D;
            double c = 0.0D;
            double ysum = 0.0D;
            for (int x = left, xInc = 0; x < right; x++)
            {
                if (fgMain.Cols[x].Visible)
                {
                    a = Convert.ToDouble(fgMain[row, x]);
                    int next = FindNextVisibleCol(x);
                    b = Convert.ToDouble(fgMain[row, next]);
                    c = (b - a) / (next - x);
                    xInc = 0;
                }
                ysum = a + (double)xInc * c;
                xInc++;
				object o = null;
				string yv = wa.VerifyValue(ysum.ToString(), ref o);
                fgMain[row, x] = yv;
                wa.SetValue(x - 1, row - 1, o);
                colourCell(row, x, wa);
            }
        }

		/// <summary>
		/// Memory address of a table cell, with rows stored bottom-up and columns left to right.
		/// With 4 rows, 8 columns and 2-byte cells, row 1, column 3 gives (4-1-0)*8*2 + 2*2 = 52,
		/// plus the item offset. The sum is cut to 16 bits.
		/// </summary>
		public ushort getOffset(WolfAdjustable wa, int row, int col)
		{
			int xAxisCount = wa.xAxis.Count;
            int yAxisCount = wa.yAxis.Count;
			ushort len = wa.ECUDataType.BytesNeeded;
            return (ushort)((yAxisCount - 1 - (row - 1)) * xAxisCount * len + (col - 1) * len + wa.Offset);
        }

		/// <summary>
		/// Releasing period or comma finishes a step begun in fgMain_KeyDown. KeyDown only changed
		/// the grid and the item, so for tables AdjustItems with null now interpolates the
		/// selection and sends it. For lists it only notifies listeners.
		/// </summary>
		private void fgMain_KeyUp(object sender, KeyEventArgs e)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
			if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma)
			{
				if (wa.IsTable)
				{
					AdjustItems(wa, null);
					z(wtn);
				}
				if (wa.IsAdjustable)
				{
					wa = wtn.AdjustableItems[fgMain.RowSel - 1];
					z(wtn);
				}
				Main.UpdateAddressBar(wa, fgMain.RowSel, fgMain.ColSel);
			}
		}

		/// <summary>
		/// Steps each selected cell up (period) or down (comma) through the item, passing Shift on,
		/// and recolours it; nothing is sent here.
		/// </summary>
		private void UpdateGrid(WolfAdjustable wa, KeyEventArgs e)
		{
			CellRange cr = fgMain.Selection;
			for (int row = cr.r1; row <= cr.r2; row++)
			{
				for (int col = cr.c1; col <= cr.c2; col++)
				{
                    bool wrap = false;
                    if (e.KeyCode == Keys.OemPeriod)
                        fgMain[row, col] = wa.Increment(col - 1, row - 1, ref wrap, e.Shift);
                    else
                        fgMain[row, col] = wa.Decrement(col - 1, row - 1, ref wrap, e.Shift);
                    colourCell(row, col, wa);
				}
			}
		}

		/// <summary>
		/// Trace cycle driven by the T key: off, on, hold, then off again.
		/// </summary>
		private enum TraceState
		{
			TRACE_OFF = 0,
			TRACE_ON = 1,
			TRACE_HOLD = 2
		}

        private TraceState ts;
		/// <summary>
		/// Progress through the Ctrl key sequence checked in fgMain_KeyDown; any other key resets
		/// it to 0.
		/// </summary>
		int fyb = 0;

		/// <summary>
		/// Advances the trace state. StateChanged makes the next live update repaint even when the
		/// cell has not moved. Only TRACE_ON follows the live cell, and leaving hold repaints the
		/// whole grid, which clears the grey trail.
		/// </summary>
		private void HandleTraceState()
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			wtn.StateChanged = true;
			switch (ts)
			{
				case TraceState.TRACE_OFF:
					ts = TraceState.TRACE_ON;
					ScrollOn = true;
					Main.TraceOn();
					break;
				case TraceState.TRACE_ON:
					wtn.StateChanged = true;
					ts = TraceState.TRACE_HOLD;
					Main.TraceHold();
					ScrollOn = false;
					break;
				case TraceState.TRACE_HOLD:
					ts = TraceState.TRACE_OFF;
					Main.TraceOff();
					ScrollOn = false;
					Debug.WriteLine("Refresh Grid");
					RefreshGrid(true);
					break;
			}
		}

		int adminentry = 0;
        public WolfAdjustable FindAdjustable(string strName)
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            int selectRow = -1;
            return wtn.FindControlName(strName, out selectRow);
        }

        /// <summary>
        /// Set by GetEnumerator and used by MoveNext and Current, so GetEnumerator must be called
        /// first.
        /// </summary>
        IEnumerator ie = null; 

        public IEnumerator GetEnumerator()
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            ie = wtn.AdjustableItems.GetEnumerator();
            return ie;
        }

        public bool MoveNext()
        {
            return ie.MoveNext();
        }

        public object Current
        {
            get { return ie.Current; }
        }

        /// <summary>
        /// Selects the named item's row and runs the period-key path, so the item steps up as if
        /// the key were pressed.
        /// </summary>
        public void SimulateIncrementOnAdjustable(string strControlName)
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            if (wtn != null)
            {
                int selectRow = -1;
                WolfAdjustable wa = wtn.FindControlName(strControlName, out selectRow);

                if (wa != null)
                {
                    KeyEventArgs k = new KeyEventArgs(Keys.OemPeriod);
                    fgMain.Select(++selectRow, 1);
                    fgMain_KeyDown(fgMain, k);
                }
                Main.UpdateAddressBar(wa, selectRow, 1);
            }
        }

        /// <summary>
        /// Sets a drop-down item's text in the grid and applies it without notifying listeners; it
        /// still gets an undo entry.
        /// </summary>
        public void SimulateDropdownSelection(string strControlName, string strSelection)
        {
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            if (wtn != null)
            {
                int selectRow = -1;
                WolfAdjustable wa = wtn.FindControlName(strControlName, out selectRow);

                if (wa != null)
                {
                    fgMain.Select(++selectRow, 1);
                    fgMain[selectRow, 1] = strSelection;
                    AdjustItem(wa, strSelection, false);
                }
                Main.UpdateAddressBar(wa, fgMain.RowSel, fgMain.ColSel);
            }
        }

        /// <summary>
        /// Copies each item's value-column text into SavedValue; item r sits on row r+1.
        /// </summary>
        public void SaveState()
        {
            int r = 0;
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            foreach (WolfAdjustable wa in wtn.AdjustableItems)
                wa.SavedValue = fgMain[++r, 1].ToString();
        }

        /// <summary>
        /// Re-applies each saved value through AdjustItem, so each item pushes its own undo
        /// transaction and notifies listeners.
        /// </summary>
        public void RestoreState()
        {
            int r = 0;
            WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
            foreach (WolfAdjustable wa in wtn.AdjustableItems)
            {
                fgMain.Select(++r, 1);
                AdjustItem(wa, wa.SavedValue, true);
            }
        }

		/// <summary>
		/// Handles shortcut keys in order: Ctrl sequences, Ctrl+N colours, T for trace, Ctrl+Z
		/// undo, then period and comma stepping and the X and Y axis ratio keys. Keys it acts on
		/// set swallowEvent. The data-type check below stops all later keys for items that are not
		/// incrementable.
		/// </summary>
		public void fgMain_KeyDown(object sender, KeyEventArgs e)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
			// Ctrl+F, Ctrl+Y, Ctrl+B in sequence triggers decryption
			if (e.KeyCode == Keys.F && e.Control)
				fyb = 1;
			else if (e.KeyCode == Keys.Y && e.Control && fyb == 1)
				fyb = 2;
			else if (e.KeyCode == Keys.B && e.Control && fyb == 2)
			{
				Main.Decrypt();
				fyb = 0;
			}
			else
				fyb = 0;

			if (e.KeyCode == Keys.A && e.Control)
				adminentry = 1;
			else if (e.KeyCode == Keys.D && e.Control && adminentry == 1)
				adminentry = 2;
			else if (e.KeyCode == Keys.M && e.Control && adminentry == 2)
				adminentry = 3;
			else if (e.KeyCode == Keys.I && e.Control && adminentry == 3)
				adminentry = 4;
			else if (e.KeyCode == Keys.N && e.Control && adminentry == 4)
				adminentry = 0;
			else
				adminentry = 0;

			if (e.KeyCode == Keys.N && e.Control)
			{
				Main.NormalColours(true);
				swallowEvent = true;
			}
			else if (e.KeyCode == Keys.T)
			{
				HandleTraceState();
				swallowEvent = true;
			}
			else if (e.KeyCode == Keys.Z && e.Control)
			{
				// Undo pops the latest transaction and sends each saved block with refresh set;
				// the grid is not edited here.
				if (undoStack.Count == 0)
					MessageBox.Show("Nothing to Undo");
				else
				{
					UndoTransaction ut = (UndoTransaction)undoStack.Pop();
					foreach (UndoItem d in ut)
                        ab(d.Offset, d.Data, true);
				}
			}
			else
			{
                if (!wa.ECUDataType.Incrementable)
                    return;
				if (e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Oemcomma)
				{
					if (wa.IsTable)
						UpdateGrid(wa, e);
					else
					{
						// List items step only when column 1 is selected, and only on the first
						// selected row. The undo entry and the write happen only when the step
						// reports wrap.
						UndoTransaction ut = new UndoTransaction();
						CellRange cr = fgMain.Selection;
						if (cr.c1 == 1)
						{
							wa = wtn.AdjustableItems[cr.r1 - 1];
							byte[] oldData = wa.GetBuffer();
							bool wrap = false;
							if (e.KeyCode == Keys.OemPeriod)
							{
								string val = wa.Increment(out wrap, e.Shift); 
								fgMain[cr.r1, cr.c1] = val;
							}
							else
								fgMain[cr.r1, cr.c1] = wa.Decrement(out wrap, e.Shift);
							if (wrap)
							{
								ut.Add(wa.Offset, oldData);
								undoStack.Push(ut);
								byte [] newBuf = wa.GetBuffer();
								ab(Convert.ToUInt16(wa.Offset), newBuf, false);
							}
						}
					}
					swallowEvent = true;
				}				
				else
				{
					// A zero ratio on the x axis turns off both ratio keys.
					if (wa.xAxis.AxisRatio == 0)
						return;
					if (e.KeyCode == Keys.X && !e.Control)
					{
						ChangeXAxisRatio(wa.xAxis.Increment);
						Main.setAxisStatusText();
						swallowEvent = true;
					}
					if (e.KeyCode == Keys.Y && !e.Control)
					{
						ChangeYAxisRatio(wa.yAxis.Increment);
						Main.setAxisStatusText();
						swallowEvent = true;
					}
				}
			}
		}

		/// <summary>
		/// Shows one column in every newRatio among columns 2 to Cols.Count-2; column 1 and the
		/// last column keep their visibility. With ratio 2 and 10 columns, columns 3, 5 and 7 are
		/// shown and 2, 4, 6 and 8 hidden. 2D graphs then get one flag per data column, all true
		/// when the axis ratio is 1.
		/// </summary>
		public void ChangeXAxisRatio(byte newRatio)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
			if (newRatio == 0)
			{
				MessageBox.Show("Tell GALRILOR you've got a bad Axis Ratio");
			}
			else
			{
				int count = 1;
				for (int x = 2; x < fgMain.Cols.Count - 1; x++)
				{
					if (count == newRatio)
					{
						fgMain.Cols[x].Visible = true;
						count = 0;
					}
					else
						fgMain.Cols[x].Visible = false;
					count++;
				}

				if (wa.Is2DGraph)
				{
					bool[] b = new bool[fgMain.Cols.Count - 1];
					for (int j = 1; j < (fgMain.Cols.Count); j++)
						if (wa.xAxis.AxisRatio == 1)
							b[j - 1] = true;
						else
							b[j - 1] = fgMain.Cols[j].Visible ? true : false;
					Graph.InterPoints(b);
				}
			}
		}

		/// <summary>
		/// Row version, counted from the bottom: the index Rows.Count - x runs from Rows.Count-2 up
		/// to row 2, so row 1 and the last row keep their visibility.
		/// </summary>
		public void ChangeYAxisRatio(byte newRatio)
		{
			int count = 1;
			for (byte x = 2; x < fgMain.Rows.Count - 1; x++)
			{
				if (count == newRatio)
				{
					fgMain.Rows[fgMain.Rows.Count - x].Visible = true;
					count = 0;
				}
				else
					fgMain.Rows[fgMain.Rows.Count - x].Visible = false;
				count++;
			}
		}

		/// <summary>
		/// Double-clicking a table opens the change dialog for the selection, then ends editing
		/// with cancel set.
		/// </summary>
		private void fgMain_DoubleClick(object sender, EventArgs e)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;

			C1FlexGrid grid = (C1FlexGrid)sender;
			if (wa.IsTable)
			{
				ChangeMultiple();
				grid.FinishEditing(true);
			}
		}

		private void fgMain_EnterCell(object sender, EventArgs e)
		{
		}

		private void fgMain_LeaveEdit(object sender, RowColEventArgs e)
		{
			fgMain.FinishEditing(true);
		}

		/// <summary>
		/// Leaving the grid ends any open edit with cancel set.
		/// </summary>
		private void fgMain_Leave(object sender, EventArgs e)
		{
			fgMain.FinishEditing(true);
		}

		private void BeforeSelChanged(object sender, RangeEventArgs e)
		{
		}
	
		/// <summary>
		/// On 2D graphs, choosing a single column selects the matching graph point; a selection
		/// over several columns returns before anything is saved. Otherwise the selection is kept
		/// on the node for ChangeGrid and shown in the address bar, using the row's own item for
		/// lists.
		/// </summary>
		private void OnAfterSelChanged(object sender, RangeEventArgs e)
		{
			WolfTreeNode wtn = (fgMain.Tag as WolfTreeNode);
			if (wtn == null || wtn.AdjustableItems.Count == 0)
				return;
			WolfAdjustable wa = wtn.FirstAdjustable;
            if (wa.yAxis != null)
                if (wa.Is2DGraph)
                {
                    CellRange cr = fgMain.Selection;
                    if (cr.c1 == cr.c2)
                        Graph.SelectPoint(fgMain.ColSel - 1);
                    else
                        return;
                }
			if (fgMain.RowSel != -1 && fgMain.ColSel != -1)
			{
				if (wa.IsAdjustable)
					wa = wtn.AdjustableItems[fgMain.RowSel - 1];
				wtn.SavedRow = fgMain.RowSel;
				wtn.SavedCol = fgMain.ColSel;
				Main.UpdateAddressBar(wa, wtn.SavedRow, wtn.SavedCol);
			}
		}

		/// <summary>
		/// Light mode uses white backgrounds with black caption text; dark mode uses the reverse.
		/// </summary>
		public void SetColours(bool light)
		{
			this.BackColor = light ? System.Drawing.Color.White : System.Drawing.Color.Black;
            this.lblSelectedGrid.BackColor = light ? System.Drawing.Color.White : System.Drawing.Color.Black;
            this.lblSelectedGrid.ForeColor = light ? System.Drawing.Color.Black : System.Drawing.Color.White;
		}
    }
}
