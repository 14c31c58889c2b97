// Replacement for java.io.Serializable (an IKVM ghost interface), Closeable, Flushable and
// FileFilter (Java runtime stand-in).
#pragma warning disable SYSLIB0050 // Java serialization is bridged to the .NET serialization markers
namespace java.io
{
    public struct Serializable
    {
        public interface __Interface
        {
        }

        private object value;

        public static Serializable Cast(object obj)
        {
            if (obj != null && !IsInstance(obj))
            {
                throw new java.lang.ClassCastException(obj.GetType().FullName + " cannot be cast to java.io.Serializable");
            }
            return new Serializable { value = obj };
        }

        // Strings, arrays, boxed values and [Serializable] classes count as serializable, as in IKVM.
        public static bool IsInstance(object obj) =>
            obj is __Interface || obj is string || obj is System.Array || obj is System.Exception || obj.GetType().IsPrimitive || (obj.GetType().Attributes & System.Reflection.TypeAttributes.Serializable) != 0;

        public object ToObject() => value;

        public override string ToString() => value?.ToString();

        public override bool Equals(object obj) => obj is Serializable s ? Equals(value, s.value) : Equals(value, obj);

        public override int GetHashCode() => value == null ? 0 : value.GetHashCode();
    }

    public interface Closeable : java.lang.AutoCloseable
    {
    }

    public interface Flushable
    {
        void flush();
    }

    public interface FileFilter
    {
        bool accept(File pathname);
    }
}
