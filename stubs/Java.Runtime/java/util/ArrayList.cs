// Replacement for java.util.ArrayList, LinkedList, Stack and ArrayDeque over a .NET list,
// with the members 001/003 call. Stack and LinkedList reuse ArrayList's storage (no Vector/AbstractSequentialList).
namespace java.util
{
    public partial class ArrayList : AbstractList
    {
        internal readonly System.Collections.Generic.List<object> items;

        public ArrayList() { items = new System.Collections.Generic.List<object>(); }

        public ArrayList(int initialCapacity)
        {
            if (initialCapacity < 0) throw new java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
            items = new System.Collections.Generic.List<object>(initialCapacity);
        }

        public ArrayList(Collection c) { items = new System.Collections.Generic.List<object>(c.toArray()); }

        /// <summary>
        /// Deserializing gives an empty list, because the saved elements are ignored; Java restores
        /// them.
        /// </summary>
        protected ArrayList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() { }

        public override int size() => items.Count;

        public override object get(int index)
        {
            Check(index, items.Count);
            return items[index];
        }

        public override object set(int index, object element)
        {
            Check(index, items.Count);
            object old = items[index];
            items[index] = element;
            return old;
        }

        public override bool add(object e)
        {
            items.Add(e);
            return true;
        }

        public override void add(int index, object element)
        {
            Check(index, items.Count + 1);
            items.Insert(index, element);
        }

        public override object remove(int index)
        {
            Check(index, items.Count);
            object old = items[index];
            items.RemoveAt(index);
            return old;
        }

        public override bool addAll(Collection c)
        {
            object[] a = c.toArray();
            items.AddRange(a);
            return a.Length > 0;
        }

        public virtual bool addAll(int index, Collection c)
        {
            Check(index, items.Count + 1);
            object[] a = c.toArray();
            items.InsertRange(index, a);
            return a.Length > 0;
        }

        public override void clear() => items.Clear();

        public override object[] toArray() => items.ToArray();

        public override object[] toArray(object[] a) => CollectionSupport.ToTypedArray(items, a);

        public override void sort(Comparator c)
        {
            object[] a = items.ToArray();
            Arrays.sort(a, c);
            items.Clear();
            items.AddRange(a);
        }

        internal static void Check(int index, int limit)
        {
            if (index < 0 || index >= limit) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + (limit));
        }
    }

    /// <summary>Last-in first-out list: push/pop/peek work on the end of the list.</summary>
    public class Stack : ArrayList
    {
        public Stack() { }

        public virtual object push(object item)
        {
            items.Add(item);
            return item;
        }

        public virtual object pop()
        {
            object top = peek();
            items.RemoveAt(items.Count - 1);
            return top;
        }

        public virtual object peek()
        {
            if (items.Count == 0) throw new EmptyStackException();
            return items[items.Count - 1];
        }
    }

    /// <summary>
    /// Unlike Java, a LinkedList here is also an ArrayList, and addFirst and removeFirst shift
    /// every element.
    /// </summary>
    public class LinkedList : ArrayList, Deque
    {
        public LinkedList() { }

        public virtual void addFirst(object e) => items.Insert(0, e);

        public virtual void addLast(object e) => items.Add(e);

        public virtual object getFirst() => items.Count == 0 ? throw new NoSuchElementException() : items[0];

        public virtual object getLast() => items.Count == 0 ? throw new NoSuchElementException() : items[items.Count - 1];

        public virtual object removeFirst() => items.Count == 0 ? throw new NoSuchElementException() : remove(0);

        public virtual object removeLast() => items.Count == 0 ? throw new NoSuchElementException() : remove(items.Count - 1);

        public virtual object peek() => items.Count == 0 ? null : items[0];

        public virtual void push(object e) => addFirst(e);

        public virtual object pop() => removeFirst();
    }

    /// <summary>Double-ended queue; push/pop/peek work on the head, as in Java.</summary>
    public class ArrayDeque : AbstractCollection, Deque
    {
        private readonly System.Collections.Generic.List<object> items;

        public ArrayDeque() { items = new System.Collections.Generic.List<object>(); }

        public ArrayDeque(int numElements) { items = new System.Collections.Generic.List<object>(System.Math.Max(numElements, 0)); }

        public override int size() => items.Count;

        public override Iterator iterator() => new ArrayList.ListIteratorOver(items);

        public override bool add(object e)
        {
            addLast(e);
            return true;
        }

        /// <summary>
        /// Inserting at the head shifts every element here, while Java's ArrayDeque adds at either
        /// end without shifting.
        /// </summary>
        public virtual void addFirst(object e) => items.Insert(0, Objects.requireNonNull(e));

        public virtual void addLast(object e) => items.Add(Objects.requireNonNull(e));

        public virtual object getFirst() => items.Count == 0 ? throw new NoSuchElementException() : items[0];

        public virtual object getLast() => items.Count == 0 ? throw new NoSuchElementException() : items[items.Count - 1];

        public virtual object removeFirst()
        {
            object head = getFirst();
            items.RemoveAt(0);
            return head;
        }

        public virtual object removeLast()
        {
            object tail = getLast();
            items.RemoveAt(items.Count - 1);
            return tail;
        }

        public virtual object peek() => items.Count == 0 ? null : items[0];

        public virtual void push(object e) => addFirst(e);

        public virtual object pop() => removeFirst();

        public override void clear() => items.Clear();
    }

    public partial class ArrayList
    {
        /// <summary>Iterator over a .NET list that supports remove().</summary>
        internal sealed class ListIteratorOver : Iterator
        {
            private readonly System.Collections.Generic.List<object> list;
            private int cursor;
            private int last = -1;

            internal ListIteratorOver(System.Collections.Generic.List<object> list) { this.list = list; }

            public bool hasNext() => cursor < list.Count;

            public object next()
            {
                if (cursor >= list.Count) throw new NoSuchElementException();
                last = cursor;
                return list[cursor++];
            }

            public void remove()
            {
                if (last < 0) throw new java.lang.IllegalStateException();
                list.RemoveAt(last);
                cursor = last;
                last = -1;
            }
        }
    }
}
