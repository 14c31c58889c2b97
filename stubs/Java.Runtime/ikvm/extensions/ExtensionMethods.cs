// Replacement for IKVM's ikvm.extensions: the java.lang.Object and String methods callable
// directly on System.Object / System.String values.
namespace ikvm.extensions
{
    public static class ExtensionMethods
    {
        public static string toString(this object obj) => java.lang.Object.instancehelper_toString(obj);

        public static bool equals(this object obj, object other) => java.lang.Object.instancehelper_equals(obj, other);

        public static int hashCode(this object obj) => java.lang.Object.instancehelper_hashCode(obj);

        public static java.lang.Class getClass(this object obj) => java.lang.Object.instancehelper_getClass(obj);

        public static bool isEmpty(this string s) => java.lang.String.instancehelper_isEmpty(s);

        public static int length(this string s) => java.lang.String.instancehelper_length(s);

        public static char charAt(this string s, int index) => java.lang.String.instancehelper_charAt(s, index);

        public static string substring(this string s, int begin) => java.lang.String.instancehelper_substring(s, begin);

        public static string substring(this string s, int begin, int end) => java.lang.String.instancehelper_substring(s, begin, end);

        public static int indexOf(this string s, string str) => java.lang.String.instancehelper_indexOf(s, str);

        public static int indexOf(this string s, string str, int from) => java.lang.String.instancehelper_indexOf(s, str, from);

        public static bool startsWith(this string s, string prefix) => java.lang.String.instancehelper_startsWith(s, prefix);

        public static bool endsWith(this string s, string suffix) => java.lang.String.instancehelper_endsWith(s, suffix);

        public static string trim(this string s) => java.lang.String.instancehelper_trim(s);

        public static string[] split(this string s, string regex) => java.lang.String.instancehelper_split(s, regex);

        public static string toUpperCase(this string s) => java.lang.String.instancehelper_toUpperCase(s);

        public static string toLowerCase(this string s) => java.lang.String.instancehelper_toLowerCase(s);

        public static string getMessage(this System.Exception e) => java.lang.Throwable.instancehelper_getMessage(e);

        public static void printStackTrace(this System.Exception e) => java.lang.Throwable.instancehelper_printStackTrace(e);
    }
}
