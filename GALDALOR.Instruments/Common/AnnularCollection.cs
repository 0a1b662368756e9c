/*
 * Holds the rings of one angular scale. Each new ring made through CreateObject takes the
 * collection's inner and outer radii, which the four-argument constructor sets, and is added
 * before it is returned. Unlike AngularTickCollection, it has no public Create, and new rings keep
 * their default StartValue and StopValue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The rings of one angular scale.
	/// </summary>
	[ToolboxItem(false)]
	public class AnnularCollection : BaseCollection
	{
		#region Fields
		private float m_innerRadius = 0.8f;
		private float m_outerRadius = 0.85f;
		#endregion

		#region Initialization
		public AnnularCollection(object basecontrol, IScale scale) : base((IBaseControl)basecontrol, scale)
		{
			_name = "Annulars";
			_rootChildName = "Annular";
		}

		/// <summary>
		/// inner and outer are the radii of the rings this collection creates.
		/// </summary>
		public AnnularCollection(object basecontrol, IScale scale, float inner, float outer) : this(basecontrol, scale)
		{
			m_innerRadius = inner;
			m_outerRadius = outer;
		}
		#endregion

		[Description("Gets an existing Annular object in the AnnularCollection.")]
		public Annular this[object index]
		{
			get { return (Annular)((IBaseCollection)this).Find(index); }
		}

		[Description("Adds an existing Annular object to the collection.")]
		public int Add(Annular annular)
		{
			return AddItem(annular);
		}

		protected override IBaseObject CreateObject()
		{
			Annular annular = new Annular();
			annular.InnerRadius = m_innerRadius;
			annular.OuterRadius = m_outerRadius;
			// The ring is added here, so the caller of CreateObject receives one already in the
			// collection.
			Add(annular);
			return annular;
		}

		protected override int Add(object o)
		{
			// Anything but an Annular fails the cast, and CanPaste admits only Annular objects.
			return Add((Annular)o);
		}

		protected override bool CanPaste(object pasteobject)
		{
			return pasteobject is Annular;
		}
	}
}
