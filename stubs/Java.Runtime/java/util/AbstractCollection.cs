// Part of the java.util replacement over .NET: the shared base of the collection classes
// (Java toString/equals/hashCode, streams, foreach) built on iterator() and size().
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace java.util
{
    public abstract class AbstractCollection : Collection
    {
        public abstract Iterator iterator();

        public abstract int size();

        public virtual bool isEmpty() => size() == 0;

        public virtual bool contains(object o)
        {
            for (Iterator it = iterator(); it.hasNext();)
                if (CollectionSupport.Eq(o, it.next())) return true;
            return false;
        }

        internal IEnumerable<object> Items() => CollectionSupport.Items(iterator());

        internal System.Collections.Generic.List<object> Snapshot() => new System.Collections.Generic.List<object>(Items());

        public virtual object[] toArray() => Snapshot().ToArray();

        public virtual object[] toArray(object[] a) => CollectionSupport.ToTypedArray(Snapshot(), a);

        public virtual bool add(object e) => throw new java.lang.UnsupportedOperationException();

        public virtual bool remove(object o)
        {
            for (Iterator it = iterator(); it.hasNext();)
            {
                if (CollectionSupport.Eq(o, it.next()))
                {
                    it.remove();
                    return true;
                }
            }
            return false;
        }

        public virtual bool addAll(Collection c)
        {
            bool changed = false;
            foreach (object o in c.toArray()) changed |= add(o);
            return changed;
        }

        public virtual void clear()
        {
            for (Iterator it = iterator(); it.hasNext();)
            {
                it.next();
                it.remove();
            }
        }

        public virtual void forEach(java.util.function.Consumer action)
        {
            Objects.requireNonNull(action);
            for (Iterator it = iterator(); it.hasNext();) action.accept(it.next());
        }

        public virtual Spliterator spliterator() => Spliterators.spliteratorUnknownSize(iterator(), 0);

        public virtual java.util.stream.Stream stream() => java.util.stream.StreamSupport.stream(spliterator(), false);

        /// <summary>
        /// Always sequential here, unlike Java, whose parallelStream may run in parallel.
        /// </summary>
        public virtual java.util.stream.Stream parallelStream() => stream();

        public virtual string toString()
        {
            StringBuilder sb = new StringBuilder("[");
            bool first = true;
            foreach (object o in Items())
            {
                if (!first) sb.Append(", ");
                first = false;
                sb.Append(ReferenceEquals(o, this) ? "(this Collection)" : CollectionSupport.Str(o));
            }
            return sb.Append(']').ToString();
        }

        public virtual bool equals(object o) => ReferenceEquals(this, o);

        public virtual int hashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public override string ToString() => toString();

        public override bool Equals(object obj) => equals(obj);

        public override int GetHashCode() => hashCode();

        IEnumerator IEnumerable.GetEnumerator() => new IteratorEnumerator(iterator());
    }

    public abstract class AbstractList : AbstractCollection, List
    {
        public abstract object get(int index);

        public virtual object set(int index, object element) => throw new java.lang.UnsupportedOperationException();

        public virtual void add(int index, object element) => throw new java.lang.UnsupportedOperationException();

        public virtual object remove(int index) => throw new java.lang.UnsupportedOperationException();

        public override bool add(object e)
        {
            add(size(), e);
            return true;
        }

        public virtual int indexOf(object o)
        {
            int n = size();
            for (int i = 0; i < n; i++)
                if (CollectionSupport.Eq(o, get(i))) return i;
            return -1;
        }

        public override bool contains(object o) => indexOf(o) >= 0;

        public override Iterator iterator() => new Itr(this);

        public virtual void sort(Comparator c)
        {
            object[] items = toArray();
            Arrays.sort(items, c);
            for (int i = 0; i < items.Length; i++) set(i, items[i]);
        }

        public override void clear()
        {
            for (int i = size() - 1; i >= 0; i--) remove(i);
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this)) return true;
            if (o is not List other || other.size() != size()) return false;
            Iterator a = iterator(), b = other.iterator();
            while (a.hasNext())
                if (!CollectionSupport.Eq(a.next(), b.next())) return false;
            return true;
        }

        public override int hashCode()
        {
            int h = 1;
            foreach (object o in Items()) h = unchecked(31 * h + CollectionSupport.Hash(o));
            return h;
        }

        /// <summary>
        /// No modification count is kept, so changing the list while iterating never throws
        /// ConcurrentModificationException, unlike Java's AbstractList iterator.
        /// </summary>
        private sealed class Itr : Iterator
        {
            private readonly AbstractList list;
            private int cursor;
            private int last = -1;

            internal Itr(AbstractList list) { this.list = list; }

            public bool hasNext() => cursor < list.size();

            public object next()
            {
                if (cursor >= list.size()) throw new NoSuchElementException();
                last = cursor;
                return list.get(cursor++);
            }

            public void remove()
            {
                if (last < 0) throw new java.lang.IllegalStateException();
                list.remove(last);
                cursor = last;
                last = -1;
            }
        }
    }

    public abstract class AbstractSet : AbstractCollection, Set
    {
        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this)) return true;
            if (o is not Set other || other.size() != size()) return false;
            // A ClassCastException or NullPointerException from contains propagates here; Java's
            // AbstractSet.equals returns false instead.
            foreach (object e in Items())
                if (!other.contains(e)) return false;
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            foreach (object o in Items()) h = unchecked(h + CollectionSupport.Hash(o));
            return h;
        }
    }
}
