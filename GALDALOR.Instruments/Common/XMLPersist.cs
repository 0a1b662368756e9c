using System;
using System.Collections;
using System.Drawing;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The named values an object writes in WriteXML and reads back in ReadXML. Values are held
	/// by name; a value equal to its default is not stored, and reading a name that is not stored
	/// gives the default.
	/// </summary>
	public class XMLPersist
	{
		private Hashtable m_values = new Hashtable();

		#region AddValue
		/// <summary>
		/// Stores an object (a collection, font or text) as it is.
		/// </summary>
		public void AddValue(string name, object value)
		{
			m_values[name] = value;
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
			if (Equals(value, def)) m_values.Remove(name);
			else m_values[name] = value;
		}
		#endregion

		#region GetValue
		/// <summary>
		/// Reads a stored collection into the given one, item by item.
		/// </summary>
		public void GetValue(string name, object collection)
		{
			IEnumerable stored = m_values[name] as IEnumerable;
			BaseCollection target = collection as BaseCollection;
			if (stored == null || target == null || ReferenceEquals(stored, target)) return;
			foreach (object o in new ArrayList((ICollection)stored))
				target.AddStored(o);
		}

		public object GetValue(string name, Enum current, Enum def)
		{
			object v = m_values[name];
			return v is Enum ? v : def;
		}

		public void GetValue(string name, ref double value, double def) { value = m_values[name] is double ? (double)m_values[name] : def; }
		public void GetValue(string name, ref float value, float def) { value = m_values[name] is double ? (float)(double)m_values[name] : def; }
		public void GetValue(string name, ref bool value, bool def) { value = m_values[name] is bool ? (bool)m_values[name] : def; }
		public void GetValue(string name, ref int value, int def) { value = m_values[name] is double ? (int)(double)m_values[name] : def; }
		public void GetValue(string name, ref string value, string def) { value = m_values[name] is string ? (string)m_values[name] : def; }
		public void GetValue(string name, ref Color value, Color def) { value = m_values[name] is Color ? (Color)m_values[name] : def; }
		public void GetValue(string name, ref PointF value, PointF def) { value = m_values[name] is PointF ? (PointF)m_values[name] : def; }
		public void GetValue(string name, ref RectangleF value, RectangleF def) { value = m_values[name] is RectangleF ? (RectangleF)m_values[name] : def; }
		public void GetValue(string name, ref Font value, Font def) { value = m_values[name] is Font ? (Font)m_values[name] : def; }
		#endregion
	}
}
