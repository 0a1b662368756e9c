using System;
using System.ComponentModel;

namespace GALDALOR.Instruments.Common
{
	/// <summary>
	/// The licence check named by the controls' LicenseProvider attributes. No licence key exists
	/// for it here, so it grants no licence.
	/// </summary>
	public class BaseLicenseProvider : LicenseProvider
	{
		/// <summary>
		/// Refuses every request: throws LicenseException when allowExceptions, else returns null.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (allowExceptions) throw new LicenseException(type, instance);
			return null;
		}
	}
}
