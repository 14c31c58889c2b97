// Replacement for java.util.Date: an instant in milliseconds since 1970-01-01T00:00:00Z.
namespace java.util
{
    public class Date
    {
        private readonly long time;

        public Date() : this(System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }

        public Date(long date) { time = date; }

        public virtual long getTime() => time;
    }
}
