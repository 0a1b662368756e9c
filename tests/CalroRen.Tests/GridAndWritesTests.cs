using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// The rules the grid's edits and the ECU writes rest on, through frmGrid and frmMain on a
	/// running Session: frmGrid refuses what is no number, colours the Main Fuel Map's cells by
	/// value and thins its RPM axis with the X key, and the remaining-writes dialog follows a whole
	/// map sent to the ECU.
	/// </summary>
	public class GridAndWritesTests : IDisposable
	{
		private readonly Session s = new Session();
		private Ui Ui { get { return s.Ui; } }
		private frmMain Main { get { return s.Main; } }

		public void Dispose()
		{
			s.Dispose();
		}

		private static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private static void Key(Control c, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
		}

		/// <summary>
		/// A key as the user presses it: KeyDown, then KeyPress for a character key.
		/// </summary>
		private static void Press(Control c, Keys k, char ch = '\0')
		{
			Key(c, "OnKeyDown", new KeyEventArgs(k));
			if (ch != '\0')
				Key(c, "OnKeyPress", new KeyPressEventArgs(ch));
		}

		private static Bitmap Draw(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
			return bmp;
		}

		private static bool SameStrip(Bitmap a, int xa, Bitmap b, int xb, int width, int height)
		{
			for (int x = 0; x < width; x++)
				for (int y = 0; y < height; y++)
					if (a.GetPixel(xa + x, y) != b.GetPixel(xb + x, y))
						return false;
			return true;
		}

		[Fact]
		public void EntryThatIsNoNumberIsRefusedAndTheCellKeepsItsValue()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				C1FlexGrid fg = Main.DataViewForm.fgMain;
				fg.Select(1, 1);
				Key(fg, "OnKeyPress", new KeyPressEventArgs('x'));
				Assert.NotNull(fg.Editor);
				fg.FinishEditing(false);
				// fgMain_ValidateEdit cancels and closes the editor.
				Assert.Null(fg.Editor);
				Assert.Equal("1.00", fg[1, 1]);
				Assert.Equal(new byte[] { 0x01, 0x00 }, new[] { Main.MAP[0x0F00], Main.MAP[0x0F01] });
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void MapCellsShowTheirValueColourAndTheXKeyHidesEveryOtherRpmColumn()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				C1FlexGrid fg = Main.DataViewForm.fgMain;
				fg.Select(1, 1);
				int x2 = fg.Cols[0].Width + fg.Cols[1].Width, x3 = x2 + fg.Cols[2].Width;
				int w = fg.Cols[3].Width, h = 3 * fg.Rows.DefaultSize;
				using (Bitmap before = Draw(fg))
				{
					// ChangeGrid colours each cell by its value, equal values sharing one style
					// named after the value: 0.00 in row 1, columns 2 and 3 (each cell's top left
					// pixel, inside the border).
					WolfDataType wdt = ((WolfTreeNode)fg.Tag).FirstAdjustable.ECUDataType;
					int zero = Main.DataViewForm.deriveCellColour("0.00", (short)wdt.MinValue, (short)wdt.MaxValue).ToArgb();
					Assert.Equal(zero, before.GetPixel(x2, h / 3).ToArgb());
					Assert.Equal(zero, before.GetPixel(x3, h / 3).ToArgb());
					// The RPM axis goes from 1:1 to 1:2: columns 2, 4, ... hidden, the last kept.
					Assert.Equal("X 1:1 Y 1:1", Get<StatusBarPanel>(Main, "sbpAxis").Text);
					Press(fg, Keys.X, 'x');
					Assert.Null(fg.Editor);
					Assert.Equal("X 1:2 Y 1:1", Get<StatusBarPanel>(Main, "sbpAxis").Text);
					Assert.False(fg.Cols[2].Visible);
					Assert.True(fg.Cols[3].Visible && fg.Cols[fg.Cols.Count - 1].Visible);
					using (Bitmap after = Draw(fg))
					{
						// Column 3 (250 rpm) is drawn where column 2 (125 rpm) was.
						Assert.False(SameStrip(before, x2, before, x3, w, h));
						Assert.True(SameStrip(after, x2, before, x3, w, h));
					}
					Press(fg, Keys.Right);
					Assert.Equal(3, fg.Col);
					Press(fg, Keys.Left);
					Assert.Equal(1, fg.Col);
				}
				// A list's x axis has no ratio: the panel is empty.
				Main.Tree.SelectedNode = FolderPersonalityTests.Folder(Main.Tree.Nodes, "Fuel Settings");
				Assert.Equal("", Get<StatusBarPanel>(Main, "sbpAxis").Text);
			});
		}

		/// <summary>
		/// Types text into the selection's cursor cell and ends the edit, as the user's Enter does.
		/// </summary>
		private static void Type(C1FlexGrid fg, string text)
		{
			Key(fg, "OnKeyPress", new KeyPressEventArgs(text[0]));
			fg.Editor.Text = text;
			fg.FinishEditing(false);
		}

		/// <summary>
		/// Waits until the ECU image holds the map on screen, as the user waits between changes.
		/// </summary>
		private bool EcuFollows()
		{
			return Ui.WaitFor(() => System.Linq.Enumerable.SequenceEqual(System.IO.File.ReadAllBytes(s.Eeprom), Main.MAP));
		}

		[Fact]
		public void EachCtrlZUndoesOneWholeChange()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				C1FlexGrid fg = Main.DataViewForm.fgMain;
				WolfAdjustable wa = ((WolfTreeNode)fg.Tag).FirstAdjustable;
				byte[] start = (byte[])Main.MAP.Clone();
				// One cell, then a block of two rows by two columns.
				fg.Select(1, 5);
				Type(fg, "2.5");
				Assert.True(EcuFollows());
				byte[] afterOne = (byte[])Main.MAP.Clone();
				fg.Select(2, 1);
				Press(fg, Keys.Down | Keys.Shift);
				Press(fg, Keys.Right | Keys.Shift);
				Type(fg, "3");
				Assert.NotEqual(afterOne[wa.GetOffset(3, 2)], Main.MAP[wa.GetOffset(3, 2)]);
				Assert.True(EcuFollows());
				Press(fg, Keys.Z | Keys.Control);
				Assert.Equal(afterOne, Main.MAP);
				Assert.True(EcuFollows());
				Press(fg, Keys.Z | Keys.Control);
				Assert.Equal(start, Main.MAP);
				Assert.True(EcuFollows());
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void AfterTraceOnHoldAndOffAClickedCellStaysSelected()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				Assert.True(Ui.WaitFor(() => Get<StatusBarPanel>(Main, "sbpRTD").Text == "RTD"));
				C1FlexGrid fg = Main.DataViewForm.fgMain;
				StatusBarPanel trace = Get<StatusBarPanel>(Main, "sbpTrace");
				Press(fg, Keys.T, 't');
				Assert.Equal("Trace", trace.Text);
				// While tracing, the live samples take the cursor to their cell.
				fg.Select(1, 5);
				Assert.True(Ui.WaitFor(() => fg.Row != 1 || fg.Col != 5));
				Press(fg, Keys.T, 't');
				Press(fg, Keys.T, 't');
				Assert.Null(fg.Editor);
				fg.Select(1, 5);
				string status = Get<StatusBarPanel>(Main, "sbpStatus").Text;
				// Samples go on arriving (the status bar's spinner turns).
				Assert.True(Ui.WaitFor(() => Get<StatusBarPanel>(Main, "sbpStatus").Text != status));
				Ui.WaitFor(() => false, 500);
				Assert.Equal(new[] { 1, 5 }, new[] { fg.Row, fg.Col });
			});
		}

		[Fact]
		public void RemainingWritesBarFollowsTheWritesOfAMapSentToTheEcu()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				Assert.True(Ui.WaitFor(() => Get<StatusBarPanel>(Main, "sbpOnline").Text == "Online"));
				Ui.OnForm = f =>
				{
					Ui.OnForm = null;
					f.BeginInvoke((Action)(() => { Get<RadioButton>(f, "rbstoe").Checked = true; Get<Button>(f, "btnOK").PerformClick(); }));
				};
				Form remaining = Get<Form>(Main, "remaining");
				Label num = Get<Label>(remaining, "lblNum");
				Control bar = Get<Control>(remaining, "pbRemaining");
				int left = -1, end = -1, max = 0;
				// Screen to ECU queues the map in 2048 writes of 32 bytes. They drain within one
				// pump of messages here, so the bar is read as the dialog's count changes (the bar
				// still one write behind), once a quarter of the writes is left. The worker may start
				// before all are queued: the bar's maximum is the highest count shown since the last
				// 0, plus one.
				num.TextChanged += (o, e) =>
				{
					if (end >= 0)
						return;
					int n = int.Parse(num.Text);
					max = n == 0 ? 0 : Math.Max(max, n + 1);
					if (!remaining.Visible || n == 0 || (left = n) > 2048 / 4)
						return;
					// The bar's right end on its top row, above the caption.
					using (Bitmap bmp = Draw(bar))
						for (int x = 0; x < bmp.Width; x++)
							if (bmp.GetPixel(x, 2).ToArgb() == Color.FromArgb(0, 255, 0).ToArgb())
								end = x;
				};
				Get<ToolStripMenuItem>(Main, "mnuOpen").PerformClick();
				Assert.True(Ui.WaitFor(() => end >= 0 && !remaining.Visible));
				// Inside the 1-pixel edge and the 1-pixel offset.
				int full = bar.Width - 4;
				Assert.InRange(end + 1 - 2, full * (max - left) / max - 2, full * (max - left) / max + 2);
				Assert.Equal("0", num.Text);
			});
		}
	}
}
