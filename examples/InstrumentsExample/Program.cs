using System;
using System.Windows.Forms;

namespace InstrumentsExample
{
	/// <summary>
	/// Starts the example window.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmInstruments());
		}
	}
}
