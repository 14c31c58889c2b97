/*
 * Models a numeric product node in a formatter expression tree. builder() or create(...) produce
 * an FmtMultiply whose children sit in the inherited expressions list. evaluate computes each
 * child's FmtNumericValue with the shared input and context and folds them left to right with
 * multiply. accept reports the node and its children to an FmtVisitor. The other members forward
 * base-typed, object-typed or interface calls to the typed evaluate or to FmtNumericGroup, so
 * every entry point gives the same result.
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
    public sealed class FmtMultiply : FmtNumericGroup, FmtExpression, cm
    {
        // Each call pairs a new empty FmtMultiply with its own Builder; nothing is shared between
        // builders.
        [LineNumberTable((ushort) 29)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtMultiply.Builder builder()
        {
            return new FmtMultiply.Builder(new FmtMultiply());
        }

        [LineNumberTable(new byte[] {159, 161, 102, 144, 9, 198})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtMultiply create(params FmtNumeric[] expressions)
        {
            // A fresh builder per call, so create(a, b) and create(c) build independent nodes.
            FmtMultiply.Builder builder = FmtMultiply.builder();
            // Arguments become children in the order given, which is also the order multiply is
            // applied.
            foreach (FmtNumeric fmtNumeric in expressions)
                builder.expression((FmtExpression) fmtNumeric);
            return (FmtMultiply) builder.build();
        }

        // Private so that construction goes through builder() or create; the base receives the
        // name "multiply".
        [LineNumberTable(new byte[] {159, 176, 109})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FmtMultiply()
            : base("multiply")
        {
        }

        [LineNumberTable(new byte[] {159, 132, 106, 159, 18, 146, 127, 19, 235, 61, 232, 69})]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FmtNumericValue evaluate(java.lang.CharSequence input, FmtContext context)
        {
            // The first child's value is the starting product and is read without a size check, so
            // the group needs at least one expression.
            FmtExpression fmtExpression = (FmtExpression) this.expressions.get(0);
            java.lang.CharSequence input1 = input;
            FmtContext context1 = context;
            FmtNumericValue fmtNumericValue = (FmtNumericValue) fmtExpression.evaluate(input1, context1);
            int index = 1;
            // Left fold in list order: children evaluating to 2, 3 and 4 give 2 multiply 3 = 6,
            // then 6 multiply 4 = 24.
            while (index < this.expressions.size())
            {
                // All children get the same input and context; an FmtInputException from one of
                // them stops the fold and propagates to the caller.
                FmtNumericValue right = (FmtNumericValue) ((FmtExpression) this.expressions.get(index)).evaluate(input, context);
                fmtNumericValue = fmtNumericValue.multiply(right);
                ++index;
            }

            return fmtNumericValue;
        }

        // The children are visited only when enter returns true.
        [LineNumberTable(new byte[] {3, 104, 159, 1, 104, 98})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool accept(FmtVisitor visitor)
        {
            // enter is called once, before any child; its answer gates the whole child loop.
            bool entered = visitor.enter((FmtBase) this);
            java.util.Iterator iterator = this.expressions.iterator();
            // A false enter skips every child, but exit below still runs for this node.
            while (entered && iterator.hasNext())
                ((FmtExpression) iterator.next()).accept(visitor);
            // The visitor's exit result becomes this accept's result, so the visitor decides what
            // the walk reports upward.
            return visitor.exit(this);
        }

        [LineNumberTable((ushort) 12)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool isEmpty()
        {
            // Forwards unchanged to FmtNumericGroup.
            return base.isEmpty();
        }

        [LineNumberTable((ushort) 12)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override FmtRepresentation toRepresentation(FmtRepresentation fr)
        {
            // Forwards unchanged to FmtNumericGroup.
            return base.toRepresentation(fr);
        }

        [LineNumberTable((ushort) 12)]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object __n7d2088e8d78f07ede44f49e4(java.lang.CharSequence cs, FmtContext fc)
        {
            // Exposes the typed evaluate result as object for callers that use the untyped
            // signature.
            FmtNumericValue fmtNumericValue = this.evaluate((java.lang.CharSequence) cs, fc);
            return (object) fmtNumericValue;
        }

        [LineNumberTable((ushort) 12)]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string format(java.lang.CharSequence cs, FmtContext fc)
        {
            // The base builds the string; this override only passes input and context through.
            string str = base.format((java.lang.CharSequence) cs, fc);
            return str;
        }

        [LineNumberTable((ushort) 12)]
        [ThrowsAttribute(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override java.lang.StringBuilder apply(java.lang.CharSequence cs, java.lang.StringBuilder sb, FmtContext fc)
        {
            // Appends via the base into the supplied StringBuilder and returns the base's result.
            java.lang.StringBuilder stringBuilder = base.apply((java.lang.CharSequence) cs, sb, fc);
            return stringBuilder;
        }

        // Explicit FmtExpression implementation; it goes through the same typed evaluate, so
        // interface and direct calls agree.
        object FmtExpression.evaluate(java.lang.CharSequence cs, FmtContext fc)
        {
            return this.__n7d2088e8d78f07ede44f49e4(cs, fc);
        }

        [HideFromJava]
        [NameSig("toRepresentation", "(Lcom.intuit.cg.fs.fps.ml.formatter.FmtRepresentation;)Lcom.intuit.cg.fs.fps.ml.formatter.FmtRepresentation;")]
        public object afr(object a0)
        {
            // Object-typed toRepresentation entry; an argument of another type fails at the cast
            // with InvalidCastException.
            return (object) this.toRepresentation((FmtRepresentation) a0);
        }

        // Typed builder for FmtMultiply; children come through the inherited expression method and
        // the product from build.
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtMultiply;>;")]
        public class Builder : FmtNumericGroup.Builder
        {
            /// <summary>
            /// Receives the instance to fill; obtained through builder().
            /// </summary>
            [LineNumberTable(new byte[] {16, 105})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(FmtMultiply product)
                : base((FmtNumericGroup) product)
            {
            }
        }
    }
}
