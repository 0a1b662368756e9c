// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: a small grid that draws itself with GDI+, with only what frmGrid,
// frmColorChooser and WolfTreeNode use.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// A grid of cells with fixed heading rows and columns, bound to a DataTable or holding its own
	/// values; named cell styles; a cursor cell with a range selection moved by keys and mouse; an
	/// in-cell editor (a TextBox, a drop-down list for a style's ComboList, or a column's own
	/// control); check-box cells; owner drawing.
	/// </summary>
	public class C1FlexGrid : Control, ISupportInitialize
	{
		#region Fields

		private RowCollection m_rows;
		private ColumnCollection m_cols;
		private CellStyleCollection m_styles;
		private string m_strColumnInfo;
		private DataTable m_dtSource;

		private int m_iRow = -1;
		private int m_iCol = -1;
		private int m_iRowSel = -1;
		private int m_iColSel = -1;
		private int m_iTopRow = 0;
		private int m_iLeftCol = 0;
		private int m_iMouseRow = -1;
		private int m_iMouseCol = -1;
		private bool m_bDragging = false;
		private bool m_bRedraw = true;
		private bool m_bInit = false;

		private Control m_ctlEditor = null;
		private int m_iEditRow;
		private int m_iEditCol;
		private TextBox m_tbEdit = new TextBox();
		private ComboBox m_cbList = new ComboBox();

		private VScrollBar m_sbV = new VScrollBar();
		private HScrollBar m_sbH = new HScrollBar();
		private bool m_bVScroll = false;
		private bool m_bHScroll = false;

		private FocusRectEnum m_frFocusRect = FocusRectEnum.Light;
		private DrawModeEnum m_dmDrawMode = DrawModeEnum.Normal;

		#endregion

		#region Events

		public event RowColEventHandler BeforeEdit;
		public event RowColEventHandler SetupEditor;
		public event ValidateEditEventHandler ValidateEdit;
		public event RowColEventHandler AfterEdit;
		public event EventHandler RowColChange;
		public event RangeEventHandler AfterSelChange;
		public event OwnerDrawCellEventHandler OwnerDrawCell;

		#endregion

		public C1FlexGrid()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			m_rows = new RowCollection(this);
			m_cols = new ColumnCollection(this);
			m_styles = new CellStyleCollection(this);
			m_tbEdit.BorderStyle = BorderStyle.None;
			m_cbList.DropDownStyle = ComboBoxStyle.DropDownList;
			m_sbV.Dock = DockStyle.Right;
			m_sbH.Dock = DockStyle.Bottom;
			m_sbV.Visible = m_sbH.Visible = false;
			m_sbV.Scroll += new ScrollEventHandler(ScrollBar_Scroll);
			m_sbH.Scroll += new ScrollEventHandler(ScrollBar_Scroll);
			Controls.Add(m_sbV);
			Controls.Add(m_sbH);
		}

		#region ISupportInitialize

		/// <summary>
		/// Painting waits until EndInit.
		/// </summary>
		public void BeginInit()
		{
			m_bInit = true;
		}

		public void EndInit()
		{
			m_bInit = false;
			LayoutChanged(false);
		}

		#endregion

		#region Layout properties

		/// <summary>
		/// Designer form "count,fixed,_,_,_,width,...": the number of columns, how many of them
		/// are fixed, and the width new columns get.
		/// </summary>
		public string ColumnInfo
		{
			get { return m_strColumnInfo; }
			set
			{
				m_strColumnInfo = value;
				string[] a = value.Split(',');
				m_cols.m_iDefaultWidth = int.Parse(a[5], CultureInfo.InvariantCulture);
				m_cols.Count = int.Parse(a[0], CultureInfo.InvariantCulture);
				m_cols.Fixed = int.Parse(a[1], CultureInfo.InvariantCulture);
			}
		}

		public RowCollection Rows
		{
			get { return m_rows; }
		}

		public ColumnCollection Cols
		{
			get { return m_cols; }
		}

		public CellStyleCollection Styles
		{
			get { return m_styles; }
		}

		public FocusRectEnum FocusRect
		{
			get { return m_frFocusRect; }
			set { m_frFocusRect = value; Repaint(); }
		}

		public DrawModeEnum DrawMode
		{
			get { return m_dmDrawMode; }
			set { m_dmDrawMode = value; Repaint(); }
		}

		public AllowDraggingEnum AllowDragging { get; set; }

		public AllowSortingEnum AllowSorting { get; set; }

		public AllowResizingEnum AllowResizing { get; set; }

		/// <summary>
		/// False stops painting (while many cells are restyled); true repaints.
		/// </summary>
		public bool Redraw
		{
			get { return m_bRedraw; }
			set { m_bRedraw = value; Repaint(); }
		}

		#endregion

		#region Data

		/// <summary>
		/// A DataTable: the grid gets one row per DataRow after its fixed rows and one column per
		/// DataColumn after its fixed columns; scrollable cell (r, c) reads and writes
		/// Rows[r - Rows.Fixed][c - Cols.Fixed], and row 0 shows the column names. Anything else
		/// (or null) unbinds the grid, leaving only its fixed rows and columns.
		/// </summary>
		public object DataSource
		{
			get { return m_dtSource; }
			set
			{
				FinishEditing(true);
				if (m_dtSource != null)
					m_dtSource.ColumnChanged -= new DataColumnChangeEventHandler(Source_ColumnChanged);
				m_dtSource = value as DataTable;
				m_rows.m_alRows.Clear();
				m_cols.m_alCols.Clear();
				for (int i = 0; i < m_rows.Fixed; i++)
					m_rows.m_alRows.Add(new Row(this, null));
				int iCols = m_cols.Fixed;
				if (m_dtSource != null)
				{
					m_dtSource.ColumnChanged += new DataColumnChangeEventHandler(Source_ColumnChanged);
					foreach (DataRow dr in m_dtSource.Rows)
						m_rows.m_alRows.Add(new Row(this, dr));
					iCols += m_dtSource.Columns.Count;
				}
				m_cols.Count = iCols;
				LayoutChanged(true);
			}
		}

		private void Source_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			Repaint();
		}

		/// <summary>
		/// The cell's value; a bound cell's is written to its DataRow.
		/// </summary>
		public object this[int row, int col]
		{
			get { return GetData(row, col); }
			set
			{
				Row rw = Cell(row, col);
				if (rw.m_drData != null && IsBoundCol(col))
					rw.m_drData[col - m_cols.Fixed] = value ?? DBNull.Value;
				else
					rw.m_htData[col] = value;
				Repaint();
			}
		}

		public object GetData(int row, int col)
		{
			Row rw = Cell(row, col);
			object o;
			if (rw.m_drData != null && IsBoundCol(col))
				return rw.m_drData[col - m_cols.Fixed];
			if (rw.m_htData.TryGetValue(col, out o))
				return o;
			if (row == 0 && m_rows.Fixed > 0 && IsBoundCol(col))
				return m_dtSource.Columns[col - m_cols.Fixed].ColumnName;
			return null;
		}

		private bool IsBoundCol(int col)
		{
			return m_dtSource != null && col >= m_cols.Fixed && col - m_cols.Fixed < m_dtSource.Columns.Count;
		}

		/// <summary>
		/// The row of cell (row, col), after checking that col exists.
		/// </summary>
		internal Row Cell(int row, int col)
		{
			if (col < 0 || col >= m_cols.Count)
				throw new ArgumentOutOfRangeException("col");
			return m_rows[row];
		}

		public void SetCellCheck(int row, int col, CheckEnum check)
		{
			Cell(row, col).m_htCheck[col] = check;
			Repaint();
		}

		public CheckEnum GetCellCheck(int row, int col)
		{
			CheckEnum ce;
			Cell(row, col).m_htCheck.TryGetValue(col, out ce);
			return ce;
		}

		public CellRange GetCellRange(int row, int col)
		{
			return new CellRange(this, row, col, row, col);
		}

		public CellRange GetCellRange(int r1, int c1, int r2, int c2)
		{
			return new CellRange(this, r1, c1, r2, c2);
		}

		/// <summary>
		/// The style set on the cell, or null.
		/// </summary>
		public CellStyle GetCellStyle(int row, int col)
		{
			CellStyle cs;
			Cell(row, col).m_htStyle.TryGetValue(col, out cs);
			return cs;
		}

		/// <summary>
		/// Removes every value, style and check box the grid keeps itself (a bound table's values
		/// stay).
		/// </summary>
		public void Clear()
		{
			foreach (Row rw in m_rows.m_alRows)
			{
				rw.m_htData.Clear();
				rw.m_htStyle.Clear();
				rw.m_htCheck.Clear();
			}
			Repaint();
		}

		/// <summary>
		/// Removes a row; a bound row's DataRow is removed from its table too.
		/// </summary>
		public void RemoveItem(int index)
		{
			Row rw = m_rows[index];
			if (rw.m_drData != null)
				rw.m_drData.Table.Rows.Remove(rw.m_drData);
			m_rows.m_alRows.RemoveAt(index);
			LayoutChanged(false);
		}

		public void AutoSizeCols()
		{
			AutoSizeCols(0, 0, m_rows.Count - 1, m_cols.Count - 1, 0, AutoSizeFlags.IgnoreHidden);
		}

		/// <summary>
		/// Sets each column c1..c2 to the width of its widest text in rows r1..r2, plus extraSpace.
		/// </summary>
		public void AutoSizeCols(int r1, int c1, int r2, int c2, int extraSpace, AutoSizeFlags flags)
		{
			bool bSkip = (flags & AutoSizeFlags.IgnoreHidden) != 0;
			for (int c = c1; c <= c2; c++)
			{
				if (bSkip && !m_cols[c].Visible)
					continue;
				int w = 0;
				for (int r = r1; r <= r2; r++)
				{
					if (bSkip && !m_rows[r].Visible)
						continue;
					object o = GetData(r, c);
					w = Math.Max(w, GetCellCheck(r, c) != CheckEnum.None ? 17 : TextRenderer.MeasureText(o == null ? "" : o.ToString(), Font).Width);
				}
				m_cols[c].Width = w + extraSpace;
			}
		}

		#endregion

		#region Cursor and selection

		/// <summary>
		/// The cursor row; setting it moves the cursor there and collapses the selection.
		/// </summary>
		public int Row
		{
			get { return m_iRow; }
			set { Select(value, m_iCol); }
		}

		public int Col
		{
			get { return m_iCol; }
			set { Select(m_iRow, value); }
		}

		/// <summary>
		/// The selection's other corner (the cursor is the first).
		/// </summary>
		public int RowSel
		{
			get { return m_iRowSel; }
		}

		public int ColSel
		{
			get { return m_iColSel; }
		}

		/// <summary>
		/// The selected block, r1 &lt;= r2 and c1 &lt;= c2.
		/// </summary>
		public CellRange Selection
		{
			get { return new CellRange(this, m_iRow, m_iCol, m_iRowSel, m_iColSel); }
		}

		/// <summary>
		/// Moves the cursor to (row, col), collapses the selection there and scrolls it into view.
		/// </summary>
		public void Select(int row, int col)
		{
			SetSelection(row, col, row, col);
		}

		/// <summary>
		/// RowColChange follows a cursor move, AfterSelChange any change of the selection.
		/// </summary>
		private void SetSelection(int row, int col, int rowSel, int colSel)
		{
			bool bCursor = row != m_iRow || col != m_iCol;
			bool bSel = bCursor || rowSel != m_iRowSel || colSel != m_iColSel;
			m_iRow = row;
			m_iCol = col;
			m_iRowSel = rowSel;
			m_iColSel = colSel;
			ShowCell(rowSel, colSel);
			Repaint();
			if (bCursor && RowColChange != null)
				RowColChange(this, EventArgs.Empty);
			if (bSel && AfterSelChange != null)
				AfterSelChange(this, new RangeEventArgs());
		}

		/// <summary>
		/// The row of the cell under the mouse, -1 for none.
		/// </summary>
		public int MouseRow
		{
			get { return m_iMouseRow; }
		}

		public int MouseCol
		{
			get { return m_iMouseCol; }
		}

		/// <summary>
		/// The first scrollable column shown; setting it scrolls.
		/// </summary>
		public int LeftCol
		{
			get { return m_iLeftCol; }
			set
			{
				m_iLeftCol = Math.Max(m_cols.Fixed, Math.Min(value, m_cols.Count - 1));
				Repaint();
			}
		}

		/// <summary>
		/// The last column shown, even in part.
		/// </summary>
		public int RightCol
		{
			get
			{
				int[] ar = Positions(false, m_iLeftCol);
				int w = ViewSize().Width, iRight = -1;
				for (int c = 0; c < m_cols.Count; c++)
					if (ar[c] >= 0 && ar[c] < w)
						iRight = c;
				return iRight;
			}
		}

		/// <summary>
		/// The next row (bRows) or column from i in direction d that is shown and not fixed; i if
		/// there is none.
		/// </summary>
		private int Step(bool bRows, int i, int d)
		{
			int n = bRows ? m_rows.Count : m_cols.Count;
			for (int j = i + d; d != 0 && j >= (bRows ? m_rows.Fixed : m_cols.Fixed) && j < n; j += d)
				if (bRows ? m_rows[j].Visible : m_cols[j].Visible)
					return j;
			return i;
		}

		private void ShowCell(int row, int col)
		{
			Size sz = ViewSize();
			if (row >= m_rows.Fixed && row < m_rows.Count)
			{
				if (row < m_iTopRow)
					m_iTopRow = row;
				while (m_iTopRow < row && Positions(true, m_iTopRow)[row] + m_rows.DefaultSize > sz.Height)
					m_iTopRow++;
			}
			if (col >= m_cols.Fixed && col < m_cols.Count)
			{
				if (col < m_iLeftCol)
					m_iLeftCol = col;
				while (m_iLeftCol < col && Positions(false, m_iLeftCol)[col] + m_cols[col].Width > sz.Width)
					m_iLeftCol++;
			}
		}

		private static int Clamp(int i, int lo, int hi)
		{
			return hi < lo ? -1 : Math.Max(lo, Math.Min(hi, i));
		}

		/// <summary>
		/// Keeps cursor, selection and scroll position inside the rows and columns after their
		/// number changed; bResetScroll scrolls back to the first scrollable row and column.
		/// </summary>
		internal void LayoutChanged(bool bResetScroll)
		{
			if (bResetScroll)
				m_iTopRow = m_iLeftCol = 0;
			m_iRow = Clamp(m_iRow, m_rows.Fixed, m_rows.Count - 1);
			m_iRowSel = Clamp(m_iRowSel, m_rows.Fixed, m_rows.Count - 1);
			m_iCol = Clamp(m_iCol, m_cols.Fixed, m_cols.Count - 1);
			m_iColSel = Clamp(m_iColSel, m_cols.Fixed, m_cols.Count - 1);
			m_iTopRow = Math.Max(m_rows.Fixed, Math.Min(m_iTopRow, m_rows.Count - 1));
			m_iLeftCol = Math.Max(m_cols.Fixed, Math.Min(m_iLeftCol, m_cols.Count - 1));
			Repaint();
		}

		#endregion

		#region Editing

		/// <summary>
		/// The open editor, null when no cell is being edited.
		/// </summary>
		public Control Editor
		{
			get { return m_ctlEditor; }
		}

		/// <summary>
		/// Edits the cursor cell: BeforeEdit (Cancel), then a check-box cell toggles and raises
		/// AfterEdit; any other cell opens its editor with strTyped (or the cell's text) and raises
		/// SetupEditor.
		/// </summary>
		private void StartEditing(string strTyped)
		{
			int r = m_iRow, c = m_iCol;
			if (m_ctlEditor != null || r < m_rows.Fixed || c < m_cols.Fixed || !m_cols[c].AllowEditing)
				return;
			RowColEventArgs e = new RowColEventArgs(r, c);
			if (BeforeEdit != null)
				BeforeEdit(this, e);
			if (e.Cancel)
				return;
			CheckEnum ce = GetCellCheck(r, c);
			if (ce != CheckEnum.None)
			{
				SetCellCheck(r, c, ce == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked);
				if (AfterEdit != null)
					AfterEdit(this, new RowColEventArgs(r, c));
				return;
			}
			CellStyle cs = GetCellStyle(r, c);
			Control ed = m_cols[c].Editor;
			if (ed == null && cs != null && cs.ComboList != null)
			{
				m_cbList.Items.Clear();
				m_cbList.Items.AddRange(cs.ComboList.Split('|'));
				ed = m_cbList;
			}
			if (ed == null)
				ed = m_tbEdit;
			if (ed.Parent != this)
			{
				ed.Visible = false;
				Controls.Add(ed);
				ed.KeyDown += new KeyEventHandler(Editor_KeyDown);
				ed.Leave += new EventHandler(Editor_Leave);
				if (ed is ComboBox)
					((ComboBox)ed).SelectionChangeCommitted += new EventHandler(Editor_Leave);
			}
			object o = GetData(r, c);
			ed.Text = strTyped != null && ed is TextBox ? strTyped : (o == null ? "" : o.ToString());
			ShowCell(r, c);
			ed.Bounds = CellBounds(r, c);
			m_ctlEditor = ed;
			m_iEditRow = r;
			m_iEditCol = c;
			if (SetupEditor != null)
				SetupEditor(this, new RowColEventArgs(r, c));
			ed.Visible = true;
			ed.Focus();
			if (ed is TextBox)
				((TextBox)ed).Select(ed.Text.Length, 0);
			else if (ed is ComboBox && ed.IsHandleCreated)
				((ComboBox)ed).DroppedDown = true;
		}

		/// <summary>
		/// Ends the edit. Unless cancel, ValidateEdit is raised first: its Cancel keeps the old
		/// value and the editor open (a handler may close it with FinishEditing(true)); else the
		/// editor's text (converted to the style's DataType, if set) is stored and AfterEdit
		/// raised. Returns false when the value was not stored.
		/// </summary>
		public bool FinishEditing(bool cancel)
		{
			Control ed = m_ctlEditor;
			if (ed == null)
				return true;
			int r = m_iEditRow, c = m_iEditCol;
			object val = null;
			if (!cancel)
			{
				ValidateEditEventArgs e = new ValidateEditEventArgs(r);
				if (ValidateEdit != null)
					ValidateEdit(this, e);
				if (m_ctlEditor != ed || e.Cancel)
					return false;
				val = ed.Text;
				CellStyle cs = GetCellStyle(r, c);
				if (cs != null && cs.DataType != null)
				{
					try
					{
						val = Convert.ChangeType(ed.Text, cs.DataType, CultureInfo.CurrentCulture);
					}
					catch (FormatException)
					{
						return false;
					}
				}
			}
			m_ctlEditor = null;
			if (ed.Focused)
				Focus();
			ed.Visible = false;
			if (cancel)
				return true;
			this[r, c] = val;
			if (AfterEdit != null)
				AfterEdit(this, new RowColEventArgs(r, c));
			return true;
		}

		private void Editor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
			{
				FinishEditing(e.KeyCode == Keys.Escape);
				e.Handled = e.SuppressKeyPress = true;
			}
		}

		private void Editor_Leave(object sender, EventArgs e)
		{
			FinishEditing(false);
		}

		#endregion

		#region Keyboard and mouse

		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & ~Keys.Shift)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// After the form's handlers (unless they set Handled): arrows move the cursor, with Shift
		/// the selection's other corner, over shown cells; F2 edits.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled || m_iRow < 0 || m_iCol < 0)
				return;
			int dr = e.KeyCode == Keys.Down ? 1 : (e.KeyCode == Keys.Up ? -1 : 0);
			int dc = e.KeyCode == Keys.Right ? 1 : (e.KeyCode == Keys.Left ? -1 : 0);
			if (e.KeyCode == Keys.F2)
				StartEditing(null);
			else if (dr == 0 && dc == 0)
				return;
			else if (e.Shift)
				SetSelection(m_iRow, m_iCol, Step(true, m_iRowSel, dr), Step(false, m_iColSel, dc));
			else
				Select(Step(true, m_iRow, dr), Step(false, m_iCol, dc));
			e.Handled = true;
		}

		/// <summary>
		/// A typed character the form's KeyPress handler did not handle starts editing with it.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if (e.Handled || e.KeyChar < ' ')
				return;
			StartEditing(e.KeyChar.ToString());
			e.Handled = true;
		}

		/// <summary>
		/// Left button: moves the cursor (with Shift the selection's corner) to the cell, toggles
		/// a check box; then the form's MouseDown handlers run.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			FinishEditing(false);
			Focus();
			HitTest(e.X, e.Y);
			int r = m_iMouseRow, c = m_iMouseCol;
			if (e.Button == MouseButtons.Left && r >= m_rows.Fixed && c >= m_cols.Fixed)
			{
				if ((ModifierKeys & Keys.Shift) != 0)
					SetSelection(m_iRow, m_iCol, r, c);
				else
					Select(r, c);
				m_bDragging = true;
				if (GetCellCheck(r, c) != CheckEnum.None)
					StartEditing(null);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			HitTest(e.X, e.Y);
			if (m_bDragging && e.Button == MouseButtons.Left && m_iMouseRow >= m_rows.Fixed && m_iMouseCol >= m_cols.Fixed)
				SetSelection(m_iRow, m_iCol, m_iMouseRow, m_iMouseCol);
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			m_bDragging = false;
			base.OnMouseUp(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			m_iMouseRow = m_iMouseCol = -1;
			base.OnMouseLeave(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			m_iTopRow = Math.Max(m_rows.Fixed, Math.Min(m_iTopRow - e.Delta / 40, m_rows.Count - 1));
			Repaint();
			base.OnMouseWheel(e);
		}

		/// <summary>
		/// Double-clicking the cursor cell opens its editor before the form's handlers run.
		/// </summary>
		protected override void OnDoubleClick(EventArgs e)
		{
			if (m_iRow >= 0 && m_iMouseRow == m_iRow && m_iMouseCol == m_iCol && GetCellCheck(m_iRow, m_iCol) == CheckEnum.None)
				StartEditing(null);
			base.OnDoubleClick(e);
		}

		private void HitTest(int x, int y)
		{
			m_iMouseRow = Hit(Positions(true, m_iTopRow), y, true);
			m_iMouseCol = Hit(Positions(false, m_iLeftCol), x, false);
		}

		private int Hit(int[] ar, int p, bool bRows)
		{
			for (int i = 0; i < ar.Length - 1; i++)
				if (ar[i] >= 0 && p >= ar[i] && p < ar[i] + (bRows ? m_rows.DefaultSize : m_cols[i].Width))
					return i;
			return -1;
		}

		private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
		{
			if (sender == m_sbV)
				m_iTopRow = e.NewValue;
			else
				m_iLeftCol = e.NewValue;
			Repaint();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			Repaint();
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			Repaint();
			base.OnLostFocus(e);
		}

		#endregion

		#region Painting

		internal void Repaint()
		{
			if (m_bRedraw && !m_bInit)
				Invalidate();
		}

		/// <summary>
		/// The position of each row (bRows) or column on screen with iFirst the first scrollable
		/// one shown, -1 for those not shown (hidden, or scrolled off before iFirst); the last
		/// element is the end of the last one.
		/// </summary>
		private int[] Positions(bool bRows, int iFirst)
		{
			int n = bRows ? m_rows.Count : m_cols.Count, iFixed = bRows ? m_rows.Fixed : m_cols.Fixed;
			int[] ar = new int[n + 1];
			int x = 0;
			for (int i = 0; i < n; i++)
			{
				bool bShown = (bRows ? m_rows[i].Visible : m_cols[i].Visible) && (i < iFixed || i >= iFirst);
				ar[i] = bShown ? x : -1;
				if (bShown)
					x += bRows ? m_rows.DefaultSize : m_cols[i].Width;
			}
			ar[n] = x;
			return ar;
		}

		private Size ViewSize()
		{
			return new Size(ClientSize.Width - (m_bVScroll ? m_sbV.Width : 0), ClientSize.Height - (m_bHScroll ? m_sbH.Height : 0));
		}

		private Rectangle CellBounds(int row, int col)
		{
			return new Rectangle(Positions(false, m_iLeftCol)[col], Positions(true, m_iTopRow)[row], m_cols[col].Width, m_rows.DefaultSize);
		}

		/// <summary>
		/// Shows a scroll bar where the rows or columns do not fit.
		/// </summary>
		private void UpdateScrollBars()
		{
			bool bV = Positions(true, m_rows.Fixed)[m_rows.Count] > ClientSize.Height;
			bool bH = Positions(false, m_cols.Fixed)[m_cols.Count] > ClientSize.Width;
			if (bV != m_bVScroll)
				m_sbV.Visible = m_bVScroll = bV;
			if (bH != m_bHScroll)
				m_sbH.Visible = m_bHScroll = bH;
			m_sbV.Maximum = Math.Max(m_rows.Fixed, m_rows.Count - 1);
			m_sbV.Minimum = m_rows.Fixed;
			m_sbV.LargeChange = 1;
			m_sbV.Value = m_iTopRow;
			m_sbH.Maximum = Math.Max(m_cols.Fixed, m_cols.Count - 1);
			m_sbH.Minimum = m_cols.Fixed;
			m_sbH.LargeChange = 1;
			m_sbH.Value = m_iLeftCol;
		}

		/// <summary>
		/// Paints every shown cell: through OwnerDrawCell in OwnerDraw mode (unless a handler sets
		/// Handled the grid paints the cell after it), then the focus frame on the cursor cell.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			if (!m_bRedraw || m_bInit)
				return;
			UpdateScrollBars();
			Graphics g = e.Graphics;
			g.Clear(BackColor);
			int[] arRow = Positions(true, m_iTopRow), arCol = Positions(false, m_iLeftCol);
			Size sz = ViewSize();
			for (int r = 0; r < m_rows.Count; r++)
			{
				if (arRow[r] < 0 || arRow[r] >= sz.Height)
					continue;
				for (int c = 0; c < m_cols.Count; c++)
				{
					if (arCol[c] < 0 || arCol[c] >= sz.Width)
						continue;
					Rectangle rc = new Rectangle(arCol[c], arRow[r], m_cols[c].Width, m_rows.DefaultSize);
					OwnerDrawCellEventArgs ev = new OwnerDrawCellEventArgs(this, g, r, c, rc);
					if (m_dmDrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
						OwnerDrawCell(this, ev);
					if (!ev.Handled)
						PaintCell(g, r, c, rc, DrawCellFlags.All);
					if (r == m_iRow && c == m_iCol && m_frFocusRect != FocusRectEnum.None && Focused)
						ControlPaint.DrawFocusRectangle(g, rc);
				}
			}
		}

		/// <summary>
		/// The grid's own rendering of a cell: its style over the fixed or Normal style, selected
		/// cells other than the cursor in the selection colours, a check-box cell as its box.
		/// </summary>
		internal void PaintCell(Graphics g, int row, int col, Rectangle rc, DrawCellFlags flags)
		{
			bool bFixed = row < m_rows.Fixed || col < m_cols.Fixed;
			CellStyle csFallback = bFixed ? m_styles.m_csFixed : m_styles.Normal;
			CellStyle cs = GetCellStyle(row, col) ?? csFallback;
			CellRange sel = Selection;
			bool bHighlight = !bFixed && (row != m_iRow || col != m_iCol)
				&& row >= sel.r1 && row <= sel.r2 && col >= sel.c1 && col <= sel.c2;
			CheckEnum ce = GetCellCheck(row, col);
			object o = GetData(row, col);
			cs.Draw(g, rc, ce != CheckEnum.None || o == null ? "" : o.ToString(), null, flags, csFallback, bHighlight);
			if (ce != CheckEnum.None)
				ControlPaint.DrawCheckBox(g, rc.Left + (rc.Width - 13) / 2, rc.Top + (rc.Height - 13) / 2, 13, 13,
					ce == CheckEnum.Checked ? ButtonState.Checked : ButtonState.Normal);
		}

		#endregion
	}
}
