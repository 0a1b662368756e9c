/*
 * Design-time support for the gauge. Outside a mouse drag it reports the captions, the scales, and
 * each scale's needles, bands and ticks as associated components. The drag handlers set and clear
 * the flag after the base handlers run, and during a drag only the base list is returned.
 */
using System.Collections;

using GALDALOR.Instruments.Common;

namespace GALDALOR.Instruments.LGauge
{
	internal class LGaugeDesigner : BaseDesigner
	{
		private bool dragging = false;
	
		public LGaugeDesigner(){}

		protected override void OnMouseDragBegin(int x, int y)
		{
			base.OnMouseDragBegin (x, y);
			dragging = true;
		}

		protected override void OnMouseDragEnd(bool cancel)
		{
			base.OnMouseDragEnd (cancel);
			dragging = false;
		}

		/// <summary>
		/// Override return array of all associated components.
		/// </summary>
		public override ICollection AssociatedComponents 
		{
			get
			{
				// The result starts as a copy of the base list, and the gauge's parts are appended
				// to it.
				ArrayList associatedcomponents = new ArrayList(base.AssociatedComponents);

				//GrowNoGrow and LGauge Snapping Mechanisms won't function properly with this included:
				if (!dragging)
				{
					foreach( Caption cp in ((LGauge)Component).Captions)
					{
						associatedcomponents.Add(cp);
					}
					// Each scale is listed before its own needles, bands and ticks.
					foreach (LinearScale ls in ((LGauge)Component).Scales)
					{
						associatedcomponents.Add(ls);
						foreach (LinearNeedle ln in ls.Needles)
						{
							associatedcomponents.Add(ln);
						}
						foreach (Band bnd in ls.Bands)
						{
							associatedcomponents.Add(bnd);
						}
						foreach (LinearTick mk in ls.Ticks)
						{
							associatedcomponents.Add(mk);
						}
					}
				}
				return associatedcomponents;
			}
		}
	}
}
