using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The named values an object writes in WriteXML and reads back in ReadXML, kept as the
	/// child elements of one XML element. A value equal to its default is not written, and
	/// reading a name that is not there gives the default. A collection is written as one
	/// Item element per object (with the object's type and its own values) and read back by
	/// creating each object anew and adding it to the collection.
	/// </summary>
	public class XMLPersist
	{
		#region Fields
		private XmlElement m_element;
		#endregion

		internal XMLPersist(XmlElement element)
		{
			m_element = element;
		}

		#region Control
		/// <summary>
		/// Writes the control's configuration (its WriteXML) as an XML text.
		/// </summary>
		public static string Write(BaseControl control)
		{
			XmlDocument doc = new XmlDocument();
			doc.AppendChild(doc.CreateElement(control.GetBaseControlType().Name));
			control.PersistWrite(new XMLPersist(doc.DocumentElement));
			return doc.OuterXml;
		}

		/// <summary>
		/// Restores a configuration written by Write into the control (its ReadXML).
		/// </summary>
		public static void Read(BaseControl control, string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			control.PersistRead(new XMLPersist(doc.DocumentElement));
			control.StaticUpdate();
		}
		#endregion

		#region AddValue
		/// <summary>
		/// Writes an object: a collection item by item, anything else (a font, a text) as text.
		/// Null writes nothing.
		/// </summary>
		public void AddValue(string name, object value)
		{
			if (value == null) return;
			XmlElement e = Element(name, true);
			if (!(value is BaseCollection))
			{
				e.InnerText = ToText(value);
				return;
			}
			foreach (BaseObject o in (BaseCollection)value)
			{
				XmlElement item = (XmlElement)e.AppendChild(m_element.OwnerDocument.CreateElement("Item"));
				item.SetAttribute("type", o.GetType().FullName);
				o.PersistWrite(new XMLPersist(item));
			}
		}

		public void AddValue(string name, double value, double def) { Store(name, value, def); }
		public void AddValue(string name, bool value, bool def) { Store(name, value, def); }
		public void AddValue(string name, string value, string def) { Store(name, value, def); }
		public void AddValue(string name, Enum value, Enum def) { Store(name, value, def); }
		public void AddValue(string name, Color value, Color def) { Store(name, value, def); }
		public void AddValue(string name, PointF value, PointF def) { Store(name, value, def); }
		public void AddValue(string name, RectangleF value, RectangleF def) { Store(name, value, def); }
		public void AddValue(string name, Font value, Font def) { Store(name, value, def); }

		private void Store(string name, object value, object def)
		{
			XmlElement e = Element(name, false);
			if (!Equals(value, def)) AddValue(name, value);
			else if (e != null) m_element.RemoveChild(e);
		}
		#endregion

		#region GetValue
		/// <summary>
		/// Replaces the collection's objects by the stored ones; leaves it as it is when nothing
		/// is stored under the name.
		/// </summary>
		public void GetValue(string name, object collection)
		{
			XmlElement e = Element(name, false);
			BaseCollection target = collection as BaseCollection;
			if (e == null || target == null) return;
			ArrayList old = new ArrayList();
			foreach (object o in target)
				old.Add(o);
			foreach (object o in old)
				((IBaseCollection)target).RemoveObject(o);
			foreach (XmlElement item in e.GetElementsByTagName("Item"))
			{
				if (item.ParentNode != e) continue;
				BaseObject o = (BaseObject)Activator.CreateInstance(typeof(XMLPersist).Assembly.GetType(item.GetAttribute("type"), true), true);
				o.PersistRead(new XMLPersist(item));
				target.AddStored(o);
			}
		}

		public object GetValue(string name, Enum current, Enum def)
		{
			string s = Text(name);
			return s == null ? def : Enum.Parse(def.GetType(), s);
		}

		public void GetValue(string name, ref double value, double def) { string s = Text(name); value = s == null ? def : double.Parse(s, CultureInfo.InvariantCulture); }
		public void GetValue(string name, ref float value, float def) { string s = Text(name); value = s == null ? def : (float)double.Parse(s, CultureInfo.InvariantCulture); }
		public void GetValue(string name, ref bool value, bool def) { string s = Text(name); value = s == null ? def : bool.Parse(s); }
		public void GetValue(string name, ref int value, int def) { string s = Text(name); value = s == null ? def : (int)double.Parse(s, CultureInfo.InvariantCulture); }
		public void GetValue(string name, ref string value, string def) { string s = Text(name); value = s == null ? def : s; }
		public void GetValue(string name, ref Color value, Color def) { string s = Text(name); value = s == null ? def : (Color)FromText(s, typeof(Color)); }
		public void GetValue(string name, ref Font value, Font def) { string s = Text(name); value = s == null ? def : (Font)FromText(s, typeof(Font)); }

		public void GetValue(string name, ref PointF value, PointF def)
		{
			float[] v = Numbers(name);
			value = v == null ? def : new PointF(v[0], v[1]);
		}

		public void GetValue(string name, ref RectangleF value, RectangleF def)
		{
			float[] v = Numbers(name);
			value = v == null ? def : new RectangleF(v[0], v[1], v[2], v[3]);
		}
		#endregion

		#region Text
		/// <summary>
		/// The child element of that name; create makes it anew (dropping an old one).
		/// </summary>
		private XmlElement Element(string name, bool create)
		{
			XmlElement e = m_element[name];
			if (!create) return e;
			if (e != null) m_element.RemoveChild(e);
			return (XmlElement)m_element.AppendChild(m_element.OwnerDocument.CreateElement(name));
		}

		private string Text(string name)
		{
			XmlElement e = Element(name, false);
			return e == null ? null : e.InnerText;
		}

		private float[] Numbers(string name)
		{
			string s = Text(name);
			if (s == null) return null;
			string[] parts = s.Split(';');
			float[] v = new float[parts.Length];
			for (int i = 0; i < parts.Length; i++)
				v[i] = (float)double.Parse(parts[i], CultureInfo.InvariantCulture);
			return v;
		}

		/// <summary>
		/// Numbers round-trip in the invariant culture; points and rectangles as numbers
		/// separated by ';'; colours and fonts through their type converters.
		/// </summary>
		private static string ToText(object value)
		{
			if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
			if (value is PointF)
			{
				PointF p = (PointF)value;
				return Join(p.X, p.Y);
			}
			if (value is RectangleF)
			{
				RectangleF r = (RectangleF)value;
				return Join(r.X, r.Y, r.Width, r.Height);
			}
			if (value is Color || value is Font) return TypeDescriptor.GetConverter(value).ConvertToInvariantString(value);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		private static string Join(params float[] v)
		{
			string[] parts = new string[v.Length];
			for (int i = 0; i < v.Length; i++)
				parts[i] = v[i].ToString("R", CultureInfo.InvariantCulture);
			return string.Join(";", parts);
		}

		private static object FromText(string s, Type type)
		{
			return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(s);
		}
		#endregion
	}
}
