// Replacement for the java.util collection interfaces (Collection, List, Set, SortedSet,
// Deque; raw, IKVM-erased) with the members 001/003 call. Every collection can be walked with foreach.
using System.Collections;

namespace java.util
{
    public interface Collection : java.lang.Iterable, IEnumerable
    {
        int size();
        bool isEmpty();
        bool contains(object o);
        object[] toArray();
        object[] toArray(object[] a);
        bool add(object e);
        bool remove(object o);
        bool addAll(Collection c);
        void clear();
        java.util.stream.Stream stream();
        java.util.stream.Stream parallelStream();

        IEnumerator IEnumerable.GetEnumerator() => new IteratorEnumerator(iterator());
    }

    public interface List : Collection
    {
        object get(int index);
        object set(int index, object element);
        void add(int index, object element);
        object remove(int index);
        int indexOf(object o);
        void sort(Comparator c);
        bool equals(object o);
        int hashCode();
    }

    public interface Set : Collection
    {
    }

    public interface SortedSet : Set
    {
        object first();
        object last();
    }

    public interface Deque : Collection
    {
        object peek();
        void addFirst(object e);
        void addLast(object e);
        object removeFirst();
        object removeLast();
        object getFirst();
        object getLast();
        void push(object e);
        object pop();
    }
}
