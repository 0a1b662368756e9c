/*
 * Code serializer for the gauge that hands both directions to the serializer registered for the
 * gauge's base class. Before serializing, it clears the control's dirty flag through IBaseControl,
 * so the value must implement that interface.
 */
using System.ComponentModel.Design.Serialization;

using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LGauge
{
	public class LGaugeSerializer : CodeDomSerializer
	{
		public override object Serialize( IDesignerSerializationManager manager, object value)
		{
			CodeDomSerializer baseClassSerializer;
			baseClassSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(LGauge).BaseType, typeof(CodeDomSerializer));

			// Set dirty to false to avoid re-serializing and overwriting the xml file with an empty object
			((IBaseControl)value).SetDirty( false);

			// The serialized output comes entirely from the base class serializer.
			return baseClassSerializer.Serialize( manager, value);
		}

		public override object Deserialize( IDesignerSerializationManager manager, object codeDomObject)
		{
			CodeDomSerializer baseClassSerializer;
			baseClassSerializer = (CodeDomSerializer)manager.GetSerializer(typeof(LGauge).BaseType, typeof(CodeDomSerializer));
			return baseClassSerializer.Deserialize(manager, codeDomObject);
		}
	}
}
