// Part of the Java runtime stand-in: Java's text conversions over .NET (string conversion of
// values, String.format); Double/Float.toString are J2N's.
using global::System.Globalization;
using global::System.Text;

namespace java.lang
{
    internal static class JavaText
    {
        // String.valueOf(Object): the text Java's string concatenation gives for a value.
        internal static string ToJavaString(object obj)
        {
            switch (obj)
            {
                case null: return "null";
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case double d: return DoubleToString(d);
                case float f: return FloatToString(f);
                case char c: return c.ToString();
                case global::System.IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return obj.ToString();
            }
        }

        internal static string DoubleToString(double d) => global::J2N.Numerics.Double.ToString(d, CultureInfo.InvariantCulture);

        internal static string FloatToString(float f) => global::J2N.Numerics.Single.ToString(f, CultureInfo.InvariantCulture);

        // java.util.Formatter syntax: %[index$][flags][width][.precision]conversion
        internal static string Format(string format, object[] args)
        {
            if (format == null) throw new NullPointerException();
            args ??= new object[] { null };
            var sb = new global::System.Text.StringBuilder();
            int ordinary = 0;
            int last = -1;
            int i = 0;
            while (i < format.Length)
            {
                char ch = format[i];
                if (ch != '%')
                {
                    sb.Append(ch);
                    i++;
                    continue;
                }
                int start = i++;
                int argIndex = -1;
                int j = i;
                while (j < format.Length && char.IsDigit(format[j])) j++;
                if (j < format.Length && format[j] == '$' && j > i)
                {
                    argIndex = int.Parse(format.Substring(i, j - i), CultureInfo.InvariantCulture) - 1;
                    i = j + 1;
                }
                string flags = "";
                while (i < format.Length && "-#+ 0,(<".IndexOf(format[i]) >= 0) flags += format[i++];
                int width = -1;
                j = i;
                while (j < format.Length && char.IsDigit(format[j])) j++;
                if (j > i) { width = int.Parse(format.Substring(i, j - i), CultureInfo.InvariantCulture); i = j; }
                int precision = -1;
                if (i < format.Length && format[i] == '.')
                {
                    i++;
                    j = i;
                    while (j < format.Length && char.IsDigit(format[j])) j++;
                    if (j == i) throw new IllegalArgumentException("Illegal format precision in " + format.Substring(start));
                    precision = int.Parse(format.Substring(i, j - i), CultureInfo.InvariantCulture);
                    i = j;
                }
                if (i >= format.Length) throw new IllegalArgumentException("Format specifier '" + format.Substring(start) + "'");
                char conv = format[i++];
                bool upper = false;
                // Java formats %t and %T date/time values; this stub throws for them.
                if (conv == 't' || conv == 'T') throw new UnsupportedOperationException("date/time conversions");
                if (conv == '%') { sb.Append(Pad("%", width, flags)); continue; }
                // %n gives '\n' here; Java writes the platform line separator.
                if (conv == 'n') { sb.Append('\n'); continue; }
                object arg;
                if (flags.Contains('<')) argIndex = last;
                else if (argIndex < 0) argIndex = ordinary++;
                last = argIndex;
                if (argIndex < 0 || argIndex >= args.Length) throw new IllegalArgumentException("Format specifier '" + format.Substring(start, i - start) + "'");
                arg = args[argIndex];
                if (char.IsUpper(conv)) { upper = true; conv = char.ToLowerInvariant(conv); }
                string text;
                switch (conv)
                {
                    case 's':
                        text = ToJavaString(arg);
                        if (precision >= 0 && text.Length > precision) text = text.Substring(0, precision);
                        break;
                    case 'b':
                        text = arg == null ? "false" : arg is bool bv ? (bv ? "true" : "false") : arg is Boolean jb ? (jb.booleanValue() ? "true" : "false") : "true";
                        break;
                    case 'c':
                        text = arg == null ? "null" : arg is Character jc ? jc.charValue().ToString() : global::System.Convert.ToChar(arg is Number n0 ? n0.intValue() : arg).ToString();
                        break;
                    case 'd':
                        text = arg == null ? "null" : FormatInteger(ToLong(arg), flags);
                        break;
                    case 'x':
                    case 'o':
                        {
                            if (arg == null) { text = "null"; break; }
                            long v = ToLong(arg);
                            bool isInt = arg is int || arg is Integer || arg is short || arg is Short || arg is byte || arg is Byte;
                            // Byte and Short values are masked to 32 bits, so a Byte of -1 prints
                            // ffffffff; Java masks by the type's own size and prints ff.
                            if (isInt) v &= 0xFFFFFFFFL;
                            text = conv == 'x' ? v.ToString("x", CultureInfo.InvariantCulture) : global::System.Convert.ToString(v, 8);
                            if (flags.Contains('#')) text = (conv == 'x' ? "0x" : "0") + text;
                            if (flags.Contains('0') && width > text.Length) text = text.PadLeft(width, '0');
                            break;
                        }
                    case 'f':
                    case 'e':
                    case 'g':
                        text = arg == null ? "null" : FormatFloating(ToDouble(arg), conv, precision < 0 ? 6 : precision, flags);
                        break;
                    case 'h':
                        text = arg == null ? "null" : Object.instancehelper_hashCode(arg).ToString("x", CultureInfo.InvariantCulture);
                        break;
                    default:
                        // Java also accepts %a and throws UnknownFormatConversionException for
                        // unknown conversions; this stub throws plain IllegalArgumentException.
                        throw new IllegalArgumentException("Conversion = '" + conv + "'");
                }
                if (upper) text = text.ToUpperInvariant();
                if (flags.Contains('0') && width > text.Length && (conv == 'd' || conv == 'f' || conv == 'e' || conv == 'g') && arg != null)
                {
                    int signLen = text.StartsWith("-") || text.StartsWith("+") || text.StartsWith(" ") ? 1 : 0;
                    text = text.Substring(0, signLen) + new string('0', width - text.Length) + text.Substring(signLen);
                }
                sb.Append(Pad(text, width, flags));
            }
            return sb.ToString();
        }

