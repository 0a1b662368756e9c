/*
 * Enumeration values for progress bar decimal places and display mode.
 */
#pragma warning disable 1591
namespace GALDALOR.Instruments.LGauge
{
	public enum Decimals
	{
		One,
		Two,
		Three,
	}
	
	public enum ProgressBarType
	{
		Percent,
		Value,
	}
}
#pragma warning restore 1591
