using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for numeric values: a FlashTrackBar in the property grid's drop-down,
	/// set up by the edited object (IFlashTrackInfo) for the property; releasing the mouse
	/// closes it and the bar's value is returned in the property's type.
	/// </summary>
	public class FlashTrackBarValueEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService edSvc = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (edSvc == null || value == null) return value;
			using (FlashTrackBar bar = new FlashTrackBar())
			{
				IFlashTrackInfo info = context == null ? null : context.Instance as IFlashTrackInfo;
				if (info != null) info.Configure(context.PropertyDescriptor.Name, bar);
				bar.Value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
				bar.MouseUp += delegate { edSvc.CloseDropDown(); };
				edSvc.DropDownControl(bar);
				return Convert.ChangeType(bar.Value, value.GetType(), CultureInfo.InvariantCulture);
			}
		}
	}
}