        private static string Pad(string text, int width, string flags)
        {
            if (width <= text.Length) return text;
            return flags.Contains('-') ? text.PadRight(width) : text.PadLeft(width);
        }

        private static long ToLong(object arg)
        {
            switch (arg)
            {
                case Number n: return n.longValue();
                case int i: return i;
                case long l: return l;
                case short s: return s;
                case byte b: return (sbyte)b;
                case sbyte sb: return sb;
                case uint ui: return ui;
                case ushort us: return us;
                default: throw new IllegalArgumentException("d != " + Class.of(arg.GetType()).getName());
            }
        }

        private static double ToDouble(object arg)
        {
            switch (arg)
            {
                case Number n: return n.doubleValue();
                case double d: return d;
                case float f: return f;
                case decimal m: return (double)m;
                default: throw new IllegalArgumentException("f != " + Class.of(arg.GetType()).getName());
            }
        }

        private static string FormatInteger(long v, string flags)
        {
            // Grouping and digits here always use the invariant culture; Java's String.format uses
            // the default format locale.
            string digits = global::System.Math.Abs((decimal)v).ToString(flags.Contains(',') ? "#,0" : "0", CultureInfo.InvariantCulture);
            return Sign(v < 0, flags, digits);
        }

        private static string Sign(bool negative, string flags, string digits)
        {
            if (negative) return flags.Contains('(') ? "(" + digits + ")" : "-" + digits;
            if (flags.Contains('+')) return "+" + digits;
            if (flags.Contains(' ')) return " " + digits;
            return digits;
        }

        private static string FormatFloating(double d, char conv, int precision, string flags)
        {
            if (double.IsNaN(d)) return "NaN";
            if (double.IsInfinity(d)) return Sign(d < 0, flags, "Infinity");
            bool negative = d < 0 || (d == 0 && 1 / d < 0);
            double abs = global::System.Math.Abs(d);
            string digits;
            if (conv == 'f')
            {
                var rounded = global::System.Math.Round((decimal)abs, global::System.Math.Min(precision, 28), global::System.MidpointRounding.AwayFromZero);
                digits = abs < 7.9e27
                    ? rounded.ToString((flags.Contains(',') ? "#,0" : "0") + (precision > 0 ? "." + new string('0', precision) : ""), CultureInfo.InvariantCulture)
                    : abs.ToString((flags.Contains(',') ? "#,0" : "0") + (precision > 0 ? "." + new string('0', precision) : ""), CultureInfo.InvariantCulture);
            }
            else if (conv == 'e')
            {
                digits = abs.ToString((precision > 0 ? "0." + new string('0', precision) : "0") + "e+00", CultureInfo.InvariantCulture);
            }
            else
            {
                if (precision == 0) precision = 1;
                if (abs != 0 && (abs < 1e-4 || abs >= global::System.Math.Pow(10, precision)))
                {
                    digits = abs.ToString((precision - 1 > 0 ? "0." + new string('0', precision - 1) : "0") + "e+00", CultureInfo.InvariantCulture);
                }
                else
                {
                    int intDigits = abs == 0 ? 1 : (int)global::System.Math.Floor(global::System.Math.Log10(abs)) + 1;
                    int frac = global::System.Math.Max(0, precision - intDigits);
                    digits = abs.ToString("0" + (frac > 0 ? "." + new string('0', frac) : ""), CultureInfo.InvariantCulture);
                }
            }
            return Sign(negative, flags, digits);
        }
    }
}
