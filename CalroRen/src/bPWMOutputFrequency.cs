/*
 * Pulldown of 21 PWM frequencies, 5 Hz at index 0 up to 1200 Hz at index 20; the spacing is
 * uneven, so only the index is stored.
 */
namespace CalroRen
{
	/// <summary>
	/// Summary description for bPWMOutputFrequency.
	/// </summary>
	public class bPWMOutputFrequency:WolfDataType
	{
		public bPWMOutputFrequency()
		{
			this.Text="Frequency";
			this.Add("5 Hz",0);			// 0
			this.Add("10 Hz",1);
			this.Add("15 Hz",2);
			this.Add("20 Hz",3);
			this.Add("25 Hz",4);
			this.Add("30 Hz",5);		// 5
			this.Add("35 Hz",6);
			this.Add("40 Hz",7);
			this.Add("50 Hz",8);	
			this.Add("60 Hz",9);		
			this.Add("70 Hz",10);		// 10
			this.Add("80 Hz",11);
			this.Add("90 Hz",12);	
			this.Add("100 Hz",13);		
			this.Add("120 Hz",14);		// 14
			this.Add("150 Hz",15);
			this.Add("200 Hz",16);
			this.Add("300 Hz",17);
			this.Add("400 Hz",18);		// 18
			this.Add("600 Hz",19);		
			// Index 20 is Count-1: a shift increment stops here, while a single step past it wraps
			// back to 5 Hz.
			this.Add("1200 Hz",20);		//20
				
		}
	}
}
