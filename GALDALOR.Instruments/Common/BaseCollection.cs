using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// An ordered list of objects drawn by one control. It paints its items in list order, so
	/// later items draw over earlier ones.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class BaseCollection : BaseObject, IBaseCollection, IEnumerable
	{
		#region Fields
		protected ArrayList _list = new ArrayList();
		/// <summary>The base name given to new children in the configuration tree.</summary>
		protected string _rootChildName;
		/// <summary>The scale that owns this collection, or null.</summary>
		internal IScale _ownerScale;
		#endregion

		#region Initialization
		protected BaseCollection(IBaseControl basecontrol)
		{
			_control = basecontrol;
		}

		protected BaseCollection(IBaseControl basecontrol, IScale scale) : this(basecontrol)
		{
			_ownerScale = scale;
		}

		/// <summary>
		/// Disposes every item, then the collection.
		/// </summary>
		public override void Dispose()
		{
			foreach (object o in _list)
			{
				if (o is BaseObject) ((BaseObject)o).Dispose();
			}
			base.Dispose();
		}
		#endregion

		#region Properties
		[Browsable(false)]
		public int Count
		{
			get { return _list.Count; }
		}
		#endregion

		public IEnumerator GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		#region Virtuals
		/// <summary>
		/// Creates a new item of the collection's type and adds it.
		/// </summary>
		protected abstract IBaseObject CreateObject();

		/// <summary>
		/// Adds an item as it is; typed collections override this to attach the item first.
		/// </summary>
		protected virtual int Add(object o)
		{
			int index = _list.Add(o);
			StaticUpdate();
			return index;
		}

		/// <summary>
		/// Adds an item of a typed collection: the item joins this collection and its control, the
		/// control's container holds it, and the control redraws.
		/// </summary>
		protected int AddItem(BaseCollectionObject item)
		{
			((IBaseCollectionObject)item).Initialize(_control, this);
			int index = _list.Add(item);
			if (_control != null)
			{
				if (((System.Windows.Forms.Control)_control).Container != null)
				{
					((System.Windows.Forms.Control)_control).Container.Add(item);
				}
				_control.StaticUpdate();
				_control.SetDirty(true);
			}
			return index;
		}

		/// <summary>
		/// Adds an item read back by XMLPersist.
		/// </summary>
		internal int AddStored(object o)
		{
			return Add(o);
		}

		protected virtual bool CanPaste(object pasteobject)
		{
			return false;
		}

		protected virtual bool UsesInsert()
		{
			return false;
		}

		/// <summary>
		/// Inserts a new item from the configuration tree.
		/// </summary>
		protected virtual void TreeInsertNew()
		{
			CreateObject();
		}

		/// <summary>
		/// Stores the control and passes it on to every item already in the collection.
		/// </summary>
		protected override void SetControl(IBaseControl control)
		{
			base.SetControl(control);
			foreach (object o in _list)
			{
				((IBaseObject)o).SetControl(control);
			}
		}

		/// <summary>
		/// Paints every item in list order.
		/// </summary>
		protected override void OnPaint(Graphics g)
		{
			foreach (IBaseObject o in _list)
				o.OnPaint(g);
		}
		#endregion

		#region IBaseCollection
		/// <summary>
		/// An int gives the item at that position; a string gives the first item of that name.
		/// Anything else, or no match, gives null.
		/// </summary>
		object IBaseCollection.Find(object index)
		{
			if (index is int)
			{
				return _list[(int)index];
			}
			if (index is string)
			{
				foreach (object o in _list)
				{
					if (((IBaseObject)o).GetName() == (string)index) return o;
				}
			}
			return null;
		}

		void IBaseCollection.RemoveObject(object o)
		{
			_list.Remove(o);
			StaticUpdate();
		}
		#endregion
	}
}
