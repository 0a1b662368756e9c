using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The captions of a control, painted in list order in the control's unit coordinates.
	/// </summary>
	[ToolboxItem(false)]
	public class CaptionCollection : BaseCollection
	{
		#region Initialization
		public CaptionCollection(IBaseControl basecontrol) : base(basecontrol)
		{
			_name = "Captions";
			_rootChildName = "Caption";
		}
		#endregion

		[Description("Creates a new Caption instance and adds it to the CaptionCollection.")]
		public Caption Create()
		{
			Caption caption = new Caption();
			Add(caption);
			return caption;
		}

		[Description("Gets an existing Caption object in the CaptionCollection.")]
		public Caption this[object index]
		{
			get { return (Caption)((IBaseCollection)this).Find(index); }
		}

		[Description("Adds an existing Caption object to the collection.")]
		public int Add(Caption caption)
		{
			return AddItem(caption);
		}

		protected override IBaseObject CreateObject()
		{
			return Create();
		}

		protected override int Add(object o)
		{
			return Add((Caption)o);
		}

		protected override bool CanPaste(object pasteobject)
		{
			return pasteobject is Caption;
		}
	}
}
