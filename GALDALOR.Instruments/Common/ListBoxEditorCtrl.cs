using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A list box shown in a property editor's drop-down; a click closes the drop-down.
	/// </summary>
	public class ListBoxEditorCtrl : ListBox
	{
		public IWindowsFormsEditorService edSvc;

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (edSvc != null) edSvc.CloseDropDown();
		}
	}
}
