// Stand-in for C1.Win.C1Chart3D.C1Chart3D, a commercial 3-D surface chart control that is not
// available here (see README.md, "Stand-ins"). Written from the calls CalroRen's frmGraph makes: a
// plain renderer that keeps the grid data, axes, contour levels, styles and view, draws the grid
// flat as seen from above, each cell in the colour of its contour level, with the X and Y value
// labels, a colour scale for Z and the header, and maps a pixel back to the data under it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace C1.Win.C1Chart3D
{
	/// <summary>
	/// A grid surface chart, drawn flat: X across, Y up, Z as colour.
	/// </summary>
	public class C1Chart3D : UserControl, ISupportInitialize
	{
		#region Private members
		private Chart3DArea m_area;
		private Chart3DGroups m_groups;
		private Chart3DTitle m_header = new Chart3DTitle();
		private Chart3DLabels m_labels = new Chart3DLabels();
		private Chart3DStyle m_areaStyle = new Chart3DStyle();
		private string m_strPropBag = "";
		private int m_nInit = 0;
		#endregion

		public C1Chart3D()
		{
			m_area = new Chart3DArea(this);
			m_groups = new Chart3DGroups(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		#region Properties
		/// <summary>
		/// The designer's saved layout. Kept as text; the program sets the chart up in code.
		/// </summary>
		public string PropBag
		{
			get { return m_strPropBag; }
			set { m_strPropBag = value; }
		}

		public Chart3DArea ChartArea
		{
			get { return m_area; }
		}

		public Chart3DGroups ChartGroups
		{
			get { return m_groups; }
		}

		public Chart3DTitle Header
		{
			get { return m_header; }
		}

		/// <summary>
		/// Default style of chart labels.
		/// </summary>
		public Chart3DLabels ChartLabels
		{
			get { return m_labels; }
		}

		/// <summary>
		/// Style of the chart area: its fill, border and the colour of the axis texts.
		/// </summary>
		public Chart3DStyle AreaStyle
		{
			get { return m_areaStyle; }
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
			m_nInit++;
		}

		public void EndInit()
		{
			if(m_nInit > 0)
				m_nInit--;
			Changed();
		}
		#endregion

		internal void Changed()
		{
			if(m_nInit == 0)
				Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Render(e.Graphics);
			base.OnPaint(e);
		}

		#region Layout, mapping and drawing
		private Font AxisFont
		{
			get { return m_area.Axes.AxisFont == null ? Font : m_area.Axes.AxisFont; }
		}

		private Color TextColour
		{
			get { return m_areaStyle.ForeColor.IsEmpty ? ForeColor : m_areaStyle.ForeColor; }
		}

		private Rectangle AreaBounds()
		{
			Rectangle rc = new Rectangle(m_area.Location, m_area.Size.IsEmpty ? ClientSize : m_area.Size);
			rc.Intersect(ClientRectangle);
			return rc;
		}

		/// <summary>
		/// The rectangle the grid is drawn in, in control pixels: the area less the Y labels and
		/// title on the left, the X ones below and the Z colour scale on the right.
		/// </summary>
		internal Rectangle Arrange()
		{
			Rectangle rcArea = AreaBounds();
			Font f = AxisFont;
			Chart3DAxis ay = m_area.AxisY;
			int nLabels = f.Height;
			if(!ay.AnnoRotated)
				foreach(KeyValuePair<double, string> kv in ay.ValueLabels.Items)
					nLabels = Math.Max(nLabels, TextRenderer.MeasureText(kv.Value, f).Width);
			int nLeft = nLabels + f.Height + 12;
			int nRight = 24 + TextRenderer.MeasureText("-00000.0", f).Width + f.Height;
			int nBottom = 2 * f.Height + 12;
			return new Rectangle(rcArea.Left + nLeft, rcArea.Top + 4,
				Math.Max(rcArea.Width - nLeft - nRight, 1), Math.Max(rcArea.Height - nBottom - 4, 1));
		}

		/// <summary>
		/// The data range drawn across and up: the axis Min to Max where set, else the grid's own,
		/// widened by half a cell each side. False without grid data.
		/// </summary>
		internal bool Extent(out double x0, out double x1, out double y0, out double y1)
		{
			Chart3DDataSetGrid grid = m_groups[0].ChartData.SetGrid;
			x0 = x1 = y0 = y1 = 0;
			if(grid == null || grid.GridData == null)
				return false;
			Span(m_area.AxisX, grid.XOrigin, grid.XStep, grid.GridData.GetLength(0), out x0, out x1);
			Span(m_area.AxisY, grid.YOrigin, grid.YStep, grid.GridData.GetLength(1), out y0, out y1);
			return true;
		}

		private static void Span(Chart3DAxis ax, double dOrigin, double dStep, int n, out double d0, out double d1)
		{
			bool bAxis = ax.Max > ax.Min;
			d0 = (bAxis ? ax.Min : Math.Min(dOrigin, dOrigin + (n - 1) * dStep)) - Math.Abs(dStep) / 2;
			d1 = (bAxis ? ax.Max : Math.Max(dOrigin, dOrigin + (n - 1) * dStep)) + Math.Abs(dStep) / 2;
		}

		/// <summary>
		/// The Z range of the colour scale: the data's own where AutoMin/AutoMax, else Min/Max.
		/// </summary>
		private void ZRange(double[,] data, out double z0, out double z1)
		{
			Chart3DAxis az = m_area.AxisZ;
			double dLow = double.MaxValue, dHigh = double.MinValue;
			foreach(double d in data)
			{
				dLow = Math.Min(dLow, d);
				dHigh = Math.Max(dHigh, d);
			}
			z0 = az.AutoMin ? dLow : az.Min;
			z1 = az.AutoMax ? dHigh : az.Max;
		}

		private void Render(Graphics g)
		{
			using(Brush br = new SolidBrush(BackColor))
				g.FillRectangle(br, ClientRectangle);
			Rectangle rcArea = AreaBounds();
			if(!m_areaStyle.BackColor.IsEmpty)
				using(Brush br = new SolidBrush(m_areaStyle.BackColor))
					g.FillRectangle(br, rcArea);
			if(m_areaStyle.Border.BorderStyle == BorderStyleEnum.Solid)
				using(Pen pen = new Pen(TextColour))
					g.DrawRectangle(pen, rcArea.X, rcArea.Y, rcArea.Width - 1, rcArea.Height - 1);

			Rectangle rc = Arrange();
			double x0, x1, y0, y1;
			if(Extent(out x0, out x1, out y0, out y1))
			{
				Chart3DDataSetGrid grid = m_groups[0].ChartData.SetGrid;
				Chart3DContour contour = m_groups[0].Contour;
				Chart3DContourStylesCollection palette = m_groups.ContourStyles.Colors;
				double[,] data = grid.GridData;
				double z0, z1;
				ZRange(data, out z0, out z1);
				float fW = (float)(rc.Width * Math.Abs(grid.XStep) / (x1 - x0)), fH = (float)(rc.Height * Math.Abs(grid.YStep) / (y1 - y0));
				int nx = data.GetLength(0), ny = data.GetLength(1);
				int[,] levels = new int[nx, ny];
				GraphicsState gs = g.Save();
				g.SetClip(rc);
				for(int i = 0; i < nx; i++)
					for(int j = 0; j < ny; j++)
					{
						levels[i, j] = contour.LevelOf(data[i, j], z0, z1, palette.Count);
						Color clr = contour.LevelColour(levels[i, j], palette);
						if(!contour.IsZoned || clr.IsEmpty)
							continue;
						PointF pt = ToPixel(rc, x0, x1, y0, y1, grid.XOrigin + i * grid.XStep, grid.YOrigin + j * grid.YStep);
						using(Brush br = new SolidBrush(clr))
							g.FillRectangle(br, pt.X - fW / 2, pt.Y - fH / 2, fW, fH);
					}
				if(contour.IsContoured)
					using(Pen pen = new Pen(TextColour))
						for(int i = 0; i < nx; i++)
							for(int j = 0; j < ny; j++)
							{
								PointF pt = ToPixel(rc, x0, x1, y0, y1, grid.XOrigin + i * grid.XStep, grid.YOrigin + j * grid.YStep);
								if(i + 1 < nx && levels[i + 1, j] != levels[i, j])
									g.DrawLine(pen, pt.X + fW / 2, pt.Y - fH / 2, pt.X + fW / 2, pt.Y + fH / 2);
								if(j + 1 < ny && levels[i, j + 1] != levels[i, j])
									g.DrawLine(pen, pt.X - fW / 2, pt.Y - fH / 2, pt.X + fW / 2, pt.Y - fH / 2);
							}
				g.Restore(gs);
				DrawAxes(g, rc, x0, x1, y0, y1);
				DrawScale(g, rc, contour, palette, z0, z1);
			}
			m_header.Draw(g, this);
		}

		internal static PointF ToPixel(Rectangle rc, double x0, double x1, double y0, double y1, double x, double y)
		{
			return new PointF((float)(rc.Left + (x - x0) / (x1 - x0) * rc.Width), (float)(rc.Bottom - (y - y0) / (y1 - y0) * rc.Height));
		}

		/// <summary>
		/// The X value labels and title below the grid, the Y ones on its left; AnnoRotated turns
		/// the Y labels to run up the axis.
		/// </summary>
		private void DrawAxes(Graphics g, Rectangle rc, double x0, double x1, double y0, double y1)
		{
			Font f = AxisFont;
			Chart3DAxis ax = m_area.AxisX, ay = m_area.AxisY;
			using(Brush br = new SolidBrush(TextColour))
			using(Pen pen = new Pen(TextColour))
			using(StringFormat sfCentre = new StringFormat())
			{
				sfCentre.Alignment = StringAlignment.Center;
				g.DrawRectangle(pen, rc);
				foreach(KeyValuePair<double, string> kv in ax.ValueLabels.Items)
				{
					float x = ToPixel(rc, x0, x1, y0, y1, kv.Key, y0).X;
					if(x < rc.Left || x > rc.Right)
						continue;
					g.DrawLine(pen, x, rc.Bottom, x, rc.Bottom + 3);
					g.DrawString(kv.Value, f, br, x, rc.Bottom + 4, sfCentre);
				}
				g.DrawString(ax.Title, f, br, new RectangleF(rc.Left, rc.Bottom + 6 + f.Height, rc.Width, f.Height + 2), sfCentre);
				foreach(KeyValuePair<double, string> kv in ay.ValueLabels.Items)
				{
					float y = ToPixel(rc, x0, x1, y0, y1, x0, kv.Key).Y;
					if(y < rc.Top || y > rc.Bottom)
						continue;
					g.DrawLine(pen, rc.Left - 3, y, rc.Left, y);
					SizeF sz = g.MeasureString(kv.Value, f);
					if(ay.AnnoRotated)
						C1.Win.C1Chart.C1Chart.DrawUp(g, kv.Value, f, br, new RectangleF(rc.Left - 4 - f.Height, y - sz.Width / 2, f.Height, sz.Width));
					else
						g.DrawString(kv.Value, f, br, rc.Left - 4 - sz.Width, y - sz.Height / 2);
				}
				C1.Win.C1Chart.C1Chart.DrawUp(g, ay.Title, f, br, new RectangleF(AreaBounds().Left + 2, rc.Top, f.Height + 2, rc.Height));
			}
		}

		/// <summary>
		/// The Z colour scale right of the grid: each row in the colour of its Z value's level,
		/// with the Z range and title.
		/// </summary>
		private void DrawScale(Graphics g, Rectangle rc, Chart3DContour contour, Chart3DContourStylesCollection palette, double z0, double z1)
		{
			Font f = AxisFont;
			int x = rc.Right + 8;
			for(int y = rc.Top; y < rc.Bottom; y++)
			{
				double z = z0 + (double)(rc.Bottom - y) / rc.Height * (z1 - z0);
				Color clr = contour.LevelColour(contour.LevelOf(z, z0, z1, palette.Count), palette);
				if(!clr.IsEmpty)
					using(Pen pen = new Pen(clr))
						g.DrawLine(pen, x, y, x + 11, y);
			}
			using(Brush br = new SolidBrush(TextColour))
			{
				g.DrawString(z1.ToString("G5"), f, br, x + 14, rc.Top);
				g.DrawString(z0.ToString("G5"), f, br, x + 14, rc.Bottom - f.Height);
				C1.Win.C1Chart.C1Chart.DrawUp(g, m_area.AxisZ.Title, f, br, new RectangleF(AreaBounds().Right - f.Height - 2, rc.Top, f.Height + 2, rc.Height));
			}
		}
		#endregion
	}
}
