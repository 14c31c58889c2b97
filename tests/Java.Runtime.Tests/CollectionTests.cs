using java.util;
using Xunit;

namespace Java.Runtime.Tests
{
    public class CollectionTests
    {
        // Mirrors 003's LRUCache.BoundedMap: access-ordered, evicts beyond maxSize.
        private sealed class BoundedMap : LinkedHashMap
        {
            private readonly int maxSize;
            /// <summary>
            /// The third argument true selects access order, so get() moves an entry to the newest
            /// end.
            /// </summary>
            public BoundedMap(int maxSize) : base(4, 0.75f, true) { this.maxSize = maxSize; }
            /// <summary>
            /// Called after each put; returning true removes the eldest entry, keeping at most
            /// maxSize.
            /// </summary>
            protected override bool removeEldestEntry(Map.Entry eldest) => size() > maxSize;
        }

        [Fact]
        public void LinkedHashMapInAccessOrderEvictsEldestThroughRemoveEldestEntry()
        {
            BoundedMap map = new BoundedMap(2);
            map.put("a", "1");
            map.put("b", "2");
            // "a" is now the newest, so "b" is the eldest when "c" arrives.
            map.get("a");
            map.put("c", "3");

            Assert.False(map.containsKey("b"));
            Assert.Equal("{a=1, c=3}", map.ToString());
        }
    }
}
