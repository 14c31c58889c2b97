// Replacement for the java.util exceptions that 003 and the java.util replacement throw.
namespace java.util
{
    public class NoSuchElementException : java.lang.RuntimeException
    {
        public NoSuchElementException() { }

        public NoSuchElementException(string s) : base(s) { }
    }

    public class InputMismatchException : NoSuchElementException
    {
        public InputMismatchException() { }

        public InputMismatchException(string s) : base(s) { }
    }

    public class EmptyStackException : java.lang.RuntimeException
    {
        public EmptyStackException() { }
    }
}
