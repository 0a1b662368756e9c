using System;
using System.Drawing;
using System.IO;
using System.Reflection;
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
		public void KnobFormsOpenFromTheirFoldersAndTurningAKnobChangesItsItem()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				// Each custom form opens in the main window when its folder is selected, its
				// resources loaded.
				foreach (string name in new[] { "frmTrimsSecondary", "frmIgnTrimsSecondary", "frmStagedFuelInj", "frmTrims" })
				{
					foreach (WolfTreeNode top in Main.Tree.Nodes)
						foreach (WolfTreeNode n in top.Nodes)
							if (n.FormName == name)
								Main.Tree.SelectedNode = n;
					Assert.True(Ui.WaitFor(() => Session.FindForm(Main, name) != null && Session.FindForm(Main, name).Visible), name);
				}
				Form trims = Session.FindForm(Main, "frmTrims");
				Control knob = (Control)trims.GetType().GetField("knobFTLL", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(trims);
				Ui.WaitFor(() => false, 300);
				byte before = Main.MAP[0x4D20];
				// A drag from the top of the knob round to its right turns it clockwise.
				Session.Mouse(knob, "OnMouseDown", knob.Width / 2, knob.Height / 4);
				Session.Mouse(knob, "OnMouseMove", knob.Width * 3 / 4, knob.Height / 2);
				Session.Mouse(knob, "OnMouseUp", knob.Width * 3 / 4, knob.Height / 2);
				Assert.NotEqual(before, Main.MAP[0x4D20]);
				Assert.True(Ui.WaitFor(() => File.ReadAllBytes(Eeprom)[0x4D20] == Main.MAP[0x4D20]));
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void DraggingAGraphPointChangesItsTableValue()
		{
			Run(() =>
			{
				Assert.True(WaitForMap());
				WolfTreeNode folder = null;
				foreach (WolfTreeNode top in Main.Tree.Nodes)
					foreach (WolfTreeNode n in top.Nodes)
						foreach (WolfTreeNode m in n.Nodes)
							if (m.Text == "Engine Temp Fuel Correction")
								folder = m;
				Main.Tree.SelectedNode = folder;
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
				Assert.NotEqual(0, count);
				px /= count; py /= count;
				Session.Mouse(chart, "OnMouseDown", px, py);
				Session.Mouse(chart, "OnMouseMove", px, py - 40);
				Session.Mouse(chart, "OnMouseUp", px, py - 40);
				Assert.NotEqual(before, Main.DataViewForm.fgMain[1, 1]);
				Assert.NotEqual(0, Main.MAP[0x1010 + 0]);
			});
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
