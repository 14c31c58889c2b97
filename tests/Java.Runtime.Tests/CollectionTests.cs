using java.util;
using java.util.function;
using java.util.stream;
using Xunit;

namespace Java.Runtime.Tests
{
    public class CollectionTests
    {
        private sealed class Key : java.lang.Object
        {
            private readonly string id;
            public Key(string id) { this.id = id; }
            public override bool equals(object obj) => obj is Key k && k.id == id;
            public override int hashCode() => id.Length;
            public override string toString() => id;
        }

        // Mirrors 003's LRUCache.BoundedMap: access-ordered, evicts beyond maxSize.
        private sealed class BoundedMap : LinkedHashMap
        {
            private readonly int maxSize;
            public BoundedMap(int maxSize) : base(4, 0.75f, true) { this.maxSize = maxSize; }
            protected override bool removeEldestEntry(Map.Entry eldest) => size() > maxSize;
        }

        private sealed class Fn : Function, Predicate, Supplier, BinaryOperator
        {
            private readonly System.Func<object, object> f;
            private readonly System.Func<object, object, object> b;
            public Fn(System.Func<object, object> f) { this.f = f; }
            public Fn(System.Func<object, object, object> b) { this.b = b; }
            public object apply(object t) => f(t);
            public bool test(object t) => (bool)f(t);
            public object get() => f(null);
            public object apply(object t, object u) => b(t, u);
        }

        [Fact]
        public void HashMapKeysCompareByEqualsAndHashCodeAndKeepInsertionOrder()
        {
            Map map = new HashMap();
            map.put(new Key("b"), "1");
            map.put(new Key("a"), "2");
            Assert.Equal("2", map.put(new Key("a"), "3"));
            map.put(null, "n");

            Assert.Equal(3, map.size());
            Assert.Equal("3", map.get(new Key("a")));
            Assert.True(map.containsKey(null));
            Assert.Equal("{b=1, a=3, null=n}", map.ToString());

            Set set = new HashSet();
            Assert.True(set.add(new Key("x")));
            Assert.False(set.add(new Key("x")));
        }

        [Fact]
        public void LinkedHashMapInAccessOrderEvictsEldestThroughRemoveEldestEntry()
        {
            BoundedMap map = new BoundedMap(2);
            map.put("a", "1");
            map.put("b", "2");
            map.get("a");
            map.put("c", "3");

            Assert.False(map.containsKey("b"));
            Assert.Equal("{a=1, c=3}", map.ToString());
        }

        [Fact]
        public void OptionalChainsMapFilterAndFallbacks()
        {
            Assert.Equal("none", Optional.ofNullable(null).map(new Fn(s => ((string)s).ToUpperInvariant())).orElse("none"));
            Assert.Equal("AB", Optional.of("ab").filter(new Fn(s => ((string)s).Length > 1)).map(new Fn(s => ((string)s).ToUpperInvariant())).get());
            Assert.False(Optional.of("a").filter(new Fn(s => ((string)s).Length > 1)).isPresent());
            Assert.Equal("x", Optional.empty().or(new Fn(_ => Optional.of("x"))).orElseGet(new Fn(_ => "y")));
            Assert.Throws<NoSuchElementException>(() => Optional.of("a").flatMap(new Fn(_ => Optional.empty())).get());
        }

        [Fact]
        public void StreamsCollectToListJoiningAndToMap()
        {
            List words = Arrays.asList("pear", "fig", "plum", "fig");

            List longWords = (List)words.stream().filter(new Fn(w => ((string)w).Length > 3)).map(new Fn(w => ((string)w).ToUpperInvariant())).collect(Collectors.toList());
            Assert.Equal("[PEAR, PLUM]", longWords.ToString());

            Assert.Equal("<pear|fig|plum|fig>", words.stream().collect(Collectors.joining("|", "<", ">")));

            Map byLetter = (Map)words.stream().collect(Collectors.toMap(
                new Fn(w => ((string)w).Substring(0, 1)), new Fn(w => w),
                new Fn((a, b) => a + "+" + b), new Fn(_ => new LinkedHashMap())));
            Assert.Equal("{p=pear+plum, f=fig+fig}", byLetter.ToString());
        }
    }
}
