using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALDALOR.Instruments.Common;
using GALDALOR.Instruments.LED;
using GALDALOR.Instruments.NumericLed;
using Xunit;

namespace CalroRen.Tests
{
	public class LedTests
	{
		static Bitmap Paint(Control c)
		{
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
			return bmp;
		}

		static bool Is(Bitmap bmp, int x, int y, Color color)
		{
			return bmp.GetPixel(x, y).ToArgb() == color.ToArgb();
		}

		[Fact]
		public void LedValueLightsTheLampsOfItsSetBits()
		{
			LED led = new LED();
			((ISupportInitialize)led).BeginInit();
			led.BackColor = Color.Black;
			led.BorderWidth = 0;
			led.NumLeds = 3;
			led.Spacing = 2;
			led.Size = new Size(34, 10);
			led.Styles.Create("Style1", "[none]", "[none]", Color.Lime, Color.DimGray, LEDShapeStyle.Square);
			((ISupportInitialize)led).EndInit();
			int[] centres = { 5, 17, 29 };	// three 10-pixel lamps, 2 pixels apart
			using (Bitmap bmp = Paint(led))
				foreach (int x in centres) Assert.True(Is(bmp, x, 5, Color.DimGray));
			led.Value = 5;
			using (Bitmap bmp = Paint(led))
			{
				Assert.True(Is(bmp, centres[0], 5, Color.Lime));
				Assert.True(Is(bmp, centres[1], 5, Color.DimGray));
				Assert.True(Is(bmp, centres[2], 5, Color.Lime));
			}
		}

		[Fact]
		public void OneLampLedIsLitByAnyMaskedFlag()
		{
			// Set up as frmDashboard's Injector8_led, which RefreshDash gives uiBit & 0x80.
			LED led = new LED();
			((ISupportInitialize)led).BeginInit();
			led.BackColor = Color.Black;
			led.BorderWidth = 0;
			led.Direction = DisplayDirection.Down;
			led.Mode = LEDMode.Style2;
			led.Size = new Size(10, 10);
			led.Spacing = 3;
			led.Styles.Create("Style1", "[none]", "[none]", Color.Lime, Color.DimGray, LEDShapeStyle.Style1);
			led.LEDs.UpdateItem(0, "Style1");
			((ISupportInitialize)led).EndInit();
			led.Value = 0xff & 0x80;
			using (Bitmap bmp = Paint(led))
				Assert.True(Is(bmp, 5, 5, Color.Lime));
			led.Value = 0x7f & 0x80;
			using (Bitmap bmp = Paint(led))
				Assert.True(Is(bmp, 5, 5, Color.DimGray));
		}

		// Segments a b c d e f g and the point of the characters the tests show.
		static readonly string Chars = " -01235789OF";
		static readonly int[] Bits = { 0x00, 0x40, 0x3F, 0x06, 0x5B, 0x4F, 0x6D, 0x07, 0x7F, 0x6F, 0x3F, 0x71 };
		// Pixels inside each segment of a 14 x 24 place with SegmentWidth 3 (see NumericLed.PaintDigit).
		static readonly Point[] Probes = {
			new Point(5, 1), new Point(8, 6), new Point(8, 17), new Point(5, 22),
			new Point(1, 17), new Point(1, 6), new Point(5, 12), new Point(12, 22) };

		static NumericLed NewDisplay()
		{
			// Three places of 14 x 24 pixels, 2 apart, inside a 1-pixel margin.
			NumericLed led = new NumericLed();
			led.AntiAlias = false;
			led.BackColor = Color.Black;
			led.BorderWidth = 0;
			led.Digits = 3;
			led.Decimals = 1;
			led.FixedDecimal = true;
			led.ItalicsOffset = 0;
			led.OffColor = Color.Navy;
			led.OnColor = Color.Silver;
			led.SegmentWidth = 3;
			led.Spacing = 2;
			led.Size = new Size(48, 26);
			return led;
		}

		/// <summary>Asserts the display shows text, one character a place, '.' lighting the point before it.</summary>
		static void AssertShows(NumericLed led, string text)
		{
			using (Bitmap bmp = Paint(led))
			{
				int place = 0;
				for (int i = 0; i < text.Length; i++, place++)
				{
					int bits = Bits[Chars.IndexOf(text[i])];
					if (i + 1 < text.Length && text[i + 1] == '.') { bits |= 0x80; i++; }
					for (int s = 0; s < 8; s++)
					{
						Color expected = ((bits >> s) & 1) != 0 ? Color.Silver : Color.Navy;
						Assert.True(Is(bmp, 1 + place * 16 + Probes[s].X, 1 + Probes[s].Y, expected), text + ": place " + place + " segment " + s);
					}
				}
			}
		}

		[Fact]
		public void NumericLedShowsTheDigitsOfItsValue()
		{
			NumericLed led = NewDisplay();
			led.Value = 12.5;
			AssertShows(led, "12.5");
			led.Value = 7;
			AssertShows(led, " 7.0");
		}

		[Fact]
		public void NumericLedRoundsSignsAndOverflows()
		{
			NumericLed led = NewDisplay();
			led.Value = -5;
			AssertShows(led, "-5.0");
			led.Value = -0.04;	// rounds to zero: no sign
			AssertShows(led, " 0.0");
			led.Value = 9.96;	// rounds half away from zero to 10.0
			AssertShows(led, "10.0");
			led.Value = 123.4;	// whole part too long with the point fixed: dashes
			AssertShows(led, "---");
			led.FixedDecimal = false;	// the floating point gives up the decimal instead
			AssertShows(led, "123");
			led.Value = -12.3;
			AssertShows(led, "-12");
			led.Value = 1234;
			AssertShows(led, "---");
		}

		[Fact]
		public void NumericLedShowsTextInStyle1()
		{
			// As frmDashboard's ClosedLoopMode_numericLed1, which RefreshDash gives "ON", "OFF" or a number.
			NumericLed led = NewDisplay();
			led.DisplayMode = NumericLedDisplayMode.Style1;
			led.Text = "OFF";
			AssertShows(led, "OFF");
			led.Text = "15";
			AssertShows(led, " 15");
		}
	}
}
