/*
 * Builds and evaluates a multiplication node in the formatter expression tree, whose operands are
 * numeric expressions held by the FmtNumericGroup base. Instances come only from builder() or
 * create(), which fill a Builder with operand expressions and then build. evaluate walks the
 * operands in order, evaluating each against the same input string and contexts and folding them
 * into a running product. The remaining members satisfy the XmlElement, Content and FmtExpression
 * contracts by passing this instance to those types' static default helpers, or by forwarding to
 * the base class.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
    [global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtExpression" })]
    public sealed class FmtMultiply : global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericGroup, global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, global::com.intuit.cg.fs.fps.ml.common.Content
    {
        // Shortcut that turns a fixed list of operands into a finished multiply node without the
        // caller touching the Builder. Operands are added in array order, and that order is the
        // order evaluate multiplies them in. For create(a, b, c) the builder receives a, then b,
        // then c. Called with no arguments, it still builds a node, but evaluate reads the first
        // operand before anything else, so that node has no operand 0 to start from.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 163, 102, 144, 9, 198 })]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply create(params global::com.intuit.cg.fs.fps.ml.formatter.FmtNumeric[] expressions)
        {
            global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply.Builder multiplyBuilder = global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply.builder();
            foreach (global::com.intuit.cg.fs.fps.ml.formatter.FmtNumeric expression in expressions)
            {
                multiplyBuilder.expression(expression);
            }

            // The cast narrows the builder's result to FmtMultiply; the Builder is bound to
            // FmtMultiply as its product type, so the built object is this class.
            return (global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply)multiplyBuilder.build();
        }

        // Returns a new Builder that wraps a fresh, empty FmtMultiply. Because the constructor is
        // private, this and create are the routes for callers to obtain an instance.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(31)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply.Builder builder()
        {
            // Each call makes its own product, so two builders never share or add to the same
            // node.
            return new global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply.Builder(new global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply());
        }

        // Gives the group base the name "multiply"; the operand list starts as whatever the base
        // sets up and is filled only through the Builder.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 178, 109 })]
        private FmtMultiply() : base("multiply")
        {
        }

        // Computes the product of all operands, left to right. Operand 0 seeds the result, and
        // each later operand is evaluated and multiplied in through FmtNumericValue.multiply, so
        // the arithmetic rules (precision, rounding, units) are whatever that method applies.
        // Example with operands evaluating to 2, 3 and 4: result starts at 2, becomes 6 at index 1
        // and 24 at index 2, and 24 is returned. With one operand, the loop does not run and that
        // operand's value is returned as is. A FmtInputException from any operand propagates at
        // once, so later operands are not evaluated.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 185, 159, 0, 144, 127, 0, 232, 61, 230, 69 })]
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericValue evaluate(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            // Operand 0 is read with no size check, so the node needs at least one operand before
            // evaluation. Each operand is cast to FmtExpression and its result to FmtNumericValue,
            // so a member of another type fails here with a cast error rather than being skipped.
            global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericValue result = (global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericValue)((global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx);
            // Starts at 1 because operand 0 has already become the initial result.
            for (int index = 1; index < expressions.size(); index++)
            {
                // Every operand sees the same input and contexts; nothing computed by an earlier
                // factor is passed to a later one except through whatever the contexts themselves
                // hold.
                global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericValue factor = (global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericValue)((global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression)expressions.get(index)).evaluate(input, inCtx, outCtx);
                result = result.multiply(factor);
            }

            return result;
        }

        // Forwards to the group base so the override returns its child-element container
        // unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.LineNumberTableAttribute(15)]
        public override global::com.intuit.cg.fs.fps.util.Container getChildElements()
        {
            return base.getChildElements();
        }

        // Forwards to the base class's format with the same arguments; this class adds no
        // formatting behaviour of its own.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.LineNumberTableAttribute(15)]
        public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult format(string str, global::com.intuit.cg.fs.fps.context.InputContext ic, global::com.intuit.cg.fs.fps.context.OutputContext oc)
        {
            return base.format(str, ic, oc);
        }

        // Returns the typed evaluate result as a plain object; the explicit FmtExpression.evaluate
        // below routes through here, so callers using the interface reach the same multiplication.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::IKVM.Attributes.LineNumberTableAttribute(15)]
        public object __n7d2088e8d78f07ede44f49e4(string str, global::com.intuit.cg.fs.fps.context.InputContext ic, global::com.intuit.cg.fs.fps.context.OutputContext oc)
        {
            // The FmtNumericValue comes back typed as object, so interface callers must cast it
            // themselves.
            return evaluate(str, ic, oc);
        }

        // The members from here to evaluateToResult pass this node to static defaults on
        // XmlElement, Content or FmtExpression. Any change to those defaults changes this class
        // too, since it adds no logic of its own.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::java.util.Optional getPrefixNamespace()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetPrefixNamespace(this);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::java.util.Optional getDefaultNamespace()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetDefaultNamespace(this);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::com.intuit.cg.fs.fps.util.Container getNamespaces()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetNamespaces(this);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetProcessingInstructions(this);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::java.util.Optional getTextContent()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetTextContent(this);
        }

        // Attribute lookup by name is handled by Content's default, which receives this node and
        // the name unchanged.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::java.util.Optional getAttribute(string name)
        {
            return global::com.intuit.cg.fs.fps.ml.common.Content.defaultGetAttribute(this, name);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector collector)
        {
            global::com.intuit.cg.fs.fps.ml.common.Content.defaultCollectAttributes(this, collector);
        }

        // Whether this node reports itself as immutable is decided entirely by Content's default
        // for this instance.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override bool isImmutable()
        {
            return global::com.intuit.cg.fs.fps.ml.common.Content.defaultIsImmutable(this);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::java.util.Optional getChildElement(string name)
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetChildElement(this, name);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::java.util.Optional getBase()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultGetBase(this);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override bool hasChildElements()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultHasChildElements(this);
        }

        // Visitor dispatch is left to XmlElement's default; the bool returned is whatever that
        // default returns.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override bool accept(global::com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor)
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultAccept(this, visitor);
        }

        // The serialize, serializeTextContent, serializeChildren, toXml, writeXml and
        // createWriteHandler members all route to XmlElement's defaults. The output therefore
        // reflects the element data held by the base, including the "multiply" name and the
        // operands.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override void serialize(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultSerialize(this, handler);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override void serializeTextContent(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultSerializeTextContent(this, handler);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override void serializeChildren(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultSerializeChildren(this, handler);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override string toXml()
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultToXml(this);
        }

        // The stream and indent flag go straight to the default; this method neither opens nor
        // closes the stream.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override void writeXml(global::java.io.OutputStream stream, bool indent)
        {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultWriteXml(this, stream, indent);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(global::java.io.OutputStream stream, bool indent)
        {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.defaultCreateWriteHandler(this, stream, indent);
        }

        // Wraps evaluation in a FmtResult through FmtExpression's default, given this node and the
        // same input and contexts.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult evaluateToResult(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtExpression.defaultEvaluateToResult(this, input, inCtx, outCtx);
        }

        // Explicit interface implementation, reached only when the node is used as a
        // FmtExpression. It forwards to the object-returning method above, which in turn calls the
        // typed evaluate.
        object com.intuit.cg.fs.fps.ml.formatter.FmtExpression.evaluate(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx)
        {
            return __n7d2088e8d78f07ede44f49e4(input, inCtx, outCtx);
        }

        // Builder for a single FmtMultiply. Its second type argument is its own type, so
        // operand-adding calls inherited from NumericGroupBuilder, such as expression, can return
        // this Builder for chaining.
        [global::IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$NumericGroupBuilder<Lcom/intuit/cg/fs/fps" +
"/ml/formatter/FmtMultiply;Lcom/intuit/cg/fs/fps/ml/formatter/FmtMultiply$Builder" +
";>;")]
        public class Builder : global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericGroup.NumericGroupBuilder<global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply, global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply.Builder>
        {
            /// <summary>
            /// Takes the product it will fill. builder() passes a newly made FmtMultiply, and the
            /// protected internal access keeps ordinary callers going through builder() rather than
            /// wrapping an existing node.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 8, 105 })]
            protected internal Builder(global::com.intuit.cg.fs.fps.ml.formatter.FmtMultiply product) : base(product)
            {
            }
        }
    }
}
