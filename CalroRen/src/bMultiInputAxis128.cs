/*
 * Uses the same 43 sources and indices 0 to 42 as bMultiInputAxis, paired with the classes ending
 * in 128 where one is used; RPM, the temperatures, the lambda voltages and battery voltage use
 * differently named classes. Each object is kept only if it is a GridAxis or a WolfDataType, and a
 * matching FormatValue(byte) exposes it through AssociatedAxis or AssociatedDataType.
 */
namespace CalroRen
{
	public class bMultiInputAxis128:WolfDataType
	{
		public bMultiInputAxis128():base()
		{
			this.Text="Multi Input";
			// Each index appears once, so a raw value resolves to exactly one key.
			this.Add("None",0,new xAxis128());	// 0
			this.Add("Aux LS1",1,new xPM1024_128());
			this.Add("Aux LS2",2,new xPM1024_128());
			this.Add("Aux LS3",3,new xPM1024_128());
			this.Add("Aux LS4",4,new xPM1024_128());
			this.Add("Aux LS5",5,new xPM1024_128());
			this.Add("Aux LS6",6,new xPM1024_128());
			this.Add("Aux LS7",7,new xPM1024_128());
			this.Add("Aux HL1",8,new xPM1024_128());
			this.Add("Aux HL2",9,new xPM1024_128());
			this.Add("Aux HL3",10,new xPM1024_128());
			this.Add("Aux HL4",11,new xPM1024_128());
			this.Add("Aux HL5",12,new xPM1024_128());
			this.Add("Aux HL6",13,new xPM1024_128());
			this.Add("RPM",14,new xRPM()); //rpm
			// Load, Internal MAP, External MAP/MAF and Throttle Position share the Load class.
			this.Add("Load",15,new xLoad128());		
			this.Add("Boost",16,new xPsi128());	// 16
			this.Add("Vacuum",17,new xVac128());
			this.Add("Internal MAP",18,new xLoad128());
			this.Add("External MAP/MAF",19,new xLoad128());
			this.Add("Vehicle Speed",20,new xVSpeed128());
			this.Add("Throttle Position",21,new xLoad128());
			// Engine and air temperature get separate classes here rather than one shared class.
			this.Add("Engine Temperature",22,new xETemp());
			this.Add("Air Temperature",23,new xATemp());
			this.Add("Lambda 1 Voltage",24,new xAD5VoltTrim());
			this.Add("Lambda 1 AFR",25,new xLambda128());
			this.Add("Lambda 2 Voltage",26,new xAD5VoltTrim());
			this.Add("Lambda 2 AFR",27,new xLambda128()); 
			this.Add("Battery Voltage",28,new xBattV());
			this.Add("Injector 1 mS Delivered (No Transient)",29,new x32mS128());

			this.Add("Ignition Degrees Delivered",30,new xIgn128());
			this.Add("Injector 1 Duty Cycle",31,new x100Int128());
			this.Add("Trigger Noise Count",32,new x64Int128());
			this.Add("Engine Revolutions",33,new x320Int128());
			this.Add("Engine Running Time",34,new x320Int128());
			this.Add("Idle Speed Output",35,new x100Int128());
			this.Add("Boost Control Output",36,new x100Int128());
			this.Add("MultiController 1 Output",37,new x100Int128());
			this.Add("MultiController 2 Output",38,new x100Int128());
			this.Add("MultiController 3 Output",39,new x100Int128());
			this.Add("MultiController 4 Output",40,new x100Int128());
			this.Add("MultiController 5 Output",41,new x100Int128());
			this.Add("MultiController 6 Output",42,new x100Int128());  //42
		}
	}
}
