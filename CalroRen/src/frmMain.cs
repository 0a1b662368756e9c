/*
 * Loads the definition files into the main window, builds and docks the tree, grid, graph and
 * dashboards, and starts the ReadWriteWorker that exchanges data with the ECU. The tapp file must
 * load first, because its version sets the map size (64 KB or 16 KB), the first runtime data
 * section and the worker's comm parameters. The map array is shared with the views: worker
 * downloads replace it through UpdateMainMap, and every edit queued by the grid patches it in
 * OnAddToQueue. Live samples and replayed datalog samples both pass through ShowSample, which
 * decodes them with the shared RuntimeData. The playbackDone event, handed to the worker, is reset
 * while a log plays and set again when playback stops or the window closes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Chart;

namespace CalroRen
{
	/// <summary>
	/// The main window. It loads the definition files from its folder, hosts the tree, the grid,
	/// the graph, the custom knob forms, the dashboard and the datalog page, and joins them to the
	/// ReadWriteWorker that talks to the ECU.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		#region Definition files and registry
		public static string RegPath			= "Software\\CalroRen";
		/// <summary>
		/// Each plain name is paired with its encrypted name. Decrypt walks the names in that
		/// pairing, and RuntimeData.LoadRTD builds its paths from the .trt pair.
		/// </summary>
		public static string strTapp			= "CalroRen.tapp";
		public static string strEncTapp			= "CalroRen.etapp";
		public static string strTRTData			= "CalroRen.trt";
		public static string strEncTRTData		= "CalroRen.etrt";
		public static string strFolder			= "CalroRen.fld";
		public static string strEncFolder		= "CalroRen.efld";
		public static string strMemFolder		= "CalroRen.mem";
		public static string strEncMemFolder	= "CalroRen.emem";
		#endregion

		#region Delegates posted by the worker thread
		/// <summary>
		/// Each delegate's signature matches one of the public callback methods further down;
		/// OnUIMsgDelegate, for example, matches OnUIMsg.
		/// </summary>
		public delegate void OnUIMsgDelegate(string msg, bool bStatus);
		public delegate void MessageAndTerminateDelegate(string msg);
		public delegate void EnableExitDelegate(bool bEnable);
		public delegate void IncomingRTDSampleDelegate(RTDRead rtdr);
		public delegate void UpdateMainMapDelegate(byte[] newMap);
		public delegate void ShowECUFoundDelegate(bool bShow);
		public delegate void RuntimeDataFlagDelegate(bool bFlowing);
		public delegate void OnlineStatusDelegate(bool bOnline);
		public delegate void UpdateVersionStringDelegate(string strVersion, string strBoard);
		public delegate void OnRecoveryDelegate();
		public delegate void ShowMapDownloadProgressDelegate(int blocks);
		#endregion

		#region Variables
		private string				strDir;
		/// <summary>
		/// Created in frmMain_Load. It supplies the title, the version, the comm parameters and the
		/// variant checks used to pick dashboards.
		/// </summary>
		private Wolf3Dtapp			tapp;
		/// <summary>
		/// Used for both live and replayed samples and when saving a log. Each call to InitRTDList
		/// rebuilds its index for the chosen version.
		/// </summary>
		private RuntimeData			rtd				= new RuntimeData();
		private ReadWriteWorker		worker;
		/// <summary>
		/// Starts signalled. OnPlay resets it, and OnStopPlay and frmMain_Closing set it again.
		/// </summary>
		private ManualResetEvent	playbackDone	= new ManualResetEvent(true);
		private frmControlView		controlView;
		private frmGrid				grid;
		private frmGraph			graph;
		private frmAdjustGraph		adjustGraph;
		private RemainingWrites		remaining;
		private frmDashboard		dashboard;
		private frmDGDashboard		dgDashboard;
		private frmTransferData		transfer;
		private frmMemDiff			memDiff;
		private frmColorChooser		colorChooser;
		private DatalogClass		datalog			= new DatalogClass();
		private DatalogTab			datalogTab		= new DatalogTab();
		/// <summary>
		/// Sized in Load to 0x10000 bytes for version 5, otherwise 0x4000. OpenMapFile rejects
		/// files of any other length.
		/// </summary>
		private byte[]				map;
		private WolfTreeNode		wtnCurrent;
		private bool				bOnline			= false;
		private bool				bExitEnabled	= true;
		private bool				bRecording		= false;
		/// <summary>
		/// Counts every recovery for the status text and is never reset.
		/// </summary>
		private int					recoveries		= 0;
		/// <summary>
		/// The highest pending write count plus one seen since the queue last emptied. It serves as
		/// the progress bar's maximum.
		/// </summary>
		private int					writesMax		= 0;
		/// <summary>
		/// Index of the next sample OnPlayTick will show.
		/// </summary>
		private int					playPos			= 0;
		/// <summary>
		/// The mSecs of the first sample. Replay times are measured from it against the wall clock
		/// time in playStarted.
		/// </summary>
		private double				playStart		= 0;
		private DateTime			playStarted;
		#endregion

		#region Designer variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuOpen;
		private System.Windows.Forms.ToolStripMenuItem mnuSave;
		private System.Windows.Forms.ToolStripMenuItem mnuCompare;
		private System.Windows.Forms.ToolStripMenuItem mnuVerify;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private System.Windows.Forms.ToolStripMenuItem mnuECU;
		private System.Windows.Forms.ToolStripMenuItem mnuOnline;
		private System.Windows.Forms.ToolStripMenuItem mnuOffline;
		private System.Windows.Forms.ToolStripMenuItem mnuHalt;
		private System.Windows.Forms.ToolStripMenuItem mnuView;
		private System.Windows.Forms.ToolStripMenuItem mnuDashboard;
		private System.Windows.Forms.ToolStripMenuItem mnuDatalog;
		private System.Windows.Forms.ToolStripMenuItem mnuRecord;
		private System.Windows.Forms.ToolStripMenuItem mnuStopRecord;
		private System.Windows.Forms.ToolStripMenuItem mnuLoadLog;
		private System.Windows.Forms.ToolStripMenuItem mnuPlay;
		private System.Windows.Forms.ToolStripMenuItem mnuStopPlay;
		private System.Windows.Forms.ToolStripMenuItem mnuChartItems;
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabMap;
		private System.Windows.Forms.TabPage tabDatalog;
		private System.Windows.Forms.Panel pnlTree;
		private System.Windows.Forms.Panel pnlView;
		private System.Windows.Forms.Panel pnlDash;
		private System.Windows.Forms.Panel pnlCharts;
		private C1Chart chart1;
		private C1Chart chart2;
		private C1Chart chart3;
		private C1Chart chart4;
		private System.Windows.Forms.Label lblPlaying;
		private System.Windows.Forms.HScrollBar hsbLog;
		private System.Windows.Forms.ProgressBar pbDownload;
		private System.Windows.Forms.StatusBar sbMain;
		private System.Windows.Forms.StatusBarPanel sbpStatus;
		private System.Windows.Forms.StatusBarPanel sbpOnline;
		private System.Windows.Forms.StatusBarPanel sbpECU;
		private System.Windows.Forms.StatusBarPanel sbpRTD;
		private System.Windows.Forms.StatusBarPanel sbpVersion;
		private System.Windows.Forms.StatusBarPanel sbpAddress;
		private System.Windows.Forms.StatusBarPanel sbpAxis;
		private System.Windows.Forms.StatusBarPanel sbpTrace;
		private System.Windows.Forms.Timer tmrPlay;
		#endregion

		/// <summary>
		/// strDirectory is the folder holding the definition files (the program's own folder).
		/// </summary>
		public frmMain(string strDirectory)
		{
			strDir = strDirectory;
			InitializeComponent();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the menus, the Map and Datalog tabs, the four charts, the status bar panels and
		/// the 20 ms playback timer, and attaches every handler used below.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuCompare = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuVerify = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuECU = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOnline = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuOffline = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuHalt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDashboard = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuDatalog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRecord = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStopRecord = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuLoadLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPlay = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuStopPlay = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuChartItems = new System.Windows.Forms.ToolStripMenuItem();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabMap = new System.Windows.Forms.TabPage();
			this.tabDatalog = new System.Windows.Forms.TabPage();
			this.pnlTree = new System.Windows.Forms.Panel();
			this.pnlView = new System.Windows.Forms.Panel();
			this.pnlDash = new System.Windows.Forms.Panel();
			this.pnlCharts = new System.Windows.Forms.Panel();
			this.chart1 = new C1Chart();
			this.chart2 = new C1Chart();
			this.chart3 = new C1Chart();
			this.chart4 = new C1Chart();
			this.lblPlaying = new System.Windows.Forms.Label();
			this.hsbLog = new System.Windows.Forms.HScrollBar();
			this.pbDownload = new System.Windows.Forms.ProgressBar();
			this.sbMain = new System.Windows.Forms.StatusBar();
			this.sbpStatus = new System.Windows.Forms.StatusBarPanel();
			this.sbpOnline = new System.Windows.Forms.StatusBarPanel();
			this.sbpECU = new System.Windows.Forms.StatusBarPanel();
			this.sbpRTD = new System.Windows.Forms.StatusBarPanel();
			this.sbpVersion = new System.Windows.Forms.StatusBarPanel();
			this.sbpAddress = new System.Windows.Forms.StatusBarPanel();
			this.sbpAxis = new System.Windows.Forms.StatusBarPanel();
			this.sbpTrace = new System.Windows.Forms.StatusBarPanel();
			this.tmrPlay = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chart4)).BeginInit();
			this.tabMain.SuspendLayout();
			this.tabMap.SuspendLayout();
			this.tabDatalog.SuspendLayout();
			this.pnlCharts.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuFile, this.mnuECU, this.mnuView, this.mnuDatalog});
			// 
			// mnuFile
			// 
			this.mnuFile.Text = "&File";
			this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuOpen, this.mnuSave, this.mnuCompare, this.mnuVerify, this.mnuExit});
			this.mnuOpen.Text = "&Open / Transfer Map...";
			this.mnuOpen.Click += new System.EventHandler(this.OnOpenMap);
			this.mnuSave.Text = "&Save Map...";
			this.mnuSave.Click += new System.EventHandler(this.OnSaveMap);
			this.mnuCompare.Text = "&Compare Maps...";
			this.mnuCompare.Click += new System.EventHandler(this.OnCompareMaps);
			this.mnuVerify.Text = "&Verify Map";
			this.mnuVerify.Click += new System.EventHandler(this.OnVerifyMap);
			this.mnuExit.Text = "E&xit";
			this.mnuExit.Click += new System.EventHandler(this.OnExit);
			// 
			// mnuECU
			// 
			this.mnuECU.Text = "&ECU";
			this.mnuECU.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuOnline, this.mnuOffline, this.mnuHalt});
			this.mnuOnline.Text = "Go &Online";
			this.mnuOnline.Click += new System.EventHandler(this.OnGoOnline);
			this.mnuOffline.Text = "Go O&ffline";
			this.mnuOffline.Click += new System.EventHandler(this.OnGoOffline);
			this.mnuHalt.Text = "&Halt / Resume Runtime";
			this.mnuHalt.Click += new System.EventHandler(this.OnHaltRuntime);
			// 
			// mnuView
			// 
			this.mnuView.Text = "&View";
			this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuDashboard});
			this.mnuDashboard.Text = "&Dashboard";
			this.mnuDashboard.Click += new System.EventHandler(this.OnDashboard);
			// 
			// mnuDatalog
			// 
			this.mnuDatalog.Text = "&Datalog";
			this.mnuDatalog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuRecord, this.mnuStopRecord, this.mnuLoadLog, this.mnuPlay, this.mnuStopPlay, this.mnuChartItems});
			this.mnuRecord.Text = "&Record";
			this.mnuRecord.Click += new System.EventHandler(this.OnRecord);
			this.mnuStopRecord.Text = "&Stop and Save...";
			this.mnuStopRecord.Click += new System.EventHandler(this.OnStopRecord);
			this.mnuLoadLog.Text = "&Load...";
			this.mnuLoadLog.Click += new System.EventHandler(this.OnLoadDatalog);
			this.mnuPlay.Text = "&Play";
			this.mnuPlay.Click += new System.EventHandler(this.OnPlay);
			this.mnuStopPlay.Text = "Stop Pl&aying";
			this.mnuStopPlay.Click += new System.EventHandler(this.OnStopPlay);
			this.mnuChartItems.Text = "&Chart Items...";
			this.mnuChartItems.Click += new System.EventHandler(this.OnChartItems);
			// 
			// tabMain
			// 
			this.tabMain.Controls.Add(this.tabMap);
			this.tabMain.Controls.Add(this.tabDatalog);
			this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabMain.Name = "tabMain";
			this.tabMain.TabIndex = 0;
			// 
			// tabMap
			// 
			this.tabMap.Controls.Add(this.pnlView);
			this.tabMap.Controls.Add(this.pnlDash);
			this.tabMap.Controls.Add(this.pnlTree);
			this.tabMap.Name = "tabMap";
			this.tabMap.Text = "Map";
			// 
			// pnlTree
			// 
			this.pnlTree.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlTree.Name = "pnlTree";
			this.pnlTree.Size = new System.Drawing.Size(240, 504);
			// 
			// pnlDash
			// 
			this.pnlDash.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlDash.Name = "pnlDash";
			this.pnlDash.Size = new System.Drawing.Size(200, 692);
			this.pnlDash.Visible = false;
			// 
			// pnlView
			// 
			this.pnlView.BackColor = System.Drawing.Color.Black;
			this.pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlView.Name = "pnlView";
			this.pnlView.Resize += new System.EventHandler(this.OnViewResize);
			// 
			// tabDatalog
			// 
			this.tabDatalog.Controls.Add(this.pnlCharts);
			this.tabDatalog.Controls.Add(this.hsbLog);
			this.tabDatalog.Controls.Add(this.lblPlaying);
			this.tabDatalog.Name = "tabDatalog";
			this.tabDatalog.Text = "Datalog";
			// 
			// pnlCharts
			// 
			this.pnlCharts.Controls.Add(this.chart4);
			this.pnlCharts.Controls.Add(this.chart3);
			this.pnlCharts.Controls.Add(this.chart2);
			this.pnlCharts.Controls.Add(this.chart1);
			this.pnlCharts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCharts.Name = "pnlCharts";
			this.pnlCharts.Resize += new System.EventHandler(this.OnChartsResize);
			// 
			// chart1 .. chart4
			// 
			this.chart1.BackColor = System.Drawing.Color.Black;
			this.chart1.ForeColor = System.Drawing.Color.White;
			this.chart1.Name = "chart1";
			this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownChart);
			this.chart2.BackColor = System.Drawing.Color.Black;
			this.chart2.ForeColor = System.Drawing.Color.White;
			this.chart2.Name = "chart2";
			this.chart2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownChart);
			this.chart3.BackColor = System.Drawing.Color.Black;
			this.chart3.ForeColor = System.Drawing.Color.White;
			this.chart3.Name = "chart3";
			this.chart3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownChart);
			this.chart4.BackColor = System.Drawing.Color.Black;
			this.chart4.ForeColor = System.Drawing.Color.White;
			this.chart4.Name = "chart4";
			this.chart4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownChart);
			// 
			// lblPlaying
			// 
			this.lblPlaying.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPlaying.Name = "lblPlaying";
			this.lblPlaying.Size = new System.Drawing.Size(200, 20);
			this.lblPlaying.Text = "";
			// 
			// hsbLog
			// 
			this.hsbLog.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hsbLog.Name = "hsbLog";
			this.hsbLog.Scroll += new System.Windows.Forms.ScrollEventHandler(this.OnScrollLog);
			// 
			// pbDownload
			// 
			this.pbDownload.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pbDownload.Name = "pbDownload";
			this.pbDownload.Size = new System.Drawing.Size(200, 12);
			// 
			// sbMain
			// 
			this.sbMain.Name = "sbMain";
			this.sbMain.ShowPanels = true;
			this.sbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
				this.sbpStatus, this.sbpOnline, this.sbpECU, this.sbpRTD, this.sbpVersion, this.sbpAddress, this.sbpAxis, this.sbpTrace});
			this.sbpStatus.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.sbpOnline.Width = 60;
			this.sbpECU.Width = 70;
			this.sbpRTD.Width = 40;
			this.sbpVersion.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.sbpVersion.Width = 160;
			this.sbpAddress.Width = 220;
			this.sbpAxis.Width = 90;
			this.sbpTrace.Width = 70;
			// 
			// tmrPlay
			// 
			this.tmrPlay.Interval = 20;
			this.tmrPlay.Tick += new System.EventHandler(this.OnPlayTick);
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Controls.Add(this.tabMain);
			this.Controls.Add(this.pbDownload);
			this.Controls.Add(this.sbMain);
			this.Controls.Add(this.mnuMain);
			this.MainMenuStrip = this.mnuMain;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "CalroRen";
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chart4)).EndInit();
			this.pnlCharts.ResumeLayout(false);
			this.tabDatalog.ResumeLayout(false);
			this.tabMap.ResumeLayout(false);
			this.tabMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		#region Properties used by the views
		/// <summary>
		/// The map image on screen: the ECU's EEPROM image, a map file or the blank map at start.
		/// </summary>
		public byte[] MAP
		{
			// Returns the live array itself, so callers see later patches. A download or opened
			// file replaces the reference through UpdateMainMap.
			get { return map; }
		}

		public TreeView Tree
		{
			// controlView is created in Load, so this is only usable after the window has loaded.
			get { return controlView.Root; }
		}

		public WolfTreeNode currentFolder
		{
			get { return wtnCurrent; }
			// Setting the folder also refreshes the axis ratio panel.
			set { wtnCurrent = value; setAxisStatusText(); }
		}

		public frmGrid DataViewForm
		{
			get { return grid; }
		}

		public frmGraph GraphViewForm
		{
			get { return graph; }
		}
		#endregion

		#region Start and close
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			tapp = new Wolf3Dtapp(strDir);
			if (!tapp.Load())
			{
				MessageBox.Show(tapp.ErrorText, "CalroRen");
				Close();
				return;
			}
			Text = tapp.Title + " " + tapp.Version;
			bool v5 = tapp.IsVersion5();
			WolfFileIO.Version5 = v5;
			// 0x10000 bytes is 64 KB and 0x4000 is 16 KB; both are multiples of 32, which
			// SendMapToECU relies on.
			map = new byte[v5 ? 0x10000 : 0x4000];

			// A failed load does not stop start-up. InitRTDList is skipped, RTDList stays null,
			// and the datalog tab below is then not set up.
			if (!rtd.LoadRTD(strDir))
				MessageBox.Show("There was a problem processing file " + strEncTRTData);
			else
			{
				ushort n;
				// The tapp version selects the section until the ECU reports its own in
				// UpdateVersionString. The area count is not needed here.
				rtd.InitRTDList(Double.Parse(tapp.Version, CultureInfo.InvariantCulture), out n);
			}

			// The grid and graph hold references to each other and to this window, so both exist
			// before either is docked.
			grid = new frmGrid();
			graph = new frmGraph();
			grid.Main = this;
			grid.Graph = graph;
			graph.Main = this;
			graph.Grid = grid;
			controlView = new frmControlView();
			controlView.Grid = grid;
			AddToPanel(controlView, pnlTree, DockStyle.Fill);
			// The graph fills the view panel and the grid docks at its bottom. The graph is then
			// hidden until a view shows it.
			AddToPanel(graph, pnlView, DockStyle.Fill);
			AddToPanel(grid, pnlView, DockStyle.Bottom);
			graph.Hide();
			// A static event, so the subscription outlives this window unless frmMain_Closing
			// removes it.
			frmGrid.OnAddToQueue += new frmGrid.addToQueue(OnAddToQueue);

			if (controlView.LoadPersonalityFile(strDir))
				controlView.ExpandTopNodes();

			colorChooser = new frmColorChooser(v5, tapp.IsCalmetro(), tapp.IsDieselGas());
			// The datalog tab is initialised only when runtime data loaded and the colour chooser
			// accepts its list.
			if (rtd.RTDList != null && colorChooser.SetRTDList(rtd.RTDList))
				datalogTab.InitDatalogTab(chart1, chart2, chart3, chart4, rtd, datalog, lblPlaying, colorChooser);

			remaining = new RemainingWrites();
			// The worker is given the window, the tree and the grid before Start, and its comm
			// parameters after.
			worker = new ReadWriteWorker();
			worker.Main = this;
			worker.Control = controlView;
			worker.Grid = grid;
			worker.SetEvent(playbackDone);
			worker.RemainingWrites += new ReadWriteWorker.remainingWrites(OnRemainingWrites);
			worker.Version5 = v5;
			worker.Start();
			worker.SetCommParams(tapp.Params);
		}

		private void AddToPanel(Form f, Control parent, DockStyle dock)
		{
			// WinForms refuses to add a top-level form to another control, so TopLevel is cleared
			// before Controls.Add.
			f.TopLevel = false;
			f.FormBorderStyle = FormBorderStyle.None;
			f.Dock = dock;
			parent.Controls.Add(f);
			f.Show();
		}

		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is refused while the map downloads (EnableExit(false)).
			if (!bExitEnabled)
			{
				e.Cancel = true;
				return;
			}
			// playbackDone is set so that an unfinished playback does not leave it reset while the
			// worker stops.
			tmrPlay.Stop();
			playbackDone.Set();
			if (worker != null)
			{
				// The worker posts to this window until its loop ends, so the window waits for it.
				worker.Stop();
				while (worker.IsAlive())
				{
					// DoEvents keeps the message loop running during the wait, so calls the worker
					// posts to this window are still processed.
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			// Removing works with a new delegate because delegates compare equal by target and
			// method.
			frmGrid.OnAddToQueue -= new frmGrid.addToQueue(OnAddToQueue);
			// The views' handlers on the static grid event go with the window too.
			if (graph != null)
			{
				frmGrid.OnAfterGridChange -= new frmGrid.GridChanged(graph.frmGrid_OnAfterCellChange);
				frmGrid.OnAfterGridChange -= new frmGrid.GridChanged(controlView.AfterGridChanged);
			}
		}

		private void OnExit(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region Worker callbacks
		/// <summary>
		/// bStatus true is status text; false is a message the user must see.
		/// </summary>
		public void OnUIMsg(string msg, bool bStatus)
		{
			if (bStatus)
				sbpStatus.Text = msg;
			else
			{
				sbpStatus.Text = msg;
				MessageBox.Show(this, msg, "CalroRen");
			}
		}

		public void MessageAndTerminate(string msg)
		{
			MessageBox.Show(this, msg, "CalroRen");
			// Exit is re-enabled first; otherwise frmMain_Closing would cancel this Close during a
			// download.
			bExitEnabled = true;
			Close();
		}

		public void EnableExit(bool bEnable)
		{
			bExitEnabled = bEnable;
			mnuExit.Enabled = bEnable;
		}

		public void ShowECUFound(bool bShow)
		{
			sbpECU.Text = bShow ? "ECU Found" : "";
		}

		public void RuntimeDataFlag(bool bFlowing)
		{
			sbpRTD.Text = bFlowing ? "RTD" : "";
		}

		public void OnlineStatus(bool bStatus)
		{
			// The stored flag decides whether Transfer and OpenMapFile treat the ECU as online.
			bOnline = bStatus;
			sbpOnline.Text = bStatus ? "Online" : "Offline";
			if (transfer != null)
				transfer.Online(bStatus);
			// The compare dialog is created anew each time and may already be closed, so it is
			// only told while it still exists.
			if (memDiff != null && !memDiff.IsDisposed)
				memDiff.Online(bStatus);
		}

		public void OnRecovery()
		{
			recoveries++;
			sbpStatus.Text = "Recovered " + recoveries.ToString();
		}

		/// <summary>
		/// The ECU's version picks the runtime data section; its areas and absolute items go to
		/// the worker and its items to the runtime folder of the tree.
		/// </summary>
		public void UpdateVersionString(string strVersion, string strBoard)
		{
			// The board string can carry NUL and space padding, which is trimmed before display.
			sbpVersion.Text = "ECU " + strVersion + " " + strBoard.TrimEnd('\0', ' ');
			ushort n;
			ArrayList al = rtd.InitRTDList(Double.Parse(strVersion, CultureInfo.InvariantCulture), out n);
			// InitRTDList returns null when no versions are loaded. The worker and tree then keep
			// their previous runtime data setup.
			if (al != null)
			{
				worker.ReadAreas = n;
				worker.ABSList = rtd.ABSList;
				controlView.AddRTDFolder(al);
			}
		}

		/// <summary>
		/// 0 resets (start and end of a download); any other value is the bytes just read.
		/// </summary>
		public void ShowMapDownloadProgress(int blocks)
		{
			// With a 16 KB map the bar runs from 0 to 16384.
			if (blocks == 0)
			{
				pbDownload.Value = 0;
				pbDownload.Maximum = map.Length;
			}
			else
				pbDownload.Value = Math.Min(pbDownload.Maximum, pbDownload.Value + blocks);
		}

		public void UpdateMainMap(byte[] newMap)
		{
			map = newMap;
			// Cached tables are cleared before the current item is reselected, so they are rebuilt
			// from the new array.
			controlView.ClearDataTables();
			if (controlView.Root.SelectedNode != null)
				controlView.SelectCurrentItem();
			else if (controlView.Root.Nodes.Count > 0)
				controlView.SelectMainMap();
			UpdateTach();
			if (tapp.Params.Verify)
				controlView.DataCheck(map);
		}

		public void IncomingRTDSample(RTDRead rtdr)
		{
			// Samples are recorded before they are displayed, and only while recording is on.
			if (bRecording)
				datalog.Add(rtdr);
			ShowSample(rtdr);
		}

		private void ShowSample(RTDRead rtdr)
		{
			// ConvertValues copies the raw block into rtd's read buffer before decoding, and
			// RefreshRTD below reads that same buffer, so this call must come first. The returned
			// object is the same instance on every call.
			RTDValues vals = rtd.ConvertValues(rtdr);
			if (dashboard != null)
				dashboard.RefreshDash(vals);
			if (dgDashboard != null)
				dgDashboard.RefreshDash(vals);
			grid.frmGrid_HighlightCurrent(vals);
			grid.RefreshRTD(rtd.MainReadArea);
		}

		private void OnRemainingWrites(int count)
		{
			// Raised on the worker thread.
			BeginInvoke(new ReadWriteWorker.remainingWrites(ShowRemainingWrites), new object[] { count });
		}

		private void ShowRemainingWrites(int count)
		{
			// With a first count of 5, writesMax becomes 6 and the bar shows 1 of 6. A later count
			// of 3 shows 3 of 6, and 0 shows 6 of 6, resets writesMax and hides the window.
			if (count + 1 > writesMax)
				writesMax = count + 1;
			remaining.Num = count;
			remaining.Bar.Maximum = writesMax;
			remaining.Bar.Value = writesMax - count;
			if (count == 0)
			{
				writesMax = 0;
				remaining.Hide();
			}
			else if (!remaining.Visible)
				remaining.Show(this);
		}

		/// <summary>
		/// Every edit queued for the ECU patches the map on screen too; refresh (undo) also
		/// rebuilds the table that holds the offset.
		/// </summary>
		private void OnAddToQueue(ushort offset, byte[] data, bool refresh)
		{
			// The screen copy is patched immediately. Array.Copy throws if offset plus the data
			// length passes the end of the map.
			Array.Copy(data, 0, map, offset, data.Length);
			if (refresh)
			{
				controlView.ForceDatatableRefresh(offset);
				controlView.SelectCurrentItem();
			}
		}
		#endregion

		#region Called by the views
		public void UpdateAddressBar(WolfAdjustable wa, int row, int col)
		{
			// A table cell with both indexes above zero shows its own address; anything else shows
			// the item's base offset, as four hex digits such as 0x01A0.
			if (wa == null)
				sbpAddress.Text = "";
			else if (wa.IsTable && row > 0 && col > 0)
				sbpAddress.Text = wa.Name + " [" + row.ToString() + "," + col.ToString() + "] 0x" + wa.GetOffset(row, col).ToString("X4");
			else
				sbpAddress.Text = wa.Name + " 0x" + wa.Offset.ToString("X4");
		}

		public void setAxisStatusText()
		{
			// Only the first adjustable item of the current folder is used, and a ratio of 0
			// leaves the panel empty.
			WolfAdjustable wa = (wtnCurrent == null || wtnCurrent.AdjustableItems.Count == 0) ? null : wtnCurrent.FirstAdjustable;
			if (wa == null || wa.xAxis == null || wa.xAxis.AxisRatio == 0)
				sbpAxis.Text = "";
			else
				sbpAxis.Text = "X 1:" + wa.xAxis.AxisRatio.ToString() + (wa.yAxis == null ? "" : " Y 1:" + wa.yAxis.AxisRatio.ToString());
		}

		public void TraceOn()
		{
			// The three trace methods only change the trace panel's text.
			sbpTrace.Text = "Trace";
		}

		public void TraceHold()
		{
			sbpTrace.Text = "Hold";
		}

		public void TraceOff()
		{
			sbpTrace.Text = "";
		}

		public void NormalColours(bool light)
		{
			// Dashboards are recoloured only if they have been created.
			grid.SetColours(light);
			graph.SetColours(light);
			controlView.SetColours(light);
			if (dashboard != null)
				dashboard.SetColours(light);
			if (dgDashboard != null)
				dgDashboard.SetColours(light);
		}

		/// <summary>
		/// Writes plain copies of the encrypted definition files beside them.
		/// </summary>
		public void Decrypt()
		{
			WolfEncryption we = new WolfEncryption();
			// Entries are read in encrypted and plain pairs, stepping by two, and missing
			// encrypted files are skipped. A plain .trt left beside them is re-encrypted and
			// deleted by the next LoadRTD.
			string[] files = { strEncTapp, strTapp, strEncTRTData, strTRTData, strEncFolder, strFolder, strEncMemFolder, strMemFolder };
			for (int i = 0; i < files.Length; i += 2)
			{
				if (File.Exists(Path.Combine(strDir, files[i])))
					we.DecryptFile(Path.Combine(strDir, files[i]), Path.Combine(strDir, files[i + 1]));
			}
			sbpStatus.Text = "Decrypted";
		}

		public void AddFormToPanel(Form f)
		{
			f.FormBorderStyle = FormBorderStyle.None;
			f.Dock = DockStyle.Top;
			// The added form takes the height left above the grid, and the z-order calls keep the
			// grid docked at the bottom edge.
			f.Height = pnlView.Height - grid.Height;
			pnlView.Controls.Add(f);
			f.BringToFront();
			grid.SendToBack();
		}

		private void OnViewResize(object sender, System.EventArgs e)
		{
			// The panel can resize during InitializeComponent, before Load has created the grid.
			if (grid == null)
				return;
			foreach (Control c in pnlView.Controls)
			{
				// The grid and graph are sized by docking; every other form is sized to the space
				// above the grid.
				if (c == grid || c == graph)
					continue;
				c.Height = pnlView.Height - grid.Height;
				if (c is frmTrims)
					((frmTrims)c).OnSize();
				else if (c is frmTrimsSecondary)
					((frmTrimsSecondary)c).OnSize();
			}
		}

		public bool AdjustGraphVisible()
		{
			return adjustGraph != null && !adjustGraph.IsDisposed && adjustGraph.Visible;
		}

		public void AdjustGraphClose()
		{
			if (adjustGraph != null)
				adjustGraph.Close();
		}

		public void ShowAdjustGraphDialog()
		{
			// A closed adjust-graph form is disposed, so a new one is made.
			if (adjustGraph == null || adjustGraph.IsDisposed)
				adjustGraph = new frmAdjustGraph(graph);
			adjustGraph.Show(this);
		}
		#endregion

		#region Commands
		private void OnOpenMap(object sender, System.EventArgs e)
		{
			Transfer(false);
		}

		private void OnSaveMap(object sender, System.EventArgs e)
		{
			Transfer(true);
		}

		/// <summary>
		/// Shows the transfer dialog, then moves the map the way it was set.
		/// </summary>
		private void Transfer(bool bSave)
		{
			// The dialog is created once and reused, so its online-state event is subscribed only
			// once.
			if (transfer == null)
			{
				transfer = new frmTransferData();
				transfer.ChangeOnlineState += new frmTransferData.changeState(OnChangeOnlineState);
			}
			transfer.SetState(bSave);
			transfer.Online(bOnline);
			if (transfer.ShowDialog(this) != DialogResult.OK)
				return;

			// The dialog's choice picks one of four directions: file to screen, screen to file,
			// screen to ECU, or ECU to screen.
			if (transfer.FileToScreen)
				OpenMapFile(null);
			else if (transfer.ScreenToFile)
			{
				string strErr = "";
				WolfFileIO.SaveFile(map, ref strErr);
				if (strErr.Length > 0)
					MessageBox.Show(this, strErr);
			}
			else if (transfer.ScreenToECU)
				SendMapToECU();
			else if (transfer.ECUToScreen)
				worker.OnLoadNotify();
		}

		/// <summary>
		/// Opens a map file (a dialog when strFile is null) into the screen, and to the ECU when
		/// online.
		/// </summary>
		private void OpenMapFile(string strFile)
		{
			bool cancelled = false;
			// A null path lets OpenFile ask for the file.
			byte[] newMap = WolfFileIO.OpenFile(strFile, ref cancelled);
			if (cancelled || newMap == null)
				return;
			// For example, a 16 KB file is refused when the map is 64 KB.
			if (newMap.Length != map.Length)
			{
				MessageBox.Show(this, "The map file is for another ECU version");
				return;
			}
			UpdateMainMap(newMap);
			if (bOnline)
				SendMapToECU();
		}

		/// <summary>
		/// Queues the whole map for the ECU in 32-byte writes.
		/// </summary>
		private void SendMapToECU()
		{
			// Both map sizes divide by 32, so the last copy never runs past the end: 512 writes
			// for 16 KB and 2048 for 64 KB.
			for (int offset = 0; offset < map.Length; offset += 32)
			{
				byte[] block = new byte[32];
				Array.Copy(map, offset, block, 0, 32);
				worker.AddToQueue((ushort)offset, block, false);
			}
		}

		private void OnChangeOnlineState(bool bOnlineNow)
		{
			worker.SendOnline(bOnlineNow);
		}

		private void OnGoOnline(object sender, System.EventArgs e)
		{
			worker.SendOnline(true);
		}

		private void OnGoOffline(object sender, System.EventArgs e)
		{
			worker.SendOnline(false);
		}

		private void OnHaltRuntime(object sender, System.EventArgs e)
		{
			worker.OnHaltRuntime();
		}

		private void OnCompareMaps(object sender, System.EventArgs e)
		{
			SetupMultiInputs(Tree.Nodes);
			// A new compare dialog is made each time, after every folder's input variables are set
			// from the current map.
			memDiff = new frmMemDiff();
			memDiff.Online(bOnline);
			memDiff.ShowDialog(this);
		}

		/// <summary>
		/// frmMemDiff reads every item, and a switch point or hysteresis reads through the type
		/// that its folder's input selects, which is otherwise set only when the folder is shown.
		/// </summary>
		private void SetupMultiInputs(TreeNodeCollection nodes)
		{
			// Walks the tree depth-first, setting each node before its children.
			foreach (WolfTreeNode wtn in nodes)
			{
				wtn.SetupMultiInputVariable(map);
				wtn.SetupHysterisisInputVariable(map);
				SetupMultiInputs(wtn.Nodes);
			}
		}

		private void OnVerifyMap(object sender, System.EventArgs e)
		{
			controlView.DataCheck(map);
		}

		/// <summary>
		/// Shows or hides the dashboard of the tapp's variant beside the views.
		/// </summary>
		private void OnDashboard(object sender, System.EventArgs e)
		{
			// The first call creates and docks the dashboard; later calls only show or hide the
			// panel. The diesel/gas variant gets its own dashboard type.
			if (dashboard == null && dgDashboard == null)
			{
				Form f;
				if (tapp.IsDieselGas())
				{
					dgDashboard = new frmDGDashboard();
					dgDashboard.Grid = grid;
					f = dgDashboard;
				}
				else
				{
					dashboard = new frmDashboard(tapp.IsVersion5(), tapp.IsCalmetro(), tapp.IsDieselGas());
					dashboard.Grid = grid;
					f = dashboard;
				}
				AddToPanel(f, pnlDash, DockStyle.Fill);
				pnlDash.Visible = true;
				// The new dashboard is given the rev limits from the current map straight away.
				UpdateTach();
			}
			else
				pnlDash.Visible = !pnlDash.Visible;
			mnuDashboard.Checked = pnlDash.Visible;
		}

		private void UpdateTach()
		{
			if (dashboard == null && dgDashboard == null)
				return;
			ushort red, orange;
			controlView.GetRevLimitInfo(out red, out orange, map);
			if (dashboard != null)
				dashboard.UpdateTach(red, orange);
			if (dgDashboard != null)
				dgDashboard.UpdateTach(red, orange);
		}
		#endregion

		#region Datalog
		private void OnRecord(object sender, System.EventArgs e)
		{
			// The previous samples are flushed before a new recording starts.
			datalog.Flush();
			datalog.Record();
			bRecording = true;
			lblPlaying.Text = "Recording";
		}

		/// <summary>
		/// Stops recording and saves the log as CSV (DatalogClass.Stop asks for the file).
		/// </summary>
		private void OnStopRecord(object sender, System.EventArgs e)
		{
			if (!bRecording)
				return;
			bRecording = false;
			lblPlaying.Text = "";
			// rtd is passed so the saved log can use the current runtime data layout.
			datalog.Stop(rtd);
		}

		private void OnLoadDatalog(object sender, System.EventArgs e)
		{
			LoadDatalog();
		}

		/// <summary>
		/// Loads a CSV datalog and shows it in the four charts.
		/// </summary>
		private bool LoadDatalog()
		{
			string strFile;
			int numSamples;
			ushort ras;
			if (!datalog.OpenDatalogFile(out strFile, out numSamples, out ras) || numSamples == 0)
				return false;
			// InitReadAreaSize only grows the buffer, so a log needing more bytes enlarges it and
			// a smaller one keeps the current array.
			rtd.InitReadAreaSize(ras);
			datalogTab.InitDLTabData(false);
			// A page is the tenth of the log the charts show (SetupXAxis, Scale 0.1); the bar's
			// value stops at Maximum - LargeChange + 1, which is then the last sample.
			hsbLog.Minimum = 0;
			hsbLog.LargeChange = Math.Max(1, numSamples / 10);
			// With 1000 samples, LargeChange is 100 and Maximum is 1098, so the reachable value
			// tops out at 999, the last index. With 5 samples, both LargeChange and the top value
			// are 1 and 4.
			hsbLog.Maximum = numSamples - 2 + hsbLog.LargeChange;
			hsbLog.Value = 0;
			lblPlaying.Text = strFile;
			tabMain.SelectedTab = tabDatalog;
			return true;
		}

		private void OnScrollLog(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			datalogTab.ScrollCharts(e.NewValue);
		}

		private void OnMouseDownChart(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Charts without a context menu ignore the click.
			if (((C1Chart)sender).ContextMenu != null)
				datalogTab.OnMouseDownChart(sender, e);
		}

		/// <summary>
		/// Replays the loaded log through the dashboard and grid at its own pace. The worker is
		/// parked while it plays.
		/// </summary>
		private void OnPlay(object sender, System.EventArgs e)
		{
			// An empty log leaves playback state untouched.
			if (datalog.SamplesList.Count == 0)
				return;
			playbackDone.Reset();
			playPos = 0;
			playStart = ((RTDRead)datalog.SamplesList[0]).mSecs;
			playStarted = DateTime.Now;
			lblPlaying.Text = "Playing";
			tmrPlay.Start();
		}

		private void OnPlayTick(object sender, System.EventArgs e)
		{
			// Each tick shows every sample whose time since the first sample has been reached in
			// wall time. Samples at 0, 10 and 25 ms after a 20 ms tick show the first two, so slow
			// ticks catch up rather than lag.
			double elapsed = (DateTime.Now - playStarted).TotalMilliseconds;
			ArrayList samples = datalog.SamplesList;
			while (playPos < samples.Count && ((RTDRead)samples[playPos]).mSecs - playStart <= elapsed)
				ShowSample((RTDRead)samples[playPos++]);
			// Clamped because playPos can reach the sample count, which is beyond the bar's
			// reachable range.
			hsbLog.Value = Math.Min(playPos, hsbLog.Maximum);
			datalogTab.ScrollCharts(playPos);
			if (playPos >= samples.Count)
				OnStopPlay(sender, e);
		}

		private void OnStopPlay(object sender, System.EventArgs e)
		{
			tmrPlay.Stop();
			lblPlaying.Text = "";
			playbackDone.Set();
		}

		private void OnChartItems(object sender, System.EventArgs e)
		{
			// The flag is cleared before the dialog opens, so the charts are redrawn only if the
			// dialog sets it.
			colorChooser.UpdateCharts = false;
			colorChooser.ShowDialog(this);
			if (colorChooser.UpdateCharts)
				datalogTab.RefreshCharts(false);
		}

		private void OnChartsResize(object sender, System.EventArgs e)
		{
			// Each chart gets a quarter of the height; a 402-pixel panel gives 100-pixel charts
			// and leaves 2 pixels unused.
			int h = pnlCharts.ClientSize.Height / 4;
			C1Chart[] charts = { chart1, chart2, chart3, chart4 };
			for (int i = 0; i < charts.Length; i++)
				charts[i].SetBounds(0, i * h, pnlCharts.ClientSize.Width, h);
		}
		#endregion
	}
}
