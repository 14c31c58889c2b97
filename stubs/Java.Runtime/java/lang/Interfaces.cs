// Replacement for small java.lang interfaces that 001/003 implement (Java runtime stand-in).
// As under IKVM, Comparable is also a System.IComparable and AutoCloseable a System.IDisposable
// (so `using` closes it); implementers may still implement those .NET members explicitly.
namespace java.lang
{
    public interface Comparable : global::System.IComparable
    {
        int compareTo(object obj);

        int global::System.IComparable.CompareTo(object obj) => compareTo(obj);
    }

    public interface AutoCloseable : global::System.IDisposable
    {
        void close();

        void global::System.IDisposable.Dispose() => close();
    }

    public interface Runnable
    {
        void run();
    }
}
