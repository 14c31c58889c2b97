// Replacement for java.util.Comparator (raw, IKVM-erased) with its default methods reachable
// through __DefaultMethods, as the decompiled implementers call them.
using Function = java.util.function.Function;
using ToIntFunction = java.util.function.ToIntFunction;
using ToLongFunction = java.util.function.ToLongFunction;
using ToDoubleFunction = java.util.function.ToDoubleFunction;

namespace java.util
{
    public interface Comparator
    {
        int compare(object o1, object o2);

        bool equals(object obj) => ReferenceEquals(this, obj);

        Comparator reversed() => __DefaultMethods.reversed(this);

        Comparator thenComparing(Comparator other) => __DefaultMethods.thenComparing(this, other);

        Comparator thenComparing(Function keyExtractor, Comparator keyComparator) => __DefaultMethods.thenComparing(this, keyExtractor, keyComparator);

        Comparator thenComparing(Function keyExtractor) => __DefaultMethods.thenComparing(this, keyExtractor);

        Comparator thenComparingInt(ToIntFunction keyExtractor) => __DefaultMethods.thenComparingInt(this, keyExtractor);

        Comparator thenComparingLong(ToLongFunction keyExtractor) => __DefaultMethods.thenComparingLong(this, keyExtractor);

        Comparator thenComparingDouble(ToDoubleFunction keyExtractor) => __DefaultMethods.thenComparingDouble(this, keyExtractor);

        public static Comparator comparing(Function keyExtractor)
        {
            Objects.requireNonNull(keyExtractor);
            return new Lambda((a, b) => CollectionSupport.NaturalCompare(keyExtractor.apply(a), keyExtractor.apply(b)));
        }

        public static Comparator comparing(Function keyExtractor, Comparator keyComparator)
        {
            Objects.requireNonNull(keyExtractor);
            Objects.requireNonNull(keyComparator);
            return new Lambda((a, b) => keyComparator.compare(keyExtractor.apply(a), keyExtractor.apply(b)));
        }

        public static Comparator comparingInt(ToIntFunction keyExtractor)
        {
            Objects.requireNonNull(keyExtractor);
            return new Lambda((a, b) => keyExtractor.applyAsInt(a).CompareTo(keyExtractor.applyAsInt(b)));
        }

        public static Comparator comparingLong(ToLongFunction keyExtractor)
        {
            Objects.requireNonNull(keyExtractor);
            return new Lambda((a, b) => keyExtractor.applyAsLong(a).CompareTo(keyExtractor.applyAsLong(b)));
        }

        public static Comparator comparingDouble(ToDoubleFunction keyExtractor)
        {
            Objects.requireNonNull(keyExtractor);
            // double.CompareTo puts NaN below every value and treats -0.0 as equal to 0.0, unlike
            // Java's Double.compare, which puts NaN above every value and -0.0 below 0.0.
            return new Lambda((a, b) => keyExtractor.applyAsDouble(a).CompareTo(keyExtractor.applyAsDouble(b)));
        }

        public static class __DefaultMethods
        {
            public static Comparator reversed(Comparator self) => new Lambda((a, b) => self.compare(b, a));

            public static Comparator thenComparing(Comparator self, Comparator other)
            {
                Objects.requireNonNull(other);
                return new Lambda((a, b) =>
                {
                    int r = self.compare(a, b);
                    return r != 0 ? r : other.compare(a, b);
                });
            }

            public static Comparator thenComparing(Comparator self, Function keyExtractor, Comparator keyComparator) =>
                thenComparing(self, comparing(keyExtractor, keyComparator));

            public static Comparator thenComparing(Comparator self, Function keyExtractor) => thenComparing(self, comparing(keyExtractor));

            public static Comparator thenComparingInt(Comparator self, ToIntFunction keyExtractor) => thenComparing(self, comparingInt(keyExtractor));

            public static Comparator thenComparingLong(Comparator self, ToLongFunction keyExtractor) => thenComparing(self, comparingLong(keyExtractor));

            public static Comparator thenComparingDouble(Comparator self, ToDoubleFunction keyExtractor) => thenComparing(self, comparingDouble(keyExtractor));
        }

        internal sealed class Lambda : Comparator
        {
            private readonly System.Func<object, object, int> fn;

            internal Lambda(System.Func<object, object, int> fn) { this.fn = fn; }

            public int compare(object o1, object o2) => fn(o1, o2);
        }
    }
}
