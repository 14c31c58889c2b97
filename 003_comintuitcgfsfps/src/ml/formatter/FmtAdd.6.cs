/*
 * Models a numeric sum node in a formatter expression tree. builder() or create(...) produce an
 * FmtAdd whose children sit in the inherited expressions list. evaluate asks every child for an
 * FmtNumericValue with the same input and context and folds the results left to right with add.
 * accept lets an FmtVisitor walk the node and its children. The remaining members route calls that
 * arrive through FmtExpression, the object-typed toRepresentation or base signatures either to the
 * typed evaluate or to FmtNumericGroup.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.lang;
using java.io;
using java.lang;
using Modifiers = IKVM.Attributes.Modifiers;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    [Implements(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtExpression"})]
    [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
    public sealed class FmtAdd : FmtNumericGroup, FmtExpression, cm
    {
        // Each call creates a new empty FmtAdd wrapped in its own Builder, so separate builders
        // never share children.
        [LineNumberTable((ushort) 28)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtAdd.Builder builder()
        {
            return new FmtAdd.Builder(new FmtAdd());
        }

        // Private so that instances come from builder() or create; the base receives the name
        // "add".
        [LineNumberTable(new byte[] {159, 175, 109})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FmtAdd()
            : base("add")
        {
        }

        [LineNumberTable(new byte[] {159, 132, 74, 159, 18, 146, 127, 19, 235, 61, 232, 69})]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FmtNumericValue evaluate(java.lang.CharSequence input, FmtContext context)
        {
            // The first child seeds the running total and is read without a size check, so at
            // least one expression must be present.
            FmtExpression fmtExpression = (FmtExpression) this.expressions.get(0);
            java.lang.CharSequence input1 = input;
            FmtContext context1 = context;
            FmtNumericValue fmtNumericValue = (FmtNumericValue) fmtExpression.evaluate(input1, context1);
            int index = 1;
            // Left fold in list order: children evaluating to 2, 3 and 4 give (2 add 3) = 5, then
            // 5 add 4 = 9.
            while (index < this.expressions.size())
            {
                // Every child sees the same input and context; an FmtInputException from any child
                // ends the loop and propagates.
                FmtNumericValue right = (FmtNumericValue) ((FmtExpression) this.expressions.get(index)).evaluate(input, context);
                fmtNumericValue = fmtNumericValue.add(right);
                ++index;
            }

            return fmtNumericValue;
        }

        [LineNumberTable(new byte[] {159, 160, 102, 144, 9, 198})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtAdd create(params FmtNumeric[] expressions)
        {
            FmtAdd.Builder builder = FmtAdd.builder();
            // Children are appended in argument order, which is the order evaluate folds them.
            foreach (FmtNumeric fmtNumeric in expressions)
                builder.expression((FmtExpression) fmtNumeric);
            return (FmtAdd) builder.build();
        }

        [LineNumberTable(new byte[] {3, 137, 159, 1, 104, 130})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool accept(FmtVisitor visitor)
        {
            // exit is called whether or not enter accepted the node; children are visited only
            // after a true enter.
            if (visitor.enter((FmtBase) this))
            {
                java.util.Iterator iterator = this.expressions.iterator();
                // Children are visited in list order, each through its own accept, so the walk is
                // depth first.
                while (iterator.hasNext())
                    ((FmtExpression) iterator.next()).accept(visitor);
            }
            return visitor.exit(this);
        }

        [LineNumberTable((ushort) 12)]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object __n7d2088e8d78f07ede44f49e4(java.lang.CharSequence cs, FmtContext fc)
        {
            // Returns the typed evaluate result as object, for callers that see only the untyped
            // FmtExpression signature.
            FmtNumericValue fmtNumericValue = this.evaluate((java.lang.CharSequence) cs, fc);
            return (object) fmtNumericValue;
        }

        // Explicit FmtExpression implementation; it funnels through the same typed evaluate, so
        // both paths return the same value.
        object FmtExpression.evaluate(java.lang.CharSequence cs, FmtContext fc)
        {
            return this.__n7d2088e8d78f07ede44f49e4(cs, fc);
        }

        [LineNumberTable((ushort) 12)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isEmpty()
        {
            // Delegates unchanged to FmtNumericGroup.
            return base.isEmpty();
        }

        [LineNumberTable((ushort) 12)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override FmtRepresentation toRepresentation(FmtRepresentation fr)
        {
            // Delegates unchanged to FmtNumericGroup.
            return base.toRepresentation(fr);
        }

        [HideFromJava]
        [NameSig("toRepresentation", "(Lcom.intuit.cg.fs.fps.ml.formatter.FmtRepresentation;)Lcom.intuit.cg.fs.fps.ml.formatter.FmtRepresentation;")]
        public object aft(object a0)
        {
            // Object-typed entry for toRepresentation; an argument that is not an
            // FmtRepresentation fails with InvalidCastException at the cast.
            return (object) this.toRepresentation((FmtRepresentation) a0);
        }

        [LineNumberTable((ushort) 12)]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string format(java.lang.CharSequence cs, FmtContext fc)
        {
            // Formatting logic lives in the base; this override only forwards input and context.
            string str = base.format((java.lang.CharSequence) cs, fc);
            return str;
        }

        [LineNumberTable((ushort) 12)]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.StringBuilder apply(java.lang.CharSequence cs, java.lang.StringBuilder sb, FmtContext fc)
        {
            // Appends through the base implementation into the caller's StringBuilder and returns
            // what the base returns.
            java.lang.StringBuilder stringBuilder = base.apply((java.lang.CharSequence) cs, sb, fc);
            return stringBuilder;
        }

        // Typed builder for FmtAdd; children are added through the inherited expression method and
        // the product comes from build.
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd;>;")]
        public class Builder : FmtNumericGroup.Builder
        {
            /// <summary>
            /// Takes the instance to fill; builder() is the way it is normally obtained.
            /// </summary>
            [LineNumberTable(new byte[] {18, 105})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(FmtAdd product)
                : base((FmtNumericGroup) product)
            {
            }
        }
    }
}
