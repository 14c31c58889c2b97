// Replacement for java.lang.Iterable (Java runtime stand-in). Every Iterable can be walked with
// foreach; forEach is reachable under each helper name the decompiled callers use.
using global::System.Collections;

namespace java.lang
{
    public interface Iterable : IEnumerable
    {
        java.util.Iterator iterator();

        void forEach(java.util.function.Consumer action) => __default.forEach(this, action);

        java.util.Spliterator spliterator() => __default.spliterator(this);

        IEnumerator IEnumerable.GetEnumerator() => new ikvm.lang.IterableEnumerator(this);

        public static void __ne59e9dd628fffef8b27c7139(Iterable self, java.util.function.Consumer action) => __default.forEach(self, action);

        public static java.util.Spliterator __n1bd5dbd4bf6f78114827dc33(Iterable self) => __default.spliterator(self);

        public static class __default
        {
            public static java.util.Spliterator spliterator(Iterable self) => java.util.Spliterators.spliteratorUnknownSize(self.iterator(), 0);

            public static void forEach(Iterable self, java.util.function.Consumer action)
            {
                if (action == null) throw new NullPointerException();
                for (java.util.Iterator it = self.iterator(); it.hasNext();)
                {
                    action.accept(it.next());
                }
            }
        }
    }
}
