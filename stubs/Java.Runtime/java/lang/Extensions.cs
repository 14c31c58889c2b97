// Part of the Java runtime stand-in: the java.lang.Object and String methods that 003 calls
// directly on System.Object / System.String values in files importing java.lang.
namespace java.lang
{
    public static class JavaLangExtensions
    {
        public static string toString(this object obj) => Object.instancehelper_toString(obj);

        public static bool equals(this object obj, object other) => Object.instancehelper_equals(obj, other);

        public static int hashCode(this object obj) => Object.instancehelper_hashCode(obj);

        public static Class getClass(this object obj) => Object.instancehelper_getClass(obj);

        // Iterable's default methods, for receivers typed as a class that does not declare them
        // (C# reaches default interface methods only through the interface type).
        public static void forEach(this Iterable self, java.util.function.Consumer action) => Iterable.__default.forEach(self, action);

        public static java.util.Spliterator spliterator(this Iterable self) => Iterable.__default.spliterator(self);

        public static int length(this string s) => String.instancehelper_length(s);

        public static bool isEmpty(this string s) => String.instancehelper_isEmpty(s);

        public static char charAt(this string s, int index) => String.instancehelper_charAt(s, index);

        public static string substring(this string s, int begin) => String.instancehelper_substring(s, begin);

        public static string substring(this string s, int begin, int end) => String.instancehelper_substring(s, begin, end);

        public static int indexOf(this string s, string str) => String.instancehelper_indexOf(s, str);

        public static int indexOf(this string s, string str, int from) => String.instancehelper_indexOf(s, str, from);

        public static int indexOf(this string s, int ch) => String.instancehelper_indexOf(s, ch);

        public static int lastIndexOf(this string s, string str) => String.instancehelper_lastIndexOf(s, str);

        public static int lastIndexOf(this string s, int ch) => String.instancehelper_lastIndexOf(s, ch);

        public static bool startsWith(this string s, string prefix) => String.instancehelper_startsWith(s, prefix);

        public static bool endsWith(this string s, string suffix) => String.instancehelper_endsWith(s, suffix);

        public static bool contains(this string s, CharSequence cs) => String.instancehelper_contains(s, cs);

        public static bool matches(this string s, string regex) => String.instancehelper_matches(s, regex);

        public static string replaceAll(this string s, string regex, string replacement) => String.instancehelper_replaceAll(s, regex, replacement);

        public static string replaceFirst(this string s, string regex, string replacement) => String.instancehelper_replaceFirst(s, regex, replacement);

        public static string replace(this string s, CharSequence target, CharSequence replacement) => String.instancehelper_replace(s, target, replacement);

        public static string[] split(this string s, string regex) => String.instancehelper_split(s, regex);

        public static string[] split(this string s, string regex, int limit) => String.instancehelper_split(s, regex, limit);

        public static string trim(this string s) => String.instancehelper_trim(s);

        public static string toUpperCase(this string s) => String.instancehelper_toUpperCase(s);

        public static string toLowerCase(this string s) => String.instancehelper_toLowerCase(s);

        public static int compareTo(this string s, string other) => String.instancehelper_compareTo(s, other);

        public static bool equalsIgnoreCase(this string s, string other) => String.instancehelper_equalsIgnoreCase(s, other);

        public static byte[] getBytes(this string s) => String.instancehelper_getBytes(s);

        public static byte[] getBytes(this string s, java.nio.charset.Charset charset) => String.instancehelper_getBytes(s, charset);
    }
}
