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
		/// Refuses every request: throws LicenseException (for the type alone when there is no
		/// instance) when allowExceptions, else returns null.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (allowExceptions) throw instance == null ? new LicenseException(type) : new LicenseException(type, instance);
			return null;
		}
	}
}
