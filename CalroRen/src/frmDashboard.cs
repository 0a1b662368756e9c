/*
 * Builds a Windows Forms dashboard out of gauge, LED, label and numeric readout controls, and
 * holds single-bit masks for reading controller status bytes. The public constructor first creates
 * the controls, then hides the widgets a given unit type does not use. Two flags choose what to
 * hide: v5 and Calmetro. The form also keeps a reference to a grid form that callers supply
 * through the Grid property, and a lock object and refresh counter declared for use by other
 * members of the class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


using System.IO.Ports;

using GALDALOR.Instruments;
using GALDALOR.Instruments.AGauge;
using GALDALOR.Instruments.LGauge;
using GALDALOR.Instruments.NumericLed;

namespace CalroRen
{
	/// <summary>
	/// Summary description for Dashboard.
	/// </summary>
	public partial class frmDashboard : System.Windows.Forms.Form
	{
		//System status flags
		// Flag Outputs 1
		private const byte FO1_Aux1OutputOn = 0x01;
		/// <summary>
		/// Each mask sets exactly one bit, and together the eight masks from 0x01 to 0x80 cover the
		/// whole byte. So one status byte carries eight output states, and a single state is read
		/// by AND-ing the byte with its mask, for example 0xA5 &amp; 0x04 gives 0x04, meaning that
		/// bit is set.
		/// </summary>
		private const byte FO1_Aux2OutputOn = 0x02;
		private const byte FO1_Aux3OutputOn = 0x04;
		private const byte FO1_Aux4OutputOn = 0x08;
		private const byte FO1_Aux5OutputOn = 0x10;
		private const byte FO1_Aux6OutputOn = 0x20;
		private const byte FO1_Aux7OutputOn = 0x40;
		private const byte FO1_Aux8OutputOn = 0x80;

		// Flag Outputs 2
		private const byte FO2_FuelPumpOn = 0x01;			
		/// <summary>
		/// These masks share one byte with the four declared just below, so they use only the low
		/// four bits, 0x01 through 0x08.
		/// </summary>
		private const byte FO2_ThermoFanOn = 0x02;
		private const byte FO2_BoostCtrlValveOn = 0x04;
		private const byte FO2_IdleSpeedValveOn = 0x08;

		/// <summary>
		/// The upper four bits, 0x10 through 0x80, complete the second output byte. No two masks in
		/// this group share a bit.
		/// </summary>
		private const byte FO2_AFRCompResistorsOn = 0x10;
		private const byte FO2_AFRSensorOpen = 0x20;
		private const byte FO2_AFRSensorShort = 0x40;
		private const byte FO2_NotUsed4 = 0x80;

		//Status Flags Inputs 1
		private const byte FI1_Aux1InputOn = 0x01;
		/// <summary>
		/// The input byte follows the same one-bit-per-mask layout. Masks are defined for all eight
		/// bits, but the last two carry NotUsed names.
		/// </summary>
		private const byte FI1_Aux2InputOn = 0x02;
		private const byte FI1_Aux3InputOn = 0x04;
		private const byte FI1_Aux4InputOn = 0x08;
		private const byte FI1_AirConReqInputOn = 0x10;
		private const byte FI1_IgnitionSenseInputOn = 0x20;
		private const byte FI1_NotUsed2 = 0x40;
		private const byte FI1_NotUsed3 = 0x80;

		//General Flags 1
		private const byte F1_m_FuelPumpBootDone = 0x01;			
		/// <summary>
		/// No mask in this group is defined for bit 0x10, so that bit of the first general byte has
		/// no named meaning here.
		/// </summary>
		private const byte F1_m_DiagLightBootDone = 0x02;			
		private const byte F1_m_SecondarySetupIsActive = 0x04;
		private const byte F1_m_IgnitionSenseFail = 0x08;			
		private const byte F1_m_CaseTemperatureWarning = 0x20; 
		private const byte F1_m_FuelOn = 0x40; 
		private const byte F1_m_IgnitionOn = 0x80; 

		//General Flags 3
		private const byte F3_m_OverrunFuelCutOn = 0x08;
		/// <summary>
		/// Only bits 0x08 and 0x20 of the third general byte are named. Any other bit in that byte
		/// is not described by a constant in this class.
		/// </summary>
		private const byte F3_m_ClosedLoopOn = 0x20;

		//General Flags 8
		private const byte F8_m_TPosAutoSetupActive = 0x08;
		/// <summary>
		/// The eighth general byte has names only for bits 0x08 through 0x40. Its lowest three bits
		/// and its top bit have none.
		/// </summary>
		private const byte F8_m_IdleLockActive = 0x10;
		private const byte F8_m_FloodClearActive = 0x20;
		private const byte F8_m_IgnitionLockActive = 0x40;

		private object objLock = new object();	// the object used to prevent contention on data access
		private ulong refreshCounts = 0;
		
		/// <summary>
		/// The RPM dial is assembled from parts: a gauge, captions, an image collection, coloured
		/// annular bands, a needle, tick sets, a scale and a centre annular declared further down.
		/// Each part is a separate field so its settings can be changed on its own.
		/// </summary>
		private GALDALOR.Instruments.AGauge.AGauge RPM_aGauge1;
		private System.Windows.Forms.GroupBox groupBox1;
		private GALDALOR.Instruments.Common.Caption RPM_caption1;
		private GALDALOR.Instruments.Common.Caption RPM_caption2;
		private GALDALOR.Instruments.Common.ImageCollection RPM_ImageCollection1;
		private GALDALOR.Instruments.Common.Annular RPM_annularOrange;
		private GALDALOR.Instruments.Common.Annular RPM_annularRed;
		private GALDALOR.Instruments.AGauge.Needle RPM_needle1;
		private GALDALOR.Instruments.Common.AngularTick RPM_angularTick1;
		private GALDALOR.Instruments.Common.AngularTick RPM_angularTick2;
		private GALDALOR.Instruments.AGauge.AngularScale RPM_angularScale1;
		/// <summary>
		/// Every linear gauge on the dashboard follows the same pattern. A gauge gets a caption, a
		/// scale, a needle, two tick sets and background and foreground bands, and usually has a
		/// numeric LED readout next to it.
		/// </summary>
		private GALDALOR.Instruments.LGauge.LGauge Duty_lGauge1;
		private GALDALOR.Instruments.Common.Caption Duty_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale Duty_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle Duty_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick Duty_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick Duty_linearTick2;
		private GALDALOR.Instruments.LGauge.Band Duty_background_band1;
		private GALDALOR.Instruments.LGauge.Band Duty_foreground_band1;
		private GALDALOR.Instruments.NumericLed.NumericLed Duty_numericLed1;
		private GALDALOR.Instruments.NumericLed.NumericLed Load_numericLed1;
		private GALDALOR.Instruments.AGauge.AGauge Load_aGauge1;
		private GALDALOR.Instruments.Common.Caption Load_caption1;
		private GALDALOR.Instruments.Common.Caption Load_caption2;
		private GALDALOR.Instruments.AGauge.AngularScale Load_angularScale1;
		private GALDALOR.Instruments.Common.Annular Load_annular1;
		private GALDALOR.Instruments.Common.Annular Load_annular2;
		private GALDALOR.Instruments.AGauge.Needle Load_needle1;
		private GALDALOR.Instruments.Common.AngularTick Load_angularTick1;
		private GALDALOR.Instruments.Common.AngularTick Load_angularTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed Ign_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge Ign_lGauge1;
		private GALDALOR.Instruments.Common.Caption Ign_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale Ign_linearScale1;
		private GALDALOR.Instruments.LGauge.Band Ign_background_band1;
		private GALDALOR.Instruments.LGauge.Band Ign_foreground_band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle Ign_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick Ign_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick Ign_linearTick2;
		/// <summary>
		/// There are eight ignition LEDs and eight injector LEDs. The public constructor hides all
		/// sixteen, and their two labels, whenever v5 is false.
		/// </summary>
		private GALDALOR.Instruments.LED.LED Ignition1_led;
		private GALDALOR.Instruments.LED.LED Ignition2_led;
		private GALDALOR.Instruments.LED.LED Ignition3_led;
		private GALDALOR.Instruments.LED.LED Ignition4_led;
		private GALDALOR.Instruments.LED.LED Ignition5_led;
		private GALDALOR.Instruments.LED.LED Ignition6_led;
		private GALDALOR.Instruments.LED.LED Ignition7_led;
		private GALDALOR.Instruments.LED.LED Ignition8_led;
		private GALDALOR.Instruments.LED.LED Injector1_led;
		private GALDALOR.Instruments.LED.LED Injector2_led;
		private GALDALOR.Instruments.LED.LED Injector3_led;
		private GALDALOR.Instruments.LED.LED Injector4_led;
		private GALDALOR.Instruments.LED.LED Injector5_led;
		private GALDALOR.Instruments.LED.LED Injector6_led;
		private GALDALOR.Instruments.LED.LED Injector7_led;
		private GALDALOR.Instruments.LED.LED Injector8_led;
		/// <summary>
		/// This is a plain Windows Forms button, not an instrument control, placed beside the RPM
		/// gauge.
		/// </summary>
		private System.Windows.Forms.Button RPM_RevLimitIndicator_button1;
		private GALDALOR.Instruments.NumericLed.NumericLed AFR_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge AFR_lGauge1;
		private GALDALOR.Instruments.Common.Caption AFR_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale AFR_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle AFR_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick AFR_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick AFR_linearTick2;
		private GALDALOR.Instruments.LGauge.Band AFR_background_band1;
		private GALDALOR.Instruments.LGauge.Band AFR_background_band2;
		private GALDALOR.Instruments.LGauge.LGauge TPos_lGauge1;
		/// <summary>
		/// The AFR gauge has three background bands, where most gauges have one background and one
		/// foreground band.
		/// </summary>
		private GALDALOR.Instruments.LGauge.Band AFR_background_band3;
		private GALDALOR.Instruments.Common.Caption TPos_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale TPos_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle TPos_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick TPos_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick TPos_linearTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed TPos_numericLed1;
		private GALDALOR.Instruments.LGauge.Band TPos_background_band1;
		private GALDALOR.Instruments.LGauge.Band TPos_foreground_band1;
		private GALDALOR.Instruments.NumericLed.NumericLed EngineTemp_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge EngineTemp_lGauge1;
		private GALDALOR.Instruments.Common.Caption EngineTemp_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale EngineTemp_linearScale1;
		private GALDALOR.Instruments.LGauge.Band EngineTemp_background_band1;
		private GALDALOR.Instruments.LGauge.Band EngineTemp_foreground_band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle EngineTemp_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick EngineTemp_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick EngineTemp_linearTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed Enrich_numericLed1;
		private GALDALOR.Instruments.Common.Caption Enrich_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale Enrich_linearScale1;
		private GALDALOR.Instruments.LGauge.Band Enrich_background_band1;
		private GALDALOR.Instruments.LGauge.Band Enrich_foreground_band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle Enrich_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick Enrich_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick Enrich_linearTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed Inj_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge Inj_lGauge1;
		private GALDALOR.Instruments.Common.Caption Inj_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale Inj_linearScale1;
		private GALDALOR.Instruments.LGauge.Band Inj_background_band1;
		private GALDALOR.Instruments.LGauge.Band Inj_foreground_band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle Inj_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick Inj_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick Inj_linearTick2;
		/// <summary>
		/// Demo_label1 is declared here but is not shown or hidden by either constructor in this
		/// class.
		/// </summary>
		private System.Windows.Forms.Label Demo_label1;
		private System.Windows.Forms.Button Load_MaxIndicator_button1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button RPM_ShiftIndicator_button1;
		private GALDALOR.Instruments.NumericLed.NumericLed AirTemp_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge AirTemp_lGauge1;
		private GALDALOR.Instruments.Common.Caption AirTemp_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale AirTemp_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle AirTemp_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick AirTemp_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick AirTemp_linearTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed BattV_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge BattV_lGauge1;
		private GALDALOR.Instruments.Common.Caption BattV_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale BattV_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle BattV_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick BattV_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick BattV_linearTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed VacBoost_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge VacBoost_lGauge1;
		private GALDALOR.Instruments.Common.Caption VacBoost_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale VacBoost_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle VacBoost_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick VacBoost_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick VacBoost_linearTick2;
		private GALDALOR.Instruments.NumericLed.NumericLed OxyV_numericLed1;
		private GALDALOR.Instruments.NumericLed.NumericLed Idle_numericLed1;
		private GALDALOR.Instruments.LGauge.LGauge Idle_lGauge1;
		private GALDALOR.Instruments.Common.Caption Idle_caption1;
		private GALDALOR.Instruments.LGauge.LinearScale Idle_linearScale1;
		private GALDALOR.Instruments.LGauge.LinearNeedle Idle_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick Idle_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick Idle_linearTick2;
		private GALDALOR.Instruments.LGauge.LGauge OxyV_lGauge1;
		private GALDALOR.Instruments.LGauge.LinearScale OxyV_linearScale1;
		private GALDALOR.Instruments.LGauge.Band OxyV_band1;
		private GALDALOR.Instruments.LGauge.Band OxyV_band2;
		private GALDALOR.Instruments.LGauge.LinearNeedle OxyV_linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick OxyV_linearTick1;
		private GALDALOR.Instruments.LGauge.LinearTick OxyV_linearTick2;
		private GALDALOR.Instruments.LGauge.Band AirTemp_background_band1;
		private GALDALOR.Instruments.LGauge.Band AirTemp_foreground_band1;
		private GALDALOR.Instruments.LGauge.Band BattV_background_band1;
		private GALDALOR.Instruments.LGauge.Band BattV_foreground_band1;
		private GALDALOR.Instruments.LGauge.Band VacBoost_background_band1;
		private GALDALOR.Instruments.LGauge.Band VacBoost_foreground_band1;
		private GALDALOR.Instruments.LGauge.Band Idle_background_band1;
		private GALDALOR.Instruments.LGauge.Band Idle_foreground_band1;
		private GALDALOR.Instruments.Common.Caption OxyV_caption1;
		/// <summary>
		/// The OxyV gauge uses three bands without the background and foreground split used by most
		/// other linear gauges.
		/// </summary>
		private GALDALOR.Instruments.LGauge.Band OxyV_band3;

		#region private declarations
		/// <summary>
		/// This stays null unless something assigns a container. Dispose checks for null before
		/// disposing it, so a form that never gets a container still closes without error.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// This constructor only creates the controls and hides nothing, so every v5-only widget
		/// stays visible. It is private, so code outside this class must use the three-argument
		/// constructor.
		/// </summary>
		private frmDashboard()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// The getter and setter pass straight through to g, with no null check and no event. The
		/// form never creates the grid form itself, so g stays null until a caller assigns it.
		/// </summary>
		public frmGrid Grid
		{
			get { return g; }
			set { g = value; }
		}

		/// <summary>
		/// v5 selects the full set of outputs. Calmetro only has an effect when v5 is false,
		/// because its check sits inside the !v5 block. For a v5 unit, passing true for Calmetro
		/// changes nothing.
		/// </summary>
		public frmDashboard(bool v5, bool Calmetro, bool DieselGas)
		{
			// This call runs before any Visible change. The controls hidden below must already
			// exist when their properties are set.
			InitializeComponent();
			
			// Hide V5 Only stuff
			if (!v5)
			{
				// The speed readout and its label are hidden as a pair, so no label is left
				// without its value.
				VehicleSpeed_numericLed1.Visible = false;
				labelSpeed.Visible = false;
				// Each aux high/low channel has two LEDs, low and high. Six channels give twelve
				// LEDs, which are hidden here with their shared label.
				labelAuxHL.Visible = false;
				AuxHL6_low_led.Visible = false;
				AuxHL5_low_led.Visible = false;
				AuxHL4_low_led.Visible = false;
				AuxHL3_low_led.Visible = false;
				AuxHL2_low_led.Visible = false;
				AuxHL1_low_led.Visible = false;
				AuxHL6_high_led.Visible = false;
				AuxHL5_high_led.Visible = false;
				AuxHL4_high_led.Visible = false;
				AuxHL3_high_led.Visible = false;
				AuxHL2_high_led.Visible = false;
				AuxHL1_high_led.Visible = false;
				// Only aux low-side LEDs 6 to 8 are hidden at this point. LEDs 1 to 5 are left for
				// the Calmetro check below.
				AuxLS8_led.Visible = false;
				AuxLS7_led.Visible = false;
				AuxLS6_led.Visible = false;
				labelInj.Visible = false;
				Injector8_led.Visible = false;
				Injector7_led.Visible = false;
				Injector6_led.Visible = false;
				Injector5_led.Visible = false;
				Injector4_led.Visible = false;
				Injector3_led.Visible = false;
				Injector2_led.Visible = false;
				Injector1_led.Visible = false;
				labelIgn.Visible = false;
				Ignition8_led.Visible = false;
				Ignition7_led.Visible = false;
				Ignition6_led.Visible = false;
				Ignition5_led.Visible = false;
				Ignition4_led.Visible = false;
				Ignition3_led.Visible = false;
				Ignition2_led.Visible = false;
				Ignition1_led.Visible = false;

				// hide other widgets that Calmetro doesn't use
				if (Calmetro)
				{
					// This runs only when both Calmetro is true and v5 is false. It also hides aux
					// lights 1 to 5, the boost PWM readout, the AFR gauge and its readout, and the
					// aux labels. Together with the block above, every aux low-side light is then
					// hidden.
					labelAuxLS.Visible = false;
					AuxLS5_led.Visible = false;
					AuxLS4_led.Visible = false;
					AuxLS3_led.Visible = false;
					AuxLS2_led.Visible = false;
					AuxLS1_led.Visible = false;
					// Also not used by Calmetro
					BoostPWM_label1.Visible = false;
					BoostPWM_numericLed1.Visible = false;
					AFR_lGauge1.Visible = false;	// AFR instruments are not used by Calmetro
					AFR_numericLed1.Visible = false;
					// All eight aux labels are hidden, including 6 to 8, whose LEDs were already
					// hidden in the outer block. The label for LEDs 6 to 8 therefore stays visible
					// only when Calmetro is false.
					Aux1LED_label1.Visible = false;
					Aux2LED_label1.Visible = false;
					Aux3LED_label1.Visible = false;
					Aux4LED_label1.Visible = false;
					Aux5LED_label1.Visible = false;
					Aux6LED_label1.Visible = false;
					Aux7LED_label1.Visible = false;
					Aux8LED_label1.Visible = false;
				}
			}
		}

		/// <summary>
		/// This follows the usual Windows Forms dispose pattern. Components are released only when
		/// disposing is true, meaning a call from Dispose() and not from a finalizer. base.Dispose
		/// runs in both cases, so the form's own handle and child controls are always released.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Clean up any resources being used.
			if( disposing )
			{
				// A null components field is skipped here, and base.Dispose still runs below.
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// These fields come after the constructor, but in C# fields may be declared anywhere in a
		/// class. Their place in the file does not affect when they are assigned, and the
		/// constructor above can use them.
		/// </summary>
		private System.Windows.Forms.Label BoostPWM_label1;
		private System.Windows.Forms.Label Noise_label1;
		private System.Windows.Forms.Label SyncX_label1;
		private System.Windows.Forms.Label SyncE_label1;
		private System.Windows.Forms.Label CLoop_label1;
		private GALDALOR.Instruments.NumericLed.NumericLed Noise_numericLed1;
		private GALDALOR.Instruments.NumericLed.NumericLed SyncX_numericLed1;
		private GALDALOR.Instruments.NumericLed.NumericLed SyncE_numericLed1;
		private GALDALOR.Instruments.NumericLed.NumericLed BoostPWM_numericLed1;
		private GALDALOR.Instruments.LED.LED AirConRequest_led1;
		private System.Windows.Forms.Label AirConRequest_label1;
		private System.Windows.Forms.Label Aux1LED_label1;
		private System.Windows.Forms.Label Aux3LED_label1;
		private System.Windows.Forms.Label Aux4LED_label1;
		private System.Windows.Forms.Label Aux5LED_label1;
		private GALDALOR.Instruments.NumericLed.NumericLed ClosedLoopMode_numericLed1;
		/// <summary>
		/// The RPM and Load dials each have a grey centre annular. These are declared apart from
		/// the other annular parts of those dials.
		/// </summary>
		private GALDALOR.Instruments.Common.Annular RPM_annularCentreGrey;
		private GALDALOR.Instruments.Common.Annular Load_annularCentreGrey;
		private System.Windows.Forms.Label Aux2LED_label1;
		private System.Windows.Forms.Label Aux6LED_label1;
		private System.Windows.Forms.Label Aux7LED_label1;
		private System.Windows.Forms.Label Aux8LED_label1;
		/// <summary>
		/// The vehicle speed readout is one of the v5-only widgets hidden by the public constructor
		/// when v5 is false.
		/// </summary>
		private GALDALOR.Instruments.NumericLed.NumericLed VehicleSpeed_numericLed1;
		private System.Windows.Forms.Label Overrun_label1;
		private System.Windows.Forms.Label IdleLock_label1;
		private System.Windows.Forms.Label IgnLock_label1;
		private System.Windows.Forms.Label FloodClear_label1;
		private System.Windows.Forms.Label FuelPumpIndicator_label;
		private System.Windows.Forms.Label FanIndicator_label;
		/// <summary>
		/// Of these eight aux low-side LEDs, the constructor hides 6 to 8 for any unit that is not
		/// v5. It hides 1 to 5 only when Calmetro is also set.
		/// </summary>
		private GALDALOR.Instruments.LED.LED AuxLS8_led;
		private GALDALOR.Instruments.LED.LED AuxLS7_led;
		private GALDALOR.Instruments.LED.LED AuxLS6_led;
		private GALDALOR.Instruments.LED.LED AuxLS5_led;
		private GALDALOR.Instruments.LED.LED AuxLS4_led;
		private GALDALOR.Instruments.LED.LED AuxLS3_led;
		private GALDALOR.Instruments.LED.LED AuxLS2_led;
		private GALDALOR.Instruments.LED.LED AuxLS1_led;
		private GALDALOR.Instruments.LED.LED AuxHL6_high_led;
		private GALDALOR.Instruments.LED.LED AuxHL6_low_led;
		private GALDALOR.Instruments.LED.LED AuxHL5_high_led;
		private GALDALOR.Instruments.LED.LED AuxHL4_high_led;
		private GALDALOR.Instruments.LED.LED AuxHL3_high_led;
		private GALDALOR.Instruments.LED.LED AuxHL2_high_led;
		private GALDALOR.Instruments.LED.LED AuxHL1_high_led;
		private GALDALOR.Instruments.LED.LED AuxHL5_low_led;
		private GALDALOR.Instruments.LED.LED AuxHL4_low_led;
		private GALDALOR.Instruments.LED.LED AuxHL3_low_led;
		private GALDALOR.Instruments.LED.LED AuxHL2_low_led;
		private GALDALOR.Instruments.LED.LED AuxHL1_low_led;
		private System.Windows.Forms.Label DutyMax_label1;
		private System.Windows.Forms.Label labelSpeed;
		private System.Windows.Forms.Label labelEnrich;
		private System.Windows.Forms.Label labelInj;
		private System.Windows.Forms.Label labelIgn;
		private System.Windows.Forms.Label labelAuxLS;
		private System.Windows.Forms.Label labelAuxHL;
		private GALDALOR.Instruments.NumericLed.NumericLed RPM_numericLed1;
		private System.Windows.Forms.Label SecondaryActive_label1;
		private System.Windows.Forms.Label CaseTemperature_label1;
		private GALDALOR.Instruments.LED.LED IgnitionInputActive_led1;
		private System.Windows.Forms.Label IgnitionInputActive_label1;
		/// <summary>
		/// This is the backing field for Grid. Nothing else in this class assigns it, so it holds
		/// whatever the caller last set, or null.
		/// </summary>
		private frmGrid g;
	}
}
