/*
 * A demo form that sets up a set of instrument controls and drives them all from a single track
 * bar value. trackBar1_ValueChanged converts the track bar's 0–100 value into each control's own
 * range. Ticking Run enables a 100 ms timer. Each tick moves the track bar by m_step, which raises
 * ValueChanged again, so one handler serves both manual and automatic changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;
using GALDALOR.Instruments.Knob;

namespace InstrumentsExample
{
	/// <summary>
	/// Every GALDALOR control on one form. The track bar (swept by the timer while Run is ticked)
	/// sets each control's value; the knob, the slider, the gauge needles, the toggle and the
	/// switch also take the mouse.
	/// </summary>
	public class frmInstruments : System.Windows.Forms.Form
	{
		private GALDALOR.Instruments.AGauge.AGauge aGauge1;
		private GALDALOR.Instruments.Common.Caption aGaugeCaption1;
		private GALDALOR.Instruments.AGauge.AngularScale angularScale1;
		private GALDALOR.Instruments.Common.Annular annularRed;
		private GALDALOR.Instruments.AGauge.Needle needle1;
		private GALDALOR.Instruments.Common.AngularTick angularTick1;
		private GALDALOR.Instruments.Knob.Knob knob1;
		private GALDALOR.Instruments.Knob.KnobScale knobScale1;
		private GALDALOR.Instruments.Common.Annular knobAnnular1;
		private GALDALOR.Instruments.Knob.Dial dial1;
		private GALDALOR.Instruments.Common.AngularTick knobTick1;
		private GALDALOR.Instruments.LGauge.LGauge lGauge1;
		private GALDALOR.Instruments.LGauge.LinearScale linearScale1;
		private GALDALOR.Instruments.LGauge.Band band1;
		private GALDALOR.Instruments.LGauge.LinearNeedle linearNeedle1;
		private GALDALOR.Instruments.LGauge.LinearTick linearTick1;
		private GALDALOR.Instruments.NumericLed.NumericLed numericLed1;
		private GALDALOR.Instruments.LED.LED led1;
		private GALDALOR.Instruments.LGauge.Slider slider1;
		private GALDALOR.Instruments.LGauge.Tank tank1;
		private GALDALOR.Instruments.LGauge.ProgressBar progressBar1;
		private GALDALOR.Instruments.LGauge.MaxMinLinearGauge maxMinLinearGauge1;
		private GALDALOR.Instruments.LGauge.Thermometer thermometer1;
		private GALDALOR.Instruments.Toggle.Toggle toggle1;
		private GALDALOR.Instruments.Toggle.Switch switch1;
		private GALDALOR.Instruments.Toggle.WarningIndicator warningIndicator1;
		private GALDALOR.Instruments.Odometer.Odometer odometer1;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.CheckBox chkRun;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Signed step the timer adds to the track bar on each tick; its sign is the sweep
		/// direction.
		/// </summary>
		private int m_step = 2;

		public frmInstruments()
		{
			InitializeComponent();
			// The designer sets Value to 60 before it attaches ValueChanged, so no event fires for
			// it. This call pushes that starting value into every control.
			trackBar1_ValueChanged(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.aGauge1 = new GALDALOR.Instruments.AGauge.AGauge();
			this.aGaugeCaption1 = new GALDALOR.Instruments.Common.Caption();
			this.angularScale1 = new GALDALOR.Instruments.AGauge.AngularScale();
			this.annularRed = new GALDALOR.Instruments.Common.Annular();
			this.needle1 = new GALDALOR.Instruments.AGauge.Needle();
			this.angularTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.knob1 = new GALDALOR.Instruments.Knob.Knob();
			this.knobScale1 = new GALDALOR.Instruments.Knob.KnobScale();
			this.knobAnnular1 = new GALDALOR.Instruments.Common.Annular();
			this.dial1 = new GALDALOR.Instruments.Knob.Dial();
			this.knobTick1 = new GALDALOR.Instruments.Common.AngularTick();
			this.lGauge1 = new GALDALOR.Instruments.LGauge.LGauge();
			this.linearScale1 = new GALDALOR.Instruments.LGauge.LinearScale();
			this.band1 = new GALDALOR.Instruments.LGauge.Band();
			this.linearNeedle1 = new GALDALOR.Instruments.LGauge.LinearNeedle();
			this.linearTick1 = new GALDALOR.Instruments.LGauge.LinearTick();
			this.numericLed1 = new GALDALOR.Instruments.NumericLed.NumericLed();
			this.led1 = new GALDALOR.Instruments.LED.LED();
			this.slider1 = new GALDALOR.Instruments.LGauge.Slider();
			this.tank1 = new GALDALOR.Instruments.LGauge.Tank();
			this.progressBar1 = new GALDALOR.Instruments.LGauge.ProgressBar();
			this.maxMinLinearGauge1 = new GALDALOR.Instruments.LGauge.MaxMinLinearGauge();
			this.thermometer1 = new GALDALOR.Instruments.LGauge.Thermometer();
			this.toggle1 = new GALDALOR.Instruments.Toggle.Toggle();
			this.switch1 = new GALDALOR.Instruments.Toggle.Switch();
			this.warningIndicator1 = new GALDALOR.Instruments.Toggle.WarningIndicator();
			this.odometer1 = new GALDALOR.Instruments.Odometer.Odometer();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.chkRun = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.aGauge1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.knob1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lGauge1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.led1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tank1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxMinLinearGauge1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggle1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// aGauge1
			// 
			this.aGauge1.AntiAlias = true;
			this.aGauge1.BackColor = System.Drawing.Color.Black;
			this.aGauge1.Captions.Add(this.aGaugeCaption1);
			this.aGauge1.Location = new System.Drawing.Point(10, 10);
			this.aGauge1.Name = "aGauge1";
			this.aGauge1.Scales.Add(this.angularScale1);
			this.aGauge1.Size = new System.Drawing.Size(180, 180);
			// 
			// aGaugeCaption1
			// 
			this.aGaugeCaption1.CaptionAntiAlias = true;
			this.aGaugeCaption1.Color = System.Drawing.Color.White;
			this.aGaugeCaption1.Font = new System.Drawing.Font("Arial", 8F);
			this.aGaugeCaption1.Position = new GALDALOR.Instruments.Common.PointFF(0F, 0.4F, false, false);
			this.aGaugeCaption1.Text = "RPM x 1000";
			// 
			// angularScale1
			// 
			this.angularScale1.Annulars.Add(this.annularRed);
			this.angularScale1.MaxValue = 8;
			this.angularScale1.Needles.Add(this.needle1);
			this.angularScale1.StartAngle = 230F;
			this.angularScale1.StopAngle = 130F;
			this.angularScale1.Ticks.Add(this.angularTick1);
			// 
			// annularRed
			// 
			this.annularRed.BackColor = System.Drawing.Color.Red;
			this.annularRed.InnerRadius = 1.076F;
			this.annularRed.OuterRadius = 1.205F;
			this.annularRed.StartValue = 7;
			this.annularRed.StopValue = 8;
			// 
			// needle1
			// 
			this.needle1.BackColor = System.Drawing.Color.Red;
			this.needle1.BorderColor = System.Drawing.Color.Red;
			this.needle1.Length = 0.864F;
			this.needle1.MouseControl = true;
			this.needle1.Style = GALDALOR.Instruments.Common.NeedleStyle.Style1;
			// 
			// angularTick1
			// 
			this.angularTick1.BackColor = System.Drawing.Color.White;
			this.angularTick1.Delta = 1F;
			this.angularTick1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.angularTick1.InnerRadius = 1.073F;
			this.angularTick1.LabelAntiAlias = true;
			this.angularTick1.LabelColor = System.Drawing.Color.White;
			this.angularTick1.LabelRadius = 0.921F;
			this.angularTick1.OuterRadius = 1.212F;
			this.angularTick1.StopValue = 8;
			this.angularTick1.Width = 0.1F;
			// 
			// knob1
			// 
			this.knob1.AntiAlias = true;
			this.knob1.BackColor = System.Drawing.Color.Black;
			this.knob1.Location = new System.Drawing.Point(210, 25);
			this.knob1.Name = "knob1";
			this.knob1.Scales.Add(this.knobScale1);
			this.knob1.Size = new System.Drawing.Size(150, 150);
			// 
			// knobScale1
			// 
			this.knobScale1.Annulars.Add(this.knobAnnular1);
			this.knobScale1.Dials.Add(this.dial1);
			this.knobScale1.MinValue = -10D;
			this.knobScale1.Ticks.Add(this.knobTick1);
			// 
			// knobAnnular1
			// 
			this.knobAnnular1.BackColor = System.Drawing.Color.Red;
			this.knobAnnular1.InnerRadius = 0.83F;
			this.knobAnnular1.OuterRadius = 0.95F;
			this.knobAnnular1.StopValue = 0D;
			// 
			// dial1
			// 
			this.dial1.BackColor = System.Drawing.Color.Black;
			this.dial1.BorderColor = System.Drawing.Color.DimGray;
			this.dial1.BorderType = GALDALOR.Instruments.Common.BorderType.BorderedFlat;
			this.dial1.Marker.BackColor = System.Drawing.Color.RoyalBlue;
			this.dial1.Marker.MarkInnerRadius = 0.7F;
			this.dial1.Marker.MarkOuterRadius = 0.95F;
			this.dial1.Marker.MarkStyle = GALDALOR.Instruments.Common.MarkStyle.Circle;
			this.dial1.Radius = 0.77F;
			this.dial1.SnapIncrement = 0.5D;
			// 
			// knobTick1
			// 
			this.knobTick1.BackColor = System.Drawing.Color.Blue;
			this.knobTick1.Delta = 2F;
			this.knobTick1.Font = new System.Drawing.Font("Arial", 8F);
			this.knobTick1.InnerRadius = 0.8F;
			this.knobTick1.LabelColor = System.Drawing.Color.CadetBlue;
			this.knobTick1.LabelRadius = 1.1F;
			this.knobTick1.OuterRadius = 0.97F;
			this.knobTick1.StartValue = -10D;
			this.knobTick1.Style = GALDALOR.Instruments.Common.TickStyle.Bar;
			this.knobTick1.Width = 0.1F;
			// 
			// lGauge1
			// 
			this.lGauge1.AntiAlias = true;
			this.lGauge1.BackColor = System.Drawing.Color.Black;
			this.lGauge1.Location = new System.Drawing.Point(380, 10);
			this.lGauge1.Name = "lGauge1";
			this.lGauge1.Orientation = GALDALOR.Instruments.Common.DisplayOrientation.Orientation90;
			this.lGauge1.Scales.Add(this.linearScale1);
			this.lGauge1.Size = new System.Drawing.Size(60, 180);
			// 
			// linearScale1
			// 
			this.linearScale1.Bands.Add(this.band1);
			this.linearScale1.Bounds = new GALDALOR.Instruments.Common.RectangleFF(0.11F, 0.05F, 0.8F, 0.9F, false, false);
			this.linearScale1.MaxValue = 100;
			this.linearScale1.Needles.Add(this.linearNeedle1);
			this.linearScale1.Ticks.Add(this.linearTick1);
			// 
			// band1
			// 
			this.band1.BackColor = System.Drawing.Color.Lime;
			this.band1.Inner = 0.55F;
			this.band1.Outer = 0.99F;
			// 
			// linearNeedle1
			// 
			this.linearNeedle1.BackColor = System.Drawing.Color.Aqua;
			this.linearNeedle1.Inner = 0.55F;
			this.linearNeedle1.Outer = 0.99F;
			this.linearNeedle1.Style = GALDALOR.Instruments.Common.LinearNeedleStyle.Tapered;
			this.linearNeedle1.Width = 0.05F;
			// 
			// linearTick1
			// 
			this.linearTick1.BackColor = System.Drawing.Color.White;
			this.linearTick1.Color = System.Drawing.Color.White;
			this.linearTick1.Delta = 20F;
			this.linearTick1.Font = new System.Drawing.Font("Arial", 7F);
			this.linearTick1.Inner = 0.336F;
			this.linearTick1.LabelAntiAlias = true;
			this.linearTick1.LabelPosition = 0.155F;
			this.linearTick1.Outer = 0.491F;
			this.linearTick1.StopValue = 100;
			// 
			// numericLed1
			// 
			this.numericLed1.AntiAlias = true;
			this.numericLed1.BackColor = System.Drawing.Color.Black;
			this.numericLed1.Decimals = 1;
			this.numericLed1.Digits = 4;
			this.numericLed1.ItalicsOffset = 2;
			this.numericLed1.Location = new System.Drawing.Point(450, 10);
			this.numericLed1.Name = "numericLed1";
			this.numericLed1.OffColor = System.Drawing.Color.FromArgb(0, 0, 64);
			this.numericLed1.OnColor = System.Drawing.Color.Silver;
			this.numericLed1.SegmentWidth = 2;
			this.numericLed1.Size = new System.Drawing.Size(100, 34);
			// 
			// led1
			// 
			this.led1.BackColor = System.Drawing.Color.Black;
			this.led1.Location = new System.Drawing.Point(450, 60);
			this.led1.Name = "led1";
			this.led1.NumLeds = 8;
			this.led1.Size = new System.Drawing.Size(130, 18);
			this.led1.Styles.Create("Style1", "[none]", "[none]", System.Drawing.Color.Lime, System.Drawing.Color.DimGray, GALDALOR.Instruments.Common.LEDShapeStyle.Style1);
			// 
			// slider1
			// 
			this.slider1.Location = new System.Drawing.Point(10, 210);
			this.slider1.Name = "slider1";
			this.slider1.Size = new System.Drawing.Size(300, 60);
			// 
			// tank1
			// 
			this.tank1.Location = new System.Drawing.Point(330, 210);
			this.tank1.Name = "tank1";
			this.tank1.Size = new System.Drawing.Size(110, 160);
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(460, 210);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(300, 40);
			// 
			// maxMinLinearGauge1
			// 
			this.maxMinLinearGauge1.Location = new System.Drawing.Point(460, 270);
			this.maxMinLinearGauge1.Name = "maxMinLinearGauge1";
			this.maxMinLinearGauge1.Size = new System.Drawing.Size(300, 60);
			// 
			// thermometer1
			// 
			this.thermometer1.Location = new System.Drawing.Point(780, 10);
			this.thermometer1.Name = "thermometer1";
			this.thermometer1.Size = new System.Drawing.Size(120, 288);
			// 
			// toggle1
			// 
			this.toggle1.States.Create("OffState", "[none]", System.Drawing.Color.DarkRed, System.Drawing.Color.Black, GALDALOR.Instruments.Common.BevelTypeEnum.Raised, 2, "Off", System.Drawing.Color.White, 0.5, 0.5, 0, new System.Drawing.Font("Arial", 10F));
			this.toggle1.States.Create("OnState", "[none]", System.Drawing.Color.Red, System.Drawing.Color.Black, GALDALOR.Instruments.Common.BevelTypeEnum.Lower, 2, "On", System.Drawing.Color.White, 0.5, 0.5, 0, new System.Drawing.Font("Arial", 10F));
			this.toggle1.Location = new System.Drawing.Point(10, 300);
			this.toggle1.Name = "toggle1";
			this.toggle1.Size = new System.Drawing.Size(64, 64);
			// 
			// switch1
			// 
			this.switch1.Location = new System.Drawing.Point(90, 300);
			this.switch1.Name = "switch1";
			// 
			// warningIndicator1
			// 
			this.warningIndicator1.Location = new System.Drawing.Point(10, 390);
			this.warningIndicator1.Name = "warningIndicator1";
			this.warningIndicator1.OffFont = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.warningIndicator1.OnFont = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.warningIndicator1.Size = new System.Drawing.Size(128, 64);
			// 
			// odometer1
			// 
			this.odometer1.Location = new System.Drawing.Point(460, 350);
			this.odometer1.Name = "odometer1";
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(160, 400);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(600, 45);
			this.trackBar1.TickFrequency = 10;
			this.trackBar1.Value = 60;
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// chkRun
			// 
			this.chkRun.Location = new System.Drawing.Point(780, 400);
			this.chkRun.Name = "chkRun";
			this.chkRun.Size = new System.Drawing.Size(100, 24);
			this.chkRun.Text = "Run";
			this.chkRun.CheckedChanged += new System.EventHandler(this.chkRun_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Interval = 100;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmInstruments
			// 
			this.ClientSize = new System.Drawing.Size(920, 470);
			this.Controls.Add(this.aGauge1);
			this.Controls.Add(this.knob1);
			this.Controls.Add(this.lGauge1);
			this.Controls.Add(this.numericLed1);
			this.Controls.Add(this.led1);
			this.Controls.Add(this.slider1);
			this.Controls.Add(this.tank1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.maxMinLinearGauge1);
			this.Controls.Add(this.thermometer1);
			this.Controls.Add(this.toggle1);
			this.Controls.Add(this.switch1);
			this.Controls.Add(this.warningIndicator1);
			this.Controls.Add(this.odometer1);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.chkRun);
			this.Name = "frmInstruments";
			this.Text = "GALDALOR instruments";
			((System.ComponentModel.ISupportInitialize)(this.aGauge1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.knob1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lGauge1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.led1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tank1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxMinLinearGauge1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggle1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Gives every control the track bar's value (0 to 100) in its own range.
		/// </summary>
		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
			int v = trackBar1.Value;
			// Maps 0–100 onto the 0–8 scale, so 60 gives 4.8.
			needle1.Value = v * 0.08;
			// Maps 0–100 onto -10 to 10, so 60 gives 2.
			dial1.Value = v / 5.0 - 10;
			// The band's end follows the needle, so the band fills up to the needle.
			linearNeedle1.Value = band1.StopValue = v;
			numericLed1.Value = v;
			// Sets the low v*8/100 bits: 60 gives 4 and 15 (binary 1111), and 100 gives 8 and 255.
			led1.Value = (1 << (v * 8 / 100)) - 1;
			slider1.Value = v / 10.0;
			tank1.Value = v / 10.0;
			progressBar1.Value = v;
			maxMinLinearGauge1.Value = v / 10.0;
			// Maps 0–100 onto 32–230, so 60 gives 150.8.
			thermometer1.Value = 32 + v * 1.98;
			// Both controls turn on at 50 and above.
			toggle1.Value = switch1.Value = v >= 50 ? 1 : 0;
			warningIndicator1.Value = v >= 80 ? 1 : 0;
			// 60 gives 750.
			odometer1.Value = v * 12.5;
		}

		private void chkRun_CheckedChanged(object sender, EventArgs e)
		{
			// The sweep runs only while Run is checked.
			timer1.Enabled = chkRun.Checked;
		}

		/// <summary>
		/// Sweeps the track bar up and down.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			// If the step would carry Value past Maximum or Minimum, the direction reverses before
			// the step, which keeps Value inside the track bar's allowed range. For example, at 99
			// with a step of 2, 101 is over 100, so the step becomes -2 and Value becomes 97.
			if (trackBar1.Value + m_step > trackBar1.Maximum || trackBar1.Value + m_step < trackBar1.Minimum)
				m_step = -m_step;
			trackBar1.Value += m_step;
		}
	}
}
