/*
 * Shows the current map either as a 3D contour surface or as a 2D line of points, and lets the 2D
 * points be dragged to edit values. ChangeGraph picks the chart from the first adjustable's graph
 * flags, sets up the axes from its grid axes and binds the node's data table.
 * frmGrid_OnAfterCellChange, reached through the grid's static event, copies edited cells back
 * into the chart. The 2D mouse handlers track the selected point in the main form's current folder
 * node and send dropped values to the grid. The 3D view's rotation, scale and shift are kept in
 * the current-user registry under frmMain.RegPath. Grid and Main must be set before the charts
 * load or take mouse input, since those handlers use them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1Chart3D;
using System.Data;
using GALDALOR.Instruments.AGauge;
using GALDALOR.Instruments.LGauge;
using GALDALOR.Instruments;

namespace CalroRen
{
	/// <summary>
	/// Summary description for 2DGraph.
	/// </summary>
	public class frmGraph : System.Windows.Forms.Form
	{
		#region Private members

		private C1.Win.C1Chart.C1Chart chart2D;
		private System.Windows.Forms.Label lblAxisLabel;
		/// <summary>
		/// Backing field for Grid; used to focus the grid, select cells and push dragged values
		/// into it.
		/// </summary>
		private frmGrid fg;
		/// <summary>
		/// Backing field for Main; its currentFolder node holds PointIdx, the index of the selected
		/// 2D point.
		/// </summary>
		private frmMain m;
		private C1.Win.C1Chart3D.C1Chart3D chart3D;

		public C1.Win.C1Chart3D.C1Chart3D Graph
		{
			get { return chart3D; }
		}

		/// <summary>
		/// One menu shared by both charts. The mouse-down handlers clear it and add a single item
		/// that describes the point under the cursor.
		/// </summary>
		private ContextMenu ccm = new ContextMenu();
		/// <summary>
		/// Holds the last point style created by ShowPointStyles, which rebuilds every style on
		/// each call.
		/// </summary>
		private C1.Win.C1Chart.PointStyle psInter = null;
		/// <summary>
		/// Set by a left press close to a 2D point and cleared on mouse-up. While it is set, mouse
		/// moves drag that point.
		/// </summary>
		private bool m_down = false;
		private System.Windows.Forms.CheckBox btnMoveGraph;

		#region 3D
		/// <summary>
		/// Cached in the constructor and reused by ChangeGraph for the 3D X and Y axes.
		/// </summary>
		private C1.Win.C1Chart3D.Chart3DAxis ay  = null;
		private C1.Win.C1Chart3D.Chart3DAxis ax = null;
		#endregion
		#endregion

		public frmGrid Grid
		{
			get { return fg; }
			set { fg = value; }
		}

		public frmMain Main
		{
			get { return m; }
			set { m = value; }
		}

		private System.ComponentModel.Container components = null;
		private C1.Win.C1Chart3D.Chart3DContourLevelsCollection fuel = new C1.Win.C1Chart3D.Chart3DContourLevelsCollection();
		/// <summary>
		/// One flag per 2D point. When a point is dropped, a true flag sends the value through
		/// Grid.AdjustItems, otherwise only that point's cell is set. Stays null until a 2D graph
		/// is shown or InterPoints is called, and ShowPointStyles does nothing while it is null.
		/// </summary>
		private bool[] m_bip = null;

		public frmGraph()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();



			// Handlers are attached after InitializeComponent because the chart controls only
			// exist after it has run.
			chart2D.MouseLeave += new System.EventHandler(chartMain2D_MouseLeave);
			chart2D.MouseDown += new System.Windows.Forms.MouseEventHandler(chartMain2D_MouseDown);
			chart2D.MouseUp += new System.Windows.Forms.MouseEventHandler(chartMain2D_MouseUp);
			chart2D.MouseMove += new System.Windows.Forms.MouseEventHandler(chartMain2D_MouseMove);
			chart2D.Enter += new System.EventHandler(On2DGraphEnter);
			chart2D.Load += new System.EventHandler(chart2D_Load);

			chart3D.MouseDown += new MouseEventHandler(chartMain3D_MouseDown);
			chart3D.Enter += new System.EventHandler(On3DGraphEnter);
			chart3D.KeyDown += new System.Windows.Forms.KeyEventHandler(OnKeyDown);

			ccm.MenuItems.Add(0, new MenuItem("Hi Alex"));

			// The event is static on frmGrid, so any grid that raises it updates this form.
			frmGrid.OnAfterGridChange += new frmGrid.GridChanged(this.frmGrid_OnAfterCellChange);

			chart2D.ContextMenu = ccm;
			chart3D.ContextMenu = ccm;
			chart2D.ChartArea.Style.BackColor = Color.Black;
			chart2D.ChartArea.Style.Border.BorderStyle = C1.Win.C1Chart.BorderStyleEnum.Solid;
			chart2D.ChartArea.Style.Border.Rounding.All = 0;
			// Both 3D axes are annotated from ValueLabels, which ChangeGraph clears and refills
			// for each map.
			ay = chart3D.ChartArea.AxisY;
			ax = chart3D.ChartArea.AxisX;
			ax.AnnoRotated = ay.AnnoRotated = true;
			ax.AnnoMethod = ay.AnnoMethod = C1.Win.C1Chart3D.AnnotationMethodEnum.ValueLabels;
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Fills the parent form and leaves 25 pixels at the top for an 18-pixel header. Contours
		/// are zoned flat with automatic distribution off, so the levels built by CloneGridColours
		/// decide the bands. It then restores the saved view and sends chart key presses to the
		/// grid, so Grid must already be set.
		/// </summary>
		private void chart3D_Load(object sender, System.EventArgs e)
		{
			chart3D.Location = new Point(0, 0);
			chart3D.Size     = chart3D.ParentForm.Size;
			chart3D.Header.Style.ForeColor		= Color.White;
			chart3D.Header.Style.HorizontalAlignment = C1.Win.C1Chart3D.AlignHorzEnum.Center;
			chart3D.Header.Style.Font			= new Font("Arial", 12.0f, FontStyle.Bold);
			chart3D.Header.Visible = true;
			chart3D.Header.Location = new Point(chart3D.Header.Location.X, 3);
			chart3D.Header.Size = new Size(chart3D.Header.Size.Width, 18);

			// Axes Properties
			chart3D.ChartArea.Axes.AxisFont = new Font("Arial", 9.0f, FontStyle.Bold);
			chart3D.ChartArea.Size = chart3D.Size;
			chart3D.ChartArea.Location = new Point(0, 25);
			chart3D.ChartLabels.DefaultStyle.ForeColor = Color.White;
			
			// Set the Style for both Background and TEXT
			chart3D.AreaStyle.Border.BorderStyle = C1.Win.C1Chart3D.BorderStyleEnum.Solid;
			chart3D.AreaStyle.ForeColor = Color.White;

			// Palette
				C1.Win.C1Chart3D.Chart3DContourStyles FuelStyle = chart3D.ChartGroups.ContourStyles;
				FuelStyle.ColorSet = C1.Win.C1Chart3D.ColorSetEnum.Standard;

			// Contour Colours and Configs.
			C1.Win.C1Chart3D.Chart3DContour Contour = chart3D.ChartGroups[0].Contour;
			Contour.IsContoured = false;
			Contour.IsZoned = true;
			Contour.AutoDistribution = false;
			Contour.ZoneMethod = C1.Win.C1Chart3D.ZoneMethodEnum.Flat;


			// Restores the saved rotation, zoom and shift from the registry.
			Load3DParams();
			chart2D.KeyDown += new System.Windows.Forms.KeyEventHandler(Grid.fgMain_KeyDown);
			// chart3D also runs OnKeyDown, so +/- zooms the view and the grid still sees the key.
			chart3D.KeyDown += new System.Windows.Forms.KeyEventHandler(Grid.fgMain_KeyDown);

		}

		/// <summary>
		/// Shows the chart that matches the node's first adjustable. Is3DGraph and Is2DGraph are
		/// tested separately, so each flag that is true runs its own setup block.
		/// </summary>
		public void ChangeGraph(WolfTreeNode wtn)
		{
			WolfAdjustable wa = wtn.FirstAdjustable; // note this _could_ break for Multi table Adjust Dialogs as there may not be an advert in tree[0]!
			GridAxis xa = wa.xAxis;
			GridAxis ya = wa.yAxis;

			// Multi-axis adjustables may supply replacement axes. A null replacement keeps the
			// adjustable's own axis.
			if(wa.IsMulti3DInputAxis || wa.IsMulti2DInputAxis)
			{
				// Allows for Axes that differ in value and count from the flash adjustables.
				// Useful in horz graphs where gear range is used as axis and in AoAMAPs where RPM range is different for scaling reasons.
				if(wa.xAxisToUse != null) xa = wa.xAxisToUse; 
				if(wa.yAxisToUse != null) ya = wa.yAxisToUse; 
			}


			if(wa.Is3DGraph)
			{
				Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				btnMoveGraph.Visible = true;

				chart2D.Visible = false;
				chart3D.Tag    = wtn;
				chart3D.Header.Text = wtn.DataTable.TableName;
				// The 3D chart plots the table's DataSet3D, and the axes below only label and
				// scale it.
				chart3D.ChartGroups[0].ChartData.Set = wtn.DataTable.DataSet3D;
				chart3D.Visible = true;
				Chart3DAxis ax = this.ax;

				// #################### X Setup Axis ####################
				ax.Title = xa.Text;
				// Scale the axis by sampling Max 32 samples from the Data Array.

				int nth = 1;
				if(xa is xRPM)
				{
					if(xa.Limit > 4000) nth = 2;
					if(xa.Limit > 8000 || xa.Limit == 0 ) nth = 4; // Hack.  Some Maps have a misconfigured Limit property at agfter all!
				}
				else
				{
					int aSize = xa.Data.Length;
					if(aSize > 32) nth = aSize/32; 
				}
			
				int i2 = 0;
				ax.ValueLabels.Clear();
			

				// Each label is placed at the numeric value of its own text. Double.Parse throws
				// on text that is not a number.
				foreach(string sx in xa.Data)
				{

					if(i2++%nth == 0)
						ax.ValueLabels.Add(Double.Parse(sx),sx);
				}

				ax.Min = xa.Min;// no need to worry about scaling as colkeys for owrk to ecu are discrete.
				// An RPM axis ends at its Limit unless Limit is zero, in which case it ends at its
				// Max.
				if(xa is xRPM)
				{
					if(xa.Limit == 0)
						ax.Max = xa.Max;
					else
						ax.Max = xa.Limit;
				}
				else
					ax.Max = xa.Max;



				// #################### Y Setup Axis ####################
				Chart3DAxis ay = this.ay;
				ay.Title = ya.Text;
				ay.ValueLabels.Clear();


				// Hack for the ignition.. would've been better to data drive it!
				if(wa.ECUDataType is bIgnDegrees)
				{
					// Labels are added in reverse. The position comes from the mirrored index and
					// the text from i. With three entries, i = 2 places the text of Data[2] at the
					// value of Data[0], and i = 0 places the text of Data[0] at the value of
					// Data[2].
					for(int i = ya.Count-1; i >= 0;i--)
					{
						ay.ValueLabels.Add(Double.Parse(ya.Data[wa.yAxis.Data.Length-i-1]),ya.Data[i]);
					}
				}
				else
				{
					// A null Data shows a message and leaves the Y axis without labels.
					if(ya.Data != null)
					{
						foreach(string sy in ya.Data)
						{
							ay.ValueLabels.Add(Double.Parse(sy),sy);
						}
					}
					else
						MessageBox.Show("There are no Labels set up for " + ay.ToString());
				}

				ay.Min = ya.Min;
				ay.Max = ya.Max;



				// #################### Z Setup Axis ####################
				Chart3DAxis az	= chart3D.ChartArea.AxisZ;	
				// Z is fixed to the data type's full range, so the surface height does not rescale
				// as values change.
				az.AutoMax = false;
				az.AutoMin = false;
				az.Min = wa.ECUDataType.MinValue;
				az.Max = wa.ECUDataType.MaxValue;
				az.Title = wa.ECUDataType.Text;
				az.AnnoRotated = true;
			

				Chart3DView cv = chart3D.ChartArea.View;
				// Stretches the X direction to twice the default scale.
				cv.XScale=2.0f;
				// Gives the contour bands the same colours that the grid uses for its cells.
				CloneGridColours(wa);

				Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
			if(wa.Is2DGraph)
			{
				btnMoveGraph.Visible = false;
				chart3D.Visible = false;
				chart2D.Header.Text = wtn.DataTable.TableName;
				chart2D.Header.Location = new Point(chart2D.Header.Location.X, 3);
				chart2D.Header.Size = new Size(chart2D.Header.Size.Width, 18);
				chart2D.Enabled = true;

				// The plot area fills the chart below the 25-pixel header band.
				chart2D.ChartArea.Size = chart2D.Size;
				chart2D.ChartArea.Location = new Point(0, 25);


				Axis ax = chart2D.ChartArea.AxisX;
				ax.Min = xa.Min;
				ax.Max = xa.Max;
				ax.ForeColor = Color.White;
				ax.Font = new Font("Arial", 12.0f, FontStyle.Bold);
				ax.Text = xa.Text;
				ChartGridStyle gs = ax.GridMajor;  
				gs.Color=Color.LightGray;
				gs.Visible = true;

				Axis ay = chart2D.ChartArea.AxisY;
				// Y uses the data type's range, and its title comes from wa.yAxis even when a
				// replacement Y axis was chosen above.
				ay.Min = wa.ECUDataType.MinValue;
				ay.Max = wa.ECUDataType.MaxValue;
				ay.ForeColor = Color.White;
				ay.Font = new Font("Arial", 12.0f, FontStyle.Bold);
				ay.Text = wa.yAxis.Text;
				gs = ay.GridMajor;
				gs.Color = Color.LightGray;
				gs.Visible = true;

				chart2D.DataSource = wtn.DataTable;

				C1.Win.C1Chart.ChartDataSeriesCollection lst  = chart2D.ChartGroups[0].ChartData.SeriesList;
				lst.Clear();
				// Drawing is suspended while the series is rebuilt and turned back on once every
				// point is set.
				chart2D.Repaint = false;  
				C1.Win.C1Chart.ChartDataSeries cds = lst.AddNewSeries();
				cds.SymbolStyle.Color = System.Drawing.Color.Lime;
				cds.SymbolStyle.Shape = SymbolShapeEnum.RoundedBox;
				cds.SymbolStyle.Size	  = 5;


				cds.LineStyle.Color		  = System.Drawing.Color.Red;
				cds.LineStyle.Pattern	  = C1.Win.C1Chart.LinePatternEnum.Solid;
				cds.LineStyle.Thickness	  = 2;
				// One point per table column. The column name is X and row 0 holds Y. Columns
				// "1000" and "2000" with row values 5 and 7 give points (1000,5) and (2000,7).
				cds.PointData.Length	  = wtn.DataTable.Columns.Count;

				for(int i = 0; i < wtn.DataTable.Columns.Count;i++)
				{
					string x = wtn.DataTable.Columns[i].ToString();
					cds.Y[i] = Double.Parse(wtn.DataTable.Rows[0][x].ToString());
					cds.X[i] = Double.Parse(x);
				}
				chart2D.Visible = true;
				chart2D.Repaint = true;

				// Now populate the interesting point array from the adj..

				// Default to 'all' interesting points.  Selecet Adjuster over-rides this.
				m_bip = new bool[chart2D.ChartGroups[0].ChartData.SeriesList[0].PointData.Length];
				for(int i=0;i < m_bip.Length;i++) m_bip[i] = true;
				ShowPointStyles();

			}
		}

		/// <summary>
		/// Clears the palette and levels, then builds 32 levels that step evenly from the data
		/// type's minimum. Each level is filled with Grid.deriveCellColour for its own value.
		/// </summary>
		private void CloneGridColours(WolfAdjustable wa) 
		/*Clone the # of Grid Colors, to # of Graph Colors.*/
		{
			// Clear the iSeries Style Palette. 
			chart3D.ChartGroups.ContourStyles.Colors.Clear();
			// Clear ISeries Contour levels collection.
			chart3D.ChartGroups[0].Contour.Levels.Clear(); 
			
			// d is the data type's span. Each level is one 32nd of it above the previous one.
			double d    = (wa.ECUDataType.MaxValue - wa.ECUDataType.MinValue);
			// Setup the Labels the Best we can.
			for (int v=0; v < 32; v++)
			{
				// Level v sits at v/32 of the data type's span, measured from its minimum. A span of
				// 64 from a minimum of 0 gives levels 0, 2, 4 … 62.
				double dt = wa.ECUDataType.MinValue + (v * (d/32));
				// Create a new Contour Level;
				chart3D.ChartGroups[0].Contour.Levels.Add(dt);
			}
			
			// Spit the Colour Palette Evenly, and Create new colours for the Contour
			for (int x=0; x < 32; x++)
			{
				double dt = wa.ECUDataType.MinValue + (x * (d/32));
				C1.Win.C1Chart3D.Chart3DContourStyle fuelStyle = new C1.Win.C1Chart3D.Chart3DContourStyle();
				fuelStyle.FillColor = Grid.deriveCellColour(dt.ToString(), wa.ECUDataType.MinValue, wa.ECUDataType.MaxValue );
				// Levels[x] is the level added for the same x in the first loop, since the levels
				// were cleared before it ran.
				chart3D.ChartGroups[0].Contour.Levels[x].Style = fuelStyle;
			}
		}

		/// <summary>
		/// Copies the edited table into the chart that is showing. In the 3D branch, cols is
		/// actually the table's row count and rows is the grid size divided by it: an 11 by 11 grid
		/// of 121 values with 11 table rows gives 11. Non-ignition maps reverse the table rows
		/// along the second index, so row 0 goes to index 10. The array is then set back through
		/// SetGrid.GridData.
		/// </summary>
		public void frmGrid_OnAfterCellChange(WolfTreeNode wtn)
		{
			WolfAdjustable wa = wtn.FirstAdjustable;
			if(wa.Is3DGraph)
			{
				int cols = wtn.DataTable.Rows.Count;
				double[,] grid = wtn.DataTable.DataSet3D.GridData;
				int rows = grid.Length/cols; //array is flat..

				for(int i=0;i<wtn.DataTable.Rows.Count;i++)
				{
					for(int j = 0; j < rows;j++)
				
					{
						if(wa.ParentFolder.IsIgnitionMap) // row order is different.
							grid[j, i] = Double.Parse(wtn.DataTable.Rows[i][j].ToString());
						else
							grid[j, cols-i-1] = Double.Parse(wtn.DataTable.Rows[i][j].ToString());
					}
				}

				chart3D.ChartGroups[0].ChartData.SetGrid.GridData = grid;

			}
			if(wa.Is2DGraph)
			{
				// Expects the single series that ChangeGraph built, and refills it from row 0 in
				// the same way.
				C1.Win.C1Chart.ChartDataSeriesCollection lst = chart2D.ChartGroups[0].ChartData.SeriesList;
				C1.Win.C1Chart.ChartDataSeries cds = lst[0];
				for(int i = 0; i < wtn.DataTable.Columns.Count;i++)
				{
					int idx = i;
					string x = wtn.DataTable.Columns[i].ToString();
					cds.Y[idx] = Double.Parse(wtn.DataTable.Rows[0][x].ToString());
					cds.X[idx] = Double.Parse(x);

				}


			}

		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chart2D = new C1.Win.C1Chart.C1Chart();
			this.lblAxisLabel = new System.Windows.Forms.Label();
			this.chart3D = new C1.Win.C1Chart3D.C1Chart3D();
			this.btnMoveGraph = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.chart2D)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart3D)).BeginInit();
			this.SuspendLayout();
			// 
			// chart2D
			// 
			this.chart2D.BackColor = System.Drawing.Color.Black;
			this.chart2D.Location = new System.Drawing.Point(248, 88);
			this.chart2D.Name = "chart2D";
			this.chart2D.PropBag = "<?xml version=\"1.0\"?><Chart2DPropBag Version=\"\"><StyleCollection><NamedStyle Name=\"Area.default\" ParentName=\"Control\" StyleData=\"Border=None,Black,1;AlignVert=Top;\" /><NamedStyle Name=\"Control\" ParentName=\"Control.default\" StyleData=\"Border=Solid,ControlDark,1;BackColor2=Black;BackColor=Black;\" /><NamedStyle Name=\"AxisY2\" ParentName=\"Area\" StyleData=\"Rotation=Rotate90;AlignHorz=Far;AlignVert=Center;\" /><NamedStyle Name=\"Footer\" ParentName=\"Control\" StyleData=\"Border=None,Black,1;\" /><NamedStyle Name=\"Header\" ParentName=\"Control\" StyleData=\"Border=None,Black,1;\" /><NamedStyle Name=\"Legend\" ParentName=\"Legend.default\" /><NamedStyle Name=\"Area\" ParentName=\"Area.default\" StyleData=\"Border=Solid,ControlDark,1;BackColor=White;Rounding=10 10 10 10;\" /><NamedStyle Name=\"LabelStyleDefault\" ParentName=\"LabelStyleDefault.default\" /><NamedStyle Name=\"LabelStyleDefault.default\" ParentName=\"Control\" StyleData=\"Border=None,Black,1;BackColor=Transparent;\" /><NamedStyle Name=\"PlotArea\" ParentName=\"Area\" StyleData=\"Border=None,Black,1;BackColor2=Black;BackColor=Black;\" /><NamedStyle Name=\"Control.default\" ParentName=\"\" StyleData=\"ForeColor=ControlText;Border=None,Black,1;BackColor=Control;\" /><NamedStyle Name=\"Legend.default\" ParentName=\"Control\" StyleData=\"Border=None,Black,1;Wrap=False;AlignVert=Top;\" /><NamedStyle Name=\"AxisY\" ParentName=\"Area\" StyleData=\"ForeColor=ControlDarkDark;AlignHorz=Near;Rotation=Rotate270;AlignVert=Center;\" /><NamedStyle Name=\"AxisX\" ParentName=\"Area\" StyleData=\"ForeColor=ControlDarkDark;AlignHorz=Center;Rotation=Rotate0;AlignVert=Bottom;\" /></StyleCollection><ChartGroupsCollection><ChartGroup Name=\"Group1\" Use3D=\"False\"><DataSerializer DefaultSet=\"True\"><DataSeriesCollection><DataSeriesSerializer><LineStyle Color=\"LightPink\" /><SymbolStyle Color=\"LightPink\" OutlineColor=\"DeepPink\" Shape=\"Box\" /><SeriesLabel>series 0</SeriesLabel><X>1;2;3;4;5</X><Y>20;22;19;24;25</Y><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><FillStyle /><Histogram /></DataSeriesSerializer><DataSeriesSerializer><LineStyle Color=\"LightBlue\" /><SymbolStyle Color=\"LightBlue\" OutlineColor=\"DarkBlue\" Shape=\"Dot\" /><SeriesLabel>series 1</SeriesLabel><X>1;2;3;4;5</X><Y>8;12;10;12;15</Y><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><FillStyle /><Histogram /></DataSeriesSerializer><DataSeriesSerializer><LineStyle Color=\"LightGreen\" /><SymbolStyle Color=\"LightGreen\" OutlineColor=\"DarkGreen\" Shape=\"Tri\" /><SeriesLabel>series 2</SeriesLabel><X>1;2;3;4;5</X><Y>10;16;17;15;23</Y><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><FillStyle /><Histogram /></DataSeriesSerializer><DataSeriesSerializer><LineStyle Color=\"Orchid\" /><SymbolStyle Color=\"Orchid\" OutlineColor=\"DarkOrchid\" Shape=\"Diamond\" /><SeriesLabel>series 3</SeriesLabel><X>1;2;3;4;5</X><Y>16;19;15;22;18</Y><DataTypes>Single;Single;Double;Double;Double</DataTypes><DataFields>;;;;</DataFields><FillStyle /><Histogram /></DataSeriesSerializer></DataSeriesCollection></DataSerializer><Histogram><NormalDisplay><FillStyle Color1=\"Transparent\" /></NormalDisplay></Histogram></ChartGroup><ChartGroup Name=\"Group2\"><DataSerializer /><Histogram><NormalDisplay><FillStyle Color1=\"Transparent\" /></NormalDisplay></Histogram></ChartGroup></ChartGroupsCollection><Header Compass=\"North\" Visible=\"False\" /><Footer Compass=\"South\" Visible=\"False\" /><Legend Compass=\"East\" Visible=\"False\" /><ChartArea /><Axes><Axis Max=\"5\" Min=\"1\" UnitMajor=\"2\" UnitMinor=\"1\" AutoMajor=\"True\" AutoMinor=\"True\" AutoMax=\"False\" AutoMin=\"False\" Compass=\"South\"><Text>Axis X</Text><GridMajor Visible=\"True\" Spacing=\"2\" /><GridMinor /></Axis><Axis Max=\"25\" Min=\"5\" UnitMajor=\"10\" UnitMinor=\"5\" AutoMajor=\"True\" AutoMinor=\"True\" AutoMax=\"False\" AutoMin=\"False\" Compass=\"West\"><Text>Axis Y</Text><GridMajor Visible=\"True\" Spacing=\"10\" /><GridMinor /></Axis><Axis Max=\"0\" Min=\"0\" UnitMajor=\"0\" UnitMinor=\"0\" AutoMajor=\"True\" AutoMinor=\"True\" AutoMax=\"True\" AutoMin=\"True\" Compass=\"East\"><GridMajor /><GridMinor /></Axis></Axes></Chart2DPropBag>";
			this.chart2D.Size = new System.Drawing.Size(152, 144);
			this.chart2D.TabIndex = 1;
			this.chart2D.Load += new System.EventHandler(this.chart2D_Load);
			this.chart2D.Enter += new System.EventHandler(this.On2DGraphEnter);
			// 
			// lblAxisLabel
			// 
			this.lblAxisLabel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.lblAxisLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAxisLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblAxisLabel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAxisLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.lblAxisLabel.Location = new System.Drawing.Point(168, 216);
			this.lblAxisLabel.Name = "lblAxisLabel";
			this.lblAxisLabel.Size = new System.Drawing.Size(96, 24);
			this.lblAxisLabel.TabIndex = 2;
			this.lblAxisLabel.Text = "label1";
			this.lblAxisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAxisLabel.Visible = false;
			// 
			// chart3D
			// 
			this.chart3D.BackColor = System.Drawing.Color.Black;
			this.chart3D.Location = new System.Drawing.Point(0, 24);
			this.chart3D.Name = "chart3D";
			this.chart3D.PropBag = "<?xml version=\"1.0\"?><Chart3DPropBag Version=\"\"><View /><ChartGroupsCollection><Chart3DGroup><Elevation MeshTopColor=\"DarkRed\" MeshBottomColor=\"DarkBlue\" ShadedTopColor=\"MistyRose\" ShadedBottomColor=\"LightBlue\" /><ChartData><Set type=\"Chart3DDataSetGrid\" RowCount=\"11\" ColumnCount=\"11\" RowDelta=\"1\" ColumnDelta=\"1\" RowOrigin=\"0\" ColumnOrigin=\"0\" Hole=\"3.4028234663852886E+38\"><Data>4.499999888241291 3.599999874830246 2.8999998643994331 2.3999998569488525 2.0999998524785042 1.9999998509883881 2.0999998524785042 2.3999998569488525 2.8999998643994331 3.599999874830246 4.499999888241291 8.0999999418854713 7.1999999284744263 6.4999999180436134 5.9999999105930328 5.6999999061226845 5.5999999046325684 5.6999999061226845 5.9999999105930328 6.4999999180436134 7.1999999284744263 8.0999999418854713 10.899999983608723 9.9999999701976776 9.2999999597668648 8.7999999523162842 8.4999999478459358 8.39999994635582 8.4999999478459358 8.7999999523162842 9.2999999597668648 9.9999999701976776 10.899999983608723 12.900000013411045 12 11.299999989569187 10.799999982118607 10.499999977648258 10.399999976158142 10.499999977648258 10.799999982118607 11.299999989569187 12 12.900000013411045 14.100000031292439 13.200000017881393 12.500000007450581 12 11.699999995529652 11.599999994039536 11.699999995529652 12 12.500000007450581 13.200000017881393 14.100000031292439 14.500000037252903 13.600000023841858 12.900000013411045 12.400000005960465 12.100000001490116 12 12.100000001490116 12.400000005960465 12.900000013411045 13.600000023841858 14.500000037252903 14.100000031292439 13.200000017881393 12.500000007450581 12 11.699999995529652 11.599999994039536 11.699999995529652 12 12.500000007450581 13.200000017881393 14.100000031292439 12.900000013411045 12 11.299999989569187 10.799999982118607 10.499999977648258 10.399999976158142 10.499999977648258 10.799999982118607 11.299999989569187 12 12.900000013411045 10.899999983608723 9.9999999701976776 9.2999999597668648 8.7999999523162842 8.4999999478459358 8.39999994635582 8.4999999478459358 8.7999999523162842 9.2999999597668648 9.9999999701976776 10.899999983608723 8.0999999418854713 7.1999999284744263 6.4999999180436134 5.9999999105930328 5.6999999061226845 5.5999999046325684 5.6999999061226845 5.9999999105930328 6.4999999180436134 7.1999999284744263 8.0999999418854713 4.499999888241291 3.599999874830246 2.8999998643994331 2.3999998569488525 2.0999998524785042 1.9999998509883881 2.0999998524785042 2.3999998569488525 2.8999998643994331 3.599999874830246 4.499999888241291</Data></Set></ChartData></Chart3DGroup></ChartGroupsCollection><ContourStyles ColorSet=\"RevRainbow\" /><StyleCollection><NamedStyle Name=\"Legend\" ParentName=\"Legend.default\" /><NamedStyle Name=\"Footer\" ParentName=\"Control\" StyleData=\"Border=None,Transparent,1;\" /><NamedStyle Name=\"Area\" ParentName=\"Area.default\" StyleData=\"ForeColor=White;Border=None,Transparent,1;BackColor=Black;\" /><NamedStyle Name=\"Control\" ParentName=\"Control.default\" StyleData=\"Border=Solid,ControlDark,1;BackColor=Black;\" /><NamedStyle Name=\"LabelStyleDefault\" ParentName=\"Control\" StyleData=\"ForeColor=White;Border=None,Transparent,1;BackColor=Transparent;\" /><NamedStyle Name=\"Legend.default\" ParentName=\"Control\" StyleData=\"Border=None,Transparent,1;Wrap=False;AlignVert=Top;\" /><NamedStyle Name=\"Header\" ParentName=\"Control\" StyleData=\"Border=None,Transparent,1;\" /><NamedStyle Name=\"Control.default\" ParentName=\"\" StyleData=\"ForeColor=ControlText;Border=None,Transparent,1;BackColor=Control;\" /><NamedStyle Name=\"Area.default\" ParentName=\"Control\" StyleData=\"Border=None,Transparent,1;AlignVert=Top;\" /></StyleCollection><LegendData Compass=\"East\" /><FooterData Compass=\"South\" /><HeaderData Compass=\"North\" /><AreaData LocationDefault=\"10, 10\" /></Chart3DPropBag>";
			this.chart3D.TabIndex = 0;
			this.chart3D.Load += new System.EventHandler(this.chart3D_Load);
			// 
			// btnMoveGraph
			// 
			this.btnMoveGraph.Appearance = System.Windows.Forms.Appearance.Button;
			this.btnMoveGraph.BackColor = System.Drawing.Color.White;
			this.btnMoveGraph.ForeColor = System.Drawing.Color.Black;
			this.btnMoveGraph.Location = new System.Drawing.Point(552, 8);
			this.btnMoveGraph.Name = "btnMoveGraph";
			this.btnMoveGraph.Size = new System.Drawing.Size(80, 24);
			this.btnMoveGraph.TabIndex = 5;
			this.btnMoveGraph.Text = "Move Graph";
			this.btnMoveGraph.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMoveGraph.Click += new System.EventHandler(this.OnAdjustGraph);
			// 
			// frmGraph
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(640, 272);
			this.Controls.Add(this.btnMoveGraph);
			this.Controls.Add(this.chart3D);
			this.Controls.Add(this.chart2D);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmGraph";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmGraph";
			this.SizeChanged += new System.EventHandler(this.OnSizedChanged);
			((System.ComponentModel.ISupportInitialize)(this.chart2D)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart3D)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private void chartMain2D_MouseLeave(object sender, System.EventArgs e)
		{
			// hide the axis label
			this.lblAxisLabel.Visible = false;
		}

		private void chartMain2D_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// While dragging, converts the cursor to data coordinates and sets only Y. X is reset to
		/// the column's value, so the point moves vertically. If the conversion returns false, the
		/// point stays where it is.
		/// </summary>
		private void chartMain2D_MouseMove(object sender, MouseEventArgs e)
		{
			WolfTreeNode wtn = m.currentFolder;
			Double xv=0;
			Double yv=0;  
			ChartDataSeries cds =chart2D.ChartGroups[0].ChartData.SeriesList[0];

			if(m_down)
			{
				if(chart2D.ChartGroups[0].CoordToDataCoord(e.X, e.Y, ref xv, ref yv))
				{
					string xstr = wtn.DataTable.Columns[wtn.PointIdx].ToString();
					cds.Y[wtn.PointIdx] = yv;
					cds.X[wtn.PointIdx] = Double.Parse(xstr);
				}
			}
		}

		/// <summary>
		/// Ends a drag and converts the release position to a value. It selects the grid cell in
		/// row 1, column PointIdx+1. A flagged point sends the value through AdjustItems and then
		/// redraws from the grid's tagged node. Otherwise only that cell is set. The grid takes
		/// focus on every mouse-up, drag or not.
		/// </summary>
		private void chartMain2D_MouseUp(object sender, MouseEventArgs e)
		{
			double xv = 0, yv = 0;
			WolfTreeNode wtn = m.currentFolder;

			if(m_down)
			{
				m_down = false;
				chart2D.ChartGroups[0].CoordToDataCoord(Convert.ToInt32(e.X), Convert.ToInt32(e.Y), ref xv, ref yv);
				WolfAdjustable wa = wtn.FirstAdjustable;
				Grid.fgMain.Select(1,wtn.PointIdx+1);

				if(m_bip != null && m_bip[wtn.PointIdx])
				{
					Grid.AdjustItems(wa, yv.ToString());
	  				frmGrid_OnAfterCellChange((WolfTreeNode)Grid.fgMain.Tag);
				}
				else
					Grid.AdjustItem(wa, 1, wtn.PointIdx+1, yv.ToString());
			}
			Grid.fgMain.Focus();
		}

		public void SelectPoint(int idx)
		{
			// External selection.
			WolfTreeNode wtn = m.currentFolder;
			// Moves the highlight to a point chosen outside the chart.
			wtn.PointIdx = idx;
			ShowPointStyles();
		}

		public void InterPoints(bool[] ips)
		{
			// The flags are copied, so later changes to the caller's array do not affect the
			// highlights.
			m_bip = new Boolean[ips.Length];
			Array.Copy(ips,0,m_bip,0,m_bip.Length);
			ShowPointStyles();
		}

		/// <summary>
		/// Rebuilds one point style per flag. The selected point is yellow, flagged points are
		/// black with a lime outline, and the rest are black with a gray outline.
		/// </summary>
		public void ShowPointStyles()
		{
			if(m_bip == null)
				return;

			WolfTreeNode wtn = m.currentFolder;
			C1.Win.C1Chart.PointStylesCollection psc =chart2D.ChartGroups[0].ChartData.PointStylesList;
			psc.Clear();
			for(int i=0;i < m_bip.Length;i++)
			{
								psInter = psc.AddNewPointStyle();
									
								psInter.LineStyle.Pattern=C1.Win.C1Chart.LinePatternEnum.Dot;
								psInter.SymbolStyle.Size=5;
								psInter.Selection  = PointStyleSelectionEnum.DonotChange;
								psInter.SeriesIndex=0;
				if(i != wtn.PointIdx)
				{
					if(m_bip[i])
					{
						psInter.SymbolStyle.Color = Color.Black;
						psInter.SymbolStyle.OutlineColor = Color.Lime;
						psInter.PointIndex=i;
					}
					else
					{
						psInter.SymbolStyle.Color = Color.Black;
						psInter.SymbolStyle.OutlineColor = Color.Gray;
						psInter.PointIndex=i;
					}
				}
				else
				{
					psInter.SymbolStyle.Color = Color.Yellow;
					psInter.SymbolStyle.OutlineColor = Color.Yellow;
					psInter.PointIndex = wtn.PointIdx;

				}


			}

		}

		/// <summary>
		/// A right-click converts the cursor to X, Y and Z data values. Whole-number rounding makes
		/// 2500.4 rpm, 49.6 load and 3.14 show as "(2500rpm,50%,3.1mS)". Ignition-degree maps use
		/// "°" in place of "mS".
		/// </summary>
		private void chartMain3D_MouseDown(object sender, MouseEventArgs e)
		/*****
			Custom context menu to display the mouse x,y and z co-ordinates whenever the right
			mouse button is depressed.
		*****/
		{
			if((int)e.Button == (int)MouseButtons.Right)
			{
				// define the variables for the x,y and z axis
				float rpm = 0f;
				float load = 0f;
				float val = 0f;

				// Cleared first, so the menu stays empty when there is no current folder.
				ccm.MenuItems.Clear();

				// get the mouse x,y and z axis co-ordinates
				chart3D.ChartGroups[0].ChartData.CoordToDataCoord(Convert.ToInt32(e.X), Convert.ToInt32(e.Y), ref rpm, ref load, ref val);
				string unit="mS)";
				WolfTreeNode wf = m.currentFolder as WolfTreeNode;
				if(wf != null)
				{
					if(wf.FirstAdjustable.ECUDataType is bIgnDegrees )
						unit="°)";
				
					string l = "(" + string.Format("{0:0}", rpm) + "rpm," + 
							string.Format("{0:0}", load) +"%," +  string.Format("{0:0.0}", val) + unit;
					
					#region Context Menu Build
					ccm.MenuItems.Add(0 , new MenuItem(l));
					#endregion //Context Menu Build Region
				}
			}
		}

		private void chartMain2D_MouseDown(object sender, MouseEventArgs e)
		{
			int xaxis = 0, idx = 0;
			int pidx = 0;


			WolfTreeNode wf = m.currentFolder as WolfTreeNode;

			// Finds the series, the point nearest along Y, and a distance in idx. PointIdx is
			// updated on every press, however far the cursor is from the point.
			chart2D.ChartGroups[0].CoordToDataIndex( Convert.ToInt32(e.X), Convert.ToInt32(e.Y),
				CoordinateFocusEnum.YCoord, ref xaxis, ref pidx, ref idx);
			wf.PointIdx = pidx;
			
			//Enable Left Click Point Drag...
			if((int)e.Button == (int)MouseButtons.Left && idx < 10) 
			{
				m_down = true;
				ShowPointStyles(); // also highlight Interesting points whilst dragger.
				System.Diagnostics.Debug.WriteLine("Selecting Point " + wf.PointIdx.ToString());
			}

			// The menu is cleared on every press, so a right-click away from any point shows an
			// empty menu.
			ccm.MenuItems.Clear();
			if((int)e.Button == (int)MouseButtons.Right  && idx < 10)
			{
				PointF pf  = (PointF)chart2D.ChartGroups[0].ChartData.SeriesList[xaxis].PointData[wf.PointIdx];

				string l =  "(" + pf.X.ToString() + "," + pf.Y.ToString() +")";
				ccm.MenuItems.Add(0 , new MenuItem(l));
			}

		}

		/// <summary>
		/// Fills the parent form and gives the header a centred white-on-black title.
		/// </summary>
		private void chart2D_Load(object sender, System.EventArgs e)
		{
			chart2D.Location = new Point(0, 0);
			chart2D.Size     = chart2D.ParentForm.Size;
			chart2D.Style.BackColor		= Color.Black;
			chart2D.Header.Style.ForeColor		= Color.White;
			chart2D.Header.Style.BackColor		= Color.Black;
			chart2D.Header.Style.HorizontalAlignment = C1.Win.C1Chart.AlignHorzEnum.Center;
			chart2D.Header.Style.Font			= new Font("Arial", 12.0f, FontStyle.Bold);
			
		}

		/// <summary>
		/// Each move, rotate or zoom step changes the 3D view by a fixed amount (0.025 shift, 5
		/// degrees or 0.1 scale) and saves the view straight away.
		/// </summary>
		public void MoveLeft()
		{
			Chart3DView cv = chart3D.ChartArea.View;
			cv.ViewportHorizontalShift += 0.025f;
			Save3DParams();	
		}

		public void MoveRight()
		{
			Chart3DView cv = chart3D.ChartArea.View;
			cv.ViewportHorizontalShift -= 0.025f;
			Save3DParams();	
		}

		public void MoveUp()
		{
			Chart3DView cv= chart3D.ChartArea.View;
			cv.ViewportVerticalShift += 0.025f;
			Save3DParams();	
		}

		public void MoveDown()
		{
			Chart3DView cv= chart3D.ChartArea.View;
			cv.ViewportVerticalShift -= 0.025f;
			Save3DParams();	
		}

		public void RotateLeft()
		{
			// Z Axis
			Chart3DView cv = chart3D.ChartArea.View;
			cv.RotationZ = cv.RotationZ += 5;
			Save3DParams();	
		}

		public void RotateRight()
		{
			// Z Axis
			Chart3DView cv = chart3D.ChartArea.View;
			cv.RotationZ = cv.RotationZ -= 5;
			Save3DParams();	
		}

		public void RotateUp()
		{
			// X Axis
			Chart3DView cv = chart3D.ChartArea.View;
			cv.RotationX = cv.RotationX +=5;
			Save3DParams();	
		}

		public void RotateDown()
		{
			// X Axis
			Chart3DView cv = chart3D.ChartArea.View;
			cv.RotationX = cv.RotationX -=5;
			Save3DParams();	
		}

		public void ZoomIn()
		{
			Chart3DView cv = chart3D.ChartArea.View;
			cv.ViewportScale +=0.1f;
			Save3DParams();	
		}

		public void ZoomOut()
		{
			Chart3DView cv = chart3D.ChartArea.View;
			cv.ViewportScale -=0.1f;
			Save3DParams();	
		}


		/// <summary>
		/// + and - change the zoom by 0.1, but the view is saved before the change. The registry
		/// therefore keeps the previous scale until the next save.
		/// </summary>
		private void OnKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			Chart3DView cv = chart3D.ChartArea.View;
			switch(e.KeyCode)
			{
				case Keys.Add:
				case Keys.Oemplus:
					Save3DParams();
					cv.ViewportScale +=0.1f;
					break;
				case Keys.Subtract:
				case Keys.OemMinus:
					Save3DParams();
					cv.ViewportScale -=0.1f;
					break;
				case Keys.Separator:
					break;
				case Keys.Oemcomma:
					break;
			}
		}

		/// <summary>
		/// Reads each setting on its own, so a missing or wrongly typed value falls back to its own
		/// default through the catch. Rotations are stored as ints, and scale and shifts as strings
		/// parsed in the current culture. Saving at the end writes any defaults back. If the key is
		/// missing, the view stays as it is.
		/// </summary>
		public void Load3DParams()
		{
			Chart3DView cv	= chart3D.ChartArea.View;

			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(frmMain.RegPath);
			if(rk != null)
			{
				try
				{
					cv.RotationX				= (int)rk.GetValue("xaxis");
				}
				catch
				{
					cv.RotationX				= 80;
				}

				try
				{
					cv.RotationY				= (int)rk.GetValue("yaxis");
				}
				catch
				{
					cv.RotationY				= 0;
				}

				try
				{
					cv.RotationZ				= (int)rk.GetValue("zaxis");
				}
				catch
				{
					cv.RotationZ				= 158;
				}

				try
				{
					cv.ViewportScale			= Single.Parse((string)rk.GetValue("scale"));
				}
				catch
				{
					cv.ViewportScale			= 1.625f;
				}

				try
				{
					cv.ViewportHorizontalShift	= Single.Parse((string)rk.GetValue("horz"));
				}
				catch
				{
					cv.ViewportHorizontalShift	= 0.2f;
				}

				try
				{
					cv.ViewportVerticalShift	= Single.Parse((string)rk.GetValue("vert"));
				}
				catch
				{
					cv.ViewportVerticalShift	= -0.15f;
				}
				Save3DParams();
			}
		}

		public void Save3DParams()
		{
			Chart3DView cv	= chart3D.ChartArea.View;
			
			// CreateSubKey opens the key, or creates it if it does not exist.
			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(frmMain.RegPath);
			
			if(rk != null)
			{
				try
				{
					rk.SetValue("xaxis", cv.RotationX);
					rk.SetValue("yaxis", cv.RotationY);
					rk.SetValue("zaxis", cv.RotationZ);
					// Floats are written with ToString in the current culture, which matches the
					// Single.Parse calls in Load3DParams.
					rk.SetValue("scale", cv.ViewportScale.ToString());
					rk.SetValue("horz",  cv.ViewportHorizontalShift.ToString());
					rk.SetValue("vert",  cv.ViewportVerticalShift.ToString());
				}
				catch
				{
					MessageBox.Show("Error Writing Graph Registry Values");
				}
			}
		}

		/// <summary>
		/// Switches between white and black backgrounds with the opposite text colour. It does not
		/// change the 2D chart's area or header styles.
		/// </summary>
		public void SetColours(bool light)
		{

			this.BackColor = light? Color.White : Color.Black;

			chart3D.BackColor = light? Color.White : Color.Black;
			chart3D.ForeColor = light? Color.Black : Color.White;
			chart3D.AreaStyle.BackColor = light? Color.White : Color.Black;
			chart3D.AreaStyle.ForeColor = light? Color.Black : Color.White;

			chart2D.BackColor = light? Color.White : Color.Black;
			chart2D.ForeColor = light? Color.Black : Color.White;

		}
		/// <summary>
		/// Sends focus straight back to the grid, so the keyboard stays with the grid.
		/// </summary>
		private void On2DGraphEnter(object sender, EventArgs e)
		{
			Grid.fgMain.Focus();
		}

		private void On3DGraphEnter(object sender, EventArgs e)
		{
			Grid.fgMain.Focus();
		}

		public void Depressed(bool depressed)
		{
			// Only Click is handled, so setting Checked from code does not open or close the
			// dialog.
			btnMoveGraph.Checked = depressed;
		}

		private void OnSizedChanged(object sender, EventArgs e)
		{
			// Both charts fill the form, and the button stays 3 pixels in from the top-right
			// corner.
			chart2D.Size = this.Size;
			chart2D.ChartArea.Size = this.Size;
			chart3D.Size = this.Size;
			chart3D.ChartArea.Size = this.Size;
			btnMoveGraph.Location = new Point(this.Size.Width - btnMoveGraph.Size.Width - 3, 3);
		}

		/// <summary>
		/// Closes the adjust dialog if it is open and opens it if not, then sets the button's
		/// checked state to match.
		/// </summary>
		private void OnAdjustGraph(object sender, EventArgs e)
		{
			if(Main.AdjustGraphVisible())
			{
				Main.AdjustGraphClose();
				btnMoveGraph.Checked = false;
			}
			else
			{
				Main.ShowAdjustGraphDialog();
				btnMoveGraph.Checked = true;
			}

		}
	}
}
