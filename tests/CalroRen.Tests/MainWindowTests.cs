/*
 * These xUnit tests start the program's main window through a Session and drive it the way a user
 * would: by selecting tree folders, editing grid cells, clicking knobs, dragging chart points and
 * resizing the window. Each test passes its body to Run, and the body uses Main, Ui and the
 * Session helpers. Protected input handlers and private fields are reached by reflection. Results
 * are checked twice: at once in Main.MAP, and by polling the Eeprom file, which only catches up
 * later. The CALROREN_ECU_* environment variables are set before Run and cleared in finally so
 * later tests start from the defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// The program's start and its jobs through frmMain (see Session).
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance of this class for each test and calls Dispose after it, so
		/// every test gets its own Session.
		/// </summary>
		private readonly Session s = new Session();
		private Ui Ui { get { return s.Ui; } }
		private frmMain Main { get { return s.Main; } }
		private string Eeprom { get { return s.Eeprom; } }
		private string Dir { get { return s.Dir; } }
		private void Run(Action body) { s.Run(body); }
		private bool WaitForMap() { return s.WaitForMap(); }

		public void Dispose()
		{
			s.Dispose();
		}

		[Fact]
		public void StartLoadsTheTreeAndDownloadsTheMapIntoMAP()
		{
			Run(() =>
			{
				Assert.Equal("Fuel", Main.Tree.Nodes[0].Text);
				Assert.True(WaitForMap());
				Assert.Equal(File.ReadAllBytes(Eeprom), Main.MAP);
				Assert.Equal("Main Fuel Map", Main.currentFolder.Text);
				// Row 0 and column 0 hold captions, so [1, 1] is the first data cell.
				Assert.Equal("1.00", Main.DataViewForm.fgMain[1, 1]);
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void ValueTypedInTheGridReachesTheEcuImage()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				C1.Win.C1FlexGrid.C1FlexGrid fg = Main.DataViewForm.fgMain;
				fg.Select(1, 2);
				// Sending a typed '2' through the protected OnKeyPress opens the grid's editor.
				// Without it, fg.Editor would have nothing to take the text below.
				typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fg, new object[] { new KeyPressEventArgs('2') });
				fg.Editor.Text = "2.5";
				fg.FinishEditing(false);
				// 2.5 ms is 640 steps of 3.9 us, written big-endian at the cell's offset.
				Assert.Equal(0x02, Main.MAP[0x0F02]);
				// 640 is 0x0280, so the high byte 0x02 lands at 0x0F02 and the low byte 0x80 at
				// 0x0F03. The file is polled because it is written later than MAP.
				Assert.True(Ui.WaitFor(() => { byte[] b = File.ReadAllBytes(Eeprom); return b[0x0F02] == 0x02 && b[0x0F03] == 0x80; }));
			});
		}

		[Fact]
		public void KnobFormsOpenFromTheirFoldersAndTurningAKnobChangesItsItem()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				// Each custom form opens in the main window when its folder is selected, its
				// resources loaded.
				foreach (string name in new[] { "frmTrimsSecondary", "frmIgnTrimsSecondary", "frmStagedFuelInj", "frmTrims" })
				{
					// Only the top two levels of the tree are searched. If several nodes name the
					// form, the last one found stays selected.
					foreach (WolfTreeNode top in Main.Tree.Nodes)
						foreach (WolfTreeNode n in top.Nodes)
							if (n.FormName == name)
								Main.Tree.SelectedNode = n;
					Assert.True(Ui.WaitFor(() => Session.FindForm(Main, name) != null && Session.FindForm(Main, name).Visible), name);
				}
				Form trims = Session.FindForm(Main, "frmTrims");
				Control knob = (Control)trims.GetType().GetField("knobFTLL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(trims);
				// The condition never holds, so this simply waits out the whole span and lets the
				// form finish loading before the knob is used.
				Ui.WaitFor(() => false, 300);
				// The byte is read before the drag so the assertion below can prove the drag
				// changed it.
				byte before = Main.MAP[0x4D20];
				// A fast drag from the top of the knob round to its right turns it clockwise: the
				// press and each move write the offset before the worker's next pass.
				Session.Mouse(knob, "OnMouseDown", knob.Width / 2, knob.Height / 4);
				Session.Mouse(knob, "OnMouseMove", knob.Width * 5 / 8, knob.Height * 3 / 10);
				Session.Mouse(knob, "OnMouseMove", knob.Width * 7 / 10, knob.Height * 3 / 8);
				Session.Mouse(knob, "OnMouseMove", knob.Width * 3 / 4, knob.Height / 2);
				Session.Mouse(knob, "OnMouseUp", knob.Width * 3 / 4, knob.Height / 2);
				Assert.NotEqual(before, Main.MAP[0x4D20]);
				Assert.True(Ui.WaitFor(() => File.ReadAllBytes(Eeprom)[0x4D20] == Main.MAP[0x4D20]));
				// Two turns of the status bar's spinner later every write has been sent.
				StatusBarPanel status = (StatusBarPanel)typeof(frmMain).GetField("sbpStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
				// Each pass waits for the status text to differ from its last value, so the loop
				// needs two distinct changes.
				for (int i = 0; i < 2; i++)
				{
					string text = status.Text;
					Assert.True(Ui.WaitFor(() => status.Text != text));
				}
				Assert.Equal(Main.MAP[0x4D20], File.ReadAllBytes(Eeprom)[0x4D20]);
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void DraggingAGraphPointChangesItsTableValue()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				Main.Tree.SelectedNode = Folder("Engine Temp Fuel Correction");
				Ui.WaitFor(() => false, 300);
				Control chart = (Control)typeof(frmGraph).GetField("chart2D", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main.GraphViewForm);
				Assert.True(chart.Visible);
				string before = (string)Main.DataViewForm.fgMain[1, 1];
				// The selected point (the first) is drawn yellow: press on it and drag it up.
				int px = 0, py = 0, count = 0;
				using (Bitmap bmp = (Bitmap)((C1.Win.C1Chart.C1Chart)chart).GetImage())
					for (int x = 0; x < bmp.Width; x++)
						for (int y = 0; y < bmp.Height; y++)
						{
							Color c = bmp.GetPixel(x, y);
							if (c.R > 200 && c.G > 200 && c.B < 60)
							{
								px += x; py += y; count++;
							}
						}
				// This check also guards the divisions below: with no yellow pixel found, count
				// would be zero.
				Assert.NotEqual(0, count);
				px /= count; py /= count;
				Session.Mouse(chart, "OnMouseDown", px, py);
				// Moving 40 pixels up in screen coordinates drags the point towards a higher
				// value.
				Session.Mouse(chart, "OnMouseMove", px, py - 40);
				Session.Mouse(chart, "OnMouseUp", px, py - 40);
				Assert.NotEqual(before, Main.DataViewForm.fgMain[1, 1]);
				// Besides the grid text, the first element's byte in MAP must now be non-zero.
				Assert.NotEqual(0, Main.MAP[0x1010 + 0]);
			});
		}

		private WolfTreeNode Folder(string text)
		{
			return FolderPersonalityTests.Folder(Main.Tree.Nodes, text);
		}

		/// <summary>
		/// Selects Fuel Trims and returns its knob form once shown.
		/// </summary>
		private Form FuelTrims()
		{
			Main.Tree.SelectedNode = Folder("Fuel Trims");
			Form trims = null;
			Assert.True(Ui.WaitFor(() => (trims = Session.FindForm(Main, "frmTrims")) != null && trims.Visible));
			Ui.WaitFor(() => false, 300);
			return trims;
		}

		/// <summary>
		/// Yields folders depth-first, each parent before its children, at every depth of the tree.
		/// </summary>
		private IEnumerable<WolfTreeNode> AllFolders(TreeNodeCollection nodes)
		{
			foreach (WolfTreeNode n in nodes)
			{
				yield return n;
				foreach (WolfTreeNode m in AllFolders(n.Nodes))
					yield return m;
			}
		}

		[Fact]
		public void EveryFolderOpensAndATableCornerShowsItsAxisCaptions()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				// The walk is materialised first, so selecting folders does not happen in the
				// middle of a lazy recursion over the tree.
				foreach (WolfTreeNode n in AllFolders(Main.Tree.Nodes).ToList())
				{
					Main.Tree.SelectedNode = n;
					// Lets the selection's queued handlers run; a crash in one of them would show
					// as a disposed main window.
					Application.DoEvents();
					Assert.False(Main.IsDisposed, n.Text);
				}
				// Their y axes have no caption: the corner shows the x axis's alone.
				foreach (string name in new[] { "Lambda Target", "Boost Target", "Lambda 1 AFR", "Lambda 2 AFR", "Aux Input Curve", "Integer Scale" })
				{
					Main.Tree.SelectedNode = Folder(name);
					WolfAdjustable wa = Main.currentFolder.FirstAdjustable;
					Assert.Equal(name, wa.Name);
					// The top-left caption cell must equal the x axis caption alone.
					Assert.Equal(wa.xAxis.Text, Main.DataViewForm.fgMain[0, 0]);
					Assert.True(Main.GraphViewForm.Visible, name);
				}
			});
		}

		[Fact]
		public void AChoicePickedInAnItemListReachesTheEcu()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				Main.Tree.SelectedNode = Folder("Fuel Settings");
				C1.Win.C1FlexGrid.C1FlexGrid fg = Main.DataViewForm.fgMain;
				// Load Sensing (0x4D3E), the second row, offers its choices by name.
				Assert.Equal("Load Sensing", fg[2, 0]);
				Assert.Equal("MAF", fg[2, 1]);
				fg.Select(2, 1);
				// F2 opens the cell's editor, which for this item is a combo box of named choices.
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fg, new object[] { new KeyEventArgs(Keys.F2) });
				ComboBox cb = Assert.IsType<ComboBox>(fg.Editor);
				Assert.Equal(new[] { "MAF", "MAP", "TPos" }, cb.Items.Cast<string>());
				cb.Text = "TPos";
				fg.FinishEditing(false);
				Assert.Equal("TPos", fg[2, 1]);
				// TPos is index 2 in the list MAF, MAP, TPos, and that index is the byte stored.
				Assert.Equal(2, Main.MAP[0x4D3E]);
				Assert.True(Ui.WaitFor(() => File.ReadAllBytes(Eeprom)[0x4D3E] == 2));
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void AClickOnAKnobWritesItsValueAndCaption()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				Form trims = FuelTrims();
				GALDALOR.Instruments.Knob.Knob knob = (GALDALOR.Instruments.Knob.Knob)trims.GetType().GetField("knobFTLL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(trims);
				// A press and release right of the centre, without a move, turns the dial there.
				Session.Mouse(knob, "OnMouseDown", knob.Width * 3 / 4, knob.Height / 2);
				Session.Mouse(knob, "OnMouseUp", knob.Width * 3 / 4, knob.Height / 2);
				Assert.NotEqual(0, Main.MAP[0x4D20]);
				Assert.Equal(Main.DataViewForm.fgMain[1, 1], knob.Captions[0].Text);
				Assert.NotEqual("0.0", knob.Captions[0].Text);
				Assert.True(Ui.WaitFor(() => File.ReadAllBytes(Eeprom)[0x4D20] == Main.MAP[0x4D20]));
			});
		}

		[Fact]
		public void GrowingTheWindowAndShrinkingItBackRestoresTheKnobFormLayout()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				Form trims = FuelTrims();
				List<Control> controls = new List<Control>();
				foreach (Control c in trims.Controls)
				{
					controls.Add(c);
					// Only the form's controls and their direct children are tracked, not deeper
					// descendants.
					controls.AddRange(c.Controls.Cast<Control>());
				}
				List<Point> start = controls.Select(c => c.Location).ToList();
				Size size = Main.Size;
				Main.Size = new Size(size.Width + 200, size.Height + 150);
				Ui.WaitFor(() => false, 200);
				Assert.NotEqual(start, controls.Select(c => c.Location).ToList());
				// The window shrinks in two steps, through a middle size, before it is back at the
				// start; the layout must still return exactly.
				Main.Size = new Size(size.Width + 100, size.Height + 50);
				Main.Size = size;
				Ui.WaitFor(() => false, 200);
				Assert.Equal(start, controls.Select(c => c.Location).ToList());
			});
		}

		[Fact]
		public void ItemsANewerEcuReportsJoinTheTreeOrForm251()
		{
			// The item list is written into the session directory and handed over through
			// CALROREN_ECU_NEWDATA.
			string list = Path.Combine(Dir, "newdata.bin");
			byte[] map = File.ReadAllBytes(Eeprom);
			// The first record's address bytes 0x50, 0x00 point at 0x5000, so Extra Setting should
			// show 42.
			map[0x5000] = 42;
			File.WriteAllBytes(Eeprom, map);
			// Count, then folder id, type, elements, address, x, y, r and the name: a bInteger (12)
			// in Fuel Settings, a type-251 item, one for a folder that does not exist, and one of a
			// type this program does not know.
			List<byte> b = new List<byte> { 4 };
			b.AddRange(new byte[] { 0x01, 0x20, 12, 0, 1, 0x50, 0x00, 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("Extra Setting\0")));
			b.AddRange(new byte[] { 0x01, 0x20, 251, 0, 1, 0x50, 0x01, 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("Special\0")));
			// 0x77, 0x77 is folder id 0x7777, which is 30583, the number expected in the message
			// below.
			b.AddRange(new byte[] { 0x77, 0x77, 12, 0, 1, 0x50, 0x02, 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("Lost\0")));
			b.AddRange(new byte[] { 0x01, 0x20, 100, 0, 1, 0x50, 0x03, 1, 0, 0 }.Concat(Encoding.ASCII.GetBytes("Mystery\0")));
			File.WriteAllBytes(list, b.ToArray());
			// A version that sorts after the tapp's 5.10 makes the program ask for new items.
			Environment.SetEnvironmentVariable("CALROREN_ECU_VERSION", "5.11");
			Environment.SetEnvironmentVariable("CALROREN_ECU_NEWDATA", list);
			try
			{
				Run(() =>
				{
					Assert.True(WaitForMap());
					Form251 f = null;
					Assert.True(Ui.WaitFor(() => (f = Application.OpenForms.OfType<Form251>().FirstOrDefault()) != null));
					// Only the type-251 item appears in Form251's list.
					Assert.Equal(new[] { "Special" }, f.List.Items.Cast<string>());
					Assert.True(Ui.WaitForMessage("'Lost' was retrieved from the ECU with a FolderID of 30583 This is an unrecognized folder"));
					Main.Tree.SelectedNode = Folder("Fuel Settings");
					C1.Win.C1FlexGrid.C1FlexGrid fg = Main.DataViewForm.fgMain;
					// The search starts at row 1, skipping the caption row. First throws if no row
					// is named Extra Setting with the asterisk.
					int row = Enumerable.Range(1, fg.Rows.Count - 1).First(r => (string)fg[r, 0] == "Extra Setting*");
					Assert.Equal("42", fg[row, 1]);
					// Form251 is closed before Run ends.
					f.Close();
				});
			}
			finally
			{
				// These are cleared even when the test fails, so later tests in the same process
				// see the default ECU again.
				Environment.SetEnvironmentVariable("CALROREN_ECU_VERSION", null);
				Environment.SetEnvironmentVariable("CALROREN_ECU_NEWDATA", null);
			}
		}

		[Fact]
		public void WithoutTheEcuThePortCannotBeFound()
		{
			// With this variable cleared, startup is expected to report that COM1 cannot be found.
			Environment.SetEnvironmentVariable("CALROREN_ECU_EEPROM", null);
			Run(() => Assert.True(Ui.WaitForMessage("COM1 Cannot be found")));
		}

		[Fact]
		public void AnEcuVersionThatIsNoNumberRestartsTheComms()
		{
			// The ECU sends its version bytes as they are: 5 and 0x1A read "5.1a".
			Environment.SetEnvironmentVariable("CALROREN_ECU_VERSION", "5.1A");
			try
			{
				Run(() =>
				{
					StatusBarPanel status = (StatusBarPanel)typeof(frmMain).GetField("sbpStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
					// The status must pass through these three texts in this order; a second
					// Getting ECU Info after Disconnected shows the comms were restarted.
					foreach (string step in new[] { "Getting ECU Info", "Disconnected", "Getting ECU Info" })
						Assert.True(Ui.WaitFor(() => status.Text == step), step);
					Assert.NotEqual(0x01, Main.MAP[0x0F00]);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("CALROREN_ECU_VERSION", null);
			}
		}

		[Fact]
		public void MissingTappShowsTheErrorAndEnds()
		{
			// The tapp file is deleted before Run, so it is already gone when the program starts.
			File.Delete(Path.Combine(Dir, frmMain.strTapp));
			Run(() =>
			{
				Assert.True(Ui.WaitForMessage("Does not exist"));
				// Either outcome counts as the program ending: the window disposed or no longer
				// visible.
				Assert.True(Ui.WaitFor(() => Main.IsDisposed || !Main.Visible));
			});
		}
	}
}
