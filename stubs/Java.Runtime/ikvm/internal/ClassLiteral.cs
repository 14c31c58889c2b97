// Replacement for IKVM's class-literal helper (X.class in Java).
namespace ikvm.@internal
{
    public static class ClassLiteral<T>
    {
        public static readonly java.lang.Class Value = java.lang.Class.of(typeof(T));
    }
}
