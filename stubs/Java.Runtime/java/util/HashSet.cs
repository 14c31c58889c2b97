// Replacement for java.util.HashSet, LinkedHashSet (over the HashMap replacement, so members
// compare with Java equals/hashCode and keep insertion order) and TreeSet (sorted by natural
// order or a Comparator).
namespace java.util
{
    public class HashSet : AbstractSet
    {
        private static readonly object Present = new object();
        private readonly HashMap map = new HashMap();

        public HashSet() { }

        public override int size() => map.size();

        public override bool contains(object o) => map.containsKey(o);

        public override bool add(object e) => map.put(e, Present) == null;

        public override bool remove(object o) => map.remove(o) != null;

        public override void clear() => map.clear();

        public override Iterator iterator() => map.keySet().iterator();
    }

    public class LinkedHashSet : HashSet
    {
        public LinkedHashSet() { }
    }

    public class TreeSet : AbstractSet, SortedSet
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        private readonly Comparator comparator;

        public TreeSet() { }

        private int Find(object o)
        {
            int lo = 0, hi = items.Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) >> 1;
                int c = CollectionSupport.Compare(comparator, items[mid], o);
                if (c < 0) lo = mid + 1;
                else if (c > 0) hi = mid - 1;
                else return mid;
            }
            return ~lo;
        }

        public override int size() => items.Count;

        public override bool contains(object o) => items.Count > 0 && Find(o) >= 0;

        public override bool add(object e)
        {
            if (e == null && comparator == null) throw new java.lang.NullPointerException();
            // The first element is never compared, unlike Java's TreeSet, which compares it with
            // itself and so rejects a non-comparable first element.
            int i = items.Count == 0 ? ~0 : Find(e);
            if (i >= 0) return false;
            items.Insert(~i, e);
            return true;
        }

        public override bool remove(object o)
        {
            int i = items.Count == 0 ? -1 : Find(o);
            if (i < 0) return false;
            items.RemoveAt(i);
            return true;
        }

        public override void clear() => items.Clear();

        public override Iterator iterator() => new ArrayList.ListIteratorOver(items);

        public virtual object first() => items.Count == 0 ? throw new NoSuchElementException() : items[0];

        public virtual object last() => items.Count == 0 ? throw new NoSuchElementException() : items[items.Count - 1];
    }
}
