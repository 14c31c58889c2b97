// Replacement for the java.lang.CharSequence ghost interface (IKVM style): a struct that wraps a
// global::System.String or any object implementing CharSequence.__Interface.
namespace java.lang
{
    /// <summary>
    /// Unlike Java's CharSequence, this wrapper has no charAt; only the inner interface declares
    /// it.
    /// </summary>
    public struct CharSequence
    {
        public interface __Interface
        {
            int length();
            char charAt(int index);
            CharSequence subSequence(int start, int end);
            string toString();
        }

        private object value;

        public static CharSequence Cast(object obj)
        {
            if (obj != null && obj is not string && obj is not __Interface)
            {
                throw new ClassCastException(obj.GetType().FullName + " cannot be cast to java.lang.CharSequence");
            }
            return new CharSequence { value = obj };
        }

        public object ToObject() => value;

        public static implicit operator CharSequence(string s) => new CharSequence { value = s };

        public static implicit operator CharSequence(StringBuffer sb) => new CharSequence { value = sb };

        private object Target => value ?? throw new NullPointerException();

        public int length() => Target is string s ? s.Length : ((__Interface)Target).length();

        public CharSequence subSequence(int start, int end)
        {
            if (Target is string s)
            {
                return String.instancehelper_substring(s, start, end);
            }
            return ((__Interface)Target).subSequence(start, end);
        }

        public string toString() => Target is string s ? s : ((__Interface)Target).toString();

        public override string ToString() => value == null ? null : toString();

        public override bool Equals(object obj) => obj is CharSequence cs ? Equals(value, cs.value) : Equals(value, obj);

        public override int GetHashCode() => value == null ? 0 : Object.instancehelper_hashCode(value);
    }
}
