/*
 * Pulldown of 16 RPM calibration presets, indices 0 to 15, with index 0 as the custom choice; the
 * figures in parentheses are only label text, since only the index is stored.
 */
namespace CalroRen
{
	/// <summary>
	/// Summary description for bRPMCalibration.
	/// </summary>
	public class bRPMCalibration:WolfDataType
	{
		public bRPMCalibration()
		{
			this.Text = "RPM Calibration";
			this.Add("Custom RPM Calibration",0);
			this.Add("1 Cyl, 1 REF/Rev (240000)",1);
			this.Add("1 Cyl, 2 REF/Rev (120000)",2);
			this.Add("2 Cyl, 1 REF/Rev (240000)",3);
			this.Add("2 Cyl, 2 REF/Rev (120000)",4);
			this.Add("3 Cyl, 1 REF/Rev (160000)",5);
			this.Add("4 Cyl, 2 REF/Rev (120000)",6);
			this.Add("5 Cyl, 2.5 REF/Rev (100000)",7);
			this.Add("6 Cyl, 3 REF/Rev (80000)",8);
			this.Add("8 Cyl, 4 REF/Rev (60000)",9);
			this.Add("10 Cyl, 5 REF/Rev (50000)",10);
			this.Add("12 Cyl, 6 REF/Rev (40000)",11);
			this.Add("16 Cyl, 8 REF/Rev (30000)",12);

			// Rotary presets continue the numbering after the piston entries, at 13 to 15.
			this.Add("2 Rotor, 2 REF/Rev (120000)",13);
			this.Add("3 Rotor, 3 REF/Rev (80000)",14);
			this.Add("4 Rotor, 4 REF/Rev (60000)",15);
		}
	}
}
