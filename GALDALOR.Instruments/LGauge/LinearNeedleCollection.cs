using System;
using System.ComponentModel;
using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LGauge
{
	public class LinearNeedleCollection : BaseCollection
	{
		internal IScale _scale = null;
		internal LinearNeedleCollection(IBaseControl basecontrol, IScale ParentScale) : base(basecontrol)
		{
			// The parent scale is cast to LinearScale here, so a scale of any other type fails at
			// construction. Needles later cast it back when clipping.
			this._scale = (LinearScale)ParentScale;
			this._name = "Needles";
			this._rootChildName = "Needle";
		}
	
		/// <summary>
		/// Creates a new LinearNeedle and adds it to the LinearNeedleCollection
		/// </summary>
		/// <returns>A new LinearNeedle instance</returns>
		[Description("Creates a new LinearNeedle instance and adds it to the LinearNeedleCollection.")]
		public LinearNeedle Create()
		{
			LinearNeedle aNeedle = new LinearNeedle();
			this.Add(aNeedle);
			return aNeedle;
		}

		/// <summary>
		/// Allows the user access to each Needle in the collection
		/// </summary>
		public LinearNeedle this[object Index] 
		{
			get 
			{
				return (LinearNeedle)((IBaseCollection)this).Find(Index);
			}
		}
		
		/// <summary>
		/// Adds an existing LinearNeedle to the LinearNeedleCollection
		/// </summary>
		[Description("Adds an existing LinearNeedle to the collection.")]
		public int Add(LinearNeedle needle)
		{
			((IBaseCollectionObject)needle).Initialize(this._control,this);
			int rtnval = _list.Add(needle);
			if (this._control != null) 
			{
				// At design time the needle is also registered with the control's container so the
				// designer can track and persist it.
				if (((System.ComponentModel.Component)this._control).Container != null) ((System.ComponentModel.Component)this._control).Container.Add(needle);
				DynamicUpdate();
			}
			return rtnval;
		}

		protected override void OnPaint(System.Drawing.Graphics g)
		{
			foreach (IBaseObject needle in this._list)
				needle.OnPaint(g);
		}

		protected override IBaseObject CreateObject()
		{
			return this.Create();
		}

		protected override int Add(object o)
		{
			// Any object that is not a LinearNeedle throws an invalid cast here. CanPaste screens
			// out such objects only for paste operations.
			return Add((LinearNeedle)o);
		}
		protected override bool CanPaste(object pasteobject)
		{
			if (pasteobject is LinearNeedle)
				return true;
			return false;
		}
	}
}
