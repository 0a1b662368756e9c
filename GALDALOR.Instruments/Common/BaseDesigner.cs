using System;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The designer the instrument designers derive from. Its "Configure..." verb opens the
	/// control's configuration dialog (UIConfigDialog filled by the control's ConfigureDialog).
	/// </summary>
	public class BaseDesigner : ControlDesigner
	{
		#region Fields
		private DesignerVerbCollection m_verbs;
		#endregion

		public override DesignerVerbCollection Verbs
		{
			get
			{
				if (m_verbs == null)
					m_verbs = new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Configure...", new EventHandler(OnConfigure)) });
				return m_verbs;
			}
		}

		/// <summary>
		/// Shows the dialog, then tells the designer the control has changed (the property grid
		/// edits the objects directly).
		/// </summary>
		private void OnConfigure(object sender, EventArgs e)
		{
			UIConfigDialog.Open((BaseControl)Control, Component.Site);
			RaiseComponentChanged(null, null, null);
		}
	}
}
