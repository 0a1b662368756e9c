/*
 * Holds the LinearScale objects of a gauge control. Every scale, whether made by Create, pasted or
 * added directly, goes through Add. Add first initializes the scale with this collection's
 * control, then lists it, registers it with the control's container when there is one, and calls
 * StaticUpdate.
 */
namespace GALDALOR.Instruments.LGauge;

using GALDALOR.Instruments.Common;
using BaseCollection = GALDALOR.Instruments.Common.BaseCollection;

using System.ComponentModel;
using System.Windows.Forms;


public class LinearScaleCollection : BaseCollection {
    internal LinearScaleCollection(IBaseControl basecontrol)
          : base(basecontrol) {
        _name = "Scales";
        _rootChildName = "Scale";
    }

    [DescriptionAttribute("Creates a new LinearScale instance and adds it to the LinearScaleCollection.")]
    public LinearScale Create() {
        LinearScale scale = new LinearScale();
        Add(scale);
        return scale;
    }
    /// <summary>
    /// Looks the scale up through the base Find and casts the result to LinearScale.
    /// </summary>
    public LinearScale this[object Index] {
        get {
            return (LinearScale)((IBaseCollection)this).Find(Index);
        }
    }

    /// <summary>
    /// Initialization runs before the scale is listed, and the returned int is its index in the
    /// list.
    /// </summary>
    [DescriptionAttribute("Adds an existing LinearScale to the collection.")]
    public int Add(LinearScale scale) {
        ((IBaseCollectionObject)scale).Initialize(_control, this);

        int i = _list.Add(scale);

        if (_control != null) {
            if (((Control)_control).Container != null) {
                ((Control)_control).Container.Add(scale);
            }
            this.StaticUpdate();
        }

        return i;
    }

    protected override IBaseObject CreateObject() {
        IBaseObject b = this.Create();
        return b;
    }

    protected override int Add(object o) {
        return this.Add((LinearScale)o);
    }

    /// <summary>
    /// Only LinearScale objects can be pasted.
    /// </summary>
    protected override bool CanPaste(object pasteobject) {
        if (pasteobject is LinearScale) {
            return true;
        }
        else {
            return false;
        }
    }
}
