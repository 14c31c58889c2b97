// Replacement for java.util.function.Predicate, IntPredicate and BiPredicate (raw, IKVM-erased)
// written from how 003 calls them. and/or/negate are reachable under __DefaultMethods and the
// hashed helper names (__n25bf... = and, __n5ac9... = or, __nb80c... = negate).
namespace java.util.function
{
    public interface Predicate
    {
        bool test(object t);

        Predicate and(Predicate other) => __DefaultMethods.and(this, other);

        Predicate or(Predicate other) => __DefaultMethods.or(this, other);

        Predicate negate() => __DefaultMethods.negate(this);

        public static Predicate __n25bf7eae7cd432260432898c(Predicate self, Predicate other) => __DefaultMethods.and(self, other);

        public static Predicate __n5ac97d0c1e6e613eb5ff74ff(Predicate self, Predicate other) => __DefaultMethods.or(self, other);

        public static Predicate __nb80c15481f5b7b3aabb3d495(Predicate self) => __DefaultMethods.negate(self);

        public static class __DefaultMethods
        {
            public static Predicate and(Predicate self, Predicate other)
            {
                Objects.requireNonNull(other);
                return new Combined(self, other, true);
            }

            public static Predicate or(Predicate self, Predicate other)
            {
                Objects.requireNonNull(other);
                return new Combined(self, other, false);
            }

            public static Predicate negate(Predicate self) => new Negated(self);
        }

        private sealed class Combined : Predicate
        {
            private readonly Predicate left, right;
            private readonly bool both;
            internal Combined(Predicate left, Predicate right, bool both) { this.left = left; this.right = right; this.both = both; }
            public bool test(object t) => both ? left.test(t) && right.test(t) : left.test(t) || right.test(t);
        }

        private sealed class Negated : Predicate
        {
            private readonly Predicate inner;
            internal Negated(Predicate inner) { this.inner = inner; }
            public bool test(object t) => !inner.test(t);
        }
    }

    public interface IntPredicate
    {
        bool test(int value);

        IntPredicate and(IntPredicate other) => __n25bf7eae7cd432260432898c(this, other);

        IntPredicate or(IntPredicate other) => __n5ac97d0c1e6e613eb5ff74ff(this, other);

        IntPredicate negate() => __nb80c15481f5b7b3aabb3d495(this);

        public static IntPredicate __n25bf7eae7cd432260432898c(IntPredicate self, IntPredicate other)
        {
            Objects.requireNonNull(other);
            return new Combined(self, other, true);
        }

        public static IntPredicate __n5ac97d0c1e6e613eb5ff74ff(IntPredicate self, IntPredicate other)
        {
            Objects.requireNonNull(other);
            return new Combined(self, other, false);
        }

        public static IntPredicate __nb80c15481f5b7b3aabb3d495(IntPredicate self) => new Negated(self);

        private sealed class Combined : IntPredicate
        {
            private readonly IntPredicate left, right;
            private readonly bool both;
            internal Combined(IntPredicate left, IntPredicate right, bool both) { this.left = left; this.right = right; this.both = both; }
            public bool test(int t) => both ? left.test(t) && right.test(t) : left.test(t) || right.test(t);
        }

        private sealed class Negated : IntPredicate
        {
            private readonly IntPredicate inner;
            internal Negated(IntPredicate inner) { this.inner = inner; }
            public bool test(int t) => !inner.test(t);
        }
    }

    public interface BiPredicate
    {
        bool test(object t, object u);

        BiPredicate and(BiPredicate other) => __n25bf7eae7cd432260432898c(this, other);

        BiPredicate or(BiPredicate other) => __n5ac97d0c1e6e613eb5ff74ff(this, other);

        BiPredicate negate() => __nb80c15481f5b7b3aabb3d495(this);

        public static BiPredicate __n25bf7eae7cd432260432898c(BiPredicate self, BiPredicate other)
        {
            Objects.requireNonNull(other);
            return new Combined(self, other, true);
        }

        public static BiPredicate __n5ac97d0c1e6e613eb5ff74ff(BiPredicate self, BiPredicate other)
        {
            Objects.requireNonNull(other);
            return new Combined(self, other, false);
        }

        public static BiPredicate __nb80c15481f5b7b3aabb3d495(BiPredicate self) => new Negated(self);

        private sealed class Combined : BiPredicate
        {
            private readonly BiPredicate left, right;
            private readonly bool both;
            internal Combined(BiPredicate left, BiPredicate right, bool both) { this.left = left; this.right = right; this.both = both; }
            public bool test(object t, object u) => both ? left.test(t, u) && right.test(t, u) : left.test(t, u) || right.test(t, u);
        }

        private sealed class Negated : BiPredicate
        {
            private readonly BiPredicate inner;
            internal Negated(BiPredicate inner) { this.inner = inner; }
            public bool test(object t, object u) => !inner.test(t, u);
        }
    }
}
