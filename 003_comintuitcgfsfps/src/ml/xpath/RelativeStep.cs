/*
 * A location step that is not anchored at the root, so isAbsolute reports false. Each method that
 * changes predicates builds a new RelativeStep with the same name instead of altering this one.
 * staticStep drops all predicates, positionPlaceholderStep uses the base helper to swap position
 * predicates for a placeholder, and addPredicate appends a predicate. A step without predicates
 * returns itself from staticStep and positionPlaceholderStep.
 */
namespace com.intuit.cg.fs.fps.ml.xpath
{
    internal class RelativeStep : com.intuit.cg.fs.fps.ml.xpath.Step
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 157, 105 })]
        public RelativeStep(string aname)
            : base(aname)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/" +
            "xpath/Predicate;>;)V")]
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 162, 106 })]
        public RelativeStep(string aname, com.intuit.cg.fs.fps.ml.common.Container apreds)
            : base(aname, apreds)
        {
        }

        public override bool isAbsolute()
        {
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 174, 136, 211})]
        public override com.intuit.cg.fs.fps.ml.xpath.Step staticStep()
        {
            if (hasPredicate())
            {
                // Same name with an empty predicate list, so a step written as name[2] becomes
                // plain name.
                return new com.intuit.cg.fs.fps.ml.xpath.RelativeStep(getName(), com.intuit.cg.fs.fps.ml.common.Container.emptyList());
            }
            else
            {
                return this;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[] {
                159, 187, 136, 213})]
        public override com.intuit.cg.fs.fps.ml.xpath.Step positionPlaceholderStep(string placeholder)
        {
            if (hasPredicate())
            {
                // The base helper produces the new predicate list. This branch runs only when the
                // step has predicates.
                return new com.intuit.cg.fs.fps.ml.xpath.RelativeStep(getName(), replacePositionPredicatesWithPlaceholder(placeholder));
            }
            else
            {
                return this;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(58)]
        public override com.intuit.cg.fs.fps.ml.xpath.Step addPredicate(com.intuit.cg.fs.fps.ml.xpath.Predicate predicate)
        {
            // The new step takes the name and whatever container add returns for the current
            // predicates plus the new one.
            return new com.intuit.cg.fs.fps.ml.xpath.RelativeStep(getName(), getPredicates().add(predicate));
        }

        static RelativeStep()
        {
            com.intuit.cg.fs.fps.ml.xpath.Step.ensureInitialized();
        }
    }
}
