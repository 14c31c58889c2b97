/*
 * Defines an "add" formatter expression that evaluates each child numeric expression against the
 * same input and contexts and folds the results left to right with FmtNumericValue.add. Instances
 * are built only through builder() or create(), which wrap a fresh FmtAdd in a Builder that
 * appends children in call order; the order of children is the order of evaluation and of
 * combination. The XML and content members hand this instance to the static default helpers of
 * XmlElement, Content and FmtExpression. The untyped FmtExpression.evaluate is routed through a
 * plainly named wrapper to the typed evaluate.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using System.Runtime.CompilerServices;
	using IKVM.Attributes;
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.util;
	using com.intuit.cg.fs.fps.ml.xml;
	using com.intuit.cg.fs.fps.ml.common;
	using EditorBrowsable = global::System.ComponentModel.EditorBrowsableAttribute;
	using EditorBrowsableState = global::System.ComponentModel.EditorBrowsableState;

	[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
	[Implements(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtExpression"})]
	public sealed class FmtAdd : FmtNumericGroup, FmtExpression, XmlElement, Content
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(31)]
        public static FmtAdd.Builder builder()
		{
			// Each call wraps a new, empty FmtAdd, so two builders never share a product.
			return new FmtAdd.Builder(new FmtAdd());
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]{159, 178, 109})]
        private FmtAdd() : base("add")
		{
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [LineNumberTable(new byte[]{159, 185, 159, 0, 144, 127, 0, 232, 61, 230, 69})]
		public FmtNumericValue evaluate(string input, InputContext inCtx, OutputContext outCtx)
		{
			// The first child seeds the running value, so at least one child expression must be
			// present before evaluate is called.
			FmtNumericValue sum = (FmtNumericValue)((FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx);
			// Children are evaluated strictly in list order, each against the same input, inCtx
			// and outCtx. For children a, b and c the result is a.add(b).add(c). With a single
			// child, its value is returned unchanged.
			for (int i = 1; i < expressions.size(); i++)
			{
				// The cast assumes every child evaluates to a FmtNumericValue. An
				// FmtInputException from any child ends the loop and propagates, so no partial sum
				// is returned.
				FmtNumericValue operand = (FmtNumericValue)((FmtExpression)expressions.get(i)).evaluate(input, inCtx, outCtx);
				// The running value is replaced by the value add returns, not changed in place by
				// this method.
				sum = sum.add(operand);
			}
			return sum;
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]{159, 163, 102, 144, 9, 198})]
        public static FmtAdd create(params FmtNumeric[] expressions)
		{
			// Array order becomes child order, so create(x, y) evaluates x before y and returns
			// x.add(y).
			FmtAdd.Builder addBuilder = builder();
			FmtNumeric[] array = expressions;
			int count = array.Length;
			for (int i = 0; i < count; i++)
			{
				FmtNumeric item = array[i];
				addBuilder.expression(item);
			}
			// The cast relies on a Builder always holding the FmtAdd it was created with in
			// builder().
			return (FmtAdd)addBuilder.build();
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(15)]
		public override Container getChildElements()
		{
			// Marked bridge and synthetic; it only forwards to the group base implementation.
			return base.getChildElements();
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
        [LineNumberTable(15)]
        public override FmtResult format(string str, InputContext ic, OutputContext oc)
        {
            // Forwards formatting to the group base; the summing logic is reached through
            // evaluate.
            return base.format(str, ic, oc);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[]{"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"})]
        [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        [LineNumberTable(15)]
        public object __n7d2088e8d78f07ede44f49e4(string str, InputContext ic, OutputContext oc)
        {
            // Returns the typed result as object, so callers of the untyped interface method get
            // the same FmtNumericValue that evaluate produces.
            return evaluate(str, ic, oc);
        }
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override java.util.Optional getPrefixNamespace()
		{
			// This member and the XML members after it pass this instance to the matching static
			// XmlElement default helper and add no logic of their own.
			return XmlElement.getPrefixNamespaceDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override java.util.Optional getDefaultNamespace()
		{
			return XmlElement.getDefaultNamespaceDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Container getNamespaces()
		{
			return XmlElement.getNamespacesDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Container getProcessingInstructions()
		{
			return XmlElement.getProcessingInstructionsDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override java.util.Optional getTextContent()
		{
			return XmlElement.getTextContentDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override java.util.Optional getAttribute(string name)
		{
			// Attribute lookup, attribute collection and the immutability check use the Content
			// default helpers rather than the XmlElement ones.
			return Content.getAttributeDefault(this, name);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override void collectAttributes(AttributeCollector collector)
		{
			Content.collectAttributesDefault(this, collector);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool isImmutable()
		{
			return Content.isImmutableDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override java.util.Optional getChildElement(string name)
		{
			return XmlElement.getChildElementDefault(this, name);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override java.util.Optional getBase()
		{
			return XmlElement.getBaseDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool hasChildElements()
		{
			return XmlElement.hasChildElementsDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool accept(XmlVisitor visitor)
		{
			return XmlElement.acceptDefault(this, visitor);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override void serialize(XmlStreamHandler handler)
		{
			XmlElement.serializeDefault(this, handler);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override void serializeTextContent(XmlStreamHandler handler)
		{
			XmlElement.serializeTextContentDefault(this, handler);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override void serializeChildren(XmlStreamHandler handler)
		{
			XmlElement.serializeChildrenDefault(this, handler);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override string toXml()
		{
			return XmlElement.toXmlDefault(this);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override void writeXml(java.io.OutputStream output, bool indent)
		{
			XmlElement.writeXmlDefault(this, output, indent);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override XmlStreamHandler createWriteHandler(java.io.OutputStream output, bool indent)
		{
			return XmlElement.createWriteHandlerDefault(this, output, indent);
		}
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override FmtResult evaluateToResult(string input, InputContext inputContext, OutputContext outputContext)
		{
			// Result wrapping is left to the FmtExpression default helper, which receives this
			// instance and the same input and contexts.
			return FmtExpression.evaluateToResultDefault(this, input, inputContext, outputContext);
		}

		// Explicit implementation of the untyped interface method. It goes through the wrapper
		// above, so callers holding only an FmtExpression reach the typed evaluate.
		object FmtExpression.evaluate(string arg0, InputContext arg1, OutputContext arg2){
			return __n7d2088e8d78f07ede44f49e4(arg0, arg1, arg2);
		}

		// The type parameters in the signature tie this builder to FmtAdd, so the numeric-group
		// builder methods work on an FmtAdd product.
		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$NumericGroupBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd;Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd$Builder;>;")]
		public class Builder : FmtNumericGroup.NumericGroupBuilder
		{
            /// <summary>
            /// Protected internal, so code outside the assembly gets a builder only through
            /// FmtAdd.builder() or create().
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [LineNumberTable(new byte[]{8, 105})]
            protected internal Builder(FmtAdd product) : base((FmtNumericGroup)product)
			{
			}
        }
    }
}
