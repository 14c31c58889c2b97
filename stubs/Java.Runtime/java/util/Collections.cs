// Replacement for java.util.Collections with the members 003 calls: empty, singleton,
// unmodifiable and synchronized views, and a stable sort.
namespace java.util
{
    public static class Collections
    {
        public static void sort(List list) => list.sort(null);

        public static void sort(List list, Comparator c) => list.sort(c);

        public static List emptyList() => EmptyList.Instance;

        public static Map emptyMap() => new ReadOnlyMap(new HashMap());

        public static Iterator emptyIterator() => EmptyList.Instance.iterator();

        public static List singletonList(object o) => new ReadOnlyList(Arrays.asList(o));

        public static Map singletonMap(object key, object value)
        {
            HashMap m = new HashMap();
            m.put(key, value);
            return new ReadOnlyMap(m);
        }

        public static List unmodifiableList(List list) => new ReadOnlyList(Objects.requireNonNull(list) as List);

        public static Map unmodifiableMap(Map m) => new ReadOnlyMap(Objects.requireNonNull(m) as Map);

        public static Map synchronizedMap(Map m) => new java.util.concurrent.ConcurrentHashMap((Map)Objects.requireNonNull(m), true);

        private sealed class EmptyList : AbstractList
        {
            internal static readonly EmptyList Instance = new EmptyList();

            public override int size() => 0;

            public override object get(int index) => throw new java.lang.IndexOutOfBoundsException("Index: " + index);
        }

        /// <summary>Read-only view of a list; writes throw UnsupportedOperationException.</summary>
        private sealed class ReadOnlyList : AbstractList
        {
            private readonly List list;

            internal ReadOnlyList(List list) { this.list = list; }

            public override int size() => list.size();

            public override object get(int index) => list.get(index);

            public override Iterator iterator() => new ReadOnlyIterator(list.iterator());

            public override bool equals(object o) => ReferenceEquals(o, this) || list.Equals(o);

            public override int hashCode() => list.GetHashCode();
        }

        /// <summary>Read-only view of a map; writes throw UnsupportedOperationException.</summary>
        private sealed class ReadOnlyMap : AbstractMap
        {
            private readonly Map map;

            internal ReadOnlyMap(Map map) { this.map = map; }

            public override int size() => map.size();

            public override bool containsKey(object key) => map.containsKey(key);

            public override object get(object key) => map.get(key);

            public override object getOrDefault(object key, object defaultValue) => map.getOrDefault(key, defaultValue);

            public override object remove(object key) => throw new java.lang.UnsupportedOperationException();

            public override void clear() => throw new java.lang.UnsupportedOperationException();

            public override object computeIfAbsent(object key, java.util.function.Function f) => throw new java.lang.UnsupportedOperationException();

            public override object merge(object key, object value, java.util.function.BiFunction f) => throw new java.lang.UnsupportedOperationException();

            public override Set entrySet() => new ReadOnlySet(map.entrySet());
        }

        private sealed class ReadOnlySet : AbstractSet
        {
            private readonly Set set;

            internal ReadOnlySet(Set set) { this.set = set; }

            public override int size() => set.size();

            public override bool contains(object o) => set.contains(o);

            public override Iterator iterator() => new ReadOnlyIterator(set.iterator());
        }

        private sealed class ReadOnlyIterator : Iterator
        {
            private readonly Iterator it;

            internal ReadOnlyIterator(Iterator it) { this.it = it; }

            public bool hasNext() => it.hasNext();

            public object next() => it.next();

            public void remove() => throw new java.lang.UnsupportedOperationException();
        }
    }
}
