/*
 * Designer for the knob that reports the knob's captions and scales, plus each scale's dials,
 * annulars and ticks, as associated components, so the design environment handles them together
 * with the knob. While a drag is in progress, only the base list is returned.
 */
namespace GALDALOR.Instruments.Knob
{
    using System.Collections;
    using System.ComponentModel;
    using GALDALOR.Instruments.Common;
    
    internal class KnobDesigner : BaseDesigner
    {
        /// <summary>
        /// Set between drag begin and drag end by the overrides below.
        /// </summary>
        private bool _dragging = false;
    
        public KnobDesigner()
        {
        }
    
        protected override void OnMouseDragBegin(int x, int y)
        {
            base.OnMouseDragBegin(x, y);
            this._dragging = true;
        }
    
        protected override void OnMouseDragEnd(bool cancel)
        {
            base.OnMouseDragEnd(cancel);
            this._dragging = false;
        }
    
        /// <summary>
        /// Starts from the base components, then adds captions, then each scale followed by its
        /// dials, annulars and ticks.
        /// </summary>
        public override ICollection AssociatedComponents
        {
            get
            {
                ArrayList list = new ArrayList(base.AssociatedComponents);
                if (!this._dragging)
                {
                    foreach (Caption caption in ((Knob) this.Component).Captions)
                    {
                        list.Add(caption);
                    }
                    foreach (KnobScale scale in ((Knob) this.Component).Scales)
                    {
                        list.Add(scale);
                        foreach (Dial dial in scale.Dials)
                        {
                            list.Add(dial);
                        }
                        foreach (Annular annular in scale.Annulars)
                        {
                            list.Add(annular);
                        }
                        foreach (AngularTick tick in scale.Ticks)
                        {
                            list.Add(tick);
                        }
                    }
                }
                return list;
            }
        }
    }
}
