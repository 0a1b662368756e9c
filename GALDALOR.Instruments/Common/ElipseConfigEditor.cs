using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The "..." editor of a control's object collections: it opens the control's configuration
	/// dialog, where the objects are edited in place, and gives back the same collection.
	/// </summary>
	public class ElipseConfigEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			BaseControl control = context == null ? null : context.Instance as BaseControl;
			if (control != null) UIConfigDialog.Open(control, provider);
			return value;
		}
	}
}
