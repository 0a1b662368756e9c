/*
 * Pulldown of three reluctor sensing methods, stored as indices 0 to 2.
 */
namespace CalroRen
{
	public class bAdaptiveFixedZeroV:WolfDataType
	{
		public bAdaptiveFixedZeroV()
		{
			this.Text = "Reluctor Sensing";
			this.Add("Adaptive",0);
			this.Add("Fixed",1);
			this.Add("Zero Crossing",2);
		}

	}

}
