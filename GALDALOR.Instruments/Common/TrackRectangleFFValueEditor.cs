using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The property editor for RectangleFF values: a TrackRectangleFF in the property grid's
	/// drop-down, with the ranges the edited object (ITrackRectangleFFInfo) gives; releasing the
	/// mouse closes it and a new RectangleFF of the spanned area is returned.
	/// </summary>
	public class TrackRectangleFFValueEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			IWindowsFormsEditorService edSvc = provider == null ? null : (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (edSvc == null || !(value is RectangleFF)) return value;
			using (TrackRectangleFF bar = new TrackRectangleFF())
			{
				ITrackRectangleFFInfo info = context == null ? null : context.Instance as ITrackRectangleFFInfo;
				if (info != null) info.Configure(context.PropertyDescriptor.Name, bar);
				bar.Value = (RectangleF)(RectangleFF)value;
				bar.MouseUp += delegate { edSvc.CloseDropDown(); };
				edSvc.DropDownControl(bar);
				RectangleF r = bar.Value;
				return new RectangleFF(r.X, r.Y, r.Width, r.Height);
			}
		}
	}
}
