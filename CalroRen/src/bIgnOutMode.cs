/*
 * Pulldown of four ignition output modes, indices 0 to 3, using the default one-byte width.
 */
namespace CalroRen
{
	/// <summary>
	/// Summary description for bIgnOutMode.
	/// </summary>
	public class bIgnOutMode:WolfDataType
	{
		public bIgnOutMode()
		{
			this.Text = "Ignition Out Mode";
			this.Add("Distributor",0);
			this.Add("Multicoil Wasted Spark",1);
			this.Add("Multicoil Sequential Spark",2);
			this.Add("Fixed Sparc",3);
		}
	}
}
