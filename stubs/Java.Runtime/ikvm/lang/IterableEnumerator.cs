// Replacement for IKVM's adapter that lets foreach walk a java.lang.Iterable.
using System.Collections;

namespace ikvm.lang
{
    public sealed class IterableEnumerator : IEnumerator
    {
        private readonly java.lang.Iterable iterable;
        private java.util.Iterator iterator;
        private object current;

        public IterableEnumerator(java.lang.Iterable iterable)
        {
            this.iterable = iterable;
            iterator = iterable.iterator();
        }

        public object Current => current;

        public bool MoveNext()
        {
            if (iterator.hasNext())
            {
                current = iterator.next();
                return true;
            }
            current = null;
            return false;
        }

        public void Reset()
        {
            if (iterable == null) throw new System.NotSupportedException();
            iterator = iterable.iterator();
            current = null;
        }
    }
}
