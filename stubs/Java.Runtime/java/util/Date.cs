// Replacement for java.util.Date: an instant in milliseconds since 1970-01-01T00:00:00Z.
namespace java.util
{
    public class Date
    {
        private long time;

        public Date() : this(System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()) { }

        public Date(long date) { time = date; }

        public virtual long getTime() => time;

        public virtual bool equals(object obj) => obj is Date d && d.time == time;

        public virtual int hashCode() => (int)time ^ (int)(time >> 32);

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();
    }
}
