/*
 * Provides colour arithmetic over System.Drawing.Color and over a nested, mutable Color class. The
 * helpers cover squared RGB distance, nearest-entry search over arrays, HSV conversion both ways,
 * six-digit hex text, a temperature-to-colour polynomial with sRGB byte encoding, a
 * colour-to-alpha separation and clamped brightening. The nested Color keeps several views of one
 * colour in step: four ARGB bytes, cached hue, saturation and value doubles, and, while a flag is
 * on, channel bytes scaled so the largest is 255 plus a brightness byte. Its setters write one
 * view, then private Calculate methods rebuild the others. RGB and HSV are converted only through
 * the static ColorToHSV and ColorFromHSV. ColorByNames derives from ColorHelper and returns a
 * fresh opaque Color from each named property.
 */
using System;
using System.Linq;
using System.Drawing;

namespace InterfacesAndClasses2.Helper
{
    /// <summary>
    /// Inside this class and the class derived from it, the simple name Color means the nested
    /// class. That is why every use of the drawing type is spelled System.Drawing.Color in full.
    /// Every method declared directly on ColorHelper is static, and instance state lives only in
    /// the nested Color. ColorByNames inherits from this class, so these static helpers are also
    /// reachable through that name.
    /// </summary>
    public class ColorHelper
    {
        /// <summary>
        ///  Gets the distance of two colors, without the square root.
        /// </summary>        
        public static int GetDistance(ColorHelper.Color current, ColorHelper.Color match, bool withAlpha = false)
        {
            // The four channel properties are bytes, so each difference is an int in -255..255.
            // The alpha difference is computed on every call, even though it only enters the
            // result when withAlpha is true.
            var a = current.Alpha - match.Alpha;
            var r = current.Red - match.Red;
            var g = current.Green - match.Green;
            var b = current.Blue - match.Blue;

            // Squaring removes the sign. Skipping the square root keeps the order of distances,
            // which is all FindNearestColor compares. The largest possible sum is 4 × 65025 =
            // 260100, well inside int. Example: (10,20,30) against (13,24,30) gives 9 + 16 + 0 =
            // 25 without alpha. With alpha 255 against alpha 0 and withAlpha set, a further 65025
            // is added.
            return (r * r) + (g * g) + (b * b) + (withAlpha ? (a * a) : 0);
        }

        /// <summary>
        /// Searches the map for nearest color
        /// </summary>
        public static int FindNearestColor(ColorHelper.Color[] map, ColorHelper.Color current)
        {
            // -1 is what the caller receives when the map is empty or every slot is null. Starting
            // the best distance at Int32.MaxValue guarantees that the first non-null entry
            // replaces it, since no distance can exceed 260100.
            var index = -1;
            var distance = Int32.MaxValue;

            for (var i = 0; i < map.Length; i++)
            {
                var m = map[i];

                // This uses the overloaded == of the nested Color, which is true here only for a
                // null reference. Null slots are therefore skipped, and the returned index is
                // still the entry's array position.
                if (m == null)
                    continue;

                // withAlpha is left at its default of false, so alpha plays no part in the search.
                // Two entries that differ only in alpha have the same distance, and the earlier
                // one is chosen.
                var d = ColorHelper.GetDistance(current, m);

                // Strict less-than keeps the first of equal distances. Example: map [(0,0,0),
                // (2,0,0)] with current (1,0,0) gives distance 1 for both entries, and index 0 is
                // returned. There is no early exit on an exact match; the loop always visits every
                // entry.
                if (d < distance)
                {
                    index = i;
                    distance = d;
                }
            }

            return index;
        }

        public static ColorHelper.Color GetNearestColor(ColorHelper.Color[] map, ColorHelper.Color current)
        {
            // The map must hold at least one non-null entry. Otherwise FindNearestColor returns
            // -1, and indexing with -1 throws IndexOutOfRangeException. The result is the map's
            // own instance, so changing it also changes the entry inside the map.
            return map[FindNearestColor(map, current)];
        }


        /// <summary>
        /// Fills hue in degrees 0..360, and saturation and value as fractions 0..1, from the red,
        /// green and blue bytes; the input's alpha is ignored. Example: (255,128,0) gives hue about
        /// 30.1, saturation 1 and value 1. The nested Color calls this for every RGB-to-HSV
        /// refresh, writing the out values straight into its fields.
        /// </summary>
        public static void ColorToHSV(System.Drawing.Color color, out double hue, out double saturation, out double value)
        {
            // Channel maximum and minimum as ints, used only for saturation and value; hue comes
            // from the library call below.
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));

