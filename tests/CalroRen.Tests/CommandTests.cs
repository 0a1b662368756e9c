/*
 * Drives the main window end to end. Each test starts the application inside a Session, waits for
 * the map to load, then clicks menu items and dialog buttons that it finds by field name through
 * reflection. It then checks the map bytes, the EEPROM and RAM files the session keeps, the status
 * bar panel text and instrument values. A modal dialog is answered by a step queued with
 * OnNextForm before the menu click, because the click does not return until the dialog closes.
 * File names the dialogs ask for are queued on Ui.Files beforehand.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRen;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// The main window's commands (File, ECU and View menus, the graph's Move Graph button),
	/// each run through frmMain's own handlers on a running Session.
	/// </summary>
	public class CommandTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so each test gets its own
		/// Session, ended in Dispose.
		/// </summary>
		private readonly Session s = new Session();
		private Ui Ui { get { return s.Ui; } }
		private frmMain Main { get { return s.Main; } }

		public void Dispose()
		{
			s.Dispose();
		}

		/// <summary>
		/// Reads a non-public instance field looked up on o's runtime type. A wrong name leaves
		/// GetField null and the call throws NullReferenceException, so a renamed designer field
		/// fails the test here.
		/// </summary>
		private static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private void Menu(string name)
		{
			// PerformClick raises the item's Click, so frmMain's own handler runs on this thread
			// and does not return while a modal dialog it shows is still open.
			Get<ToolStripMenuItem>(Main, name).PerformClick();
		}

		private string Status(string panel)
		{
			return Get<StatusBarPanel>(Main, panel).Text;
		}

		/// <summary>
		/// Runs step once on the next modal form, posted to its message loop so that the dialogs
		/// step opens are answered too.
		/// </summary>
		private void OnNextForm(Action<Form> step)
		{
			// OnForm is cleared before the step is posted, so forms the step itself opens do not
			// run it again. BeginInvoke defers the step until the form's message loop is pumping.
			Ui.OnForm = f => { Ui.OnForm = null; f.BeginInvoke(step, f); };
		}

		private static void Click(Form f, string button)
		{
			Get<Button>(f, button).PerformClick();
		}

		private static void Press(Control c)
		{
			// CheckBox has no PerformClick, so the protected OnClick is invoked directly. For the
			// Move Graph check box this toggles Checked, as the second Press turning it off shows.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}

		private string MapFile(byte[] map)
		{
			// A fresh random name under the session folder. The file is a four-byte ASCII header
			// followed by the raw map bytes.
			string file = Path.Combine(s.Dir, Path.GetRandomFileName() + ".ecu");
			byte[] b = new byte[4 + map.Length];
			System.Text.Encoding.ASCII.GetBytes("5ECU").CopyTo(b, 0);
			map.CopyTo(b, 4);
			File.WriteAllBytes(file, b);
			return file;
		}

		[Fact]
		public void MapSavedToFileAndOpenedAgainGivesTheSameValues()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				string file = Path.Combine(s.Dir, "saved.ecu");
				// The copy is taken before saving because MAP is changed below and must come back
				// to exactly these bytes.
				byte[] saved = (byte[])Main.MAP.Clone();
				Ui.Files.Enqueue(file);
				OnNextForm(f => Click(f, "btnOK"));
				Menu("mnuSave");
				Assert.True(File.Exists(file));

				// Spoils one byte, so a match after opening can only come from reading the file
				// back.
				Main.MAP[0x0F00] = 0x07;
				Ui.Files.Enqueue(file);
				OnNextForm(f => Click(f, "btnOK"));
				Menu("mnuOpen");
				Assert.Equal(saved, Main.MAP);
				// The data view is refreshed from the reopened map, and its first value cell shows
				// 1.00.
				Assert.Equal("1.00", Main.DataViewForm.fgMain[1, 1]);

				// A file another program holds open is not written over: the error is shown.
				using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
				{
					Ui.Files.Enqueue(file);
					OnNextForm(f => Click(f, "btnOK"));
					Menu("mnuSave");
					// FileShare.None makes the save's write fail, so the test waits for that error
					// message.
					Assert.True(Ui.WaitForMessage("Sharing violation"));
				}
			});
		}

		[Fact]
		public void MapSentToTheEcuChangesItsEepromImage()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				// Sending needs the connection up, so the test waits for the Online panel first.
				Assert.True(Ui.WaitFor(() => Status("sbpOnline") == "Online"));
				Main.MAP[0x7001] = 0x5A;
				// The same Open dialog works in both directions: rbstoe sends MAP, checked against
				// the session's EEPROM file, and rbetos reads it back.
				OnNextForm(f => { Get<RadioButton>(f, "rbstoe").Checked = true; Click(f, "btnOK"); });
				Menu("mnuOpen");
				Assert.True(Ui.WaitFor(() => File.ReadAllBytes(s.Eeprom)[0x7001] == 0x5A));

				// The byte is zeroed first, so a later 0x5A can only come from the read.
				Main.MAP[0x7001] = 0;
				OnNextForm(f => { Get<RadioButton>(f, "rbetos").Checked = true; Click(f, "btnOK"); });
				Menu("mnuOpen");
				Assert.True(Ui.WaitFor(() => Main.MAP[0x7001] == 0x5A));
			});
		}

		[Fact]
		public void OfflineStopsTheLiveDataAndOnlineResumesIt()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				Assert.True(Ui.WaitFor(() => Status("sbpRTD") == "RTD"));
				// The results are kept in flags and asserted after Menu returns, because the step
				// runs inside the modal dialog that btnCancel ends.
				bool stopped = false, resumed = false, onlineEnabled = false;
				bool flushed = false;
				OnNextForm(f =>
				{
					// An edit queued just before going offline still reaches the ECU.
					Get<ReadWriteWorker>(Main, "worker").AddToQueue(0x7001, new byte[] { 0x5A }, false);
					Click(f, "btnOffline");
					stopped = Ui.WaitFor(() => Status("sbpOnline") == "Offline" && Status("sbpRTD") == "");
					flushed = Ui.WaitFor(() => File.ReadAllBytes(s.Eeprom)[0x7001] == 0x5A);
					onlineEnabled = Get<Button>(f, "btnOnline").Enabled;
					string st = Status("sbpStatus");
					// While offline, the status panel must not change for 500 ms, showing that no
					// live data keeps arriving.
					stopped &= !Ui.WaitFor(() => Status("sbpStatus") != st, 500);
					Click(f, "btnOnline");
					resumed = Ui.WaitFor(() => Status("sbpRTD") == "RTD" && Status("sbpStatus").StartsWith("RTD"));
					Click(f, "btnCancel");
				});
				Menu("mnuOpen");
				Assert.True(flushed);
				Assert.True(stopped);
				Assert.True(onlineEnabled);
				Assert.True(resumed);
			});
		}

		[Fact]
		public void HaltAndResumeRuntime()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				Assert.True(Ui.WaitFor(() => Status("sbpRTD") == "RTD"));
				// mnuHalt toggles: the first click halts runtime and blanks the RTD panel, and the
				// second brings RTD back.
				Menu("mnuHalt");
				Assert.True(Ui.WaitFor(() => Status("sbpStatus") == "Runtime Halted" && Status("sbpRTD") == ""));
				Menu("mnuHalt");
				Assert.True(Ui.WaitFor(() => Status("sbpRTD") == "RTD"));
			});
		}

		[Fact]
		public void CompareShowsTheItemAndTheTableCellThatDiffer()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				byte[] other = (byte[])Main.MAP.Clone();
				// 0x4D2A is reported as Calibration Trims at 19754, its decimal offset.
				other[0x4D2A] = 1;
				// Cranking Fuel (one row of 2-byte cells at 0x1280): its fourth cell.
				other[0x1286 + 1] = 1;
				Ui.Files.Enqueue(MapFile(other));
				ListView lv = null;
				OnNextForm(f =>
				{
					Click(f, "browse1");
					Get<RadioButton>(f, "rbtScreen").PerformClick();
					Click(f, "btnVerify");
					lv = Get<ListView>(f, "lvDiff");
					Click(f, "btnDone");
				});
				Menu("mnuCompare");
				// Cranking Fuel shows 4742, which is 0x1286, the start of the changed cell,
				// although the byte written was 0x1287. The texts are sorted because list order is
				// not checked.
				Assert.Equal(new[] { "Calibration Trims/19754", "Cranking Fuel/4742" },
					lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "/" + i.SubItems[2].Text).OrderBy(t => t));
				// Compare reads the switch folder's point and hysteresis through its input's type.
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void VerifyListsTheOutOfRangeValues()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				// Datalog On Start is No (0) or Yes (1), Calibration Trims Off (0) or On (1).
				Main.MAP[0x4DA5] = 5;
				Main.MAP[0x4D2A] = 5;
				// A Cranking Fuel cell of 5000 (limit 4095), a Secondary Fuel Map cell of 9000 (8191).
				Main.MAP[0x128A] = 0x13; Main.MAP[0x128B] = 0x88;
				Main.MAP[0x3600] = 0x23; Main.MAP[0x3601] = 0x28;
				// The message box Verify shows about corrupt values is answered Yes, after which
				// the list form opens.
				Ui.Answer = DialogResult.Yes;
				ListView lv = null;
				OnNextForm(f =>
				{
					lv = Get<ListView>(f, "lv");
					Click(f, "btnDone");
				});
				Menu("mnuVerify");
				Assert.Contains(Ui.Messages, m => m.Contains("corrupt values"));
				Assert.Equal(new[] { "Calibration Trims", "Cranking Fuel", "Datalog On Start", "Secondary Fuel Map" },
					lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(t => t));
			});
		}

		[Fact]
		public void DashboardGaugesFollowTheEcuRam()
		{
			// The limits go into the EEPROM file before Run, so the map loaded at start already
			// holds them.
			byte[] eeprom = File.ReadAllBytes(s.Eeprom);
			// Tacho Red Line 7000 rpm and Yellow Line 6000 rpm, 16 bits, high byte first.
			eeprom[0x4D53] = 0x1B; eeprom[0x4D54] = 0x58;
			eeprom[0x4D55] = 0x17; eeprom[0x4D56] = 0x70;
			File.WriteAllBytes(s.Eeprom, eeprom);
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				Menu("mnuDashboard");
				frmDashboard dash = Get<frmDashboard>(Main, "dashboard");
				Assert.True(dash.Visible);
				// Gauges show thousands of rpm: the 7000 rpm red line starts the red arc at 7.0.
				Assert.Equal(7.0, Get<GALDALOR.Instruments.Common.Annular>(dash, "RPM_annularRed").StartValue);
				GALDALOR.Instruments.NumericLed.NumericLed led = Get<GALDALOR.Instruments.NumericLed.NumericLed>(dash, "RPM_numericLed1");
				// Engine Speed is the first two bytes of RAM, 15.625 rpm a count.
				File.WriteAllBytes(s.Ram, new byte[] { 0x00, 0x40 });
				Assert.True(Ui.WaitFor(() => led.Value == 1000));
				File.WriteAllBytes(s.Ram, new byte[] { 0x00, 0xC0 });
				Assert.True(Ui.WaitFor(() => led.Value == 3000));
				Assert.Equal(3.0, Get<GALDALOR.Instruments.AGauge.Needle>(dash, "RPM_needle1").Value);
				// Idle output (RAM 10) and boost valve duty (RAM 24) of 128 counts read about 50 %.
				byte[] ram = new byte[32];
				ram[10] = ram[24] = 128;
				File.WriteAllBytes(s.Ram, ram);
				GALDALOR.Instruments.NumericLed.NumericLed boost = Get<GALDALOR.Instruments.NumericLed.NumericLed>(dash, "BoostPWM_numericLed1");
				Assert.True(Ui.WaitFor(() => boost.Value > 40));
				// 128 of 255 counts is 50.196 %, shown as 50.2.
				Assert.Equal(50.2, boost.Value, 1);
				Assert.Equal(50.2, Get<GALDALOR.Instruments.NumericLed.NumericLed>(dash, "Idle_numericLed1").Value);
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void DieselGasDashboardShowsAfrBoostDutyAndClosedLoop()
		{
			// Editing the ABOUT1 line of this file before Run makes mnuDashboard open dgDashboard
			// instead of the plain dashboard.
			string tapp = Path.Combine(s.Dir, frmMain.strTapp);
			File.WriteAllText(tapp, File.ReadAllText(tapp).Replace("ABOUT1=CalroRen ECU Tuning", "ABOUT1=CalroRen ECU Tuning Diesel Gas"));
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				Menu("mnuDashboard");
				frmDGDashboard dash = Get<frmDGDashboard>(Main, "dgDashboard");
				// AFR (RAM 18) in tenths, boost valve duty (RAM 24) and the closed loop flags (RAM 31).
				byte[] ram = new byte[32];
				ram[18] = 147;
				ram[24] = 128;
				ram[31] = 0xFF;
				File.WriteAllBytes(s.Ram, ram);
				GALDALOR.Instruments.NumericLed.NumericLed afr = Get<GALDALOR.Instruments.NumericLed.NumericLed>(dash, "AFR_numericLed1");
				Assert.True(Ui.WaitFor(() => afr.Value > 14));
				// 147 tenths reads 14.7, while boost duty and the closed loop flags are shown as
				// raw counts, 128 and 255.
				Assert.Equal(14.7, afr.Value, 1);
				Assert.Equal(128, Get<GALDALOR.Instruments.NumericLed.NumericLed>(dash, "BoostPWM_numericLed1").Value);
				Assert.Equal(255, Get<GALDALOR.Instruments.NumericLed.NumericLed>(dash, "ClosedLoopMode_numericLed1").Value);
			});
		}

		[Fact]
		public void AdjustDialogRotatesTheGraph()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				frmGraph graph = Main.GraphViewForm;
				CheckBox move = Get<CheckBox>(graph, "btnMoveGraph");
				Assert.True(Ui.WaitFor(() => graph.Visible && move.Visible));
				Press(move);
				Form adjust = Get<Form>(Main, "adjustGraph");
				Assert.True(Main.AdjustGraphVisible());
				// The rotation is read before the click, so the check is relative: one Rotate Left
				// click adds 5 to RotationZ.
				int z = graph.Graph.ChartArea.View.RotationZ;
				foreach (Control c in adjust.Controls)
					if (c.Name == "btnRotateLeft")
						((Button)c).PerformClick();
				Assert.Equal(z + 5, graph.Graph.ChartArea.View.RotationZ);
				// Pressing Move Graph again hides the adjust form and clears the button's Checked
				// state.
				Press(move);
				Assert.False(Main.AdjustGraphVisible());
				Assert.False(move.Checked);
			});
		}
	}
}
