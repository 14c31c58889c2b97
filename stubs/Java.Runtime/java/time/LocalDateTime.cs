// Replacement for java.time.LocalDateTime and ZoneOffset over System.DateTime (Java runtime stand-in).
using System.Globalization;

namespace java.time
{
    public sealed class ZoneOffset : java.lang.Object
    {
        public static readonly ZoneOffset UTC = new ZoneOffset(System.TimeSpan.Zero);

        internal readonly System.TimeSpan offset;

        private ZoneOffset(System.TimeSpan offset) { this.offset = offset; }

        public override string toString() => offset == System.TimeSpan.Zero ? "Z" : (offset < System.TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString("hh\\:mm");

        public override bool equals(object obj) => obj is ZoneOffset z && z.offset == offset;

        public override int hashCode() => offset.GetHashCode();
    }

    [System.Serializable]
    public sealed class LocalDateTime : java.lang.Object, java.lang.Comparable
    {
        private readonly System.DateTime value;

        private LocalDateTime(System.DateTime value) { this.value = System.DateTime.SpecifyKind(value, System.DateTimeKind.Unspecified); }

        public static LocalDateTime now(ZoneOffset zone) => new LocalDateTime(System.DateTime.UtcNow + zone.offset);

        public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute) => of(year, month, dayOfMonth, hour, minute, 0);

        public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute, int second)
        {
            try
            {
                // Years outside 1 to 9999 throw DateTimeException here, unlike Java, which accepts
                // a far wider range; times also keep only 100-nanosecond ticks.
                return new LocalDateTime(new System.DateTime(year, month, dayOfMonth, hour, minute, second));
            }
            catch (System.ArgumentOutOfRangeException e)
            {
                throw new DateTimeException(e.Message);
            }
        }

        public int getYear() => value.Year;
        public int getMonthValue() => value.Month;
        public int getDayOfMonth() => value.Day;
        public int getHour() => value.Hour;
        public int getMinute() => value.Minute;
        public int getSecond() => value.Second;

        public int compareTo(object other) => value.CompareTo(((LocalDateTime)other).value);

        public override bool equals(object obj) => obj is LocalDateTime d && d.value == value;

        public override int hashCode() => value.GetHashCode();

        // ISO-8601 as Java prints it: seconds and fractions only when not zero.
        public override string toString()
        {
            string s = value.ToString("yyyy-MM-dd'T'HH:mm", CultureInfo.InvariantCulture);
            long fraction = value.Ticks % System.TimeSpan.TicksPerSecond;
            if (value.Second != 0 || fraction != 0)
            {
                s += ":" + value.Second.ToString("00", CultureInfo.InvariantCulture);
                if (fraction != 0)
                {
                    long nanos = fraction * 100;
                    if (nanos % 1000000 == 0) s += "." + (nanos / 1000000).ToString("000", CultureInfo.InvariantCulture);
                    else if (nanos % 1000 == 0) s += "." + (nanos / 1000).ToString("000000", CultureInfo.InvariantCulture);
                    else s += "." + nanos.ToString("000000000", CultureInfo.InvariantCulture);
                }
            }
            return s;
        }
    }

    [System.Serializable]
    public class DateTimeException : java.lang.RuntimeException
    {
        public DateTimeException(string message) : base(message) { }
    }
}