            // System.Drawing.Color.GetHue returns degrees from 0 up to 360, and 0 whenever red,
            // green and blue are equal. So every grey, including black and white, gets hue 0, and
            // a hue set earlier on such a colour cannot be recovered from its bytes.
            hue = color.GetHue();
            // The max == 0 test covers black, where min / max would divide by zero, and gives
            // saturation 0. Otherwise saturation is 1 - min/max: (200,100,50) gives 1 - 50/200 =
            // 0.75, and any grey gives 0.
            saturation = (max == 0) ? 0 : 1d - (1d * min / max);
            // Value is the brightest channel over 255: (200,100,50) gives 200/255 ≈ 0.784, and
            // black gives 0.
            value = max / 255d;
        }

        /// <summary>
        /// Inverse of ColorToHSV: hue in degrees, saturation and value expected in 0..1, and the
        /// result is always opaque with alpha 255. Inside those ranges every channel stays within
        /// 0..255. Outside them a channel can leave that range, and FromArgb then throws
        /// ArgumentException. The nested Color's HSV setters and SetFromHsv all reach this method.
        /// </summary>
        public static System.Drawing.Color ColorFromHSV(double hue, double saturation, double value)
        {
            // hi selects one of six 60-degree sectors: hue 150 gives floor(2.5) = 2. Hue 360 gives
            // 6 % 6 = 0, the same sector as hue 0. A negative hue gives a negative remainder in
            // C#, which matches none of 0..4 and falls to the last branch.
            int hi = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            // f is the position inside the sector, 0 at its start and approaching 1 at its end:
            // hue 150 gives 2.5 - 2 = 0.5.
            double f = hue / 60 - Math.Floor(hue / 60);

            // The parameter is reused as the 0..255 level of the brightest channel. v, p, q and t
            // below are all taken from this scaled value.
            value = value * 255;
            // Convert.ToInt32 rounds to the nearest integer and sends halves to the even
            // neighbour. v is the brightest channel, p the darkest, q the channel falling across
            // the sector and t the one rising. Example: hue 30, saturation 1, value 1 gives v =
            // 255 and p = 0, and q and t both come to 127.5, which rounds to 128.
            int v = Convert.ToInt32(value);
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - f * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            // Each sector places v, p and the rising or falling value into a different channel
            // order. Continuing the example, hue 30 is sector 0 and yields (255, 128, 0). Hue 150
            // with full saturation and value is sector 2 and yields (0, 255, 128).
            if (hi == 0)
                return System.Drawing.Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return System.Drawing.Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return System.Drawing.Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return System.Drawing.Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return System.Drawing.Color.FromArgb(255, t, p, v);
            else
                return System.Drawing.Color.FromArgb(255, v, p, q);
        }

        /// <summary>
        /// Konvertiert eine Farbe in einen Rgb String wie zum Beispiel Rot = "FF0000" oder Grün ="00FF00"
        /// </summary>
        public static string ConvertColorToRGBHexString(System.Drawing.Color c)
        {
            // Each channel becomes two uppercase hex digits, zero-padded, and alpha is dropped:
            // (10, 0, 255) gives "0A00FF". The text carries no '#', so it can go straight into
            // ConvertRGBHexStringToColor or the nested Color's string constructor.
            return c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
        }

        /// <summary>
        /// Reads red, green and blue from the text after removing '#'. Replace removes every '#' in
        /// the string, not only a leading one. A null argument throws from StartsWith. The string
        /// form of GetBrighterColorByAdding catches that and any parse error.
        /// </summary>
        public static System.Drawing.Color ConvertRGBHexStringToColor(string rgbHexString)
        {
            //WPF: #6ACD7D

            if (rgbHexString.StartsWith("#"))
                rgbHexString = rgbHexString.Replace("#", String.Empty);

            // Convert.ToInt32 with base 16 accepts upper and lower case digits. Fewer than six
            // characters make Substring throw ArgumentOutOfRangeException, and a non-hex pair
            // throws FormatException. Characters after the sixth are never read. Example:
            // "#6acd7d" gives (106, 205, 125).
            int r = Convert.ToInt32(rgbHexString.Substring(0, 2), 16);
            int g = Convert.ToInt32(rgbHexString.Substring(2, 2), 16);
            int b = Convert.ToInt32(rgbHexString.Substring(4, 2), 16);

            // Alpha is fixed at 255, since no alpha is read from the text.
            return System.Drawing.Color.FromArgb(255, r, g, b);

        }
        /// <summary>
        /// Maps a temperature to an opaque colour. Each channel is first a fraction, either fixed
        /// at 0 or 1 or taken from a polynomial in t = temp / 1000. ColorFloatToByte then encodes
        /// each fraction into a byte and clamps results below 0 or above 1.
        /// </summary>
        public static System.Drawing.Color ConvertKelvinToRGBColor(double temp)
        {
            float t;
            float t2;
            float t3;
            float t4;
            float t5;

            float red;
            float green;
            float blue;

            // temp is divided by 1000 and narrowed to float, so 6500 gives t = 6.5. The powers t2
            // to t5 are computed once and shared by every polynomial below.
            t = (float)(temp / 1000);
            t2 = t * t;
            t3 = t2 * t;
            t4 = t3 * t;
            t5 = t4 * t;

            // At or below 6600 red is fixed at full. Above that a fifth-degree polynomial in t is
            // used, and ColorFloatToByte later clamps its result into 0..255.
            if (temp <= 6600)
            {
                red = 1;
            }
            else
            {
                red = 0.0002889f * t5 - 0.01258f * t4 + 0.2148f * t3 - 1.776f * t2 + 6.907f * t - 8.723f;
            }

            // Green always comes from a polynomial. The choice between the two is split at the
            // same 6600 boundary as red, with 6600 itself on the lower side.
            if (temp <= 6600)
            {
                green = -0.00004593f * t5 + 0.001424f * t4 - 0.01489f * t3 + 0.0498f * t2 + 0.1669f * t - 0.1653f;
            }
            else
            {
                // The upper-range green polynomial is evaluated without bounds here; values
                // outside 0..1 become 0 or 255 only in ColorFloatToByte.
                green = -0.0000001308f * t5 + 0.00001745f * t4 - 0.0009116f * t3 + 0.02348f * t2 - 0.3048f * t + 2.159f;
            }

            // Blue has three ranges: 0 at or below 2000, a polynomial strictly between 2000 and
            // 6600, and full from 6600 upwards. Because the middle test is strict, exactly 6600
            // gives blue = 1 while red and green still use their lower-range branches.
            if (temp <= 2000)
                blue = 0;
            else if (temp < 6600)
                blue = 0.00001764f * t5 + 0.0003575f * t4 - 0.01554f * t3 + 0.1549f * t2 - 0.3682f * t + 0.2386f;
            else
                blue = 1;
            // Alpha goes through the same encoding as the fraction 1, which yields 255, so the
            // result is always opaque. Example: temp 1500 takes red = 1 and blue = 0, which encode
            // to 255 and 0, while green comes from the lower polynomial.
            return System.Drawing.Color.FromArgb(ColorFloatToByte(1), ColorFloatToByte(red), ColorFloatToByte(green), ColorFloatToByte(blue));
        }

        /// <summary>
        /// Encodes a linear fraction into a byte with the sRGB transfer curve: a straight segment
        /// near zero and a 1/2.4-power segment above it. Both segments are scaled to 255, and
        /// adding 0.5 before the truncating cast rounds to the nearest byte.
        /// </summary>
        public static byte ColorFloatToByte(float val)
        {
            // Zero and negative inputs return 0, and so does NaN, because comparisons with NaN are
            // false.
            if (val > 0)
            {
                if (val <= 0.0031308)
                {
                    // Straight segment: 0.002 gives 255 × 0.002 × 12.92 + 0.5 ≈ 7.09, cast to 7.
                    return (byte)(255 * val * 12.92f + 0.5f);
                }
                else if (val < 1)
                {
                    // Power segment: 0.5 gives 0.5^(1/2.4) ≈ 0.7492, then 1.055 × 0.7492 - 0.055 ≈
                    // 0.7354, times 255 ≈ 187.5, plus 0.5 ≈ 188.0, cast to 188.
                    return (byte)(255 * (1.055f * (float)Math.Pow(val, 1f / 2.4)
                        - 0.055f) + 0.5f);
                }
                else
                {
                    // Inputs of 1 or more give 255, so an overshooting polynomial cannot wrap
                    // around the byte range.
                    return 255;
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns the part of src that matches a reference colour into transparency. It finds the
        /// smallest alpha at which some colour, blended over the reference, reproduces src, and
        /// returns that colour with that alpha. Each channel gets its own minimum alpha, and the
        /// largest of the three is used for all of them.
        /// </summary>
        private static System.Drawing.Color ColorToAlpha(System.Drawing.Color src, System.Drawing.Color color)
        {
            // All channels are scaled to 0..1. c_r, c_g and c_b hold the reference colour, and
            // sourceAlpha keeps the source alpha for the final multiplication.
            double s_a = src.A / 255.0;
            double s_r = src.R / 255.0;
            double s_g = src.G / 255.0;
            double s_b = src.B / 255.0;
            double c_r = color.R / 255.0;
            double c_g = color.G / 255.0;
            double c_b = color.B / 255.0;
            double sourceAlpha = s_a;
            double alphaRed;
            // A reference channel near zero means the source can only be reached by blending from
            // black towards a brighter value. The needed alpha is then the source channel itself:
            // a source of 0.6 needs alpha 0.6.
            if (c_r < 0.0001)
            {
                alphaRed = s_r;
            }
            else
            {
                if (s_r > c_r)
                {
                    // Source above the reference: the blended colour must lie between the
                    // reference and 1. Alpha is the distance above the reference over the room
                    // left up to 1. Example: reference 0.5 and source 0.75 give 0.25 / 0.5 = 0.5.
                    alphaRed = (s_r - c_r) / (1.0 - c_r);
                }
                else
                {
                    if (s_r < c_r)
                    {
                        // Source below the reference: the blended colour lies between 0 and the
                        // reference. Alpha is the shortfall over the reference value. Example:
                        // reference 0.5 and source 0.25 give 0.25 / 0.5 = 0.5.
                        alphaRed = (c_r - s_r) / c_r;
                    }
                    else
                    {
                        // A channel equal to the reference needs no opacity at all.
                        alphaRed = 0.0;
                    }
                }
            }
            // Green and blue repeat the red rule, each on its own channel, with the same 0.0001
            // threshold for a reference near zero.
            double alphaGreen;
            if (c_g < 0.0001)
            {
                alphaGreen = s_g;
            }
            else
            {
                if (s_g > c_g)
                {
                    alphaGreen = (s_g - c_g) / (1.0 - c_g);
                }
                else
                {
                    if (s_g < c_g)
                    {
                        alphaGreen = (c_g - s_g) / c_g;
                    }
                    else
                    {
                        alphaGreen = 0.0;
                    }
                }
            }
            double alphaBlue;
            if (c_b < 0.0001)
            {
                alphaBlue = s_b;
            }
            else
            {
                if (s_b > c_b)
                {
                    alphaBlue = (s_b - c_b) / (1.0 - c_b);
                }
                else
                {
                    if (s_b < c_b)
                    {
                        alphaBlue = (c_b - s_b) / c_b;
                    }
                    else
                    {
                        alphaBlue = 0.0;
                    }
                }
            }
            // Takes the largest of the three channel alphas, because only an alpha at least as
            // large as each channel's minimum lets all three channels be reproduced. When two
            // alphas tie, the else branches still pick one of the equal values, so the result is
            // the maximum in every case.
            if (alphaRed > alphaGreen)
            {
                if (alphaRed > alphaBlue)
                {
                    s_a = alphaRed;
                }
                else
                {
                    s_a = alphaBlue;
                }
            }
            else
            {
                if (alphaGreen > alphaBlue)
                {
                    s_a = alphaGreen;
                }
                else
                {
                    s_a = alphaBlue;
                }
            }
            // When every channel already equals the reference, the maximum alpha is below the
            // threshold. The division is then skipped, and the source channels return unchanged
            // with an alpha that truncates to 0. Example: a white source against a white reference
            // comes back fully transparent.
            if (s_a >= 0.0001)
            {
                // Each channel is solved from src = reference × (1 - a) + result × a. Example:
                // grey 128 against a white reference has alpha (1 - 0.502) / 1 ≈ 0.498. The
                // recovered channel is (0.502 - 1) / 0.498 + 1 ≈ 0, so the result is black at
                // about half opacity.
                s_r = (s_r - c_r) / s_a + c_r;
                s_g = (s_g - c_g) / s_a + c_g;
                s_b = (s_b - c_b) / s_a + c_b;
                // The found alpha is multiplied by the source's own alpha, so a source that was
                // already half transparent is at most half opaque in the result.
                s_a = s_a * sourceAlpha;
            }
            // The int casts truncate rather than round, so a scaled value such as 126.99 becomes
            // 126.
            return System.Drawing.Color.FromArgb((int)(s_a * 255), (int)(s_r * 255), (int)(s_g * 255), (int)(s_b * 255));
        }

        /// <summary>
        /// Parses the hex text, brightens the colour and writes it back without '#' and without
        /// alpha. Example: "#102030" with add 16 gives "203040". Any exception, from null,
        /// too-short or non-hex input, returns the argument unchanged, '#' included.
        /// </summary>
        public static string GetBrighterColorByAdding(string color, int add)
        {
            try
            {
                return ConvertColorToRGBHexString(GetBrighterColorByAdding(ConvertRGBHexStringToColor(color), add));
            }
            catch
            {
                return color;
            }
        }

        public static System.Drawing.Color GetBrighterColorByAdding(System.Drawing.Color color, int add)
        {
            try
            {
                // Each channel gets add and is capped only from above at 255. Example: (250, 100,
                // 0) with add 10 gives (255, 110, 10).
                int r = color.R + add;
                if (r > 255)
                    r = 255;

                int g = color.G + add;
                if (g > 255)
                    g = 255;

                int b = color.B + add;
                if (b > 255)
                    b = 255;

                // Alpha is kept as it was. A negative add that takes a channel below 0 makes
                // FromArgb throw ArgumentException, and the catch returns the input unchanged.
                // Example: (10, 50, 50) with add -20 comes back as (10, 50, 50).
                return System.Drawing.Color.FromArgb(color.A, r, g, b);
            }
            catch
            {
                return color;
            }
        }

        /// <summary>
        /// Mutable colour in which the last written view wins. Writing RGB recomputes HSV, writing
        /// HSV recomputes RGB, and writing the normalised bytes recomputes both. Equality, the
        /// operators and the hash code consider red, green and blue only, so instances are matched
        /// by visible colour regardless of alpha or cached values.
        /// </summary>
        public class Color
        {
            /// <summary>
            /// The channel bytes every other view is checked against. SystemColor, Equals, the hex
            /// output and the distance search all read them.
            /// </summary>
            private byte _red, _green, _blue, _alpha;

            /// <summary>
            /// While true, every RGB or HSV write also recalculates the normalised bytes below.
            /// While false, those bytes keep whatever they last held.
            /// </summary>
            private bool _hasiBricksLogik;
            /// <summary>
            /// Channel bytes scaled so the largest is 255, plus a brightness byte. RGB is rebuilt
            /// as each channel × brightness / 255, truncated. Example: RGB (100, 50, 0) is held as
            /// (255, 127, 0) with brightness 100.
            /// </summary>
            private byte _rediBricksLogik, _greeniBricksLogik, _blueiBricksLogik, _valueiBricksLogik;

            /// <summary>
            /// Hue in degrees, and saturation and value as fractions 0..1. The HSV setters write
            /// them directly, and CalculateArgbToHsv overwrites them from RGB. A hue set on a grey
            /// colour therefore survives only until the next RGB write.
            /// </summary>
            private double _hue, _saturation, _value;


            /// <summary>
            /// Leaves every byte and double at 0 and the flag off. The result is transparent black
            /// with zero hue, saturation and value, unlike the byte constructor, whose alpha
            /// defaults to 255.
            /// </summary>
            public Color()
            {


            }


            /// <summary>
            /// Erstellt eine neue RGB Farbe mit die Werte einer System.Drawing.Color
            /// </summary>
            public Color(System.Drawing.Color color)
                : this(color.R, color.G, color.B, color.A)
            {

            }

            /// <summary>
            /// Erstellt eine neue RGBA Farbe 
            /// </summary>
            public Color(byte red, byte green, byte blue, byte alpha = 255)
            {
                // The flag is still false at this point, so only HSV is derived. The normalised
                // bytes stay 0 until HasiBricksLogik is switched on.
                SetFromArgb(red, green, blue, alpha);
            }

            /// <summary>
            /// Erstellt eine neue HSV Farbe
            /// </summary>                        
            public Color(double hue, double saturation, double value, bool hasIBricksLogik = false)
            {
                // The flag is stored before SetFromHsv runs, because that method checks it to
                // decide whether to fill the normalised bytes.
                _hasiBricksLogik = hasIBricksLogik;

                // With the flag on and value within 0.01 of zero, the colour is built at full
                // value, so the normalised bytes keep hue and saturation, and only then is
                // brightness set to 0. RGB and the cached value stay at full brightness. Example:
                // hue 0, saturation 1, value 0 gives RGB (255, 0, 0), normalised (255, 0, 0) and
                // brightness 0.
                if (hasIBricksLogik && System.Math.Abs(value) < 0.01)
                {
                    SetFromHsv(hue, saturation, 1);
                    _valueiBricksLogik = 0;
                }
                else
                    SetFromHsv(hue, saturation, value);


            }

            /// <summary>
            /// Erstellt eine neue RGB Ibricks Logik Farbe 
            /// </summary>
            public Color(int red, int green, int blue, int value)
            {
                // The int arguments become bytes under the default unchecked conversion, which
                // keeps the low eight bits, so 300 becomes 44. SetFromRgbv turns the flag on.
                // Alpha is written nowhere on this path, so it stays 0.
                SetFromRgbv(((byte)red), ((byte)green), ((byte)blue), (byte)value);
            }

            /// <summary>
            /// Erstellt eine neue RGB chtml Farbe 
            /// </summary>
            public Color(string color)
            {
                // Opaque unless the string gives an alpha pair, like the byte constructor's default.
                _alpha = 255;
                // Accepts six or eight hex digits without '#'. "#FF0000" has seven characters and
                // therefore ends up opaque black.
                SetFromRgbHexString(color);
            }



            public byte Red
            {
                get { return _red; }
                // The byte is stored first, because the refresh reads the fields back through the
                // properties. HSV is then rebuilt from all channels, which drops a hue set earlier
                // on a grey colour. Example: after Hue = 120 on a grey, writing Red with its
                // current value returns Hue to 0.
                set { _red = value; CalculateArgbToHsv(); if (_hasiBricksLogik) CalculateRgbToRgbv(); }
            }

            public byte Green
            {
                get { return _green; }
                // Green, Blue and Alpha keep the same order as Red: store the byte, rebuild HSV,
                // then refresh the normalised bytes if the flag is on.
                set { _green = value; CalculateArgbToHsv(); if (_hasiBricksLogik) CalculateRgbToRgbv(); }
            }

            public byte Blue
            {
                get { return _blue; }
                set { _blue = value; CalculateArgbToHsv(); if (_hasiBricksLogik) CalculateRgbToRgbv(); }
            }

            public byte Alpha
            {
                get { return _alpha; }
                // Alpha goes through the same refresh, but ColorToHSV ignores alpha, so hue,
                // saturation and value come out as before.
                set { _alpha = value; CalculateArgbToHsv(); if (_hasiBricksLogik) CalculateRgbToRgbv(); }
            }


            /// <summary>
            /// Hat die Farbe auch eine Ibricks Logik ???
            /// </summary>
            public bool HasiBricksLogik
            {
                get
                {
                    return _hasiBricksLogik;
                }
                set
                {
                    _hasiBricksLogik = value;
                    // Switching on derives the normalised bytes from the current RGB straight
                    // away. Switching off leaves them untouched, and later RGB or HSV writes stop
                    // updating them.
                    if (_hasiBricksLogik) CalculateRgbToRgbv();
                }
            }

            /// <summary>
            /// Red der Ibricks Logik ------ ACHTUNG!! Muss auf 255 normiert werden!!
            /// </summary>
            public byte RediBricksLogik
            {
                get { return _rediBricksLogik; }
                // Writing a normalised channel rebuilds RGB from all normalised bytes and the
                // brightness, then HSV from that RGB; alpha is untouched. The flag is not changed
                // and nothing is renormalised. A largest channel below 255 stays as given until an
                // RGB or HSV write with the flag on rescales it.
                set { _rediBricksLogik = value; CalculateRgbvToRgb(); CalculateArgbToHsv(); }
            }

            /// <summary>
            /// Green der Ibricks Logik ----- ACHTUNG!! Muss auf 255 normiert werden!!
            /// </summary>
            public byte GreeniBricksLogik
            {
                get { return _greeniBricksLogik; }
                // Same rebuild as the red setter. Example: green 200 with brightness 51 gives RGB
                // green 200 × 0.2 = 40.
                set { _greeniBricksLogik = value; CalculateRgbvToRgb(); CalculateArgbToHsv(); }
            }

            /// <summary>
            /// Blue der Ibricks Logik ----- ACHTUNG!! Muss auf 255 normiert werden!!
            /// </summary>
            public byte BlueiBricksLogik
            {
                get { return _blueiBricksLogik; }
                set { _blueiBricksLogik = value; CalculateRgbvToRgb(); CalculateArgbToHsv(); }
            }

            /// <summary>
            /// Ibricks Logik Value 0..255
            /// </summary>
            public byte ValueiBricksLogik
            {
                get { return _valueiBricksLogik; }
                // Brightness 0 turns RGB black while the normalised channels keep the hue, so
                // raising the brightness later brings it back. Example: normalised (255, 0, 0)
                // with brightness 0 is RGB black, and brightness 255 afterwards gives (255, 0, 0)
                // again.
                set { _valueiBricksLogik = value; CalculateRgbvToRgb(); CalculateArgbToHsv(); }
            }



            /// <summary>
            /// Hue Farbton Winkelskala 0..360
            /// </summary>
            public double Hue
            {
                get { return _hue; }
                set
                {
                    // Only the upper bound is checked. 360 is accepted and gives the same colour
                    // as 0, and a negative hue is stored and lands in ColorFromHSV's last sector.
                    if (value > 360)
                        throw new Exception("Color: Der Hue Wert darf nicht grösser wie 360 sein");

                    _hue = value;
                    // RGB is rebuilt from the stored HSV, which also forces alpha to 255. The
                    // stored hue stays exactly as written and is not recomputed from the rounded
                    // bytes.
                    CalculateHsvToArgb();
                    if (_hasiBricksLogik) CalculateRgbToRgbv();
                }
            }

            /// <summary>
            /// Saturation Sättigung 0..1
            /// </summary>
            public double Saturation0to1
            {
                get { return _saturation; }
                set
                {
                    // Only values above 1 are rejected; nothing checks for values below 0.
                    if (value > 1)
                        throw new Exception("Color: Der Saturation0to1 Wert darf nicht grösser wie 1.0 sein");

                    // Same order as Hue: the saturation is stored, RGB is rebuilt with alpha 255,
                    // and the normalised bytes follow if the flag is on.
                    _saturation = value;
                    CalculateHsvToArgb();
                    if (_hasiBricksLogik) CalculateRgbToRgbv();
                }
            }

            /// <summary>
            /// Saturation Sättigung 0..100
            /// </summary>
            public double Saturation0to100
            {
                // Percentage view of the same saturation field: a stored 0.5 reads as 50, and
                // writing 50 stores 0.5.
                get { return _saturation * 100; }
                set
                {
                    if (value > 100)
                        throw new Exception("Color: Der Saturation0to100 Wert darf nicht grösser wie 100 sein");

                    _saturation = value / 100d;
                    CalculateHsvToArgb();
                    if (_hasiBricksLogik) CalculateRgbToRgbv();
                }
            }

            /// <summary>
            /// Value / Helligkeit 0..1
            /// </summary>
            public double Value0to1
            {
                get { return _value; }
                set
                {
                    // Setting the value to 0 makes RGB black but keeps hue and saturation stored.
                    // Raising the value later restores the same hue, as long as no RGB write has
                    // recomputed HSV in between.
                    if (value > 1)
                        throw new Exception("Color: Der Value0to1 Wert darf nicht grösser wie 1.0 sein");

                    _value = value;
                    CalculateHsvToArgb();
                    if (_hasiBricksLogik) CalculateRgbToRgbv();
                }
            }

            /// <summary>
            /// Value / Helligkeit 0..100
            /// </summary>
            public double Value0to100
            {
                get { return _value * 100; }
                set
                {
                    if (value > 100)
                        throw new Exception("Color: Der Value0to100 Wert darf nicht grösser wie 100 sein");

                    // Writing 75 stores 0.75, so the brightest channel becomes 0.75 × 255 =
                    // 191.25, which rounds to 191.
                    _value = value / 100d;
                    CalculateHsvToArgb();
                    if (_hasiBricksLogik) CalculateRgbToRgbv();
                }
            }


            /// <summary>
            /// Vergleicht ob die RGB Werte übereinstimmen (Überschriebener 'object' Vergleicher)
            /// </summary>
            public override bool Equals(object obj)
            {
                // Only red, green and blue take part; alpha, the HSV doubles, the flag and the
                // normalised bytes are ignored. Example: (255, 0, 0) with alpha 255 equals (255,
                // 0, 0) with alpha 0.
                if (obj == null)
                    return false;

                Color p = obj as Color;
                // The as cast has already turned non-Color objects into null. Casting to object
                // makes this a plain reference test instead of a call to the overloaded operator.
                if ((object)p == null)
                    return false;

                return Red == p.Red && Green == p.Green && Blue == p.Blue;
            }


            public override int GetHashCode()
            {
                // The multiply-and-xor steps may overflow; unchecked makes them wrap instead of
                // throwing in a checked build. Like Equals, only red, green and blue take part, so
                // colours that compare equal share a hash code.
                unchecked
                {
                    var result = _red.GetHashCode();
                    result = (result * 397) ^ _green.GetHashCode();
                    result = (result * 397) ^ _blue.GetHashCode();
                    return result;
                }
            }

            /// <summary>
            /// Typed overload with the same red, green and blue rule; a null argument gives false.
            /// </summary>
            public bool Equals(Color p)
            {
                if ((object)p == null)
                {
                    return false;
                }

                // Return true if the fields match:
                return (Red == p.Red && Green == p.Green && Blue == p.Blue);
            }

            public static bool operator ==(Color a, Color b)
            {
                // The same reference, including both operands being null, counts as equal without
                // reading any channel.
                if (ReferenceEquals(a, b))
                {
                    return true;
                }

                // After the reference test, a single null operand means unequal. The object casts
                // keep this check from calling this operator again.
                if (((object)a == null) || ((object)b == null))
                {
                    return false;
                }

                // Same channel rule as both Equals overloads and GetHashCode, so == , Equals and
                // hashing always agree.
                return a.Red == b.Red && a.Green == b.Green && a.Blue == b.Blue;
            }

            public static bool operator !=(Color a, Color b)
            {
                // Defined through ==, so the two operators always give opposite answers, including
                // for null operands.
                return !(a == b);
            }



            /// <summary>
            /// Gibt die Farbe als System.Drawing.Color wider
            /// </summary>
            public System.Drawing.Color SystemColor
            {
                // The bytes always fit FromArgb's 0..255 range, so reading never throws. Each read
                // builds a new drawing colour.
                get { return System.Drawing.Color.FromArgb(Alpha, Red, Green, Blue); }
                // Writing goes through SetFromArgb, so alpha is copied and HSV and the normalised
                // bytes are refreshed as for any RGB write.
                set { SetFromArgb(value.R, value.G, value.B, value.A); }
            }


            #region Set Color RGB,RGBA,RGBv,Hsv

            /// <summary>
            /// Set color with HSV parameters. 
            /// </summary>
            /// <param name="hue">Range from 0 to 360</param>
            /// <param name="saturation">Range from 0 to 1</param>
            /// <param name="value">Range from 0 to 1</param>
            public void SetFromHsv(double hue, double saturation, double value)
            {
                // Unlike the property setters, no range is checked here. Out-of-range input
                // reaches ColorFromHSV and can make FromArgb throw. Alpha becomes 255.
                _hue = hue;
                _saturation = saturation;
                _value = value;
                CalculateHsvToArgb();
                if (_hasiBricksLogik) CalculateRgbToRgbv();
            }


            /// <summary>
            /// Set color with RGB and A parameters. The ranges are a range from 0 to 255
            /// </summary>      
            public void SetFromArgb(byte red, byte green, byte blue, byte alpha = 255)
            {
                // The flag itself is not changed: HSV is always refreshed, and the normalised
                // bytes only if the flag is already on.
                _red = red;
                _green = green;
                _blue = blue;
                _alpha = alpha;
                CalculateArgbToHsv();
                if (_hasiBricksLogik) CalculateRgbToRgbv();
            }

            /// <summary>
            /// Set color with RGB and V parameters. The ranges are a range from 0 to 255
            /// </summary>                  
            public void SetFromRgbv(byte red, byte green, byte blue, byte value)
            {
                // Setting normalised bytes turns the flag on for good. Later RGB and HSV writes
                // will therefore renormalise these bytes.
                _hasiBricksLogik = true;

                _rediBricksLogik = red;
                _greeniBricksLogik = green;
                _blueiBricksLogik = blue;
                _valueiBricksLogik = value;

                // RGB has to be rebuilt before HSV, because CalculateArgbToHsv reads the RGB
                // fields. Alpha is not written on this path.
                CalculateRgbvToRgb();
                CalculateArgbToHsv();
            }


            /// <summary>
            /// Set color with HTML Colorhex value
            /// </summary>
            public void SetFromRgbHexString(string color)
            {
                // Only lengths 6 (RRGGBB) and 8 (AARRGGBB) are parsed, with no '#' stripping. A
                // null string throws at the Length check.
                if (color.Length == 6)
                {
                    //RGB
                    string r = color.Substring(0, 2);
                    string g = color.Substring(2, 2);
                    string b = color.Substring(4, 2);

                    // In the 6-character form, alpha is not touched and keeps its previous value.
                    // A colour created with the string constructor starts opaque. Each
                    // channel that fails to parse as hex becomes 0 on its own, so "ZZ8000" gives
                    // (0, 128, 0).
                    if (!byte.TryParse(r, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _red))
                        _red = 0;
                    if (!byte.TryParse(g, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _green))
                        _green = 0;
                    if (!byte.TryParse(b, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _blue))
                        _blue = 0;
                }
                else if (color.Length == 8)
                {
                    //ARGB
                    string a = color.Substring(0, 2);
                    // In the eight-character form alpha comes first: "80FF0000" gives alpha 128,
                    // red 255 and green and blue 0.
                    string r = color.Substring(2, 2);
                    string g = color.Substring(4, 2);
                    string b = color.Substring(6, 2);

                    // An unreadable alpha pair falls back to opaque, while unreadable colour pairs
                    // fall back to 0, as in the six-character branch.
                    if (!byte.TryParse(a, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _alpha))
                        _alpha = 0xFF;
                    if (!byte.TryParse(r, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _red))
                        _red = 0;
                    if (!byte.TryParse(g, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _green))
                        _green = 0;
                    if (!byte.TryParse(b, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out _blue))
                        _blue = 0;
                }
                else
                {
                    // Any other length, including the empty string and a seven-character
                    // "#RRGGBB", resets the colour to opaque black.
                    _alpha = 0xFF;
                    _red = 0;
                    _green = 0;
                    _blue = 0;
                }

                // Parsing wrote the fields directly, bypassing the property setters, so HSV and
                // the normalised bytes are refreshed here.
                CalculateArgbToHsv();
                if (_hasiBricksLogik) CalculateRgbToRgbv();

            }

            /// <summary>
            /// Set color to black
            /// </summary>
            public void SetBlack()
            {
                // Alpha is set to 0 as well, so the result is transparent black, while
                // ColorByNames.Black is opaque. HSV becomes hue 0, saturation 0 and value 0.
                _red = 0;
                _green = 0;
                _blue = 0;
                _alpha = 0;
                CalculateArgbToHsv();
                if (_hasiBricksLogik) CalculateRgbToRgbv();
            }

            /// <summary>
            /// Set color to white
            /// </summary>
            public void SetWhite()
            {
                // Opaque white with hue 0, saturation 0 and value 1. With the flag on, the
                // normalised channels and the brightness all become 255.
                _red = 255;
                _green = 255;
                _blue = 255;
                _alpha = 255;
                CalculateArgbToHsv();
                if (_hasiBricksLogik) CalculateRgbToRgbv();
            }


            /// <summary>
            /// Gibt die RGB-Farbe als clasischen chtml hexwert wieder zB: FF03E4
            /// </summary>
            public string ToStringRgbHex()
            {
                // Same format as ConvertColorToRGBHexString: six uppercase digits with no '#' and
                // no alpha. The string constructor reads it back with the same RGB and alpha 255.
                return _red.ToString("X2") + _green.ToString("X2") + _blue.ToString("X2");
            }


            #endregion //Set Color RGB

            #region Calculate Methods

            //Calculate Argb to Hsv, returns matching HSV
            private void CalculateArgbToHsv()
            {
                // The out arguments write straight into the three HSV fields, replacing any values
                // set through the HSV setters.
                ColorHelper.ColorToHSV(System.Drawing.Color.FromArgb(Alpha, Red, Green, Blue), out _hue, out _saturation, out _value);
            }

            //Calculate Hsv to Argb, returns color
            private void CalculateHsvToArgb()
            {
                // ColorFromHSV always returns alpha 255, so every HSV-driven recalculation makes
                // the colour opaque, whatever its alpha was before.
                System.Drawing.Color clr = ColorHelper.ColorFromHSV(_hue, _saturation, _value);
                _alpha = clr.A;
                _red = clr.R;
                _green = clr.G;
                _blue = clr.B;
            }

            /// <summary>
            /// Berechnet mit dem Normierungsfaktor aus Ibricks RgbiBricksLogik den RGB Wert
            /// </summary>
            private void CalculateRgbvToRgb()
            {
                // Channels are scaled by brightness / 255 in float and truncated. Example:
                // normalised green 127 with brightness 100 gives 127 × 100 / 255 ≈ 49.8, truncated
                // to 49. So RGB green 50 comes back one lower after a trip through these bytes.
                _red = (byte)(_rediBricksLogik * (_valueiBricksLogik / 255f));
                _green = (byte)(_greeniBricksLogik * (_valueiBricksLogik / 255f));
                _blue = (byte)(_blueiBricksLogik * (_valueiBricksLogik / 255f));
            }

            /// <summary>
            /// Berechnet die Normierung der RGB Wert wo der grösste V Wert 255 wird.
            /// </summary>
            private void CalculateRgbToRgbv()
            {
                //Alle Werte bei RGBV möglichst verschieben damit der grösste Wert im RGBV immer 0xFF ist!!
                _valueiBricksLogik = _red;
                // The brightness byte becomes the biggest RGB channel, so the largest normalised
                // channel comes out as 255. Example: RGB (100, 50, 0) gives brightness 100 and the
                // channels 255, 127 and 0.
                if (_valueiBricksLogik < _green) _valueiBricksLogik = _green;
                if (_valueiBricksLogik < _blue) _valueiBricksLogik = _blue;


                // All-zero RGB gives brightness 0. The division is skipped and the normalised
                // channels keep their previous values, so a hue held there survives a pass through
                // black.
                if (_valueiBricksLogik > 0)
                {
                    _rediBricksLogik = (byte)((float)_red / _valueiBricksLogik * 255f);
                    _greeniBricksLogik = (byte)((float)_green / _valueiBricksLogik * 255f);
                    _blueiBricksLogik = (byte)((float)_blue / _valueiBricksLogik * 255f);
                }
            }

            #endregion



            /// <summary>
            /// Searches the map for nearest color
            /// </summary>
            public int FindNearestColor(ColorHelper.Color[] map)
            {
                // Delegates to the static search with this instance as the colour to match. The
                // same null-skipping, first-of-ties and -1 rules apply, and this instance's alpha
                // is ignored.
                return ColorHelper.FindNearestColor(map, this);
            }
        }


        /// <summary>
        /// Stellt die Farben mit einem Namen in einer Liste zur verfügung 
        /// http://dotnetperls.com/color-list
        /// http://www.w3schools.com/tags/ref_colornames.asp
        ///
        /// </summary>
        public class ColorByNames : ColorHelper
        {




            /// <summary>
            /// Each property builds a new instance on every read. Callers may change the result
            /// without affecting later reads, and two reads compare equal by RGB yet are different
            /// references. The byte casts matter: with plain int literals, the int overload, which
            /// sets the normalised bytes and the flag, would win overload resolution. Color here
            /// resolves to the inherited nested class, not System.Drawing.Color.
            /// </summary>
            public static Color AirForceBlue { get { return new Color((byte)93, (byte)138, (byte)168, (byte)255); } }
            public static Color AliceBlue { get { return new Color((byte)240, (byte)248, (byte)255, (byte)255); } }
            public static Color AlizarinCrimson { get { return new Color((byte)227, (byte)38, (byte)54, (byte)255); } }
            public static Color Almond { get { return new Color((byte)239, (byte)222, (byte)205, (byte)255); } }
            public static Color Amaranth { get { return new Color((byte)229, (byte)43, (byte)80, (byte)255); } }
            public static Color Amber { get { return new Color((byte)255, (byte)191, (byte)0, (byte)255); } }
            public static Color Americanrose { get { return new Color((byte)255, (byte)3, (byte)62, (byte)255); } }

            public static Color Amethyst { get { return new Color((byte)153, (byte)102, (byte)204, (byte)255); } }
            public static Color AndroidGreen { get { return new Color((byte)164, (byte)198, (byte)57, (byte)255); } }
            public static Color AntiFlashWhite { get { return new Color((byte)242, (byte)243, (byte)244, (byte)255); } }
            public static Color AntiqueBrass { get { return new Color((byte)205, (byte)149, (byte)117, (byte)255); } }
            public static Color AntiqueFuchsia { get { return new Color((byte)145, (byte)92, (byte)131, (byte)255); } }
            public static Color AntiqueWhite { get { return new Color((byte)250, (byte)235, (byte)215, (byte)255); } }
            public static Color Ao { get { return new Color((byte)0, (byte)128, (byte)0, (byte)255); } }
            public static Color AppleGreen { get { return new Color((byte)141, (byte)182, (byte)0, (byte)255); } }
            public static Color Apricot { get { return new Color((byte)251, (byte)206, (byte)177, (byte)255); } }
            /// <summary>
            /// Aqua holds the full green-plus-blue mix (0, 255, 255). The Cyan entry further down
            /// uses a different value, so the two names give different colours.
            /// </summary>
            public static Color Aqua { get { return new Color((byte)0, (byte)255, (byte)255, (byte)255); } }
            public static Color Aquamarine { get { return new Color((byte)127, (byte)255, (byte)212, (byte)255); } }
            public static Color Armygreen { get { return new Color((byte)75, (byte)83, (byte)32, (byte)255); } }
            public static Color Arsenic { get { return new Color((byte)59, (byte)68, (byte)75, (byte)255); } }
            public static Color Arylideyellow { get { return new Color((byte)233, (byte)214, (byte)107, (byte)255); } }
            public static Color Ashgray { get { return new Color((byte)178, (byte)190, (byte)181, (byte)255); } }
            public static Color Asparagus { get { return new Color((byte)135, (byte)169, (byte)107, (byte)255); } }
            public static Color Atomictangerine { get { return new Color((byte)255, (byte)153, (byte)102, (byte)255); } }
            public static Color Auburn { get { return new Color((byte)165, (byte)42, (byte)42, (byte)255); } }
            public static Color Aureolin { get { return new Color((byte)253, (byte)238, (byte)0, (byte)255); } }
            public static Color AuroMetalSaurus { get { return new Color((byte)110, (byte)127, (byte)128, (byte)255); } }
            public static Color Awesome { get { return new Color((byte)255, (byte)32, (byte)82, (byte)255); } }
            public static Color Azure { get { return new Color((byte)0, (byte)127, (byte)255, (byte)255); } }
            public static Color Azuremist { get { return new Color((byte)240, (byte)255, (byte)255, (byte)255); } }
            public static Color Babyblue { get { return new Color((byte)137, (byte)207, (byte)240, (byte)255); } }
            public static Color Babyblueeyes { get { return new Color((byte)161, (byte)202, (byte)241, (byte)255); } }
            public static Color Babypink { get { return new Color((byte)244, (byte)194, (byte)194, (byte)255); } }
            public static Color BallBlue { get { return new Color((byte)33, (byte)171, (byte)205, (byte)255); } }
            public static Color BananaMania { get { return new Color((byte)250, (byte)231, (byte)181, (byte)255); } }
            public static Color Bananayellow { get { return new Color((byte)255, (byte)225, (byte)53, (byte)255); } }
            public static Color Battleshipgray { get { return new Color((byte)132, (byte)132, (byte)130, (byte)255); } }
            public static Color Bazaar { get { return new Color((byte)152, (byte)119, (byte)123, (byte)255); } }
            public static Color Beaublue { get { return new Color((byte)188, (byte)212, (byte)230, (byte)255); } }
            public static Color Beaver { get { return new Color((byte)159, (byte)129, (byte)112, (byte)255); } }
            public static Color Beige { get { return new Color((byte)245, (byte)245, (byte)220, (byte)255); } }
            public static Color Bisque { get { return new Color((byte)255, (byte)228, (byte)196, (byte)255); } }
            public static Color Bistre { get { return new Color((byte)61, (byte)43, (byte)31, (byte)255); } }
            public static Color Bittersweet { get { return new Color((byte)254, (byte)111, (byte)94, (byte)255); } }
            /// <summary>
            /// Opaque black with alpha 255. It compares equal to a colour after SetBlack, because
            /// alpha is ignored, but the two differ in SystemColor's alpha.
            /// </summary>
            public static Color Black { get { return new Color((byte)0, (byte)0, (byte)0, (byte)255); } }
            public static Color BlanchedAlmond { get { return new Color((byte)255, (byte)235, (byte)205, (byte)255); } }
            public static Color BleudeFrance { get { return new Color((byte)49, (byte)140, (byte)231, (byte)255); } }
            public static Color BlizzardBlue { get { return new Color((byte)172, (byte)229, (byte)238, (byte)255); } }
            public static Color Blond { get { return new Color((byte)250, (byte)240, (byte)190, (byte)255); } }
            /// <summary>
            /// Pure blue; the constructor caches hue 240, saturation 1 and value 1 through
            /// ColorToHSV.
            /// </summary>
            public static Color Blue { get { return new Color((byte)0, (byte)0, (byte)255, (byte)255); } }
            public static Color BlueBell { get { return new Color((byte)162, (byte)162, (byte)208, (byte)255); } }
            public static Color BlueGray { get { return new Color((byte)102, (byte)153, (byte)204, (byte)255); } }
            public static Color Bluegreen { get { return new Color((byte)0, (byte)221, (byte)221, (byte)255); } }
            public static Color Blueviolet { get { return new Color((byte)138, (byte)43, (byte)226, (byte)255); } }
            public static Color Blush { get { return new Color((byte)222, (byte)93, (byte)131, (byte)255); } }
            public static Color Bole { get { return new Color((byte)121, (byte)68, (byte)59, (byte)255); } }
            public static Color Bondiblue { get { return new Color((byte)0, (byte)149, (byte)182, (byte)255); } }
            public static Color BostonUniversityRed { get { return new Color((byte)204, (byte)0, (byte)0, (byte)255); } }
            public static Color Brandeisblue { get { return new Color((byte)0, (byte)112, (byte)255, (byte)255); } }
            public static Color Brass { get { return new Color((byte)181, (byte)166, (byte)66, (byte)255); } }
            public static Color Brickred { get { return new Color((byte)203, (byte)65, (byte)84, (byte)255); } }
            public static Color Brightcerulean { get { return new Color((byte)29, (byte)172, (byte)214, (byte)255); } }
            public static Color Brightgreen { get { return new Color((byte)102, (byte)255, (byte)0, (byte)255); } }
            public static Color Brightlavender { get { return new Color((byte)191, (byte)148, (byte)228, (byte)255); } }
            public static Color Brightmaroon { get { return new Color((byte)195, (byte)33, (byte)72, (byte)255); } }
            public static Color Brightpink { get { return new Color((byte)255, (byte)0, (byte)127, (byte)255); } }
            public static Color Brightturquoise { get { return new Color((byte)8, (byte)232, (byte)222, (byte)255); } }
            public static Color Brightube { get { return new Color((byte)209, (byte)159, (byte)232, (byte)255); } }

            public static Color Brilliantlavender { get { return new Color((byte)244, (byte)187, (byte)255, (byte)255); } }
            public static Color Brilliantrose { get { return new Color((byte)255, (byte)85, (byte)163, (byte)255); } }
            public static Color Brinkpink { get { return new Color((byte)251, (byte)96, (byte)127, (byte)255); } }
            public static Color Britishracinggreen { get { return new Color((byte)0, (byte)66, (byte)37, (byte)255); } }

            public static Color Bronze { get { return new Color((byte)205, (byte)127, (byte)50, (byte)255); } }
            public static Color Brown { get { return new Color((byte)150, (byte)75, (byte)0, (byte)255); } }
            public static Color Bubblegum { get { return new Color((byte)255, (byte)193, (byte)204, (byte)255); } }
            public static Color Bubbles { get { return new Color((byte)231, (byte)254, (byte)255, (byte)255); } }
            public static Color Buff { get { return new Color((byte)240, (byte)220, (byte)130, (byte)255); } }
            public static Color Bulgarianrose { get { return new Color((byte)72, (byte)6, (byte)7, (byte)255); } }
            public static Color Burgundy { get { return new Color((byte)128, (byte)0, (byte)32, (byte)255); } }
            public static Color Burlywood { get { return new Color((byte)222, (byte)184, (byte)135, (byte)255); } }
            public static Color Burntorange { get { return new Color((byte)204, (byte)85, (byte)0, (byte)255); } }
            public static Color Burntsienna { get { return new Color((byte)233, (byte)116, (byte)81, (byte)255); } }
            public static Color Burntumber { get { return new Color((byte)138, (byte)51, (byte)36, (byte)255); } }
            public static Color Byzantine { get { return new Color((byte)189, (byte)51, (byte)164, (byte)255); } }
            public static Color Byzantium { get { return new Color((byte)112, (byte)41, (byte)99, (byte)255); } }

            public static Color Cadet { get { return new Color((byte)83, (byte)104, (byte)114, (byte)255); } }
            public static Color Cadetblue { get { return new Color((byte)95, (byte)158, (byte)160, (byte)255); } }
            public static Color Cadetgray { get { return new Color((byte)145, (byte)163, (byte)176, (byte)255); } }

            public static Color CadmiumGreen { get { return new Color((byte)0, (byte)107, (byte)60, (byte)255); } }
            public static Color CadmiumOrange { get { return new Color((byte)237, (byte)135, (byte)45, (byte)255); } }
            public static Color CadmiumRed { get { return new Color((byte)227, (byte)0, (byte)34, (byte)255); } }
            public static Color CadmiumYellow { get { return new Color((byte)255, (byte)246, (byte)0, (byte)255); } }
            public static Color CalPolyPomonagreen { get { return new Color((byte)30, (byte)77, (byte)43, (byte)255); } }
            public static Color CambridgeBlue { get { return new Color((byte)163, (byte)193, (byte)173, (byte)255); } }
            public static Color Camel { get { return new Color((byte)193, (byte)154, (byte)107, (byte)255); } }
            public static Color Camouflagegreen { get { return new Color((byte)120, (byte)134, (byte)107, (byte)255); } }
            public static Color Canaryyellow { get { return new Color((byte)255, (byte)239, (byte)0, (byte)255); } }
            public static Color Candyapplered { get { return new Color((byte)255, (byte)8, (byte)0, (byte)255); } }
            public static Color Candypink { get { return new Color((byte)228, (byte)113, (byte)122, (byte)255); } }
            public static Color Capri { get { return new Color((byte)0, (byte)191, (byte)255, (byte)255); } }
            public static Color Caputmortuum { get { return new Color((byte)89, (byte)39, (byte)32, (byte)255); } }
            public static Color Cardinal { get { return new Color((byte)196, (byte)30, (byte)58, (byte)255); } }
            public static Color Caribbeangreen { get { return new Color((byte)0, (byte)204, (byte)153, (byte)255); } }
            public static Color Carmine { get { return new Color((byte)150, (byte)0, (byte)24, (byte)255); } }
            public static Color Carminepink { get { return new Color((byte)235, (byte)76, (byte)66, (byte)255); } }
            public static Color Carminered { get { return new Color((byte)255, (byte)0, (byte)56, (byte)255); } }
            public static Color Carnationpink { get { return new Color((byte)255, (byte)166, (byte)201, (byte)255); } }
            public static Color Carnelian { get { return new Color((byte)179, (byte)27, (byte)27, (byte)255); } }
            public static Color Carolinablue { get { return new Color((byte)153, (byte)186, (byte)221, (byte)255); } }
            public static Color Carrotorange { get { return new Color((byte)237, (byte)145, (byte)33, (byte)255); } }
            public static Color Ceil { get { return new Color((byte)146, (byte)161, (byte)207, (byte)255); } }
            public static Color Celadon { get { return new Color((byte)172, (byte)225, (byte)175, (byte)255); } }
            public static Color Celestialblue { get { return new Color((byte)73, (byte)151, (byte)208, (byte)255); } }
            public static Color Cerise { get { return new Color((byte)222, (byte)49, (byte)99, (byte)255); } }
            public static Color Cerisepink { get { return new Color((byte)236, (byte)59, (byte)131, (byte)255); } }
            public static Color Cerulean { get { return new Color((byte)0, (byte)123, (byte)167, (byte)255); } }
            public static Color Ceruleanblue { get { return new Color((byte)42, (byte)82, (byte)190, (byte)255); } }
            public static Color CGBlue { get { return new Color((byte)0, (byte)122, (byte)165, (byte)255); } }
            public static Color CGRed { get { return new Color((byte)224, (byte)60, (byte)49, (byte)255); } }

            public static Color Chamoisee { get { return new Color((byte)160, (byte)120, (byte)90, (byte)255); } }
            public static Color Champagne { get { return new Color((byte)247, (byte)231, (byte)206, (byte)255); } }
            public static Color Charcoal { get { return new Color((byte)54, (byte)69, (byte)79, (byte)255); } }
            public static Color Chartreuse { get { return new Color((byte)223, (byte)255, (byte)0, (byte)255); } }
            public static Color Cherryblossompink { get { return new Color((byte)255, (byte)183, (byte)197, (byte)255); } }
            public static Color Chestnut { get { return new Color((byte)205, (byte)92, (byte)92, (byte)255); } }
            public static Color Chocolate { get { return new Color((byte)123, (byte)63, (byte)0, (byte)255); } }
            public static Color Chromeyellow { get { return new Color((byte)255, (byte)167, (byte)0, (byte)255); } }
            public static Color Cinereous { get { return new Color((byte)152, (byte)129, (byte)123, (byte)255); } }
            public static Color Cinnabar { get { return new Color((byte)227, (byte)66, (byte)52, (byte)255); } }
            public static Color Cinnamon { get { return new Color((byte)210, (byte)105, (byte)30, (byte)255); } }
            public static Color Citrine { get { return new Color((byte)228, (byte)208, (byte)10, (byte)255); } }
            public static Color Classicrose { get { return new Color((byte)251, (byte)204, (byte)231, (byte)255); } }
            public static Color Cobalt { get { return new Color((byte)0, (byte)71, (byte)171, (byte)255); } }
            public static Color Coffee { get { return new Color((byte)200, (byte)100, (byte)40, (byte)255); } }
            public static Color Columbiablue { get { return new Color((byte)155, (byte)221, (byte)255, (byte)255); } }

            public static Color Coolblack { get { return new Color((byte)0, (byte)46, (byte)99, (byte)255); } }
            public static Color Coolgray { get { return new Color((byte)140, (byte)146, (byte)172, (byte)255); } }
            public static Color Copper { get { return new Color((byte)184, (byte)115, (byte)51, (byte)255); } }
            public static Color Copperrose { get { return new Color((byte)153, (byte)102, (byte)102, (byte)255); } }
            public static Color Coquelicot { get { return new Color((byte)255, (byte)56, (byte)0, (byte)255); } }
            public static Color Coral { get { return new Color((byte)255, (byte)127, (byte)80, (byte)255); } }
            public static Color Coralpink { get { return new Color((byte)248, (byte)131, (byte)121, (byte)255); } }
            public static Color Coralred { get { return new Color((byte)255, (byte)64, (byte)64, (byte)255); } }
            public static Color Cordovan { get { return new Color((byte)137, (byte)63, (byte)69, (byte)255); } }
            public static Color Corn { get { return new Color((byte)251, (byte)236, (byte)93, (byte)255); } }
            public static Color Cornflowerblue { get { return new Color((byte)100, (byte)149, (byte)237, (byte)255); } }
            public static Color Cornsilk { get { return new Color((byte)255, (byte)248, (byte)220, (byte)255); } }
            public static Color Cosmiclatte { get { return new Color((byte)255, (byte)248, (byte)231, (byte)255); } }
            public static Color Cottoncandy { get { return new Color((byte)255, (byte)188, (byte)217, (byte)255); } }
            public static Color Cream { get { return new Color((byte)255, (byte)253, (byte)208, (byte)255); } }
            public static Color Crimson { get { return new Color((byte)220, (byte)20, (byte)60, (byte)255); } }
            public static Color Crimsonglory { get { return new Color((byte)190, (byte)0, (byte)50, (byte)255); } }
            /// <summary>
            /// Cyan here is (0, 183, 235), not the full mix held by Aqua. Searching for (0, 255,
            /// 255) over both picks Aqua at distance 0 over Cyan at 72² + 20² = 5584.
            /// </summary>
            public static Color Cyan { get { return new Color((byte)0, (byte)183, (byte)235, (byte)255); } }

            public static Color Daffodil { get { return new Color((byte)255, (byte)255, (byte)49, (byte)255); } }
            public static Color Dandelion { get { return new Color((byte)240, (byte)225, (byte)48, (byte)255); } }
            public static Color Darkblue { get { return new Color((byte)0, (byte)0, (byte)139, (byte)255); } }
            public static Color Darkbrown { get { return new Color((byte)101, (byte)67, (byte)33, (byte)255); } }
            public static Color Darkbyzantium { get { return new Color((byte)93, (byte)57, (byte)84, (byte)255); } }
            public static Color Darkcandyapplered { get { return new Color((byte)164, (byte)0, (byte)0, (byte)255); } }
            public static Color Darkcerulean { get { return new Color((byte)8, (byte)69, (byte)126, (byte)255); } }
            public static Color Darkchampagne { get { return new Color((byte)194, (byte)178, (byte)128, (byte)255); } }
            public static Color Darkchestnut { get { return new Color((byte)152, (byte)105, (byte)96, (byte)255); } }
            public static Color Darkcoral { get { return new Color((byte)205, (byte)91, (byte)69, (byte)255); } }
            public static Color Darkcyan { get { return new Color((byte)0, (byte)139, (byte)139, (byte)255); } }
            public static Color Darkelectricblue { get { return new Color((byte)83, (byte)104, (byte)120, (byte)255); } }
            public static Color Darkgoldenrod { get { return new Color((byte)184, (byte)134, (byte)11, (byte)255); } }
            public static Color Darkgray { get { return new Color((byte)169, (byte)169, (byte)169, (byte)255); } }
            public static Color Darkgreen { get { return new Color((byte)1, (byte)50, (byte)32, (byte)255); } }
            public static Color Darkjunglegreen { get { return new Color((byte)26, (byte)36, (byte)33, (byte)255); } }
            public static Color Darkkhaki { get { return new Color((byte)189, (byte)183, (byte)107, (byte)255); } }
            public static Color Darklava { get { return new Color((byte)72, (byte)60, (byte)50, (byte)255); } }
            public static Color Darklavender { get { return new Color((byte)115, (byte)79, (byte)150, (byte)255); } }
            public static Color Darkmagenta { get { return new Color((byte)139, (byte)0, (byte)139, (byte)255); } }
            public static Color Darkmidnightblue { get { return new Color((byte)0, (byte)51, (byte)102, (byte)255); } }
            public static Color Darkolivegreen { get { return new Color((byte)85, (byte)107, (byte)47, (byte)255); } }
            public static Color Darkorange { get { return new Color((byte)255, (byte)140, (byte)0, (byte)255); } }
            public static Color Darkorchid { get { return new Color((byte)153, (byte)50, (byte)204, (byte)255); } }
            public static Color Darkpastelblue { get { return new Color((byte)119, (byte)158, (byte)203, (byte)255); } }
            public static Color Darkpastelgreen { get { return new Color((byte)3, (byte)192, (byte)60, (byte)255); } }
            public static Color Darkpastelpurple { get { return new Color((byte)150, (byte)111, (byte)214, (byte)255); } }
            public static Color Darkpastelred { get { return new Color((byte)194, (byte)59, (byte)34, (byte)255); } }
            public static Color Darkpink { get { return new Color((byte)231, (byte)84, (byte)128, (byte)255); } }
            public static Color Darkpowderblue { get { return new Color((byte)0, (byte)51, (byte)153, (byte)255); } }
            public static Color Darkraspberry { get { return new Color((byte)135, (byte)38, (byte)87, (byte)255); } }
            public static Color Darkred { get { return new Color((byte)139, (byte)0, (byte)0, (byte)255); } }
            public static Color Darksalmon { get { return new Color((byte)233, (byte)150, (byte)122, (byte)255); } }
            public static Color Darkscarlet { get { return new Color((byte)86, (byte)3, (byte)25, (byte)255); } }
            public static Color Darkseagreen { get { return new Color((byte)143, (byte)188, (byte)143, (byte)255); } }
            public static Color Darksienna { get { return new Color((byte)60, (byte)20, (byte)20, (byte)255); } }
            public static Color Darkslateblue { get { return new Color((byte)72, (byte)61, (byte)139, (byte)255); } }
            public static Color Darkslategray { get { return new Color((byte)47, (byte)79, (byte)79, (byte)255); } }
            public static Color Darkspringgreen { get { return new Color((byte)23, (byte)114, (byte)69, (byte)255); } }

            public static Color Darktan { get { return new Color((byte)145, (byte)129, (byte)81, (byte)255); } }
            public static Color Darktangerine { get { return new Color((byte)255, (byte)168, (byte)18, (byte)255); } }
            public static Color Darkterracotta { get { return new Color((byte)204, (byte)78, (byte)92, (byte)255); } }
            public static Color Darkturquoise { get { return new Color((byte)0, (byte)206, (byte)209, (byte)255); } }
            public static Color Darkviolet { get { return new Color((byte)148, (byte)0, (byte)211, (byte)255); } }
            public static Color Dartmouthgreen { get { return new Color((byte)0, (byte)105, (byte)62, (byte)255); } }
            public static Color Davysgray { get { return new Color((byte)85, (byte)85, (byte)85, (byte)255); } }
            public static Color Debianred { get { return new Color((byte)215, (byte)10, (byte)83, (byte)255); } }
            public static Color Deepcarmine { get { return new Color((byte)169, (byte)32, (byte)62, (byte)255); } }
            public static Color Deepcarminepink { get { return new Color((byte)239, (byte)48, (byte)56, (byte)255); } }
            public static Color Deepcarrotorange { get { return new Color((byte)233, (byte)105, (byte)44, (byte)255); } }
            public static Color Deepcerise { get { return new Color((byte)218, (byte)50, (byte)135, (byte)255); } }
            public static Color Deepchampagne { get { return new Color((byte)250, (byte)214, (byte)165, (byte)255); } }
            public static Color Deepchestnut { get { return new Color((byte)185, (byte)78, (byte)72, (byte)255); } }
            public static Color Deepfuchsia { get { return new Color((byte)193, (byte)84, (byte)193, (byte)255); } }
            public static Color Deepjunglegreen { get { return new Color((byte)0, (byte)75, (byte)73, (byte)255); } }
            public static Color Deeplilac { get { return new Color((byte)153, (byte)85, (byte)187, (byte)255); } }
            public static Color Deepmagenta { get { return new Color((byte)204, (byte)0, (byte)204, (byte)255); } }
            public static Color Deeppeach { get { return new Color((byte)255, (byte)203, (byte)164, (byte)255); } }
            public static Color Deeppink { get { return new Color((byte)255, (byte)20, (byte)147, (byte)255); } }
            public static Color Deepsaffron { get { return new Color((byte)255, (byte)153, (byte)51, (byte)255); } }
            public static Color Denim { get { return new Color((byte)21, (byte)96, (byte)189, (byte)255); } }
            public static Color Desertsand { get { return new Color((byte)237, (byte)201, (byte)175, (byte)255); } }
            public static Color Dimgray { get { return new Color((byte)105, (byte)105, (byte)105, (byte)255); } }
            public static Color Dodgerblue { get { return new Color((byte)30, (byte)144, (byte)255, (byte)255); } }
            public static Color Dogwoodrose { get { return new Color((byte)215, (byte)24, (byte)104, (byte)255); } }
            public static Color Dollarbill { get { return new Color((byte)133, (byte)187, (byte)101, (byte)255); } }
            public static Color Drab { get { return new Color((byte)150, (byte)113, (byte)23, (byte)255); } }
            public static Color Dukeblue { get { return new Color((byte)0, (byte)0, (byte)156, (byte)255); } }

            public static Color Earthyellow { get { return new Color((byte)225, (byte)169, (byte)95, (byte)255); } }
            public static Color Eggplant { get { return new Color((byte)97, (byte)64, (byte)81, (byte)255); } }
            public static Color Eggshell { get { return new Color((byte)240, (byte)234, (byte)214, (byte)255); } }
            public static Color Egyptianblue { get { return new Color((byte)16, (byte)52, (byte)166, (byte)255); } }
            public static Color Electricblue { get { return new Color((byte)125, (byte)249, (byte)255, (byte)255); } }
            public static Color Electriccrimson { get { return new Color((byte)255, (byte)0, (byte)63, (byte)255); } }
            public static Color Electricgreen { get { return new Color((byte)0, (byte)254, (byte)0, (byte)255); } }
            public static Color Electricindigo { get { return new Color((byte)111, (byte)0, (byte)255, (byte)255); } }
            public static Color Electriclime { get { return new Color((byte)204, (byte)255, (byte)0, (byte)255); } }
            public static Color Electricpurple { get { return new Color((byte)191, (byte)0, (byte)255, (byte)255); } }
            public static Color Electricultramarine { get { return new Color((byte)63, (byte)0, (byte)255, (byte)255); } }
            public static Color Electricviolet { get { return new Color((byte)143, (byte)0, (byte)255, (byte)255); } }
            public static Color Electricyellow { get { return new Color((byte)255, (byte)254, (byte)0, (byte)255); } }
            public static Color Emerald { get { return new Color((byte)80, (byte)200, (byte)120, (byte)255); } }
            public static Color Etonblue { get { return new Color((byte)150, (byte)200, (byte)162, (byte)255); } }

            public static Color Falured { get { return new Color((byte)128, (byte)24, (byte)24, (byte)255); } }
            public static Color Fandango { get { return new Color((byte)181, (byte)51, (byte)137, (byte)255); } }
            public static Color Fashionfuchsia { get { return new Color((byte)244, (byte)0, (byte)161, (byte)255); } }
            public static Color Fawn { get { return new Color((byte)229, (byte)170, (byte)112, (byte)255); } }
            public static Color Feldgrau { get { return new Color((byte)77, (byte)93, (byte)83, (byte)255); } }
            public static Color Ferngreen { get { return new Color((byte)79, (byte)121, (byte)66, (byte)255); } }
            public static Color FerrariRed { get { return new Color((byte)255, (byte)40, (byte)0, (byte)255); } }
            public static Color Fielddrab { get { return new Color((byte)108, (byte)84, (byte)30, (byte)255); } }
            public static Color Firebrick { get { return new Color((byte)178, (byte)34, (byte)34, (byte)255); } }
            public static Color Fireenginered { get { return new Color((byte)206, (byte)32, (byte)41, (byte)255); } }
            public static Color Flame { get { return new Color((byte)226, (byte)88, (byte)34, (byte)255); } }
            public static Color Flamingopink { get { return new Color((byte)252, (byte)142, (byte)172, (byte)255); } }
            public static Color Flavescent { get { return new Color((byte)247, (byte)233, (byte)142, (byte)255); } }
            public static Color Flax { get { return new Color((byte)238, (byte)220, (byte)130, (byte)255); } }
            public static Color Floralwhite { get { return new Color((byte)255, (byte)250, (byte)240, (byte)255); } }
            public static Color Folly { get { return new Color((byte)255, (byte)0, (byte)79, (byte)255); } }
            public static Color Forestgreen { get { return new Color((byte)1, (byte)68, (byte)33, (byte)255); } }
            public static Color Frenchbeige { get { return new Color((byte)166, (byte)123, (byte)91, (byte)255); } }
            public static Color Frenchblue { get { return new Color((byte)0, (byte)114, (byte)187, (byte)255); } }
            public static Color Frenchlilac { get { return new Color((byte)134, (byte)96, (byte)142, (byte)255); } }
            public static Color Frenchrose { get { return new Color((byte)246, (byte)74, (byte)138, (byte)255); } }
            /// <summary>
            /// Fuchsia holds the full red-plus-blue mix (255, 0, 255), while the Magenta entry uses
            /// (202, 31, 123).
            /// </summary>
            public static Color Fuchsia { get { return new Color((byte)255, (byte)0, (byte)255, (byte)255); } }
            public static Color Fuchsiapink { get { return new Color((byte)255, (byte)119, (byte)255, (byte)255); } }
            public static Color Fulvous { get { return new Color((byte)228, (byte)132, (byte)0, (byte)255); } }
            public static Color FuzzyWuzzy { get { return new Color((byte)204, (byte)102, (byte)102, (byte)255); } }

            public static Color Gainsboro { get { return new Color((byte)220, (byte)220, (byte)220, (byte)255); } }
            public static Color Gamboge { get { return new Color((byte)228, (byte)155, (byte)15, (byte)255); } }
            public static Color Ghostwhite { get { return new Color((byte)248, (byte)248, (byte)255, (byte)255); } }
            public static Color Ginger { get { return new Color((byte)176, (byte)101, (byte)0, (byte)255); } }
            public static Color Glaucous { get { return new Color((byte)96, (byte)130, (byte)182, (byte)255); } }
            public static Color Gold { get { return new Color((byte)212, (byte)175, (byte)55, (byte)255); } }

            public static Color Goldenbrown { get { return new Color((byte)153, (byte)101, (byte)21, (byte)255); } }
            public static Color Goldenpoppy { get { return new Color((byte)252, (byte)194, (byte)0, (byte)255); } }
            public static Color Goldenrod { get { return new Color((byte)218, (byte)165, (byte)32, (byte)255); } }
            public static Color Goldenyellow { get { return new Color((byte)255, (byte)223, (byte)0, (byte)255); } }
            public static Color GrannySmithApple { get { return new Color((byte)168, (byte)228, (byte)160, (byte)255); } }
            /// <summary>
            /// A grey, so ColorToHSV caches hue 0, saturation 0 and value 128/255 ≈ 0.502. Setting
            /// Hue on this instance changes no channel, because saturation is 0 and every channel
            /// stays 128.
            /// </summary>
            public static Color Gray { get { return new Color((byte)128, (byte)128, (byte)128, (byte)255); } }
            public static Color Grayasparagus { get { return new Color((byte)70, (byte)89, (byte)69, (byte)255); } }
            /// <summary>
            /// Full green, hue 120. Ao is the same hue at about half brightness, with green 128.
            /// </summary>
            public static Color Green { get { return new Color((byte)0, (byte)255, (byte)0, (byte)255); } }
            public static Color Greenyellow { get { return new Color((byte)173, (byte)255, (byte)47, (byte)255); } }
            public static Color Grullo { get { return new Color((byte)169, (byte)154, (byte)134, (byte)255); } }

            public static Color Guppiegreen { get { return new Color((byte)0, (byte)255, (byte)127, (byte)255); } }
            public static Color Halayaube { get { return new Color((byte)102, (byte)56, (byte)84, (byte)255); } }
            public static Color Hanblue { get { return new Color((byte)68, (byte)108, (byte)207, (byte)255); } }
            public static Color Hanpurple { get { return new Color((byte)82, (byte)24, (byte)250, (byte)255); } }

            public static Color Harlequin { get { return new Color((byte)63, (byte)255, (byte)0, (byte)255); } }

            public static Color Harvardcrimson { get { return new Color((byte)201, (byte)0, (byte)22, (byte)255); } }

            public static Color HarvestGold { get { return new Color((byte)218, (byte)145, (byte)0, (byte)255); } }

            public static Color Heliotrope { get { return new Color((byte)223, (byte)115, (byte)255, (byte)255); } }

            public static Color Honeydew { get { return new Color((byte)240, (byte)255, (byte)240, (byte)255); } }
            public static Color Hookersgreen { get { return new Color((byte)0, (byte)112, (byte)0, (byte)255); } }
            public static Color Hotmagenta { get { return new Color((byte)255, (byte)29, (byte)206, (byte)255); } }

            public static Color Hotpink { get { return new Color((byte)255, (byte)105, (byte)180, (byte)255); } }
            public static Color Huntergreen { get { return new Color((byte)53, (byte)94, (byte)59, (byte)255); } }

            public static Color Iceberg { get { return new Color((byte)113, (byte)166, (byte)210, (byte)255); } }
            public static Color Icterine { get { return new Color((byte)252, (byte)247, (byte)94, (byte)255); } }
            public static Color Inchworm { get { return new Color((byte)178, (byte)236, (byte)93, (byte)255); } }
            public static Color Indiagreen { get { return new Color((byte)19, (byte)136, (byte)8, (byte)255); } }

            public static Color Indianyellow { get { return new Color((byte)227, (byte)168, (byte)87, (byte)255); } }
            public static Color Indigo { get { return new Color((byte)0, (byte)65, (byte)106, (byte)255); } }

            public static Color InternationalKleinBlue { get { return new Color((byte)0, (byte)47, (byte)167, (byte)255); } }
            public static Color Internationalorange { get { return new Color((byte)255, (byte)79, (byte)0, (byte)255); } }
            public static Color Iris { get { return new Color((byte)90, (byte)79, (byte)207, (byte)255); } }
            public static Color Isabelline { get { return new Color((byte)244, (byte)240, (byte)236, (byte)255); } }
            public static Color Islamicgreen { get { return new Color((byte)0, (byte)144, (byte)0, (byte)255); } }
            public static Color Ivory { get { return new Color((byte)255, (byte)255, (byte)240, (byte)255); } }

            public static Color Jade { get { return new Color((byte)0, (byte)168, (byte)107, (byte)255); } }
            public static Color Jasmine { get { return new Color((byte)248, (byte)222, (byte)126, (byte)255); } }
            public static Color Jasper { get { return new Color((byte)215, (byte)59, (byte)62, (byte)255); } }
            public static Color Jazzberryjam { get { return new Color((byte)165, (byte)11, (byte)94, (byte)255); } }
            public static Color Jonquil { get { return new Color((byte)250, (byte)218, (byte)94, (byte)255); } }

            public static Color Junebud { get { return new Color((byte)189, (byte)218, (byte)87, (byte)255); } }
            public static Color Junglegreen { get { return new Color((byte)41, (byte)171, (byte)135, (byte)255); } }

            public static Color Kellygreen { get { return new Color((byte)76, (byte)187, (byte)23, (byte)255); } }

            public static Color Khaki { get { return new Color((byte)195, (byte)176, (byte)145, (byte)255); } }
            public static Color KUCrimson { get { return new Color((byte)232, (byte)0, (byte)13, (byte)255); } }

            public static Color Languidlavender { get { return new Color((byte)214, (byte)202, (byte)221, (byte)255); } }
            public static Color Lapislazuli { get { return new Color((byte)38, (byte)97, (byte)156, (byte)255); } }
            public static Color LaSalleGreen { get { return new Color((byte)8, (byte)120, (byte)48, (byte)255); } }
            public static Color LaserLemon { get { return new Color((byte)254, (byte)254, (byte)34, (byte)255); } }

            public static Color Lava { get { return new Color((byte)207, (byte)16, (byte)32, (byte)255); } }
            public static Color Lavender { get { return new Color((byte)181, (byte)126, (byte)220, (byte)255); } }
            public static Color Lavenderblue { get { return new Color((byte)204, (byte)204, (byte)255, (byte)255); } }

            public static Color Lavenderblush { get { return new Color((byte)255, (byte)240, (byte)245, (byte)255); } }
            public static Color Lavendergray { get { return new Color((byte)196, (byte)195, (byte)208, (byte)255); } }
            public static Color Lavenderindigo { get { return new Color((byte)148, (byte)87, (byte)235, (byte)255); } }
            public static Color Lavendermagenta { get { return new Color((byte)238, (byte)130, (byte)238, (byte)255); } }
            public static Color Lavendermist { get { return new Color((byte)230, (byte)230, (byte)250, (byte)255); } }
            public static Color Lavenderpink { get { return new Color((byte)251, (byte)174, (byte)210, (byte)255); } }
            public static Color Lavenderpurple { get { return new Color((byte)150, (byte)123, (byte)182, (byte)255); } }
            public static Color Lavenderrose { get { return new Color((byte)251, (byte)160, (byte)227, (byte)255); } }
            public static Color Lawngreen { get { return new Color((byte)124, (byte)252, (byte)0, (byte)255); } }
            public static Color Lemon { get { return new Color((byte)255, (byte)247, (byte)0, (byte)255); } }
            public static Color Lemonchiffon { get { return new Color((byte)255, (byte)250, (byte)205, (byte)255); } }
            public static Color Lightapricot { get { return new Color((byte)253, (byte)213, (byte)177, (byte)255); } }
            public static Color Lightblue { get { return new Color((byte)173, (byte)216, (byte)230, (byte)255); } }
            public static Color Lightbrown { get { return new Color((byte)181, (byte)101, (byte)29, (byte)255); } }
            public static Color Lightcarminepink { get { return new Color((byte)230, (byte)103, (byte)113, (byte)255); } }
            public static Color Lightcoral { get { return new Color((byte)240, (byte)128, (byte)128, (byte)255); } }

            public static Color Lightcornflowerblue { get { return new Color((byte)147, (byte)204, (byte)234, (byte)255); } }

            public static Color LightCrimson { get { return new Color((byte)245, (byte)105, (byte)145, (byte)255); } }
            public static Color Lightcyan { get { return new Color((byte)224, (byte)255, (byte)255, (byte)255); } }
            public static Color Lightfuchsiapink { get { return new Color((byte)249, (byte)132, (byte)239, (byte)255); } }

            public static Color Lightgoldenrodyellow { get { return new Color((byte)250, (byte)250, (byte)210, (byte)255); } }
            public static Color Lightgray { get { return new Color((byte)211, (byte)211, (byte)211, (byte)255); } }
            public static Color Lightgreen { get { return new Color((byte)144, (byte)238, (byte)144, (byte)255); } }
            public static Color Lightkhaki { get { return new Color((byte)240, (byte)230, (byte)140, (byte)255); } }
            public static Color Lightmauve { get { return new Color((byte)220, (byte)208, (byte)255, (byte)255); } }
            public static Color Lightpastelpurple { get { return new Color((byte)177, (byte)156, (byte)217, (byte)255); } }
            public static Color Lightpink { get { return new Color((byte)255, (byte)182, (byte)193, (byte)255); } }
            public static Color Lightsalmon { get { return new Color((byte)255, (byte)160, (byte)122, (byte)255); } }
            public static Color Lightsalmonpink { get { return new Color((byte)255, (byte)153, (byte)153, (byte)255); } }
            public static Color Lightseagreen { get { return new Color((byte)32, (byte)178, (byte)170, (byte)255); } }
            public static Color Lightskyblue { get { return new Color((byte)135, (byte)206, (byte)250, (byte)255); } }
            public static Color Lightslategray { get { return new Color((byte)119, (byte)136, (byte)153, (byte)255); } }
            public static Color Lighttaupe { get { return new Color((byte)179, (byte)139, (byte)109, (byte)255); } }
            public static Color LightThulianpink { get { return new Color((byte)230, (byte)143, (byte)172, (byte)255); } }
            public static Color Lightyellow { get { return new Color((byte)255, (byte)255, (byte)237, (byte)255); } }
            public static Color Lilac { get { return new Color((byte)200, (byte)162, (byte)200, (byte)255); } }
            public static Color Lime { get { return new Color((byte)191, (byte)255, (byte)0, (byte)255); } }
            public static Color Limegreen { get { return new Color((byte)50, (byte)205, (byte)50, (byte)255); } }
            public static Color Lincolngreen { get { return new Color((byte)25, (byte)89, (byte)5, (byte)255); } }
            public static Color Linen { get { return new Color((byte)250, (byte)240, (byte)230, (byte)255); } }
            public static Color Liver { get { return new Color((byte)83, (byte)75, (byte)79, (byte)255); } }
            public static Color Lust { get { return new Color((byte)230, (byte)32, (byte)32, (byte)255); } }

            /// <summary>
            /// Magenta differs from Fuchsia by a squared distance of 53² + 31² + 132² = 21194.
            /// </summary>
            public static Color Magenta { get { return new Color((byte)202, (byte)31, (byte)123, (byte)255); } }
            public static Color Magicmint { get { return new Color((byte)170, (byte)240, (byte)209, (byte)255); } }
            public static Color Magnolia { get { return new Color((byte)248, (byte)244, (byte)255, (byte)255); } }
            public static Color Mahogany { get { return new Color((byte)192, (byte)64, (byte)0, (byte)255); } }
            public static Color MajorelleBlue { get { return new Color((byte)96, (byte)80, (byte)220, (byte)255); } }
            public static Color Malachite { get { return new Color((byte)11, (byte)218, (byte)81, (byte)255); } }
            public static Color Manatee { get { return new Color((byte)151, (byte)154, (byte)170, (byte)255); } }
            public static Color MangoTango { get { return new Color((byte)255, (byte)130, (byte)67, (byte)255); } }
            public static Color Maroon { get { return new Color((byte)128, (byte)0, (byte)0, (byte)255); } }
            public static Color Mauve { get { return new Color((byte)224, (byte)176, (byte)255, (byte)255); } }
            public static Color Mauvelous { get { return new Color((byte)239, (byte)152, (byte)170, (byte)255); } }
            public static Color Mauvetaupe { get { return new Color((byte)145, (byte)95, (byte)109, (byte)255); } }
            public static Color Mayablue { get { return new Color((byte)115, (byte)194, (byte)251, (byte)255); } }
            public static Color Meatbrown { get { return new Color((byte)229, (byte)183, (byte)59, (byte)255); } }
            public static Color Mediumaquamarine { get { return new Color((byte)102, (byte)221, (byte)170, (byte)255); } }
            public static Color Mediumblue { get { return new Color((byte)0, (byte)0, (byte)205, (byte)255); } }
            public static Color Mediumcandyapplered { get { return new Color((byte)226, (byte)6, (byte)44, (byte)255); } }
            public static Color Mediumcarmine { get { return new Color((byte)175, (byte)64, (byte)53, (byte)255); } }
            public static Color Mediumchampagne { get { return new Color((byte)243, (byte)229, (byte)171, (byte)255); } }
            public static Color Mediumelectricblue { get { return new Color((byte)3, (byte)80, (byte)150, (byte)255); } }
            public static Color Mediumjunglegreen { get { return new Color((byte)28, (byte)53, (byte)45, (byte)255); } }
            public static Color Mediumlavendermagenta { get { return new Color((byte)221, (byte)160, (byte)221, (byte)255); } }
            public static Color Mediumorchid { get { return new Color((byte)186, (byte)85, (byte)211, (byte)255); } }
            public static Color MediumPersianblue { get { return new Color((byte)0, (byte)103, (byte)165, (byte)255); } }
            public static Color Mediumpurple { get { return new Color((byte)147, (byte)112, (byte)219, (byte)255); } }
            public static Color Mediumredviolet { get { return new Color((byte)187, (byte)51, (byte)133, (byte)255); } }
            public static Color Mediumseagreen { get { return new Color((byte)60, (byte)179, (byte)113, (byte)255); } }
            public static Color Mediumslateblue { get { return new Color((byte)123, (byte)104, (byte)238, (byte)255); } }
            public static Color Mediumspringbud { get { return new Color((byte)201, (byte)220, (byte)135, (byte)255); } }
            public static Color Mediumspringgreen { get { return new Color((byte)0, (byte)250, (byte)154, (byte)255); } }
            public static Color Mediumtaupe { get { return new Color((byte)103, (byte)76, (byte)71, (byte)255); } }
            public static Color Mediumtealblue { get { return new Color((byte)0, (byte)84, (byte)180, (byte)255); } }
            public static Color Mediumturquoise { get { return new Color((byte)72, (byte)209, (byte)204, (byte)255); } }
            public static Color Mediumvioletred { get { return new Color((byte)199, (byte)21, (byte)133, (byte)255); } }
            public static Color Melon { get { return new Color((byte)253, (byte)188, (byte)180, (byte)255); } }
            public static Color Midnightblue { get { return new Color((byte)25, (byte)25, (byte)112, (byte)255); } }
            public static Color Midnightgreen { get { return new Color((byte)0, (byte)73, (byte)83, (byte)255); } }
            public static Color Mikadoyellow { get { return new Color((byte)255, (byte)196, (byte)12, (byte)255); } }
            public static Color Mint { get { return new Color((byte)62, (byte)180, (byte)137, (byte)255); } }
            public static Color Mintcream { get { return new Color((byte)245, (byte)255, (byte)250, (byte)255); } }
            public static Color Mintgreen { get { return new Color((byte)152, (byte)255, (byte)152, (byte)255); } }
            public static Color Mistyrose { get { return new Color((byte)255, (byte)228, (byte)225, (byte)255); } }
            public static Color Moonstoneblue { get { return new Color((byte)115, (byte)169, (byte)194, (byte)255); } }
            public static Color Mordantred19 { get { return new Color((byte)174, (byte)12, (byte)0, (byte)255); } }
            public static Color Mossgreen { get { return new Color((byte)173, (byte)223, (byte)173, (byte)255); } }
            public static Color MountainMeadow { get { return new Color((byte)48, (byte)186, (byte)143, (byte)255); } }
            public static Color Mountbattenpink { get { return new Color((byte)153, (byte)122, (byte)141, (byte)255); } }
            public static Color MSUGreen { get { return new Color((byte)24, (byte)69, (byte)59, (byte)255); } }
            public static Color Mulberry { get { return new Color((byte)197, (byte)75, (byte)140, (byte)255); } }
            public static Color Mustard { get { return new Color((byte)255, (byte)219, (byte)88, (byte)255); } }
            public static Color Myrtle { get { return new Color((byte)33, (byte)66, (byte)30, (byte)255); } }

            public static Color Nadeshikopink { get { return new Color((byte)246, (byte)173, (byte)198, (byte)255); } }
            public static Color Napiergreen { get { return new Color((byte)42, (byte)128, (byte)0, (byte)255); } }
            public static Color Navajowhite { get { return new Color((byte)255, (byte)222, (byte)173, (byte)255); } }
            public static Color Navy { get { return new Color((byte)0, (byte)0, (byte)128, (byte)255); } }
            public static Color NeonCarrot { get { return new Color((byte)255, (byte)163, (byte)67, (byte)255); } }
            public static Color Neonfuchsia { get { return new Color((byte)254, (byte)89, (byte)194, (byte)255); } }
            public static Color Neongreen { get { return new Color((byte)57, (byte)255, (byte)20, (byte)255); } }
            public static Color Nonphotoblue { get { return new Color((byte)164, (byte)221, (byte)237, (byte)255); } }

            public static Color OceanBoatBlue { get { return new Color((byte)0, (byte)119, (byte)190, (byte)255); } }
            public static Color Ochre { get { return new Color((byte)204, (byte)119, (byte)34, (byte)255); } }
            public static Color Oldgold { get { return new Color((byte)207, (byte)181, (byte)59, (byte)255); } }
            public static Color Oldlace { get { return new Color((byte)253, (byte)245, (byte)230, (byte)255); } }
            public static Color Oldlavender { get { return new Color((byte)121, (byte)104, (byte)120, (byte)255); } }
            public static Color Oldmauve { get { return new Color((byte)103, (byte)49, (byte)71, (byte)255); } }
            public static Color Oldrose { get { return new Color((byte)192, (byte)128, (byte)129, (byte)255); } }
            public static Color Olive { get { return new Color((byte)128, (byte)128, (byte)0, (byte)255); } }
            public static Color OliveDrab { get { return new Color((byte)107, (byte)142, (byte)35, (byte)255); } }
            public static Color OliveDrab7 { get { return new Color((byte)60, (byte)52, (byte)31, (byte)255); } }
            public static Color Olivine { get { return new Color((byte)154, (byte)185, (byte)115, (byte)255); } }
            public static Color Onyx { get { return new Color((byte)15, (byte)15, (byte)15, (byte)255); } }
            public static Color Operamauve { get { return new Color((byte)183, (byte)132, (byte)167, (byte)255); } }
            public static Color Orange { get { return new Color((byte)255, (byte)127, (byte)0, (byte)255); } }
            public static Color Orangepeel { get { return new Color((byte)255, (byte)159, (byte)0, (byte)255); } }
            public static Color Orangered { get { return new Color((byte)255, (byte)69, (byte)0, (byte)255); } }
            public static Color Orchid { get { return new Color((byte)218, (byte)112, (byte)214, (byte)255); } }

            public static Color OUCrimsonRed { get { return new Color((byte)153, (byte)0, (byte)0, (byte)255); } }
            public static Color OuterSpace { get { return new Color((byte)65, (byte)74, (byte)76, (byte)255); } }
            public static Color OutrageousOrange { get { return new Color((byte)255, (byte)110, (byte)74, (byte)255); } }
            public static Color OxfordBlue { get { return new Color((byte)0, (byte)33, (byte)71, (byte)255); } }

            public static Color Pakistangreen { get { return new Color((byte)0, (byte)102, (byte)0, (byte)255); } }
            public static Color Palatinateblue { get { return new Color((byte)39, (byte)59, (byte)226, (byte)255); } }
            public static Color Palatinatepurple { get { return new Color((byte)104, (byte)40, (byte)96, (byte)255); } }
            public static Color Paleblue { get { return new Color((byte)175, (byte)238, (byte)238, (byte)255); } }
            public static Color Palebrown { get { return new Color((byte)152, (byte)118, (byte)84, (byte)255); } }
            public static Color Palecerulean { get { return new Color((byte)155, (byte)196, (byte)226, (byte)255); } }
            public static Color Palechestnut { get { return new Color((byte)221, (byte)173, (byte)175, (byte)255); } }
            public static Color Palecopper { get { return new Color((byte)218, (byte)138, (byte)103, (byte)255); } }
            public static Color Palecornflowerblue { get { return new Color((byte)171, (byte)205, (byte)239, (byte)255); } }
            public static Color Palegold { get { return new Color((byte)230, (byte)190, (byte)138, (byte)255); } }
            public static Color Palegoldenrod { get { return new Color((byte)238, (byte)232, (byte)170, (byte)255); } }
            public static Color Palegreen { get { return new Color((byte)152, (byte)251, (byte)152, (byte)255); } }
            public static Color Palemagenta { get { return new Color((byte)249, (byte)132, (byte)229, (byte)255); } }
            public static Color Palepink { get { return new Color((byte)250, (byte)218, (byte)221, (byte)255); } }
            public static Color Paleredviolet { get { return new Color((byte)219, (byte)112, (byte)147, (byte)255); } }
            public static Color Palerobineggblue { get { return new Color((byte)150, (byte)222, (byte)209, (byte)255); } }
            public static Color Palesilver { get { return new Color((byte)201, (byte)192, (byte)187, (byte)255); } }
            public static Color Palespringbud { get { return new Color((byte)236, (byte)235, (byte)189, (byte)255); } }
            public static Color Paletaupe { get { return new Color((byte)188, (byte)152, (byte)126, (byte)255); } }
            public static Color Pansypurple { get { return new Color((byte)120, (byte)24, (byte)74, (byte)255); } }
            public static Color Papayawhip { get { return new Color((byte)255, (byte)239, (byte)213, (byte)255); } }

            public static Color Pastelblue { get { return new Color((byte)174, (byte)198, (byte)207, (byte)255); } }
            public static Color Pastelbrown { get { return new Color((byte)131, (byte)105, (byte)83, (byte)255); } }
            public static Color Pastelgray { get { return new Color((byte)207, (byte)207, (byte)196, (byte)255); } }
            public static Color Pastelgreen { get { return new Color((byte)119, (byte)221, (byte)119, (byte)255); } }
            public static Color Pastelmagenta { get { return new Color((byte)244, (byte)154, (byte)194, (byte)255); } }
            public static Color Pastelorange { get { return new Color((byte)255, (byte)179, (byte)71, (byte)255); } }
            public static Color Pastelpink { get { return new Color((byte)255, (byte)209, (byte)220, (byte)255); } }
            public static Color Pastelpurple { get { return new Color((byte)179, (byte)158, (byte)181, (byte)255); } }
            public static Color Pastelred { get { return new Color((byte)255, (byte)105, (byte)97, (byte)255); } }
            public static Color Pastelviolet { get { return new Color((byte)203, (byte)153, (byte)201, (byte)255); } }
            public static Color Pastelyellow { get { return new Color((byte)253, (byte)253, (byte)150, (byte)255); } }
            public static Color Patriarch { get { return new Color((byte)128, (byte)0, (byte)128, (byte)255); } }
            public static Color Paynesgray { get { return new Color((byte)64, (byte)64, (byte)79, (byte)255); } }
            public static Color Peach { get { return new Color((byte)255, (byte)229, (byte)180, (byte)255); } }
            public static Color Peachorange { get { return new Color((byte)255, (byte)204, (byte)153, (byte)255); } }
            public static Color Peachpuff { get { return new Color((byte)255, (byte)218, (byte)185, (byte)255); } }
            public static Color Peachyellow { get { return new Color((byte)250, (byte)223, (byte)173, (byte)255); } }
            public static Color Pear { get { return new Color((byte)209, (byte)226, (byte)49, (byte)255); } }
            public static Color PearlAqua { get { return new Color((byte)136, (byte)216, (byte)192, (byte)255); } }
            public static Color Peridot { get { return new Color((byte)230, (byte)226, (byte)0, (byte)255); } }
            public static Color Persianblue { get { return new Color((byte)28, (byte)57, (byte)187, (byte)255); } }
            public static Color Persiangreen { get { return new Color((byte)0, (byte)166, (byte)147, (byte)255); } }
            public static Color Persianindigo { get { return new Color((byte)50, (byte)18, (byte)122, (byte)255); } }
            public static Color Persianorange { get { return new Color((byte)217, (byte)144, (byte)88, (byte)255); } }
            public static Color Persianpink { get { return new Color((byte)247, (byte)127, (byte)190, (byte)255); } }
            public static Color Persianplum { get { return new Color((byte)112, (byte)28, (byte)28, (byte)255); } }
            public static Color Persianred { get { return new Color((byte)204, (byte)51, (byte)51, (byte)255); } }
            public static Color Persianrose { get { return new Color((byte)254, (byte)40, (byte)162, (byte)255); } }
            public static Color Persimmon { get { return new Color((byte)236, (byte)88, (byte)0, (byte)255); } }
            public static Color Phlox { get { return new Color((byte)223, (byte)0, (byte)255, (byte)255); } }
            public static Color Phthaloblue { get { return new Color((byte)0, (byte)15, (byte)137, (byte)255); } }
            public static Color Phthalogreen { get { return new Color((byte)18, (byte)53, (byte)36, (byte)255); } }
            public static Color Piggypink { get { return new Color((byte)253, (byte)221, (byte)230, (byte)255); } }
            public static Color Pinegreen { get { return new Color((byte)1, (byte)121, (byte)111, (byte)255); } }
            public static Color Pink { get { return new Color((byte)255, (byte)192, (byte)203, (byte)255); } }
            public static Color Pinkpearl { get { return new Color((byte)231, (byte)172, (byte)207, (byte)255); } }
            public static Color PinkSherbet { get { return new Color((byte)247, (byte)143, (byte)167, (byte)255); } }
            public static Color Pistachio { get { return new Color((byte)147, (byte)197, (byte)114, (byte)255); } }
            public static Color Platinum { get { return new Color((byte)229, (byte)228, (byte)226, (byte)255); } }
            public static Color Plum { get { return new Color((byte)142, (byte)69, (byte)133, (byte)255); } }
            public static Color PortlandOrange { get { return new Color((byte)255, (byte)90, (byte)54, (byte)255); } }
            public static Color Powderblue { get { return new Color((byte)176, (byte)224, (byte)230, (byte)255); } }
            public static Color Princetonorange { get { return new Color((byte)255, (byte)143, (byte)0, (byte)255); } }
            public static Color Prussianblue { get { return new Color((byte)0, (byte)49, (byte)83, (byte)255); } }
            public static Color Puce { get { return new Color((byte)204, (byte)136, (byte)153, (byte)255); } }
            public static Color Pumpkin { get { return new Color((byte)255, (byte)117, (byte)24, (byte)255); } }
            public static Color Purple { get { return new Color((byte)159, (byte)0, (byte)197, (byte)255); } }
            public static Color PurpleHeart { get { return new Color((byte)105, (byte)53, (byte)156, (byte)255); } }
            public static Color Purplemountainmajesty { get { return new Color((byte)150, (byte)120, (byte)182, (byte)255); } }
            public static Color Purplepizzazz { get { return new Color((byte)254, (byte)78, (byte)218, (byte)255); } }
            public static Color Purpletaupe { get { return new Color((byte)80, (byte)64, (byte)77, (byte)255); } }

            public static Color Quartz { get { return new Color((byte)81, (byte)72, (byte)79, (byte)255); } }
            public static Color RadicalRed { get { return new Color((byte)255, (byte)53, (byte)94, (byte)255); } }
            public static Color Raspberry { get { return new Color((byte)227, (byte)11, (byte)93, (byte)255); } }
            public static Color Raspberrypink { get { return new Color((byte)226, (byte)80, (byte)152, (byte)255); } }
            public static Color Raspberryrose { get { return new Color((byte)179, (byte)68, (byte)108, (byte)255); } }
            public static Color Rawumber { get { return new Color((byte)130, (byte)102, (byte)68, (byte)255); } }
            public static Color Razzledazzlerose { get { return new Color((byte)255, (byte)51, (byte)204, (byte)255); } }
            public static Color Razzmatazz { get { return new Color((byte)227, (byte)37, (byte)107, (byte)255); } }
            /// <summary>
            /// Red caches hue 0, saturation 1 and value 1. Writing Hue = 120 on an instance turns
            /// it into (0, 255, 0), which equals Green.
            /// </summary>
            public static Color Red { get { return new Color((byte)255, (byte)0, (byte)0, (byte)255); } }
            public static Color Redwood { get { return new Color((byte)171, (byte)78, (byte)82, (byte)255); } }
            public static Color Regalia { get { return new Color((byte)82, (byte)45, (byte)128, (byte)255); } }
            public static Color Richblack { get { return new Color((byte)0, (byte)64, (byte)64, (byte)255); } }
            public static Color Richbrilliantlavender { get { return new Color((byte)241, (byte)167, (byte)254, (byte)255); } }
            public static Color Richcarmine { get { return new Color((byte)215, (byte)0, (byte)64, (byte)255); } }
            public static Color Richelectricblue { get { return new Color((byte)8, (byte)146, (byte)208, (byte)255); } }
            public static Color Richlavender { get { return new Color((byte)167, (byte)107, (byte)207, (byte)255); } }
            public static Color Richlilac { get { return new Color((byte)182, (byte)102, (byte)210, (byte)255); } }
            public static Color Richmaroon { get { return new Color((byte)176, (byte)48, (byte)96, (byte)255); } }
            public static Color Riflegreen { get { return new Color((byte)65, (byte)72, (byte)51, (byte)255); } }
            public static Color Robineggblue { get { return new Color((byte)0, (byte)204, (byte)204, (byte)255); } }
            public static Color Rosebonbon { get { return new Color((byte)249, (byte)66, (byte)158, (byte)255); } }
            public static Color Roseebony { get { return new Color((byte)103, (byte)72, (byte)70, (byte)255); } }
            public static Color Rosegold { get { return new Color((byte)183, (byte)110, (byte)121, (byte)255); } }
            public static Color Rosepink { get { return new Color((byte)255, (byte)102, (byte)204, (byte)255); } }
            public static Color Rosequartz { get { return new Color((byte)170, (byte)152, (byte)169, (byte)255); } }
            public static Color Rosetaupe { get { return new Color((byte)144, (byte)93, (byte)93, (byte)255); } }
            public static Color Rosewood { get { return new Color((byte)101, (byte)0, (byte)11, (byte)255); } }
            public static Color Rossocorsa { get { return new Color((byte)212, (byte)0, (byte)0, (byte)255); } }
            public static Color Rosybrown { get { return new Color((byte)188, (byte)143, (byte)143, (byte)255); } }
            public static Color Royalazure { get { return new Color((byte)0, (byte)56, (byte)168, (byte)255); } }
            public static Color Royalblue { get { return new Color((byte)0, (byte)35, (byte)102, (byte)255); } }
            public static Color Royalfuchsia { get { return new Color((byte)202, (byte)44, (byte)146, (byte)255); } }
            public static Color Royalpurple { get { return new Color((byte)120, (byte)81, (byte)169, (byte)255); } }
            public static Color Ruby { get { return new Color((byte)224, (byte)17, (byte)95, (byte)255); } }
            public static Color Ruddy { get { return new Color((byte)255, (byte)0, (byte)40, (byte)255); } }
            public static Color Ruddybrown { get { return new Color((byte)187, (byte)101, (byte)40, (byte)255); } }
            public static Color Ruddypink { get { return new Color((byte)225, (byte)142, (byte)150, (byte)255); } }
            public static Color Rufous { get { return new Color((byte)168, (byte)28, (byte)7, (byte)255); } }
            public static Color Russet { get { return new Color((byte)128, (byte)70, (byte)27, (byte)255); } }
            public static Color Rust { get { return new Color((byte)183, (byte)65, (byte)14, (byte)255); } }

            public static Color SacramentoStategreen { get { return new Color((byte)0, (byte)86, (byte)63, (byte)255); } }
            public static Color Saddlebrown { get { return new Color((byte)139, (byte)69, (byte)19, (byte)255); } }
            public static Color Safetyorange { get { return new Color((byte)255, (byte)103, (byte)0, (byte)255); } }
            public static Color Saffron { get { return new Color((byte)244, (byte)196, (byte)48, (byte)255); } }
            public static Color Salmon { get { return new Color((byte)255, (byte)140, (byte)105, (byte)255); } }
            public static Color Salmonpink { get { return new Color((byte)255, (byte)145, (byte)164, (byte)255); } }
            public static Color Sandstorm { get { return new Color((byte)236, (byte)213, (byte)64, (byte)255); } }
            public static Color Sandybrown { get { return new Color((byte)244, (byte)164, (byte)96, (byte)255); } }
            public static Color Sangria { get { return new Color((byte)146, (byte)0, (byte)10, (byte)255); } }
            public static Color Sapgreen { get { return new Color((byte)80, (byte)125, (byte)42, (byte)255); } }
            public static Color Sapphire { get { return new Color((byte)8, (byte)37, (byte)103, (byte)255); } }
            public static Color Satinsheengold { get { return new Color((byte)203, (byte)161, (byte)53, (byte)255); } }
            public static Color Scarlet { get { return new Color((byte)255, (byte)36, (byte)0, (byte)255); } }
            public static Color Schoolbusyellow { get { return new Color((byte)255, (byte)216, (byte)0, (byte)255); } }
            public static Color ScreaminGreen { get { return new Color((byte)118, (byte)255, (byte)122, (byte)255); } }
            public static Color Seagreen { get { return new Color((byte)46, (byte)139, (byte)87, (byte)255); } }
            public static Color Sealbrown { get { return new Color((byte)50, (byte)20, (byte)20, (byte)255); } }
            public static Color Seashell { get { return new Color((byte)255, (byte)245, (byte)238, (byte)255); } }
            public static Color Selectiveyellow { get { return new Color((byte)255, (byte)186, (byte)0, (byte)255); } }
            public static Color Sepia { get { return new Color((byte)112, (byte)66, (byte)20, (byte)255); } }
            public static Color Shadow { get { return new Color((byte)138, (byte)121, (byte)93, (byte)255); } }
            public static Color Shamrockgreen { get { return new Color((byte)0, (byte)158, (byte)96, (byte)255); } }
            public static Color Shockingpink { get { return new Color((byte)252, (byte)15, (byte)192, (byte)255); } }
            public static Color Sienna { get { return new Color((byte)136, (byte)45, (byte)23, (byte)255); } }
            public static Color Silver { get { return new Color((byte)192, (byte)192, (byte)192, (byte)255); } }
            public static Color Sinopia { get { return new Color((byte)203, (byte)65, (byte)11, (byte)255); } }
            public static Color Skobeloff { get { return new Color((byte)0, (byte)116, (byte)116, (byte)255); } }
            public static Color Skyblue { get { return new Color((byte)135, (byte)206, (byte)235, (byte)255); } }
            public static Color Skymagenta { get { return new Color((byte)207, (byte)113, (byte)175, (byte)255); } }
            public static Color Slateblue { get { return new Color((byte)106, (byte)90, (byte)205, (byte)255); } }
            public static Color Slategray { get { return new Color((byte)112, (byte)128, (byte)144, (byte)255); } }
            public static Color Smokeytopaz { get { return new Color((byte)147, (byte)61, (byte)65, (byte)255); } }
            public static Color Smokyblack { get { return new Color((byte)16, (byte)12, (byte)8, (byte)255); } }
            public static Color Snow { get { return new Color((byte)255, (byte)250, (byte)250, (byte)255); } }
            public static Color SpiroDiscoBall { get { return new Color((byte)15, (byte)192, (byte)252, (byte)255); } }
            public static Color Splashedwhite { get { return new Color((byte)254, (byte)253, (byte)255, (byte)255); } }
            public static Color Springbud { get { return new Color((byte)167, (byte)252, (byte)0, (byte)255); } }
            public static Color Steelblue { get { return new Color((byte)70, (byte)130, (byte)180, (byte)255); } }
            public static Color StPatricksblue { get { return new Color((byte)35, (byte)41, (byte)122, (byte)255); } }
            public static Color Straw { get { return new Color((byte)228, (byte)217, (byte)111, (byte)255); } }
            public static Color Sunglow { get { return new Color((byte)255, (byte)204, (byte)51, (byte)255); } }

            public static Color Tan { get { return new Color((byte)210, (byte)180, (byte)140, (byte)255); } }
            public static Color Tangelo { get { return new Color((byte)249, (byte)77, (byte)0, (byte)255); } }
            public static Color Tangerine { get { return new Color((byte)242, (byte)133, (byte)0, (byte)255); } }
            public static Color Tangerineyellow { get { return new Color((byte)255, (byte)204, (byte)0, (byte)255); } }
            public static Color Taupegray { get { return new Color((byte)139, (byte)133, (byte)137, (byte)255); } }
            public static Color Teagreen { get { return new Color((byte)208, (byte)240, (byte)192, (byte)255); } }
            public static Color Teal { get { return new Color((byte)0, (byte)128, (byte)128, (byte)255); } }
            public static Color Tealblue { get { return new Color((byte)54, (byte)117, (byte)136, (byte)255); } }
            public static Color Tealgreen { get { return new Color((byte)0, (byte)109, (byte)91, (byte)255); } }
            /// <summary>
            /// The identifier contains a non-ASCII letter, which C# allows; callers must spell it
            /// with that same letter.
            /// </summary>
            public static Color Tenné { get { return new Color((byte)205, (byte)87, (byte)0, (byte)255); } }
            public static Color Terracotta { get { return new Color((byte)226, (byte)114, (byte)91, (byte)255); } }
            public static Color Thistle { get { return new Color((byte)216, (byte)191, (byte)216, (byte)255); } }
            public static Color Thulianpink { get { return new Color((byte)222, (byte)111, (byte)161, (byte)255); } }
            public static Color TickleMePink { get { return new Color((byte)252, (byte)137, (byte)172, (byte)255); } }
            public static Color TiffanyBlue { get { return new Color((byte)10, (byte)186, (byte)181, (byte)255); } }
            public static Color Tigerseye { get { return new Color((byte)224, (byte)141, (byte)60, (byte)255); } }
            public static Color Timberwolf { get { return new Color((byte)219, (byte)215, (byte)210, (byte)255); } }
            public static Color Titaniumyellow { get { return new Color((byte)238, (byte)230, (byte)0, (byte)255); } }
            public static Color Tomato { get { return new Color((byte)255, (byte)99, (byte)71, (byte)255); } }
            public static Color Toolbox { get { return new Color((byte)116, (byte)108, (byte)192, (byte)255); } }
            public static Color Topaz { get { return new Color((byte)255, (byte)200, (byte)124, (byte)255); } }
            public static Color Tractorred { get { return new Color((byte)253, (byte)14, (byte)53, (byte)255); } }
            public static Color Tropicalrainforest { get { return new Color((byte)0, (byte)117, (byte)94, (byte)255); } }
            public static Color TrueBlue { get { return new Color((byte)0, (byte)115, (byte)207, (byte)255); } }
            public static Color TuftsBlue { get { return new Color((byte)65, (byte)125, (byte)193, (byte)255); } }
            public static Color Tumbleweed { get { return new Color((byte)222, (byte)170, (byte)136, (byte)255); } }
            public static Color Turkishrose { get { return new Color((byte)181, (byte)114, (byte)129, (byte)255); } }
            public static Color Turquoise { get { return new Color((byte)48, (byte)213, (byte)200, (byte)255); } }
            public static Color Turquoiseblue { get { return new Color((byte)0, (byte)255, (byte)239, (byte)255); } }
            public static Color Turquoisegreen { get { return new Color((byte)160, (byte)214, (byte)180, (byte)255); } }
            public static Color Tuscanred { get { return new Color((byte)102, (byte)66, (byte)77, (byte)255); } }
            public static Color Twilightlavender { get { return new Color((byte)138, (byte)73, (byte)107, (byte)255); } }
            public static Color Tyrianpurple { get { return new Color((byte)102, (byte)2, (byte)60, (byte)255); } }

            public static Color UAblue { get { return new Color((byte)0, (byte)51, (byte)170, (byte)255); } }
            public static Color UAred { get { return new Color((byte)217, (byte)0, (byte)76, (byte)255); } }
            public static Color Ube { get { return new Color((byte)136, (byte)120, (byte)195, (byte)255); } }
            public static Color UCLABlue { get { return new Color((byte)83, (byte)104, (byte)149, (byte)255); } }
            public static Color UCLAGold { get { return new Color((byte)255, (byte)179, (byte)0, (byte)255); } }
            public static Color UFOGreen { get { return new Color((byte)60, (byte)208, (byte)112, (byte)255); } }
            public static Color Ultramarine { get { return new Color((byte)18, (byte)10, (byte)143, (byte)255); } }
            public static Color Ultramarineblue { get { return new Color((byte)65, (byte)102, (byte)245, (byte)255); } }
            public static Color Ultrapink { get { return new Color((byte)255, (byte)111, (byte)255, (byte)255); } }
            public static Color Umber { get { return new Color((byte)99, (byte)81, (byte)71, (byte)255); } }
            public static Color UnitedNationsblue { get { return new Color((byte)91, (byte)146, (byte)229, (byte)255); } }
            public static Color UniversityofCaliforniaGold { get { return new Color((byte)183, (byte)135, (byte)39, (byte)255); } }
            public static Color UnmellowYellow { get { return new Color((byte)255, (byte)255, (byte)102, (byte)255); } }
            public static Color UPMaroon { get { return new Color((byte)123, (byte)17, (byte)19, (byte)255); } }
            public static Color Upsdellred { get { return new Color((byte)174, (byte)32, (byte)41, (byte)255); } }
            public static Color Urobilin { get { return new Color((byte)225, (byte)173, (byte)33, (byte)255); } }
            public static Color UtahCrimson { get { return new Color((byte)211, (byte)0, (byte)63, (byte)255); } }

            public static Color Vegasgold { get { return new Color((byte)197, (byte)179, (byte)88, (byte)255); } }
            public static Color Venetianred { get { return new Color((byte)200, (byte)8, (byte)21, (byte)255); } }
            public static Color Verdigris { get { return new Color((byte)67, (byte)179, (byte)174, (byte)255); } }
            public static Color Veronica { get { return new Color((byte)160, (byte)32, (byte)240, (byte)255); } }
            public static Color Violet { get { return new Color((byte)127, (byte)0, (byte)255, (byte)255); } }
            public static Color Viridian { get { return new Color((byte)64, (byte)130, (byte)109, (byte)255); } }
            public static Color Vividauburn { get { return new Color((byte)146, (byte)39, (byte)36, (byte)255); } }
            public static Color Vividburgundy { get { return new Color((byte)159, (byte)29, (byte)53, (byte)255); } }
            public static Color Vividcerise { get { return new Color((byte)218, (byte)29, (byte)129, (byte)255); } }
            public static Color Vividtangerine { get { return new Color((byte)255, (byte)160, (byte)137, (byte)255); } }
            public static Color Vividviolet { get { return new Color((byte)159, (byte)0, (byte)255, (byte)255); } }
            public static Color Warmblack { get { return new Color((byte)0, (byte)66, (byte)66, (byte)255); } }
            public static Color Wenge { get { return new Color((byte)100, (byte)84, (byte)82, (byte)255); } }
            public static Color Wheat { get { return new Color((byte)245, (byte)222, (byte)179, (byte)255); } }
            /// <summary>
            /// Same RGB and alpha as a colour after SetWhite, so the two compare equal and share a
            /// hash code.
            /// </summary>
            public static Color White { get { return new Color((byte)255, (byte)255, (byte)255, (byte)255); } }
            public static Color Whitesmoke { get { return new Color((byte)245, (byte)245, (byte)245, (byte)255); } }
            public static Color Wildblueyonder { get { return new Color((byte)162, (byte)173, (byte)208, (byte)255); } }
            public static Color WildStrawberry { get { return new Color((byte)255, (byte)67, (byte)164, (byte)255); } }
            public static Color WildWatermelon { get { return new Color((byte)252, (byte)108, (byte)133, (byte)255); } }
            public static Color Wine { get { return new Color((byte)114, (byte)47, (byte)55, (byte)255); } }
            public static Color Wisteria { get { return new Color((byte)201, (byte)160, (byte)220, (byte)255); } }


            public static Color Xanadu { get { return new Color((byte)115, (byte)134, (byte)120, (byte)255); } }

            public static Color YaleBlue { get { return new Color((byte)15, (byte)77, (byte)146, (byte)255); } }
            public static Color Yellow { get { return new Color((byte)255, (byte)255, (byte)0, (byte)255); } }
            public static Color Yellowgreen { get { return new Color((byte)154, (byte)205, (byte)50, (byte)255); } }
            public static Color YellowOrange { get { return new Color((byte)255, (byte)239, (byte)2, (byte)255); } }

            public static Color Zaffre { get { return new Color((byte)0, (byte)20, (byte)168, (byte)255); } }
            /// <summary>
            /// ColorByNames exposes its colours only as static properties; it defines no list or
            /// name lookup. Choosing one from text therefore needs explicit code or reflection over
            /// these properties.
            /// </summary>
            public static Color Zinnwalditebrown { get { return new Color((byte)44, (byte)22, (byte)8, (byte)255); } }
        }
    }
}
