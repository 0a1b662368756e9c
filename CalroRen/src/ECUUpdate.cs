/*
 * Holds one pending map write: a target offset and a private copy of the bytes for it.
 */
using System;

namespace CalroRen
{
	/// <summary>
	/// Summary description for DataUpdate.
	/// </summary>
	public class ECUUpdate
	{
		public byte[] m_data;
		public ushort m_offset;
		public ECUUpdate(ushort offset,byte[] data)
		{
			m_offset = offset;
			m_data = new byte[data.Length];
			Array.Copy(data,0,m_data,0,m_data.Length);
		}
	}
}
