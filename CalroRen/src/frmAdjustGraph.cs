/*
 * A tool window of ten buttons, each forwarding its click to the frmGraph given to the
 * constructor. That graph reference is shared by every handler. The buttons are built in one loop
 * from two arrays paired by index, and closing the window calls Depressed(false) on the graph.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalroRen
{
	/// <summary>
	/// The small dialog behind frmGraph's "Move Graph" button: it moves, rotates and zooms the
	/// 3-D graph, and releases the button when it closes.
	/// </summary>
	public class frmAdjustGraph : System.Windows.Forms.Form
	{
		private frmGraph graph;

		/// <summary>
		/// g is stored for every handler and for the close, so a null graph would fail on the first
		/// click or on closing.
		/// </summary>
		public frmAdjustGraph(frmGraph g)
		{
			graph = g;
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// text and click are paired by index, so a new button needs an entry at the same position
		/// in both. i % 2 picks the column and i / 2 the row; index 5, Rotate Right, lands at (104,
		/// 68) and is named btnRotateRight.
		/// </summary>
		private void InitializeComponent()
		{
			string[] text = { "Move Left", "Move Right", "Move Up", "Move Down", "Rotate Left", "Rotate Right", "Rotate Up", "Rotate Down", "Zoom In", "Zoom Out" };
			EventHandler[] click = { OnMoveLeft, OnMoveRight, OnMoveUp, OnMoveDown, OnRotateLeft, OnRotateRight, OnRotateUp, OnRotateDown, OnZoomIn, OnZoomOut };
			this.SuspendLayout();
			for (int i = 0; i < text.Length; i++)
			{
				Button b = new Button();
				b.Name = "btn" + text[i].Replace(" ", "");
				b.Text = text[i];
				b.Location = new Point(8 + (i % 2) * 96, 8 + (i / 2) * 30);
				b.Size = new Size(88, 24);
				b.Click += click[i];
				this.Controls.Add(b);
			}
			this.ClientSize = new Size(200, 160);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "frmAdjustGraph";
			this.ShowInTaskbar = false;
			this.Text = "Adjust Graph";
			this.Closed += new EventHandler(OnClosed);
			this.ResumeLayout(false);
		}
		#endregion

		private void OnMoveLeft(object sender, EventArgs e) { graph.MoveLeft(); }
		private void OnMoveRight(object sender, EventArgs e) { graph.MoveRight(); }
		private void OnMoveUp(object sender, EventArgs e) { graph.MoveUp(); }
		private void OnMoveDown(object sender, EventArgs e) { graph.MoveDown(); }
		private void OnRotateLeft(object sender, EventArgs e) { graph.RotateLeft(); }
		private void OnRotateRight(object sender, EventArgs e) { graph.RotateRight(); }
		private void OnRotateUp(object sender, EventArgs e) { graph.RotateUp(); }
		private void OnRotateDown(object sender, EventArgs e) { graph.RotateDown(); }
		private void OnZoomIn(object sender, EventArgs e) { graph.ZoomIn(); }
		private void OnZoomOut(object sender, EventArgs e) { graph.ZoomOut(); }

		private void OnClosed(object sender, EventArgs e)
		{
			graph.Depressed(false);
		}
	}
}
