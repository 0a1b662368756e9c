/*
 * Turns a raw error code into message text for two ECU variants. Each class fills its own
 * Hashtable in its constructor, using codes 0 to 59 as boxed int keys. FormattedValue reads the
 * raw value, casts it to int and looks it up. A code with no entry returns a fixed fallback string
 * instead of throwing. The V500 table matches the first one except for its Lambda 2 and
 * Speed/Frequency entries.
 */
namespace CalroRen
{
	public class rtErrorTable: rtData
	{
		/// <summary>
		/// This is an instance field, so every rtErrorTable builds its own copy of the 60 entries.
		/// </summary>
		System.Collections.Hashtable ht = new System.Collections.Hashtable();
		public rtErrorTable(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			// Add throws ArgumentException on a repeated key, so listing a code twice makes the
			// constructor fail; every code must stay unique.
			ht.Add(0x00, "No Error");
			ht.Add(0x01, "Error 1 undefined");
			ht.Add(0x02, "Error 2 undefined");
			ht.Add(0x03, "Error 3 undefined");
			ht.Add(0x04, "Error 4 undefined");
			ht.Add(0x05, "Error 5 undefined");
			ht.Add(0x06, "Error 6 undefined");
			ht.Add(0x07, "Error 7 undefined");
			ht.Add(0x08, "Error 8 undefined");
			ht.Add(0x09, "Error 9 undefined");
			ht.Add(0x0A, "Error 10 undefined");
			ht.Add(0x0B, "SYNC/REF Noise Error");
			ht.Add(0x0C, "Closed Loop Error (Trim Limit)");
			ht.Add(0x0D, "Idle Speed Control Error");
			ht.Add(0x0E, "Error 14 undefined");
			ht.Add(0x0F, "Error 15 undefined");
			ht.Add(0x10, "Error 16 undefined");
			ht.Add(0x11, "Error 17 undefined");
			ht.Add(0x12, "Error 18 undefined");
			ht.Add(0x13, "Error 19 undefined");
			ht.Add(0x14, "Error 20 undefined");
			ht.Add(0x15, "Throttle Position Voltage Low Error");
			ht.Add(0x16, "Throttle Position Voltage High Error");
			ht.Add(0x17, "Internal MAF/MAP Voltage Low Error");
			ht.Add(0x18, "Internal MAF/MAP Voltage High Error");
			ht.Add(0x19, "Air Temperature Voltage Low Error");
			ht.Add(0x1A, "Air Temperature Voltage High Error");
			ht.Add(0x1B, "Engine Temperature Voltage Low Error");
			ht.Add(0x1C, "Engine Temperature Voltage High Error");
			ht.Add(0x1D, "Error 29 undefined");
			ht.Add(0x1E, "Error 30 undefined");
			ht.Add(0x1F, "Lambda 1 Sensor Voltage Low Error");
			ht.Add(0x20, "Lambda 1 Sensor Voltage High Error");
			ht.Add(0x21, "Battery Voltage Low Error");
			ht.Add(0x22, "Battery Voltage High Error");
			ht.Add(0x23, "LPG Temperature Voltage Low Error");
			ht.Add(0x24, "LPG Temperature Voltage High Error");
			ht.Add(0x25, "Rack Position Voltage Low Error");
			ht.Add(0x26, "Rack Position Voltage High Error");
			ht.Add(0x27, "Error 39 undefined");
			ht.Add(0x28, "Error 40 undefined");
			ht.Add(0x29, "External MAF/MAP Voltage Low Error");
			ht.Add(0x2A, "External MAF/MAP Voltage High Error");
			ht.Add(0x2B, "Vehicle Speed Low Error");
			ht.Add(0x2C, "Vehicle Speed High Error");
			ht.Add(0x2D, "Load Frequency 1 Low Error");
			ht.Add(0x2E, "Load Frequency 1 High Error");
			ht.Add(0x2F, "Load Frequency 2 Low Error");		
			ht.Add(0x30, "Load Frequency 2 High Error");
			ht.Add(0x31, "Error 49 undefined");
			ht.Add(0x32, "Error 50 undefined");
			ht.Add(0x33, "Error 51 undefined");
			ht.Add(0x34, "Error 52 undefined");
			ht.Add(0x35, "Error 53 undefined");
			ht.Add(0x36, "Error 54 undefined");
			ht.Add(0x37, "Error 55 undefined");
			ht.Add(0x38, "Error 56 undefined");
			ht.Add(0x39, "Error 57 undefined");
			ht.Add(0x3A, "Error 58 undefined");
			ht.Add(0x3B, "Error 59 undefined");
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			// rawValue is set before the lookup, so the caller gets the raw code even when the
			// fallback text is returned.
			rawValue = RawValue(readArea);
			try
			{
				// The int cast matters: Hashtable matches boxed keys with Equals, and a boxed uint
				// never equals a boxed int, so a lookup without the cast would miss every entry. A
				// missing code such as 60 yields null, and calling ToString on it throws.
				return ht[(int)rawValue].ToString();
			}
			catch
			{
				// Reached for any code outside 0 to 59, through the NullReferenceException from
				// the missing entry.
				return "Invalid rtErrorTable lookup!";
			}
		}
	}
	// list of errors for 01 & 02V500 ECU's
	public class rtErrorTableV500: rtData
	{
		/// <summary>
		/// A separate table from rtErrorTable; only the codes that differ for this ECU change.
		/// </summary>
		System.Collections.Hashtable ht = new System.Collections.Hashtable();
		public rtErrorTableV500(ushort baseOffset, ushort size): base(baseOffset, size)
		{
			// Same key type and uniqueness rule as the first table: int keys 0 to 59, each added
			// once.
			ht.Add(0x00, "No Error");
			ht.Add(0x01, "Error 1 undefined");
			ht.Add(0x02, "Error 2 undefined");
			ht.Add(0x03, "Error 3 undefined");
			ht.Add(0x04, "Error 4 undefined");
			ht.Add(0x05, "Error 5 undefined");
			ht.Add(0x06, "Error 6 undefined");
			ht.Add(0x07, "Error 7 undefined");
			ht.Add(0x08, "Error 8 undefined");
			ht.Add(0x09, "Error 9 undefined");
			ht.Add(0x0A, "Error 10 undefined");
			ht.Add(0x0B, "SYNC/REF Noise Error");
			ht.Add(0x0C, "Closed Loop Error (Trim Limit)");
			ht.Add(0x0D, "Idle Speed Control Error");
			ht.Add(0x0E, "Error 14 undefined");
			ht.Add(0x0F, "Error 15 undefined");
			ht.Add(0x10, "Error 16 undefined");
			ht.Add(0x11, "Error 17 undefined");
			ht.Add(0x12, "Error 18 undefined");
			ht.Add(0x13, "Error 19 undefined");
			ht.Add(0x14, "Error 20 undefined");
			ht.Add(0x15, "Throttle Position Voltage Low Error");
			ht.Add(0x16, "Throttle Position Voltage High Error");
			ht.Add(0x17, "Internal MAF/MAP Voltage Low Error");
			ht.Add(0x18, "Internal MAF/MAP Voltage High Error");
			ht.Add(0x19, "Air Temperature Voltage Low Error");
			ht.Add(0x1A, "Air Temperature Voltage High Error");
			ht.Add(0x1B, "Engine Temperature Voltage Low Error");
			ht.Add(0x1C, "Engine Temperature Voltage High Error");
			ht.Add(0x1D, "Error 29 undefined");
			ht.Add(0x1E, "Error 30 undefined");
			ht.Add(0x1F, "Lambda 1 Sensor Voltage Low Error");
			ht.Add(0x20, "Lambda 1 Sensor Voltage High Error");
			ht.Add(0x21, "Battery Voltage Low Error");
			ht.Add(0x22, "Battery Voltage High Error");
			ht.Add(0x23, "LPG Temperature Voltage Low Error");
			ht.Add(0x24, "LPG Temperature Voltage High Error");
			ht.Add(0x25, "Rack Position Voltage Low Error");
			ht.Add(0x26, "Rack Position Voltage High Error");
			// Here 0x27 is Lambda 2 low, paired with 0x31 as Lambda 2 high; both are undefined in
			// the first table.
			ht.Add(0x27, "Lambda 2 Sensor Voltage Low Error");
			ht.Add(0x28, "Error 40 undefined");
			ht.Add(0x29, "External MAF/MAP Voltage Low Error");
			ht.Add(0x2A, "External MAF/MAP Voltage High Error");
			ht.Add(0x2B, "Vehicle Speed Low Error");
			ht.Add(0x2C, "Vehicle Speed High Error");
			// Codes 0x2D to 0x30 carry Speed/Frequency text where the first table says Load
			// Frequency.
			ht.Add(0x2D, "Speed/Frequency 1 Low Error");
			ht.Add(0x2E, "Speed/Frequency 1 High Error");
			ht.Add(0x2F, "Speed/Frequency 2 Low Error");		
			ht.Add(0x30, "Speed/Frequency 2 High Error");
			ht.Add(0x31, "Lambda 2 Sensor Voltage High Error");
			// Codes 0x32 to 0x35 add Speed/Frequency 3 and 4, which the first table lists as
			// undefined.
			ht.Add(0x32, "Speed/Frequency 3 Low Error");
			ht.Add(0x33, "Speed/Frequency 3 High Error");
			ht.Add(0x34, "Speed/Frequency 4 Low Error");
			ht.Add(0x35, "Speed/Frequency 4 High Error");
			ht.Add(0x36, "Error 54 undefined");
			ht.Add(0x37, "Error 55 undefined");
			ht.Add(0x38, "Error 56 undefined");
			ht.Add(0x39, "Error 57 undefined");
			ht.Add(0x3A, "Error 58 undefined");
			ht.Add(0x3B, "Error 59 undefined");
		}
		public override string FormattedValue(byte[] readArea, ref uint rawValue)
		{
			rawValue = RawValue(readArea);
			try
			{
				// Uses the same int cast and null-to-fallback path as rtErrorTable, so an unknown
				// code returns the same fallback text.
				return ht[(int)rawValue].ToString();
			}
			catch
			{
				return "Invalid rtErrorTable lookup!";
			}
		}
	}
}
