/*
 * Sums a list of numeric formatter expressions: evaluate asks each child expression for a
 * FmtNumericValue in list order and folds the results left to right through add. New instances are
 * made only inside builder(), and create() fills that builder and casts the built product back to
 * FmtAdd. A FmtVisitor walk runs enter, then the base class's child walk, then exit. Formatting,
 * child checks, XML navigation and attribute queries are passed on unchanged to FmtNumericGroup or
 * to static helpers on Content and XmlElement.
 */
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.ml.xpath;
using IKVM.Attributes;
using java.lang;
using java.util;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Attribute = com.intuit.cg.fs.fps.ml.common.Attribute;
using Container = com.intuit.cg.fs.fps.ml.common.Container;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    [Implements(new string[] {"com.intuit.cg.fs.fps.ml.formatter.FmtExpression"})]
    [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
    public sealed class FmtAdd : FmtNumericGroup, FmtExpression, XmlElement, Content
    {
        // Each call makes a new, empty FmtAdd and wraps it in its own Builder, so two builders
        // never share a product. The constructor is private, so this is the only place new
        // instances are made.
        [LineNumberTable(31)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtAdd.Builder builder()
        {
            return new FmtAdd.Builder(new FmtAdd());
        }

        // Passes the fixed name "add" to FmtNumericGroup and sets no fields of its own, so all
        // state, including the expressions list, is held by the base class.
        [LineNumberTable(new byte[]
        {
            159, 178, 109
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FmtAdd() : base("add")
        {
        }

        // Folds the children left to right: the first child's value starts the total and each
        // later child's value is added to the running result, so children yielding 2, 3 and 4 give
        // (2 + 3) + 4 = 9. Children are evaluated one at a time in list order with the same input
        // and contexts. Nothing catches a FmtInputException from a child, so it ends the call and
        // no partial sum is returned.
        [Throws(new string[] {"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [LineNumberTable(new byte[]
        {
            159, 132, 170, 159,
            23, 146, 127, 24,
            235, 61, 235, 69
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FmtNumericValue evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx)
        {
            // Index 0 is read before the size is checked, so the group must hold at least one
            // expression. With exactly one, the loop is skipped and that child's value is returned
            // as is.
            FmtExpression fmtExpression = (FmtExpression)this.expressions.get(0);
            // The call goes through the FmtExpression interface, so a child that is itself an
            // FmtAdd or FmtMultiply is evaluated recursively. The cast requires every child to
            // yield a FmtNumericValue.
            FmtNumericValue fmtNumericValue = (FmtNumericValue)fmtExpression.evaluate(input, inCtx, outCtx);
            for (int index = 1; index < this.expressions.size(); index++)
            {
                FmtExpression fmtExpression2 = (FmtExpression)this.expressions.get(index);
                FmtNumericValue fmtNumericValue2 = (FmtNumericValue)fmtExpression2.evaluate(input, inCtx, outCtx);
                // The running value is replaced by whatever add returns, so the sum rests only on
                // that return value and not on whether add also changes its receiver.
                fmtNumericValue = fmtNumericValue.add(fmtNumericValue2);
            }
            return fmtNumericValue;
        }

        // Adds the arguments to a fresh builder in the order given, which is also the order in
        // which evaluate sums them. build() is typed by the base builder, hence the cast back to
        // FmtAdd.
        [LineNumberTable(new byte[]
        {
            159, 163, 102, 144,
            9, 198
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FmtAdd create(params FmtNumeric[] expressions)
        {
            FmtAdd.Builder productBuilder = builder();
            foreach (FmtNumeric expression in expressions)
            {
                productBuilder.expression(expression);
            }
            return (FmtAdd)productBuilder.build();
        }

        // enter decides only whether the children are walked. exit is called in every case, and
        // its answer, not the child walk's, becomes the result.
        [LineNumberTable(new byte[]
        {
            6, 137, 136
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool accept(FmtVisitor visitor)
        {
            if (visitor.enter(this))
            {
                // The boolean from the child walk is discarded here.
                base.visitChildExpressions(visitor);
            }
            return visitor.exit(this);
        }

        // Forwards unchanged to FmtNumericGroup, as do the next three overrides, so visiting,
        // child checks and text formatting are wholly the base class's behaviour.
        [LineNumberTable(15)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool visitChildExpressions(FmtVisitor fv)
        {
            return base.visitChildExpressions(fv);
        }

        [LineNumberTable(15)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool hasChildElements()
        {
            return base.hasChildElements();
        }

        [Throws(new string[] {"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [LineNumberTable(15)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string format(CharSequence cs, InputContext ic, OutputContext oc)
        {
            return base.format(cs, ic, oc);
        }

        [Throws(new string[] {"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [LineNumberTable(15)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StringBuilder apply(CharSequence cs, InputContext ic, OutputContext oc, StringBuilder sb)
        {
            return base.apply(cs, ic, oc, sb);
        }

        // Untyped entry point that returns this class's evaluation as a plain object.
        // FmtExpression.evaluate below goes through it.
        [Throws(new string[] {"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [LineNumberTable(15)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object evaluateObject(CharSequence cs, InputContext ic, OutputContext oc)
        {
            return this.evaluate(cs, ic, oc);
        }

        // From here down to the explicit FmtExpression.evaluate, each member hands this instance,
        // plus its argument if it has one, to a static helper on Content or XmlElement and returns
        // that helper's result unchanged. The class adds no logic of its own to any of them.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override string getPrefixNamespace()
        {
            return Content.qm(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override string getTextContent()
        {
            return Content.qn(this);
        }

        // This overload looks an attribute up by name and yields an Optional. The Path overload
        // below returns an Attribute directly.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override Optional getAttribute(string name)
        {
            return Content.qo(this, name);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override void collectAttributes(AttributeCollector attributesRef)
        {
            Content.qp(this, attributesRef);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override bool hasChildContent()
        {
            return XmlElement.aki(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override Attribute getAttribute(Path path)
        {
            return XmlElement.akc(this, path);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override XmlElement getElement(Path path)
        {
            return XmlElement.ajy(this, path);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override Container getElements(Path path)
        {
            return XmlElement.ajz(this, path);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override XmlElement getChildElement(string name)
        {
            return XmlElement.akd(this, name);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override Container getChildElements()
        {
            return XmlElement.ake(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override string getDefaultNamespace()
        {
            return XmlElement.akf(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override Container getNamespaces()
        {
            return XmlElement.akg(this);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override ProcessingInstruction getProcessingInstruction(string name)
        {
            return XmlElement.akh(this, name);
        }

        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override Container getProcessingInstructions()
        {
            return XmlElement.akb(this);
        }

        // XML traversal takes a separate route from accept(FmtVisitor): no enter or exit hook is
        // called here, and the visit is left wholly to the XmlElement helper.
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public override bool accept(XmlVisitor visitor)
        {
            return XmlElement.akj(this, visitor);
        }

        // Reached by callers holding an FmtExpression, such as a parent group's evaluate. It goes
        // through evaluateObject to the typed evaluate, so the sum comes back as a plain object
        // that the caller must cast.
        object FmtExpression.evaluate(CharSequence input, InputContext inputContext, OutputContext outputContext)
        {
            return this.evaluateObject(input, inputContext, outputContext);
        }

        // Adds nothing to FmtNumericGroup.Builder beyond fixing the product to an FmtAdd.
        // Expressions are added, and the product built, by the base builder's expression and build
        // methods.
        [Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd;>;")]
        public class Builder : FmtNumericGroup.Builder
        {
            /// <summary>
            /// Takes the product to fill. builder() is the caller that supplies a fresh FmtAdd.
            /// </summary>
            [LineNumberTable(new byte[]
            {
                18, 105
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected internal Builder(FmtAdd product) : base(product)
            {
            }
        }
    }
}
