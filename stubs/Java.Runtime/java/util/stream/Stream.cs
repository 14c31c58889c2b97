// Replacement for java.util.stream.Stream and Stream.Builder (raw, IKVM-erased) with the members
// 003 calls; the pipeline runs lazily over LINQ (see StreamSupport.cs).
using System.Linq;
using java.util.function;

namespace java.util.stream
{
    public interface Stream : java.lang.AutoCloseable
    {
        Stream filter(Predicate predicate);
        Stream map(Function mapper);
        Stream flatMap(Function mapper);
        IntStream mapToInt(ToIntFunction mapper);
        Stream distinct();
        Stream sorted(Comparator comparator);
        void forEach(Consumer action);
        void forEachOrdered(Consumer action);
        object collect(Collector collector);
        Optional reduce(BinaryOperator accumulator);
        object reduce(object identity, BinaryOperator accumulator);
        Optional max(Comparator comparator);
        Optional min(Comparator comparator);
        Optional findFirst();
        bool anyMatch(Predicate predicate);
        bool noneMatch(Predicate predicate);
        object[] toArray();
        object[] toArray(IntFunction generator);

        public static Stream empty() => new PipelineStream(Enumerable.Empty<object>());

        public static Stream of(object t) => new PipelineStream(new[] { t });

        public static Stream of(params object[] values) => new PipelineStream(values);

        /// <summary>
        /// Both arguments must be streams made by this stub, or the cast throws; Java's concat
        /// takes any Stream.
        /// </summary>
        public static Stream concat(Stream a, Stream b) => new PipelineStream(((PipelineStream)a).Items.Concat(((PipelineStream)b).Items));

        public static Builder builder() => new StreamBuilder();

        public interface Builder : Consumer
        {
            Builder add(object t);
            Stream build();
        }

        private sealed class StreamBuilder : Builder
        {
            private System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

            public void accept(object t)
            {
                if (items == null) throw new java.lang.IllegalStateException();
                items.Add(t);
            }

            public Builder add(object t)
            {
                accept(t);
                return this;
            }

            public Stream build()
            {
                if (items == null) throw new java.lang.IllegalStateException();
                Stream s = new PipelineStream(items);
                items = null;
                return s;
            }
        }
    }
}
