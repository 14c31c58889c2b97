// Replacement for java.lang.Object (Java runtime stand-in for IKVM-decompiled code):
// toString/equals/hashCode are bridged to ToString/Equals/GetHashCode both ways.
using global::System.Runtime.CompilerServices;
using global::System.Threading;

namespace java.lang
{
    public class Object
    {
        public virtual string toString()
        {
            return getClass().getName() + "@" + Integer.toHexString(hashCode());
        }

        public virtual bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public virtual int hashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString() => toString();

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        public Class getClass() => Class.of(GetType());

        // Helpers for calls made on values typed as global::System.Object (strings, boxed values, any object).

        public static string instancehelper_toString(object obj)
        {
            if (obj == null) throw new NullPointerException();
            return String.valueOf(obj);
        }

        public static bool instancehelper_equals(object obj, object other)
        {
            if (obj == null) throw new NullPointerException();
            return obj.Equals(other);
        }

        public static int instancehelper_hashCode(object obj)
        {
            if (obj == null) throw new NullPointerException();
            if (obj is string s) return String.instancehelper_hashCode(s);
            return obj.GetHashCode();
        }

        public static Class instancehelper_getClass(object obj)
        {
            if (obj == null) throw new NullPointerException();
            return Class.of(obj.GetType());
        }

        public static void instancehelper_wait(object obj, long timeout)
        {
            if (obj == null) throw new NullPointerException();
            // A negative timeout is passed on: -1 waits forever, others throw
            // ArgumentOutOfRangeException; Java throws IllegalArgumentException.
            try { Monitor.Wait(obj, timeout == 0 ? Timeout.Infinite : (int)global::System.Math.Min(timeout, int.MaxValue)); }
            catch (SynchronizationLockException) { throw new IllegalMonitorStateException(); }
        }

        public static void instancehelper_notifyAll(object obj)
        {
            if (obj == null) throw new NullPointerException();
            try { Monitor.PulseAll(obj); }
            catch (SynchronizationLockException) { throw new IllegalMonitorStateException(); }
        }
    }
}
