// Replacement for java.util.Objects with the members 003 calls.
namespace java.util
{
    public static class Objects
    {
        public static object requireNonNull(object obj) => obj ?? throw new java.lang.NullPointerException();

        public static object requireNonNull(object obj, string message) => obj ?? throw new java.lang.NullPointerException(message);

        public static bool equals(object a, object b) => CollectionSupport.Eq(a, b);

        public static int hash(params object[] values) => Arrays.hashCode(values);

        public static string toString(object o, string nullDefault) => o == null ? nullDefault : CollectionSupport.Str(o);

        public static bool nonNull(object obj) => obj != null;
    }
}
