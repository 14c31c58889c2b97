// Replacement for java.util.Map and Map.Entry (raw, IKVM-erased) with the members 001/003 call.
namespace java.util
{
    public interface Map
    {
        int size();
        bool isEmpty();
        bool containsKey(object key);
        object get(object key);
        object put(object key, object value);
        object remove(object key);
        void putAll(Map m);
        void clear();
        Set keySet();
        Collection values();
        Set entrySet();
        object getOrDefault(object key, object defaultValue);
        void forEach(java.util.function.BiConsumer action);
        object computeIfAbsent(object key, java.util.function.Function mappingFunction);
        object merge(object key, object value, java.util.function.BiFunction remappingFunction);

        public interface Entry
        {
            object getKey();
            object getValue();
            object setValue(object value);
        }
    }
}
