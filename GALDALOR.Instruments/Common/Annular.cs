using System;
using System.ComponentModel;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A ring segment of an angular scale: the area between InnerRadius and OuterRadius from
	/// StartValue to StopValue, placed through the scale's IScale.GetPosition (degrees from +Y
	/// towards +X). A sweep of a full turn or more gives the whole ring.
	/// </summary>
	[ToolboxItem(false)]
	public class Annular : Shape
	{
		#region Fields
		private float m_innerRadius = 0.8f;
		private float m_outerRadius = 0.85f;
		private double m_startValue = 0;
		private double m_stopValue = 10;
		private IScale m_scale;
		#endregion

		#region Initialization
		public Annular()
		{
		}

		/// <summary>
		/// Takes the owning scale from the collection and builds the ring.
		/// </summary>
		protected override void Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			base.Initialize(basecontrol, collection);
			if (collection != null) m_scale = collection._ownerScale;
			UpdateShape();
		}
		#endregion

		#region Persistance
		protected override void WriteXML(XMLPersist info)
		{
			info.AddValue("InnerRadius", m_innerRadius, 0.8f);
			info.AddValue("OuterRadius", m_outerRadius, 0.85f);
			info.AddValue("StartValue", m_startValue, 0.0);
			info.AddValue("StopValue", m_stopValue, 10.0);
			base.WriteXML(info);
		}

		protected override void ReadXML(XMLPersist info)
		{
			info.GetValue("InnerRadius", ref m_innerRadius, 0.8f);
			info.GetValue("OuterRadius", ref m_outerRadius, 0.85f);
			info.GetValue("StartValue", ref m_startValue, 0.0);
			info.GetValue("StopValue", ref m_stopValue, 10.0);
			base.ReadXML(info);
			UpdateShape();
		}
		#endregion

		#region Properties
		[Category("Appearance"), Description("The inner radius of the ring."), DefaultValue(0.8f)]
		public float InnerRadius
		{
			get { return m_innerRadius; }
			set { m_innerRadius = value; Changed(); }
		}

		[Category("Appearance"), Description("The outer radius of the ring."), DefaultValue(0.85f)]
		public float OuterRadius
		{
			get { return m_outerRadius; }
			set { m_outerRadius = value; Changed(); }
		}

		[Category("Appearance"), Description("The value where the ring starts."), DefaultValue(0.0)]
		public double StartValue
		{
			get { return m_startValue; }
			set { m_startValue = value; Changed(); }
		}

		[Category("Appearance"), Description("The value where the ring stops."), DefaultValue(10.0)]
		public double StopValue
		{
			get { return m_stopValue; }
			set { m_stopValue = value; Changed(); }
		}
		#endregion

		private void Changed()
		{
			UpdateShape();
			StaticUpdate();
		}

		/// <summary>
		/// Rebuilds the ring outline from the scale's current mapping. Without a scale, or where
		/// the scale cannot place a value (a log scale below zero), the ring keeps no outline.
		/// </summary>
		public override void UpdateShape()
		{
			base.UpdateShape();
			if (m_scale == null)
			{
				SetShape(new float[0]);
				return;
			}
			float a0 = m_scale.GetPosition(m_startValue);
			float a1 = m_scale.GetPosition(m_stopValue);
			if (float.IsNaN(a0) || float.IsNaN(a1) || float.IsInfinity(a0) || float.IsInfinity(a1))
			{
				SetShape(new float[0]);
				return;
			}
			if (a1 - a0 > 360) a1 = a0 + 360;
			if (a0 - a1 > 360) a1 = a0 - 360;
			int n = (int)(Math.Abs(a1 - a0) / 2) + 2;
			float[] xy = new float[n * 4];
			for (int i = 0; i < n; i++)
			{
				double a = (a0 + (a1 - a0) * i / (n - 1)) * Math.PI / 180;
				float sin = (float)Math.Sin(a);
				float cos = (float)Math.Cos(a);
				xy[2 * i] = m_outerRadius * sin;
				xy[2 * i + 1] = m_outerRadius * cos;
				// The inner edge runs back, so the polygon closes at the start.
				int j = 2 * n - 1 - i;
				xy[2 * j] = m_innerRadius * sin;
				xy[2 * j + 1] = m_innerRadius * cos;
			}
			SetShape(xy);
		}
	}
}
