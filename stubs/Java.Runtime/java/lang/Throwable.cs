// Replacement for java.lang.Throwable (Java runtime stand-in): it derives from global::System.Exception,
// as under IKVM, so Java exceptions are thrown and caught by .NET and the other way round.
using global::System.Collections.Generic;
using global::System.Runtime.Serialization;

namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;
        private global::System.Exception cause;
        private bool causeSet;
        private List<global::System.Exception> suppressed;

        public Throwable() { }

        public Throwable(string message) : base(message)
        {
            detailMessage = message;
        }

        public Throwable(string message, global::System.Exception cause) : base(message, cause)
        {
            detailMessage = message;
            this.cause = cause;
            causeSet = true;
        }

        public Throwable(global::System.Exception cause) : base(cause == null ? null : Object.instancehelper_toString(cause), cause)
        {
            detailMessage = cause == null ? null : Object.instancehelper_toString(cause);
            this.cause = cause;
            causeSet = true;
        }

        protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            detailMessage = base.Message;
            cause = InnerException;
            causeSet = cause != null;
        }

        public virtual string getMessage() => detailMessage;

        public virtual string getLocalizedMessage() => getMessage();

        public virtual global::System.Exception getCause() => causeSet ? cause : InnerException;

        public virtual Throwable initCause(global::System.Exception cause)
        {
            if (causeSet) throw new IllegalStateException("Can't overwrite cause");
            if (cause == this) throw new IllegalArgumentException("Self-causation not permitted");
            this.cause = cause;
            causeSet = true;
            return this;
        }

        public void addSuppressed(global::System.Exception exception)
        {
            if (exception == this) throw new IllegalArgumentException("Self-suppression not permitted");
            if (exception == null) throw new NullPointerException("Cannot suppress a null exception.");
            (suppressed ??= new List<global::System.Exception>()).Add(exception);
        }

        public global::System.Exception[] getSuppressed() => suppressed == null ? new global::System.Exception[0] : suppressed.ToArray();

        public virtual string toString()
        {
            string message = getLocalizedMessage();
            string name = getClass().getName();
            return message != null ? name + ": " + message : name;
        }

        public virtual bool equals(object obj) => ReferenceEquals(this, obj);

        public virtual int hashCode() => global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public Class getClass() => Class.of(GetType());

        public override string Message => getMessage() ?? GetType().FullName;

        public override string ToString() => toString();

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        public virtual void printStackTrace(java.io.PrintStream s) => s.print(stackTraceText(this));

        public virtual void printStackTrace(java.io.PrintWriter s) => s.print(stackTraceText(this));

        internal static string stackTraceText(global::System.Exception e)
        {
            var sb = new global::System.Text.StringBuilder();
            appendTrace(sb, e, "", new HashSet<global::System.Exception>(ReferenceEqualityComparer.Instance));
            return sb.ToString();
        }

        /// <summary>
        /// Unlike Java, frames shared with the enclosing trace are not folded into "... n more",
        /// and a suppressed exception's frames get no extra tab of indent.
        /// </summary>
        private static void appendTrace(global::System.Text.StringBuilder sb, global::System.Exception e, string prefix, HashSet<global::System.Exception> seen)
        {
            if (!seen.Add(e))
            {
                sb.Append(prefix).Append("[CIRCULAR REFERENCE: ").Append(instancehelper_toString(e)).Append(']').Append('\n');
                return;
            }
            sb.Append(instancehelper_toString(e)).Append('\n');
            if (e.StackTrace != null)
            {
                foreach (string line in e.StackTrace.Split('\n'))
                {
                    sb.Append('\t').Append(line.TrimEnd('\r').Trim()).Append('\n');
                }
            }
            foreach (global::System.Exception s in instancehelper_getSuppressed(e))
            {
                sb.Append('\t').Append("Suppressed: ");
                appendTrace(sb, s, "\t", seen);
            }
            global::System.Exception c = instancehelper_getCause(e);
            if (c != null)
            {
                sb.Append("Caused by: ");
                appendTrace(sb, c, prefix, seen);
            }
        }

        // Helpers for calls made on values typed as global::System.Exception.

        public static string instancehelper_getMessage(global::System.Exception e) => e is Throwable t ? t.getMessage() : e.Message;

        public static global::System.Exception instancehelper_getCause(global::System.Exception e) => e is Throwable t ? t.getCause() : e.InnerException;

        public static string instancehelper_toString(global::System.Exception e)
        {
            if (e is Throwable t) return t.toString();
            string message = e.Message;
            return message != null ? e.GetType().FullName + ": " + message : e.GetType().FullName;
        }

        public static void instancehelper_addSuppressed(global::System.Exception e, global::System.Exception exception)
        {
            if (e is Throwable t)
            {
                t.addSuppressed(exception);
                return;
            }
            if (exception == null) throw new NullPointerException("Cannot suppress a null exception.");
            if (e.Data[SuppressedKey] is not List<global::System.Exception> list)
            {
                list = new List<global::System.Exception>();
                e.Data[SuppressedKey] = list;
            }
            list.Add(exception);
        }

        public static global::System.Exception[] instancehelper_getSuppressed(global::System.Exception e)
        {
            if (e is Throwable t) return t.getSuppressed();
            return e.Data[SuppressedKey] is List<global::System.Exception> list ? list.ToArray() : new global::System.Exception[0];
        }

        public static void instancehelper_printStackTrace(global::System.Exception e) => instancehelper_printStackTrace(e, System.err);

        public static void instancehelper_printStackTrace(global::System.Exception e, java.io.PrintStream s)
        {
            if (e is Throwable t) t.printStackTrace(s);
            else s.print(stackTraceText(e));
        }

        public static void instancehelper_printStackTrace(global::System.Exception e, java.io.PrintWriter s)
        {
            if (e is Throwable t) t.printStackTrace(s);
            else s.print(stackTraceText(e));
        }

        private const string SuppressedKey = "java.lang.Throwable.suppressed";

        // Stack traces are not filled in eagerly here, so asking to skip that is a no-op.
        public static void __n350b49d78442d68bfb57f494()
        {
        }

        // Gives the exception to throw for a mapped Java throwable: the object itself.
        public static global::System.Exception __nb13fd5996ee5e4f6b5d3ea20(global::System.Exception e)
        {
            return e;
        }
    }
}
