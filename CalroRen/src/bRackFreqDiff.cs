/*
 * Pulldown of four sensor options stored as indices 0 to 3 in one byte.
 */
namespace CalroRen
{
	/// <summary>
	/// Summary description for bRackFreqDiff.
	/// </summary>
	public class bRackFreqDiff:WolfDataType
	{
		public bRackFreqDiff()
		{
			this.Text = "Sensor Option";
			this.Add("Rack Position",0);
			this.Add("Frequency",1);
			this.Add("Differential Frequency",2);
			this.Add("Throttle Position",3);
		}
	}
}
