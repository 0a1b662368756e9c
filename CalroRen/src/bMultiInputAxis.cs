/*
 * Pulldown of 43 multi input sources, indices 0 to 42, each added with an object through the
 * three-argument Add, which keeps the entry only if that object is a GridAxis or a WolfDataType.
 * When FormatValue(byte) matches an index, that object becomes AssociatedAxis or
 * AssociatedDataType. Every entry gets a fresh instance, even where a class repeats.
 */
namespace CalroRen
{
	public class bMultiInputAxis:WolfDataType
	{
		public bMultiInputAxis():base()
		{
			this.Text="Multi Input";
			// Keys must be unique, since Hashtable.Add throws on a duplicate, and a raw index with
			// no entry formats as the marker text.
			this.Add("None",0,new xAxis32());	// 0
			this.Add("Aux LS1",1,new xPM1024_32());
			this.Add("Aux LS2",2,new xPM1024_32());
			this.Add("Aux LS3",3,new xPM1024_32());
			this.Add("Aux LS4",4,new xPM1024_32());
			this.Add("Aux LS5",5,new xPM1024_32());
			this.Add("Aux LS6",6,new xPM1024_32());
			this.Add("Aux LS7",7,new xPM1024_32());
			this.Add("Aux HL1",8,new xPM1024_32());
			this.Add("Aux HL2",9,new xPM1024_32());
			this.Add("Aux HL3",10,new xPM1024_32());
			this.Add("Aux HL4",11,new xPM1024_32());
			this.Add("Aux HL5",12,new xPM1024_32());
			this.Add("Aux HL6",13,new xPM1024_32());
			this.Add("RPM",14,new xRPM32()); //rpm
			this.Add("Load",15,new xLoad32());		
			this.Add("Boost",16,new xPsi32());	// 16
			this.Add("Vacuum",17,new xVac32());
			// Internal MAP, External MAP/MAF and Throttle Position reuse the Load class, each with
			// its own instance.
			this.Add("Internal MAP",18,new xLoad32());
			this.Add("External MAP/MAF",19,new xLoad32());
			this.Add("Vehicle Speed",20,new xVSpeed32());
			this.Add("Throttle Position",21,new xLoad32());
			this.Add("Engine Temperature",22,new xTemp32());
			this.Add("Air Temperature",23,new xTemp32());
			this.Add("Lambda 1 Voltage",24,new xAD5Volt32());
			this.Add("Lambda 1 AFR",25,new xLambda32());
			this.Add("Lambda 2 Voltage",26,new xAD5Volt32());
			this.Add("Lambda 2 AFR",27,new xLambda32()); 
			this.Add("Battery Voltage",28,new xBattVolt32());
			this.Add("Injector 1 mS Delivered (No Transient)",29,new x32mS32());

			this.Add("Ignition Degrees Delivered",30,new xIgn32());
			this.Add("Injector 1 Duty Cycle",31,new x100Int32());
			this.Add("Trigger Noise Count",32,new x64Int32());
			this.Add("Engine Revolutions",33,new x320Int32());
			
			this.Add("Engine Running Time",34,new x320Int32());
			this.Add("Idle Speed Output",35,new x100Int32());
			this.Add("Boost Control Output",36,new x100Int32());
			this.Add("MultiController 1 Output",37,new x100Int32());
			this.Add("MultiController 2 Output",38,new x100Int32());
			this.Add("MultiController 3 Output",39,new x100Int32());
			this.Add("MultiController 4 Output",40,new x100Int32());
			this.Add("MultiController 5 Output",41,new x100Int32());
			this.Add("MultiController 6 Output",42,new x100Int32());	//42
		}
	}
}
