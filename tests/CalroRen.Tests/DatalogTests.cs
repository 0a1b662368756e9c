using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Chart;
using CalroRen;
using Microsoft.Win32;
using Xunit;

namespace CalroRen.Tests
{
	/// <summary>
	/// The datalog jobs through frmMain's Datalog menu (see Session): record, save, load, chart
	/// choice, chart click and replay, and the datalog reader's error paths.
	/// </summary>
	public class DatalogTests : IDisposable
	{
		private readonly Session s = new Session();
		private Ui Ui { get { return s.Ui; } }
		private frmMain Main { get { return s.Main; } }

		public void Dispose()
		{
			s.Dispose();
		}

		private void Menu(string text)
		{
			foreach (ToolStripMenuItem top in Main.MainMenuStrip.Items)
				foreach (ToolStripItem mi in top.DropDownItems)
					if (mi.Text == text)
					{
						mi.PerformClick();
						return;
					}
			throw new ArgumentException(text);
		}

		private T Field<T>(string name)
		{
			return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main);
		}

		private static List<double> Ys(C1Chart c, int group)
		{
			ChartDataSeries cds = c.ChartGroups[group].ChartData.SeriesList[0];
			List<double> l = new List<double>();
			for (int i = 0; i < cds.Y.Length; i++)
				l.Add((double)cds.Y[i]);
			return l;
		}

		/// <summary>
		/// A log as the program writes it: the start time, then rows of ticks and offset + bytes.
		/// </summary>
		private string WriteLog(params string[] rows)
		{
			string path = Path.Combine(s.Dir, Path.GetRandomFileName() + ".csv");
			File.WriteAllLines(path, new[] { "[HEADER]", "TIMESTAMP", "10000000", "[LOG]", "TIMESTAMP,Packet Number,Packet Size,Raw Data" }.Concat(rows));
			return path;
		}

		/// <summary>
		/// rpm 1000 then 2000, load 57.5 %, throttle 25 then 50 %.
		/// </summary>
		private string TwoRowLog()
		{
			return WriteLog("10000000,0,32,000000408040", "15000000,0,32,000000808080");
		}

