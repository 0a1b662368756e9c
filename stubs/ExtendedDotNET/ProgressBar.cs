// Stand-in for ExtendedDotNET.Controls.Progress.ProgressBar, a published progress bar control that
// is not available here (see README.md, "Stand-ins"). Only the members CalroRen's RemainingWrites
// dialog (WolfTreeNode.cs) uses: it paints Value between Minimum and Maximum as a bar in MainColor on
// ProgressBackColor with a percent caption, and keeps the other designer-set properties.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ExtendedDotNET.Controls.Progress
{
	/// <summary>
	/// A horizontal progress bar with a percent caption. Value is kept between Minimum and Maximum.
	/// </summary>
	public class ProgressBar : Control
	{
		#region Private members
		private int m_nMinimum = 0;
		private int m_nMaximum = 100;
		private int m_nValue = 0;
		private Color m_clrMain = Color.FromArgb(0, 255, 0);
		private Color m_clrBack = Color.White;
		#endregion

		public ProgressBar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
		}

		#region Range and value
		public int Minimum
		{
			get { return m_nMinimum; }
			set
			{
				m_nMinimum = value;
				if(m_nMaximum < value)
					m_nMaximum = value;
				Value = m_nValue;
			}
		}

		public int Maximum
		{
			get { return m_nMaximum; }
			set
			{
				m_nMaximum = value;
				if(m_nMinimum > value)
					m_nMinimum = value;
				Value = m_nValue;
			}
		}

		/// <summary>
		/// The position, clamped to Minimum..Maximum.
		/// </summary>
		public int Value
		{
			get { return m_nValue; }
			set
			{
				m_nValue = Math.Max(m_nMinimum, Math.Min(m_nMaximum, value));
				Invalidate();
			}
		}

		/// <summary>
		/// Value's place between Minimum and Maximum, 0 to 100.
		/// </summary>
		private int Percent
		{
			get { return m_nMaximum == m_nMinimum ? 0 : (int)(100L * (m_nValue - m_nMinimum) / (m_nMaximum - m_nMinimum)); }
		}
		#endregion

		#region Appearance
		/// <summary>
		/// Colour of the bar.
		/// </summary>
		public Color MainColor
		{
			get { return m_clrMain; }
			set
			{
				m_clrMain = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Colour behind the bar.
		/// </summary>
		public Color ProgressBackColor
		{
			get { return m_clrBack; }
			set
			{
				m_clrBack = value;
				Invalidate();
			}
		}

		/// <summary>
		/// Gap in pixels between the edge and the bar.
		/// </summary>
		public int BarOffset { get; set; } = 1;

		public Color CaptionColor { get; set; } = Color.Black;

		/// <summary>
		/// The caption shows the percentage.
		/// </summary>
		public ProgressCaptionMode CaptionMode { get; set; } = ProgressCaptionMode.Percent;

		/// <summary>
		/// With Shadow, the caption is drawn first in this colour, ShadowOffset pixels down and right.
		/// </summary>
		public Color CaptionShadowColor { get; set; } = Color.White;

		public bool Shadow { get; set; } = false;

		public int ShadowOffset { get; set; } = 1;

		public bool TextAntialias { get; set; } = true;

		/// <summary>
		/// Convex: a raised edge, EdgeLightColor on the top and left, EdgeColor on the bottom and
		/// right, EdgeWidth pixels wide.
		/// </summary>
		public ProgressBarEdge Edge { get; set; } = ProgressBarEdge.Convex;

		public Color EdgeColor { get; set; } = Color.Gray;

		public Color EdgeLightColor { get; set; } = Color.LightGray;

		public int EdgeWidth { get; set; } = 1;

		/// <summary>
		/// Ascending: the bar grows from the left; Invert makes it grow from the right.
		/// </summary>
		public ProgressBarDirection Orientation { get; set; } = ProgressBarDirection.Ascending;

		public bool Invert { get; set; } = false;
		#endregion

		#region Kept designer settings
		// Settings of the published control's other looks and behaviours; kept as set, the plain
		// flat bar drawn here does not use them.
		public string Caption { get; set; } = "";

		public bool ChangeByMouse { get; set; } = false;

		public int DashSpace { get; set; } = 2;

		public int DashWidth { get; set; } = 5;

		public float FloodPercentage { get; set; } = 0.2f;

		public ProgressFloodStyle FloodStyle { get; set; } = ProgressFloodStyle.Flood;

		public ProgressStyle ProgressBarStyle { get; set; } = ProgressStyle.Bar;

		public Color SecondColor { get; set; } = Color.White;

		public int Step { get; set; } = 1;
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle rc = ClientRectangle;
			using(Brush br = new SolidBrush(m_clrBack))
				g.FillRectangle(br, rc);

			int nInset = EdgeWidth + BarOffset;
			Rectangle rcBar = Rectangle.Inflate(rc, -nInset, -nInset);
			int nWidth = m_nMaximum == m_nMinimum ? 0 : (int)((long)rcBar.Width * (m_nValue - m_nMinimum) / (m_nMaximum - m_nMinimum));
			if(nWidth > 0 && rcBar.Height > 0)
				using(Brush br = new SolidBrush(m_clrMain))
					g.FillRectangle(br, Invert ? rcBar.Right - nWidth : rcBar.Left, rcBar.Top, nWidth, rcBar.Height);

			for(int i = 0; i < EdgeWidth; i++)
			{
				using(Pen light = new Pen(EdgeLightColor))
				using(Pen dark = new Pen(EdgeColor))
				{
					g.DrawLine(light, i, i, rc.Width - 1 - i, i);
					g.DrawLine(light, i, i, i, rc.Height - 1 - i);
					g.DrawLine(dark, rc.Width - 1 - i, i, rc.Width - 1 - i, rc.Height - 1 - i);
					g.DrawLine(dark, i, rc.Height - 1 - i, rc.Width - 1 - i, rc.Height - 1 - i);
				}
			}

			string strCaption = Percent.ToString() + "%";
			g.TextRenderingHint = TextAntialias ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
			using(StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				if(Shadow)
					using(Brush br = new SolidBrush(CaptionShadowColor))
						g.DrawString(strCaption, Font, br, new RectangleF(rc.X + ShadowOffset, rc.Y + ShadowOffset, rc.Width, rc.Height), sf);
				using(Brush br = new SolidBrush(CaptionColor))
					g.DrawString(strCaption, Font, br, rc, sf);
			}
			base.OnPaint(e);
		}
	}
}
