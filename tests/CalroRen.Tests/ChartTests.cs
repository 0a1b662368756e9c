using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using Xunit;

namespace CalroRen.Tests
{
	// The chart and progress bar stand-ins driven the way frmGraph, DatalogTab and the
	// RemainingWrites dialog drive them (those files are not in the build yet).
	public class ChartTests
	{
		static Bitmap Draw(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
			return bmp;
		}

		[Fact]
		public void DrawnMapPointMapsBackToItsValueAndIndex()
		{
			C1Chart chart = new C1Chart();
			((ISupportInitialize)chart).BeginInit();
			chart.BackColor = Color.Black;
			chart.Size = new Size(400, 300);
			((ISupportInitialize)chart).EndInit();
			// frmGraph.ChangeGraph for a 2-D table: axes, then one series rebuilt point by point.
			chart.Header.Text = "Cranking fuel";
			chart.ChartArea.Size = chart.Size;
			chart.ChartArea.Location = new Point(0, 25);
			Axis ax = chart.ChartArea.AxisX, ay = chart.ChartArea.AxisY;
			ax.Min = 0; ax.Max = 8000; ax.Text = "RPM"; ax.ForeColor = Color.White;
			ay.Min = 0; ay.Max = 255; ay.Text = "mS"; ay.ForeColor = Color.White;
			ChartDataSeriesCollection lst = chart.ChartGroups[0].ChartData.SeriesList;
			lst.Clear();
			chart.Repaint = false;
			ChartDataSeries cds = lst.AddNewSeries();
			cds.SymbolStyle.Color = Color.Lime;
			cds.SymbolStyle.Shape = SymbolShapeEnum.RoundedBox;
			cds.LineStyle.Color = Color.Red;
			cds.LineStyle.Thickness = 2;
			double[] xs = { 1000, 3000, 5000, 7000 }, ys = { 40, 200, 120, 90 };
			cds.PointData.Length = xs.Length;
			for(int i = 0; i < xs.Length; i++)
			{
				cds.Y[i] = ys[i];
				cds.X[i] = xs[i];
			}
			chart.Repaint = true;
			// ShowPointStyles: the selected point is yellow.
			PointStyle ps = chart.ChartGroups[0].ChartData.PointStylesList.AddNewPointStyle();
			ps.SeriesIndex = 0;
			ps.PointIndex = 2;
			ps.SymbolStyle.Color = ps.SymbolStyle.OutlineColor = Color.Yellow;

			int sx = 0, sy = 0, n = 0;
			using(Bitmap bmp = Draw(chart))
				for(int x = 0; x < bmp.Width; x++)
					for(int y = 0; y < bmp.Height; y++)
						if(bmp.GetPixel(x, y).ToArgb() == Color.Yellow.ToArgb())
						{
							sx += x; sy += y; n++;
						}
			Assert.True(n > 0);
			int cx = sx / n, cy = sy / n;

			double xv = 0, yv = 0;
			Assert.True(chart.ChartGroups[0].CoordToDataCoord(cx, cy, ref xv, ref yv));
			Assert.InRange(xv, 5000 - 60, 5000 + 60);
			Assert.InRange(yv, 120 - 3, 120 + 3);
			// chartMain2D_MouseDown: the press picks point 2, near enough to start a drag.
			int series = -1, point = -1, dist = 99;
			chart.ChartGroups[0].CoordToDataIndex(cx, cy, CoordinateFocusEnum.YCoord, ref series, ref point, ref dist);
			Assert.Equal(0, series);
			Assert.Equal(2, point);
			Assert.True(dist < 10);
			// Off the plot the value is still worked out, but the call says so.
			Assert.False(chart.ChartGroups[0].CoordToDataCoord(cx, 5, ref xv, ref yv));
		}

		[Fact]
		public void ScrollBarValueMovesTheVisibleTimeRange()
		{
			C1Chart chart = new C1Chart();
			chart.Size = new Size(500, 150);
			Axis ax = chart.ChartArea.AxisX;
			// DatalogTab.SetupXAxis, then InitDLTabData for 500 samples over 100 s.
			ax.Min = -30; ax.Max = 30;
			ax.Compass = CompassEnum.North;
			ax.ScrollBar.Size = 10;
			ax.ScrollBar.Scale = 0.1;
			ax.ScrollBar.Value = 0.0;
			ax.ScrollBar.Visible = true;
			ax.ScrollBar.Min = 0;
			ax.ScrollBar.Max = 100;
			ax.ScrollBar.Step = 1.0 / 500;
			ax.ScrollBar.Scroll(ScrollEventType.First);

			ChartGroup grp = chart.ChartGroups[0];
			Point pl = chart.ChartArea.PlotArea.Location;
			int right = pl.X + chart.ChartArea.PlotArea.Size.Width;
			double x0 = 0, x1 = 0, y = 0;
			grp.CoordToDataCoord(pl.X, pl.Y, ref x0, ref y);
			grp.CoordToDataCoord(right, pl.Y, ref x1, ref y);
			Assert.Equal(0, x0, 6);
			Assert.Equal(10, x1, 6);

			// DatalogTab.ScrollCharts(250): half way through the samples.
			ax.ScrollBar.Value = ax.ScrollBar.Step * 250;
			grp.CoordToDataCoord(pl.X, pl.Y, ref x0, ref y);
			grp.CoordToDataCoord(right, pl.Y, ref x1, ref y);
			Assert.Equal(45, x0, 6);
			Assert.Equal(55, x1, 6);
		}

		[Fact]
		public void ProgressBarFillsItsPercentAndClampsValue()
		{
			// As the RemainingWrites dialog's designer code sets it up.
			ExtendedDotNET.Controls.Progress.ProgressBar pb = new ExtendedDotNET.Controls.Progress.ProgressBar();
			pb.BarOffset = 1;
			pb.EdgeWidth = 1;
			pb.MainColor = Color.FromArgb(0, 255, 0);
			pb.ProgressBackColor = Color.White;
			pb.Maximum = 100;
			pb.Minimum = 0;
			pb.Size = new Size(208, 16);
			pb.Value = 0;

			pb.Value = 25;
			Assert.InRange(BarEnd(pb), 52, 54);
			pb.Value = 150;
			Assert.Equal(100, pb.Value);
			Assert.InRange(BarEnd(pb), 204, 206);
		}

		// Rightmost bar pixel on the bar's top row, above the caption.
		static int BarEnd(Control c)
		{
			int end = -1;
			using(Bitmap bmp = Draw(c))
				for(int x = 0; x < bmp.Width; x++)
					if(bmp.GetPixel(x, 2).ToArgb() == Color.FromArgb(0, 255, 0).ToArgb())
						end = x;
			return end;
		}
	}
}
