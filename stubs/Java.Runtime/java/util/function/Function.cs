// Replacement for java.util.function.Function, UnaryOperator, BiFunction, BinaryOperator and the
// primitive function shapes (raw, IKVM-erased) written from how 001/003 call them.
// compose/andThen are reachable under every helper name the decompiled callers use.
namespace java.util.function
{
    public interface Function
    {
        object apply(object t);

        Function compose(Function before) => __DefaultMethods.compose(this, before);

        Function andThen(Function after) => __DefaultMethods.andThen(this, after);

        public static Function identity() => new Identity();

        public static Function __n67dba47f1395bfb0dcac5b18(Function self, Function before) => __DefaultMethods.compose(self, before);

        public static Function __n371e0bbe69d3da72c8a9571a(Function self, Function after) => __DefaultMethods.andThen(self, after);

        public static Function instancehelper_compose(Function self, Function before) => __DefaultMethods.compose(self, before);

        public static Function instancehelper_andThen(Function self, Function after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            public static Function compose(Function self, Function before)
            {
                Objects.requireNonNull(before);
                return new Composed(before, self);
            }

            public static Function andThen(Function self, Function after)
            {
                Objects.requireNonNull(after);
                return new Composed(self, after);
            }
        }

        public static class __Methods
        {
            public static Function compose(Function self, Function before) => __DefaultMethods.compose(self, before);

            public static Function andThen(Function self, Function after) => __DefaultMethods.andThen(self, after);
        }

        private sealed class Composed : Function
        {
            private readonly Function first, second;
            internal Composed(Function first, Function second) { this.first = first; this.second = second; }
            public object apply(object t) => second.apply(first.apply(t));
        }

        internal sealed class Identity : UnaryOperator
        {
            public object apply(object t) => t;
        }
    }

    public interface UnaryOperator : Function
    {
    }

    public interface BiFunction
    {
        object apply(object t, object u);

        BiFunction andThen(Function after) => __DefaultMethods.andThen(this, after);

        public static BiFunction __n371e0bbe69d3da72c8a9571a(BiFunction self, Function after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            public static BiFunction andThen(BiFunction self, Function after)
            {
                Objects.requireNonNull(after);
                return new Then(self, after);
            }
        }

        private sealed class Then : BiFunction
        {
            private readonly BiFunction first;
            private readonly Function after;
            internal Then(BiFunction first, Function after) { this.first = first; this.after = after; }
            public object apply(object t, object u) => after.apply(first.apply(t, u));
        }
    }

    public interface BinaryOperator : BiFunction
    {
    }

    public interface IntFunction
    {
        object apply(int value);
    }

    public interface ToIntFunction
    {
        int applyAsInt(object value);
    }

    public interface ToLongFunction
    {
        long applyAsLong(object value);
    }

    public interface ToDoubleFunction
    {
        double applyAsDouble(object value);
    }

    public interface IntUnaryOperator
    {
        int applyAsInt(int operand);

        IntUnaryOperator compose(IntUnaryOperator before) => __n67dba47f1395bfb0dcac5b18(this, before);

        IntUnaryOperator andThen(IntUnaryOperator after) => __n371e0bbe69d3da72c8a9571a(this, after);

        public static IntUnaryOperator __n67dba47f1395bfb0dcac5b18(IntUnaryOperator self, IntUnaryOperator before)
        {
            Objects.requireNonNull(before);
            return new Composed(before, self);
        }

        public static IntUnaryOperator __n371e0bbe69d3da72c8a9571a(IntUnaryOperator self, IntUnaryOperator after)
        {
            Objects.requireNonNull(after);
            return new Composed(self, after);
        }

        private sealed class Composed : IntUnaryOperator
        {
            private readonly IntUnaryOperator first, second;
            internal Composed(IntUnaryOperator first, IntUnaryOperator second) { this.first = first; this.second = second; }
            public int applyAsInt(int operand) => second.applyAsInt(first.applyAsInt(operand));
        }
    }
}
