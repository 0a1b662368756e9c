using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using GALDALOR.Instruments.Common;


namespace GALDALOR.Instruments.AGauge
{
    /// <summary>
    /// Designer code serializer for the AGauge control that delegates to the base control's serializer.
    /// </summary>
	public class AGaugeSerializer : CodeDomSerializer
    {

		/// <summary>
		/// The serializer registered for BaseControl is used. Asking for AGauge's own type would
		/// return this serializer again.
		/// </summary>
		public override object Deserialize(IDesignerSerializationManager manager, object codeDomObject)
		{
			//call BaseControl's deserializer.
			CodeDomSerializer IconMethodSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(AGauge).BaseType,typeof(CodeDomSerializer));
			return IconMethodSerializer.Deserialize(manager, codeDomObject);
		}

		public override object Serialize(IDesignerSerializationManager manager, object value)
		{
			//call BaseControl's serializer.
			CodeDomSerializer IconMethodSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(AGauge).BaseType,typeof(CodeDomSerializer));
			((IBaseControl)value).SetDirty(false);
			return  IconMethodSerializer.Serialize(manager, value);
		}

    }
}
