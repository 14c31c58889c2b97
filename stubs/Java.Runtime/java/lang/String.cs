// Replacement for java.lang.String as IKVM presents it: strings are global::System.String, and the Java
// methods are static helpers (instancehelper_*) with Java semantics (indices, regex, hashing).
using global::System.Globalization;
using global::System.Text;

namespace java.lang
{
    public sealed class String
    {
        private String() { }

        private static string Check(string s) => s ?? throw new NullPointerException();

        private static StringIndexOutOfBoundsException OutOfBounds(string what) => new StringIndexOutOfBoundsException(what);

        public static bool instancehelper_equals(string s, object other) => Check(s).Equals(other as string, global::System.StringComparison.Ordinal) && other is string;

        public static bool instancehelper_equalsIgnoreCase(string s, string other)
        {
            Check(s);
            return other != null && s.Length == other.Length && string.Compare(s, other, global::System.StringComparison.OrdinalIgnoreCase) == 0;
        }

        public static int instancehelper_length(string s) => Check(s).Length;

        public static bool instancehelper_isEmpty(string s) => Check(s).Length == 0;

        public static char instancehelper_charAt(string s, int index)
        {
            if ((uint)index >= (uint)Check(s).Length) throw OutOfBounds("index " + index + ", length " + s.Length);
            return s[index];
        }

        public static string instancehelper_substring(string s, int beginIndex) => instancehelper_substring(s, beginIndex, Check(s).Length);

        public static string instancehelper_substring(string s, int beginIndex, int endIndex)
        {
            Check(s);
            if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
                throw OutOfBounds("begin " + beginIndex + ", end " + endIndex + ", length " + s.Length);
            return s.Substring(beginIndex, endIndex - beginIndex);
        }

        public static int instancehelper_indexOf(string s, string str) => instancehelper_indexOf(s, str, 0);

        public static int instancehelper_indexOf(string s, string str, int fromIndex)
        {
            Check(s);
            if (str == null) throw new NullPointerException();
            if (fromIndex < 0) fromIndex = 0;
            if (fromIndex > s.Length) return str.Length == 0 ? s.Length : -1;
            return s.IndexOf(str, fromIndex, global::System.StringComparison.Ordinal);
        }

        public static int instancehelper_indexOf(string s, int ch) => instancehelper_indexOf(s, ch, 0);

        public static int instancehelper_indexOf(string s, int ch, int fromIndex)
        {
            Check(s);
            if (fromIndex < 0) fromIndex = 0;
            if (fromIndex >= s.Length) return -1;
            // A negative ch, or one above 0x10FFFF, makes ConvertFromUtf32 throw
            // ArgumentOutOfRangeException here, where Java's indexOf returns -1.
            if (ch < char.MinValue || ch > char.MaxValue) return s.IndexOf(char.ConvertFromUtf32(ch), fromIndex, global::System.StringComparison.Ordinal);
            return s.IndexOf((char)ch, fromIndex);
        }

        public static int instancehelper_lastIndexOf(string s, string str) => instancehelper_lastIndexOf(s, str, Check(s).Length);

        public static int instancehelper_lastIndexOf(string s, string str, int fromIndex)
        {
            Check(s);
            if (str == null) throw new NullPointerException();
            int start = global::System.Math.Min(fromIndex, s.Length - str.Length);
            for (int i = start; i >= 0; i--)
            {
                if (string.CompareOrdinal(s, i, str, 0, str.Length) == 0) return i;
            }
            return -1;
        }

        public static bool instancehelper_startsWith(string s, string prefix) => Check(s).StartsWith(prefix ?? throw new NullPointerException(), global::System.StringComparison.Ordinal);

        public static bool instancehelper_startsWith(string s, string prefix, int offset)
        {
            Check(s);
            if (prefix == null) throw new NullPointerException();
            if (offset < 0 || offset > s.Length - prefix.Length) return false;
            return string.CompareOrdinal(s, offset, prefix, 0, prefix.Length) == 0;
        }

        public static bool instancehelper_endsWith(string s, string suffix) => Check(s).EndsWith(suffix ?? throw new NullPointerException(), global::System.StringComparison.Ordinal);

