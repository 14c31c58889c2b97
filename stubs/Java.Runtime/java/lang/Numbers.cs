// Replacement for java.lang.Number and the boxed primitives Integer, Long, Short, Byte, Float,
// Double, Boolean and Character (Java runtime stand-in), with Java's parsing and text forms.
using global::System.Globalization;

namespace java.lang
{
    [global::System.Serializable]
    public abstract class Number : Object, java.io.Serializable.__Interface
    {
        public abstract int intValue();
        public abstract long longValue();
        public abstract float floatValue();
        public abstract double doubleValue();
        public virtual short shortValue() => (short)intValue();
        public virtual byte byteValue() => (byte)intValue();
    }

    internal static class JavaParse
    {
        internal static long ParseLong(string s, int radix, long min, long max)
        {
            if (s == null) throw new NumberFormatException("Cannot parse null string: null");
            if (radix < 2 || radix > 36) throw new NumberFormatException("radix " + radix + " out of range");
            int len = s.Length;
            if (len == 0) throw new NumberFormatException("For input string: \"\"" + (radix == 10 ? "" : " under radix " + radix));
            int i = 0;
            bool negative = false;
            if (s[0] == '-' || s[0] == '+')
            {
                negative = s[0] == '-';
                i = 1;
                if (len == 1) throw ForInput(s, radix);
            }
            decimal result = 0;
            for (; i < len; i++)
            {
                int digit = Digit(s[i], radix);
                if (digit < 0) throw ForInput(s, radix);
                result = result * radix + digit;
                if (result > (decimal)max + 1) throw ForInput(s, radix);
            }
            if (negative) result = -result;
            if (result < min || result > max) throw ForInput(s, radix);
            return (long)result;
        }

        private static NumberFormatException ForInput(string s, int radix) =>
            new NumberFormatException("For input string: \"" + s + "\"" + (radix == 10 ? "" : " under radix " + radix));

        internal static int Digit(char c, int radix)
        {
            int d;
            if (c >= '0' && c <= '9') d = c - '0';
            else if (c >= 'a' && c <= 'z') d = c - 'a' + 10;
            else if (c >= 'A' && c <= 'Z') d = c - 'A' + 10;
            else if (char.IsDigit(c)) d = (int)char.GetNumericValue(c);
            else return -1;
            // Java's Character.digit also takes fullwidth Latin letters as 10-35; here they give
            // -1.
            return d < radix ? d : -1;
        }

