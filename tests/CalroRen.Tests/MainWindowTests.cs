using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// The program as it starts: frmMain on a folder holding the shipped definition files, with
	/// the ECU stand-in on COM1 holding an EEPROM and a RAM image made here.
	/// </summary>
	public class MainWindowTests : IDisposable
	{
		internal readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		internal readonly string Eeprom, Ram;
		internal Ui Ui;
		internal frmMain Main;

		public MainWindowTests()
		{
			Directory.CreateDirectory(Dir);
			foreach (string s in new[] { frmMain.strTapp, frmMain.strTRTData, frmMain.strFolder, frmMain.strMemFolder })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, s), Path.Combine(Dir, s));
			Eeprom = Path.Combine(Dir, "eeprom.bin");
			Ram = Path.Combine(Dir, "ram.bin");
			byte[] map = new byte[0x10000];
			// Main Fuel Map (iMilliSecond at 0): the top left cell, 1.00 ms.
			map[0x0F00] = 0x01;
			File.WriteAllBytes(Eeprom, map);
			File.WriteAllBytes(Ram, new byte[256]);
			Environment.SetEnvironmentVariable("CALROREN_ECU_EEPROM", Eeprom);
			Environment.SetEnvironmentVariable("CALROREN_ECU_RAM", Ram);
		}

		/// <summary>
		/// Starts the main window and runs the test body on a thread of its own (the window's UI
		/// thread), then closes it.
		/// </summary>
		internal void Run(Action body)
		{
			Exception failure = null;
			System.Threading.Thread t = new System.Threading.Thread(() =>
			{
				try
				{
					using (Ui = new Ui())
					{
						Main = new frmMain(Dir);
						Main.Show();
						// Load runs with the first messages.
						Ui.WaitFor(() => Main.IsDisposed || Main.DataViewForm != null, 5000);
						try { body(); }
						finally
						{
							if (!Main.IsDisposed)
							{
								Main.EnableExit(true);
								Main.Close();
							}
						}
					}
				}
				catch (Exception e) { failure = e; }
			});
			t.SetApartmentState(System.Threading.ApartmentState.STA);
			t.Start();
			t.Join();
			if (failure != null)
				throw new Exception(failure.Message, failure);
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("CALROREN_ECU_EEPROM", null);
			Environment.SetEnvironmentVariable("CALROREN_ECU_RAM", null);
		}

		internal bool WaitForMap()
		{
			return Ui.WaitFor(() => Main.MAP != null && Main.MAP[0x0F00] == 0x01);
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
				typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fg, new object[] { new KeyPressEventArgs('2') });
				fg.Editor.Text = "2.5";
				fg.FinishEditing(false);
				// 2.5 ms is 640 steps of 3.9 us, written big-endian at the cell's offset.
				Assert.Equal(0x02, Main.MAP[0x0F02]);
				Assert.True(Ui.WaitFor(() => { byte[] b = File.ReadAllBytes(Eeprom); return b[0x0F02] == 0x02 && b[0x0F03] == 0x80; }));
			});
		}

		[Fact]
		public void KnobFormOpensFromItsFolderAndTurningAKnobChangesItsItem()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				WolfTreeNode folder = null;
				foreach (WolfTreeNode top in Main.Tree.Nodes)
					foreach (WolfTreeNode n in top.Nodes)
						if (n.FormName == "frmTrims")
							folder = n;
				Main.Tree.SelectedNode = folder;
				Form trims = null;
				Assert.True(Ui.WaitFor(() => (trims = FindForm(Main, "frmTrims")) != null && trims.Visible));
				Control knob = (Control)trims.GetType().GetField("knobFTLL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(trims);
				Ui.WaitFor(() => false, 300);
				byte before = Main.MAP[0x4D20];
				// A drag from the top of the knob round to its right turns it clockwise.
				Mouse(knob, "OnMouseDown", knob.Width / 2, knob.Height / 4);
				Mouse(knob, "OnMouseMove", knob.Width * 3 / 4, knob.Height / 2);
				Mouse(knob, "OnMouseUp", knob.Width * 3 / 4, knob.Height / 2);
				Assert.NotEqual(before, Main.MAP[0x4D20]);
				Assert.True(Ui.WaitFor(() => File.ReadAllBytes(Eeprom)[0x4D20] == Main.MAP[0x4D20]));
			});
		}

		internal static Form FindForm(Control parent, string name)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is Form && c.Name == name)
					return (Form)c;
				Form f = FindForm(c, name);
				if (f != null)
					return f;
			}
			return null;
		}

		internal static void Mouse(Control c, string method, int x, int y)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		[Fact]
		public void WithoutTheEcuThePortCannotBeFound()
		{
			Environment.SetEnvironmentVariable("CALROREN_ECU_EEPROM", null);
			Run(() => Assert.True(Ui.WaitForMessage("COM1 Cannot be found")));
		}

		[Fact]
		public void MissingTappShowsTheErrorAndEnds()
		{
			File.Delete(Path.Combine(Dir, frmMain.strTapp));
			Run(() =>
			{
				Assert.True(Ui.WaitForMessage("Does not exist"));
				Assert.True(Ui.WaitFor(() => Main.IsDisposed || !Main.Visible));
			});
		}
	}
}