        public static bool instancehelper_contains(string s, CharSequence cs) => Check(s).Contains(cs.toString(), global::System.StringComparison.Ordinal);

        public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement)
        {
            Check(s);
            string t = target.toString();
            string r = replacement.toString();
            if (t.Length == 0)
            {
                var sb = new global::System.Text.StringBuilder(r);
                foreach (char c in s) sb.Append(c).Append(r);
                return sb.ToString();
            }
            return s.Replace(t, r, global::System.StringComparison.Ordinal);
        }

        public static string instancehelper_replaceAll(string s, string regex, string replacement) => JavaRegex.ReplaceAll(Check(s), regex, replacement);

        public static string instancehelper_replaceFirst(string s, string regex, string replacement) => JavaRegex.ReplaceFirst(Check(s), regex, replacement);

        public static bool instancehelper_matches(string s, string regex) => JavaRegex.Matches(Check(s), regex);

        public static string[] instancehelper_split(string s, string regex) => instancehelper_split(s, regex, 0);

        public static string[] instancehelper_split(string s, string regex, int limit) => JavaRegex.Split(JavaRegex.Compile(regex), Check(s), limit);

        public static string instancehelper_trim(string s)
        {
            Check(s);
            int start = 0, end = s.Length;
            while (start < end && s[start] <= ' ') start++;
            while (end > start && s[end - 1] <= ' ') end--;
            return start == 0 && end == s.Length ? s : s.Substring(start, end - start);
        }

        /// <summary>
        /// Java's toUpperCase uses the default locale and full case mapping, so "ß" becomes "SS"
        /// there. ToUpperInvariant maps char for char and leaves "ß" as it is.
        /// </summary>
        public static string instancehelper_toUpperCase(string s) => Check(s).ToUpperInvariant();

        public static string instancehelper_toLowerCase(string s) => Check(s).ToLowerInvariant();

        public static string instancehelper_intern(string s) => string.Intern(Check(s));

        public static string instancehelper_concat(string s, string str)
        {
            Check(s);
            if (str == null) throw new NullPointerException();
            return s + str;
        }

        public static int instancehelper_compareTo(string s, string other)
        {
            Check(s);
            if (other == null) throw new NullPointerException();
            int n = global::System.Math.Min(s.Length, other.Length);
            for (int i = 0; i < n; i++)
            {
                if (s[i] != other[i]) return s[i] - other[i];
            }
            return s.Length - other.Length;
        }

        public static int instancehelper_hashCode(string s)
        {
            int h = 0;
            foreach (char c in Check(s)) h = unchecked(31 * h + c);
            return h;
        }

        public static byte[] instancehelper_getBytes(string s) => Encoding.UTF8.GetBytes(Check(s));

        public static byte[] instancehelper_getBytes(string s, java.nio.charset.Charset charset) => charset.encoding().GetBytes(Check(s));

        public static byte[] instancehelper_getBytes(string s, string charsetName) => java.nio.charset.Charset.encodingFor(charsetName).GetBytes(Check(s));

        public static string newhelper(byte[] bytes, java.nio.charset.Charset charset) => charset.encoding().GetString(bytes ?? throw new NullPointerException());

        public static string newhelper(byte[] bytes, string charsetName) => java.nio.charset.Charset.encodingFor(charsetName).GetString(bytes ?? throw new NullPointerException());

        public static string format(string format, params object[] args) => JavaText.Format(format, args);

        public static string valueOf(object obj) => obj is Object o ? o.toString() : obj is global::System.Exception e ? Throwable.instancehelper_toString(e) : JavaText.ToJavaString(obj);

        public static string valueOf(int i) => i.ToString(CultureInfo.InvariantCulture);

        public static string join(CharSequence delimiter, Iterable elements)
        {
            var sb = new global::System.Text.StringBuilder();
            string d = delimiter.toString();
            bool first = true;
            for (java.util.Iterator it = elements.iterator(); it.hasNext();)
            {
                if (!first) sb.Append(d);
                first = false;
                sb.Append(valueOf(it.next()));
            }
            return sb.ToString();
        }
    }
}
