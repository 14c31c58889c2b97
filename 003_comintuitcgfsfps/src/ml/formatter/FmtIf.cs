/*
 * Implements a conditional formatter node that writes output through one chosen branch. apply
 * tests the base condition and, when it is true, runs the then sequence; otherwise it tries each
 * elseif branch in order and falls back to the else branch only when none of them matched.
 * Instances are created only through the nested Builder, which takes branches from direct calls or
 * from "elseif" and "else" child elements while parsing: it opens a child builder when the element
 * starts and attaches the built child when it ends. accept walks a visitor through the node and
 * all its branches, stopping at the first refusal.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
    using global::java.lang;
    using global::com.intuit.cg.fs.fps.ml.common;
    using global::java.util;
    using global::java.lang.@ref;
    using global::System;
    using global::java.io;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Runtime.CompilerServices;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::com.intuit.cg.fs.fps.ml.xpath;
    using global::com.intuit.cg.fs.fps.ml.xml;
    using global::com.intuit.cg.fs.fps.context;

    public sealed class FmtIf : FmtControlBase
    {
        public const string TAG = "if";
        [Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/formatter/FmtElseIf;>;")]
        protected internal Container elseIf;
        /// <summary>
        /// Optional final branch; null means there is no else, which is what HasElse checks.
        /// </summary>
        internal FmtElse elseCondition;
        [LineNumberTable(new byte[]
        {
            159, 175, 237, 54, 
            235, 75
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FmtIf()
            : base("if")
        {
            // Starting with an empty container lets HasElseIf and the loops call isEmpty and size
            // without a null check.
            elseIf = Container.emptyList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(38)]
        private new bool HasElseIf()
        {
            return !elseIf.isEmpty() ? true : false;
        }

        private new bool HasElse()
        {
            return (!(elseCondition == null)) ? true : false;
        }

        [LineNumberTable(28)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public new static Builder builder()
        {
            // The constructor is private, so this is the only way to obtain an FmtIf; the returned
            // builder holds the unfinished instance until build is called.
            return new Builder(new FmtIf());
        }

        [LineNumberTable(new byte[]
        {
            159, 130, 138, 159, 7, 223, 17, 99, 
            171, 156, 116, 159, 8, 127, 8, 227, 
            58, 235, 74, 168, 132, 223, 12
        })]
        [Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        public override StringBuilder apply(CharSequence input, InputContext inCtx, OutputContext outCtx, StringBuilder output)
        {
            if (base.evaluate(input, inCtx, outCtx).isTrue())
            {
                then.apply(input, inCtx, outCtx, output);
            }
            else
            {
                // matched works as a 0/1 flag that both ends the loop after the first true elseif
                // and stops the else from running.
                int matched = 0;
                int i;
                if (HasElseIf())
                {
                    // Example: with three elseif branches where only the second is true, i=0
                    // evaluates false, i=1 applies and sets matched, and the loop ends before the
                    // third branch's evaluate is ever called.
                    for (i = 0; i < elseIf.size() && matched == 0; i++)
                    {
                        FmtElseIf cond = (FmtElseIf)elseIf.get(i);
                        if (cond.evaluate(input, inCtx, outCtx).isTrue())
                        {
                            cond.apply(input, inCtx, outCtx, output);
                            matched = 1;
                        }
                    }
                }

                // The else runs only when the main condition and every elseif were false, which
                // includes the case where there are no elseif branches.
                if (HasElse() && matched == 0)
                {
                    elseCondition.apply(input, inCtx, outCtx, output);
                }
            }
            // Returns the same builder that was passed in, appended to by whichever branch ran, or
            // unchanged when no branch ran.
            return output;
        }

        [LineNumberTable(new byte[]
        {
            35, 104, 137, 130, 136, 144, 153, 226, 
            60, 230, 72, 136, 142, 162
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool accept(FmtVisitor visitor)
        {
            // enter comes before any child is visited, while exit is reached only if every child
            // accepted; a false from any child returns at once, and exit is then never called.
            visitor.enter(this);
            if (!visitChildElements(visitor))
            {
                return false;
            }
            if (HasElseIf())
            {
                for (int i = 0; i < elseIf.size(); i++)
                {
                    if (!((FmtElseIf)elseIf.get(i)).accept(visitor))
                    {
                        return false;
                    }
                }
            }
            if (HasElse() && !elseCondition.accept(visitor))
            {
                return false;
            }
            return visitor.exit(this);
        }

        /// <summary>
        /// Overrides the inherited setters so they return FmtIf.Builder, which keeps chained calls
        /// able to reach elseIf and elseCondition.
        /// </summary>
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtControlBase$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtIf;>;")]
        public class Builder : FmtControlBase.Builder
        {
            [LineNumberTable(new byte[]
            {
                90, 127, 7
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Builder elseIf(FmtElseIf elseIf)
            {
                ((FmtIf)access())
                    .elseIf =
                    ((FmtIf)access())
                        .elseIf.add(elseIf);
                return this;
            }

            /// <summary>
            /// Each call replaces any earlier else, so only the last one set is kept.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                96, 113
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public virtual Builder elseCondition(FmtElse elseCondition)
            {
                ((FmtIf)access())
                    .elseCondition
                    = elseCondition;
                return this;
            }

            [LineNumberTable(new byte[]
            {
                84, 104
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public new virtual Builder then(FmtThenSequence then)
            {
                // Delegates to the base setter and only narrows the return type for chaining.
                base.then(then);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[]
            {
                77, 104
            })]
            [Signature("(Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanValue;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtIf$Builder;")]
            public new virtual Builder booleanExpression(FmtExpression booleanExpression)
            {
                // Same pattern as then: the base class stores the expression, and this override
                // only returns this builder type.
                base.booleanExpression(booleanExpression);
                return this;
            }

            [LineNumberTable(new byte[]
            {
                160, 76, 159, 5, 144
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Throws(new string[] { "java.lang.IllegalStateException" })]
            public new virtual FmtIf build()
            {
                // Both checks run before base.build, so an incomplete node throws
                // IllegalStateException instead of being produced; elseif and else branches remain
                // optional.
                if (((FmtIf)access()).booleanExpression == null || ((FmtIf)access()).then == null)
                {
                    string text = "The If formatter must have a boolean expression and a Then formatter.";
                    throw new global::java.lang.IllegalStateException(text);
                }
                return (FmtIf)base.build();
            }

            [LineNumberTable(new byte[]
            {
                70, 104
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public new virtual Builder supplyAttributes(AttributeSupplier atts)
            {
                base.supplyAttributes(atts);
                return this;
            }

            [LineNumberTable(new byte[]
            {
                64, 105
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(FmtIf product)
                : base(product)
            {
            }

            [LineNumberTable(new byte[]
            {
                103, 98, 141, 142, 141, 206, 138
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
            {
                object obj2;
                // Tag names are compared exactly, so case matters; names other than "elseif" and
                // "else" go to the base handler, whose result may be null.
                if (global::java.lang.String.instancehelper_equals("elseif", name))
                {
                    obj2 = FmtElseIf.builder().supplyAttributes(atts);
                }
                else if (global::java.lang.String.instancehelper_equals("else", name))
                {
                    obj2 = FmtElse.builder().supplyAttributes(atts);
                }
                else
                {
                    obj2 = base.startChildElement(prefixNamespace, name, atts);
                }

                object obj = obj2;
                // A null child handler is passed back to the caller as null; otherwise the builder
                // is returned as the handler for the child element.
                if (obj2 == null)
                {
                    return null;
                }
                return (Content.Handler)obj;
            }

            [LineNumberTable(new byte[]
            {
                122, 103, 141, 148, 141, 212, 137
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override void endChildElement(Content.Handler childHandler)
            {
                // The child's tag name selects the setter, mirroring the choice made in
                // startChildElement; the casts depend on that pairing, and any other tag is left
                // to the base class.
                string tagName = childHandler.getTagName();
                if (global::java.lang.String.instancehelper_equals("elseif", tagName))
                {
                    elseIf((FmtElseIf)childHandler.build());
                }
                else if (global::java.lang.String.instancehelper_equals("else", tagName))
                {
                    elseCondition((FmtElse)childHandler.build());
                }
                else
                {
                    base.endChildElement(childHandler);
                }
            }
        }
    }
}
