// Stand-in for the enums of C1.Win.C1Chart, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System;

namespace C1.Win.C1Chart
{
	public enum BorderStyleEnum { None, Solid }
	public enum AlignHorzEnum { Center }
	public enum LinePatternEnum { Solid, Dash, Dot }
	public enum SymbolShapeEnum { Box, RoundedBox }
	public enum FormatEnum { NumericGeneral }
	/// <summary>Side of the plot the X axis is drawn on.</summary>
	public enum CompassEnum { South, North }
	public enum ScrollBarAppearanceEnum { Normal }
	[Flags] public enum AxisScrollBarButtonFlags { Direction = 1 }
	public enum PointStyleSelectionEnum { DonotChange }
	/// <summary>YCoord: the point nearest in X is picked and its distance is measured along Y.</summary>
	public enum CoordinateFocusEnum { YCoord }
}
