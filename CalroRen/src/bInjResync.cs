/*
 * One-byte type with no choices, so every conversion is the base numeric one.
 */
namespace CalroRen
{
	public class bInjResync:WolfDataType 
	{							
		public bInjResync():base()
		{
			Text="bInjResync";
			BytesNeeded=1;
		}
	}
}
