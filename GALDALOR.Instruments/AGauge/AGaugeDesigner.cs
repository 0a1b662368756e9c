using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;


namespace GALDALOR.Instruments.AGauge
{
    /// <summary>
    /// Design-time support for the AGauge control.
    /// </summary>
	public class AGaugeDesigner : BaseDesigner
	{
		/// <summary>
		/// Used to signal that this control should not return associated controls.
		/// </summary>
		private bool _dragging=false;

		/// <summary>
		/// Constructor.
		/// </summary>
		public AGaugeDesigner()
		{
		}

		/// <summary>
		/// Called when the user begins dragging the mouse across the design window.
		/// </summary>
		/// <param name="x">The X coordinate of the event.</param>
		/// <param name="y">The Y coordinate of the event.</param>
		protected override void OnMouseDragBegin(int x, int y)
		{
			base.OnMouseDragBegin(x,y);
			_dragging=true;
		}

		/// <summary>
		/// Called when the user stops dragging the mouse across the design window.
		/// </summary>
		/// <param name="cancel">True if the drag operation was cancelled.</param>
		protected override void OnMouseDragEnd(bool cancel)
		{
			base.OnMouseDragEnd(cancel);
			_dragging=false;
		}
		
		/// <summary>
		/// Gets a list of components which should also be moved whenever the parent objects is moved.
		/// </summary>
		public override System.Collections.ICollection AssociatedComponents
		{
			get
			{
			    // Captions, scales and every scale's needles, annulars and ticks are returned as
			    // well, so the designer treats them together with the gauge.
			    System.Collections.ArrayList bundle = 
				    new System.Collections.ArrayList(base.AssociatedComponents);

            //prevent constant update
			if (!_dragging)
			{			
				// captions
				foreach(Caption c in ((AGauge)Component).Captions)
					bundle.Add(c);

				//Scales
				foreach(AngularScale sc in ((AGauge)Component).Scales)
				{
					bundle.Add(sc);
					foreach(Needle nd in sc.Needles)
						bundle.Add(nd);
					foreach(Annular ar in sc.Annulars)
						bundle.Add(ar);
					foreach(AngularTick ti in sc.Ticks)
						bundle.Add(ti);
				}
			}
			return bundle;
			}
		}
	}
}
