/*
 * Holds the tick sets of one angular scale and creates new ones with the collection's own width
 * and radii. The second constructor sets those four values. Create, which CreateObject also uses,
 * copies them into a new AngularTick and spans it over the owning scale's MinValue to MaxValue
 * when there is a scale. It then adds the tick before returning it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The tick sets of one angular scale.
	/// </summary>
	[ToolboxItem(false)]
	public class AngularTickCollection : BaseCollection
	{
		#region Fields
		private float m_width = 0.2f;
		private float m_innerRadius = 0.8f;
		private float m_outerRadius = 0.9f;
		private float m_labelRadius = 0.65f;
		#endregion

		#region Initialization
		public AngularTickCollection(object basecontrol, IScale scale) : base((IBaseControl)basecontrol, scale)
		{
			_name = "Ticks";
			_rootChildName = "Tick";
		}

		/// <summary>
		/// The four values are the Width, InnerRadius, OuterRadius and LabelRadius of the tick
		/// sets this collection creates.
		/// </summary>
		public AngularTickCollection(object basecontrol, IScale scale, float width, float inner, float outer, float label) : this(basecontrol, scale)
		{
			m_width = width;
			m_innerRadius = inner;
			m_outerRadius = outer;
			m_labelRadius = label;
		}
		#endregion

		[Description("Creates a new AngularTick instance and adds it to the AngularTickCollection.")]
		public AngularTick Create()
		{
			AngularTick tick = new AngularTick();
			tick.Width = m_width;
			tick.InnerRadius = m_innerRadius;
			tick.OuterRadius = m_outerRadius;
			tick.LabelRadius = m_labelRadius;
			// Without an owner scale the new tick keeps its own defaults of 0 to 10.
			if (_ownerScale != null)
			{
				tick.StartValue = _ownerScale.MinValue;
				tick.StopValue = _ownerScale.MaxValue;
			}
			// Create adds the tick itself, so the returned tick is already in the collection.
			Add(tick);
			return tick;
		}

		[Description("Gets an existing AngularTick object in the AngularTickCollection.")]
		public AngularTick this[object index]
		{
			get { return (AngularTick)((IBaseCollection)this).Find(index); }
		}

		[Description("Adds an existing AngularTick object to the collection.")]
		public int Add(AngularTick tick)
		{
			return AddItem(tick);
		}

		protected override IBaseObject CreateObject()
		{
			return Create();
		}

		protected override int Add(object o)
		{
			// The cast throws for anything but an AngularTick. CanPaste keeps pasted objects to
			// that type.
			return Add((AngularTick)o);
		}

		protected override bool CanPaste(object pasteobject)
		{
			return pasteobject is AngularTick;
		}
	}
}
