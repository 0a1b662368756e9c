using System;
using System.ComponentModel;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A named image of an ImageCollection.
	/// </summary>
	[ToolboxItem(false)]
	public class ImageObject : BaseCollectionObject
	{
		private Image m_image;

		[Category("Appearance"), Description("The image.")]
		public Image Image
		{
			get { return m_image; }
			set
			{
				m_image = value;
				StaticUpdate();
			}
		}
	}
}
