// Replacement for java.util.stream.StreamSupport, and the Stream implementation behind every
// stream the java.util replacement hands out: a lazy, sequential pipeline over LINQ.
using System.Collections.Generic;
using System.Linq;
using java.util.function;

namespace java.util.stream
{
    public static class StreamSupport
    {
        /// <summary>
        /// The parallel flag is ignored, so the stream is always sequential; Java hands back a
        /// parallel stream when it is true.
        /// </summary>
        public static Stream stream(Spliterator spliterator, bool parallel) => new PipelineStream(Traverse((Spliterator)Objects.requireNonNull(spliterator)));

        private static IEnumerable<object> Traverse(Spliterator spliterator)
        {
            if (spliterator is Spliterators.IteratorSpliterator wrapped)
            {
                foreach (object o in CollectionSupport.Items(wrapped.iterator)) yield return o;
                yield break;
            }
            Holder holder = new Holder();
            while (spliterator.tryAdvance(holder)) yield return holder.value;
        }

        private sealed class Holder : Consumer
        {
            internal object value;

            public void accept(object t) => value = t;
        }
    }

    /// <summary>
    /// Unlike Java, a stream may run more than one terminal operation here: each one walks the
    /// source again instead of throwing IllegalStateException.
    /// </summary>
    internal sealed class PipelineStream : Stream
    {
        internal readonly IEnumerable<object> Items;

        internal PipelineStream(IEnumerable<object> items) { Items = items; }

        private static IComparer<object> Order(Comparator comparator) =>
            Comparer<object>.Create((a, b) => CollectionSupport.Compare(comparator, a, b));

        public Stream filter(Predicate predicate) => new PipelineStream(Items.Where(predicate.test));

        public Stream map(Function mapper) => new PipelineStream(Items.Select(mapper.apply));

        public Stream flatMap(Function mapper) =>
            new PipelineStream(Items.SelectMany(e => mapper.apply(e) is PipelineStream s ? s.Items : Enumerable.Empty<object>()));

        public IntStream mapToInt(ToIntFunction mapper) => new IntPipeline(Items.Select(mapper.applyAsInt));

        public Stream distinct() => new PipelineStream(Items.Distinct(CollectionSupport.Equality));

        public Stream sorted(Comparator comparator) => new PipelineStream(Items.OrderBy(e => e, Order(comparator)));

        public void forEach(Consumer action)
        {
            foreach (object e in Items) action.accept(e);
        }

        public void forEachOrdered(Consumer action) => forEach(action);

        public object collect(Collector collector)
        {
            object container = collector.supplier().get();
            BiConsumer accumulator = collector.accumulator();
            foreach (object e in Items) accumulator.accept(container, e);
            return collector.characteristics().contains(Collector.Characteristics.IDENTITY_FINISH) ? container : collector.finisher().apply(container);
        }

        public Optional reduce(BinaryOperator accumulator)
        {
            bool any = false;
            object result = null;
            foreach (object e in Items)
            {
                result = any ? accumulator.apply(result, e) : e;
                any = true;
            }
            return any ? Optional.of(result) : Optional.empty();
        }

        public object reduce(object identity, BinaryOperator accumulator)
        {
            object result = identity;
            foreach (object e in Items) result = accumulator.apply(result, e);
            return result;
        }

        public Optional max(Comparator comparator) => reduce(new Chooser(comparator, true));

        public Optional min(Comparator comparator) => reduce(new Chooser(comparator, false));

        public Optional findFirst()
        {
            foreach (object e in Items) return Optional.of(e);
            return Optional.empty();
        }

        public bool anyMatch(Predicate predicate) => Items.Any(predicate.test);

        public bool noneMatch(Predicate predicate) => !Items.Any(predicate.test);

        public object[] toArray() => Items.ToArray();

        public object[] toArray(IntFunction generator)
        {
            object[] items = Items.ToArray();
            object[] result = (object[])generator.apply(items.Length);
            System.Array.Copy(items, result, items.Length);
            return result;
        }

        public void close() { }

        /// <summary>Keeps the greater (or lesser) of two values; on a tie keeps the first, as Java does.</summary>
        private sealed class Chooser : BinaryOperator
        {
            private readonly Comparator comparator;
            private readonly bool max;

            internal Chooser(Comparator comparator, bool max)
            {
                this.comparator = (Comparator)Objects.requireNonNull(comparator);
                this.max = max;
            }

            public object apply(object a, object b) => max ? (comparator.compare(a, b) >= 0 ? a : b) : (comparator.compare(a, b) <= 0 ? a : b);
        }
    }
}
