/*
 * Code serializer for the knob that passes both directions to the serializer the manager supplies
 * for the knob's base type. Serializing first clears the control's dirty flag.
 */
using GALDALOR.Instruments.Common;
using System.ComponentModel.Design.Serialization;

namespace GALDALOR.Instruments.Knob
{
  public class KnobSerializer : CodeDomSerializer
  {
    public override object Deserialize(IDesignerSerializationManager manager, object codeDomObject)
    {
      CodeDomSerializer serializer = (CodeDomSerializer) manager.GetSerializer(typeof (Knob).BaseType, typeof (CodeDomSerializer));
      return serializer.Deserialize(manager, codeDomObject);
    }

    /// <summary>
    /// The dirty flag is cleared before delegating, so the control is marked unmodified by the time
    /// its code is written.
    /// </summary>
    public override object Serialize(IDesignerSerializationManager manager, object value)
    {
      CodeDomSerializer serializer = (CodeDomSerializer) manager.GetSerializer(typeof (Knob).BaseType, typeof (CodeDomSerializer));
      ((IBaseControl) value).SetDirty(false);
      return serializer.Serialize(manager, value);
    }
  }
}
