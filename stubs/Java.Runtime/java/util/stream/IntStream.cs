// Replacement for java.util.stream.IntStream with the members 003 calls, over LINQ.
using System.Collections.Generic;
using System.Linq;
using java.util.function;

namespace java.util.stream
{
    public interface IntStream : java.lang.AutoCloseable
    {
        Stream mapToObj(IntFunction mapper);
        IntStream map(IntUnaryOperator mapper);
        int sum();

        public static IntStream range(int startInclusive, int endExclusive) =>
            new IntPipeline(endExclusive <= startInclusive ? Enumerable.Empty<int>() : Enumerable.Range(startInclusive, endExclusive - startInclusive));

        public static IntStream rangeClosed(int startInclusive, int endInclusive) =>
            new IntPipeline(endInclusive < startInclusive ? Enumerable.Empty<int>() : Enumerable.Range(startInclusive, endInclusive - startInclusive + 1));
    }

    internal sealed class IntPipeline : IntStream
    {
        private readonly IEnumerable<int> items;

        /// <summary>
        /// Can be consumed more than once; a Java stream throws IllegalStateException on reuse.
        /// </summary>
        internal IntPipeline(IEnumerable<int> items) { this.items = items; }

        public Stream mapToObj(IntFunction mapper) => new PipelineStream(items.Select(i => mapper.apply(i)));

        public IntStream map(IntUnaryOperator mapper) => new IntPipeline(items.Select(mapper.applyAsInt));

        public int sum()
        {
            int total = 0;
            foreach (int i in items) total = unchecked(total + i);
            return total;
        }

        public void close() { }
    }
}
