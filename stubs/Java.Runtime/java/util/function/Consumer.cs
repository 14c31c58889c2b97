// Replacement for java.util.function.Consumer, BiConsumer and Supplier (raw, IKVM-erased shape) written
// from how 001/003 call them. andThen is reachable under every helper name the decompiled callers use.
namespace java.util.function
{
    public interface Consumer
    {
        void accept(object t);

        Consumer andThen(Consumer after) => __DefaultMethods.andThen(this, after);

        public static Consumer __n371e0bbe69d3da72c8a9571a(Consumer self, Consumer after) => __DefaultMethods.andThen(self, after);

        public static Consumer _003Candericomrikbnh851845f233_004E9(Consumer self, Consumer after) => __DefaultMethods.andThen(self, after);

        public static Consumer instancehelper_andThen(Consumer self, Consumer after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            public static Consumer andThen(Consumer self, Consumer after)
            {
                Objects.requireNonNull(after);
                return new Chained(self, after);
            }
        }

        public static class __Methods
        {
            public static Consumer andThen(Consumer self, Consumer after) => __DefaultMethods.andThen(self, after);
        }

        private sealed class Chained : Consumer
        {
            private readonly Consumer first, second;
            internal Chained(Consumer first, Consumer second) { this.first = first; this.second = second; }
            public void accept(object t) { first.accept(t); second.accept(t); }
        }
    }

    public interface BiConsumer
    {
        void accept(object t, object u);

        BiConsumer andThen(BiConsumer after) => __n371e0bbe69d3da72c8a9571a(this, after);

        public static BiConsumer __n371e0bbe69d3da72c8a9571a(BiConsumer self, BiConsumer after)
        {
            Objects.requireNonNull(after);
            return new Chained(self, after);
        }

        private sealed class Chained : BiConsumer
        {
            private readonly BiConsumer first, second;
            internal Chained(BiConsumer first, BiConsumer second) { this.first = first; this.second = second; }
            public void accept(object t, object u) { first.accept(t, u); second.accept(t, u); }
        }
    }

    public interface Supplier
    {
        object get();
    }
}
