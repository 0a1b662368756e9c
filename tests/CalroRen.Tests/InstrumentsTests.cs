/*
 * Checks the instrument controls by drawing them into bitmaps, through DrawToBitmap, and
 * inspecting the pixels. Sides counts a colour's pixels to the left and right of a middle strip,
 * and AssertMovedLeftToRight turns two such counts into a check that something moved from left to
 * right. Differing counts changed pixels, and At reads the pixel at a polar position on a
 * 160-pixel gauge. Mouse drags and clicks call the controls' protected handlers through
 * reflection. Further tests cover the licence provider, how a scale maps values to angles, and
 * objects that are not attached to any control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GALDALOR.Instruments.AGauge;
using GALDALOR.Instruments.Common;
using GALDALOR.Instruments.Knob;
using GALDALOR.Instruments.LGauge;
using GALDALOR.Instruments.Odometer;
using GALDALOR.Instruments.Toggle;
using Xunit;

namespace CalroRen.Tests
{
	public class InstrumentsTests
	{
		static Bitmap Paint(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
			return bmp;
		}

		/// <summary>Pixels of the colour left and right of a middle strip a fifth of the width.</summary>
		static int[] Sides(Bitmap bmp, Color color)
		{
			int[] n = new int[2];
			for (int y = 0; y < bmp.Height; y++)
				for (int x = 0; x < bmp.Width; x++)
					if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
					{
						// For a 160-pixel width, the left side is x < 64 and the right side is x
						// >= 96, so the 32 pixels in the middle are not counted.
						if (x < bmp.Width * 2 / 5) n[0]++;
						else if (x >= bmp.Width * 3 / 5) n[1]++;
					}
			return n;
		}

		static void AssertMovedLeftToRight(int[] before, int[] after)
		{
			// More than 20 pixels on one side and none on the other, both before and after; the
			// message shows the counts.
			Assert.True(before[0] > 20 && before[1] == 0, "before " + before[0] + "/" + before[1]);
			Assert.True(after[1] > 20 && after[0] == 0, "after " + after[0] + "/" + after[1]);
		}

		static int Differing(Bitmap a, Bitmap b)
		{
			int n = 0;
			// Only the area the two bitmaps share is compared, so their sizes may differ.
			for (int y = 0; y < Math.Min(a.Height, b.Height); y++)
				for (int x = 0; x < Math.Min(a.Width, b.Width); x++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y)) n++;
			return n;
		}

		static AGauge NewGauge(AngularScale scale)
		{
			AGauge gauge = new AGauge();
			((ISupportInitialize)gauge).BeginInit();
			gauge.BackColor = Color.White;
			gauge.Scales.Add(scale);
			gauge.Size = new Size(160, 160);
			((ISupportInitialize)gauge).EndInit();
			return gauge;
		}

		/// <summary>The colour at radius r (units) and angle a (degrees from up, clockwise) of a 160 pixel gauge.</summary>
		static Color At(Bitmap bmp, double r, double a)
		{
			// The 80-pixel radius spans 1.25 units, so one unit is 64 pixels; for example, r = 0.5
			// at 90 degrees gives the pixel (112, 80).
			double unit = 80 / 1.25;
			a *= Math.PI / 180;
			// Y is subtracted because bitmap rows grow downwards.
			return bmp.GetPixel((int)(80 + unit * r * Math.Sin(a)), (int)(80 - unit * r * Math.Cos(a)));
		}

		[Fact]
		public void TheLicenceProviderRefusesEveryControlWithOrWithoutAnInstance()
		{
			int n = 0;
			// Scans the assembly of BaseLicenseProvider for types that carry
			// LicenseProviderAttribute directly, not by inheritance.
			foreach (Type t in typeof(BaseLicenseProvider).Assembly.GetTypes())
				if (t.IsDefined(typeof(LicenseProviderAttribute), false))
				{
					n++;
					Assert.Throws<LicenseException>(() => LicenseManager.Validate(t));
					// Each such type must be a Control with a parameterless constructor; the
					// instance is disposed after the check.
					using (Control c = (Control)Activator.CreateInstance(t))
						Assert.Throws<LicenseException>(() => LicenseManager.Validate(t, c));
				}
			// Exactly seven licensed types are expected.
			Assert.Equal(7, n);
		}

		[Fact]
		public void AngularGaugeNeedleSwingsFromStartToStop()
		{
			AngularScale scale = new AngularScale();
			Needle needle = new Needle();
			needle.BackColor = Color.Red;
			scale.Needles.Add(needle);
			AGauge gauge = NewGauge(scale);
			needle.Value = 0;
			int[] low = Sides(Paint(gauge), Color.Red);
			needle.Value = 10;
			// 0 is at 220 degrees (down left), 10 at 140 (down right).
			AssertMovedLeftToRight(low, Sides(Paint(gauge), Color.Red));
		}

		[Fact]
		public void KnobMarkerFollowsDialValue()
		{
			Knob knob = new Knob();
			KnobScale scale = new KnobScale();
			Dial dial = new Dial();
			((ISupportInitialize)knob).BeginInit();
			knob.Scales.Add(scale);
			scale.Dials.Add(dial);
			dial.Marker.BackColor = Color.Red;
			knob.Size = new Size(125, 125);
			((ISupportInitialize)knob).EndInit();
			dial.Value = 0;
			int[] low = Sides(Paint(knob), Color.Red);
			dial.Value = 10;
			AssertMovedLeftToRight(low, Sides(Paint(knob), Color.Red));
		}

		[Fact]
		public void LinearGaugesMoveTheirNeedleOrBar()
		{
			LGauge gauge = new LGauge();
			LinearScale scale = new LinearScale();
			LinearNeedle needle = new LinearNeedle();
			((ISupportInitialize)gauge).BeginInit();
			// Children added before the scale is attached get the control through SetControl.
			scale.Needles.Add(needle);
			gauge.Scales.Add(scale);
			needle.BackColor = Color.Red;
			gauge.Size = new Size(200, 50);
			((ISupportInitialize)gauge).EndInit();
			needle.Value = 0;
			int[] low = Sides(Paint(gauge), Color.Red);
			needle.Value = 10;
			AssertMovedLeftToRight(low, Sides(Paint(gauge), Color.Red));

			// The 005 subclasses draw through the same base: a value change changes the picture.
			foreach (Control c in new Control[] { new GALDALOR.Instruments.LGauge.ProgressBar(), new Slider(), new Tank(), new MaxMinLinearGauge() })
			{
				c.Size = new Size(200, 60);
				// Value is set through reflection as a double, so each of these types must have a
				// Value property that accepts a double.
				c.GetType().GetProperty("Value").SetValue(c, 2.0, null);
				Bitmap a = Paint(c);
				c.GetType().GetProperty("Value").SetValue(c, 8.0, null);
				// More than 50 pixels must change between the values 2 and 8; the type name
				// appears in any failure message.
				Assert.True(Differing(a, Paint(c)) > 50, c.GetType().Name);
			}
		}

		[Fact]
		public void TallLinearGaugesDrawTheirTickLabelsAndCaption()
		{
			// Set up like the dashboards' bar gauges: the tick labels are measured in the scale's
			// units, which a tall gauge scales by about its height in pixels.
			foreach (int height in new int[] { 120, 150 })
			{
				LGauge gauge = new LGauge();
				LinearScale scale = new LinearScale();
				LinearTick tick = new LinearTick();
				Caption caption = new Caption();
				((ISupportInitialize)gauge).BeginInit();
				gauge.Captions.Add(caption);
				gauge.Orientation = DisplayOrientation.Orientation90;
				gauge.Scales.Add(scale);
				gauge.Size = new Size(40, height);
				caption.Font = new Font("Arial", 8.25F);
				caption.Position = new PointFF(0.5F, 0.2F, false, false);
				caption.Text = "DUTY";
				caption.Color = Color.Red;
				scale.Bounds = new RectangleFF(0.11F, 0.28F, 0.8F, 0.68F, false, false);
				scale.MaxValue = 100;
				scale.Ticks.Add(tick);
				tick.Font = new Font("Arial", 10F);
				tick.Delta = 10F;
				tick.StopValue = 100;
				((ISupportInitialize)gauge).EndInit();
				// Red appears only in the caption, so red pixels anywhere outside the middle strip
				// show that the caption was drawn.
				int[] red = Sides(Paint(gauge), Color.Red);
				Assert.True(red[0] + red[1] > 0, "caption of the gauge " + height + " high");
			}
		}

		[Fact]
		public void ToggleAndSwitchShowTheSelectedState()
		{
			Toggle toggle = new Toggle();
			toggle.Size = new Size(64, 64);
			Bitmap off = Paint(toggle);
			toggle.Value = 1;
			// The pixel at (40, 40) is dark red when the toggle is off and red when it is on.
			Assert.Equal(Color.DarkRed.ToArgb(), off.GetPixel(40, 40).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), Paint(toggle).GetPixel(40, 40).ToArgb());

			Switch sw = new Switch();
			// The switch's first child control is the toggle that does the drawing.
			Toggle inner = (Toggle)sw.Controls[0];
			sw.Value = 0;
			Bitmap a = Paint(inner);
			sw.Value = 1;
			// At the top middle, y = 5, the colour is navy for value 0 and steel blue for value 1.
			Assert.Equal(Color.Navy.ToArgb(), a.GetPixel(inner.Width / 2, 5).ToArgb());
			Assert.Equal(Color.SteelBlue.ToArgb(), Paint(inner).GetPixel(inner.Width / 2, 5).ToArgb());
		}

		[Fact]
		public void OdometerRedrawsItsDigits()
		{
			Odometer odometer = new Odometer();
			odometer.Value = 111.1;
			Paint(odometer);
			Bitmap a = Paint(odometer);
			odometer.Value = 888.8;
			Assert.True(Differing(a, Paint(odometer)) > 20);
		}

		[Fact]
		public void ScaleMapsValuesToAnglesAndBack()
		{
			IScale scale = new AngularScale();
			// The default sweep starts at 220 degrees, and the value 5 lands at 360, so 0 to 10
			// spans 280 degrees: 220 + 5/10 × 280 = 360.
			Assert.Equal(220f, scale.GetPosition(0), 3);
			Assert.Equal(360f, scale.GetPosition(5), 3);
			// Turning a value into an angle and back gives the value again, here 7.5 to six
			// places.
			Assert.Equal(7.5, scale.GetValueFromAngle(scale.GetPosition(7.5)), 6);

			AngularScale log = new AngularScale();
			log.LogScale = true;
			log.MinValue = 1;
			log.MaxValue = 1000;
			AGauge gauge = NewGauge(log);
			// 280 degrees over three decades: 10 is a third of the way.
			Assert.Equal(220 + 280 / 3f, ((IScale)log).GetPosition(10), 3);
			// 100 lies two decades up, at 220 + 2 × 280/3 degrees, and converts back to 100.
			Assert.Equal(100, ((IScale)log).GetValueFromAngle(((IScale)log).GetPosition(100)), 3);
		}

		[Fact]
		public void AnnularFillsItsRingOnlyAndLaterItemsPaintOver()
		{
			AngularScale scale = new AngularScale();
			scale.StartAngle = 0;
			scale.StopAngle = 180;
			scale.Direction = RotationDirectionEnum.COUNTERCLOCKWISE;
			Annular red = new Annular();
			red.BackColor = Color.Red;
			red.InnerRadius = 0.5f;
			red.OuterRadius = 0.8f;
			red.StartValue = 0;
			red.StopValue = 5;
			Annular blue = new Annular();
			blue.BackColor = Color.Blue;
			blue.InnerRadius = 0.6f;
			blue.OuterRadius = 0.7f;
			blue.StartValue = 0;
			blue.StopValue = 2;
			scale.Annulars.Add(red);
			scale.Annulars.Add(blue);
			Bitmap bmp = Paint(NewGauge(scale));
			int red_ = Color.Red.ToArgb(), blue_ = Color.Blue.ToArgb();
			// Values 0..10 run from 0 to 180 degrees: red covers 0..90, blue 0..36 over it.
			Assert.Equal(red_, At(bmp, 0.55, 60).ToArgb());
			Assert.Equal(red_, At(bmp, 0.75, 20).ToArgb());
			// Blue was added after red and covers 0.6 to 0.7 over 0 to 36 degrees, so at 20
			// degrees it paints over red.
			Assert.Equal(blue_, At(bmp, 0.65, 20).ToArgb());
			Assert.NotEqual(red_, At(bmp, 0.4, 60).ToArgb());
			Assert.NotEqual(red_, At(bmp, 0.9, 60).ToArgb());
			Assert.NotEqual(red_, At(bmp, 0.65, 120).ToArgb());
		}

		[Fact]
		public void ObjectsWithoutAControlIgnoreUpdates()
		{
			Needle needle = new Needle();
			needle.Value = 3;
			Caption caption = new Caption();
			caption.Text = "x";
			caption.Position.X = 0.5f;
			AngularScale scale = new AngularScale();
			scale.Annulars.Add(new Annular());
			// Setting values on a needle, a caption and a scale's annulars without any control
			// throws nothing, and the needle keeps its value.
			Assert.Equal(3, needle.Value);
		}

		[Fact]
		public void ThermometerAndWarningIndicatorRedrawForANewValue()
		{
			// Both are user controls around one instrument; the instrument draws the value.
			Thermometer thermometer = new Thermometer();
			thermometer.Value = 50;
			Bitmap a = Paint(thermometer.Controls[0]);
			thermometer.Value = 200;
			Assert.True(Differing(a, Paint(thermometer.Controls[0])) > 50);

			WarningIndicator warning = new WarningIndicator();
			a = Paint(warning.Controls[0]);
			warning.Value = 1;
			Assert.True(Differing(a, Paint(warning.Controls[0])) > 50);
			Assert.True(warning.Enabled);
		}

		/// <summary>A left-button press at the first point, moves through the others, release at the last.</summary>
		static void Drag(Control c, params int[] xy)
		{
			// The values come in x, y pairs: the first pair is the press, and every later pair is
			// a move.
			for (int i = 0; i < xy.Length; i += 2)
				typeof(Control).GetMethod(i == 0 ? "OnMouseDown" : "OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
					.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, xy[i], xy[i + 1], 0) });
			// The release repeats the last pair, so at least one pair is required.
			typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, xy[xy.Length - 2], xy[xy.Length - 1], 0) });
		}

		static void Click(Control c)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void MouseTurnsTheKnobAndDragsGaugeAndSliderNeedles()
		{
			Knob knob = new Knob();
			KnobScale scale = new KnobScale();
			Dial dial = new Dial();
			((ISupportInitialize)knob).BeginInit();
			knob.Scales.Add(scale);
			scale.Dials.Add(dial);
			knob.Size = new Size(125, 125);
			((ISupportInitialize)knob).EndInit();
			Paint(knob);
			// From down left (0) over the top to the right.
			Drag(knob, 20, 100, 20, 30, 62, 5, 110, 40, 115, 62);
			// The drag goes from the start of the dial over the top to the right side, so the
			// value ends between 6 and 9.
			Assert.InRange(dial.Value, 6, 9);

			AngularScale angular = new AngularScale();
			Needle needle = new Needle();
			// MouseControl lets the needle follow the drag.
			needle.MouseControl = true;
			angular.Needles.Add(needle);
			AGauge gauge = NewGauge(angular);
			Paint(gauge);
			// Straight up is the middle of the 220..140 degree sweep.
			Drag(gauge, 40, 120, 20, 60, 80, 10);
			// Ending straight up, at (80, 10), puts the needle near the middle value, 5.
			Assert.InRange(needle.Value, 4.5, 5.5);

			Slider slider = new Slider();
			slider.Size = new Size(200, 60);
			Paint(slider);
			// Dragging to x = 190 of a 200-pixel slider must leave the value above 8.
			Drag(slider, 100, 30, 150, 30, 190, 30);
			Assert.True(slider.Value > 8, slider.Value.ToString());
		}

		[Fact]
		public void ClickStepsToggleAndSwitchToTheNextState()
		{
			Toggle toggle = new Toggle();
			Paint(toggle);
			// Each click steps the toggle to its next state: 0 to 1, then back to 0.
			Click(toggle);
			Assert.Equal(1, toggle.Value);
			Click(toggle);
			Assert.Equal(0, toggle.Value);

			Switch sw = new Switch();
			// A click on the inner toggle changes the switch's own value.
			Click(sw.Controls[0]);
			Assert.Equal(1, sw.Value);
		}
	}
}
