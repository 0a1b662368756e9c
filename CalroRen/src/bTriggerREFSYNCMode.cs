/*
 * Pulldown of eleven REF/SYNC trigger modes, indices 0 to 10; indices 6 to 10 carry generic
 * labels, so those raw values still format to a key rather than the marker text.
 */
namespace CalroRen
{
	/// <summary>
	/// Summary description for bTriggerREFSYNCMode.
	/// </summary>
	public class bTriggerREFSYNCMode:WolfDataType
	{
		public bTriggerREFSYNCMode()
		{
			this.Text = "REF/SYNC Mode";
			this.Add("REF=MultiTooth, SYNC=Pulse",0);
			this.Add("REF=Subaru3,    SYNC=SubaruPattern",1);
			this.Add("REF=MultiTooth, SYNC=MissingTooth",2);
			this.Add("Harley 32-2",3);
			this.Add("REF=MultiTooth, SYNC=Pulse+MissingTooth",4);
			this.Add("Harley/Buell 6-Cut",5);
			this.Add("Unspecified REF/SYNC 6",6);
			this.Add("Unspecified REF/SYNC 7",7);
			this.Add("Unspecified REF/SYNC 8",8);
			this.Add("Unspecified REF/SYNC 9",9);
			this.Add("Unspecified REF/SYNC 10",10);
		}
	}
}
