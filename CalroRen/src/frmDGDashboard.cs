/*
 * Displays engine readings on a single panel of two dials (rpm and load), eleven vertical bar
 * gauges, digit displays and on/off LEDs. The constructor builds every control once. After that
 * the owner calls UpdateTach to place the rpm shift zones and set the dial's end, RefreshDash once
 * for each new RTDValues set, and SetColours to change theme. RefreshDash reads each value once.
 * It sends a range-limited copy to a needle and a growing bar wherever the code limits it, and the
 * raw value to the matching digit display. It masks the flag bytes with the bit constants below to
 * switch the LEDs. The controls are the only state the three methods share; RefreshDash holds
 * objLock while it writes, while UpdateTach and SetColours do not take it.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace CalroRen {
/// <summary>
/// Borderless dashboard form. It is filled by RefreshDash, the tachometer zones are set by
/// UpdateTach, and the theme is switched by SetColours.
/// </summary>
public class frmDGDashboard : Form {
    /// <summary>
    /// Bit masks for the first output flags byte from the readings; bit n is 1 &lt;&lt; n.
    /// </summary>
    const Byte FO1_Aux1OutputOn = 1;
    /// <summary>
    /// Each mask isolates one bit, so outp &amp; mask gives either 0 or the mask's own value. For
    /// example, a flags byte of 5 gives 1 for Aux1, 0 for Aux2 and 4 for Aux3.
    /// </summary>
    const Byte FO1_Aux2OutputOn = 2;
    const Byte FO1_Aux3OutputOn = 4;
    const Byte FO1_Aux4OutputOn = 8;
    const Byte FO1_Aux5OutputOn = 16;
    const Byte FO1_NotUsed1 = 32;
    const Byte FO1_NotUsed2 = 64;
    const Byte FO1_NotUsed3 = 128;

    /// <summary>
    /// Bit masks for the second output flags byte.
    /// </summary>
    const Byte FO2_FuelPumpOn = 1;
    /// <summary>
    /// Values run 1, 2, 4 up to 128 with one bit each, so no two masks overlap and any of them can
    /// be ORed together safely.
    /// </summary>
    const Byte FO2_ThermoFanOn = 2;
    const Byte FO2_BoostCtrlValveOn = 4;
    const Byte FO2_IdleSpeedValveOn = 8;
    const Byte FO2_AFRCompResistorsOn = 16;
    const Byte FO2_AFRSensorOpen = 32;
    const Byte FO2_AFRSensorShort = 64;
    const Byte FO2_NotUsed4 = 128;

    /// <summary>
    /// Bit masks for the first input flags byte.
    /// </summary>
    const Byte FI1_Aux1InputOn = 1;
    /// <summary>
    /// In the inputs byte the air-con request is bit 4 (value 16), the only input bit RefreshDash
    /// tests.
    /// </summary>
    const Byte FI1_Aux2InputOn = 2;
    const Byte FI1_Aux3InputOn = 4;
    const Byte FI1_Aux4InputOn = 8;
    const Byte FI1_AirConReqInputOn = 16;
    const Byte FI1_IgnitionSenseInputOn = 32;
    const Byte FI1_NotUsed2 = 64;
    const Byte FI1_NotUsed3 = 128;

#region Dashboard Controls
    /// <summary>
    /// The rpm dial's scale runs in thousands of rpm, and UpdateTach sets its end; the designer
    /// leaves the maximum at the library default.
    /// </summary>
    private GALDALOR.Instruments.AGauge.AGauge RPM_aGauge1;
    private System.Windows.Forms.GroupBox groupBox1;
    private GALDALOR.Instruments.NumericLed.NumericLed RPM_numericLed1;
    private GALDALOR.Instruments.Common.Caption RPM_caption1;
    private GALDALOR.Instruments.Common.Caption RPM_caption2;
    /// <summary>
    /// The image collection is loaded from the form's resources. Despite its prefix, it is assigned
    /// as Images to the load dial, the bar gauges and the LEDs, but not to the rpm dial.
    /// </summary>
    private GALDALOR.Instruments.Common.ImageCollection RPM_ImageCollection1;
    /// <summary>
    /// UpdateTach rewrites the start and stop of both shift zones. Until it is called, the designer
    /// values apply: orange from 7.5 to 8 and red from 8.
    /// </summary>
    private GALDALOR.Instruments.Common.Annular RPM_annularOrange;
    private GALDALOR.Instruments.Common.Annular RPM_annularRed;
    /// <summary>
    /// The needle receives rpm divided by 1000 from RefreshDash, so it uses the same thousands
    /// units as the dial's ticks.
    /// </summary>
    private GALDALOR.Instruments.AGauge.Needle RPM_needle1;
    private GALDALOR.Instruments.Common.AngularTick RPM_angularTick1;
    private GALDALOR.Instruments.Common.AngularTick RPM_angularTick2;
    private GALDALOR.Instruments.AGauge.AngularScale RPM_angularScale1;
    private GALDALOR.Instruments.LGauge.LGauge Duty_lGauge1;
    private GALDALOR.Instruments.Common.Caption Duty_caption1;
    private GALDALOR.Instruments.LGauge.LinearScale Duty_linearScale1;
    private GALDALOR.Instruments.LGauge.LinearNeedle Duty_linearNeedle1;
    private GALDALOR.Instruments.LGauge.LinearTick Duty_linearTick1;
    private GALDALOR.Instruments.LGauge.LinearTick Duty_linearTick2;
    /// <summary>
    /// Each bar gauge pairs a grey background band across the whole scale with a foreground band
    /// from the scale minimum up to the current reading. RefreshDash moves only the foreground
    /// band's StopValue, and sometimes its colour.
    /// </summary>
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
    /// The rev-limit button starts hidden at the same point (52, 40) as RPM_ShiftIndicator_button1,
    /// so showing both at once would stack them.
    /// </summary>
    private System.Windows.Forms.Button RPM_RevLimitIndicator_button1;
    private GALDALOR.Instruments.NumericLed.NumericLed AFR_numericLed1;
    private GALDALOR.Instruments.LGauge.LGauge TPos_lGauge1;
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
    private GALDALOR.Instruments.LGauge.LGauge Enrich_lGauge1;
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
    private System.Windows.Forms.Label Demo_label1;
    /// <summary>
    /// This is the only indicator button whose visibility RefreshDash changes.
    /// </summary>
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
    /// <summary>
    /// Unlike the other bar gauges, the oxygen gauge has three fixed coloured bands (crimson 0 to
    /// 0.35, brown-orange 0.35 to 0.65, green 0.65 to 1) and no moving band, so only its needle
    /// follows the reading.
    /// </summary>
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
    private GALDALOR.Instruments.LGauge.Band OxyV_band3;
    private System.Windows.Forms.Label Noise_label1;
    private System.Windows.Forms.Label SyncX_label1;
    private System.Windows.Forms.Label SyncE_label1;
    private System.Windows.Forms.Label BoostPWM_label1;
    private System.Windows.Forms.Label CLoop_label1;
    /// <summary>
    /// The bottom row of digit displays shows counters and flag values straight from the readings,
    /// with no gauge, scaling or clamping.
    /// </summary>
    private GALDALOR.Instruments.NumericLed.NumericLed Noise_numericLed1;
    private GALDALOR.Instruments.NumericLed.NumericLed SyncX_numericLed1;
    private GALDALOR.Instruments.NumericLed.NumericLed SyncE_numericLed1;
    private GALDALOR.Instruments.NumericLed.NumericLed BoostPWM_numericLed1;
    private System.Windows.Forms.Label FuelPump_label1;
    /// <summary>
    /// An LED is lit by any non-zero Value; RefreshDash passes it a masked flag bit.
    /// </summary>
    private GALDALOR.Instruments.LED.LED FuelPump_led1;
    private System.Windows.Forms.Label Fan_label1;
    private GALDALOR.Instruments.LED.LED Fan_led1;
    private GALDALOR.Instruments.LED.LED AirConRequest_led1;
    private System.Windows.Forms.Label AirConRequest_label1;
    /// <summary>
    /// The label carries no text. It covers the 80x28 area at (120, 628), to the right of the A/C
    /// pair and above the counter labels, so no gap shows there.
    /// </summary>
    private System.Windows.Forms.Label BlackFill_label1;
    private GALDALOR.Instruments.LED.LED Aux1LED_led1;
    private System.Windows.Forms.Label Aux1LED_label1;
    private System.Windows.Forms.Label Aux2LED_label1;
    private System.Windows.Forms.Label Aux3LED_label1;
    private System.Windows.Forms.Label Aux4LED_label1;
    private System.Windows.Forms.Label Aux5LED_label1;
    private GALDALOR.Instruments.LED.LED Aux2LED_led1;
    private GALDALOR.Instruments.LED.LED Aux3LED_led1;
    private GALDALOR.Instruments.LED.LED Aux4LED_led1;
    private GALDALOR.Instruments.LED.LED Aux5LED_led1;
    /// <summary>
    /// Set by the owner through Grid; nothing in this form reads it.
    /// </summary>
    private frmGrid g;          //not for dash edit; this is for backend use
    public frmGrid Grid { get { return g; } set { g = value; } }
    /// <summary>
    /// Shows ClosedLoopFlags1 as one number rather than as separate bits.
    /// </summary>
    private GALDALOR.Instruments.NumericLed.NumericLed ClosedLoopMode_numericLed1;
    private GALDALOR.Instruments.Common.Annular RPM_annularCentreGrey;
    private GALDALOR.Instruments.Common.Annular Load_annularCentreGrey;
    #endregion // Ddshboard Controls

    /// <summary>
    /// Signature for calling RefreshDash, e.g. through Control.Invoke from another thread.
    /// </summary>
    public delegate void RefreshDashDelegate(RTDValues rtd);

    /// <summary>
    /// InitializeComponent never assigns this container, so it stays null and Dispose only passes
    /// through to the base class.
    /// </summary>
    System.ComponentModel.Container components = null;
    
    // Instance Variables
    object objLock = new Object();

    // Instance Methods

    // Constructor
    public frmDGDashboard() {
        // Every gauge object exists only after this call, and RefreshDash, UpdateTach and
        // SetColours all dereference them.
        InitializeComponent();
    }

    /// <summary>
    /// Disposes the designer container when disposing.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds every gauge and places it in a 200x692 client area. Each band, needle and tick range
    /// set here must stay matched to its scale limits, because RefreshDash clamps to those same
    /// limits.
    /// </summary>
    private void InitializeComponent() {
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmDGDashboard));
        RPM_aGauge1 = new GALDALOR.Instruments.AGauge.AGauge();
        RPM_caption1 = new GALDALOR.Instruments.Common.Caption();
        RPM_caption2 = new GALDALOR.Instruments.Common.Caption();
        RPM_angularScale1 = new GALDALOR.Instruments.AGauge.AngularScale();
        RPM_annularOrange = new GALDALOR.Instruments.Common.Annular();
        RPM_annularRed = new GALDALOR.Instruments.Common.Annular();
        RPM_annularCentreGrey = new GALDALOR.Instruments.Common.Annular();
        RPM_needle1 = new GALDALOR.Instruments.AGauge.Needle();
        RPM_angularTick1 = new GALDALOR.Instruments.Common.AngularTick();
        RPM_angularTick2 = new GALDALOR.Instruments.Common.AngularTick();
        RPM_ImageCollection1 = new GALDALOR.Instruments.Common.ImageCollection();
        groupBox1 = new System.Windows.Forms.GroupBox();
        RPM_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Duty_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        Duty_caption1 = new GALDALOR.Instruments.Common.Caption();
        Duty_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        Duty_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        Duty_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        Duty_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        Duty_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        Duty_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        Duty_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Load_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Load_aGauge1 = new GALDALOR.Instruments.AGauge.AGauge();
        Load_caption1 = new GALDALOR.Instruments.Common.Caption();
        Load_caption2 = new GALDALOR.Instruments.Common.Caption();
        Load_angularScale1 = new GALDALOR.Instruments.AGauge.AngularScale();
        Load_annular1 = new GALDALOR.Instruments.Common.Annular();
        Load_annular2 = new GALDALOR.Instruments.Common.Annular();
        Load_annularCentreGrey = new GALDALOR.Instruments.Common.Annular();
        Load_needle1 = new GALDALOR.Instruments.AGauge.Needle();
        Load_angularTick1 = new GALDALOR.Instruments.Common.AngularTick();
        Load_angularTick2 = new GALDALOR.Instruments.Common.AngularTick();
        Ign_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Ign_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        Ign_caption1 = new GALDALOR.Instruments.Common.Caption();
        Ign_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        Ign_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        Ign_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        Ign_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        Ign_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        Ign_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        RPM_RevLimitIndicator_button1 = new System.Windows.Forms.Button();
        AFR_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        TPos_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        TPos_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        TPos_caption1 = new GALDALOR.Instruments.Common.Caption();
        TPos_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        TPos_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        TPos_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        TPos_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        TPos_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        TPos_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        EngineTemp_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        EngineTemp_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        EngineTemp_caption1 = new GALDALOR.Instruments.Common.Caption();
        EngineTemp_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        EngineTemp_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        EngineTemp_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        EngineTemp_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        EngineTemp_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        EngineTemp_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        Enrich_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Enrich_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        Enrich_caption1 = new GALDALOR.Instruments.Common.Caption();
        Enrich_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        Enrich_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        Enrich_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        Enrich_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        Enrich_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        Enrich_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        Inj_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Inj_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        Inj_caption1 = new GALDALOR.Instruments.Common.Caption();
        Inj_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        Inj_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        Inj_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        Inj_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        Inj_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        Inj_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        Demo_label1 = new System.Windows.Forms.Label();
        Load_MaxIndicator_button1 = new System.Windows.Forms.Button();
        groupBox2 = new System.Windows.Forms.GroupBox();
        RPM_ShiftIndicator_button1 = new System.Windows.Forms.Button();
        AirTemp_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        AirTemp_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        AirTemp_caption1 = new GALDALOR.Instruments.Common.Caption();
        AirTemp_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        AirTemp_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        AirTemp_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        AirTemp_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        AirTemp_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        AirTemp_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        BattV_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        BattV_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        BattV_caption1 = new GALDALOR.Instruments.Common.Caption();
        BattV_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        BattV_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        BattV_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        BattV_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        BattV_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        BattV_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        VacBoost_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        VacBoost_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        VacBoost_caption1 = new GALDALOR.Instruments.Common.Caption();
        VacBoost_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        VacBoost_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        VacBoost_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        VacBoost_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        VacBoost_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        VacBoost_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        OxyV_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Idle_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        Idle_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        Idle_caption1 = new GALDALOR.Instruments.Common.Caption();
        Idle_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        Idle_background_band1 = new GALDALOR.Instruments.LGauge.Band();
        Idle_foreground_band1 = new GALDALOR.Instruments.LGauge.Band();
        Idle_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        Idle_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        Idle_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        OxyV_lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
        OxyV_caption1 = new GALDALOR.Instruments.Common.Caption();
        OxyV_linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
        OxyV_band1 = new GALDALOR.Instruments.LGauge.Band();
        OxyV_band2 = new GALDALOR.Instruments.LGauge.Band();
        OxyV_band3 = new GALDALOR.Instruments.LGauge.Band();
        OxyV_linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
        OxyV_linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
        OxyV_linearTick2 = new GALDALOR.Instruments.LGauge.LinearTick();
        Aux1LED_led1 = new GALDALOR.Instruments.LED.LED();
        Aux1LED_label1 = new System.Windows.Forms.Label();
        Aux2LED_label1 = new System.Windows.Forms.Label();
        Aux3LED_label1 = new System.Windows.Forms.Label();
        Aux4LED_label1 = new System.Windows.Forms.Label();
        Aux5LED_label1 = new System.Windows.Forms.Label();
        Noise_label1 = new System.Windows.Forms.Label();
        SyncX_label1 = new System.Windows.Forms.Label();
        SyncE_label1 = new System.Windows.Forms.Label();
        BoostPWM_label1 = new System.Windows.Forms.Label();
        CLoop_label1 = new System.Windows.Forms.Label();
        Noise_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        SyncX_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        SyncE_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        BoostPWM_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        ClosedLoopMode_numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
        FuelPump_label1 = new System.Windows.Forms.Label();
        FuelPump_led1 = new GALDALOR.Instruments.LED.LED();
        Fan_label1 = new System.Windows.Forms.Label();
        Fan_led1 = new GALDALOR.Instruments.LED.LED();
        AirConRequest_led1 = new GALDALOR.Instruments.LED.LED();
        AirConRequest_label1 = new System.Windows.Forms.Label();
        Aux2LED_led1 = new GALDALOR.Instruments.LED.LED();
        Aux3LED_led1 = new GALDALOR.Instruments.LED.LED();
        Aux4LED_led1 = new GALDALOR.Instruments.LED.LED();
        Aux5LED_led1 = new GALDALOR.Instruments.LED.LED();
        BlackFill_label1 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(RPM_aGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Duty_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Load_aGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Ign_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(TPos_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(EngineTemp_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Enrich_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Inj_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(AirTemp_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(BattV_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(VacBoost_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Idle_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(OxyV_lGauge1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Aux1LED_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(FuelPump_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Fan_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(AirConRequest_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Aux2LED_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Aux3LED_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Aux4LED_led1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(Aux5LED_led1)).BeginInit();
        this.SuspendLayout();
        // 
        // RPM_aGauge1
        // 
        this.RPM_aGauge1.AntiAlias = true;
        this.RPM_aGauge1.BackColor = System.Drawing.Color.Black;
        this.RPM_aGauge1.Captions.Add(this.RPM_caption1);
        this.RPM_aGauge1.Captions.Add(this.RPM_caption2);
        this.RPM_aGauge1.Location = new System.Drawing.Point(0, 4);
        this.RPM_aGauge1.Name = "RPM_aGauge1";
        this.RPM_aGauge1.Scales.Add(this.RPM_angularScale1);
        this.RPM_aGauge1.Size = new System.Drawing.Size(160, 160);
        this.RPM_aGauge1.TabIndex = 1;
        // 
        // RPM_caption1
        // 
        this.RPM_caption1.CaptionAntiAlias = true;
        this.RPM_caption1.Color = System.Drawing.Color.White;
        this.RPM_caption1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.RPM_caption1.MultilineSpacing = 0F;
        this.RPM_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0.25F, false, false);
        this.RPM_caption1.Text = "RPM";
        // 
        // RPM_caption2
        // 
        this.RPM_caption2.CaptionAntiAlias = true;
        this.RPM_caption2.Color = System.Drawing.Color.White;
        this.RPM_caption2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.RPM_caption2.MultilineSpacing = 0F;
        this.RPM_caption2.Position = new GALDALOR.Instruments.Common.PointFF(0F, -0.25F, false, true);
        this.RPM_caption2.Text = "x 1000";
        // 
        // RPM_angularScale1
        // 
        this.RPM_angularScale1.Annulars.Add(this.RPM_annularOrange);
        this.RPM_angularScale1.Annulars.Add(this.RPM_annularRed);
        this.RPM_angularScale1.Annulars.Add(this.RPM_annularCentreGrey);
        this.RPM_angularScale1.Needles.Add(this.RPM_needle1);
        this.RPM_angularScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
        this.RPM_angularScale1.StartAngle = 230F;
        this.RPM_angularScale1.StopAngle = 130F;
        this.RPM_angularScale1.Ticks.Add(this.RPM_angularTick1);
        this.RPM_angularScale1.Ticks.Add(this.RPM_angularTick2);
        // 
        // RPM_annularOrange
        // 
        this.RPM_annularOrange.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
        this.RPM_annularOrange.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.RPM_annularOrange.InnerRadius = 1.076F;
        this.RPM_annularOrange.OuterRadius = 1.205F;
        this.RPM_annularOrange.StartValue = 7.5D;
        this.RPM_annularOrange.StopValue = 8D;
        // 
        // RPM_annularRed
        // 
        this.RPM_annularRed.BackColor = System.Drawing.Color.Red;
        this.RPM_annularRed.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.RPM_annularRed.InnerRadius = 1.076F;
        this.RPM_annularRed.OuterRadius = 1.205F;
        this.RPM_annularRed.StartValue = 8D;
        // 
        // RPM_annularCentreGrey
        // 
        this.RPM_annularCentreGrey.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.RPM_annularCentreGrey.InnerRadius = 0F;
        this.RPM_annularCentreGrey.OuterRadius = 0.1F;
        this.RPM_annularCentreGrey.StopValue = 50D;
        // 
        // RPM_needle1
        // 
        this.RPM_needle1.BackColor = System.Drawing.Color.Red;
        this.RPM_needle1.BorderColor = System.Drawing.Color.Red;
        this.RPM_needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.RPM_needle1.Length = 0.864F;
        this.RPM_needle1.MouseControl = true;
        this.RPM_needle1.Style = GALDALOR.Instruments.Common.NeedleStyle.Cylinder;
        // 
        // RPM_angularTick1
        // 
        this.RPM_angularTick1.BackColor = System.Drawing.Color.White;
        this.RPM_angularTick1.Delta = 1F;
        this.RPM_angularTick1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.RPM_angularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.RPM_angularTick1.InnerRadius = 1.073F;
        this.RPM_angularTick1.LabelAntiAlias = true;
        this.RPM_angularTick1.LabelColor = System.Drawing.Color.White;
        this.RPM_angularTick1.LabelRadius = 0.921F;
        this.RPM_angularTick1.OuterRadius = 1.212F;
        this.RPM_angularTick1.Width = 0.1F;
        // 
        // RPM_angularTick2
        // 
        this.RPM_angularTick2.BackColor = System.Drawing.Color.White;
        this.RPM_angularTick2.Delta = 0.2F;
        this.RPM_angularTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.RPM_angularTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.RPM_angularTick2.InnerRadius = 1.123F;
        this.RPM_angularTick2.LabelAntiAlias = true;
        this.RPM_angularTick2.LabelColor = System.Drawing.Color.Black;
        this.RPM_angularTick2.LabelRadius = 1F;
        this.RPM_angularTick2.LabelVisible = false;
        this.RPM_angularTick2.OuterRadius = 1.212F;
        this.RPM_angularTick2.Width = 0.092F;
        // 
        // RPM_ImageCollection1
        // 
        this.RPM_ImageCollection1.DataStream = ((GALDALOR.Instruments.Common.XMLDataType)(resources.GetObject("RPM_ImageCollection1.DataStream")));
        // 
        // groupBox1
        // 
        this.groupBox1.Location = new System.Drawing.Point(360, 16);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(200, 700);
        this.groupBox1.TabIndex = 2;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "groupBox1";
        // 
        // RPM_numericLed1
        // 
        this.RPM_numericLed1.AntiAlias = true;
        this.RPM_numericLed1.BackColor = System.Drawing.Color.Black;
        this.RPM_numericLed1.BackPicture = null;
        this.RPM_numericLed1.Decimals = 0;
        this.RPM_numericLed1.Digits = 5;
        this.RPM_numericLed1.ItalicsOffset = 3;
        this.RPM_numericLed1.Location = new System.Drawing.Point(40, 132);
        this.RPM_numericLed1.Name = "RPM_numericLed1";
        this.RPM_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.RPM_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.RPM_numericLed1.Size = new System.Drawing.Size(88, 36);
        this.RPM_numericLed1.Text = "";
        // 
        // Duty_lGauge1
        // 
        this.Duty_lGauge1.AntiAlias = true;
        this.Duty_lGauge1.BackColor = System.Drawing.Color.Black;
        this.Duty_lGauge1.Captions.Add(this.Duty_caption1);
        this.Duty_lGauge1.Images = this.RPM_ImageCollection1;
        this.Duty_lGauge1.Location = new System.Drawing.Point(160, 324);
        this.Duty_lGauge1.Name = "Duty_lGauge1";
        this.Duty_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.Duty_lGauge1.Scales.Add(this.Duty_linearScale1);
        this.Duty_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.Duty_lGauge1.TabIndex = 4;
        // 
        // Duty_caption1
        // 
        this.Duty_caption1.Color = System.Drawing.Color.Magenta;
        this.Duty_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Duty_caption1.MultilineSpacing = 0F;
        this.Duty_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.Duty_caption1.Text = "DUTY";
        // 
        // Duty_linearScale1
        // 
        this.Duty_linearScale1.Bands.Add(this.Duty_background_band1);
        this.Duty_linearScale1.Bands.Add(this.Duty_foreground_band1);
        this.Duty_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.Duty_linearScale1.MaxValue = 100D;
        this.Duty_linearScale1.Needles.Add(this.Duty_linearNeedle1);
        this.Duty_linearScale1.Ticks.Add(this.Duty_linearTick1);
        this.Duty_linearScale1.Ticks.Add(this.Duty_linearTick2);
        // 
        // Duty_background_band1
        // 
        this.Duty_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.Duty_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Duty_background_band1.Inner = 0.55F;
        this.Duty_background_band1.Outer = 0.99F;
        this.Duty_background_band1.StartValue = 0D;
        this.Duty_background_band1.StopValue = 100D;
        // 
        // Duty_foreground_band1
        // 
        this.Duty_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.Duty_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Duty_foreground_band1.Inner = 0.55F;
        this.Duty_foreground_band1.Outer = 0.99F;
        this.Duty_foreground_band1.StartValue = 0D;
        this.Duty_foreground_band1.StopValue = 0D;
        // 
        // Duty_linearNeedle1
        // 
        this.Duty_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.Duty_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.Duty_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Duty_linearNeedle1.Inner = 0.55F;
        this.Duty_linearNeedle1.MouseControl = false;
        this.Duty_linearNeedle1.Outer = 0.99F;
        this.Duty_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.Duty_linearNeedle1.Width = 0.05F;
        // 
        // Duty_linearTick1
        // 
        this.Duty_linearTick1.AutoCount = 0;
        this.Duty_linearTick1.BackColor = System.Drawing.Color.White;
        this.Duty_linearTick1.Color = System.Drawing.Color.White;
        this.Duty_linearTick1.Delta = 10F;
        this.Duty_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.Duty_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Duty_linearTick1.Inner = 0.336F;
        this.Duty_linearTick1.LabelAntiAlias = true;
        this.Duty_linearTick1.LabelPosition = 0.155F;
        this.Duty_linearTick1.Outer = 0.491F;
        this.Duty_linearTick1.StopValue = 100D;
        // 
        // Duty_linearTick2
        // 
        this.Duty_linearTick2.AutoSubCount = 3;
        this.Duty_linearTick2.BackColor = System.Drawing.Color.White;
        this.Duty_linearTick2.Color = System.Drawing.Color.White;
        this.Duty_linearTick2.Delta = 5F;
        this.Duty_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.Duty_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Duty_linearTick2.Inner = 0.407F;
        this.Duty_linearTick2.LabelVisible = false;
        this.Duty_linearTick2.Outer = 0.491F;
        this.Duty_linearTick2.StopValue = 100D;
        // 
        // Duty_numericLed1
        // 
        this.Duty_numericLed1.AntiAlias = true;
        this.Duty_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Duty_numericLed1.BackPicture = null;
        this.Duty_numericLed1.Decimals = 0;
        this.Duty_numericLed1.Digits = 3;
        this.Duty_numericLed1.ItalicsOffset = 2;
        this.Duty_numericLed1.Location = new System.Drawing.Point(160, 440);
        this.Duty_numericLed1.Name = "Duty_numericLed1";
        this.Duty_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Duty_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Duty_numericLed1.SegmentWidth = 2;
        this.Duty_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.Duty_numericLed1.Text = "";
        // 
        // Load_numericLed1
        // 
        this.Load_numericLed1.AntiAlias = true;
        this.Load_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Load_numericLed1.BackPicture = null;
        this.Load_numericLed1.Decimals = 0;
        this.Load_numericLed1.Digits = 3;
        this.Load_numericLed1.ItalicsOffset = 3;
        this.Load_numericLed1.Location = new System.Drawing.Point(40, 288);
        this.Load_numericLed1.Name = "Load_numericLed1";
        this.Load_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Load_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Load_numericLed1.SegmentWidth = 4;
        this.Load_numericLed1.Size = new System.Drawing.Size(88, 36);
        this.Load_numericLed1.Spacing = 3;
        this.Load_numericLed1.Text = "";
        // 
        // Load_aGauge1
        // 
        this.Load_aGauge1.AntiAlias = true;
        this.Load_aGauge1.BackColor = System.Drawing.Color.Black;
        this.Load_aGauge1.Captions.Add(this.Load_caption1);
        this.Load_aGauge1.Captions.Add(this.Load_caption2);
        this.Load_aGauge1.Images = this.RPM_ImageCollection1;
        this.Load_aGauge1.Location = new System.Drawing.Point(0, 164);
        this.Load_aGauge1.Name = "Load_aGauge1";
        this.Load_aGauge1.Scales.Add(this.Load_angularScale1);
        this.Load_aGauge1.Size = new System.Drawing.Size(160, 160);
        this.Load_aGauge1.TabIndex = 7;
        // 
        // Load_caption1
        // 
        this.Load_caption1.CaptionAntiAlias = true;
        this.Load_caption1.Color = System.Drawing.Color.White;
        this.Load_caption1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Load_caption1.MultilineSpacing = 0F;
        this.Load_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0.25F, false, false);
        this.Load_caption1.Text = "Load";
        // 
        // Load_caption2
        // 
        this.Load_caption2.CaptionAntiAlias = true;
        this.Load_caption2.Color = System.Drawing.Color.White;
        this.Load_caption2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Load_caption2.MultilineSpacing = 0F;
        this.Load_caption2.Position = new GALDALOR.Instruments.Common.PointFF(0F, -0.25F, false, true);
        this.Load_caption2.Text = "%";
        // 
        // Load_angularScale1
        // 
        this.Load_angularScale1.Annulars.Add(this.Load_annular1);
        this.Load_angularScale1.Annulars.Add(this.Load_annular2);
        this.Load_angularScale1.Annulars.Add(this.Load_annularCentreGrey);
        this.Load_angularScale1.MaxValue = 107D;
        this.Load_angularScale1.Needles.Add(this.Load_needle1);
        this.Load_angularScale1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0F, false, false);
        this.Load_angularScale1.StartAngle = 230F;
        this.Load_angularScale1.StopAngle = 130F;
        this.Load_angularScale1.Ticks.Add(this.Load_angularTick1);
        this.Load_angularScale1.Ticks.Add(this.Load_angularTick2);
        // 
        // Load_annular1
        // 
        this.Load_annular1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
        this.Load_annular1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Load_annular1.InnerRadius = 1.076F;
        this.Load_annular1.OuterRadius = 1.205F;
        this.Load_annular1.StartValue = 100D;
        this.Load_annular1.StopValue = 102D;
        // 
        // Load_annular2
        // 
        this.Load_annular2.BackColor = System.Drawing.Color.Red;
        this.Load_annular2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Load_annular2.InnerRadius = 1.076F;
        this.Load_annular2.OuterRadius = 1.205F;
        this.Load_annular2.StartValue = 102D;
        this.Load_annular2.StopValue = 107D;
        // 
        // Load_annularCentreGrey
        // 
        this.Load_annularCentreGrey.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Load_annularCentreGrey.InnerRadius = 0F;
        this.Load_annularCentreGrey.OuterRadius = 0.1F;
        this.Load_annularCentreGrey.StopValue = 200D;
        // 
        // Load_needle1
        // 
        this.Load_needle1.BackColor = System.Drawing.Color.Red;
        this.Load_needle1.BorderColor = System.Drawing.Color.Red;
        this.Load_needle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Load_needle1.Length = 0.864F;
        this.Load_needle1.MouseControl = true;
        this.Load_needle1.Style = GALDALOR.Instruments.Common.NeedleStyle.Cylinder;
        // 
        // Load_angularTick1
        // 
        this.Load_angularTick1.BackColor = System.Drawing.Color.White;
        this.Load_angularTick1.Delta = 14F;
        this.Load_angularTick1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Load_angularTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Load_angularTick1.InnerRadius = 1.073F;
        this.Load_angularTick1.LabelAntiAlias = true;
        this.Load_angularTick1.LabelColor = System.Drawing.Color.White;
        this.Load_angularTick1.LabelRadius = 0.921F;
        this.Load_angularTick1.OuterRadius = 1.212F;
        this.Load_angularTick1.StopValue = 100D;
        this.Load_angularTick1.Width = 0.1F;
        // 
        // Load_angularTick2
        // 
        this.Load_angularTick2.BackColor = System.Drawing.Color.White;
        this.Load_angularTick2.Delta = 7F;
        this.Load_angularTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.Load_angularTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Load_angularTick2.InnerRadius = 1.123F;
        this.Load_angularTick2.LabelAntiAlias = true;
        this.Load_angularTick2.LabelColor = System.Drawing.Color.Black;
        this.Load_angularTick2.LabelRadius = 1F;
        this.Load_angularTick2.LabelVisible = false;
        this.Load_angularTick2.OuterRadius = 1.212F;
        this.Load_angularTick2.StopValue = 107D;
        this.Load_angularTick2.Width = 0.092F;
        // 
        // Ign_numericLed1
        // 
        this.Ign_numericLed1.AntiAlias = true;
        this.Ign_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Ign_numericLed1.BackPicture = null;
        this.Ign_numericLed1.Decimals = 0;
        this.Ign_numericLed1.Digits = 3;
        this.Ign_numericLed1.ItalicsOffset = 2;
        this.Ign_numericLed1.Location = new System.Drawing.Point(152, 299);
        this.Ign_numericLed1.Name = "Ign_numericLed1";
        this.Ign_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Ign_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Ign_numericLed1.Size = new System.Drawing.Size(48, 27);
        this.Ign_numericLed1.Text = "";
        // 
        // Ign_lGauge1
        // 
        this.Ign_lGauge1.AntiAlias = true;
        this.Ign_lGauge1.BackColor = System.Drawing.Color.Black;
        this.Ign_lGauge1.Captions.Add(this.Ign_caption1);
        this.Ign_lGauge1.Images = this.RPM_ImageCollection1;
        this.Ign_lGauge1.Location = new System.Drawing.Point(160, 164);
        this.Ign_lGauge1.Name = "Ign_lGauge1";
        this.Ign_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.Ign_lGauge1.Scales.Add(this.Ign_linearScale1);
        this.Ign_lGauge1.Size = new System.Drawing.Size(40, 160);
        this.Ign_lGauge1.TabIndex = 8;
        // 
        // Ign_caption1
        // 
        this.Ign_caption1.Color = System.Drawing.Color.Magenta;
        this.Ign_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Ign_caption1.MultilineSpacing = 0F;
        this.Ign_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.Ign_caption1.Text = "IGN";
        // 
        // Ign_linearScale1
        // 
        this.Ign_linearScale1.Bands.Add(this.Ign_background_band1);
        this.Ign_linearScale1.Bands.Add(this.Ign_foreground_band1);
        this.Ign_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.17F, 0.8F, 0.73F, false, false);
        this.Ign_linearScale1.IsMinValueNegative = true;
        this.Ign_linearScale1.MaxValue = 80D;
        this.Ign_linearScale1.MinValue = -10D;
        this.Ign_linearScale1.Needles.Add(this.Ign_linearNeedle1);
        this.Ign_linearScale1.Ticks.Add(this.Ign_linearTick1);
        this.Ign_linearScale1.Ticks.Add(this.Ign_linearTick2);
        // 
        // Ign_background_band1
        // 
        this.Ign_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.Ign_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Ign_background_band1.Inner = 0.55F;
        this.Ign_background_band1.IsStartValueNegative = true;
        this.Ign_background_band1.Outer = 0.99F;
        this.Ign_background_band1.StartValue = -10D;
        this.Ign_background_band1.StopValue = 80D;
        // 
        // Ign_foreground_band1
        // 
        this.Ign_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.Ign_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Ign_foreground_band1.Inner = 0.55F;
        this.Ign_foreground_band1.IsStartValueNegative = true;
        this.Ign_foreground_band1.IsStopValueNegative = true;
        this.Ign_foreground_band1.Outer = 0.99F;
        this.Ign_foreground_band1.StartValue = -10D;
        this.Ign_foreground_band1.StopValue = -10D;
        // 
        // Ign_linearNeedle1
        // 
        this.Ign_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.Ign_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.Ign_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Ign_linearNeedle1.Inner = 0.55F;
        this.Ign_linearNeedle1.IsValueNegative = true;
        this.Ign_linearNeedle1.MouseControl = false;
        this.Ign_linearNeedle1.Outer = 0.99F;
        this.Ign_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.Ign_linearNeedle1.Value = -10D;
        this.Ign_linearNeedle1.Width = 0.05F;
        // 
        // Ign_linearTick1
        // 
        this.Ign_linearTick1.AutoCount = 0;
        this.Ign_linearTick1.BackColor = System.Drawing.Color.White;
        this.Ign_linearTick1.Color = System.Drawing.Color.White;
        this.Ign_linearTick1.Delta = 10F;
        this.Ign_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.Ign_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Ign_linearTick1.Inner = 0.336F;
        this.Ign_linearTick1.IsStartValueNegative = true;
        this.Ign_linearTick1.LabelAntiAlias = true;
        this.Ign_linearTick1.LabelPosition = 0.155F;
        this.Ign_linearTick1.Outer = 0.491F;
        this.Ign_linearTick1.StartValue = -10D;
        this.Ign_linearTick1.StopValue = 80D;
        // 
        // Ign_linearTick2
        // 
        this.Ign_linearTick2.AutoSubCount = 3;
        this.Ign_linearTick2.BackColor = System.Drawing.Color.White;
        this.Ign_linearTick2.Color = System.Drawing.Color.White;
        this.Ign_linearTick2.Delta = 5F;
        this.Ign_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.Ign_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Ign_linearTick2.Inner = 0.407F;
        this.Ign_linearTick2.IsStartValueNegative = true;
        this.Ign_linearTick2.LabelVisible = false;
        this.Ign_linearTick2.Outer = 0.491F;
        this.Ign_linearTick2.StartValue = -10D;
        this.Ign_linearTick2.StopValue = 80D;
        // 
        // RPM_RevLimitIndicator_button1
        // 
        this.RPM_RevLimitIndicator_button1.BackColor = System.Drawing.Color.Red;
        this.RPM_RevLimitIndicator_button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
        this.RPM_RevLimitIndicator_button1.ForeColor = System.Drawing.Color.Black;
        this.RPM_RevLimitIndicator_button1.Location = new System.Drawing.Point(52, 40);
        this.RPM_RevLimitIndicator_button1.Name = "RPM_RevLimitIndicator_button1";
        this.RPM_RevLimitIndicator_button1.Size = new System.Drawing.Size(56, 20);
        this.RPM_RevLimitIndicator_button1.TabIndex = 11;
        this.RPM_RevLimitIndicator_button1.Text = "REVLIMIT";
        this.RPM_RevLimitIndicator_button1.Visible = false;
        // 
        // AFR_numericLed1
        // 
        this.AFR_numericLed1.AntiAlias = true;
        this.AFR_numericLed1.BackColor = System.Drawing.Color.Black;
        this.AFR_numericLed1.BackPicture = null;
        this.AFR_numericLed1.Digits = 3;
        this.AFR_numericLed1.FixedDecimal = true;
        this.AFR_numericLed1.ItalicsOffset = 2;
        this.AFR_numericLed1.Location = new System.Drawing.Point(0, 440);
        this.AFR_numericLed1.Name = "AFR_numericLed1";
        this.AFR_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.AFR_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.AFR_numericLed1.SegmentWidth = 2;
        this.AFR_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.AFR_numericLed1.Text = "";
        // 
        // TPos_numericLed1
        // 
        this.TPos_numericLed1.AntiAlias = true;
        this.TPos_numericLed1.BackColor = System.Drawing.Color.Black;
        this.TPos_numericLed1.BackPicture = null;
        this.TPos_numericLed1.Decimals = 0;
        this.TPos_numericLed1.Digits = 3;
        this.TPos_numericLed1.FixedDecimal = true;
        this.TPos_numericLed1.ItalicsOffset = 2;
        this.TPos_numericLed1.Location = new System.Drawing.Point(40, 440);
        this.TPos_numericLed1.Name = "TPos_numericLed1";
        this.TPos_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.TPos_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.TPos_numericLed1.SegmentWidth = 2;
        this.TPos_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.TPos_numericLed1.Text = "";
        // 
        // TPos_lGauge1
        // 
        this.TPos_lGauge1.AntiAlias = true;
        this.TPos_lGauge1.BackColor = System.Drawing.Color.Black;
        this.TPos_lGauge1.Captions.Add(this.TPos_caption1);
        this.TPos_lGauge1.Images = this.RPM_ImageCollection1;
        this.TPos_lGauge1.Location = new System.Drawing.Point(40, 324);
        this.TPos_lGauge1.Name = "TPos_lGauge1";
        this.TPos_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.TPos_lGauge1.Scales.Add(this.TPos_linearScale1);
        this.TPos_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.TPos_lGauge1.TabIndex = 21;
        // 
        // TPos_caption1
        // 
        this.TPos_caption1.Color = System.Drawing.Color.Magenta;
        this.TPos_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.TPos_caption1.MultilineSpacing = 0F;
        this.TPos_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.TPos_caption1.Text = "TPOS";
        // 
        // TPos_linearScale1
        // 
        this.TPos_linearScale1.Bands.Add(this.TPos_background_band1);
        this.TPos_linearScale1.Bands.Add(this.TPos_foreground_band1);
        this.TPos_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.TPos_linearScale1.MaxValue = 107D;
        this.TPos_linearScale1.Needles.Add(this.TPos_linearNeedle1);
        this.TPos_linearScale1.Ticks.Add(this.TPos_linearTick1);
        this.TPos_linearScale1.Ticks.Add(this.TPos_linearTick2);
        // 
        // TPos_background_band1
        // 
        this.TPos_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.TPos_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.TPos_background_band1.Inner = 0.55F;
        this.TPos_background_band1.Outer = 0.99F;
        this.TPos_background_band1.StartValue = 0D;
        this.TPos_background_band1.StopValue = 107D;
        // 
        // TPos_foreground_band1
        // 
        this.TPos_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.TPos_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.TPos_foreground_band1.Inner = 0.55F;
        this.TPos_foreground_band1.Outer = 0.99F;
        this.TPos_foreground_band1.StartValue = 0D;
        this.TPos_foreground_band1.StopValue = 0D;
        // 
        // TPos_linearNeedle1
        // 
        this.TPos_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.TPos_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.TPos_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.TPos_linearNeedle1.Inner = 0.55F;
        this.TPos_linearNeedle1.MouseControl = false;
        this.TPos_linearNeedle1.Outer = 0.99F;
        this.TPos_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.TPos_linearNeedle1.Width = 0.05F;
        // 
        // TPos_linearTick1
        // 
        this.TPos_linearTick1.AutoCount = 0;
        this.TPos_linearTick1.AutoTick = false;
        this.TPos_linearTick1.BackColor = System.Drawing.Color.White;
        this.TPos_linearTick1.Color = System.Drawing.Color.White;
        this.TPos_linearTick1.Delta = 10F;
        this.TPos_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.TPos_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.TPos_linearTick1.Inner = 0.336F;
        this.TPos_linearTick1.LabelAntiAlias = true;
        this.TPos_linearTick1.LabelPosition = 0.155F;
        this.TPos_linearTick1.Outer = 0.491F;
        this.TPos_linearTick1.StopValue = 100D;
        // 
        // TPos_linearTick2
        // 
        this.TPos_linearTick2.AutoSubCount = 3;
        this.TPos_linearTick2.AutoTick = false;
        this.TPos_linearTick2.BackColor = System.Drawing.Color.White;
        this.TPos_linearTick2.Color = System.Drawing.Color.White;
        this.TPos_linearTick2.Delta = 5F;
        this.TPos_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.TPos_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.TPos_linearTick2.Inner = 0.407F;
        this.TPos_linearTick2.LabelVisible = false;
        this.TPos_linearTick2.Outer = 0.491F;
        this.TPos_linearTick2.StopValue = 105D;
        // 
        // EngineTemp_numericLed1
        // 
        this.EngineTemp_numericLed1.AntiAlias = true;
        this.EngineTemp_numericLed1.BackColor = System.Drawing.Color.Black;
        this.EngineTemp_numericLed1.BackPicture = null;
        this.EngineTemp_numericLed1.Decimals = 0;
        this.EngineTemp_numericLed1.Digits = 3;
        this.EngineTemp_numericLed1.FixedDecimal = true;
        this.EngineTemp_numericLed1.ItalicsOffset = 2;
        this.EngineTemp_numericLed1.Location = new System.Drawing.Point(80, 440);
        this.EngineTemp_numericLed1.Name = "EngineTemp_numericLed1";
        this.EngineTemp_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.EngineTemp_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.EngineTemp_numericLed1.SegmentWidth = 2;
        this.EngineTemp_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.EngineTemp_numericLed1.Text = "";
        // 
        // EngineTemp_lGauge1
        // 
        this.EngineTemp_lGauge1.AntiAlias = true;
        this.EngineTemp_lGauge1.BackColor = System.Drawing.Color.Black;
        this.EngineTemp_lGauge1.Captions.Add(this.EngineTemp_caption1);
        this.EngineTemp_lGauge1.Images = this.RPM_ImageCollection1;
        this.EngineTemp_lGauge1.Location = new System.Drawing.Point(80, 324);
        this.EngineTemp_lGauge1.Name = "EngineTemp_lGauge1";
        this.EngineTemp_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.EngineTemp_lGauge1.Scales.Add(this.EngineTemp_linearScale1);
        this.EngineTemp_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.EngineTemp_lGauge1.TabIndex = 23;
        // 
        // EngineTemp_caption1
        // 
        this.EngineTemp_caption1.Color = System.Drawing.Color.Magenta;
        this.EngineTemp_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.EngineTemp_caption1.MultilineSpacing = 0F;
        this.EngineTemp_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.EngineTemp_caption1.Text = "ENG-T";
        // 
        // EngineTemp_linearScale1
        // 
        this.EngineTemp_linearScale1.Bands.Add(this.EngineTemp_background_band1);
        this.EngineTemp_linearScale1.Bands.Add(this.EngineTemp_foreground_band1);
        this.EngineTemp_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.EngineTemp_linearScale1.IsMinValueNegative = true;
        this.EngineTemp_linearScale1.MaxValue = 150D;
        this.EngineTemp_linearScale1.MinValue = -20D;
        this.EngineTemp_linearScale1.Needles.Add(this.EngineTemp_linearNeedle1);
        this.EngineTemp_linearScale1.Ticks.Add(this.EngineTemp_linearTick1);
        this.EngineTemp_linearScale1.Ticks.Add(this.EngineTemp_linearTick2);
        // 
        // EngineTemp_background_band1
        // 
        this.EngineTemp_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.EngineTemp_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.EngineTemp_background_band1.Inner = 0.55F;
        this.EngineTemp_background_band1.IsStartValueNegative = true;
        this.EngineTemp_background_band1.Outer = 0.99F;
        this.EngineTemp_background_band1.StartValue = -20D;
        this.EngineTemp_background_band1.StopValue = 150D;
        // 
        // EngineTemp_foreground_band1
        // 
        this.EngineTemp_foreground_band1.BackColor = System.Drawing.Color.DeepSkyBlue;
        this.EngineTemp_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.EngineTemp_foreground_band1.Inner = 0.55F;
        this.EngineTemp_foreground_band1.IsStartValueNegative = true;
        this.EngineTemp_foreground_band1.IsStopValueNegative = true;
        this.EngineTemp_foreground_band1.Outer = 0.99F;
        this.EngineTemp_foreground_band1.StartValue = -20D;
        this.EngineTemp_foreground_band1.StopValue = -20D;
        // 
        // EngineTemp_linearNeedle1
        // 
        this.EngineTemp_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.EngineTemp_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.EngineTemp_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.EngineTemp_linearNeedle1.Inner = 0.55F;
        this.EngineTemp_linearNeedle1.IsValueNegative = true;
        this.EngineTemp_linearNeedle1.MouseControl = false;
        this.EngineTemp_linearNeedle1.Outer = 0.99F;
        this.EngineTemp_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.EngineTemp_linearNeedle1.Value = -20D;
        this.EngineTemp_linearNeedle1.Width = 0.05F;
        // 
        // EngineTemp_linearTick1
        // 
        this.EngineTemp_linearTick1.AutoCount = 0;
        this.EngineTemp_linearTick1.AutoTick = false;
        this.EngineTemp_linearTick1.BackColor = System.Drawing.Color.White;
        this.EngineTemp_linearTick1.Color = System.Drawing.Color.White;
        this.EngineTemp_linearTick1.Delta = 20F;
        this.EngineTemp_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.EngineTemp_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.EngineTemp_linearTick1.Inner = 0.336F;
        this.EngineTemp_linearTick1.IsStartValueNegative = true;
        this.EngineTemp_linearTick1.LabelAntiAlias = true;
        this.EngineTemp_linearTick1.LabelPosition = 0.155F;
        this.EngineTemp_linearTick1.Outer = 0.491F;
        this.EngineTemp_linearTick1.StartValue = -20D;
        this.EngineTemp_linearTick1.StopValue = 140D;
        // 
        // EngineTemp_linearTick2
        // 
        this.EngineTemp_linearTick2.AutoSubCount = 3;
        this.EngineTemp_linearTick2.AutoTick = false;
        this.EngineTemp_linearTick2.BackColor = System.Drawing.Color.White;
        this.EngineTemp_linearTick2.Color = System.Drawing.Color.White;
        this.EngineTemp_linearTick2.Delta = 10F;
        this.EngineTemp_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.EngineTemp_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.EngineTemp_linearTick2.Inner = 0.407F;
        this.EngineTemp_linearTick2.IsStartValueNegative = true;
        this.EngineTemp_linearTick2.LabelVisible = false;
        this.EngineTemp_linearTick2.Outer = 0.491F;
        this.EngineTemp_linearTick2.StartValue = -20D;
        this.EngineTemp_linearTick2.StopValue = 150D;
        // 
        // Enrich_numericLed1
        // 
        this.Enrich_numericLed1.AntiAlias = true;
        this.Enrich_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Enrich_numericLed1.BackPicture = null;
        this.Enrich_numericLed1.Digits = 3;
        this.Enrich_numericLed1.FixedDecimal = true;
        this.Enrich_numericLed1.ItalicsOffset = 2;
        this.Enrich_numericLed1.Location = new System.Drawing.Point(120, 440);
        this.Enrich_numericLed1.Name = "Enrich_numericLed1";
        this.Enrich_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Enrich_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Enrich_numericLed1.SegmentWidth = 2;
        this.Enrich_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.Enrich_numericLed1.Text = "";
        // 
        // Enrich_lGauge1
        // 
        this.Enrich_lGauge1.AntiAlias = true;
        this.Enrich_lGauge1.BackColor = System.Drawing.Color.Black;
        this.Enrich_lGauge1.Captions.Add(this.Enrich_caption1);
        this.Enrich_lGauge1.Images = this.RPM_ImageCollection1;
        this.Enrich_lGauge1.Location = new System.Drawing.Point(120, 324);
        this.Enrich_lGauge1.Name = "Enrich_lGauge1";
        this.Enrich_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.Enrich_lGauge1.Scales.Add(this.Enrich_linearScale1);
        this.Enrich_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.Enrich_lGauge1.TabIndex = 26;
        // 
        // Enrich_caption1
        // 
        this.Enrich_caption1.Color = System.Drawing.Color.Magenta;
        this.Enrich_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Enrich_caption1.MultilineSpacing = 0F;
        this.Enrich_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.Enrich_caption1.Text = "ENRICH";
        // 
        // Enrich_linearScale1
        // 
        this.Enrich_linearScale1.Bands.Add(this.Enrich_background_band1);
        this.Enrich_linearScale1.Bands.Add(this.Enrich_foreground_band1);
        this.Enrich_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.Enrich_linearScale1.MaxValue = 64D;
        this.Enrich_linearScale1.Needles.Add(this.Enrich_linearNeedle1);
        this.Enrich_linearScale1.Ticks.Add(this.Enrich_linearTick1);
        this.Enrich_linearScale1.Ticks.Add(this.Enrich_linearTick2);
        // 
        // Enrich_background_band1
        // 
        this.Enrich_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.Enrich_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Enrich_background_band1.Inner = 0.55F;
        this.Enrich_background_band1.Outer = 0.99F;
        this.Enrich_background_band1.StartValue = 0D;
        this.Enrich_background_band1.StopValue = 64D;
        // 
        // Enrich_foreground_band1
        // 
        this.Enrich_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.Enrich_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Enrich_foreground_band1.Inner = 0.55F;
        this.Enrich_foreground_band1.Outer = 0.99F;
        this.Enrich_foreground_band1.StartValue = 0D;
        this.Enrich_foreground_band1.StopValue = 0D;
        // 
        // Enrich_linearNeedle1
        // 
        this.Enrich_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.Enrich_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.Enrich_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Enrich_linearNeedle1.Inner = 0.55F;
        this.Enrich_linearNeedle1.MouseControl = false;
        this.Enrich_linearNeedle1.Outer = 0.99F;
        this.Enrich_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.Enrich_linearNeedle1.Width = 0.05F;
        // 
        // Enrich_linearTick1
        // 
        this.Enrich_linearTick1.AutoCount = 0;
        this.Enrich_linearTick1.AutoTick = false;
        this.Enrich_linearTick1.BackColor = System.Drawing.Color.White;
        this.Enrich_linearTick1.Color = System.Drawing.Color.White;
        this.Enrich_linearTick1.Delta = 10F;
        this.Enrich_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.Enrich_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Enrich_linearTick1.Inner = 0.336F;
        this.Enrich_linearTick1.LabelAntiAlias = true;
        this.Enrich_linearTick1.LabelPosition = 0.155F;
        this.Enrich_linearTick1.Outer = 0.491F;
        this.Enrich_linearTick1.StopValue = 60D;
        // 
        // Enrich_linearTick2
        // 
        this.Enrich_linearTick2.AutoSubCount = 3;
        this.Enrich_linearTick2.AutoTick = false;
        this.Enrich_linearTick2.BackColor = System.Drawing.Color.White;
        this.Enrich_linearTick2.Color = System.Drawing.Color.White;
        this.Enrich_linearTick2.Delta = 5F;
        this.Enrich_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.Enrich_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Enrich_linearTick2.Inner = 0.407F;
        this.Enrich_linearTick2.LabelVisible = false;
        this.Enrich_linearTick2.Outer = 0.491F;
        this.Enrich_linearTick2.StopValue = 64D;
        // 
        // Inj_numericLed1
        // 
        this.Inj_numericLed1.AntiAlias = true;
        this.Inj_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Inj_numericLed1.BackPicture = null;
        this.Inj_numericLed1.Digits = 3;
        this.Inj_numericLed1.FixedDecimal = true;
        this.Inj_numericLed1.ItalicsOffset = 2;
        this.Inj_numericLed1.Location = new System.Drawing.Point(152, 136);
        this.Inj_numericLed1.Name = "Inj_numericLed1";
        this.Inj_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Inj_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Inj_numericLed1.Size = new System.Drawing.Size(48, 28);
        this.Inj_numericLed1.Text = "";
        // 
        // Inj_lGauge1
        // 
        this.Inj_lGauge1.AntiAlias = true;
        this.Inj_lGauge1.BackColor = System.Drawing.Color.Black;
        this.Inj_lGauge1.Captions.Add(this.Inj_caption1);
        this.Inj_lGauge1.Images = this.RPM_ImageCollection1;
        this.Inj_lGauge1.Location = new System.Drawing.Point(160, 0);
        this.Inj_lGauge1.Name = "Inj_lGauge1";
        this.Inj_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.Inj_lGauge1.Scales.Add(this.Inj_linearScale1);
        this.Inj_lGauge1.Size = new System.Drawing.Size(40, 160);
        this.Inj_lGauge1.TabIndex = 29;
        // 
        // Inj_caption1
        // 
        this.Inj_caption1.Color = System.Drawing.Color.Magenta;
        this.Inj_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Inj_caption1.MultilineSpacing = 0F;
        this.Inj_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.Inj_caption1.Text = "INJ 1";
        // 
        // Inj_linearScale1
        // 
        this.Inj_linearScale1.Bands.Add(this.Inj_background_band1);
        this.Inj_linearScale1.Bands.Add(this.Inj_foreground_band1);
        this.Inj_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.17F, 0.8F, 0.73F, false, false);
        this.Inj_linearScale1.MaxValue = 32D;
        this.Inj_linearScale1.Needles.Add(this.Inj_linearNeedle1);
        this.Inj_linearScale1.Ticks.Add(this.Inj_linearTick1);
        this.Inj_linearScale1.Ticks.Add(this.Inj_linearTick2);
        // 
        // Inj_background_band1
        // 
        this.Inj_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.Inj_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Inj_background_band1.Inner = 0.55F;
        this.Inj_background_band1.Outer = 0.99F;
        this.Inj_background_band1.StartValue = 0D;
        this.Inj_background_band1.StopValue = 32D;
        // 
        // Inj_foreground_band1
        // 
        this.Inj_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.Inj_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Inj_foreground_band1.Inner = 0.55F;
        this.Inj_foreground_band1.Outer = 0.99F;
        this.Inj_foreground_band1.StartValue = 0D;
        this.Inj_foreground_band1.StopValue = 0D;
        // 
        // Inj_linearNeedle1
        // 
        this.Inj_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.Inj_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.Inj_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Inj_linearNeedle1.Inner = 0.55F;
        this.Inj_linearNeedle1.MouseControl = false;
        this.Inj_linearNeedle1.Outer = 0.99F;
        this.Inj_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.Inj_linearNeedle1.Width = 0.05F;
        // 
        // Inj_linearTick1
        // 
        this.Inj_linearTick1.AutoCount = 0;
        this.Inj_linearTick1.AutoTick = false;
        this.Inj_linearTick1.BackColor = System.Drawing.Color.White;
        this.Inj_linearTick1.Color = System.Drawing.Color.White;
        this.Inj_linearTick1.Delta = 5F;
        this.Inj_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.Inj_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Inj_linearTick1.Inner = 0.336F;
        this.Inj_linearTick1.LabelAntiAlias = true;
        this.Inj_linearTick1.LabelPosition = 0.155F;
        this.Inj_linearTick1.Outer = 0.491F;
        this.Inj_linearTick1.StopValue = 32D;
        // 
        // Inj_linearTick2
        // 
        this.Inj_linearTick2.AutoSubCount = 3;
        this.Inj_linearTick2.AutoTick = false;
        this.Inj_linearTick2.BackColor = System.Drawing.Color.White;
        this.Inj_linearTick2.Color = System.Drawing.Color.White;
        this.Inj_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.Inj_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Inj_linearTick2.Inner = 0.407F;
        this.Inj_linearTick2.LabelVisible = false;
        this.Inj_linearTick2.Outer = 0.491F;
        this.Inj_linearTick2.StopValue = 32D;
        // 
        // Demo_label1
        // 
        this.Demo_label1.Location = new System.Drawing.Point(244, 20);
        this.Demo_label1.Name = "Demo_label1";
        this.Demo_label1.Size = new System.Drawing.Size(76, 24);
        this.Demo_label1.TabIndex = 31;
        this.Demo_label1.Text = "Demo Slider";
        // 
        // Load_MaxIndicator_button1
        // 
        this.Load_MaxIndicator_button1.BackColor = System.Drawing.Color.Red;
        this.Load_MaxIndicator_button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
        this.Load_MaxIndicator_button1.Location = new System.Drawing.Point(56, 200);
        this.Load_MaxIndicator_button1.Name = "Load_MaxIndicator_button1";
        this.Load_MaxIndicator_button1.Size = new System.Drawing.Size(56, 20);
        this.Load_MaxIndicator_button1.TabIndex = 32;
        this.Load_MaxIndicator_button1.Text = "> 102 %";
        this.Load_MaxIndicator_button1.Visible = false;
        // 
        // groupBox2
        // 
        this.groupBox2.Location = new System.Drawing.Point(360, 16);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(200, 460);
        this.groupBox2.TabIndex = 3;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "groupBox2";
        // 
        // RPM_ShiftIndicator_button1
        // 
        this.RPM_ShiftIndicator_button1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
        this.RPM_ShiftIndicator_button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
        this.RPM_ShiftIndicator_button1.Location = new System.Drawing.Point(52, 40);
        this.RPM_ShiftIndicator_button1.Name = "RPM_ShiftIndicator_button1";
        this.RPM_ShiftIndicator_button1.Size = new System.Drawing.Size(56, 20);
        this.RPM_ShiftIndicator_button1.TabIndex = 32;
        this.RPM_ShiftIndicator_button1.Text = "SHIFT";
        this.RPM_ShiftIndicator_button1.Visible = false;
        // 
        // AirTemp_numericLed1
        // 
        this.AirTemp_numericLed1.AntiAlias = true;
        this.AirTemp_numericLed1.BackColor = System.Drawing.Color.Black;
        this.AirTemp_numericLed1.BackPicture = null;
        this.AirTemp_numericLed1.Decimals = 0;
        this.AirTemp_numericLed1.Digits = 3;
        this.AirTemp_numericLed1.FixedDecimal = true;
        this.AirTemp_numericLed1.ItalicsOffset = 2;
        this.AirTemp_numericLed1.Location = new System.Drawing.Point(80, 580);
        this.AirTemp_numericLed1.Name = "AirTemp_numericLed1";
        this.AirTemp_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.AirTemp_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.AirTemp_numericLed1.SegmentWidth = 2;
        this.AirTemp_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.AirTemp_numericLed1.Text = "";
        // 
        // AirTemp_lGauge1
        // 
        this.AirTemp_lGauge1.AntiAlias = true;
        this.AirTemp_lGauge1.BackColor = System.Drawing.Color.Black;
        this.AirTemp_lGauge1.Captions.Add(this.AirTemp_caption1);
        this.AirTemp_lGauge1.Images = this.RPM_ImageCollection1;
        this.AirTemp_lGauge1.Location = new System.Drawing.Point(80, 464);
        this.AirTemp_lGauge1.Name = "AirTemp_lGauge1";
        this.AirTemp_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.AirTemp_lGauge1.Scales.Add(this.AirTemp_linearScale1);
        this.AirTemp_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.AirTemp_lGauge1.TabIndex = 44;
        // 
        // AirTemp_caption1
        // 
        this.AirTemp_caption1.Color = System.Drawing.Color.Magenta;
        this.AirTemp_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.AirTemp_caption1.MultilineSpacing = 0F;
        this.AirTemp_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.AirTemp_caption1.Text = "AIR-T";
        // 
        // AirTemp_linearScale1
        // 
        this.AirTemp_linearScale1.Bands.Add(this.AirTemp_background_band1);
        this.AirTemp_linearScale1.Bands.Add(this.AirTemp_foreground_band1);
        this.AirTemp_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.AirTemp_linearScale1.IsMinValueNegative = true;
        this.AirTemp_linearScale1.MaxValue = 150D;
        this.AirTemp_linearScale1.MinValue = -20D;
        this.AirTemp_linearScale1.Needles.Add(this.AirTemp_linearNeedle1);
        this.AirTemp_linearScale1.Ticks.Add(this.AirTemp_linearTick1);
        this.AirTemp_linearScale1.Ticks.Add(this.AirTemp_linearTick2);
        // 
        // AirTemp_background_band1
        // 
        this.AirTemp_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.AirTemp_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.AirTemp_background_band1.Inner = 0.55F;
        this.AirTemp_background_band1.IsStartValueNegative = true;
        this.AirTemp_background_band1.Outer = 0.99F;
        this.AirTemp_background_band1.StartValue = -20D;
        this.AirTemp_background_band1.StopValue = 150D;
        // 
        // AirTemp_foreground_band1
        // 
        this.AirTemp_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.AirTemp_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.AirTemp_foreground_band1.Inner = 0.55F;
        this.AirTemp_foreground_band1.IsStartValueNegative = true;
        this.AirTemp_foreground_band1.IsStopValueNegative = true;
        this.AirTemp_foreground_band1.Outer = 0.99F;
        this.AirTemp_foreground_band1.StartValue = -20D;
        this.AirTemp_foreground_band1.StopValue = -20D;
        // 
        // AirTemp_linearNeedle1
        // 
        this.AirTemp_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.AirTemp_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.AirTemp_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.AirTemp_linearNeedle1.Inner = 0.55F;
        this.AirTemp_linearNeedle1.IsValueNegative = true;
        this.AirTemp_linearNeedle1.MouseControl = false;
        this.AirTemp_linearNeedle1.Outer = 0.99F;
        this.AirTemp_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.AirTemp_linearNeedle1.Value = -20D;
        this.AirTemp_linearNeedle1.Width = 0.05F;
        // 
        // AirTemp_linearTick1
        // 
        this.AirTemp_linearTick1.AutoCount = 0;
        this.AirTemp_linearTick1.AutoTick = false;
        this.AirTemp_linearTick1.BackColor = System.Drawing.Color.White;
        this.AirTemp_linearTick1.Color = System.Drawing.Color.White;
        this.AirTemp_linearTick1.Delta = 20F;
        this.AirTemp_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.AirTemp_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.AirTemp_linearTick1.Inner = 0.336F;
        this.AirTemp_linearTick1.IsStartValueNegative = true;
        this.AirTemp_linearTick1.LabelAntiAlias = true;
        this.AirTemp_linearTick1.LabelPosition = 0.155F;
        this.AirTemp_linearTick1.Outer = 0.491F;
        this.AirTemp_linearTick1.StartValue = -20D;
        this.AirTemp_linearTick1.StopValue = 140D;
        // 
        // AirTemp_linearTick2
        // 
        this.AirTemp_linearTick2.AutoSubCount = 3;
        this.AirTemp_linearTick2.AutoTick = false;
        this.AirTemp_linearTick2.BackColor = System.Drawing.Color.White;
        this.AirTemp_linearTick2.Color = System.Drawing.Color.White;
        this.AirTemp_linearTick2.Delta = 10F;
        this.AirTemp_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.AirTemp_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.AirTemp_linearTick2.Inner = 0.407F;
        this.AirTemp_linearTick2.IsStartValueNegative = true;
        this.AirTemp_linearTick2.LabelVisible = false;
        this.AirTemp_linearTick2.Outer = 0.491F;
        this.AirTemp_linearTick2.StartValue = -20D;
        this.AirTemp_linearTick2.StopValue = 150D;
        // 
        // BattV_numericLed1
        // 
        this.BattV_numericLed1.AntiAlias = true;
        this.BattV_numericLed1.BackColor = System.Drawing.Color.Black;
        this.BattV_numericLed1.BackPicture = null;
        this.BattV_numericLed1.Digits = 3;
        this.BattV_numericLed1.FixedDecimal = true;
        this.BattV_numericLed1.ItalicsOffset = 2;
        this.BattV_numericLed1.Location = new System.Drawing.Point(120, 580);
        this.BattV_numericLed1.Name = "BattV_numericLed1";
        this.BattV_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.BattV_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.BattV_numericLed1.SegmentWidth = 2;
        this.BattV_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.BattV_numericLed1.Text = "";
        // 
        // BattV_lGauge1
        // 
        this.BattV_lGauge1.AntiAlias = true;
        this.BattV_lGauge1.BackColor = System.Drawing.Color.Black;
        this.BattV_lGauge1.Captions.Add(this.BattV_caption1);
        this.BattV_lGauge1.Images = this.RPM_ImageCollection1;
        this.BattV_lGauge1.Location = new System.Drawing.Point(120, 464);
        this.BattV_lGauge1.Name = "BattV_lGauge1";
        this.BattV_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.BattV_lGauge1.Scales.Add(this.BattV_linearScale1);
        this.BattV_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.BattV_lGauge1.TabIndex = 47;
        // 
        // BattV_caption1
        // 
        this.BattV_caption1.Color = System.Drawing.Color.Magenta;
        this.BattV_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.BattV_caption1.MultilineSpacing = 0F;
        this.BattV_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.BattV_caption1.Text = "BATT-V";
        // 
        // BattV_linearScale1
        // 
        this.BattV_linearScale1.Bands.Add(this.BattV_background_band1);
        this.BattV_linearScale1.Bands.Add(this.BattV_foreground_band1);
        this.BattV_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.BattV_linearScale1.MaxValue = 18D;
        this.BattV_linearScale1.Needles.Add(this.BattV_linearNeedle1);
        this.BattV_linearScale1.Ticks.Add(this.BattV_linearTick1);
        this.BattV_linearScale1.Ticks.Add(this.BattV_linearTick2);
        // 
        // BattV_background_band1
        // 
        this.BattV_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.BattV_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.BattV_background_band1.Inner = 0.55F;
        this.BattV_background_band1.Outer = 0.99F;
        this.BattV_background_band1.StartValue = 0D;
        this.BattV_background_band1.StopValue = 18D;
        // 
        // BattV_foreground_band1
        // 
        this.BattV_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.BattV_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.BattV_foreground_band1.Inner = 0.55F;
        this.BattV_foreground_band1.Outer = 0.99F;
        this.BattV_foreground_band1.StartValue = 0D;
        this.BattV_foreground_band1.StopValue = 0D;
        // 
        // BattV_linearNeedle1
        // 
        this.BattV_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.BattV_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.BattV_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.BattV_linearNeedle1.Inner = 0.55F;
        this.BattV_linearNeedle1.MouseControl = false;
        this.BattV_linearNeedle1.Outer = 0.99F;
        this.BattV_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.BattV_linearNeedle1.Width = 0.05F;
        // 
        // BattV_linearTick1
        // 
        this.BattV_linearTick1.AutoCount = 0;
        this.BattV_linearTick1.AutoTick = false;
        this.BattV_linearTick1.BackColor = System.Drawing.Color.White;
        this.BattV_linearTick1.Color = System.Drawing.Color.White;
        this.BattV_linearTick1.Delta = 2F;
        this.BattV_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.BattV_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.BattV_linearTick1.Inner = 0.336F;
        this.BattV_linearTick1.LabelAntiAlias = true;
        this.BattV_linearTick1.LabelPosition = 0.155F;
        this.BattV_linearTick1.Outer = 0.491F;
        this.BattV_linearTick1.StopValue = 18D;
        // 
        // BattV_linearTick2
        // 
        this.BattV_linearTick2.AutoSubCount = 3;
        this.BattV_linearTick2.AutoTick = false;
        this.BattV_linearTick2.BackColor = System.Drawing.Color.White;
        this.BattV_linearTick2.Color = System.Drawing.Color.White;
        this.BattV_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.BattV_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.BattV_linearTick2.Inner = 0.407F;
        this.BattV_linearTick2.LabelVisible = false;
        this.BattV_linearTick2.Outer = 0.491F;
        this.BattV_linearTick2.StopValue = 18D;
        // 
        // VacBoost_numericLed1
        // 
        this.VacBoost_numericLed1.AntiAlias = true;
        this.VacBoost_numericLed1.BackColor = System.Drawing.Color.Black;
        this.VacBoost_numericLed1.BackPicture = null;
        this.VacBoost_numericLed1.Digits = 3;
        this.VacBoost_numericLed1.FixedDecimal = true;
        this.VacBoost_numericLed1.ItalicsOffset = 2;
        this.VacBoost_numericLed1.Location = new System.Drawing.Point(160, 580);
        this.VacBoost_numericLed1.Name = "VacBoost_numericLed1";
        this.VacBoost_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.VacBoost_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.VacBoost_numericLed1.SegmentWidth = 2;
        this.VacBoost_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.VacBoost_numericLed1.Text = "";
        // 
        // VacBoost_lGauge1
        // 
        this.VacBoost_lGauge1.AntiAlias = true;
        this.VacBoost_lGauge1.BackColor = System.Drawing.Color.Black;
        this.VacBoost_lGauge1.Captions.Add(this.VacBoost_caption1);
        this.VacBoost_lGauge1.Images = this.RPM_ImageCollection1;
        this.VacBoost_lGauge1.Location = new System.Drawing.Point(160, 464);
        this.VacBoost_lGauge1.Name = "VacBoost_lGauge1";
        this.VacBoost_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.VacBoost_lGauge1.Scales.Add(this.VacBoost_linearScale1);
        this.VacBoost_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.VacBoost_lGauge1.TabIndex = 50;
        // 
        // VacBoost_caption1
        // 
        this.VacBoost_caption1.Color = System.Drawing.Color.Magenta;
        this.VacBoost_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.VacBoost_caption1.MultilineSpacing = 0F;
        this.VacBoost_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.VacBoost_caption1.Text = "PSI";
        // 
        // VacBoost_linearScale1
        // 
        this.VacBoost_linearScale1.Bands.Add(this.VacBoost_background_band1);
        this.VacBoost_linearScale1.Bands.Add(this.VacBoost_foreground_band1);
        this.VacBoost_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.VacBoost_linearScale1.MaxValue = 30D;
        this.VacBoost_linearScale1.Needles.Add(this.VacBoost_linearNeedle1);
        this.VacBoost_linearScale1.Ticks.Add(this.VacBoost_linearTick1);
        this.VacBoost_linearScale1.Ticks.Add(this.VacBoost_linearTick2);
        // 
        // VacBoost_background_band1
        // 
        this.VacBoost_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.VacBoost_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.VacBoost_background_band1.Inner = 0.55F;
        this.VacBoost_background_band1.Outer = 0.99F;
        this.VacBoost_background_band1.StartValue = 0D;
        this.VacBoost_background_band1.StopValue = 30D;
        // 
        // VacBoost_foreground_band1
        // 
        this.VacBoost_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.VacBoost_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.VacBoost_foreground_band1.Inner = 0.55F;
        this.VacBoost_foreground_band1.Outer = 0.99F;
        this.VacBoost_foreground_band1.StartValue = 0D;
        this.VacBoost_foreground_band1.StopValue = 0D;
        // 
        // VacBoost_linearNeedle1
        // 
        this.VacBoost_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.VacBoost_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.VacBoost_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.VacBoost_linearNeedle1.Inner = 0.55F;
        this.VacBoost_linearNeedle1.MouseControl = false;
        this.VacBoost_linearNeedle1.Outer = 0.99F;
        this.VacBoost_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.VacBoost_linearNeedle1.Width = 0.05F;
        // 
        // VacBoost_linearTick1
        // 
        this.VacBoost_linearTick1.AutoCount = 0;
        this.VacBoost_linearTick1.AutoTick = false;
        this.VacBoost_linearTick1.BackColor = System.Drawing.Color.White;
        this.VacBoost_linearTick1.Color = System.Drawing.Color.White;
        this.VacBoost_linearTick1.Delta = 5F;
        this.VacBoost_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.VacBoost_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.VacBoost_linearTick1.Inner = 0.336F;
        this.VacBoost_linearTick1.LabelAntiAlias = true;
        this.VacBoost_linearTick1.LabelPosition = 0.155F;
        this.VacBoost_linearTick1.Outer = 0.491F;
        this.VacBoost_linearTick1.StopValue = 30D;
        // 
        // VacBoost_linearTick2
        // 
        this.VacBoost_linearTick2.AutoSubCount = 3;
        this.VacBoost_linearTick2.AutoTick = false;
        this.VacBoost_linearTick2.BackColor = System.Drawing.Color.White;
        this.VacBoost_linearTick2.Color = System.Drawing.Color.White;
        this.VacBoost_linearTick2.Delta = 2.5F;
        this.VacBoost_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.VacBoost_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.VacBoost_linearTick2.Inner = 0.407F;
        this.VacBoost_linearTick2.LabelVisible = false;
        this.VacBoost_linearTick2.Outer = 0.491F;
        this.VacBoost_linearTick2.StopValue = 30D;
        // 
        // OxyV_numericLed1
        // 
        this.OxyV_numericLed1.AntiAlias = true;
        this.OxyV_numericLed1.BackColor = System.Drawing.Color.Black;
        this.OxyV_numericLed1.BackPicture = null;
        this.OxyV_numericLed1.Decimals = 2;
        this.OxyV_numericLed1.Digits = 3;
        this.OxyV_numericLed1.FixedDecimal = true;
        this.OxyV_numericLed1.ItalicsOffset = 2;
        this.OxyV_numericLed1.Location = new System.Drawing.Point(0, 580);
        this.OxyV_numericLed1.Name = "OxyV_numericLed1";
        this.OxyV_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.OxyV_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.OxyV_numericLed1.SegmentWidth = 2;
        this.OxyV_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.OxyV_numericLed1.Text = "";
        // 
        // Idle_numericLed1
        // 
        this.Idle_numericLed1.AntiAlias = true;
        this.Idle_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Idle_numericLed1.BackPicture = null;
        this.Idle_numericLed1.Decimals = 0;
        this.Idle_numericLed1.Digits = 3;
        this.Idle_numericLed1.FixedDecimal = true;
        this.Idle_numericLed1.ItalicsOffset = 2;
        this.Idle_numericLed1.Location = new System.Drawing.Point(40, 580);
        this.Idle_numericLed1.Name = "Idle_numericLed1";
        this.Idle_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Idle_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Idle_numericLed1.SegmentWidth = 2;
        this.Idle_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.Idle_numericLed1.Text = "";
        // 
        // Idle_lGauge1
        // 
        this.Idle_lGauge1.AntiAlias = true;
        this.Idle_lGauge1.BackColor = System.Drawing.Color.Black;
        this.Idle_lGauge1.Captions.Add(this.Idle_caption1);
        this.Idle_lGauge1.Images = this.RPM_ImageCollection1;
        this.Idle_lGauge1.Location = new System.Drawing.Point(40, 464);
        this.Idle_lGauge1.Name = "Idle_lGauge1";
        this.Idle_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.Idle_lGauge1.Scales.Add(this.Idle_linearScale1);
        this.Idle_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.Idle_lGauge1.TabIndex = 56;
        // 
        // Idle_caption1
        // 
        this.Idle_caption1.Color = System.Drawing.Color.Magenta;
        this.Idle_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Idle_caption1.MultilineSpacing = 0F;
        this.Idle_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.Idle_caption1.Text = "IDLE";
        // 
        // Idle_linearScale1
        // 
        this.Idle_linearScale1.Bands.Add(this.Idle_background_band1);
        this.Idle_linearScale1.Bands.Add(this.Idle_foreground_band1);
        this.Idle_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.Idle_linearScale1.MaxValue = 255D;
        this.Idle_linearScale1.Needles.Add(this.Idle_linearNeedle1);
        this.Idle_linearScale1.Ticks.Add(this.Idle_linearTick1);
        this.Idle_linearScale1.Ticks.Add(this.Idle_linearTick2);
        // 
        // Idle_background_band1
        // 
        this.Idle_background_band1.BackColor = System.Drawing.Color.DimGray;
        this.Idle_background_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Idle_background_band1.Inner = 0.55F;
        this.Idle_background_band1.Outer = 0.99F;
        this.Idle_background_band1.StartValue = 0D;
        this.Idle_background_band1.StopValue = 255D;
        // 
        // Idle_foreground_band1
        // 
        this.Idle_foreground_band1.BackColor = System.Drawing.Color.Lime;
        this.Idle_foreground_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Idle_foreground_band1.Inner = 0.55F;
        this.Idle_foreground_band1.Outer = 0.99F;
        this.Idle_foreground_band1.StartValue = 0D;
        this.Idle_foreground_band1.StopValue = 0D;
        // 
        // Idle_linearNeedle1
        // 
        this.Idle_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.Idle_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.Idle_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Idle_linearNeedle1.Inner = 0.55F;
        this.Idle_linearNeedle1.MouseControl = false;
        this.Idle_linearNeedle1.Outer = 0.99F;
        this.Idle_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.ZeroWidthArraw;
        this.Idle_linearNeedle1.Width = 0.05F;
        // 
        // Idle_linearTick1
        // 
        this.Idle_linearTick1.AutoCount = 0;
        this.Idle_linearTick1.AutoTick = false;
        this.Idle_linearTick1.BackColor = System.Drawing.Color.White;
        this.Idle_linearTick1.Color = System.Drawing.Color.White;
        this.Idle_linearTick1.Delta = 40F;
        this.Idle_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.Idle_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Idle_linearTick1.Inner = 0.336F;
        this.Idle_linearTick1.LabelAntiAlias = true;
        this.Idle_linearTick1.LabelPosition = 0.155F;
        this.Idle_linearTick1.Outer = 0.491F;
        this.Idle_linearTick1.StopValue = 250D;
        // 
        // Idle_linearTick2
        // 
        this.Idle_linearTick2.AutoSubCount = 3;
        this.Idle_linearTick2.AutoTick = false;
        this.Idle_linearTick2.BackColor = System.Drawing.Color.White;
        this.Idle_linearTick2.Color = System.Drawing.Color.White;
        this.Idle_linearTick2.Delta = 10F;
        this.Idle_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.Idle_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.Idle_linearTick2.Inner = 0.407F;
        this.Idle_linearTick2.LabelVisible = false;
        this.Idle_linearTick2.Outer = 0.491F;
        this.Idle_linearTick2.StopValue = 250D;
        // 
        // OxyV_lGauge1
        // 
        this.OxyV_lGauge1.AntiAlias = true;
        this.OxyV_lGauge1.BackColor = System.Drawing.Color.Black;
        this.OxyV_lGauge1.Captions.Add(this.OxyV_caption1);
        this.OxyV_lGauge1.Images = this.RPM_ImageCollection1;
        this.OxyV_lGauge1.Location = new System.Drawing.Point(0, 464);
        this.OxyV_lGauge1.Name = "OxyV_lGauge1";
        this.OxyV_lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Top;
        this.OxyV_lGauge1.Scales.Add(this.OxyV_linearScale1);
        this.OxyV_lGauge1.Size = new System.Drawing.Size(40, 140);
        this.OxyV_lGauge1.TabIndex = 74;
        // 
        // OxyV_caption1
        // 
        this.OxyV_caption1.Color = System.Drawing.Color.Magenta;
        this.OxyV_caption1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.OxyV_caption1.MultilineSpacing = 0F;
        this.OxyV_caption1.Position = new GALDALOR.Instruments.Common.PointFF(0.5066667F, 0.96F, false, false);
        this.OxyV_caption1.Text = "OXY-V";
        // 
        // OxyV_linearScale1
        // 
        this.OxyV_linearScale1.Bands.Add(this.OxyV_band1);
        this.OxyV_linearScale1.Bands.Add(this.OxyV_band2);
        this.OxyV_linearScale1.Bands.Add(this.OxyV_band3);
        this.OxyV_linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.22F, 0.8F, 0.68F, false, false);
        this.OxyV_linearScale1.MaxValue = 1D;
        this.OxyV_linearScale1.Needles.Add(this.OxyV_linearNeedle1);
        this.OxyV_linearScale1.Ticks.Add(this.OxyV_linearTick1);
        this.OxyV_linearScale1.Ticks.Add(this.OxyV_linearTick2);
        // 
        // OxyV_band1
        // 
        this.OxyV_band1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(80)), ((System.Byte)(0)));
        this.OxyV_band1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.OxyV_band1.Inner = 0.55F;
        this.OxyV_band1.Outer = 0.99F;
        this.OxyV_band1.StartValue = 0.35D;
        this.OxyV_band1.StopValue = 0.65D;
        // 
        // OxyV_band2
        // 
        this.OxyV_band2.BackColor = System.Drawing.Color.Green;
        this.OxyV_band2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.OxyV_band2.Inner = 0.55F;
        this.OxyV_band2.Outer = 0.99F;
        this.OxyV_band2.StartValue = 0.65D;
        this.OxyV_band2.StopValue = 1D;
        // 
        // OxyV_band3
        // 
        this.OxyV_band3.BackColor = System.Drawing.Color.Crimson;
        this.OxyV_band3.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.OxyV_band3.Inner = 0.55F;
        this.OxyV_band3.Outer = 0.99F;
        this.OxyV_band3.StartValue = 0D;
        this.OxyV_band3.StopValue = 0.35D;
        // 
        // OxyV_linearNeedle1
        // 
        this.OxyV_linearNeedle1.BackColor = System.Drawing.Color.Aqua;
        this.OxyV_linearNeedle1.BorderType = GALDALOR.Instruments.Common.BorderType.None;
        this.OxyV_linearNeedle1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.OxyV_linearNeedle1.Inner = 0.97F;
        this.OxyV_linearNeedle1.MouseControl = false;
        this.OxyV_linearNeedle1.Outer = 0.55F;
        this.OxyV_linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Thin;
        this.OxyV_linearNeedle1.Width = 0.3F;
        // 
        // OxyV_linearTick1
        // 
        this.OxyV_linearTick1.AutoCount = 0;
        this.OxyV_linearTick1.BackColor = System.Drawing.Color.White;
        this.OxyV_linearTick1.Color = System.Drawing.Color.White;
        this.OxyV_linearTick1.Delta = 0.1F;
        this.OxyV_linearTick1.Font = new System.Drawing.Font("Arial", 10F);
        this.OxyV_linearTick1.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.OxyV_linearTick1.Inner = 0.336F;
        this.OxyV_linearTick1.LabelAntiAlias = true;
        this.OxyV_linearTick1.LabelPosition = 0.155F;
        this.OxyV_linearTick1.Outer = 0.491F;
        this.OxyV_linearTick1.StopValue = 1D;
        // 
        // OxyV_linearTick2
        // 
        this.OxyV_linearTick2.AutoSubCount = 3;
        this.OxyV_linearTick2.BackColor = System.Drawing.Color.White;
        this.OxyV_linearTick2.Color = System.Drawing.Color.White;
        this.OxyV_linearTick2.Delta = 0.05F;
        this.OxyV_linearTick2.Font = new System.Drawing.Font("Arial", 10F);
        this.OxyV_linearTick2.GradientExtents = new GALDALOR.Instruments.Common.RectangleFF(-1F, -1F, 2F, 2F, true, true);
        this.OxyV_linearTick2.Inner = 0.407F;
        this.OxyV_linearTick2.LabelVisible = false;
        this.OxyV_linearTick2.Outer = 0.491F;
        this.OxyV_linearTick2.StopValue = 0.95000001415610313D;
        // 
        // Aux1LED_led1
        // 
        this.Aux1LED_led1.AntiAlias = false;
        this.Aux1LED_led1.BackColor = System.Drawing.Color.Black;
        this.Aux1LED_led1.Images = this.RPM_ImageCollection1;
        this.Aux1LED_led1.Location = new System.Drawing.Point(0, 616);
        this.Aux1LED_led1.Name = "Aux1LED_led1";
        this.Aux1LED_led1.NumLeds = 0;
        this.Aux1LED_led1.Size = new System.Drawing.Size(40, 12);
        this.Aux1LED_led1.TabIndex = 75;
        this.Aux1LED_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // Aux1LED_label1
        // 
        this.Aux1LED_label1.BackColor = System.Drawing.Color.Black;
        this.Aux1LED_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Aux1LED_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Aux1LED_label1.Location = new System.Drawing.Point(0, 604);
        this.Aux1LED_label1.Name = "Aux1LED_label1";
        this.Aux1LED_label1.Size = new System.Drawing.Size(40, 12);
        this.Aux1LED_label1.TabIndex = 76;
        this.Aux1LED_label1.Text = "LS1";
        this.Aux1LED_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Aux2LED_label1
        // 
        this.Aux2LED_label1.BackColor = System.Drawing.Color.Black;
        this.Aux2LED_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Aux2LED_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Aux2LED_label1.Location = new System.Drawing.Point(40, 604);
        this.Aux2LED_label1.Name = "Aux2LED_label1";
        this.Aux2LED_label1.Size = new System.Drawing.Size(40, 12);
        this.Aux2LED_label1.TabIndex = 77;
        this.Aux2LED_label1.Text = "LS2";
        this.Aux2LED_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Aux3LED_label1
        // 
        this.Aux3LED_label1.BackColor = System.Drawing.Color.Black;
        this.Aux3LED_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Aux3LED_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Aux3LED_label1.Location = new System.Drawing.Point(80, 604);
        this.Aux3LED_label1.Name = "Aux3LED_label1";
        this.Aux3LED_label1.Size = new System.Drawing.Size(40, 12);
        this.Aux3LED_label1.TabIndex = 78;
        this.Aux3LED_label1.Text = "LS3";
        this.Aux3LED_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Aux4LED_label1
        // 
        this.Aux4LED_label1.BackColor = System.Drawing.Color.Black;
        this.Aux4LED_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Aux4LED_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Aux4LED_label1.Location = new System.Drawing.Point(120, 604);
        this.Aux4LED_label1.Name = "Aux4LED_label1";
        this.Aux4LED_label1.Size = new System.Drawing.Size(40, 12);
        this.Aux4LED_label1.TabIndex = 79;
        this.Aux4LED_label1.Text = "LS4";
        this.Aux4LED_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Aux5LED_label1
        // 
        this.Aux5LED_label1.BackColor = System.Drawing.Color.Black;
        this.Aux5LED_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Aux5LED_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Aux5LED_label1.Location = new System.Drawing.Point(160, 604);
        this.Aux5LED_label1.Name = "Aux5LED_label1";
        this.Aux5LED_label1.Size = new System.Drawing.Size(40, 12);
        this.Aux5LED_label1.TabIndex = 80;
        this.Aux5LED_label1.Text = "LS5";
        this.Aux5LED_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Noise_label1
        // 
        this.Noise_label1.BackColor = System.Drawing.Color.Black;
        this.Noise_label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Noise_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Noise_label1.Location = new System.Drawing.Point(0, 652);
        this.Noise_label1.Name = "Noise_label1";
        this.Noise_label1.Size = new System.Drawing.Size(40, 16);
        this.Noise_label1.TabIndex = 81;
        this.Noise_label1.Text = "NOISE";
        this.Noise_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // SyncX_label1
        // 
        this.SyncX_label1.BackColor = System.Drawing.Color.Black;
        this.SyncX_label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.SyncX_label1.ForeColor = System.Drawing.Color.Magenta;
        this.SyncX_label1.Location = new System.Drawing.Point(40, 652);
        this.SyncX_label1.Name = "SyncX_label1";
        this.SyncX_label1.Size = new System.Drawing.Size(40, 16);
        this.SyncX_label1.TabIndex = 82;
        this.SyncX_label1.Text = "SYNCX";
        this.SyncX_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // SyncE_label1
        // 
        this.SyncE_label1.BackColor = System.Drawing.Color.Black;
        this.SyncE_label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.SyncE_label1.ForeColor = System.Drawing.Color.Magenta;
        this.SyncE_label1.Location = new System.Drawing.Point(80, 652);
        this.SyncE_label1.Name = "SyncE_label1";
        this.SyncE_label1.Size = new System.Drawing.Size(40, 16);
        this.SyncE_label1.TabIndex = 83;
        this.SyncE_label1.Text = "SYNCE";
        this.SyncE_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // BoostPWM_label1
        // 
        this.BoostPWM_label1.BackColor = System.Drawing.Color.Black;
        this.BoostPWM_label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.BoostPWM_label1.ForeColor = System.Drawing.Color.Magenta;
        this.BoostPWM_label1.Location = new System.Drawing.Point(120, 652);
        this.BoostPWM_label1.Name = "BoostPWM_label1";
        this.BoostPWM_label1.Size = new System.Drawing.Size(40, 16);
        this.BoostPWM_label1.TabIndex = 84;
        this.BoostPWM_label1.Text = "B-PWM";
        this.BoostPWM_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // CLoop_label1
        // 
        this.CLoop_label1.BackColor = System.Drawing.Color.Black;
        this.CLoop_label1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.CLoop_label1.ForeColor = System.Drawing.Color.Magenta;
        this.CLoop_label1.Location = new System.Drawing.Point(160, 652);
        this.CLoop_label1.Name = "CLoop_label1";
        this.CLoop_label1.Size = new System.Drawing.Size(40, 16);
        this.CLoop_label1.TabIndex = 85;
        this.CLoop_label1.Text = "CLOOP";
        this.CLoop_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Noise_numericLed1
        // 
        this.Noise_numericLed1.AntiAlias = true;
        this.Noise_numericLed1.BackColor = System.Drawing.Color.Black;
        this.Noise_numericLed1.BackPicture = null;
        this.Noise_numericLed1.Decimals = 0;
        this.Noise_numericLed1.Digits = 3;
        this.Noise_numericLed1.FixedDecimal = true;
        this.Noise_numericLed1.ItalicsOffset = 2;
        this.Noise_numericLed1.Location = new System.Drawing.Point(0, 668);
        this.Noise_numericLed1.Name = "Noise_numericLed1";
        this.Noise_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.Noise_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.Noise_numericLed1.SegmentWidth = 2;
        this.Noise_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.Noise_numericLed1.Text = "";
        // 
        // SyncX_numericLed1
        // 
        this.SyncX_numericLed1.AntiAlias = true;
        this.SyncX_numericLed1.BackColor = System.Drawing.Color.Black;
        this.SyncX_numericLed1.BackPicture = null;
        this.SyncX_numericLed1.Decimals = 0;
        this.SyncX_numericLed1.Digits = 3;
        this.SyncX_numericLed1.FixedDecimal = true;
        this.SyncX_numericLed1.ItalicsOffset = 2;
        this.SyncX_numericLed1.Location = new System.Drawing.Point(40, 668);
        this.SyncX_numericLed1.Name = "SyncX_numericLed1";
        this.SyncX_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.SyncX_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.SyncX_numericLed1.SegmentWidth = 2;
        this.SyncX_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.SyncX_numericLed1.Text = "";
        // 
        // SyncE_numericLed1
        // 
        this.SyncE_numericLed1.AntiAlias = true;
        this.SyncE_numericLed1.BackColor = System.Drawing.Color.Black;
        this.SyncE_numericLed1.BackPicture = null;
        this.SyncE_numericLed1.Decimals = 0;
        this.SyncE_numericLed1.Digits = 3;
        this.SyncE_numericLed1.FixedDecimal = true;
        this.SyncE_numericLed1.ItalicsOffset = 2;
        this.SyncE_numericLed1.Location = new System.Drawing.Point(80, 668);
        this.SyncE_numericLed1.Name = "SyncE_numericLed1";
        this.SyncE_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.SyncE_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.SyncE_numericLed1.SegmentWidth = 2;
        this.SyncE_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.SyncE_numericLed1.Text = "";
        // 
        // BoostPWM_numericLed1
        // 
        this.BoostPWM_numericLed1.AntiAlias = true;
        this.BoostPWM_numericLed1.BackColor = System.Drawing.Color.Black;
        this.BoostPWM_numericLed1.BackPicture = null;
        this.BoostPWM_numericLed1.Decimals = 0;
        this.BoostPWM_numericLed1.Digits = 3;
        this.BoostPWM_numericLed1.FixedDecimal = true;
        this.BoostPWM_numericLed1.ItalicsOffset = 2;
        this.BoostPWM_numericLed1.Location = new System.Drawing.Point(120, 668);
        this.BoostPWM_numericLed1.Name = "BoostPWM_numericLed1";
        this.BoostPWM_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.BoostPWM_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.BoostPWM_numericLed1.SegmentWidth = 2;
        this.BoostPWM_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.BoostPWM_numericLed1.Text = "";
        // 
        // ClosedLoopMode_numericLed1
        // 
        this.ClosedLoopMode_numericLed1.AntiAlias = true;
        this.ClosedLoopMode_numericLed1.BackColor = System.Drawing.Color.Black;
        this.ClosedLoopMode_numericLed1.BackPicture = null;
        this.ClosedLoopMode_numericLed1.Decimals = 0;
        this.ClosedLoopMode_numericLed1.Digits = 3;
        this.ClosedLoopMode_numericLed1.FixedDecimal = true;
        this.ClosedLoopMode_numericLed1.ItalicsOffset = 2;
        this.ClosedLoopMode_numericLed1.Location = new System.Drawing.Point(160, 668);
        this.ClosedLoopMode_numericLed1.Name = "ClosedLoopMode_numericLed1";
        this.ClosedLoopMode_numericLed1.OffColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
        this.ClosedLoopMode_numericLed1.OnColor = System.Drawing.Color.Aqua;
        this.ClosedLoopMode_numericLed1.SegmentWidth = 2;
        this.ClosedLoopMode_numericLed1.Size = new System.Drawing.Size(40, 24);
        this.ClosedLoopMode_numericLed1.Text = "";
        // 
        // FuelPump_label1
        // 
        this.FuelPump_label1.BackColor = System.Drawing.Color.Black;
        this.FuelPump_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.FuelPump_label1.ForeColor = System.Drawing.Color.Magenta;
        this.FuelPump_label1.Location = new System.Drawing.Point(0, 628);
        this.FuelPump_label1.Name = "FuelPump_label1";
        this.FuelPump_label1.Size = new System.Drawing.Size(40, 12);
        this.FuelPump_label1.TabIndex = 97;
        this.FuelPump_label1.Text = "FUEL";
        this.FuelPump_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // FuelPump_led1
        // 
        this.FuelPump_led1.AntiAlias = false;
        this.FuelPump_led1.BackColor = System.Drawing.Color.Black;
        this.FuelPump_led1.Images = this.RPM_ImageCollection1;
        this.FuelPump_led1.Location = new System.Drawing.Point(0, 640);
        this.FuelPump_led1.Name = "FuelPump_led1";
        this.FuelPump_led1.NumLeds = 0;
        this.FuelPump_led1.Size = new System.Drawing.Size(40, 12);
        this.FuelPump_led1.TabIndex = 96;
        this.FuelPump_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // Fan_label1
        // 
        this.Fan_label1.BackColor = System.Drawing.Color.Black;
        this.Fan_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.Fan_label1.ForeColor = System.Drawing.Color.Magenta;
        this.Fan_label1.Location = new System.Drawing.Point(40, 628);
        this.Fan_label1.Name = "Fan_label1";
        this.Fan_label1.Size = new System.Drawing.Size(40, 12);
        this.Fan_label1.TabIndex = 98;
        this.Fan_label1.Text = "FAN";
        this.Fan_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Fan_led1
        // 
        this.Fan_led1.AntiAlias = false;
        this.Fan_led1.BackColor = System.Drawing.Color.Black;
        this.Fan_led1.Images = this.RPM_ImageCollection1;
        this.Fan_led1.Location = new System.Drawing.Point(40, 640);
        this.Fan_led1.Name = "Fan_led1";
        this.Fan_led1.NumLeds = 0;
        this.Fan_led1.Size = new System.Drawing.Size(40, 12);
        this.Fan_led1.TabIndex = 99;
        this.Fan_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // AirConRequest_led1
        // 
        this.AirConRequest_led1.AntiAlias = false;
        this.AirConRequest_led1.BackColor = System.Drawing.Color.Black;
        this.AirConRequest_led1.Images = this.RPM_ImageCollection1;
        this.AirConRequest_led1.Location = new System.Drawing.Point(80, 640);
        this.AirConRequest_led1.Name = "AirConRequest_led1";
        this.AirConRequest_led1.NumLeds = 0;
        this.AirConRequest_led1.Size = new System.Drawing.Size(40, 12);
        this.AirConRequest_led1.TabIndex = 101;
        this.AirConRequest_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // AirConRequest_label1
        // 
        this.AirConRequest_label1.BackColor = System.Drawing.Color.Black;
        this.AirConRequest_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.AirConRequest_label1.ForeColor = System.Drawing.Color.Magenta;
        this.AirConRequest_label1.Location = new System.Drawing.Point(80, 628);
        this.AirConRequest_label1.Name = "AirConRequest_label1";
        this.AirConRequest_label1.Size = new System.Drawing.Size(40, 12);
        this.AirConRequest_label1.TabIndex = 100;
        this.AirConRequest_label1.Text = "A/C IN";
        this.AirConRequest_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Aux2LED_led1
        // 
        this.Aux2LED_led1.AntiAlias = false;
        this.Aux2LED_led1.BackColor = System.Drawing.Color.Black;
        this.Aux2LED_led1.Images = this.RPM_ImageCollection1;
        this.Aux2LED_led1.Location = new System.Drawing.Point(40, 616);
        this.Aux2LED_led1.Name = "Aux2LED_led1";
        this.Aux2LED_led1.NumLeds = 0;
        this.Aux2LED_led1.Size = new System.Drawing.Size(40, 12);
        this.Aux2LED_led1.TabIndex = 102;
        this.Aux2LED_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // Aux3LED_led1
        // 
        this.Aux3LED_led1.AntiAlias = false;
        this.Aux3LED_led1.BackColor = System.Drawing.Color.Black;
        this.Aux3LED_led1.Images = this.RPM_ImageCollection1;
        this.Aux3LED_led1.Location = new System.Drawing.Point(80, 616);
        this.Aux3LED_led1.Name = "Aux3LED_led1";
        this.Aux3LED_led1.NumLeds = 0;
        this.Aux3LED_led1.Size = new System.Drawing.Size(40, 12);
        this.Aux3LED_led1.TabIndex = 103;
        this.Aux3LED_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // Aux4LED_led1
        // 
        this.Aux4LED_led1.AntiAlias = false;
        this.Aux4LED_led1.BackColor = System.Drawing.Color.Black;
        this.Aux4LED_led1.Images = this.RPM_ImageCollection1;
        this.Aux4LED_led1.Location = new System.Drawing.Point(120, 616);
        this.Aux4LED_led1.Name = "Aux4LED_led1";
        this.Aux4LED_led1.NumLeds = 0;
        this.Aux4LED_led1.Size = new System.Drawing.Size(40, 12);
        this.Aux4LED_led1.TabIndex = 104;
        this.Aux4LED_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // Aux5LED_led1
        // 
        this.Aux5LED_led1.AntiAlias = false;
        this.Aux5LED_led1.BackColor = System.Drawing.Color.Black;
        this.Aux5LED_led1.Images = this.RPM_ImageCollection1;
        this.Aux5LED_led1.Location = new System.Drawing.Point(160, 616);
        this.Aux5LED_led1.Name = "Aux5LED_led1";
        this.Aux5LED_led1.NumLeds = 0;
        this.Aux5LED_led1.Size = new System.Drawing.Size(40, 12);
        this.Aux5LED_led1.TabIndex = 105;
        this.Aux5LED_led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.Maroon, GALDALOR.Instruments.Common.LEDShapeStyle.Square);
        // 
        // BlackFill_label1
        // 
        this.BlackFill_label1.BackColor = System.Drawing.Color.Black;
        this.BlackFill_label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.BlackFill_label1.ForeColor = System.Drawing.Color.Magenta;
        this.BlackFill_label1.Location = new System.Drawing.Point(120, 628);
        this.BlackFill_label1.Name = "BlackFill_label1";
        this.BlackFill_label1.Size = new System.Drawing.Size(80, 28);
        this.BlackFill_label1.TabIndex = 106;
        this.BlackFill_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // frmDGDashboard
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
        this.BackColor = System.Drawing.Color.Black;
        this.ClientSize = new System.Drawing.Size(200, 692);
        this.Controls.Add(this.Ign_numericLed1);
        this.Controls.Add(this.Duty_numericLed1);
        this.Controls.Add(this.Inj_numericLed1);
        this.Controls.Add(this.BlackFill_label1);
        this.Controls.Add(this.Aux5LED_led1);
        this.Controls.Add(this.Aux4LED_led1);
        this.Controls.Add(this.Aux3LED_led1);
        this.Controls.Add(this.Aux2LED_led1);
        this.Controls.Add(this.AirConRequest_led1);
        this.Controls.Add(this.AirConRequest_label1);
        this.Controls.Add(this.Fan_led1);
        this.Controls.Add(this.Fan_label1);
        this.Controls.Add(this.FuelPump_label1);
        this.Controls.Add(this.FuelPump_led1);
        this.Controls.Add(this.ClosedLoopMode_numericLed1);
        this.Controls.Add(this.BoostPWM_numericLed1);
        this.Controls.Add(this.SyncE_numericLed1);
        this.Controls.Add(this.SyncX_numericLed1);
        this.Controls.Add(this.Noise_numericLed1);
        this.Controls.Add(this.CLoop_label1);
        this.Controls.Add(this.BoostPWM_label1);
        this.Controls.Add(this.SyncE_label1);
        this.Controls.Add(this.SyncX_label1);
        this.Controls.Add(this.Noise_label1);
        this.Controls.Add(this.Aux5LED_label1);
        this.Controls.Add(this.Aux4LED_label1);
        this.Controls.Add(this.Aux3LED_label1);
        this.Controls.Add(this.Aux2LED_label1);
        this.Controls.Add(this.Aux1LED_label1);
        this.Controls.Add(this.RPM_ShiftIndicator_button1);
        this.Controls.Add(this.Load_MaxIndicator_button1);
        this.Controls.Add(this.Demo_label1);
        this.Controls.Add(this.RPM_RevLimitIndicator_button1);
        this.Controls.Add(this.RPM_numericLed1);
        this.Controls.Add(this.RPM_aGauge1);
        this.Controls.Add(this.Load_numericLed1);
        this.Controls.Add(this.Load_aGauge1);
        this.Controls.Add(this.Ign_lGauge1);
        this.Controls.Add(this.AFR_numericLed1);
        this.Controls.Add(this.TPos_numericLed1);
        this.Controls.Add(this.TPos_lGauge1);
        this.Controls.Add(this.EngineTemp_numericLed1);
        this.Controls.Add(this.EngineTemp_lGauge1);
        this.Controls.Add(this.Enrich_numericLed1);
        this.Controls.Add(this.Inj_lGauge1);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.AirTemp_numericLed1);
        this.Controls.Add(this.AirTemp_lGauge1);
        this.Controls.Add(this.BattV_numericLed1);
        this.Controls.Add(this.BattV_lGauge1);
        this.Controls.Add(this.VacBoost_numericLed1);
        this.Controls.Add(this.VacBoost_lGauge1);
        this.Controls.Add(this.OxyV_numericLed1);
        this.Controls.Add(this.Idle_numericLed1);
        this.Controls.Add(this.Idle_lGauge1);
        this.Controls.Add(this.OxyV_lGauge1);
        this.Controls.Add(this.Aux1LED_led1);
        this.Controls.Add(this.Enrich_lGauge1);
        this.Controls.Add(this.Duty_lGauge1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "frmDGDashboard";
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "dash";
        ((System.ComponentModel.ISupportInitialize)(RPM_aGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Duty_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Load_aGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Ign_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(TPos_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(EngineTemp_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Enrich_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Inj_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(AirTemp_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(BattV_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(VacBoost_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Idle_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(OxyV_lGauge1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Aux1LED_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(FuelPump_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Fan_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(AirConRequest_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Aux2LED_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Aux3LED_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Aux4LED_led1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(Aux5LED_led1)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Sets the orange zone from orangeLine to redLine and the red zone from redLine to the rounded
    /// scale end. orangeLine is expected below redLine, or the orange band is reversed.
    /// </summary>
    public void UpdateTach(ushort redLine, ushort orangeLine) {
        // The dial is in thousands of rpm (caption "x 1000"), so rpm limits are divided by 1000,
        // e.g. 6500 becomes 6.5.
        RPM_annularOrange.StartValue = orangeLine / 1000.0;
        // Dividing the ushort by 1000.0 gives a double, so 6500 keeps its fraction as 6.5 instead
        // of truncating to 6 as integer division would.
        RPM_annularOrange.StopValue = redLine / 1000.0;
        // Red starts exactly where orange stops, so the two zones meet with no gap.
        RPM_annularRed.StartValue = redLine / 1000.0;
        // The red band always gets at least 1000 rpm of width past redline before rounding.
        redLine += 1000;
        // Round the scale end up to a whole thousand above redline+1000, e.g. redline 7200 becomes
        // 8200 then 9000, so the red band reaches 9 on the dial. A redline already on a thousand,
        // e.g. 8000, ends at 9000 with no rounding. The ushort sum wraps if redline is above
        // 64535.
        if (redLine % 1000 != 0) redLine += (ushort)(1000 - (redLine % 1000));  // round up
        // After the additions above, redLine holds the scale end rather than the redline. That is
        // why both band boundaries that use the redline are assigned before them. redLine is a
        // value parameter, so these changes never reach the caller.
        RPM_annularRed.StopValue = redLine / 1000.0;
        // Scale max and both tick rings follow the red band end so the dial always ends where the
        // red zone ends; change them together.
        RPM_angularScale1.MaxValue = RPM_annularRed.StopValue;
        RPM_angularTick1.StopValue = RPM_annularRed.StopValue;
        RPM_angularTick2.StopValue = RPM_annularRed.StopValue;
    }

    /// <summary>
    /// Pushes one set of real-time readings to every gauge. Needle and band values are clamped to
    /// each scale range, while the digit displays mostly show the raw value so out-of-range
    /// readings stay readable.
    /// </summary>
    public void RefreshDash(RTDValues rtd) { 
        // Convert.ToByte throws OverflowException for a flags value outside 0 to 255. The lock is
        // released as the exception leaves, and the LED updates after that point are skipped.
        Byte outp, inp;
        // All control updates happen under objLock so two refreshes never interleave their writes.
        lock(objLock) {
            // rpm
            double rpm = rtd.RPM;
            // The needle works in thousands like the dial, while the digit display shows full rpm.
            RPM_needle1.Value = rpm / 1000.0;
            // rpm is passed to both the needle and the 5-digit display without clamping to the
            // scale end set by UpdateTach.
            RPM_numericLed1.Value = rpm;
            // load
            double load = rtd.Load;
            // Load also goes unclamped to the needle on its 0 to 107 scale.
            Load_needle1.Value = load;
            Load_numericLed1.Value = load;
            // Matches the "> 102 %" caption and the start of the red load band.
            Load_MaxIndicator_button1.Visible = (load > 102.0);
            // TPos
            double tpos = rtd.TPOS;
            // Throttle position is passed unclamped to the needle, band and digits, so all three
            // always show the same value.
            TPos_linearNeedle1.Value = tpos;
            // The lime band is drawn from 0 up to the reading, so it grows with the needle.
            TPos_foreground_band1.StopValue = tpos;
            TPos_numericLed1.Value = tpos;
            // Red from 100 up, which the 107 scale maximum leaves room to show.
            TPos_foreground_band1.BackColor = (tpos < 100) ? Color.Lime : Color.Red;
            // O2
            double o2 = rtd.Oxygen;
            // Only the needle is capped at the 1.0 scale top; the display gets the unclamped
            // reading.
            if (o2 > 1.0) o2 = 1.0;
            // Only the top is capped. For example, 1.3 puts the needle at 1.0, while a negative
            // reading goes to the needle unchanged.
            OxyV_linearNeedle1.Value = o2;
            OxyV_numericLed1.Value = rtd.Oxygen;
            // EngineTemp
            double et = rtd.EngTemp, p;
            // p is the clamped copy for needle and band; et stays raw for colour and digits.
            p = et;
            // For example, 170 draws at 150 and -30 draws at -20, while the digits still show 170
            // or -30.
            if (p > 150.0) p = 150.0;
            if (p < -20.0) p = -20.0;
            EngineTemp_linearNeedle1.Value = p;
            EngineTemp_foreground_band1.StopValue = p;
            // Colour thresholds use the raw temperature: blue below 65, lime below 100, red from
            // 100.
            if (et < 65)
                EngineTemp_foreground_band1.BackColor = Color.DeepSkyBlue;
            else if (et < 100)
                EngineTemp_foreground_band1.BackColor = Color.Lime;
            else
                EngineTemp_foreground_band1.BackColor = Color.Red;
            EngineTemp_numericLed1.Value = et;
            // Boost
            double boost = rtd.Boost;
            // Boost has only an upper cap; a value below the scale's 0 minimum passes through to
            // the needle and band.
            double vb;
            vb = boost;
            // Capped at the 30 scale top for needle and band; the display shows the raw boost.
            if (vb > 30.0) vb = 30.0;
            VacBoost_linearNeedle1.Value = vb;
            VacBoost_foreground_band1.StopValue = vb;
            VacBoost_numericLed1.Value = boost;
            // Battery
            double batt = rtd.Battery, bv;
            // bv keeps the raw voltage; batt is capped at the 18 V scale top for needle and band.
            // Below 10 V or from 15 V the band turns red.
            bv = batt;
            // For example, 19.2 V draws the bar at 18, shows red because the test below uses the
            // raw bv, and displays 19.2. A negative voltage is not raised.
            if (batt > 18.0) batt = 18.0;
            BattV_linearNeedle1.Value = batt;
            BattV_foreground_band1.StopValue = batt;
            // The colour test uses bv, so a capped batt does not move the thresholds; exactly 10.0
            // is lime and exactly 15.0 is red.
            if (bv < 10.0)
                BattV_foreground_band1.BackColor = Color.Red;
            else if (bv < 15.0)
                BattV_foreground_band1.BackColor = Color.Lime;
            else
                BattV_foreground_band1.BackColor = Color.Red;
            BattV_numericLed1.Value = bv;
            // Air temp
            double at = rtd.AirTemp, av;
            av = at;
            // Clamped to the -20 to 150 scale for drawing only.
            if (av > 150.0) av = 150.0;
            if (av < -20.0) av = -20.0;
            // For example, -35 draws at -20 and 200 draws at 150, while the display shows the
            // reading from at.
            AirTemp_linearNeedle1.Value = av;
            AirTemp_foreground_band1.StopValue = av;
            AirTemp_numericLed1.Value = at;
            // Duty
            double duty = rtd.Duty;
            // For example, 85 gives an orange band and 95 a red one, and a value above 100 still
            // goes to the needle and band as is.
            Duty_linearNeedle1.Value = duty;
            Duty_foreground_band1.StopValue = duty;
            // Duty is not clamped here; the band is lime below 80, orange below 90 and red from
            // 90.
            if (duty < 80.0)
                Duty_foreground_band1.BackColor = Color.Lime;
            else if (duty < 90.0)
                Duty_foreground_band1.BackColor = Color.Orange;
            else
                Duty_foreground_band1.BackColor = Color.Red;
            Duty_numericLed1.Value = duty;
            // Ignition
            double ign = rtd.Ignition;
            // Rounded to one decimal before use, so needle, band and digits all show the same
            // value.
            ign = Math.Round(ign, 1);
            // Math.Round on a double rounds exact midpoints to the even digit by default, so 12.25
            // becomes 12.2.
            Ign_linearNeedle1.Value = ign;
            // Because the colour test below runs on the rounded value, 49.96 becomes 50.0 and
            // turns the band orange.
            Ign_foreground_band1.StopValue = ign;
            Ign_numericLed1.Value = ign;
            // Orange from 50 degrees up, on the -10 to 80 scale.
            if (ign < 50.0)
                Ign_foreground_band1.BackColor = Color.Lime;
            else
                Ign_foreground_band1.BackColor = Color.Orange;
            // Injection
            double inj = rtd.Injection;
            // Capped at 30 for the gauge and the display alike, so readings above 30 show as 30.
            if (inj > 30.0) inj = 30.0;
            // For example, 31.7 shows as 30 on the needle, band and digits, although the scale and
            // ticks reach 32.
            Inj_linearNeedle1.Value = inj;
            Inj_foreground_band1.StopValue = inj;
            Inj_numericLed1.Value = inj;
            // Idle
            double idle = rtd.Idle;
            // Capped at 255 for drawing; the display shows the raw idle value.
            if (idle > 255.0) idle = 255.0;
            // The cap matches the scale and background band maximum of 255; the labelled ticks
            // stop at 250.
            Idle_linearNeedle1.Value = idle;
            Idle_foreground_band1.StopValue = idle;
            Idle_numericLed1.Value = rtd.Idle;
            // Enrichment
            double dival = rtd.Enrichment, ej;
            ej = dival;
            // Capped at the 64 scale top for drawing; the display shows the raw value.
            if (ej > 64.0) ej = 64.0;
            // For example, 70 draws the needle and band at 64 while the display shows 70.
            Enrich_linearNeedle1.Value = ej;
            Enrich_foreground_band1.StopValue = ej;
            Enrich_numericLed1.Value = dival;
            // Outputs1
            outp = Convert.ToByte(rtd.Outputs1);
            // Each LED gets the masked bit value (1, 2, 4, 8 or 16), not 0 or 1; any non-zero
            // value means on.
            Aux1LED_led1.Value = outp & FO1_Aux1OutputOn;
            Aux2LED_led1.Value = outp & FO1_Aux2OutputOn;
            Aux3LED_led1.Value = outp & FO1_Aux3OutputOn;
            Aux4LED_led1.Value = outp & FO1_Aux4OutputOn;
            Aux5LED_led1.Value = outp & FO1_Aux5OutputOn;
            // Outputs2
            outp = Convert.ToByte(rtd.Outputs2);
            // outp is reused here, so the first output byte's LEDs must be set before this line
            // overwrites it.
            FuelPump_led1.Value = outp & FO2_FuelPumpOn;
            Fan_led1.Value = outp & FO2_ThermoFanOn;
            // Inputs1
            inp = Convert.ToByte(rtd.Inputs1);
            // Only the air-con request bit of the inputs byte is shown.
            AirConRequest_led1.Value = inp & FI1_AirConReqInputOn;
            // Decode Engine Noise
            double x = rtd.NoiseCounter;
            // Noise, SyncX and SyncE are copied through a double and shown without clamping or
            // scaling.
            Noise_numericLed1.Value = x;
            // Decode SyncX
            double sx = rtd.SyncX;
            SyncX_numericLed1.Value = sx;
            // Decode SyncE
            double se = rtd.SyncE;
            SyncE_numericLed1.Value = se;
            // AFR, boost valve duty (the raw count, like the idle display) and closed loop flags
            AFR_numericLed1.Value = rtd.AFR;
            BoostPWM_numericLed1.Value = rtd.BoostPWM;
            // The flags value is shown as a single number, not split into LEDs like the output
            // bytes.
            ClosedLoopMode_numericLed1.Value = rtd.ClosedLoopFlags1;
         }
    }
    
    /// <summary>
    /// Switches between white-on-black and black-on-white. this.BackColor and this.ForeColor are
    /// set first because every control below copies them. The off-segment colour is dark blue in
    /// the dark theme and white in the light theme.
    /// </summary>
    public void SetColours(bool light) { 
        this.BackColor = (light)? Color.White : Color.Black;
        this.ForeColor = (light)? Color.Black : Color.White;
        // The label colour goes to bar gauge captions and to the text labels of the LEDs and
        // counters.
        Color colorSegLabelColor = (light)? Color.Black : Color.Magenta;
        // Despite its name, this colour is assigned only to each display's OffColor, never to a
        // BackColor.
        Color colorNumBackground = (light)? Color.White : Color.FromArgb(0, 0, 64);

        // Dial captions and tick rings follow the foreground colour. Needles, the shift and load
        // zones, and the bar bands keep their own colours in both themes.
        RPM_aGauge1.BackColor = this.BackColor;
        RPM_aGauge1.ForeColor = this.ForeColor;
        RPM_numericLed1.BackColor = this.BackColor;
        RPM_numericLed1.ForeColor = this.ForeColor;
        // The off segments take the background colour in light mode, so unlit segments disappear.
        RPM_numericLed1.OffColor = colorNumBackground;
        // Each tick ring's BackColor and LabelColor both take the foreground, so the marks and
        // numbers stay visible against the new background.
        RPM_angularTick1.BackColor = this.ForeColor;
        RPM_angularTick1.LabelColor = this.ForeColor;
        RPM_angularTick2.BackColor = this.ForeColor;
        RPM_angularTick2.LabelColor = this.ForeColor;
        RPM_caption1.Color = this.ForeColor;
        RPM_caption2.Color = this.ForeColor;
        
        Load_aGauge1.BackColor = this.BackColor;
        Load_aGauge1.ForeColor = this.ForeColor;
        Load_numericLed1.BackColor = this.BackColor;
        Load_numericLed1.ForeColor = this.ForeColor;
        Load_numericLed1.OffColor = colorNumBackground;
        Load_angularTick1.BackColor = this.ForeColor;
        Load_angularTick1.LabelColor = this.ForeColor;
        Load_angularTick2.BackColor = this.ForeColor;
        Load_angularTick2.LabelColor = this.ForeColor;
        Load_caption1.Color = this.ForeColor;
        Load_caption2.Color = this.ForeColor;

        // Each bar gauge gets the same sequence: gauge colours, display back, fore and off
        // colours, caption label colour, then BackColor and Color of both tick rings.
        Inj_lGauge1.BackColor = this.BackColor;
        Inj_lGauge1.ForeColor = this.ForeColor;
        Inj_numericLed1.BackColor = this.BackColor;
        Inj_numericLed1.ForeColor = this.ForeColor;
        Inj_numericLed1.OffColor = colorNumBackground;
        // Linear gauge captions use the label colour, magenta in the dark theme and black in the
        // light theme. The dial captions use the plain foreground.
        Inj_caption1.Color = colorSegLabelColor;
        Inj_linearTick1.BackColor = this.ForeColor;
        Inj_linearTick2.BackColor = this.ForeColor;
        Inj_linearTick1.Color = this.ForeColor;
        Inj_linearTick2.Color = this.ForeColor;
        
        Ign_lGauge1.BackColor = this.BackColor;
        Ign_lGauge1.ForeColor = this.ForeColor;
        Ign_numericLed1.BackColor = this.BackColor;
        Ign_numericLed1.ForeColor = this.ForeColor;
        Ign_numericLed1.OffColor = colorNumBackground;
        Ign_caption1.Color = colorSegLabelColor;
        Ign_linearTick1.BackColor = this.ForeColor;
        Ign_linearTick2.BackColor = this.ForeColor;
        Ign_linearTick1.Color = this.ForeColor;
        Ign_linearTick2.Color = this.ForeColor;

        OxyV_lGauge1.BackColor = this.BackColor;
        OxyV_lGauge1.ForeColor = this.ForeColor;
        OxyV_numericLed1.BackColor = this.BackColor;
        OxyV_numericLed1.ForeColor = this.ForeColor;
        OxyV_numericLed1.OffColor = colorNumBackground;
        OxyV_caption1.Color = colorSegLabelColor;
        OxyV_linearTick1.BackColor = this.ForeColor;
        OxyV_linearTick2.BackColor = this.ForeColor;
        OxyV_linearTick1.Color = this.ForeColor;
        OxyV_linearTick2.Color = this.ForeColor;

        Idle_lGauge1.BackColor = this.BackColor;
        Idle_lGauge1.ForeColor = this.ForeColor;
        Idle_numericLed1.BackColor = this.BackColor;
        Idle_numericLed1.ForeColor = this.ForeColor;
        Idle_numericLed1.OffColor = colorNumBackground;
        Idle_caption1.Color = colorSegLabelColor;
        Idle_linearTick1.BackColor = this.ForeColor;
        Idle_linearTick2.BackColor = this.ForeColor;
        Idle_linearTick1.Color = this.ForeColor;
        Idle_linearTick2.Color = this.ForeColor;

        AirTemp_lGauge1.BackColor = this.BackColor;
        AirTemp_lGauge1.ForeColor = this.ForeColor;
        AirTemp_numericLed1.BackColor = this.BackColor;
        AirTemp_numericLed1.ForeColor = this.ForeColor;
        AirTemp_numericLed1.OffColor = colorNumBackground;
        AirTemp_caption1.Color = colorSegLabelColor;
        AirTemp_linearTick1.BackColor = this.ForeColor;
        AirTemp_linearTick2.BackColor = this.ForeColor;
        AirTemp_linearTick1.Color = this.ForeColor;
        AirTemp_linearTick2.Color = this.ForeColor;

        BattV_lGauge1.BackColor = this.BackColor;
        BattV_lGauge1.ForeColor = this.ForeColor;
        BattV_numericLed1.BackColor = this.BackColor;
        BattV_numericLed1.ForeColor = this.ForeColor;
        BattV_numericLed1.OffColor = colorNumBackground;
        BattV_caption1.Color = colorSegLabelColor;
        BattV_linearTick1.BackColor = this.ForeColor;
        BattV_linearTick2.BackColor = this.ForeColor;
        BattV_linearTick1.Color = this.ForeColor;
        BattV_linearTick2.Color = this.ForeColor;

        VacBoost_lGauge1.BackColor = this.BackColor;
        VacBoost_lGauge1.ForeColor = this.ForeColor;
        VacBoost_numericLed1.BackColor = this.BackColor;
        VacBoost_numericLed1.ForeColor = this.ForeColor;
        VacBoost_numericLed1.OffColor = colorNumBackground;
        VacBoost_caption1.Color = colorSegLabelColor;
        VacBoost_linearTick1.BackColor = this.ForeColor;
        VacBoost_linearTick2.BackColor = this.ForeColor;
        VacBoost_linearTick1.Color = this.ForeColor;
        VacBoost_linearTick2.Color = this.ForeColor;
        
        TPos_lGauge1.BackColor = this.BackColor;
        TPos_lGauge1.ForeColor = this.ForeColor;
        TPos_numericLed1.BackColor = this.BackColor;
        TPos_numericLed1.ForeColor = this.ForeColor;
        TPos_numericLed1.OffColor = colorNumBackground;
        TPos_caption1.Color = colorSegLabelColor;
        TPos_linearTick1.BackColor = this.ForeColor;
        TPos_linearTick2.BackColor = this.ForeColor;
        TPos_linearTick1.Color = this.ForeColor;
        TPos_linearTick2.Color = this.ForeColor;
        
        EngineTemp_lGauge1.BackColor = this.BackColor;
        EngineTemp_lGauge1.ForeColor = this.ForeColor;
        EngineTemp_numericLed1.BackColor = this.BackColor;
        EngineTemp_numericLed1.ForeColor = this.ForeColor;
        EngineTemp_numericLed1.OffColor = colorNumBackground;
        EngineTemp_caption1.Color = colorSegLabelColor;
        EngineTemp_linearTick1.BackColor = this.ForeColor;
        EngineTemp_linearTick2.BackColor = this.ForeColor;
        EngineTemp_linearTick1.Color = this.ForeColor;
        EngineTemp_linearTick2.Color = this.ForeColor;
        
        Enrich_lGauge1.BackColor = this.BackColor;
        Enrich_lGauge1.ForeColor = this.ForeColor;
        Enrich_numericLed1.BackColor = this.BackColor;
        Enrich_numericLed1.ForeColor = this.ForeColor;
        Enrich_numericLed1.OffColor = colorNumBackground;
        Enrich_caption1.Color = colorSegLabelColor;
        Enrich_linearTick1.BackColor = this.ForeColor;
        Enrich_linearTick2.BackColor = this.ForeColor;
        Enrich_linearTick1.Color = this.ForeColor;
        Enrich_linearTick2.Color = this.ForeColor;

        Duty_lGauge1.BackColor = this.BackColor;
        Duty_lGauge1.ForeColor = this.ForeColor;
        Duty_numericLed1.BackColor = this.BackColor;
        Duty_numericLed1.ForeColor = this.ForeColor;
        Duty_numericLed1.OffColor = colorNumBackground;
        Duty_caption1.Color = colorSegLabelColor;
        Duty_linearTick1.BackColor = this.ForeColor;
        Duty_linearTick2.BackColor = this.ForeColor;
        Duty_linearTick1.Color = this.ForeColor;
        Duty_linearTick2.Color = this.ForeColor;
        // All the  Indicator Leds
        Aux1LED_led1.BackColor = this.BackColor;
        // Only back and fore colours change here; the LEDs' on and off colours, from the style
        // created in InitializeComponent, stay as they were.
        Aux1LED_led1.ForeColor = this.ForeColor;
        Aux2LED_led1.BackColor = this.BackColor;
        Aux2LED_led1.ForeColor = this.ForeColor;
        Aux3LED_led1.BackColor = this.BackColor;
        Aux3LED_led1.ForeColor = this.ForeColor;
        Aux4LED_led1.BackColor = this.BackColor;
        Aux4LED_led1.ForeColor = this.ForeColor;
        Aux5LED_led1.BackColor = this.BackColor;
        Aux5LED_led1.ForeColor = this.ForeColor;
        FuelPump_led1.BackColor = this.BackColor;
        FuelPump_led1.ForeColor = this.ForeColor;
        Fan_led1.BackColor = this.BackColor;
        Fan_led1.ForeColor = this.ForeColor;
        AirConRequest_led1.BackColor = this.BackColor;
        AirConRequest_led1.ForeColor = this.ForeColor;

        // Every text label takes the label colour as foreground, matching the bar gauge captions.
        Aux1LED_label1.BackColor = this.BackColor;
        Aux1LED_label1.ForeColor = colorSegLabelColor;
        Aux2LED_label1.BackColor = this.BackColor;
        Aux2LED_label1.ForeColor = colorSegLabelColor;
        Aux3LED_label1.BackColor = this.BackColor;
        Aux3LED_label1.ForeColor = colorSegLabelColor;
        Aux4LED_label1.BackColor = this.BackColor;
        Aux4LED_label1.ForeColor = colorSegLabelColor;
        Aux5LED_label1.BackColor = this.BackColor;
        Aux5LED_label1.ForeColor = colorSegLabelColor;
        FuelPump_label1.BackColor = this.BackColor;
        FuelPump_label1.ForeColor = colorSegLabelColor;
        Fan_label1.BackColor = this.BackColor;
        Fan_label1.ForeColor = colorSegLabelColor;
        AirConRequest_label1.BackColor = this.BackColor;
        AirConRequest_label1.ForeColor = colorSegLabelColor;
        Noise_label1.BackColor = this.BackColor;
        Noise_label1.ForeColor = colorSegLabelColor;
        SyncX_label1.BackColor = this.BackColor;
        SyncX_label1.ForeColor = colorSegLabelColor;
        SyncE_label1.BackColor = this.BackColor;
        SyncE_label1.ForeColor = colorSegLabelColor;
        BoostPWM_label1.BackColor = this.BackColor;
        BoostPWM_label1.ForeColor = colorSegLabelColor;
        CLoop_label1.BackColor = this.BackColor;
        CLoop_label1.ForeColor = colorSegLabelColor;
        // The counter displays follow the same back, fore and off pattern as the gauge displays.
        Noise_numericLed1.BackColor = this.BackColor;
        Noise_numericLed1.ForeColor = this.ForeColor;
        Noise_numericLed1.OffColor = colorNumBackground;
        SyncX_numericLed1.BackColor = this.BackColor;
        SyncX_numericLed1.ForeColor = this.ForeColor;
        SyncX_numericLed1.OffColor = colorNumBackground;
        SyncE_numericLed1.BackColor = this.BackColor;
        SyncE_numericLed1.ForeColor = this.ForeColor;
        SyncE_numericLed1.OffColor = colorNumBackground;
        BoostPWM_numericLed1.BackColor = this.BackColor;
        BoostPWM_numericLed1.ForeColor = this.ForeColor;
        BoostPWM_numericLed1.OffColor = colorNumBackground;
        ClosedLoopMode_numericLed1.BackColor = this.BackColor;
        ClosedLoopMode_numericLed1.ForeColor = this.ForeColor;
        ClosedLoopMode_numericLed1.OffColor = colorNumBackground;

        // The filler label must follow the background, or a black patch shows in the light theme.
        BlackFill_label1.BackColor = this.BackColor;
    }
    }
}
