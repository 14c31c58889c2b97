// Replacement for java.util.concurrent.ConcurrentHashMap: a map whose every operation holds one
// lock, and whose views iterate over a snapshot (so iterating while others write is safe).
// Collections.synchronizedMap hands out the same wrapper around the caller's map.
namespace java.util.concurrent
{
    public class ConcurrentHashMap : AbstractMap
    {
        private readonly Map map;
        private readonly object sync = new object();

        public ConcurrentHashMap() : this(new HashMap(), true) { }

        internal ConcurrentHashMap(Map wrapped, bool wrap) { map = wrapped; }

        public override int size() { lock (sync) return map.size(); }

        public override bool isEmpty() { lock (sync) return map.isEmpty(); }

        public override bool containsKey(object key) { lock (sync) return map.containsKey(key); }

        public override object get(object key) { lock (sync) return map.get(key); }

        public override object getOrDefault(object key, object defaultValue) { lock (sync) return map.getOrDefault(key, defaultValue); }

        /// <summary>
        /// Null keys and values reach the wrapped map; Java's ConcurrentHashMap throws
        /// NullPointerException.
        /// </summary>
        public override object put(object key, object value) { lock (sync) return map.put(key, value); }

        public override object remove(object key) { lock (sync) return map.remove(key); }

        public override void putAll(Map m) { lock (sync) map.putAll(m); }

        public override void clear() { lock (sync) map.clear(); }

        public override object computeIfAbsent(object key, java.util.function.Function mappingFunction) { lock (sync) return map.computeIfAbsent(key, mappingFunction); }

        public override object merge(object key, object value, java.util.function.BiFunction remappingFunction) { lock (sync) return map.merge(key, value, remappingFunction); }

        public override Set entrySet() => new SnapshotEntries(this);

        public override string toString() { lock (sync) return map.ToString(); }

        private sealed class SnapshotEntries : AbstractSet
        {
            private readonly ConcurrentHashMap owner;

            internal SnapshotEntries(ConcurrentHashMap owner) { this.owner = owner; }

            public override int size() => owner.size();

            public override Iterator iterator()
            {
                object[] entries;
                lock (owner.sync) entries = owner.map.entrySet().toArray();
                return new SnapshotIterator(owner, entries);
            }
        }

        private sealed class SnapshotIterator : Iterator
        {
            private readonly ConcurrentHashMap owner;
            private readonly object[] entries;
            private int cursor;

            internal SnapshotIterator(ConcurrentHashMap owner, object[] entries)
            {
                this.owner = owner;
                this.entries = entries;
            }

            public bool hasNext() => cursor < entries.Length;

            public object next() => cursor < entries.Length ? entries[cursor++] : throw new NoSuchElementException();

            /// <summary>
            /// Repeating remove for one entry does not throw, unlike Java's IllegalStateException.
            /// </summary>
            public void remove()
            {
                if (cursor == 0) throw new java.lang.IllegalStateException();
                owner.remove(((Map.Entry)entries[cursor - 1]).getKey());
            }
        }
    }
}
