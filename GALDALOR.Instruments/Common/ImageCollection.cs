using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// Named images that controls refer to by name (backgrounds, pictures, toggle states). A form
	/// loads them all at once through DataStream; a null DataStream means no images.
	/// </summary>
	[ToolboxItem(true)]
	public class ImageCollection : Component, IEnumerable
	{
		private ArrayList m_list = new ArrayList();

		/// <summary>
		/// The images as one serializable value. Setting it replaces every image.
		/// </summary>
		[Browsable(false)]
		public XMLDataType DataStream
		{
			get
			{
				XMLDataType data = new XMLDataType();
				foreach (ImageObject o in m_list)
				{
					data._names.Add(o.Name);
					data._images.Add(o.Image);
				}
				return data;
			}
			set
			{
				m_list.Clear();
				if (value == null) return;
				for (int i = 0; i < value._names.Count && i < value._images.Count; i++)
				{
					ImageObject o = new ImageObject();
					o.Name = (string)value._names[i];
					o.Image = (Image)value._images[i];
					m_list.Add(o);
				}
			}
		}

		/// <summary>
		/// The image object at a position.
		/// </summary>
		public ImageObject this[int index]
		{
			get { return (ImageObject)m_list[index]; }
		}

		/// <summary>
		/// The image of that name, or null when there is none.
		/// </summary>
		public Image this[string name]
		{
			get
			{
				foreach (ImageObject o in m_list)
				{
					if (o.Name == name) return o.Image;
				}
				return null;
			}
		}

		public IEnumerator GetEnumerator()
		{
			return m_list.GetEnumerator();
		}
	}
}
