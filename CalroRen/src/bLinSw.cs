/*
 * Two-choice pulldown: Linear stores 0 and Switch stores 1.
 */
namespace CalroRen
{
	public class bLinSw:WolfDataType
	{
		public bLinSw()
		{
			this.Text = "Linear, Switch";
			this.Add("Linear",0);
			this.Add("Switch",1);
		}
	}

}
