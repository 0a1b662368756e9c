using System;
using System.ComponentModel;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// An object that lives in a BaseCollection and learns its control and collection when added.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class BaseCollectionObject : BaseObject, IBaseCollectionObject
	{
		/// <summary>
		/// Stores the control and the owning collection; either may be null.
		/// </summary>
		protected virtual void Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			_control = basecontrol;
			_collection = collection;
		}

		void IBaseCollectionObject.Initialize(IBaseControl basecontrol, BaseCollection collection)
		{
			Initialize(basecontrol, collection);
		}
	}
}
