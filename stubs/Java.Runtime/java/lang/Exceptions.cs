// Replacement for the java.lang exceptions and errors that 001/003 throw and catch (Java runtime stand-in).
using global::System.Runtime.Serialization;

namespace java.lang
{
    [global::System.Serializable]
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, global::System.Exception cause) : base(message, cause) { }
        public Exception(global::System.Exception cause) : base(cause) { }
        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected Exception(string message, global::System.Exception cause, bool enableSuppression, bool writableStackTrace) : base(message, cause, enableSuppression, writableStackTrace) { }
    }

    [global::System.Serializable]
    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
        public RuntimeException(global::System.Exception cause) : base(cause) { }
        protected RuntimeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected RuntimeException(string message, global::System.Exception cause, bool enableSuppression, bool writableStackTrace) : base(message, cause, enableSuppression, writableStackTrace) { }
    }

    [global::System.Serializable]
    public class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
        public Error(string message, global::System.Exception cause) : base(message, cause) { }
        public Error(global::System.Exception cause) : base(cause) { }
        protected Error(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected Error(string message, global::System.Exception cause, bool enableSuppression, bool writableStackTrace) : base(message, cause, enableSuppression, writableStackTrace) { }
    }

    [global::System.Serializable]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
        public IllegalStateException(string message, global::System.Exception cause) : base(message, cause) { }
        public IllegalStateException(global::System.Exception cause) : base(cause) { }
        protected IllegalStateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause) { }
        public IllegalArgumentException(global::System.Exception cause) : base(cause) { }
        protected IllegalArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException() { }
        public NumberFormatException(string message) : base(message) { }
        protected NumberFormatException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
        public UnsupportedOperationException(string message, global::System.Exception cause) : base(message, cause) { }
        public UnsupportedOperationException(global::System.Exception cause) : base(cause) { }
        protected UnsupportedOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
        protected IndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException() { }
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
        protected ArrayIndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException() { }
        public StringIndexOutOfBoundsException(string message) : base(message) { }
        protected StringIndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
        protected NullPointerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException() { }
        public ArithmeticException(string message) : base(message) { }
        protected ArithmeticException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class ClassCastException : RuntimeException
    {
        public ClassCastException() { }
        public ClassCastException(string message) : base(message) { }
        protected ClassCastException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() { }
        public NegativeArraySizeException(string message) : base(message) { }
        protected NegativeArraySizeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class ArrayStoreException : RuntimeException
    {
        public ArrayStoreException() { }
        public ArrayStoreException(string message) : base(message) { }
        protected ArrayStoreException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class IllegalMonitorStateException : RuntimeException
    {
        public IllegalMonitorStateException() { }
        public IllegalMonitorStateException(string message) : base(message) { }
        protected IllegalMonitorStateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class InterruptedException : Exception
    {
        public InterruptedException() { }
        public InterruptedException(string message) : base(message) { }
        protected InterruptedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException() { }
        public ReflectiveOperationException(string message) : base(message) { }
        public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause) { }
        public ReflectiveOperationException(global::System.Exception cause) : base(cause) { }
        protected ReflectiveOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException() { }
        public ClassNotFoundException(string message) : base(message) { }
        public ClassNotFoundException(string message, global::System.Exception cause) : base(message, cause) { }
        public ClassNotFoundException(global::System.Exception cause) : base(cause) { }
        protected ClassNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class AssertionError : Error
    {
        public AssertionError() { }
        protected AssertionError(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public AssertionError(object detailMessage) : base(java.lang.String.valueOf(detailMessage), detailMessage as global::System.Exception) { }
        public AssertionError(string message, global::System.Exception cause) : base(message, cause) { }
    }

    [global::System.Serializable]
    public class LinkageError : Error
    {
        public LinkageError() { }
        public LinkageError(string message) : base(message) { }
        public LinkageError(string message, global::System.Exception cause) : base(message, cause) { }
        public LinkageError(global::System.Exception cause) : base(cause) { }
        protected LinkageError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class IncompatibleClassChangeError : LinkageError
    {
        public IncompatibleClassChangeError() { }
        public IncompatibleClassChangeError(string message) : base(message) { }
        protected IncompatibleClassChangeError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class AbstractMethodError : IncompatibleClassChangeError
    {
        public AbstractMethodError() { }
        public AbstractMethodError(string message) : base(message) { }
        protected AbstractMethodError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class NoSuchFieldError : IncompatibleClassChangeError
    {
        public NoSuchFieldError() { }
        public NoSuchFieldError(string message) : base(message) { }
        protected NoSuchFieldError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class VirtualMachineError : Error
    {
        public VirtualMachineError() { }
        public VirtualMachineError(string message) : base(message) { }
        public VirtualMachineError(string message, global::System.Exception cause) : base(message, cause) { }
        public VirtualMachineError(global::System.Exception cause) : base(cause) { }
        protected VirtualMachineError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class OutOfMemoryError : VirtualMachineError
    {
        public OutOfMemoryError() { }
        public OutOfMemoryError(string message) : base(message) { }
        protected OutOfMemoryError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [global::System.Serializable]
    public class StackOverflowError : VirtualMachineError
    {
        public StackOverflowError() { }
        public StackOverflowError(string message) : base(message) { }
        protected StackOverflowError(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

}
