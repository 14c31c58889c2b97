namespace com.intuit.cg.fs.fps.repository
{
    /// <summary>
    /// The form cache of FormDetailLRU: kept in access order, it drops the least recently used
    /// form once it holds more than the cache's maximum.
    /// </summary>
    internal sealed class FormDetailLRUMap : global::java.util.LinkedHashMap
    {
        private readonly FormDetailLRU owner;

        internal FormDetailLRUMap(FormDetailLRU owner, int initialCapacity, float loadFactor, bool accessOrder)
            : base(initialCapacity, loadFactor, accessOrder)
        {
            this.owner = owner;
        }

        protected internal override bool removeEldestEntry(global::java.util.Map.Entry eldest)
        {
            return size() > FormDetailLRU.accessMaxSize(owner);
        }
    }
}
