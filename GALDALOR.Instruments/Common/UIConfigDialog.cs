using System;
using System.Windows.Forms;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The configuration dialog of a control: a tree of the control's objects beside a property
	/// grid showing the selected one.
	/// </summary>
	public class UIConfigDialog : Form
	{
		#region Fields
		private TreeView m_tree = new TreeView();
		private PropertyGrid m_grid = new PropertyGrid();
		#endregion

		public UIConfigDialog()
		{
			m_tree.Dock = DockStyle.Left;
			m_grid.Dock = DockStyle.Fill;
			m_tree.AfterSelect += new TreeViewEventHandler(OnAfterSelect);
			Controls.Add(m_grid);
			Controls.Add(m_tree);
		}

		#region AddObject
		public void AddObject(object o)
		{
			AddObject(o, NameOf(o), null);
		}

		public void AddObject(object o, string name)
		{
			AddObject(o, name, null);
		}

		public void AddObject(object o, TreeNode parent)
		{
			AddObject(o, NameOf(o), parent);
		}

		/// <summary>
		/// Adds a node named name for the object under parent, or at the root when parent is
		/// null; the node's Tag is the object.
		/// </summary>
		public void AddObject(object o, string name, TreeNode parent)
		{
			TreeNode node = new TreeNode(name);
			node.Tag = o;
			if (parent == null) m_tree.Nodes.Add(node);
			else parent.Nodes.Add(node);
		}

		private static string NameOf(object o)
		{
			IBaseObject bo = o as IBaseObject;
			if (bo != null && bo.GetName() != null) return bo.GetName();
			return o.GetType().Name;
		}
		#endregion

		/// <summary>
		/// Selects a node; null selects nothing.
		/// </summary>
		public void SetSelectedObject(TreeNode node)
		{
			m_tree.SelectedNode = node;
			m_grid.SelectedObject = node == null ? null : node.Tag;
		}

		public void RefreshPropGrid()
		{
			m_grid.Refresh();
		}

		private void OnAfterSelect(object sender, TreeViewEventArgs e)
		{
			m_grid.SelectedObject = e.Node == null ? null : e.Node.Tag;
		}
	}
}
