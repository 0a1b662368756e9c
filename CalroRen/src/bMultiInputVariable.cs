/*
 * Pulldown of the same 43 multi input sources, each paired with the WolfDataType that converts
 * that source's value. A matching FormatValue(byte) sets AssociatedDataType to that entry's
 * instance, whose own FormatValue and VerifyValue then handle the value in the source's units.
 */
namespace CalroRen
{
	/// <summary>
	/// Contains Variables for all the Multi Input values
	/// </summary>
	public class bMultiInputVariable:WolfDataType
	{
		public bMultiInputVariable():base()
		{
			this.Text="Multi Input";
			this.Add("None",0,new bInteger());	// 0
			this.Add("Aux LS1",1,new bPM1024());
			this.Add("Aux LS2",2,new bPM1024());
			this.Add("Aux LS3",3,new bPM1024());
			this.Add("Aux LS4",4,new bPM1024());
			this.Add("Aux LS5",5,new bPM1024());
			this.Add("Aux LS6",6,new bPM1024());
			this.Add("Aux LS7",7,new bPM1024());
			this.Add("Aux HL1",8,new bPM1024());
			this.Add("Aux HL2",9,new bPM1024());
			this.Add("Aux HL3",10,new bPM1024());
			this.Add("Aux HL4",11,new bPM1024());
			this.Add("Aux HL5",12,new bPM1024());
			this.Add("Aux HL6",13,new bPM1024());
			// b25500RPM counts 100 RPM per raw step, so byte 35 formats as 3500.
			this.Add("RPM",14,new b25500RPM());
			this.Add("Load",15,new bPercent107());		
			this.Add("Boost",16,new bInt10psix2());	
			// bkPa and b255VSpeed add nothing to bInteger, so vacuum and vehicle speed show the
			// raw 0-255 value.
			this.Add("Vacuum",17,new bkPa());
			this.Add("Internal MAP",18,new bPercent107());
			this.Add("External MAP/MAF",19,new bPercent107());
			this.Add("Vehicle Speed",20,new b255VSpeed());	
			this.Add("Throttle Position",21,new bPercent107());
			this.Add("Engine Temperature",22,new bCPoint64());
			this.Add("Air Temperature",23,new bCPoint64());	
			this.Add("Lambda 1 Voltage",24,new bAD5Volt());
			this.Add("Lambda 1 AFR",25,new bLambda());
			this.Add("Lambda 2 Voltage",26,new bAD5Volt());
			this.Add("Lambda 2 AFR",27,new bLambda());
			this.Add("Battery Voltage",28,new bBatteryV());
			// b32mS counts 0.125 ms per step with one decimal, so byte 8 formats as 1.0.
			this.Add("Injector 1 mS Delivered (No Transient)",29,new b32mS());

			this.Add("Ignition Degrees Delivered",30,new bIgnDegrees());
			this.Add("Injector 1 Duty Cycle",31,new bPercent100());	
			// Trigger noise, revolutions and running time are plain bInteger values, like None.
			this.Add("Trigger Noise Count",32,new bInteger());
			this.Add("Engine Revolutions",33,new bInteger());
			this.Add("Engine Running Time",34,new bInteger());
			this.Add("Idle Speed Output",35,new bPercent100());
			this.Add("Boost Control Output",36,new bPercent100());
			this.Add("MultiController 1 Output",37,new bPercent100());
			this.Add("MultiController 2 Output",38,new bPercent100());
			this.Add("MultiController 3 Output",39,new bPercent100());
			this.Add("MultiController 4 Output",40,new bPercent100());
			this.Add("MultiController 5 Output",41,new bPercent100());
			this.Add("MultiController 6 Output",42,new bPercent100());	//42
		}
	}
}