		/// <summary>
		/// Runs a test that changes the chart position pos and gives the user's choice back after it.
		/// </summary>
		private void KeepingChartPos(string pos, Action body)
		{
			string key = frmMain.RegPath + "\\" + pos;
			object before = Registry.CurrentUser.OpenSubKey(key)?.GetValue("Name");
			try { s.Run(body); }
			finally
			{
				if (before != null)
					Registry.CurrentUser.CreateSubKey(key).SetValue("Name", before);
				else
					Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
		}

		private static string ChartPosName(string pos)
		{
			return (string)Registry.CurrentUser.OpenSubKey(frmMain.RegPath + "\\" + pos).GetValue("Name");
		}

		private void SetRam(int offset, params byte[] b)
		{
			byte[] ram = File.ReadAllBytes(s.Ram);
			b.CopyTo(ram, offset);
			// Replaced in one step, so the stand-in never reads a half-written image.
			File.WriteAllBytes(s.Ram + ".new", ram);
			File.Replace(s.Ram + ".new", s.Ram, null);
		}

		[Fact]
		public void LogRecordedFromTheEcuSavedAndLoadedShowsTheSameValuesInTheCharts()
		{
			string csv = Path.Combine(s.Dir, "run.csv");
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				DatalogClass dlc = Field<DatalogClass>("datalog");
				// 1000 rpm (raw 64 of 15.625) and 57.5 % load (raw 128), then 5750 rpm (raw 368, more
				// than a byte holds: clipped to 255 in the scaled series, with one message).
				SetRam(0, 0x00, 0x40, 0x80);
				Ui.WaitFor(() => false, 300);
				Menu("&Record");
				Assert.True(Ui.WaitFor(() => dlc.LogCount >= 6));
				SetRam(0, 0x01, 0x70);
				int n = dlc.LogCount;
				Assert.True(Ui.WaitFor(() => dlc.LogCount >= n + 6));
				Ui.Files.Enqueue(csv);
				Menu("&Stop and Save...");
				string[] lines = File.ReadAllLines(csv);
				string[] area0 = lines.Skip(5).Where(l => l.Substring(l.LastIndexOf(',') + 1).StartsWith("0000")).ToArray();

				Ui.Files.Enqueue(csv);
				Menu("&Load...");
				C1Chart chart1 = Field<C1Chart>("chart1");
				List<double> rpm = Ys(chart1, 0);
				Assert.Equal(area0.Length, rpm.Count);
				// Seconds from the start of the recording.
				ChartDataSeries cds = chart1.ChartGroups[0].ChartData.SeriesList[0];
				Assert.Equal((long.Parse(area0.Last().Split(',')[0]) - long.Parse(lines[2])) / 1e7, (double)cds.X[rpm.Count - 1], 1e-4);
				Assert.Equal(1000.0, rpm.First());
				Assert.Equal(5750.0, rpm.Last());
				Assert.True(rpm.All(v => v == 1000.0 || v == 5750.0));
				Assert.All(Ys(chart1, 1), v => Assert.Equal(57.5, v));
				// End on the log's scroll bar brings the charts to the last sample.
				int rows = lines.Length - 5;
				typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<HScrollBar>("hsbLog"), new object[] { new KeyEventArgs(Keys.End) });
				Assert.Equal(1.0 - 1.0 / rows, chart1.ChartArea.AxisX.ScrollBar.Value, 9);
				// The plot's time window has moved on: the first sample is scrolled out on the left.
				double x0 = 0, y = 0;
				chart1.ChartGroups[0].CoordToDataCoord(chart1.ChartArea.PlotArea.Location.X, chart1.ChartArea.PlotArea.Location.Y, ref x0, ref y);
				Assert.True((double)cds.X[0] < x0);
				Assert.Equal(new[] { "An Error Occured while trying to Scale a Value. The Raw Value was 368 for Engine Speed. Further Values will be clipped" }, Ui.Messages);
			});
		}

		[Fact]
		public void ReaderRefusesMalformedLogsWithItsOwnMessages()
		{
			s.Run(() =>
			{
				string good = WriteLog("10000000,0,32,000000408040");
				Ui.Files.Enqueue(good);
				Menu("&Load...");
				Assert.Empty(Ui.Messages);
				C1Chart chart1 = Field<C1Chart>("chart1");
				string[][] bad =
				{
					new[] { "TIMESTAMP", "10000000", "[LOG]", "TIMESTAMP" },
					new[] { "[HEADER]", "TIMESTAMP", "", "[LOG]", "TIMESTAMP" },
					new[] { "[HEADER]", "TIMESTAMP", "10000000", "[LOG]", "10000000,0,32,000000408040" },
				};
				foreach (string[] lines in bad)
				{
					string path = Path.Combine(s.Dir, Path.GetRandomFileName() + ".csv");
					File.WriteAllLines(path, lines);
					Ui.Files.Enqueue(path);
					Menu("&Load...");
					Assert.Equal(path + " is an invalid or corrupt file", Ui.Messages.Last());
				}
				foreach (string row in new[] { "10000000,0,32,0000zz", "x,0,32,000000408040", "10000000,0,32,00" })
				{
					string path = WriteLog("10000000,0,32,000000408040", row);
					Ui.Files.Enqueue(path);
					Menu("&Load...");
					Assert.Equal("The line " + row + " in " + path + " is invalid", Ui.Messages.Last());
				}
				// A file that ends before its [LOG] section.
				string cut = Path.Combine(s.Dir, "cut.csv");
				File.WriteAllLines(cut, new[] { "[HEADER]", "TIMESTAMP", "10000000" });
				Ui.Files.Enqueue(cut);
				Menu("&Load...");
				Assert.StartsWith("Cannot load data file " + cut, Ui.Messages.Last());
				Assert.Equal(7, Ui.Messages.Count);
				// The charts keep the log loaded before.
				Assert.Equal(new[] { 1000.0 }, Ys(chart1, 0));
			});
		}

		[Fact]
		public void SeriesMovedWithTheChooserShowsOnItsNewChartAndIsRemembered()
		{
			KeepingChartPos("C2Left", () =>
			{
				Ui.Files.Enqueue(TwoRowLog());
				Menu("&Load...");
				bool shown = false;
				Ui.OnForm = f =>
				{
					if (!(f is frmColorChooser) || shown)
						return;
					shown = true;
					f.Controls["cbChart2Left"].Text = "Throttle";
					((Button)f.Controls["btnOK"]).PerformClick();
				};
				Menu("&Chart Items...");
				Assert.True(shown);
				C1Chart chart2 = Field<C1Chart>("chart2");
				Assert.Equal(new[] { 25.0, 50.0 }, Ys(chart2, 0));
				Assert.Equal("Throttle", chart2.ChartArea.AxisY.Text);
				Assert.Equal("GALRILOR3", ChartPosName("C2Left"));
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void ClickBesideAChartOffersThatAxisAndItsMenuPutsTheItemThere()
		{
			KeepingChartPos("C3Right", () =>
			{
				Ui.Files.Enqueue(TwoRowLog());
				Menu("&Load...");
				C1Chart chart3 = Field<C1Chart>("chart3");
				ContextMenu m = chart3.ContextMenu;
				int y = chart3.Height / 2;
				// Left of the plot the left axis menu, inside it none, right of it the right axis menu.
				Session.Mouse(chart3, "OnMouseDown", 2, y);
				Assert.Equal(new[] { true, false }, new[] { m.MenuItems[0].Visible, m.MenuItems[1].Visible });
				Session.Mouse(chart3, "OnMouseDown", chart3.Width / 2, y);
				Assert.Equal(new[] { false, false }, new[] { m.MenuItems[0].Visible, m.MenuItems[1].Visible });
				Session.Mouse(chart3, "OnMouseDown", chart3.Width - 2, y);
				Assert.Equal(new[] { false, true }, new[] { m.MenuItems[0].Visible, m.MenuItems[1].Visible });
				MenuItem rpm = m.MenuItems[1].MenuItems.Cast<MenuItem>().First(mi => mi.Text == "RPM");
				// The menu as a right click shows it; the item is chosen while it is open.
				chart3.BeginInvoke((Action)(() =>
				{
					rpm.PerformClick();
					typeof(ContextMenu).GetMethod("Hide", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, null);
				}));
				m.Show(chart3, new System.Drawing.Point(chart3.Width - 2, y));
				Assert.Equal(new[] { 1000.0, 2000.0 }, Ys(chart3, 1));
				Assert.Equal("RPM", chart3.ChartArea.AxisY2.Text);
				Assert.Equal("GALRILOR0", ChartPosName("C3Right"));
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void ReplayShowsTheLogAtItsPaceWhileTheWorkerIsParked()
		{
			s.Run(() =>
			{
				Assert.True(s.WaitForMap());
				RuntimeData rtd = Field<RuntimeData>("rtd");
				// 1000 rpm at 0, 0.4 and 0.8 s.
				Ui.Files.Enqueue(WriteLog("10000000,0,32,00000040", "14000000,0,32,00000040", "18000000,0,32,00000040"));
				Menu("&Load...");
				DateTime start = DateTime.Now;
				Menu("&Play");
				Label lbl = Field<Label>("lblPlaying");
				Assert.Equal("Playing", lbl.Text);
				Ui.WaitFor(() => false, 200);
				// The worker reads no more: the ECU's new 3000 rpm shows only after the replay.
				SetRam(0, 0x00, 0xC0);
				bool live = false;
				Assert.True(Ui.WaitFor(() => { live |= rtd.MainReadArea[1] == 0xC0; return lbl.Text == ""; }, 5000));
				Assert.False(live);
				Assert.InRange((DateTime.Now - start).TotalSeconds, 0.8, 5);
				Assert.Equal(2, Field<HScrollBar>("hsbLog").Value);
				Assert.True(Ui.WaitFor(() => rtd.MainReadArea[1] == 0xC0, 5000));
			});
		}
	}
}
