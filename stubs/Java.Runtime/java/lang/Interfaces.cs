// Replacement for small java.lang interfaces that 001/003 implement (Java runtime stand-in).
namespace java.lang
{
    public interface Comparable
    {
        int compareTo(object obj);
    }

    public interface AutoCloseable
    {
        void close();
    }

    public interface Runnable
    {
        void run();
    }
}
