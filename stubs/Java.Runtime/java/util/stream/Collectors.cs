// Replacement for java.util.stream.Collector and Collectors (raw, IKVM-erased) with the members
// 003 calls: joining, toList, toMap, toCollection, summingDouble and user collectors via Collector.of.
using System.Text;
using java.util.function;

namespace java.util.stream
{
    public interface Collector
    {
        Supplier supplier();
        BiConsumer accumulator();
        BinaryOperator combiner();
        Function finisher();
        Set characteristics();

        public static Collector of(Supplier supplier, BiConsumer accumulator, BinaryOperator combiner, Function finisher, params Characteristics[] characteristics) =>
            new Impl(supplier, accumulator, combiner, finisher, characteristics);

        public static Collector of(Supplier supplier, BiConsumer accumulator, BinaryOperator combiner, params Characteristics[] characteristics)
        {
            Characteristics[] withIdentity = new Characteristics[characteristics.Length + 1];
            characteristics.CopyTo(withIdentity, 0);
            withIdentity[characteristics.Length] = Characteristics.IDENTITY_FINISH;
            return new Impl(supplier, accumulator, combiner, null, withIdentity);
        }

        public enum Characteristics
        {
            CONCURRENT,
            UNORDERED,
            IDENTITY_FINISH
        }

        internal sealed class Impl : Collector
        {
            private readonly Supplier supplierFn;
            private readonly BiConsumer accumulatorFn;
            private readonly BinaryOperator combinerFn;
            private readonly Function finisherFn;
            private readonly Set flags = new HashSet();

            internal Impl(Supplier supplier, BiConsumer accumulator, BinaryOperator combiner, Function finisher, Characteristics[] characteristics)
            {
                supplierFn = (Supplier)Objects.requireNonNull(supplier);
                accumulatorFn = (BiConsumer)Objects.requireNonNull(accumulator);
                combinerFn = (BinaryOperator)Objects.requireNonNull(combiner);
                // A null finisher is accepted and later read as identity; Java's five-argument
                // Collector.of throws NullPointerException.
                finisherFn = finisher;
                foreach (Characteristics c in characteristics) flags.add(c);
            }

            public Supplier supplier() => supplierFn;
            public BiConsumer accumulator() => accumulatorFn;
            public BinaryOperator combiner() => combinerFn;
            public Function finisher() => finisherFn ?? Function.identity();
            public Set characteristics() => flags;
        }
    }

    public static class Collectors
    {
        public static Collector joining() => joining("", "", "");

        public static Collector joining(string delimiter) => joining(delimiter, "", "");

        public static Collector joining(string delimiter, string prefix, string suffix) =>
            Collector.of(
                Lambda.S(() => new StringJoiner(delimiter, prefix, suffix)),
                Lambda.C((j, e) => ((StringJoiner)j).add(CollectionSupport.Str(e))),
                Lambda.B((a, b) => ((StringJoiner)a).merge((StringJoiner)b)),
                Lambda.F(j => ((StringJoiner)j).toString()));

        public static Collector toList() =>
            Collector.of(Lambda.S(() => new ArrayList()), Lambda.C((l, e) => ((List)l).add(e)),
                Lambda.B((a, b) => { ((List)a).addAll((List)b); return a; }));

        public static Collector toCollection(Supplier collectionFactory) =>
            Collector.of(collectionFactory, Lambda.C((c, e) => ((Collection)c).add(e)),
                Lambda.B((a, b) => { ((Collection)a).addAll((Collection)b); return a; }));

        public static Collector toMap(Function keyMapper, Function valueMapper) =>
            toMap(keyMapper, valueMapper, Lambda.B((a, b) => throw new java.lang.IllegalStateException("Duplicate key (attempted merging values " + a + " and " + b + ")")),
                Lambda.S(() => new HashMap()));

        public static Collector toMap(Function keyMapper, Function valueMapper, BinaryOperator mergeFunction, Supplier mapFactory) =>
            Collector.of(mapFactory,
                Lambda.C((m, e) => ((Map)m).merge(keyMapper.apply(e), Objects.requireNonNull(valueMapper.apply(e)), mergeFunction)),
                Lambda.B((a, b) =>
                {
                    ((Map)b).forEach(Lambda.C((k, v) => ((Map)a).merge(k, v, mergeFunction)));
                    return a;
                }));

        /// <summary>
        /// This is plain addition; Java's summingDouble uses compensated summation, so long sums
        /// can differ in the last digits.
        /// </summary>
        public static Collector summingDouble(ToDoubleFunction mapper) =>
            Collector.of(Lambda.S(() => new double[1]),
                Lambda.C((acc, e) => ((double[])acc)[0] += mapper.applyAsDouble(e)),
                Lambda.B((a, b) => { ((double[])a)[0] += ((double[])b)[0]; return a; }),
                Lambda.F(acc => java.lang.Double.valueOf(((double[])acc)[0])));

        /// <summary>Adapts a .NET delegate to the functional interfaces the collectors hand out.</summary>
        private sealed class Lambda : Supplier, BiConsumer, BinaryOperator, Function
        {
            private readonly System.Func<object> supply;
            private readonly System.Action<object, object> consume;
            private readonly System.Func<object, object, object> combine;
            private readonly System.Func<object, object> map;

            private Lambda(System.Func<object> s, System.Action<object, object> c, System.Func<object, object, object> b, System.Func<object, object> f)
            {
                supply = s;
                consume = c;
                combine = b;
                map = f;
            }

            internal static Lambda S(System.Func<object> f) => new Lambda(f, null, null, null);
            internal static Lambda C(System.Action<object, object> f) => new Lambda(null, f, null, null);
            internal static Lambda B(System.Func<object, object, object> f) => new Lambda(null, null, f, null);
            internal static Lambda F(System.Func<object, object> f) => new Lambda(null, null, null, f);

            public object get() => supply();
            public void accept(object t, object u) => consume(t, u);
            public object apply(object t, object u) => combine(t, u);
            public object apply(object t) => map(t);
        }
    }
}
