/*
 * Sums a list of numeric child expressions. evaluate runs each child in list order against the
 * same input and contexts, starts from the first child's value and folds the rest in with
 * FmtNumericValue.add. Instances come only from builder() or create(), which feed expressions into
 * a Builder wrapping a fresh FmtAdd and then cast build()'s result back to FmtAdd. accept walks
 * the children for an FmtVisitor. The XML and content members hand this instance to the shared
 * default helpers of XmlElement and Content. The explicit FmtExpression.evaluate sends untyped
 * callers through evaluateAsObject to the typed evaluate.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using XmlElement = com.intuit.cg.fs.fps.ml.xml.XmlElement;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;
	using CharSequence = java.lang.CharSequence;
	using StringBuilder = java.lang.StringBuilder;
	using Optional = java.util.Optional;
	using System.ComponentModel;
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;

	[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.formatter.FmtExpression"
	})]
	public sealed class FmtAdd : FmtNumericGroup, FmtExpression, XmlElement, Content
	{
		// Wraps a new, empty FmtAdd in a Builder whose expression calls fill it; create casts
		// build() back to FmtAdd, so the product built here must stay an FmtAdd.
		[LineNumberTable(31)]
		public static Builder builder()
		{
			return new Builder(new FmtAdd());
		}

		// Private, so instances are made only through builder() or create(); every instance passes
		// the same literal "add" to FmtNumericGroup's constructor.
		[LineNumberTable(new byte[]
		{
			159,
			178,
			109
		})]
		private FmtAdd() : base("add")
		{
		}

		// An FmtInputException from any child propagates straight out, ending the fold at that
		// child, so the children after it are not evaluated.
		[Throws(new string[]
		{
			"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			132,
			170,
			159,
			23,
			146,
			127,
			24,
			235,
			61,
			235,
			69
		})]
		public FmtNumericValue evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			// The first child's value seeds the running result rather than a zero start, so the
			// group expects at least one expression.
			FmtExpression fmtExpression = (FmtExpression)expressions.get(0);
			// A child that yields anything other than an FmtNumericValue fails this cast with an
			// InvalidCastException.
			FmtNumericValue result = (FmtNumericValue)fmtExpression.evaluate(input, inCtx, outCtx);
			// Every remaining child is evaluated in list order with no early exit, and result is
			// reassigned to add's return value each round; for example, children giving 2, 3 and 4
			// go 2, then 2.add(3) = 5, then 5.add(4) = 9.
			for (int i = 1; i < expressions.size(); i++)
			{
				FmtExpression fmtExpression2 = (FmtExpression)expressions.get(i);
				FmtNumericValue right = (FmtNumericValue)fmtExpression2.evaluate(input, inCtx, outCtx);
				result = result.add(right);
			}
			return result;
		}

		// Adds the arguments to the builder in the order given, which becomes the order evaluate
		// runs them: create(a, b) evaluates a, then b.
		[LineNumberTable(new byte[]
		{
			159,
			163,
			102,
			144,
			9,
			198
		})]
		public static FmtAdd create(params FmtNumeric[] expressions)
		{
			Builder builder = FmtAdd.builder();
			FmtNumeric[] array = expressions;
			int num = array.Length;
			for (int i = 0; i < num; i++)
			{
				FmtNumeric expression = array[i];
				builder.expression(expression);
			}
			return (FmtAdd)builder.build();
		}

		// enter only decides whether the children are visited; exit is called either way, the
		// result of visitChildExpressions is dropped, and exit's answer is what this returns.
		[LineNumberTable(new byte[]
		{
			6,
			137,
			136
		})]
		public override bool accept(FmtVisitor visitor)
		{
			if (visitor.enter(this))
			{
				this.visitChildExpressions(visitor);
			}
			return visitor.exit(this);
		}

		// This override and the three that follow only forward to FmtNumericGroup's
		// implementations with the same arguments.
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		public override bool visitChildExpressions(FmtVisitor fv)
		{
			return base.visitChildExpressions(fv);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		public override bool hasChildElements()
		{
			return base.hasChildElements();
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[Throws(new string[]
		{
			"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"
		})]
		[LineNumberTable(15)]
		public override string format(CharSequence cs, InputContext ic, OutputContext oc)
		{
			return base.format(cs, ic, oc);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[Throws(new string[]
		{
			"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"
		})]
		[LineNumberTable(15)]
		public override StringBuilder apply(CharSequence cs, InputContext ic, OutputContext oc, StringBuilder sb)
		{
			return base.apply(cs, ic, oc, sb);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[Throws(new string[]
		{
			"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"
		})]
		[LineNumberTable(15)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object evaluateAsObject(CharSequence cs, InputContext ic, OutputContext oc)
		{
			// Routes the untyped FmtExpression.evaluate to this class's evaluate, so callers that hold
			// the raw interface get the same behaviour as typed callers.
			return this.evaluate(cs, ic, oc);
		}

		// This member and all those down to accept(XmlVisitor) pass this instance to the static
		// default helpers of XmlElement or Content, so namespaces, attributes, text and child
		// lookups behave exactly as those shared defaults compute.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getPrefixNamespace()
		{
			return XmlElement.defaultGetPrefixNamespace(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getDefaultNamespace()
		{
			return XmlElement.defaultGetDefaultNamespace(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Container getNamespaces()
		{
			return XmlElement.defaultGetNamespaces(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Container getProcessingInstructions()
		{
			return XmlElement.defaultGetProcessingInstructions(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool hasProcessingInstructions()
		{
			return Content.defaultHasProcessingInstructions(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getProcessingInstruction(string a)
		{
			return Content.defaultGetProcessingInstruction(this, a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getTextContent()
		{
			return XmlElement.defaultGetTextContent(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool hasTextContent()
		{
			return Content.defaultHasTextContent(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getAttribute(string a)
		{
			return Content.defaultGetAttribute(this, a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override void collectAttributes(AttributeCollector a)
		{
			Content.defaultCollectAttributes(this, a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool hasChildContent()
		{
			return XmlElement.defaultHasChildContent(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool isImmutable()
		{
			return Content.defaultIsImmutable(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getChildElement(string a)
		{
			return XmlElement.defaultGetChildElement(this, a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getBase()
		{
			return XmlElement.defaultGetBase(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Container getChildElements()
		{
			return XmlElement.defaultGetChildElements(this);
		}

		// This XmlVisitor overload is separate from accept(FmtVisitor) above; the static type of
		// the argument picks which one runs.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool accept(XmlVisitor a)
		{
			return XmlElement.defaultAccept(this, a);
		}

		// A call made through the FmtExpression interface goes to evaluateAsObject and then to the
		// typed evaluate, and comes back typed as object, so the caller has to cast it to
		// FmtNumericValue.
		object FmtExpression.evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			return evaluateAsObject(input, inCtx, outCtx);
		}

		// Adds nothing beyond its constructor; because that constructor is protected internal,
		// code outside this assembly and its subclasses gets a Builder only from FmtAdd.builder().
		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd;>;")]
		public class Builder : FmtNumericGroup.Builder
		{
			[LineNumberTable(new byte[]
			{
				18,
				105
			})]
			protected internal Builder(FmtAdd product) : base(product)
			{
			}
		}
	}
}
