// Part of the java.util replacement over .NET: the Java equality, hashing, ordering and
// string rules that the collection classes share (equals/hashCode keys, natural order).
using System.Collections;
using System.Collections.Generic;

namespace java.util
{
    internal static class CollectionSupport
    {
        internal static readonly IEqualityComparer<object> Equality = new JavaEquality();

        internal static bool Eq(object a, object b) => a == null ? b == null : ReferenceEquals(a, b) || a.Equals(b);

        internal static int Hash(object o) => o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);

        internal static string Str(object o) => o == null ? "null" : java.lang.String.valueOf(o);

        /// <summary>Natural ordering: strings by UTF-16 code units as in Java, otherwise Comparable/IComparable.</summary>
        internal static int NaturalCompare(object a, object b)
        {
            // A string against a non-string reaches IComparable, which throws ArgumentException
            // where Java throws ClassCastException.
            if (a is string sa && b is string sb) return string.CompareOrdinal(sa, sb);
            if (a is java.lang.Comparable c) return c.compareTo(b);
            if (a is System.IComparable ic) return ic.CompareTo(b);
            if (a != null && b != null)
            {
                foreach (System.Type t in a.GetType().GetInterfaces())
                {
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(System.IComparable<>) && t.GetGenericArguments()[0].IsInstanceOfType(b))
                        return (int)t.GetMethod("CompareTo").Invoke(a, new[] { b });
                }
            }
            // A null first argument throws ClassCastException here, where Java's natural ordering
            // throws NullPointerException.
            throw new java.lang.ClassCastException(a == null ? "null" : a.GetType().FullName + " cannot be cast to java.lang.Comparable");
        }

        internal static int Compare(Comparator comparator, object a, object b) => comparator == null ? NaturalCompare(a, b) : comparator.compare(a, b);

        internal static IEnumerable<object> Items(Iterator it)
        {
            while (it.hasNext()) yield return it.next();
        }

        /// <summary>Returns an array of the runtime element type of <paramref name="a"/>, as Java's toArray(T[]) does.</summary>
        internal static object[] ToTypedArray(ICollection<object> items, object[] a)
        {
            object[] result = a.Length >= items.Count ? a : (object[])System.Array.CreateInstance(a.GetType().GetElementType(), items.Count);
            items.CopyTo(result, 0);
            if (result.Length > items.Count) result[items.Count] = null;
            return result;
        }

        private sealed class JavaEquality : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y) => Eq(x, y);
            int IEqualityComparer<object>.GetHashCode(object o) => Hash(o);
        }
    }

    /// <summary>Lets C# foreach walk a Java iterator.</summary>
    internal sealed class IteratorEnumerator : IEnumerator
    {
        private readonly Iterator iterator;
        private object current;

        internal IteratorEnumerator(Iterator iterator) { this.iterator = iterator; }

        public object Current => current;

        public bool MoveNext()
        {
            if (!iterator.hasNext()) return false;
            current = iterator.next();
            return true;
        }

        public void Reset() => throw new System.NotSupportedException();
    }
}
