using System;
using System.Windows.Forms;

namespace CalroRen
{
	/// <summary>
	/// The program's start: the main window, with the definition files from the program's folder.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmMain(Application.StartupPath));
		}
	}
}
