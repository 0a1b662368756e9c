/*
 * Loads logged samples into time-based chart series and lays out four charts to show them.
 * InitDatalogTab stores the charts, the data source and the colour chooser and draws empty charts.
 * InitDLTabData then builds two series per routed table item from the samples, sets scrollbar
 * ranges to the log's time span and redraws through RefreshCharts. SetupChart asks the colour
 * chooser which table item belongs to a chart side, binds that item's series to the left or right
 * Y axis and realigns all four plot areas so their time axes line up. Right-click menus let the
 * user change the item on each Y axis, and ScrollCharts moves the first three charts together.
 */
using System;
using C1.Win.C1Chart;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace CalroRen
{
	/// <summary>
	/// DatalogTab
	/// This class maintains a database of control objects and methods that
	/// initialize and operate a page of Chart controls for displaying
	/// datalog traces.
	/// </summary>
	public  class DatalogTab
	{
		/// <summary>
		/// First and last sample times of the loaded log, in seconds from the recording start; both
		/// stay 0 until InitDLTabData runs, and every chart setup copies them onto the fourth
		/// chart's X axis.
		/// </summary>
		double m_min = 0;
		double m_max = 0;
		const string strAll = "ALL";
		Axis ax1 = null;
		Axis ax2 = null;
		Axis ax3 = null;
		Axis ax4 = null;
		C1Chart c1 = null;
		C1Chart c2 = null;
		C1Chart c3 = null;
		C1Chart c4 = null;
		frmColorChooser fcc = null;
		/// <summary>
		/// Keyed by a table item's ContextText; the value is that item's converted value over time.
		/// </summary>
		Hashtable htSeries = new Hashtable();
		/// <summary>
		/// Keyed by ContextText plus "Scaled"; the value holds the raw byte that ConvertValue
		/// returns through its ref parameter, plotted against the same times. Only the summary view
		/// on the fourth chart uses these.
		/// </summary>
		Hashtable htScaledSeries = new Hashtable();
		DatalogClass dlc = null;
		RuntimeData rtd = null;
		/// <summary>
		/// Fallback series with the single point (0,0), used when an item has no series yet.
		/// </summary>
		ChartDataSeries dummy = new ChartDataSeries();
		System.Windows.Forms.Label lblPlaying;


		public DatalogTab()
		{
		}

		private void SetupXAxis(C1Chart c, bool scrollbar)
		{
			Axis ax;
			ax = c.ChartArea.AxisX;
			ax.Thickness = 1;
			// Starting range only; InitDLTabData later sets the scrollbar min and max to the log's
			// time span.
			ax.Min = -30;
			ax.Max = 30;
			ax.AnnoFormatString = "f";
			ax.AnnoFormat = FormatEnum.NumericGeneral;
			ax.GridMajor.Color = Color.DarkGray;
			ax.GridMajor.Pattern = LinePatternEnum.Dash;
			ax.GridMajor.Visible = true;
			ax.Compass = CompassEnum.North;
			ax.ScrollBar.Appearance = ScrollBarAppearanceEnum.Normal;
			ax.ScrollBar.Buttons = AxisScrollBarButtonFlags.Direction;
			ax.ScrollBar.Size = 10;
			ax.ScrollBar.Step = 0.01;
			ax.ScrollBar.Scale = 0.1;
			ax.ScrollBar.Value = 0.0;
		}

		public bool InitDatalogTab(C1Chart ch1, C1Chart ch2, C1Chart ch3, C1Chart ch4, RuntimeData rtdClass, 
			DatalogClass dlcClass, System.Windows.Forms.Label txtPlay, frmColorChooser cc)
		{
			fcc = cc;
			c1 = ch1;
			c2 = ch2;
			c3 = ch3;
			c4 = ch4;
			dlc = dlcClass;
			rtd = rtdClass;
			ax1 = c1.ChartArea.AxisX;
			ax2 = c2.ChartArea.AxisX;
			ax3 = c3.ChartArea.AxisX;
			ax4 = c4.ChartArea.AxisX;
			lblPlaying = txtPlay;
			// Make a dummy chart data series for the 4th axis
			// so the axis is displayed even if no calibrations are selected.
			dummy.X.Add(0);
			dummy.Y.Add(0);
			// No data is loaded yet, so the axes are drawn with the dummy series and a
			// fourth-chart range of 0 to 0.
			return RefreshCharts(false);
		}

		public bool RefreshCharts(bool showSummary)
		{
			// Charts are set up in order and a failure stops the later ones; the fourth chart is
			// handled by ShowAll, then AlignAxes evens the plot edges across all four.
			bool bRet = SetupChart(c1,  frmColorChooser.ChartPos.C1Left,  frmColorChooser.ChartPos.C1Right);
			if (bRet)
			{
				SetupXAxis(c1, true);
				Axis ax = c1.ChartArea.AxisX;
				ax.Text = "Time(Secs)";
				
				bRet = SetupChart(c2, frmColorChooser.ChartPos.C2Left,  frmColorChooser.ChartPos.C2Right);
				if (bRet)
				{
					SetupXAxis(c2, true);
				
					bRet = SetupChart(c3, frmColorChooser.ChartPos.C3Left, frmColorChooser.ChartPos.C3Right);
					if (bRet)
					{
						SetupXAxis(c3, true);
						ShowAll(showSummary);
						AlignAxes();
						ax4.Min = m_min;
						ax4.Max = m_max;
					}
				}
			}
			return bRet;
		}

		public void InitDLTabData(bool bSummary)
		{
			// prepare the datalog view and fill the charts with data...
			int cnt = 0;
			// Counts the same items that get series below, so the progress form knows how many
			// series to expect.
			foreach (TableItem ti in rtd.RTDList)
			{
				if (ti.Routing != null && ti.ContextText != null)
					cnt++;
			}
			frmDatalogLoad fdl = new frmDatalogLoad(cnt, dlc.SamplesList.Count);
			
			if (dlc.SamplesList.Count > 0)
			{
				ax1.ScrollBar.Visible = true;
				ax2.ScrollBar.Visible = true;
				ax3.ScrollBar.Visible = true;
			}
			fdl.Show();
			fdl.Refresh();
			htSeries.Clear();
			htScaledSeries.Clear();

			foreach(TableItem ti in rtd.RTDList)
			{
				if(ti.Routing != null && ti.ContextText != null)
				{
					// Both series are created on chart 1's list only to get new series objects;
					// the RemoveAll after the loop detaches them, while the hashtables still hold
					// them for SetupAxes and ShowAll.
					ChartDataSeries cds = c1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
					ChartDataSeries cdsscaled = c1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();

					if (cds != null)
					{
						int areaNum = rtd.GetAreaNumber(ti.Routing);
						// An unknown area skips this item before it is stored, so SetupChart later
						// falls back to the dummy series for it.
						if (areaNum == -1)
							continue;
						fdl.ResetData();
						foreach (RTDRead rtdr in dlc.SamplesList)
						{
							byte unscaledData = 0;
							if (rtdr.AreaNum == areaNum)
							{
								// Calculate the milliseconds for X based on the sample
								// time and the start time between samples of the chart.
								double xmS = 0;
								// For example, a sample at 125000 ms with a recording start of
								// 120000 ms lands at x = 5 seconds.
								xmS = (rtdr.mSecs - dlc.startMS) / 1000;
								cds.X.Add(xmS);
								cdsscaled.X.Add(xmS);
								double yval = rtd.ConvertValue(rtdr, ti.Routing, ref unscaledData, true);
								cds.Y.Add(yval);
								cdsscaled.Y.Add(Convert.ToDouble(unscaledData));
							}
							// Progress advances for every sample, matched or not, so each series
							// pass covers the whole log.
							fdl.IncrementData();
						}
						// Two items sharing the same ContextText would make this Add throw, since
						// Hashtable keys must be unique.
						htSeries.Add(ti.ContextText, cds);
						htScaledSeries.Add(ti.ContextText + "Scaled", cdsscaled);
					}
					else
						MessageBox.Show("Error creating Chart Data Series");
					fdl.IncrementSeries();
				}
			}
			c1.ChartGroups[0].ChartData.SeriesList.RemoveAll();

			//Determine actual timespan 
			RTDRead start = dlc.SamplesList[0] as RTDRead;
			// Index 0 and this last index require at least one loaded sample; the list is in file
			// order, so these bound the time span.
			RTDRead end = dlc.SamplesList[dlc.SamplesList.Count - 1] as RTDRead;
			// With a start sample at 121000 ms and a recording start of 120000 ms, m_min is 1
			// second.
			m_min = (start.mSecs - dlc.startMS) / 1000;
			m_max = (end.mSecs - dlc.startMS) / 1000;
			// Set the scroll bar min and max to this timespan... some of
			// this is counterintuitive... however, the Axis Min and Max are
			// set programmatically when calling SetupChart.
			ax1.ScrollBar.Min = m_min;
			// The fourth chart gets no scrollbar range; its X axis is instead pinned to m_min and
			// m_max.
			ax1.ScrollBar.Max = m_max;
			ax2.ScrollBar.Min = m_min;
			ax2.ScrollBar.Max = m_max;
			ax3.ScrollBar.Min = m_min;
			ax3.ScrollBar.Max = m_max;

			//Refresh charts here...
			bool bret = RefreshCharts(bSummary);

			// One step per sample: with 200 samples the step is 0.005, which ScrollCharts
			// multiplies by a position.
			ax1.ScrollBar.Step = 1.0 / dlc.SamplesList.Count;
			ax2.ScrollBar.Step = 1.0 / dlc.SamplesList.Count;
			ax3.ScrollBar.Step = 1.0 / dlc.SamplesList.Count;
			// force a refresh of the scrollbars
			ax1.ScrollBar.Scroll(ScrollEventType.First);
			ax2.ScrollBar.Scroll(ScrollEventType.First);
			ax3.ScrollBar.Scroll(ScrollEventType.First);
		    fdl.Close();
		}

		public void AlignAxes()
		{
			// Margins are reset first so the adjustments below start from the same base on every
			// chart.
			c1.ChartArea.Margins.Left = 10;
			c1.ChartArea.Margins.Right = 10;
			c2.ChartArea.Margins.Left = 10;
			c2.ChartArea.Margins.Right = 10;
			c3.ChartArea.Margins.Left = 10;
			c3.ChartArea.Margins.Right = 10;
			c4.ChartArea.Margins.Left = 10;
			c4.ChartArea.Margins.Right = 10;
			// Rendering each chart makes the axis rectangles below reflect the new margins; the
			// images themselves are not needed and are disposed.
			Image img = c1.GetImage();
			if(img != null) img.Dispose();
			img = c2.GetImage();
			if(img != null) img.Dispose();
			img = c3.GetImage();
			if(img != null) img.Dispose();
			img = c4.GetImage();
			if(img != null) img.Dispose();

			Rectangle r1 = c1.ChartArea.AxisX.GetAxisRect();
			Rectangle r2 = c2.ChartArea.AxisX.GetAxisRect();
			Rectangle r3 = c3.ChartArea.AxisX.GetAxisRect();
			Rectangle r4 = c4.ChartArea.AxisX.GetAxisRect();

			// The rightmost left edge wins: if chart 1's axis starts at 40 and chart 2's at 55,
			// chart 1's left margin grows by 15 so both start at 55.
			int defLeftEdge = r1.Left;
			if(r2.Left > defLeftEdge) defLeftEdge = r2.Left;
			if(r3.Left > defLeftEdge) defLeftEdge = r3.Left;
			if(r4.Left > defLeftEdge) defLeftEdge = r4.Left;
			c1.ChartArea.Margins.Left += defLeftEdge - r1.Left;
			c2.ChartArea.Margins.Left += defLeftEdge - r2.Left;
			c3.ChartArea.Margins.Left += defLeftEdge - r3.Left;
			c4.ChartArea.Margins.Left += defLeftEdge - r4.Left;

			// Likewise the leftmost right edge wins, and charts reaching past it grow their right
			// margin by the difference.
			int defRightEdge = r1.Right;
			if(r2.Right < defRightEdge) defRightEdge = r2.Right;
			if(r3.Right < defRightEdge) defRightEdge = r3.Right;
			if(r4.Right < defRightEdge) defRightEdge = r4.Right;
			c1.ChartArea.Margins.Right += r1.Right - defRightEdge;
			c2.ChartArea.Margins.Right += r2.Right - defRightEdge;
			c3.ChartArea.Margins.Right += r3.Right - defRightEdge;
			c4.ChartArea.Margins.Right += r4.Right - defRightEdge;
		}

		private void ShowAll(bool bShow)
		{
			// Summary mode plots the raw-value series of every item checked in the colour chooser
			// on the fourth chart, against a hidden 0 to 255 Y axis.
			if (bShow)
			{
				ax4.Text = "Summary";
				c4.ChartGroups[0].ChartData.SeriesList.RemoveAll();
				c4.ChartGroups[1].ChartData.SeriesList.RemoveAll();
				Axis ax = c4.ChartArea.AxisY;
				IDictionaryEnumerator enm = htSeries.GetEnumerator();
				while (enm.MoveNext())
				{
					string s = enm.Key.ToString();
					if(fcc.GetCheck(s))
					{
						ChartDataSeries cds = null;
						try
						{
							// A Hashtable indexer gives null for a missing key rather than
							// throwing.
							cds = (ChartDataSeries)htScaledSeries[s.ToString() + "Scaled"];
						}
						catch
						{
							MessageBox.Show("No Scaled Data Series found for " + s);
						}
						try
						{
							Color clrp;
							clrp = fcc.GetAxisAttrsColour(s);
							// The series' style is set after it is inserted, overwriting any
							// colour it had before.
							c4.ChartGroups[0].ChartData.SeriesList.Insert(0, cds);
							cds.SymbolStyle.Shape = SymbolShapeEnum.Box;
							cds.SymbolStyle.Color = clrp;
							cds.SymbolStyle.Size = 1;
							cds.LineStyle.Color = clrp;
							cds.LineStyle.Thickness = 1;
						}
						catch
						{
							MessageBox.Show("Error Displaying Data Series " + s);
						}
					}
				}
				ax.Thickness = 2;
				ax.Max = 255;
				ax.Min = 0;
				ax.AnnoFormat = FormatEnum.NumericGeneral;
				ax.AnnoFormatString = "0";
				ax.GridMajor.Color = Color.DarkGray;
				ax.GridMajor.Pattern = LinePatternEnum.Solid;
				ax.GridMajor.Visible = true;
				ax.Text = strAll;
				ax.ForeColor = Color.DarkGray;
				ax.Visible = false;
			}
			else 
			{
				ax4.Text = "Time(Secs)";
				// Without the summary, the fourth chart is set up like the others, with its own
				// pair of items and a time axis.
				SetupChart(c4, frmColorChooser.ChartPos.C4Left, frmColorChooser.ChartPos.C4Right);
				SetupXAxis(c4, false);
				c4.ChartArea.AxisY.Visible = true;
			}
		}

		private void menuY1_Select(Object sender, System.EventArgs e)
		{
			// The clicked item sits under the "Left Axis" item, whose parent is the chart's
			// context menu; SourceControl gives the chart that was right-clicked.
			MenuItem selected = (MenuItem)sender;
			MenuItem mi = (MenuItem) selected.Parent;
			ContextMenu dad = (ContextMenu) mi.Parent;
			C1Chart c = (C1Chart)dad.SourceControl;
			frmColorChooser.ChartPos ass = FindAxisPosition(c, false);
			int cm = fcc.GetOffsetFromContextName(selected.Text);
			fcc.SwapAxis(ass, cm);
			// Only the left side is redone; None leaves the right axis as it is.
			SetupChart(c, ass, frmColorChooser.ChartPos.None);
		}

		private void menuY2_Select(Object sender, System.EventArgs e)
		{
			MenuItem selected = (MenuItem)sender;
			MenuItem mi = (MenuItem) selected.Parent;
			ContextMenu dad = (ContextMenu) mi.Parent;
			C1Chart c = (C1Chart)dad.SourceControl;
			frmColorChooser.ChartPos ass = FindAxisPosition(c, true);
			int cm = fcc.GetOffsetFromContextName(selected.Text);
			fcc.SwapAxis(ass, cm);
			SetupChart(c, frmColorChooser.ChartPos.None, ass);
		}

		frmColorChooser.ChartPos FindAxisPosition(C1Chart c, bool right)
		{
			// A chart that is none of the four gives None, and SetupChart then skips both axes.
			frmColorChooser.ChartPos cp = frmColorChooser.ChartPos.None;
			if (c == c1)
				cp = right ? frmColorChooser.ChartPos.C1Right : frmColorChooser.ChartPos.C1Left;
			else if (c == c2)
				cp = right ? frmColorChooser.ChartPos.C2Right : frmColorChooser.ChartPos.C2Left;
			else if (c == c3)
				cp = right ? frmColorChooser.ChartPos.C3Right : frmColorChooser.ChartPos.C3Left;
			else if (c == c4)
				cp = right ? frmColorChooser.ChartPos.C4Right : frmColorChooser.ChartPos.C4Left;
			return cp;
		}

		private void SetupContextMenu(C1Chart c)
		{
			c.ContextMenu = new ContextMenu();
			// Setup Y axis menus
			MenuItem menuY1 = new MenuItem("Left Axis");
			MenuItem menuY2 = new MenuItem("Right Axis");
			// CheckMenuItem and OnMouseDownChart rely on the left menu at index 0 and the right
			// menu at index 1.
			c.ContextMenu.MenuItems.Add(0, menuY1);
			c.ContextMenu.MenuItems.Add(1, menuY2);

			foreach(TableItem ti in rtd.RTDList)
			{
				if(ti.ContextText != null && ti.Routing != null)
				{
					menuY1.MenuItems.Add(ti.ContextText, new EventHandler(menuY1_Select));
					menuY2.MenuItems.Add(ti.ContextText, new EventHandler(menuY2_Select));
				}
			}
		}

		private void SetupAxes(C1Chart c, Color clr, TableItem ti, bool left)
		{
			// Series group 0 feeds the left Y axis and group 1 the right Y2 axis; each side holds
			// a single series.
			ChartDataSeries chartData = (ChartDataSeries)htSeries[ti.ContextText];
			if (chartData == null)
				chartData = dummy;
			int axis = left ? 0 : 1;
			c.ChartGroups[axis].ChartData.SeriesList.RemoveAll();
			c.ChartGroups[axis].ChartData.SeriesList.Insert(0, chartData); 
			Axis ax = left ? c.ChartArea.AxisY : c.ChartArea.AxisY2;
			ax.Thickness = 2;
			ax.Min = ti.RTDataType.Min;
			// The top of the axis comes from the item's data type, given the series' largest Y
			// value.
			ax.Max = ti.RTDataType.GetMaxY(chartData.MaxY);
			ax.AnnoFormat = FormatEnum.NumericGeneral;
			ax.AnnoFormatString = "0";
			ax.GridMajor.Color = Color.DarkGray;
			ax.GridMajor.Pattern = LinePatternEnum.Solid;
			// Only the left axis draws grid lines, so each chart has a single set of horizontal
			// lines.
			ax.GridMajor.Visible = left ? true : false;
			ax.Text = ti.ContextText;
			ax.ForeColor = clr;
			chartData.SymbolStyle.Shape = SymbolShapeEnum.Box;
			chartData.SymbolStyle.Color = clr;
			chartData.SymbolStyle.Size = 2;
			chartData.LineStyle.Color = clr;
			chartData.LineStyle.Thickness = 2;
		}

		private TableItem GetTableItemFromOffset(int offset)
		{
			// A negative offset or one no table item matches gives null, which SetupChart reports
			// as a mismatch.
			if (offset >= 0)
			{
				foreach (TableItem ti in rtd.RTDList)
					if (ti.ZeroBasedOffset == offset)
						return ti;
			}
			return null;
		}

		public bool SetupChart(C1Chart c, frmColorChooser.ChartPos cpl,  frmColorChooser.ChartPos cpr)
		{
			bool bRet = true;
			// The menu is built once per chart, on the first setup.
			if (c.ContextMenu == null)
				SetupContextMenu(c);

			if(cpl != frmColorChooser.ChartPos.None)
			{
				int offset = fcc.GetRTDOffsetForChartPos(cpl);
				TableItem ti = GetTableItemFromOffset(offset);
				if (ti == null)
				{
					MessageBox.Show("Runtime Data Error Mismatch for Offset " + offset.ToString() + ". Contact GALRILOR.", "FATAL ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					bRet = false;
				}
				else if (ti.ContextText == null)
				{
					MessageBox.Show("Missing Context Menu Text for Offset " + offset.ToString() + ". Contact GALRILOR.", "FATAL ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					bRet = false;
				}
				else
				{
					Color clr = fcc.GetAxisAttrsColour(cpl);
					// The item is ticked in the left menu and disabled in the right one, so the
					// same item cannot be picked for both axes of this chart.
					if (c.ContextMenu != null)
						CheckMenuItem(ti.ContextText.ToUpper(), c.ContextMenu.MenuItems[0].MenuItems,
							c.ContextMenu.MenuItems[1].MenuItems);
					SetupAxes(c, clr, ti, true);
				}
			}
			// The right side is skipped once the left side has failed.
			if(bRet && cpr != frmColorChooser.ChartPos.None)
			{
				int offset = fcc.GetRTDOffsetForChartPos(cpr);
				TableItem ti = GetTableItemFromOffset(offset);
				if(ti == null || ti.ContextText == null)
				{
					MessageBox.Show("Runtime Data Error Mismatch for Offset " + offset.ToString() + ". Contact GALRILOR.", "FATAL ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
					bRet = false;
				}
				else
				{
					Color clr = fcc.GetAxisAttrsColour(cpr);
					if (c.ContextMenu != null)
						CheckMenuItem(ti.ContextText.ToUpper(), c.ContextMenu.MenuItems[1].MenuItems,
							c.ContextMenu.MenuItems[0].MenuItems);
					SetupAxes(c, clr, ti, false);
				}
			}
			if (bRet)
			{
				c.ChartArea.PlotArea.Boxed = true;
				c.ChartArea.Size = c.Size;
				c.ChartArea.Location = new Point(0, 0);
				AlignAxes();
				// Every chart setup realigns all four charts and restores the fourth chart's time
				// range.
				ax4.Min = m_min;
				ax4.Max = m_max;
			}
			return bRet;
		}

		public void ScrollCharts(int pos)
		{
			double step = c1.ChartArea.AxisX.ScrollBar.Step;
			// Only the first three charts scroll; the fourth keeps its fixed range.
			c1.ChartArea.AxisX.ScrollBar.Value = step * (double)pos;
			c2.ChartArea.AxisX.ScrollBar.Value = step * (double)pos;
			c3.ChartArea.AxisX.ScrollBar.Value = step * (double)pos;
		}

		private void CheckMenuItem(string strItem, Menu.MenuItemCollection toCheck, Menu.MenuItemCollection toGray)
		{
			foreach (MenuItem mi in toCheck)
			{
				// Matching ignores case because both sides are upper-cased.
				mi.Checked = (mi.Text.ToUpper() == strItem.ToUpper()) ? true : false;
			}
			foreach (MenuItem mi in toGray)
			{
				mi.Enabled = (mi.Text.ToUpper() == strItem.ToUpper()) ? false : true;
			}
		}

		public void OnMouseDownChart(object sender, MouseEventArgs e)
		{
			C1Chart c = (C1Chart)sender;
			ContextMenu m = c.ContextMenu;
			// A click left of the plot area shows only the Left Axis menu, one right of it only
			// the Right Axis menu, and one inside it hides both, leaving the context menu empty.
			if (e.X <= c.ChartArea.PlotArea.Location.X)
			{
				m.MenuItems[0].Visible = true;
				m.MenuItems[1].Visible = false;
			}
			else if (e.X >= (c.ChartArea.PlotArea.Location.X + c.ChartArea.PlotArea.Size.Width))
			{
				m.MenuItems[0].Visible = false;
				m.MenuItems[1].Visible = true;
			}
			else
			{
				m.MenuItems[0].Visible = false;
				m.MenuItems[1].Visible = false;
			}
		}

	}
}
