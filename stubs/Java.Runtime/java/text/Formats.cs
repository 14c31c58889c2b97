// Replacement for java.text NumberFormat/DecimalFormat and DateFormat/SimpleDateFormat (Java runtime
// stand-in): Java pattern syntax, en-US symbols, HALF_EVEN rounding, the default time zone.
using System.Globalization;

namespace java.text
{
    public abstract class Format : java.lang.Object
    {
        public abstract string format(object obj);
    }

    public abstract class NumberFormat : Format
    {
        public string format(double number) => FormatNumber(java.math.BigDecimal.valueOf(number), double.IsNaN(number) || double.IsInfinity(number) ? number : (double?)null);

        public string format(long number) => FormatNumber(java.math.BigDecimal.valueOf(number), null);

        public override string format(object number)
        {
            switch (number)
            {
                case java.math.BigDecimal bd: return FormatNumber(bd, null);
                case java.lang.Double _:
                case java.lang.Float _:
                case double _:
                case float _:
                    return format(number is java.lang.Number n ? n.doubleValue() : System.Convert.ToDouble(number, CultureInfo.InvariantCulture));
                case java.lang.Number n2: return format(n2.longValue());
                case int i: return format((long)i);
                case long l: return format(l);
                case short s: return format((long)s);
                case decimal m: return FormatNumber(new java.math.BigDecimal(m.ToString(CultureInfo.InvariantCulture)), null);
                case null: throw new java.lang.IllegalArgumentException("Cannot format given Object as a Number");
                default: throw new java.lang.IllegalArgumentException("Cannot format given Object as a Number");
            }
        }

        protected abstract string FormatNumber(java.math.BigDecimal value, double? special);
    }

    public class DecimalFormat : NumberFormat
    {
        private string positivePrefix = "", positiveSuffix = "";
        private int minInt = 1, maxFrac = 3, minFrac;
        private int groupingSize;
        private bool decimalSeparatorAlwaysShown;
        private int multiplier = 1;
        private java.math.RoundingMode roundingMode = java.math.RoundingMode.HALF_EVEN;

        public DecimalFormat() : this("#,##0.###") { }

        public DecimalFormat(string pattern)
        {
            applyPattern(pattern);
        }

        public void applyPattern(string pattern)
        {
            if (pattern == null) throw new java.lang.NullPointerException();
            string positive = pattern;
            int semi = IndexOfUnquoted(pattern, ';');
            // Text after ';' is dropped, so negatives always get '-' before the positive prefix
            // rather than Java's negative subpattern.
            if (semi >= 0) positive = pattern.Substring(0, semi);
            int start = 0;
            while (start < positive.Length && "#0,.".IndexOf(positive[start]) < 0) start++;
            int end = start;
            while (end < positive.Length && "#0,.E".IndexOf(positive[end]) >= 0) end++;
            positivePrefix = Unquote(positive.Substring(0, start));
            positiveSuffix = Unquote(positive.Substring(end));
            if (positivePrefix.Contains('%') || positiveSuffix.Contains('%')) multiplier = 100;
            // An 'E' exponent is never applied and '‰' multiplies by nothing, where Java writes
            // scientific notation and multiplies per mille by 1000.
            string number = positive.Substring(start, end - start);
            int dot = number.IndexOf('.');
            string intPart = dot >= 0 ? number.Substring(0, dot) : number;
            string fracPart = dot >= 0 ? number.Substring(dot + 1) : "";
            if (intPart.Contains('0') && intPart.IndexOf('#', intPart.IndexOf('0')) >= 0) throw new java.lang.IllegalArgumentException("Unexpected '0' in pattern \"" + pattern + "\"");
            minInt = 0;
            foreach (char c in intPart) if (c == '0') minInt++;
            int comma = intPart.LastIndexOf(',');
            groupingSize = comma >= 0 ? intPart.Length - comma - 1 : 0;
            minFrac = 0;
            maxFrac = 0;
            foreach (char c in fracPart)
            {
                if (c == '0') { minFrac++; maxFrac++; }
                else if (c == '#') maxFrac++;
            }
            decimalSeparatorAlwaysShown = dot >= 0 && fracPart.Length == 0;
            if (minInt == 0 && maxFrac == 0) minInt = 1;
        }

