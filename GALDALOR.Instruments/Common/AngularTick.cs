/*
 * Draws a run of evenly spaced ticks with value labels around an angular scale. UpdateShape builds
 * one tick outline pointing along +Y. For each value from StartValue in steps of Delta, OnPaint
 * asks the owning scale for an angle, turns that outline there and paints it, then draws every
 * label in a second pass. The scale arrives through Initialize, and until then nothing is drawn.
 * Properties that change the outline rebuild it, the others only request a redraw, and ReadXML
 * rebuilds after loading.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A set of ticks on an angular scale: one every Delta from StartValue to StopValue, between
	/// InnerRadius and OuterRadius, placed through the scale's IScale.GetPosition, with the value
	/// as a label at LabelRadius. Width is relative to the tick's length.
	/// </summary>
	[ToolboxItem(false)]
	public class AngularTick : Shape
	{
		#region Fields
		private float m_delta = 1;
		private Font m_font = new Font(FontFamily.GenericSansSerif, 8);
		private float m_innerRadius = 0.8f;
		private float m_outerRadius = 0.9f;
		private float m_labelRadius = 0.65f;
		private bool m_labelAntiAlias = false;
		private Color m_labelColor = Color.Black;
		private bool m_labelVisible = true;
		private double m_startValue = 0;
		private double m_stopValue = 10;
		/// <summary>
		/// 0 means no flag yet, 1 means IsStartValueNegative arrived true before any StartValue,
		/// and 2 means StartValue has been set.
		/// </summary>
		private int m_isStartValueNegative = 0;
		private TickStyle m_style = TickStyle.Lined;
		private float m_width = 0.2f;
		private IScale m_scale;
		#endregion

		#region Initialization
		public AngularTick()
		{
			// _backColor also colours the hairline drawn along lined ticks in OnPaint.
			_backColor = Color.Black;
			UpdateShape();
		}

		/// <summary>
		/// Takes the owning scale from the collection.
		/// </summary>
		protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			base.Initialize(basecontrol, collection);
			// Without a collection m_scale stays null, and OnPaint returns at once.
			if (collection != null) m_scale = collection._ownerScale;
		}
		#endregion

		#region Persistance
		protected override void WriteXML(XMLPersist info)
		{
			// Each default passed here matches the field initialiser and the default in ReadXML,
			// so all three must change together.
			info.AddValue("Delta", m_delta, 1f);
			info.AddValue("Font", m_font);
			info.AddValue("InnerRadius", m_innerRadius, 0.8f);
			info.AddValue("OuterRadius", m_outerRadius, 0.9f);
			info.AddValue("LabelRadius", m_labelRadius, 0.65f);
			info.AddValue("LabelAntiAlias", m_labelAntiAlias, false);
			info.AddValue("LabelColor", m_labelColor, Color.Black);
			info.AddValue("LabelVisible", m_labelVisible, true);
			info.AddValue("StartValue", m_startValue, 0.0);
			info.AddValue("StopValue", m_stopValue, 10.0);
			info.AddValue("Style", m_style, TickStyle.Lined);
			info.AddValue("Width", m_width, 0.2f);
			base.WriteXML(info);
		}

		protected override void ReadXML(XMLPersist info)
		{
			info.GetValue("Delta", ref m_delta, 1f);
			info.GetValue("Font", ref m_font, m_font);
			info.GetValue("InnerRadius", ref m_innerRadius, 0.8f);
			info.GetValue("OuterRadius", ref m_outerRadius, 0.9f);
			info.GetValue("LabelRadius", ref m_labelRadius, 0.65f);
			info.GetValue("LabelAntiAlias", ref m_labelAntiAlias, false);
			info.GetValue("LabelColor", ref m_labelColor, Color.Black);
			info.GetValue("LabelVisible", ref m_labelVisible, true);
			info.GetValue("StartValue", ref m_startValue, 0.0);
			info.GetValue("StopValue", ref m_stopValue, 10.0);
			m_style = (TickStyle)info.GetValue("Style", m_style, TickStyle.Lined);
			info.GetValue("Width", ref m_width, 0.2f);
			base.ReadXML(info);
			// The fields were set directly above, so the outline is rebuilt to pick up new radii,
			// width or style.
			UpdateShape();
		}
		#endregion

		#region Properties
		[Category("Appearance"), Description("The value step between ticks."), DefaultValue(1f)]
		public float Delta
		{
			get { return m_delta; }
			// Delta changes only the spacing between ticks, not the single outline, so no
			// UpdateShape is needed.
			set { m_delta = value; StaticUpdate(); }
		}

		[Category("Appearance"), Description("The font of the labels.")]
		public Font Font
		{
			get { return m_font; }
			set { m_font = value; StaticUpdate(); }
		}

		[Category("Appearance"), Description("The inner radius of the ticks."), DefaultValue(0.8f)]
		public float InnerRadius
		{
			get { return m_innerRadius; }
			set { m_innerRadius = value; UpdateShape(); StaticUpdate(); }
		}

		[Category("Appearance"), Description("The outer radius of the ticks."), DefaultValue(0.9f)]
		public float OuterRadius
		{
			get { return m_outerRadius; }
			set { m_outerRadius = value; UpdateShape(); StaticUpdate(); }
		}

		[Category("Appearance"), Description("The radius of the labels' centres."), DefaultValue(0.65f)]
		public float LabelRadius
		{
			get { return m_labelRadius; }
			set { m_labelRadius = value; StaticUpdate(); }
		}

		[Category("Appearance"), Description("Determines whether the labels are drawn anti-aliased."), DefaultValue(false)]
		public bool LabelAntiAlias
		{
			get { return m_labelAntiAlias; }
			set { m_labelAntiAlias = value; StaticUpdate(); }
		}

		[Category("Appearance"), Description("The color of the labels."), DefaultValue(typeof(Color), "Black")]
		public Color LabelColor
		{
			get { return m_labelColor; }
			set { m_labelColor = value; StaticUpdate(); }
		}

		[Category("Appearance"), Description("Determines whether the labels are shown."), DefaultValue(true)]
		public bool LabelVisible
		{
			get { return m_labelVisible; }
			set { m_labelVisible = value; StaticUpdate(); }
		}

		/// <summary>
		/// The first tick's value. Works with IsStartValueNegative like the scales' limits: a
		/// flag set before the value makes the next positive value negative.
		/// </summary>
		[Category("Appearance"), Description("The value of the first tick."), DefaultValue(0.0)]
		public double StartValue
		{
			get { return m_startValue; }
			set
			{
				// Example: the designer sets IsStartValueNegative true first, so the flag is 1.
				// StartValue 5 then becomes -5 and the flag becomes 2, after which values are
				// stored as given.
				if (m_isStartValueNegative == 1 && value > 0)
					value = -value;
				m_isStartValueNegative = 2;
				m_startValue = value;
				StaticUpdate();
			}
		}

		[Description("Design-time property used to persist negative start values."), DefaultValue(false), Browsable(false)]
		public bool IsStartValueNegative
		{
			// The getter reads the stored sign, so it is true for any negative StartValue whatever
			// the flag holds.
			get { return m_startValue < 0; }
			set
			{
				// Once StartValue is set, a true flag negates a positive value at once, while a
				// false flag never turns a negative value positive.
				if (m_isStartValueNegative == 2)
				{
					if (value && m_startValue > 0)
						m_startValue = -m_startValue;
				}
				else if (value)
				{
					m_isStartValueNegative = 1;
				}
			}
		}

		[Category("Appearance"), Description("The value of the last tick."), DefaultValue(10.0)]
		public double StopValue
		{
			get { return m_stopValue; }
			set { m_stopValue = value; StaticUpdate(); }
		}

		[Category("Appearance"), Description("The shape of each tick."), DefaultValue(TickStyle.Lined)]
		public TickStyle Style
		{
			get { return m_style; }
			set { m_style = value; UpdateShape(); StaticUpdate(); }
		}

		[Category("Appearance"), Description("The width of each tick, relative to its length."), DefaultValue(0.2f)]
		public float Width
		{
			get { return m_width; }
			set { m_width = value; UpdateShape(); StaticUpdate(); }
		}
		#endregion

		#region Paint
		/// <summary>
		/// Builds one tick pointing along +Y, from InnerRadius to OuterRadius.
		/// </summary>
		public override void UpdateShape()
		{
			base.UpdateShape();
			// With the defaults the length is 0.9 - 0.8 = 0.1 and Width 0.2 gives w = 0.01. A
			// lined tick is then a rectangle 0.02 wide from radius 0.8 to 0.9.
			float length = m_outerRadius - m_innerRadius;
			float w = m_width * length / 2;
			switch (m_style)
			{
				case TickStyle.Triangle:
					SetShape(new float[] { -w, m_innerRadius, w, m_innerRadius, 0, m_outerRadius });
					break;
				case TickStyle.Round:
					// Width has no effect here: the circle is centred midway between the radii,
					// with length / 2 passed for both sizes.
					MakeCircle(0, (m_innerRadius + m_outerRadius) / 2, length / 2, length / 2, 16);
					break;
				// Every other style, Line and Linear included, uses this rectangle.
				default:
					SetShape(new float[] { -w, m_innerRadius, -w, m_outerRadius, w, m_outerRadius, w, m_innerRadius });
					break;
			}
		}

		/// <summary>
		/// Draws every tick, then every label. Lined styles also draw a hairline along each tick
		/// so that narrow ticks stay visible.
		/// </summary>
		protected override void OnPaint(Graphics g)
		{
			// A zero or negative Delta could never reach StopValue, so nothing is drawn.
			if (m_scale == null || m_delta <= 0) return;
			// The 1e-6 keeps rounding from dropping the last tick. Start 0, stop 10 and delta 1
			// give floor(10.000001) + 1 = 11 ticks. A stop below the start gives 0 or less.
			int count = (int)Math.Floor((m_stopValue - m_startValue) / m_delta + 1e-6) + 1;
			// Counts over 10000 are skipped too, which bounds the work of one paint.
			if (count <= 0 || count > 10000) return;
			bool lined = m_style == TickStyle.Lined || m_style == TickStyle.Line || m_style == TickStyle.Linear;
			using (Pen hairline = new Pen(_backColor, 0))
			{
				for (int i = 0; i < count; i++)
				{
					// Values the scale cannot place come back NaN or infinite and are skipped, for
					// ticks and labels alike.
					float angle = m_scale.GetPosition(m_startValue + i * m_delta);
					if (float.IsNaN(angle) || float.IsInfinity(angle)) continue;
					// Reset clears the previous tick's rotation, so each turn starts from the
					// stored +Y outline.
					Reset();
					Rotate(-angle);
					base.OnPaint(g);
					if (lined)
					{
						// The hairline runs from the inner to the outer radius at the same angle.
						// Its zero-width pen is drawn one pixel wide at any scale, so even a very
						// narrow tick shows.
						PointF a = Polar(m_innerRadius, angle);
						PointF b = Polar(m_outerRadius, angle);
						g.DrawLine(hairline, a, b);
					}
				}
			}
			// Labels are drawn in their own loop after all ticks, so no tick covers an earlier
			// label.
			if (!m_labelVisible || m_font == null) return;
			for (int i = 0; i < count; i++)
			{
				double value = m_startValue + i * m_delta;
				float angle = m_scale.GetPosition(value);
				if (float.IsNaN(angle) || float.IsInfinity(angle)) continue;
				// "0.###" shows at most three decimals and drops trailing zeros, so 2.5 prints as
				// 2.5 and 1/3 as 0.333.
				Caption.DrawText(g, Polar(m_labelRadius, angle), value.ToString("0.###"), m_font, m_labelColor,
					ContentAlignment.MiddleCenter, 0, m_labelAntiAlias, false, 0);
			}
		}

		/// <summary>
		/// Turns degrees into a point with 0 at +Y and 90 at +X. For example, radius 0.9 at 90
		/// degrees gives about (0.9, 0).
		/// </summary>
		private static PointF Polar(float radius, float angle)
		{
			double a = angle * Math.PI / 180;
			return new PointF(radius * (float)Math.Sin(a), radius * (float)Math.Cos(a));
		}
		#endregion
	}
}
