/*
 * Gives PathVisitor a do-nothing implementation. Its enter and exit callbacks for paths, steps,
 * predicates and legacy path expressions each just return keepVisiting(). A subclass overrides
 * only the callbacks it cares about and inherits the rest. Every default callback goes through the
 * single keepVisiting() hook, so overriding that one method changes the answer of every callback
 * not overridden.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using global::java.lang;

    [Implements(new string[] { "com.intuit.cg.fs.fps.ml.xpath.PathVisitor" })]
    public abstract class PathAbstractVisitor : global::java.lang.Object, PathVisitor
    {
        [LineNumberTable((ushort)3)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PathAbstractVisitor() : base()
        {
        }

        [LineNumberTable((ushort)8)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool enter(Path path)
        {
            // The result is whatever keepVisiting() returns, so all eight callbacks give the same
            // answer unless a subclass overrides one of them.
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)14)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool exit(Path path)
        {
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)20)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool enter(Step step)
        {
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)26)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool exit(Step step)
        {
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)32)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool enter(Predicate predicate)
        {
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)38)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool exit(Predicate predicate)
        {
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)44)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool enter(LegacyPathExpression pathExpression)
        {
            return this.keepVisiting();
        }

        [LineNumberTable((ushort)50)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool exit(LegacyPathExpression pathExpression)
        {
            return this.keepVisiting();
        }

        // Shared hook behind every default callback; returning false here makes every enter and
        // exit method not overridden return false.
        protected internal virtual bool keepVisiting()
        {
            return true;
        }
    }
}
