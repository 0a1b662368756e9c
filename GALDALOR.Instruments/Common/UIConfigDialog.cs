using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The configuration dialog of a control: a tree of the control's objects beside a property
	/// grid showing the selected one. Each object added fills its own branch (ConfigureTree), and
	/// a collection lists its objects under its node.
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
			m_tree.Width = 200;
			ClientSize = new Size(560, 420);
			StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>
		/// Fills a dialog for the control (its ConfigureDialog) and shows it through the editor
		/// service or the designer's UI service that services offers, else on its own. The
		/// property grid changes the objects as the user edits.
		/// </summary>
		internal static DialogResult Open(BaseControl control, IServiceProvider services)
		{
			using (UIConfigDialog dlg = new UIConfigDialog())
			{
				dlg.Text = "Configure " + control.Name;
				control.DesignConfigureDialog(dlg);
				IWindowsFormsEditorService edSvc = services == null ? null : (IWindowsFormsEditorService)services.GetService(typeof(IWindowsFormsEditorService));
				if (edSvc != null) return edSvc.ShowDialog(dlg);
				IUIService ui = services == null ? null : (IUIService)services.GetService(typeof(IUIService));
				if (ui != null) return ui.ShowDialog(dlg);
				return dlg.ShowDialog();
			}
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
		/// null; the node's Tag is the object. An instrument object then adds its children
		/// (ConfigureTree), and a collection its objects.
		/// </summary>
		public void AddObject(object o, string name, TreeNode parent)
		{
			TreeNode node = new TreeNode(name);
			node.Tag = o;
			if (parent == null) m_tree.Nodes.Add(node);
			else parent.Nodes.Add(node);
			if (o is BaseObject) ((BaseObject)o).DesignConfigureTree(this, node);
			if (o is BaseCollection)
			{
				foreach (object item in (BaseCollection)o)
					AddObject(item, node);
			}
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
			if (e.Node != null && e.Node.Tag is BaseObject) ((BaseObject)e.Node.Tag).DesignGetFocus();
		}
	}
}
