// Replacement for IKVM's ByteCodeHelper (Java runtime stand-in): exception mapping between .NET
// and Java, and the JVM's float/double to int conversions.
using System;

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        public enum MapFlags
        {
            None = 0,
            Unused = 1,
            NoRemapping = 2,
        }

        // Gives x as a T when it is one (after mapping a .NET exception to the Java one the JVM would
        // have thrown, unless NoRemapping); null when it is not a T, so the caller rethrows it.
        public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
        {
            if (x is T t)
            {
                return t;
            }
            if ((mode & MapFlags.NoRemapping) != 0)
            {
                return null;
            }
            return ikvm.runtime.Util.mapException(x) as T;
        }

        public static int f2i(float f)
        {
            if (float.IsNaN(f)) return 0;
            if (f >= int.MaxValue) return int.MaxValue;
            if (f <= int.MinValue) return int.MinValue;
            return (int)f;
        }

        public static int d2i(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= int.MaxValue) return int.MaxValue;
            if (d <= int.MinValue) return int.MinValue;
            return (int)d;
        }

        public static long f2l(float f) => d2l(f);

        public static long d2l(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= long.MaxValue) return long.MaxValue;
            if (d <= long.MinValue) return long.MinValue;
            return (long)d;
        }
    }
}
