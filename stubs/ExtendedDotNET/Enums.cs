// Stand-in for the enums of ExtendedDotNET.Controls.Progress, a published progress bar control that
// is not available here (see README.md, "Stand-ins"). Only the values CalroRen uses.
namespace ExtendedDotNET.Controls.Progress
{
	public enum ProgressCaptionMode { Percent }
	public enum ProgressBarEdge { Convex }
	public enum ProgressFloodStyle { Flood }
	public enum ProgressBarDirection { Ascending }
	public enum ProgressStyle { Bar }
}
