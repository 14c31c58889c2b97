// Replacement for java.awt.Color (AWT stand-in over SkiaSharp): an sRGB colour with alpha, the
// named constants and decode.
namespace java.awt
{
    public class Color : java.lang.Object
    {
        public static readonly Color white = new Color(255, 255, 255);
        public static readonly Color WHITE = white;
        public static readonly Color lightGray = new Color(192, 192, 192);
        public static readonly Color gray = new Color(128, 128, 128);
        public static readonly Color darkGray = new Color(64, 64, 64);
        public static readonly Color black = new Color(0, 0, 0);
        public static readonly Color BLACK = black;
        public static readonly Color red = new Color(255, 0, 0);
        public static readonly Color pink = new Color(255, 175, 175);
        public static readonly Color orange = new Color(255, 200, 0);
        public static readonly Color yellow = new Color(255, 255, 0);
        public static readonly Color green = new Color(0, 255, 0);
        public static readonly Color magenta = new Color(255, 0, 255);
        public static readonly Color cyan = new Color(0, 255, 255);
        public static readonly Color blue = new Color(0, 0, 255);

        private readonly int argb;

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            if (((r | g | b | a) & ~0xFF) != 0)
            {
                throw new java.lang.IllegalArgumentException("Color parameter outside of expected range");
            }
            argb = (a << 24) | (r << 16) | (g << 8) | b;
        }

        /// <summary>Opaque colour from 0xRRGGBB; higher bits are ignored.</summary>
        public Color(int rgb)
        {
            argb = unchecked((int)0xFF000000) | (rgb & 0xFFFFFF);
        }

        public virtual int getRed() => (argb >> 16) & 0xFF;

        public virtual int getGreen() => (argb >> 8) & 0xFF;

        public virtual int getBlue() => argb & 0xFF;

        public virtual int getAlpha() => (argb >> 24) & 0xFF;

        public virtual int getRGB() => argb;

        /// <summary>
        /// Reads an integer the way Java literals are written ("#FF0000", "0xff0000", "0377",
        /// "16711680", with an optional sign); a bad string throws NumberFormatException.
        /// </summary>
        public static Color decode(string nm)
        {
            if (nm == null)
            {
                throw new java.lang.NullPointerException();
            }
            string s = nm;
            bool negative = false;
            if (s.StartsWith("-") || s.StartsWith("+"))
            {
                negative = s[0] == '-';
                s = s.Substring(1);
            }
            int radix = 10;
            if (s.StartsWith("0x") || s.StartsWith("0X"))
            {
                radix = 16;
                s = s.Substring(2);
            }
            else if (s.StartsWith("#"))
            {
                radix = 16;
                s = s.Substring(1);
            }
            else if (s.StartsWith("0") && s.Length > 1)
            {
                radix = 8;
                s = s.Substring(1);
            }
            if (s.Length == 0 || s.StartsWith("-") || s.StartsWith("+"))
            {
                throw new java.lang.NumberFormatException("For input string: \"" + nm + "\"");
            }
            long value = 0;
            foreach (char c in s)
            {
                // Only ASCII digits and letters are read here. Java's Character.digit also accepts
                // other Unicode digits, such as fullwidth ones, which throw in this stub.
                int digit = c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'z' ? c - 'a' + 10 : c >= 'A' && c <= 'Z' ? c - 'A' + 10 : 99;
                if (digit >= radix)
                {
                    throw new java.lang.NumberFormatException("For input string: \"" + nm + "\"");
                }
                value = value * radix + digit;
                if (value > 0x80000000L)
                {
                    throw new java.lang.NumberFormatException("For input string: \"" + nm + "\"");
                }
            }
            if (negative)
            {
                value = -value;
            }
            if (value > int.MaxValue)
            {
                throw new java.lang.NumberFormatException("For input string: \"" + nm + "\"");
            }
            return new Color((int)value);
        }

        public override bool equals(object obj) => obj is Color other && other.argb == argb;

        public override int hashCode() => argb;

        public override string toString() => "java.awt.Color[r=" + getRed() + ",g=" + getGreen() + ",b=" + getBlue() + "]";
    }
}