        // Java's floating-point literal syntax: optional sign, digits with optional point and exponent,
        // an optional f/F/d/D suffix, "NaN", "Infinity", hex not supported; surrounding whitespace ignored.
        internal static double ParseDouble(string s)
        {
            if (s == null) throw new NullPointerException();
            string t = s.Trim(' ', '\t', '\n', '\r', '\f', '\v', '\0');
            if (t.Length == 0) throw new NumberFormatException(s.Length == 0 ? "empty String" : "For input string: \"" + s + "\"");
            string body = t;
            if (body.Length > 1 && "fFdD".IndexOf(body[body.Length - 1]) >= 0 && !body.EndsWith("Infinity")) body = body.Substring(0, body.Length - 1);
            string unsigned = body.TrimStart('+', '-');
            if (unsigned == "NaN" && body.Length - unsigned.Length <= 1) return double.NaN;
            if (unsigned == "Infinity" && body.Length - unsigned.Length <= 1) return body[0] == '-' ? double.NegativeInfinity : double.PositiveInfinity;
            bool valid = global::System.Text.RegularExpressions.Regex.IsMatch(body, @"\A[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?\z");
            if (!valid || !double.TryParse(body, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
            {
                throw new NumberFormatException("For input string: \"" + s + "\"");
            }
            return d;
        }
    }

    [global::System.Serializable]
    public sealed class Integer : Number, Comparable
    {
        private static readonly Integer[] cache = CreateCache();

        private static Integer[] CreateCache()
        {
            var c = new Integer[256];
            for (int i = 0; i < c.Length; i++) c[i] = new Integer(i - 128);
            return c;
        }

        private readonly int value;

        public Integer(int value) { this.value = value; }

        public Integer(string s) { value = parseInt(s); }

        public static Integer valueOf(int i) => i >= -128 && i <= 127 ? cache[i + 128] : new Integer(i);

        public static Integer valueOf(string s) => valueOf(parseInt(s));

        public static int parseInt(string s) => parseInt(s, 10);

        public static int parseInt(string s, int radix) => (int)JavaParse.ParseLong(s, radix, int.MinValue, int.MaxValue);

        public static Integer getInteger(string nm, Integer val)
        {
            string v = nm == null || nm.Length == 0 ? null : System.getProperty(nm);
            if (v == null) return val;
            try { return decode(v); }
            catch (NumberFormatException) { return val; }
        }

        public static Integer decode(string nm)
        {
            string s = nm;
            bool negative = false;
            // A null nm throws .NET's NullReferenceException here; Java throws
            // NullPointerException.
            if (s.StartsWith("-")) { negative = true; s = s.Substring(1); }
            else if (s.StartsWith("+")) s = s.Substring(1);
            int radix = 10;
            if (s.StartsWith("0x") || s.StartsWith("0X")) { radix = 16; s = s.Substring(2); }
            else if (s.StartsWith("#")) { radix = 16; s = s.Substring(1); }
            else if (s.StartsWith("0") && s.Length > 1) { radix = 8; s = s.Substring(1); }
            if (s.StartsWith("-") || s.StartsWith("+")) throw new NumberFormatException("Sign character in wrong position");
            return valueOf((int)JavaParse.ParseLong((negative ? "-" : "") + s, radix, int.MinValue, int.MaxValue));
        }

        public static string toString(int i) => i.ToString(CultureInfo.InvariantCulture);

        public static string toHexString(int i) => i.ToString("x", CultureInfo.InvariantCulture);

        public static int compare(int x, int y) => x < y ? -1 : (x == y ? 0 : 1);

        public override int intValue() => value;
        public override long longValue() => value;
        public override float floatValue() => value;
        public override double doubleValue() => value;

        public int compareTo(object other) => compare(value, ((Integer)other).value);

        public override bool equals(object obj) => obj is Integer i && i.value == value;

        public override int hashCode() => value;

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Long : Number, Comparable
    {
        private readonly long value;

        public Long(long value) { this.value = value; }

        public static Long valueOf(long l) => new Long(l);

        public static string toString(long l) => l.ToString(CultureInfo.InvariantCulture);

        public static int compare(long x, long y) => x < y ? -1 : (x == y ? 0 : 1);

        public static int hashCode(long value) => (int)(value ^ (long)((ulong)value >> 32));

        public override int intValue() => (int)value;
        public override long longValue() => value;
        public override float floatValue() => value;
        public override double doubleValue() => value;

        public int compareTo(object other) => compare(value, ((Long)other).value);

        public override bool equals(object obj) => obj is Long l && l.value == value;

        public override int hashCode() => hashCode(value);

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Short : Number, Comparable
    {
        private readonly short value;

        public Short(short value) { this.value = value; }

        /// <summary>
        /// Java's Short.valueOf caches -128 to 127, so boxes can be identical; this stub always
        /// allocates.
        /// </summary>
        public static Short valueOf(short s) => new Short(s);

        public static string toString(short s) => s.ToString(CultureInfo.InvariantCulture);

        public override int intValue() => value;
        public override long longValue() => value;
        public override float floatValue() => value;
        public override double doubleValue() => value;
        public override short shortValue() => value;

        public int compareTo(object other) => value - ((Short)other).value;

        public override bool equals(object obj) => obj is Short s && s.value == value;

        public override int hashCode() => value;

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Byte : Number, Comparable
    {
        private readonly byte value;

        public Byte(byte value) { this.value = value; }

        /// <summary>
        /// Java caches every Byte value; here each call allocates a new Byte.
        /// </summary>
        public static Byte valueOf(byte b) => new Byte(b);

        public static string toString(byte b) => ((sbyte)b).ToString(CultureInfo.InvariantCulture);

        public override int intValue() => (sbyte)value;
        public override long longValue() => (sbyte)value;
        public override float floatValue() => (sbyte)value;
        public override double doubleValue() => (sbyte)value;
        public override byte byteValue() => value;

        public int compareTo(object other) => (sbyte)value - (sbyte)((Byte)other).value;

        public override bool equals(object obj) => obj is Byte b && b.value == value;

        public override int hashCode() => (sbyte)value;

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Float : Number, Comparable
    {
        private readonly float value;

        public Float(float value) { this.value = value; }

        public static Float valueOf(float f) => new Float(f);

        /// <summary>
        /// Parsing to double and then narrowing can, in rare cases, round differently from Java,
        /// which rounds the text straight to float.
        /// </summary>
        public static float parseFloat(string s) => (float)JavaParse.ParseDouble(s);

        public static string toString(float f) => JavaText.FloatToString(f);

        // Total order as in Java: -0.0 < 0.0, and NaN above everything (equal to itself).
        public static int compare(float f1, float f2)
        {
            if (f1 < f2) return -1;
            if (f1 > f2) return 1;
            int a = floatToIntBits(f1), b = floatToIntBits(f2);
            return a == b ? 0 : (a < b ? -1 : 1);
        }

        public static int floatToIntBits(float value) => float.IsNaN(value) ? 0x7fc00000 : floatToRawIntBits(value);

        public static int floatToRawIntBits(float value) => global::System.BitConverter.SingleToInt32Bits(value);

        public override int intValue() => ByteCodeHelperF2I(value);
        public override long longValue() => IKVM.Runtime.ByteCodeHelper.f2l(value);
        public override float floatValue() => value;
        public override double doubleValue() => value;

        private static int ByteCodeHelperF2I(float f) => IKVM.Runtime.ByteCodeHelper.f2i(f);

        public int compareTo(object other) => compare(value, ((Float)other).value);

        public override bool equals(object obj) => obj is Float f && floatToIntBits(f.value) == floatToIntBits(value);

        public override int hashCode() => floatToIntBits(value);

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Double : Number, Comparable
    {
        private readonly double value;

        public Double(double value) { this.value = value; }

        public static Double valueOf(double d) => new Double(d);

        public static double parseDouble(string s) => JavaParse.ParseDouble(s);

        public static string toString(double d) => JavaText.DoubleToString(d);

        public static int compare(double d1, double d2)
        {
            if (d1 < d2) return -1;
            if (d1 > d2) return 1;
            long a = doubleToLongBits(d1), b = doubleToLongBits(d2);
            return a == b ? 0 : (a < b ? -1 : 1);
        }

        public static long doubleToLongBits(double value) => double.IsNaN(value) ? 0x7ff8000000000000L : doubleToRawLongBits(value);

        public static long doubleToRawLongBits(double value) => global::System.BitConverter.DoubleToInt64Bits(value);

        public static int hashCode(double value)
        {
            long bits = doubleToLongBits(value);
            return (int)(bits ^ (long)((ulong)bits >> 32));
        }

        public override int intValue() => IKVM.Runtime.ByteCodeHelper.d2i(value);
        public override long longValue() => IKVM.Runtime.ByteCodeHelper.d2l(value);
        public override float floatValue() => (float)value;
        public override double doubleValue() => value;

        public int compareTo(object other) => compare(value, ((Double)other).value);

        public override bool equals(object obj) => obj is Double d && doubleToLongBits(d.value) == doubleToLongBits(value);

        public override int hashCode() => hashCode(value);

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Boolean : Object, Comparable, java.io.Serializable.__Interface
    {
        public static readonly Boolean TRUE = new Boolean(true);
        public static readonly Boolean FALSE = new Boolean(false);

        private readonly bool value;

        public Boolean(bool value) { this.value = value; }

        public static Boolean valueOf(bool b) => b ? TRUE : FALSE;

        public static Boolean valueOf(string s) => parseBoolean(s) ? TRUE : FALSE;

        public static bool parseBoolean(string s) => s != null && s.Equals("true", global::System.StringComparison.OrdinalIgnoreCase);

        public static string toString(bool b) => b ? "true" : "false";

        public static int compare(bool x, bool y) => x == y ? 0 : (x ? 1 : -1);

        public static int hashCode(bool value) => value ? 1231 : 1237;

        public bool booleanValue() => value;

        public int compareTo(object other) => compare(value, ((Boolean)other).value);

        public override bool equals(object obj) => obj is Boolean b && b.value == value;

        public override int hashCode() => hashCode(value);

        public override string toString() => toString(value);
    }

    [global::System.Serializable]
    public sealed class Character : Object, Comparable, java.io.Serializable.__Interface
    {
        private readonly char value;

        public Character(char value) { this.value = value; }

        public char charValue() => value;

        // Java's whitespace: Unicode space separators except the no-break spaces, plus the ASCII controls \t \n \v \f \r and \u001C-\u001F.
        public static bool isWhitespace(char ch) => isWhitespace((int)ch);

        public static bool isWhitespace(int codePoint)
        {
            if (codePoint >= 0x1C && codePoint <= 0x1F) return true;
            if (codePoint >= 0x09 && codePoint <= 0x0D) return true;
            if (codePoint == 0xA0 || codePoint == 0x2007 || codePoint == 0x202F) return false;
            if (codePoint > 0xFFFF || codePoint < 0) return false;
            UnicodeCategory cat = CharUnicodeInfo.GetUnicodeCategory((char)codePoint);
            return cat == UnicodeCategory.SpaceSeparator || cat == UnicodeCategory.LineSeparator || cat == UnicodeCategory.ParagraphSeparator;
        }

        public static bool isDigit(char ch) => char.IsDigit(ch);

        public static bool isAlphabetic(int codePoint)
        {
            if (codePoint < 0 || codePoint > 0x10FFFF) return false;
            UnicodeCategory cat = codePoint > 0xFFFF ? CharUnicodeInfo.GetUnicodeCategory(char.ConvertFromUtf32(codePoint), 0) : CharUnicodeInfo.GetUnicodeCategory((char)codePoint);
            // Java also counts characters with the Other_Alphabetic property, such as many
            // combining marks; this check uses only the general category.
            return cat == UnicodeCategory.UppercaseLetter || cat == UnicodeCategory.LowercaseLetter || cat == UnicodeCategory.TitlecaseLetter
                || cat == UnicodeCategory.ModifierLetter || cat == UnicodeCategory.OtherLetter || cat == UnicodeCategory.LetterNumber;
        }

        public static int digit(char ch, int radix) => radix < 2 || radix > 36 ? -1 : JavaParse.Digit(ch, radix);

        public int compareTo(object other) => value - ((Character)other).value;

        public override bool equals(object obj) => obj is Character c && c.value == value;

        public override int hashCode() => value;

        public override string toString() => value.ToString();
    }
}
