/*
 * Holds the bands of one linear scale and keeps the scale reference that each Band reads when
 * initialized. Add is the entry point that initializes, stores, registers and repaints; Create,
 * CreateObject and the untyped Add all route through it.
 */
using System;
using System.ComponentModel;

using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LGauge
{
	public class BandCollection : BaseCollection
	{
		internal IScale _scale;

		internal BandCollection(IBaseControl basecontrol, IScale ParentScale) : base(basecontrol)
		{
			// The parent must be a LinearScale; any other IScale type throws here.
			_scale = (LinearScale)ParentScale;
			_name = "Bands";
			_rootChildName = "Band";
		}

		#region public methods
		[Description("Creates a new Band instance and adds it to the BandCollection.")]
		public new Band Create()
		{
			Band band = new Band();
			Add(band);
			return band;
		}

		[Description("Gets an existing Band object in the BandCollection.")]
		public new Band this[object Index]
		{
			get{return (Band)((IBaseCollection)this).Find(Index);}
		}

		[Description("Adds an existing Band object to this collection.")]
		public int Add(Band band)
		{
			((IBaseCollectionObject)band).Initialize(_control, this);

			// The band is initialized before it joins the list, so its _scale is set before any
			// paint. The list index is returned.
			int x = _list.Add(band);

			if (_control != null)
			{  
				// When the control has a container, the band is added to it as a component as
				// well.
				if (((System.Windows.Forms.Control)_control).Container != null)
					((System.Windows.Forms.Control)_control).Container.Add(band);
				StaticUpdate();
			}
			return x;
		}
		#endregion

		protected override void OnPaint( System.Drawing.Graphics g)
		{

			foreach (IBaseObject bob in _list)
			{
				bob.OnPaint(g);
			}
		}

		protected override IBaseObject CreateObject()
		{
			return Create();
		}
		/// <summary>
		/// A non-Band object fails the cast.
		/// </summary>
		protected override int Add(object o) {return Add((Band)o);}

		// Virtual methods overwrites
		protected override bool CanPaste(object pasteobject)
		{
			// Only Band instances can be pasted into this collection.
			if (pasteobject is Band){return true;}
			else{return false;}
		}
		
	}
}
