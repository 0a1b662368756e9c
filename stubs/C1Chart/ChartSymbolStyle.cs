// Stand-in for C1.Win.C1Chart.ChartSymbolStyle, part of a commercial chart control that is not available here
// (see README.md, "Stand-ins"). Only the members CalroRen calls.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace C1.Win.C1Chart
{
	/// <summary>
	/// The symbol drawn at each point: a box or rounded box of Size pixels, filled with Color and
	/// outlined with OutlineColor. Empty colours take the control's ForeColor.
	/// </summary>
	public class ChartSymbolStyle
	{
		public Color Color { get; set; } = Color.Empty;

		public Color OutlineColor { get; set; } = Color.Empty;

		public SymbolShapeEnum Shape { get; set; } = SymbolShapeEnum.Box;

		public int Size { get; set; } = 5;

		internal void Draw(Graphics g, PointF pt, Color clrDefault)
		{
			if(Size <= 0)
				return;
			Color clr = Color.IsEmpty ? clrDefault : Color;
			RectangleF rc = new RectangleF(pt.X - Size / 2f, pt.Y - Size / 2f, Size, Size);
			using(GraphicsPath path = C1Chart.RoundRect(rc, Shape == SymbolShapeEnum.RoundedBox ? Size / 3f : 0))
			using(Brush br = new SolidBrush(clr))
			using(Pen pen = new Pen(OutlineColor.IsEmpty ? clr : OutlineColor))
			{
				g.FillPath(br, path);
				g.DrawPath(pen, path);
			}
		}
	}
}
