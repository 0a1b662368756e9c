using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CalroRen;

namespace CalroRen.Tests
{
	/// <summary>
	/// The program as it starts: frmMain on a folder holding the shipped definition files, with
	/// the ECU stand-in on COM1 holding an EEPROM and a RAM image made here.
	/// </summary>
	internal sealed class Session : IDisposable
	{
		internal readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		internal readonly string Eeprom, Ram;
		internal Ui Ui;
		internal frmMain Main;

		/// <summary>
		/// Mono's file dialog reopens the folder it last used (kept in ~/.mono/mwf_config) and spins
		/// without end when that folder has gone, as an earlier run's temporary folder may have: the
		/// tests' dialogs start from no remembered folder.
		/// </summary>
		static Session()
		{
			File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono/mwf_config"));
		}

		public Session()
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
	}
}
