using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The base of every object an instrument draws (scales, needles, captions, collections). It
	/// is a Component so that a form's designer can keep it in its container.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class BaseObject : Component, IBaseObject
	{
		#region Fields
		/// <summary>The control this object draws on; null until the object is attached.</summary>
		protected IBaseControl _control;
		protected string _name;
		/// <summary>The collection holding this object, if any.</summary>
		protected BaseCollection _collection;
		protected UIConfigDialog _dialog;
		protected TreeNode _treeNode;
		#endregion

		#region Properties
		[Browsable(false)]
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		#endregion

		#region Updates
		/// <summary>
		/// Asks the control to rebuild its static layer. Does nothing while the object is not
		/// attached to a control.
		/// </summary>
		protected void StaticUpdate()
		{
			if (_control != null) _control.StaticUpdate();
		}

		/// <summary>
		/// Asks the control to repaint its moving parts. Does nothing while the object is not
		/// attached to a control.
		/// </summary>
		protected void DynamicUpdate()
		{
			if (_control != null) _control.DynamicUpdate();
		}
		#endregion

		#region Virtuals
		public new virtual void Dispose()
		{
			base.Dispose();
		}

		/// <summary>
		/// Draws the object in the unit coordinates currently on g. An object that only sets up
		/// coordinates for its children draws nothing itself.
		/// </summary>
		protected virtual void OnPaint(Graphics g)
		{
		}

		protected virtual void SetControl(IBaseControl control)
		{
			_control = control;
		}

		/// <summary>
		/// Takes the object's node out of the configuration tree.
		/// </summary>
		protected virtual bool TreeRemove()
		{
			if (_treeNode != null)
			{
				_treeNode.Remove();
				_treeNode = null;
			}
			return true;
		}

		/// <summary>
		/// Called when the object's node gets the focus in the configuration tree.
		/// </summary>
		protected virtual void TreeGetFocus()
		{
			if (_dialog != null) _dialog.RefreshPropGrid();
		}

		protected virtual void ConfigureTree(UIConfigDialog dlg, TreeNode treenode)
		{
			_dialog = dlg;
			_treeNode = treenode;
		}

		protected virtual void WriteXML(XMLPersist info)
		{
			info.AddValue("Name", _name, "");
		}

		protected virtual void ReadXML(XMLPersist info)
		{
			string name = _name;
			info.GetValue("Name", ref name, _name);
			_name = name;
		}
		#endregion

		#region Design-time hooks
		// UIConfigDialog and XMLPersist reach the protected virtuals through these.
		internal void DesignConfigureTree(UIConfigDialog dlg, TreeNode treenode) { ConfigureTree(dlg, treenode); }
		internal void DesignGetFocus() { TreeGetFocus(); }
		internal void PersistWrite(XMLPersist info) { WriteXML(info); }
		internal void PersistRead(XMLPersist info) { ReadXML(info); }
		#endregion

		#region IBaseObject
		void IBaseObject.OnPaint(Graphics g)
		{
			OnPaint(g);
		}

		void IBaseObject.SetControl(IBaseControl control)
		{
			SetControl(control);
		}

		bool IBaseObject.TreeRemove()
		{
			return TreeRemove();
		}

		string IBaseObject.GetName()
		{
			return _name;
		}

		void IBaseObject.PutName(string name)
		{
			_name = name;
		}

		IBaseControl IBaseObject.GetBaseControl()
		{
			return _control;
		}
		#endregion
	}
}
