/*
 * Defines the Logged Error data type, which pairs each error code from 0 to 59 with the text shown
 * for it.
 */
namespace CalroRen
{
    public class bErrorTableV500 : WolfDataType
    {
        public bErrorTableV500()
        {
            Text = "Logged Error";
            // Code 0 means no error. Codes with no assigned meaning still get a numbered
            // "undefined" label, so every value from 0 through 59 has text.
            Add("No Error", 0);
            Add("Error 1 undefined", 1);
            Add("Error 2 undefined", 2);
            Add("Error 3 undefined", 3);
            Add("Error 4 undefined", 4);
            Add("Error 5 undefined", 5);
            Add("Error 6 undefined", 6);
            Add("Error 7 undefined", 7);
            Add("Error 8 undefined", 8);
            Add("Error 9 undefined", 9);
            Add("Error 10 undefined", 10);
            // Codes 11 to 13 cover signal noise, closed-loop trim and idle control faults, which
            // are not voltage or speed limits.
            Add("SYNC/REF Noise Error", 11);
            Add("Closed Loop Error (Trim Limit)", 12);
            Add("Idle Speed Control Error", 13);
            Add("Error 14 undefined", 14);
            Add("Error 15 undefined", 15);
            Add("Error 16 undefined", 16);
            Add("Error 17 undefined", 17);
            Add("Error 18 undefined", 18);
            Add("Error 19 undefined", 19);
            Add("Error 20 undefined", 20);
            // From 21 through 48 every Low code is odd, and except for code 39 its High partner is
            // the next even code.
            Add("Throttle Position Voltage Low Error", 21);
            Add("Throttle Position Voltage High Error", 22);
            Add("Internal MAF/MAP Voltage Low Error", 23);
            Add("Internal MAF/MAP Voltage High Error", 24);
            Add("Air Temperature Voltage Low Error", 25);
            Add("Air Temperature Voltage High Error", 26);
            Add("Engine Temperature Voltage Low Error", 27);
            Add("Engine Temperature Voltage High Error", 28);
            Add("Error 29 undefined", 29);
            Add("Error 30 undefined", 30);
            Add("Lambda 1 Sensor Voltage Low Error", 31);
            Add("Lambda 1 Sensor Voltage High Error", 32);
            Add("Battery Voltage Low Error", 33);
            Add("Battery Voltage High Error", 34);
            Add("LPG Temperature Voltage Low Error", 35);
            Add("LPG Temperature Voltage High Error", 36);
            Add("Rack Position Voltage Low Error", 37);
            Add("Rack Position Voltage High Error", 38);
            Add("Lambda 2 Sensor Voltage Low Error", 39);
            Add("Error 40 undefined", 40);
            Add("External MAF/MAP Voltage Low Error", 41);
            Add("External MAF/MAP Voltage High Error", 42);
            Add("Vehicle Speed Low Error", 43);
            Add("Vehicle Speed High Error", 44);
            Add("Speed/Frequency 1 Low Error", 45);
            Add("Speed/Frequency 1 High Error", 46);
            Add("Speed/Frequency 2 Low Error", 47);
            Add("Speed/Frequency 2 High Error", 48);
            Add("Lambda 2 Sensor Voltage High Error", 49);
            // Codes 50 to 53 reverse the pattern, with an even Low code followed by an odd High
            // code.
            Add("Speed/Frequency 3 Low Error", 50);
            Add("Speed/Frequency 3 High Error", 51);
            Add("Speed/Frequency 4 Low Error", 52);
            Add("Speed/Frequency 4 High Error", 53);
            Add("Error 54 undefined", 54);
            Add("Error 55 undefined", 55);
            Add("Error 56 undefined", 56);
            Add("Error 57 undefined", 57);
            Add("Error 58 undefined", 58);
            Add("Error 59 undefined", 59);
        }
    }
}
