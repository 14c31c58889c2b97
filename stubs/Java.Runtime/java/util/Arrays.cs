// Replacement for java.util.Arrays with the members 001/003 call. Object sorts are stable, as in Java.
using System;
using System.Linq;

namespace java.util
{
    public static class Arrays
    {
        public static List asList(params object[] a) => new ArrayView(Objects.requireNonNull(a) as object[]);

        public static object[] copyOf(object[] original, int newLength)
        {
            // A negative newLength throws a .NET exception here, not Java's
            // NegativeArraySizeException.
            object[] copy = (object[])System.Array.CreateInstance(original.GetType().GetElementType(), newLength);
            System.Array.Copy(original, copy, System.Math.Min(original.Length, newLength));
            return copy;
        }

        public static void sort(object[] a) => sort(a, null);

        public static void sort(object[] a, Comparator c)
        {
            object[] sorted = a.OrderBy(x => x, System.Collections.Generic.Comparer<object>.Create((x, y) => CollectionSupport.Compare(c, x, y))).ToArray();
            System.Array.Copy(sorted, a, a.Length);
        }

        public static void fill(float[] a, float val) => System.Array.Fill(a, val);

        public static bool equals(byte[] a, byte[] b) => a == b || a != null && b != null && a.AsSpan().SequenceEqual(b);

        public static int hashCode(object[] a)
        {
            if (a == null) return 0;
            int h = 1;
            foreach (object o in a) h = unchecked(31 * h + CollectionSupport.Hash(o));
            return h;
        }

        /// <summary>Fixed-size list backed by the array, as Java's asList returns.</summary>
        private sealed class ArrayView : AbstractList
        {
            private readonly object[] a;

            internal ArrayView(object[] a) { this.a = a; }

            public override int size() => a.Length;

            public override object get(int index) => a[index];

            public override object set(int index, object element)
            {
                object old = a[index];
                a[index] = element;
                return old;
            }
        }
    }
}
