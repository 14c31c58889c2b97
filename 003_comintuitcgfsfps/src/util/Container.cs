namespace com.intuit.cg.fs.fps.util
{
    /// <summary>
    /// The util package's name for the engine's container. It is the ml.common Container (its
    /// Mode, emptyList and the rest come from there); the list and map containers of this package
    /// derive from it, so one container passes between both packages. Add, replace, remove, addAll,
    /// sort and immutable hand back a util container, which callers must always use.
    /// </summary>
    public abstract class Container : global::com.intuit.cg.fs.fps.ml.common.Container
    {
        public Container()
        {
        }

        public abstract override global::com.intuit.cg.fs.fps.util.Container add(object obj);

        public abstract override global::com.intuit.cg.fs.fps.util.Container replace(object obj);

        public abstract override global::com.intuit.cg.fs.fps.util.Container remove(object obj);

        public abstract override global::com.intuit.cg.fs.fps.util.Container addAll(global::java.lang.Iterable i);

        public abstract override global::com.intuit.cg.fs.fps.util.Container sort(global::java.util.Comparator c);

        public abstract override global::com.intuit.cg.fs.fps.util.Container immutable();

        /// <summary>
        /// The first element, or empty when there is none.
        /// </summary>
        public virtual global::java.util.Optional findFirst()
        {
            return this.stream().findFirst();
        }

        /// <summary>
        /// Adds the element only when the container does not hold an equal one yet.
        /// </summary>
        public virtual global::com.intuit.cg.fs.fps.util.Container addIfUnique(object obj)
        {
            return this.contains(obj) ? this : this.add(obj);
        }
    }
}
