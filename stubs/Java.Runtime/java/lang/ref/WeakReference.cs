// Replacement for java.lang.ref.WeakReference over System.WeakReference (Java runtime stand-in).
namespace java.lang.@ref
{
    public class WeakReference : Object
    {
        private readonly global::System.WeakReference target;

        public WeakReference(object referent) { target = new global::System.WeakReference(referent); }

        public virtual object get() => target.Target;

        public virtual void clear() => target.Target = null;
    }
}
