// Stand-in for the commercial grid control CalroRen was written against (namespace C1.Win.C1FlexGrid),
// which is not available here: the enumerations its callers use.
using System;

namespace C1.Win.C1FlexGrid
{
	/// <summary>The frame drawn around the cursor cell; None leaves it to the owner-draw handler.</summary>
	public enum FocusRectEnum { Light, None }

	/// <summary>OwnerDraw raises OwnerDrawCell for every cell painted.</summary>
	public enum DrawModeEnum { Normal, OwnerDraw }

	/// <summary>The grid never drags columns or rows; None is its only mode.</summary>
	public enum AllowDraggingEnum { None }

	/// <summary>The grid never sorts; None is its only mode.</summary>
	public enum AllowSortingEnum { None }

	/// <summary>The user cannot resize rows or columns; None is the only mode.</summary>
	public enum AllowResizingEnum { None }

	/// <summary>Text alignment in a cell; LeftCenter is the Normal style's.</summary>
	public enum TextAlignEnum { LeftCenter, CenterCenter, RightCenter }

	/// <summary>Text is drawn flat (no raised or inset effect).</summary>
	public enum TextEffectEnum { Flat }

	/// <summary>ForeColor draws the text only; All draws background, border and text.</summary>
	[Flags]
	public enum DrawCellFlags { ForeColor = 1, All = 7 }

	/// <summary>IgnoreHidden leaves hidden rows and columns out of AutoSizeCols.</summary>
	[Flags]
	public enum AutoSizeFlags { IgnoreHidden = 1 }

	/// <summary>A cell's check box; None means the cell has none.</summary>
	public enum CheckEnum { None, Checked, Unchecked }
}
