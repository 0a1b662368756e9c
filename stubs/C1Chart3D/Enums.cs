// Stand-in for the enums of C1.Win.C1Chart3D, part of a commercial 3-D chart control that is not
// available here (see README.md, "Stand-ins"). Only the members CalroRen calls.
namespace C1.Win.C1Chart3D
{
	public enum AnnotationMethodEnum { ValueLabels }
	public enum AlignHorzEnum { Center }
	public enum BorderStyleEnum { None, Solid }
	public enum ColorSetEnum { Standard }
	public enum ZoneMethodEnum { Flat }
}
