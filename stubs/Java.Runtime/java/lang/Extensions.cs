// Part of the Java runtime stand-in: the java.lang.Object and String methods that 003 calls
// directly on System.Object / System.String values in files importing java.lang.
namespace java.lang
{
    public static class JavaLangExtensions
    {
        public static string substring(this string s, int begin, int end) => String.instancehelper_substring(s, begin, end);

        public static int indexOf(this string s, string str) => String.instancehelper_indexOf(s, str);
    }
}
