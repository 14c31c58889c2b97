// Replacement for java.util.Iterator (raw, IKVM-erased) written from how 003 calls and implements it.
namespace java.util
{
    public interface Iterator
    {
        bool hasNext();

        object next();

        void remove() => throw new java.lang.UnsupportedOperationException("remove");

        void forEachRemaining(java.util.function.Consumer action) => __DefaultMethods.forEachRemaining(this, action);

        public static void __n8279145ba2c93ffdad0b098d(Iterator self, java.util.function.Consumer action) => __DefaultMethods.forEachRemaining(self, action);

        public static class __DefaultMethods
        {
            public static void forEachRemaining(Iterator self, java.util.function.Consumer action)
            {
                Objects.requireNonNull(action);
                while (self.hasNext()) action.accept(self.next());
            }
        }
    }
}
