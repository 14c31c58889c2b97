// Replacement for java.util.AbstractMap (+ SimpleEntry), HashMap and LinkedHashMap over a .NET
// dictionary: keys hash and compare with Java hashCode/equals, null keys are allowed, entries
// iterate in insertion order (LinkedHashMap: optionally access order) and LinkedHashMap asks
// removeEldestEntry after each insertion.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace java.util
{
    public abstract class AbstractMap : Map
    {
        public abstract Set entrySet();

        public virtual int size() => entrySet().size();

        public virtual bool isEmpty() => size() == 0;

        public virtual bool containsKey(object key)
        {
            foreach (Map.Entry e in EntryItems())
                if (CollectionSupport.Eq(key, e.getKey())) return true;
            return false;
        }

        public virtual object get(object key)
        {
            foreach (Map.Entry e in EntryItems())
                if (CollectionSupport.Eq(key, e.getKey())) return e.getValue();
            return null;
        }

        public virtual object put(object key, object value) => throw new java.lang.UnsupportedOperationException();

        public virtual object remove(object key)
        {
            for (Iterator it = entrySet().iterator(); it.hasNext();)
            {
                Map.Entry e = (Map.Entry)it.next();
                if (CollectionSupport.Eq(key, e.getKey()))
                {
                    it.remove();
                    return e.getValue();
                }
            }
            return null;
        }

        public virtual void putAll(Map m)
        {
            foreach (Map.Entry e in m.entrySet().toArray()) put(e.getKey(), e.getValue());
        }

        public virtual void clear() => entrySet().clear();

        public virtual Set keySet() => new MapView(this, true);

        public virtual Collection values() => new MapView(this, false);

        public virtual object getOrDefault(object key, object defaultValue)
        {
            object v = get(key);
            return v != null || containsKey(key) ? v : defaultValue;
        }

        public virtual void forEach(java.util.function.BiConsumer action)
        {
            Objects.requireNonNull(action);
            foreach (Map.Entry e in entrySet().toArray()) action.accept(e.getKey(), e.getValue());
        }

        public virtual object computeIfAbsent(object key, java.util.function.Function mappingFunction)
        {
            Objects.requireNonNull(mappingFunction);
            object v = get(key);
            if (v == null)
            {
                v = mappingFunction.apply(key);
                if (v != null) put(key, v);
            }
            return v;
        }

        public virtual object merge(object key, object value, java.util.function.BiFunction remappingFunction)
        {
            Objects.requireNonNull(remappingFunction);
            Objects.requireNonNull(value);
            object old = get(key);
            object next = old == null ? value : remappingFunction.apply(old, value);
            if (next == null) remove(key);
            else put(key, next);
            return next;
        }

        internal IEnumerable<object> EntryItems() => CollectionSupport.Items(entrySet().iterator());

        public virtual string toString()
        {
            StringBuilder sb = new StringBuilder("{");
            bool first = true;
            foreach (Map.Entry e in EntryItems())
            {
                if (!first) sb.Append(", ");
                first = false;
                object k = e.getKey(), v = e.getValue();
                sb.Append(ReferenceEquals(k, this) ? "(this Map)" : CollectionSupport.Str(k)).Append('=')
                  .Append(ReferenceEquals(v, this) ? "(this Map)" : CollectionSupport.Str(v));
            }
            return sb.Append('}').ToString();
        }

        public virtual bool equals(object o)
        {
            if (ReferenceEquals(o, this)) return true;
            if (o is not Map other || other.size() != size()) return false;
            foreach (Map.Entry e in EntryItems())
            {
                object k = e.getKey(), v = e.getValue();
                if (v == null ? other.get(k) != null || !other.containsKey(k) : !CollectionSupport.Eq(v, other.get(k))) return false;
            }
            return true;
        }

        public virtual int hashCode()
        {
            int h = 0;
            foreach (Map.Entry e in EntryItems()) h = unchecked(h + (CollectionSupport.Hash(e.getKey()) ^ CollectionSupport.Hash(e.getValue())));
            return h;
        }

        public override string ToString() => toString();

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        /// <summary>Live key or value view of a map; removing through it removes the mapping.</summary>
        private sealed class MapView : AbstractSet
        {
            private readonly AbstractMap map;
            private readonly bool keys;

            internal MapView(AbstractMap map, bool keys) { this.map = map; this.keys = keys; }

            public override int size() => map.size();

            public override bool contains(object o) => keys ? map.containsKey(o) : base.contains(o);

            public override Iterator iterator() => new ViewIterator(map.entrySet().iterator(), keys);

            public override void clear() => map.clear();

            private sealed class ViewIterator : Iterator
            {
                private readonly Iterator entries;
                private readonly bool keys;

                internal ViewIterator(Iterator entries, bool keys) { this.entries = entries; this.keys = keys; }

                public bool hasNext() => entries.hasNext();

                public object next()
                {
                    Map.Entry e = (Map.Entry)entries.next();
                    return keys ? e.getKey() : e.getValue();
                }

                public void remove() => entries.remove();
            }
        }

        public class SimpleEntry : Map.Entry
        {
            private readonly object key;
            private object value;

            public SimpleEntry(object key, object value)
            {
                this.key = key;
                this.value = value;
            }

            public virtual object getKey() => key;

            public virtual object getValue() => value;

            public virtual object setValue(object value)
            {
                object old = this.value;
                this.value = value;
                return old;
            }

            public virtual bool equals(object o) => EntryEquals(this, o);

            public virtual int hashCode() => EntryHash(this);

            public virtual string toString() => CollectionSupport.Str(key) + "=" + CollectionSupport.Str(value);

            public override bool Equals(object obj) => equals(obj);

            public override int GetHashCode() => hashCode();

            public override string ToString() => toString();
        }

        internal static bool EntryEquals(Map.Entry e, object o) =>
            o is Map.Entry other && CollectionSupport.Eq(e.getKey(), other.getKey()) && CollectionSupport.Eq(e.getValue(), other.getValue());

        internal static int EntryHash(Map.Entry e) => CollectionSupport.Hash(e.getKey()) ^ CollectionSupport.Hash(e.getValue());
    }

    public class HashMap : AbstractMap
    {
        private static readonly object NullKey = new object();

        private readonly Dictionary<object, LinkedListNode<Node>> index = new Dictionary<object, LinkedListNode<Node>>(CollectionSupport.Equality);
        internal readonly LinkedList<Node> order = new LinkedList<Node>();

        public HashMap() { }

        public HashMap(int initialCapacity) : this(initialCapacity, 0.75f) { }

        public HashMap(int initialCapacity, float loadFactor)
        {
            if (initialCapacity < 0) throw new java.lang.IllegalArgumentException("Illegal initial capacity: " + initialCapacity);
            if (loadFactor <= 0 || float.IsNaN(loadFactor)) throw new java.lang.IllegalArgumentException("Illegal load factor: " + loadFactor);
        }

        public HashMap(Map m) => putAll(m);

        protected HashMap(SerializationInfo info, StreamingContext context) { }

        private static object Wrap(object key) => key ?? NullKey;

        internal LinkedListNode<Node> Find(object key) => index.TryGetValue(Wrap(key), out LinkedListNode<Node> n) ? n : null;

        /// <summary>Called after an existing mapping was read or written.</summary>
        internal virtual void AfterAccess(LinkedListNode<Node> node) { }

        /// <summary>Called after a new mapping was added.</summary>
        internal virtual void AfterInsertion() { }

        public override int size() => index.Count;

        public override bool containsKey(object key) => index.ContainsKey(Wrap(key));

        public override object get(object key)
        {
            LinkedListNode<Node> n = Find(key);
            if (n == null) return null;
            AfterAccess(n);
            return n.Value.value;
        }

        public override object getOrDefault(object key, object defaultValue)
        {
            LinkedListNode<Node> n = Find(key);
            if (n == null) return defaultValue;
            AfterAccess(n);
            return n.Value.value;
        }

        public override object put(object key, object value)
        {
            LinkedListNode<Node> n = Find(key);
            if (n != null)
            {
                object old = n.Value.value;
                n.Value.value = value;
                AfterAccess(n);
                return old;
            }
            index[Wrap(key)] = order.AddLast(new Node(key, value));
            AfterInsertion();
            return null;
        }

        public override object remove(object key)
        {
            LinkedListNode<Node> n = Find(key);
            if (n == null) return null;
            Unlink(n);
            return n.Value.value;
        }

        internal void Unlink(LinkedListNode<Node> n)
        {
            index.Remove(Wrap(n.Value.key));
            n.Value.removed = true;
            order.Remove(n);
        }

        public override void clear()
        {
            foreach (Node n in order) n.removed = true;
            index.Clear();
            order.Clear();
        }

        public override object computeIfAbsent(object key, java.util.function.Function mappingFunction)
        {
            Objects.requireNonNull(mappingFunction);
            LinkedListNode<Node> n = Find(key);
            if (n != null && n.Value.value != null)
            {
                AfterAccess(n);
                return n.Value.value;
            }
            object v = mappingFunction.apply(key);
            if (v != null) put(key, v);
            return v;
        }

        public override Set entrySet() => new EntrySet(this);

        private sealed class EntrySet : AbstractSet
        {
            private readonly HashMap map;

            internal EntrySet(HashMap map) { this.map = map; }

            public override int size() => map.size();

            public override Iterator iterator() => new EntryIterator(map);

            public override void clear() => map.clear();

            public override bool contains(object o)
            {
                if (o is not Map.Entry e) return false;
                LinkedListNode<Node> n = map.Find(e.getKey());
                return n != null && CollectionSupport.Eq(n.Value.value, e.getValue());
            }
        }

        /// <summary>Walks the entries in order; stops early if the entry it would visit next was removed by another caller.</summary>
        private sealed class EntryIterator : Iterator
        {
            private readonly HashMap map;
            private LinkedListNode<Node> nextNode;
            private LinkedListNode<Node> lastNode;

            internal EntryIterator(HashMap map)
            {
                this.map = map;
                nextNode = map.order.First;
            }

            public bool hasNext()
            {
                // No ConcurrentModificationException is ever thrown, unlike Java's fail-fast
                // HashMap iterators: changes made around the iterator are tolerated, and iteration
                // just ends once the next entry has been removed.
                if (nextNode != null && nextNode.Value.removed) nextNode = null;
                return nextNode != null;
            }

            public object next()
            {
                if (!hasNext()) throw new NoSuchElementException();
                lastNode = nextNode;
                nextNode = nextNode.Next;
                return lastNode.Value;
            }

            public void remove()
            {
                if (lastNode == null) throw new java.lang.IllegalStateException();
                if (!lastNode.Value.removed) map.Unlink(lastNode);
                lastNode = null;
            }
        }

        internal sealed class Node : Map.Entry
        {
            internal readonly object key;
            internal object value;
            internal bool removed;

            internal Node(object key, object value)
            {
                this.key = key;
                this.value = value;
            }

            public object getKey() => key;

            public object getValue() => value;

            public object setValue(object value)
            {
                object old = this.value;
                this.value = value;
                return old;
            }

            public override bool Equals(object obj) => EntryEquals(this, obj);

            public override int GetHashCode() => EntryHash(this);

            public override string ToString() => CollectionSupport.Str(key) + "=" + CollectionSupport.Str(value);
        }
    }

    public class LinkedHashMap : HashMap
    {
        private readonly bool accessOrder;

        public LinkedHashMap() { }

        public LinkedHashMap(int initialCapacity) : base(initialCapacity) { }

        public LinkedHashMap(int initialCapacity, float loadFactor, bool accessOrder) : base(initialCapacity, loadFactor)
        {
            this.accessOrder = accessOrder;
        }

        /// <summary>
        /// Each copied entry goes through put, so removeEldestEntry is asked during construction,
        /// unlike Java's LinkedHashMap, which does not evict while copying the source map.
        /// </summary>
        public LinkedHashMap(Map m) : base(m) { }

        protected LinkedHashMap(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>Asked after each insertion; returning true removes the eldest entry.</summary>
        protected internal virtual bool removeEldestEntry(Map.Entry eldest) => false;

        internal override void AfterAccess(LinkedListNode<Node> node)
        {
            if (accessOrder && node.Next != null)
            {
                order.Remove(node);
                order.AddLast(node);
            }
        }

        internal override void AfterInsertion()
        {
            LinkedListNode<Node> first = order.First;
            if (first != null && removeEldestEntry(first.Value)) Unlink(first);
        }
    }
}
