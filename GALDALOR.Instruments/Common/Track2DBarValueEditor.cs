using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for PointFF values: a Track2DBar in the property grid's drop-down,
	/// with the ranges the edited object (ITrack2DBarInfo) gives; releasing the mouse closes it
	/// and a new PointFF at the chosen point is returned.
	/// </summary>
	public class Track2DBarValueEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService edSvc = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (edSvc == null || !(value is PointFF)) return value;
			using (Track2DBar bar = new Track2DBar())
			{
				ITrack2DBarInfo info = context == null ? null : context.Instance as ITrack2DBarInfo;
				if (info != null) info.Configure(context.PropertyDescriptor.Name, bar);
				bar.Value = (PointF)(PointFF)value;
				bar.MouseUp += delegate { edSvc.CloseDropDown(); };
				edSvc.DropDownControl(bar);
				return new PointFF(bar.Value.X, bar.Value.Y);
			}
		}
	}
}
