// Replacement for java.util.Spliterator (sequential traversal only) and the Spliterators factory
// that Iterable.spliterator() uses to wrap an Iterator.
using Consumer = java.util.function.Consumer;

namespace java.util
{
    public interface Spliterator
    {
        bool tryAdvance(Consumer action);
    }

    public static class Spliterators
    {
        /// <summary>
        /// characteristics is ignored, while Java's spliterator reports them.
        /// </summary>
        public static Spliterator spliteratorUnknownSize(Iterator iterator, int characteristics) => new IteratorSpliterator(Objects.requireNonNull(iterator) as Iterator);

        internal sealed class IteratorSpliterator : Spliterator
        {
            internal readonly Iterator iterator;

            internal IteratorSpliterator(Iterator iterator) { this.iterator = iterator; }

            public bool tryAdvance(Consumer action)
            {
                Objects.requireNonNull(action);
                if (!iterator.hasNext()) return false;
                action.accept(iterator.next());
                return true;
            }
        }
    }
}