        private static int IndexOfUnquoted(string s, char ch)
        {
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') quoted = !quoted;
                else if (s[i] == ch && !quoted) return i;
            }
            return -1;
        }

        private static string Unquote(string s) => s.Replace("''", "\u0001").Replace("'", "").Replace("\u0001", "'");

        protected override string FormatNumber(java.math.BigDecimal value, double? special)
        {
            if (special.HasValue)
            {
                double d = special.Value;
                if (double.IsNaN(d)) return "NaN";
                return (d < 0 ? "-" : "") + positivePrefix + "∞" + positiveSuffix;
            }
            if (multiplier != 1) value = value.multiply(java.math.BigDecimal.valueOf(multiplier));
            java.math.BigDecimal rounded = value.setScale(maxFrac, roundingMode);
            bool negative = rounded.signum() < 0;
            string plain = rounded.abs().toPlainString();
            int dot = plain.IndexOf('.');
            string intDigits = dot >= 0 ? plain.Substring(0, dot) : plain;
            string fracDigits = dot >= 0 ? plain.Substring(dot + 1) : "";
            while (fracDigits.Length > minFrac && fracDigits.EndsWith("0")) fracDigits = fracDigits.Substring(0, fracDigits.Length - 1);
            intDigits = intDigits.TrimStart('0');
            if (intDigits.Length < minInt) intDigits = new string('0', minInt - intDigits.Length) + intDigits;
            if (groupingSize > 0 && intDigits.Length > groupingSize)
            {
                var grouped = new System.Text.StringBuilder();
                for (int i = 0; i < intDigits.Length; i++)
                {
                    if (i > 0 && (intDigits.Length - i) % groupingSize == 0) grouped.Append(',');
                    grouped.Append(intDigits[i]);
                }
                intDigits = grouped.ToString();
            }
            string body = intDigits + (fracDigits.Length > 0 || decimalSeparatorAlwaysShown ? "." + fracDigits : "");
            return (negative ? "-" : "") + positivePrefix + body + positiveSuffix;
        }
    }

    public abstract class DateFormat : Format
    {
        public string format(java.util.Date date) => FormatMillis(date.getTime());

        public override string format(object obj)
        {
            switch (obj)
            {
                case java.util.Date d: return format(d);
                case java.lang.Number n: return FormatMillis(n.longValue());
                case long l: return FormatMillis(l);
                default: throw new java.lang.IllegalArgumentException("Cannot format given Object as a Date");
            }
        }

        protected abstract string FormatMillis(long millis);
    }

    public class SimpleDateFormat : DateFormat
    {
        private static readonly string[] months = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
        private static readonly string[] days = CultureInfo.InvariantCulture.DateTimeFormat.DayNames;

        private readonly string pattern;
        private System.TimeZoneInfo zone = System.TimeZoneInfo.Local;

        // The en-US default short date and time pattern.
        public SimpleDateFormat() : this("M/d/yy, h:mm a") { }

        public SimpleDateFormat(string pattern)
        {
            this.pattern = pattern ?? throw new java.lang.NullPointerException();
            Validate();
        }

        private void Validate()
        {
            bool quoted = false;
            foreach (char c in pattern)
            {
                if (c == '\'') { quoted = !quoted; continue; }
                if (!quoted && ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')) && "GyYMLwWDdFEuaHkKhmsSzZX".IndexOf(c) < 0)
                    throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
            }
        }

        protected override string FormatMillis(long millis)
        {
            System.DateTimeOffset utc = System.DateTimeOffset.FromUnixTimeMilliseconds(millis);
            System.DateTimeOffset t = System.TimeZoneInfo.ConvertTime(utc, zone);
            var sb = new System.Text.StringBuilder();
            int i = 0;
            while (i < pattern.Length)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    // The first quote always ends quoted text, so 'o''clock' gives oclock here,
                    // where Java gives o'clock.
                    int close = pattern.IndexOf('\'', i + 1);
                    if (close == i + 1) { sb.Append('\''); i += 2; continue; }
                    // Java rejects an unterminated quote in the constructor; here only formatting
                    // throws.
                    if (close < 0) throw new java.lang.IllegalArgumentException("Unterminated quote");
                    sb.Append(pattern, i + 1, close - i - 1);
                    i = close + 1;
                    continue;
                }
                if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')))
                {
                    sb.Append(c);
                    i++;
                    continue;
                }
                int n = 1;
                while (i + n < pattern.Length && pattern[i + n] == c) n++;
                i += n;
                switch (c)
                {
                    case 'G': sb.Append(t.Year > 0 ? "AD" : "BC"); break;
                    case 'y':
                    // 'Y' prints the calendar year, not Java's week year.
                    case 'Y':
                        sb.Append(n == 2 ? (t.Year % 100).ToString("00") : Pad(t.Year, n)); break;
                    case 'M':
                    case 'L':
                        sb.Append(n >= 4 ? months[t.Month - 1] : n == 3 ? months[t.Month - 1].Substring(0, 3) : Pad(t.Month, n)); break;
                    case 'd': sb.Append(Pad(t.Day, n)); break;
                    case 'D': sb.Append(Pad(t.DayOfYear, n)); break;
                    case 'E': sb.Append(n >= 4 ? days[(int)t.DayOfWeek] : days[(int)t.DayOfWeek].Substring(0, 3)); break;
                    case 'u': sb.Append(Pad(t.DayOfWeek == System.DayOfWeek.Sunday ? 7 : (int)t.DayOfWeek, n)); break;
                    case 'a': sb.Append(t.Hour < 12 ? "AM" : "PM"); break;
                    case 'H': sb.Append(Pad(t.Hour, n)); break;
                    case 'k': sb.Append(Pad(t.Hour == 0 ? 24 : t.Hour, n)); break;
                    case 'K': sb.Append(Pad(t.Hour % 12, n)); break;
                    case 'h': sb.Append(Pad(t.Hour % 12 == 0 ? 12 : t.Hour % 12, n)); break;
                    case 'm': sb.Append(Pad(t.Minute, n)); break;
                    case 's': sb.Append(Pad(t.Second, n)); break;
                    case 'S': sb.Append(Pad(t.Millisecond, n)); break;
                    case 'z': sb.Append(ZoneName(t)); break;
                    case 'Z': sb.Append(Offset(t.Offset, false)); break;
                    // One 'X' gives -0800 here, where Java gives only the hours, -08.
                    case 'X': sb.Append(t.Offset == System.TimeSpan.Zero ? "Z" : Offset(t.Offset, n >= 3)); break;
                    // ISO weeks, where Java's en-US week starts on Sunday and week 1 holds January
                    // 1.
                    case 'w': sb.Append(Pad(ISOWeek.GetWeekOfYear(t.DateTime), n)); break;
                    case 'W': sb.Append(Pad((t.Day + (int)new System.DateTime(t.Year, t.Month, 1).DayOfWeek - 1) / 7 + 1, n)); break;
                    case 'F': sb.Append(Pad((t.Day - 1) / 7 + 1, n)); break;
                }
            }
            return sb.ToString();
        }

        private static string Pad(int v, int n) => v.ToString(CultureInfo.InvariantCulture).PadLeft(n, '0');

        private static string Offset(System.TimeSpan offset, bool colon)
        {
            string sign = offset < System.TimeSpan.Zero ? "-" : "+";
            offset = offset.Duration();
            return sign + offset.Hours.ToString("00") + (colon ? ":" : "") + offset.Minutes.ToString("00");
        }

        private string ZoneName(System.DateTimeOffset t)
        {
            string id = zone.Id;
            if (id == "UTC" || id == "Etc/UTC" || id == "Etc/Universal" || id == "Universal" || id == "Zulu") return "UTC";
            if (id == "GMT" || id == "Etc/GMT") return "GMT";
            string name = zone.IsDaylightSavingTime(t) ? zone.DaylightName : zone.StandardName;
            if (!string.IsNullOrEmpty(name) && name.Length <= 5 && !name.Contains(' ')) return name;
            return "GMT" + Offset(t.Offset, true);
        }
    }
}
