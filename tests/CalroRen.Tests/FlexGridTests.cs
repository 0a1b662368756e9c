using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// The grid stand-in as frmGrid uses fgMain: designer set-up, then ChangeGrid's binding.
	/// </summary>
	public class FlexGridTests
	{
		/// <summary>Lets a test type into the grid and press keys as the user would.</summary>
		private class TypingGrid : C1FlexGrid
		{
			public void Type(char ch) { OnKeyPress(new KeyPressEventArgs(ch)); }
			public void Press(Keys k) { OnKeyDown(new KeyEventArgs(k)); }
		}

		private static DataTable m_dt;

		private static TypingGrid BoundGrid()
		{
			m_dt = new DataTable();
			foreach (string str in new[] { "1000", "2000", "3000" })
				m_dt.Columns.Add(str, typeof(string));
			m_dt.Rows.Add("10", "20", "30");
			m_dt.Rows.Add("40", "50", "60");
			TypingGrid fg = new TypingGrid();
			((System.ComponentModel.ISupportInitialize)fg).BeginInit();
			fg.ColumnInfo = "10,1,0,0,0,85,Columns:";
			fg.Rows.DefaultSize = 17;
			fg.Size = new Size(528, 120);
			((System.ComponentModel.ISupportInitialize)fg).EndInit();
			fg.DataSource = m_dt;
			fg.Rows.Fixed = 1;
			fg.Cols.Fixed = 1;
			return fg;
		}

		[Fact]
		public void TypedValueReachesBoundTableAndAfterEditFollowsValidateEdit()
		{
			TypingGrid fg = BoundGrid();
			List<string> log = new List<string>();
			fg.BeforeEdit += (s, e) => log.Add("BeforeEdit");
			fg.SetupEditor += (s, e) => log.Add("SetupEditor " + (fg.Editor is TextBox));
			fg.ValidateEdit += (s, e) => log.Add("ValidateEdit " + fg.Editor.Text);
			fg.AfterEdit += (s, e) => log.Add("AfterEdit " + (string)fg[e.Row, e.Col] + " " + m_dt.Rows[0][1]);
			fg.Select(1, 2);
			fg.Type('7');
			fg.Editor.Text += "5";
			Assert.True(fg.FinishEditing(false));
			Assert.Equal(new[] { "BeforeEdit", "SetupEditor True", "ValidateEdit 75", "AfterEdit 75 75" }, log);
			Assert.Equal("2000", fg[0, 2]);
		}

		[Fact]
		public void ValidateEditCancelKeepsOldValue()
		{
			TypingGrid fg = BoundGrid();
			bool bClose = false, bAfter = false;
			fg.ValidateEdit += (s, e) => { e.Cancel = true; if (bClose) fg.FinishEditing(true); };
			fg.AfterEdit += (s, e) => bAfter = true;
			fg.Select(1, 1);
			fg.Type('x');
			Assert.False(fg.FinishEditing(false));
			Assert.NotNull(fg.Editor);
			bClose = true;
			Assert.False(fg.FinishEditing(false));
			Assert.Null(fg.Editor);
			Assert.Equal("10", m_dt.Rows[0][0]);
			Assert.False(bAfter);
		}

		[Fact]
		public void StylesAddOfExistingNameReturnsSameStyle()
		{
			TypingGrid fg = BoundGrid();
			CellStyle cs = fg.Styles.Add("20");
			cs.BackColor = Color.Red;
			Assert.Same(cs, fg.Styles.Add("20"));
			Assert.Equal(Color.Red, fg.Styles.Add("20").BackColor);
			CellRange cr = fg.GetCellRange(1, 2);
			cr.Style = fg.Styles["20"];
			Assert.Same(cs, fg.GetCellStyle(1, 2));
		}

		[Fact]
		public void HiddenColumnIsSkippedBySelectionAndDrawing()
		{
			TypingGrid fg = BoundGrid();
			fg.Cols[2].Visible = false;
			CellRange crHidden = fg.GetCellRange(1, 2), crShown = fg.GetCellRange(1, 3);
			crHidden.Style = fg.Styles.Add("hidden");
			crHidden.Style.BackColor = Color.Blue;
			crShown.Style = fg.Styles.Add("shown");
			crShown.Style.BackColor = Color.Red;
			fg.Select(1, 1);
			fg.Press(Keys.Right);
			Assert.Equal(3, fg.Col);
			using (Bitmap bmp = new Bitmap(528, 120))
			{
				fg.DrawToBitmap(bmp, new Rectangle(0, 0, 528, 120));
				Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(85 + 85 + 5, 17 + 1).ToArgb());
				for (int x = 0; x < bmp.Width; x++)
					for (int y = 0; y < bmp.Height; y++)
						Assert.NotEqual(Color.Blue.ToArgb(), bmp.GetPixel(x, y).ToArgb());
			}
		}
	}
}
