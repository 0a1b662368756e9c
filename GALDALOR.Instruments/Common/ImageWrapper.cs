using System;
using System.ComponentModel;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// A picture given either directly (Image) or by name (Index) in the owner control's Images.
	/// Index "[none]" names no image.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageWrapper
	{
		#region Fields
		private IBaseControl m_owner;
		private string m_index = "[none]";
		private Image m_image;
		#endregion

		internal ImageWrapper(IBaseControl owner)
		{
			m_owner = owner;
		}

		#region Properties
		[Description("The name of the image in the control's Images."), DefaultValue("[none]")]
		public string Index
		{
			get { return m_index; }
			set
			{
				m_index = value;
				if (m_owner != null) m_owner.StaticUpdate();
			}
		}

		[Description("An image used directly instead of one from Images."), DefaultValue(null)]
		public Image Image
		{
			get { return m_image; }
			set
			{
				m_image = value;
				if (m_owner != null) m_owner.StaticUpdate();
			}
		}
		#endregion

		/// <summary>
		/// The image to draw: Image if set, else the image named by Index in the owner's Images,
		/// else null.
		/// </summary>
		internal Image Resolve()
		{
			if (m_image != null) return m_image;
			if (m_index == null || m_index == "" || m_index == "[none]") return null;
			IUsesImages owner = m_owner as IUsesImages;
			if (owner == null || owner.Images == null) return null;
			return owner.Images[m_index];
		}
	}
}
