using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for a control's background picture: a list of "[none]" and the names
	/// of the images in the control's Images, the current one selected. A pick sets the
	/// picture's Index ("[none]" for row 0) and closes the list.
	/// </summary>
	public class IconDropDownParent : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService edSvc = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			ImageWrapper iw = value as ImageWrapper;
			IUsesImages owner = context == null ? null : context.Instance as IUsesImages;
			if (edSvc == null || iw == null || owner == null) return value;
			using (ListBoxEditorCtrl lbox = new ListBoxEditorCtrl())
			{
				lbox.edSvc = edSvc;
				lbox.Items.Add("[none]");
				if (owner.Images != null)
				{
					foreach (ImageObject obj in owner.Images)
						lbox.Items.Add(obj.Name);
				}
				lbox.SelectedIndex = Math.Max(0, lbox.Items.IndexOf(iw.Index));
				edSvc.DropDownControl(lbox);
				iw.Index = lbox.SelectedIndex <= 0 ? "[none]" : (string)lbox.Items[lbox.SelectedIndex];
			}
			return value;
		}
	}
}
