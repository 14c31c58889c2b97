// Replacement for ikvm.runtime.Util (Java runtime stand-in): .NET exceptions to the Java exceptions
// the JVM raises for the same fault, and Class objects from type handles.
using System;

namespace ikvm.runtime
{
    public static class Util
    {
        public static Exception mapException(Exception x)
        {
            switch (x)
            {
                case null: return new java.lang.NullPointerException();
                case java.lang.Throwable _: return x;
                case NullReferenceException _: return Mapped(new java.lang.NullPointerException(), x);
                case InvalidCastException _: return Mapped(new java.lang.ClassCastException(x.Message), x);
                case IndexOutOfRangeException _: return Mapped(new java.lang.ArrayIndexOutOfBoundsException(x.Message), x);
                case ArgumentOutOfRangeException _: return Mapped(new java.lang.IndexOutOfBoundsException(x.Message), x);
                case DivideByZeroException _: return Mapped(new java.lang.ArithmeticException("/ by zero"), x);
                case OverflowException _: return Mapped(new java.lang.ArithmeticException(x.Message), x);
                case ArrayTypeMismatchException _: return Mapped(new java.lang.ArrayStoreException(x.Message), x);
                case OutOfMemoryException _: return Mapped(new java.lang.OutOfMemoryError(x.Message), x);
                case InsufficientExecutionStackException _: return Mapped(new java.lang.StackOverflowError(x.Message), x);
                case System.Threading.ThreadInterruptedException _: return Mapped(new java.lang.InterruptedException(x.Message), x);
                case System.Threading.SynchronizationLockException _: return Mapped(new java.lang.IllegalMonitorStateException(x.Message), x);
                case System.IO.FileNotFoundException _: return Mapped(new java.io.FileNotFoundException(x.Message), x);
                case System.IO.DirectoryNotFoundException _: return Mapped(new java.io.FileNotFoundException(x.Message), x);
                case System.IO.EndOfStreamException _: return Mapped(new java.io.EOFException(x.Message), x);
                case System.IO.IOException _: return new java.io.IOException(x.Message, x);
                case UnauthorizedAccessException _: return new java.io.IOException(x.Message, x);
                case NotSupportedException _: return new java.lang.UnsupportedOperationException(x.Message, x);
                case NotImplementedException _: return new java.lang.UnsupportedOperationException(x.Message, x);
                case ArgumentException _: return new java.lang.IllegalArgumentException(x.Message, x);
                case InvalidOperationException _: return new java.lang.IllegalStateException(x.Message, x);
                case FormatException _: return new java.lang.NumberFormatException(x.Message);
                default: return x;
            }
        }

        private static Exception Mapped(java.lang.Throwable mapped, Exception original)
        {
            mapped.initCause(original);
            return mapped;
        }

        public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle) => java.lang.Class.of(Type.GetTypeFromHandle(handle));
    }
}
