using System;
using InterfacesAndClasses2.Helper;
using Xunit;
using DrawingColor = System.Drawing.Color;

namespace Tests
{
    /// <summary>
    /// Tests ColorHelper's distance and nearest-colour search, its HSV, hex and Kelvin conversions,
    /// its brightening helpers, and the Color type, whose RGB, HSV and alpha forms stay in step
    /// when one of them is set; most expected values can be traced by hand.
    /// </summary>
    public class ColorHelperTests
    {
        [Fact]
        public void DistanceAndNearestColour()
        {
            var current = new ColorHelper.Color((byte)10, (byte)20, (byte)30, (byte)0);
            // 25 is the squared RGB distance: the channel differences 3, 4 and 0 give 9 + 16 + 0.
            Assert.Equal(25, ColorHelper.GetDistance(current, new ColorHelper.Color((byte)13, (byte)24, (byte)30)));
            // With the flag set, alpha counts too; adding 255 squared means the two alphas are
            // expected to differ by 255.
            Assert.Equal(25 + 255 * 255, ColorHelper.GetDistance(current, new ColorHelper.Color((byte)13, (byte)24, (byte)30), true));

            var map = new[] { null, ColorHelper.ColorByNames.Black, ColorHelper.ColorByNames.Blue, new ColorHelper.Color((byte)0, (byte)0, (byte)255) };
            // The null entry at index 0 is expected to be skipped, and the first blue entry (index
            // 2) to be chosen ahead of the pure blue at index 3.
            Assert.Equal(2, ColorHelper.FindNearestColor(map, new ColorHelper.Color((byte)20, (byte)10, (byte)200)));
            Assert.Equal(1, new ColorHelper.Color((byte)5, (byte)5, (byte)5).FindNearestColor(map));
            // A map with only nulls gives -1, while GetNearestColor on an empty map is expected to
            // throw instead of returning a colour.
            Assert.Equal(-1, ColorHelper.FindNearestColor(new ColorHelper.Color[] { null }, current));
            Assert.Throws<IndexOutOfRangeException>(() => ColorHelper.GetNearestColor(new ColorHelper.Color[0], current));
        }

        [Fact]
        public void HsvHexAndKelvinConversions()
        {
            double hue, saturation, value;
            ColorHelper.ColorToHSV(DrawingColor.FromArgb(65, 201, 234), out hue, out saturation, out value);
            // A round trip through hue, saturation and value must return the same ARGB value.
            Assert.Equal(DrawingColor.FromArgb(65, 201, 234).ToArgb(), ColorHelper.ColorFromHSV(hue, saturation, value).ToArgb());
            // Hue 120 with full saturation and value is pure green, at full alpha.
            Assert.Equal(DrawingColor.FromArgb(255, 0, 255, 0).ToArgb(), ColorHelper.ColorFromHSV(120, 1, 1).ToArgb());

            // A leading '#' is accepted when parsing, and the output has none.
            Assert.Equal("41C9EA", ColorHelper.ConvertColorToRGBHexString(ColorHelper.ConvertRGBHexStringToColor("#41C9EA")));
            Assert.Throws<FormatException>(() => ColorHelper.ConvertRGBHexStringToColor("GG0000"));

            // At 1900 K red stays at 255 and blue is lower than at 6500 K.
            var candle = ColorHelper.ConvertKelvinToRGBColor(1900);
            var daylight = ColorHelper.ConvertKelvinToRGBColor(6500);
            Assert.Equal(255, candle.R);
            Assert.True(candle.B < daylight.B);
        }

        [Fact]
        public void BrighterColoursClampAndFailSafely()
        {
            // 0xF0 + 32 = 0x110, which is clamped to FF in each channel; "#102030" + 16 gives 20,
            // 30, 40 with the '#' dropped; unparsable text comes back unchanged.
            Assert.Equal("FFFFFF", ColorHelper.GetBrighterColorByAdding("F0F0F0", 32));
            Assert.Equal("203040", ColorHelper.GetBrighterColorByAdding("#102030", 16));
            Assert.Equal("nonsense", ColorHelper.GetBrighterColorByAdding("nonsense", 16));
            var dark = DrawingColor.FromArgb(128, 5, 5, 5);
            // A negative amount returns the colour unchanged, and a positive one keeps alpha at
            // 128.
            Assert.Equal(dark, ColorHelper.GetBrighterColorByAdding(dark, -10));
            Assert.Equal(128, ColorHelper.GetBrighterColorByAdding(dark, 10).A);
        }

        [Fact]
        public void ColorKeepsItsFormsInStep()
        {
            // Eight hex digits are read alpha first: 0x80 = 128, then red, green and blue FF0000.
            var colour = new ColorHelper.Color("80FF0000");
            Assert.Equal(128, colour.Alpha);
            Assert.Equal("FF0000", colour.ToStringRgbHex());
            Assert.Equal(0, colour.Hue);

            // Setting Hue recomputes RGB (240 is blue); Value0to100 = 50 halves blue to 128; a
            // saturation above 1 throws.
            colour.Hue = 240;
            Assert.Equal("0000FF", colour.ToStringRgbHex());
            colour.Value0to100 = 50;
            Assert.Equal(128, colour.Blue);
            Assert.Throws<Exception>(() => colour.Saturation0to1 = 1.5);

            // Text that can't be parsed yields black.
            Assert.Equal("000000", new ColorHelper.Color("xyz").ToStringRgbHex());
            Assert.True(new ColorHelper.Color(DrawingColor.Red) == ColorHelper.ColorByNames.Red);
            Assert.True(ColorHelper.ColorByNames.Red != ColorHelper.ColorByNames.Blue);
            Assert.False(ColorHelper.ColorByNames.Red.Equals(null));
            // The four-byte colour whose last byte is 0 is expected to be found in a set holding
            // Red, so its Equals and GetHashCode must agree with Red's.
            Assert.Contains(new ColorHelper.Color((byte)255, (byte)0, (byte)0, (byte)0), new System.Collections.Generic.HashSet<ColorHelper.Color> { ColorHelper.ColorByNames.Red });
            Assert.Equal(255, new ColorHelper.Color("FF0000").Alpha);

            var orange = new ColorHelper.Color(255, 128, 0, 255);
            // After the value is set to 0.5, the iBricksLogik forms are expected to report 128 for
            // the value and 255, 127, 0 for the colour bytes.
            orange.Value0to1 = 0.5;
            Assert.Equal(128, orange.ValueiBricksLogik);
            Assert.Equal(new byte[] { 255, 127, 0 }, new[] { orange.RediBricksLogik, orange.GreeniBricksLogik, orange.BlueiBricksLogik });

            // With the last flag true, this colour is expected to give an iBricksLogik value of 0
            // and a Red channel of 255.
            var logic = new ColorHelper.Color(0d, 1d, 0d, true);
            Assert.Equal(0, logic.ValueiBricksLogik);
            Assert.Equal(255, logic.Red);
        }
    }
}
