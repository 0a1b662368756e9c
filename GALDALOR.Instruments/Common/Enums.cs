using System;

namespace GALDALOR.Instruments.Common
{
	#region BackgroundScale
	/// <summary>
	/// The unit coordinate system a Background leaves on the Graphics after painting.
	/// </summary>
	public enum BackgroundScale
	{
		/// <summary>Origin at the centre, +Y up, 1.25 units to the nearer edge (angular gauge).</summary>
		UNIFORM,
		/// <summary>Origin at the centre, +Y up, 1.25 units to the nearer edge (knob).</summary>
		ManyUsers,
		/// <summary>0..1 of width and height, origin at the bottom left, +Y up (linear gauge).</summary>
		ExtraSmall,
		/// <summary>0..1 of width and height, origin at the top left (toggle).</summary>
		Scale,
		/// <summary>Device pixels (odometer).</summary>
		Partial
	}
	#endregion

	#region BevelTypeEnum
	/// <summary>
	/// The border drawn round a Background. NONE and None are the same value.
	/// </summary>
	public enum BevelTypeEnum
	{
		None,
		NONE = None,
		Raised,
		RaisedIn,
		OutsetThick,
		Line,
		Lower,
		Inset
	}
	#endregion

	#region BorderType
	/// <summary>
	/// The outline drawn round a Shape.
	/// </summary>
	public enum BorderType
	{
		None,
		RaisedBevel,
		Single,
		RaisedWide,
		Raised,
		EtchedLine,
		Edge,
		DoubleRaised,
		BorderedFlat,
		Beveled
	}
	#endregion

	#region RotationDirectionEnum
	/// <summary>
	/// The direction of increasing values on an angular scale. The upper-case names are aliases.
	/// </summary>
	public enum RotationDirectionEnum
	{
		CounterClockwise,
		Clockwise,
		COUNTERCLOCKWISE = CounterClockwise,
		CLOCKWISE = Clockwise
	}
	#endregion

	#region MouseControlStyle
	public enum MouseControlStyle
	{
		Global,
		Local,
		Drag,
		Increment
	}
	#endregion

	#region DisplayOrientation
	/// <summary>
	/// The orientation of a linear gauge. Top and Orientation90 are aliases of Vertical.
	/// </summary>
	public enum DisplayOrientation
	{
		Auto,
		Horizontal,
		Vertical,
		Top = Vertical,
		Orientation90 = Vertical
	}
	#endregion

	#region DisplayDirection
	public enum DisplayDirection
	{
		Normal,
		Reverse,
		RightToLeft,
		ClockWiseNegative,
		Down
	}
	#endregion

	#region NeedleStyle
	public enum NeedleStyle
	{
		Tulip,
		ThinMarker,
		Stabber,
		Band,
		Style1,
		Cylinder
	}
	#endregion

	#region LinearNeedleStyle
	public enum LinearNeedleStyle
	{
		Style1,
		Style2,
		StyleDot,
		StyleLimiter,
		StyleRange,
		Line,
		Arrow,
		Pointer,
		ZeroWidthArraw,
		Tapered,
		Rectangle,
		Dart,
		Simple,
		Thin
	}
	#endregion

	#region NeedleType
	public enum NeedleType
	{
		Value,
		Range,
		Arc
	}
	#endregion

	#region DialStyle
	public enum DialStyle
	{
		Circle,
		Horizontal,
		Vertical,
		TextOnly
	}
	#endregion

	#region MarkStyle
	public enum MarkStyle
	{
		None,
		Ellipse,
		UpTriangle,
		Pointer,
		Square,
		FullWedge,
		Circle,
		Bar
	}
	#endregion

	#region TickStyle
	public enum TickStyle
	{
		Lined,
		Plain,
		Triangle,
		Round,
		Line,
		Linear,
		Bar
	}
	#endregion

	#region LabelType
	public enum LabelType
	{
		Auto,
		Text,
		MajorTicks
	}
	#endregion

	#region FillType
	/// <summary>
	/// How a Shape is filled: a hatch of ForeColor over BackColor, solid BackColor (OnNormal and
	/// Solid), a radial gradient (Gradient) or a top to bottom gradient (LinearGradient) from
	/// BackColor to ForeColor over GradientExtents.
	/// </summary>
	public enum FillType
	{
		HatchFull,
		OnNormal,
		Gradient,
		Solid,
		LinearGradient
	}
	#endregion

	#region EnumHatchStyle
	public enum EnumHatchStyle
	{
		Cross
	}
	#endregion

	#region LED enums
	public enum LEDShapeStyle
	{
		Style1,
		Square
	}

	/// <summary>
	/// LED lamp sizing: Style1 shares the control's length among the lamps, Style2 makes each
	/// lamp a square. Style1 is the default, which the dashboards' designer code leaves out.
	/// </summary>
	public enum LEDMode
	{
		Style1,
		Style2
	}

	/// <summary>
	/// What a NumericLed shows: Value (the default) or, in Style1, its Text.
	/// </summary>
	public enum NumericLedDisplayMode
	{
		Value,
		Style1
	}
	#endregion
}
