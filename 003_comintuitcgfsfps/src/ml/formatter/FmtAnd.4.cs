/*
 * Combines a list of boolean child expressions with logical AND. evaluate runs every child in list
 * order, starts from the first child's value and folds the rest in with FmtBooleanValue.and.
 * builder() and create() are declared new to hide FmtBooleanGroup's static versions, and the
 * nested Builder likewise hides the base Builder type. accept walks the children for an
 * FmtVisitor. The XML and content members are stubs that cast this to FmtBooleanGroup to reach the
 * inherited behaviour.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using InputContext = com.intuit.cg.fs.fps.context.InputContext;
	using OutputContext = com.intuit.cg.fs.fps.context.OutputContext;
	using Container = com.intuit.cg.fs.fps.util.Container;
	using XmlVisitor = com.intuit.cg.fs.fps.ml.xml.XmlVisitor;
	using CharSequence = java.lang.CharSequence;
	using StringBuilder = java.lang.StringBuilder;
	using Optional = java.util.Optional;
	using IKVM.Attributes;
	using Modifiers = IKVM.Attributes.Modifiers;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	public sealed class FmtAnd : FmtBooleanGroup
	{
		/// <summary>
		/// Declared new, so FmtAnd.builder() gives a Builder over a fresh FmtAnd, while a call
		/// written as FmtBooleanGroup.builder() still reaches the base method.
		/// </summary>
		[LineNumberTable(31)]
		public new static Builder builder()
		{
			return new Builder(new FmtAnd());
		}

		/// <summary>
		/// Private, so instances come only from builder() or create(); every instance passes the
		/// literal "and" to FmtBooleanGroup's constructor.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			178,
			109
		})]
		private FmtAnd() : base("and")
		{
		}

		/// <summary>
		/// An FmtInputException from any child ends the fold at that child, and the children after
		/// it are left unevaluated.
		/// </summary>
		[Throws(new string[]
		{
			"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"
		})]
		[LineNumberTable(new byte[]
		{
			159,
			132,
			138,
			127,
			23,
			146,
			127,
			24,
			235,
			61,
			235,
			69
		})]
		public FmtBooleanValue evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			// The first child's value seeds the result rather than a fixed true start, so at least
			// one expression is expected.
			FmtExpression fmtExpression = (FmtExpression)expressions.get(0);
			// A child that yields anything other than an FmtBooleanValue fails this cast with an
			// InvalidCastException.
			FmtBooleanValue result = (FmtBooleanValue)fmtExpression.evaluate(input, inCtx, outCtx);
			// The loop never stops early, so later children are still evaluated after a false
			// value and any work they do on the contexts still runs; values v0, v1 and v2 give
			// v0.and(v1), then that value .and(v2).
			for (int i = 1; i < expressions.size(); i++)
			{
				FmtExpression fmtExpression2 = (FmtExpression)expressions.get(i);
				FmtBooleanValue right = (FmtBooleanValue)fmtExpression2.evaluate(input, inCtx, outCtx);
				result = result.and(right);
			}
			return result;
		}

		/// <summary>
		/// create(a, b, c) adds a, b and c to the builder in that order, which is the order
		/// evaluate later runs them; the cast works because FmtAnd.builder() wraps an FmtAnd.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			163,
			102,
			144,
			9,
			198
		})]
		public new static FmtAnd create(params FmtBoolean[] expressions)
		{
			Builder builder = FmtAnd.builder();
			FmtBoolean[] array = expressions;
			int num = array.Length;
			for (int i = 0; i < num; i++)
			{
				FmtBoolean expression = array[i];
				builder.expression(expression);
			}
			return (FmtAnd)builder.build();
		}

		/// <summary>
		/// enter only decides whether the children are visited; exit is called either way, and its
		/// answer, not the children's, is what this returns.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			4,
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

		/// <summary>
		/// This override and the four that follow only forward to FmtBooleanGroup's implementations
		/// with the same arguments.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		public override bool visitChildExpressions(FmtVisitor fv)
		{
			return base.visitChildExpressions(fv);
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(15)]
		public override Container getChildElements()
		{
			return base.getChildElements();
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
			return base.evaluate(cs, ic, oc);
		}

		/// <summary>
		/// The cast to FmtBooleanGroup is what reaches the inherited member here and in each stub
		/// below. These methods are declared new, so calling the same name on this would bind back
		/// to the stub itself and recurse without end.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>0|getPrefixNamespace", "()Ljava.util.Optional;")]
		public new Optional getPrefixNamespace()
		{
			return ((FmtBooleanGroup)this).getPrefixNamespace();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>1|getDefaultNamespace", "()Ljava.util.Optional;")]
		public new Optional getDefaultNamespace()
		{
			return ((FmtBooleanGroup)this).getDefaultNamespace();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>2|getNamespaces", "()Lcom.intuit.cg.fs.fps.util.Container;")]
		public new Container getNamespaces()
		{
			return ((FmtBooleanGroup)this).getNamespaces();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>3|getProcessingInstructions", "()Lcom.intuit.cg.fs.fps.util.Container;")]
		public new Container getProcessingInstructions()
		{
			return ((FmtBooleanGroup)this).getProcessingInstructions();
		}

		[NameSig("<accessstub>4|hasProcessingInstructions", "()Z")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new bool hasProcessingInstructions()
		{
			return ((FmtBooleanGroup)this).hasProcessingInstructions();
		}

		[NameSig("<accessstub>5|getProcessingInstruction", "(Ljava.lang.String;)Ljava.util.Optional;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new Optional getProcessingInstruction(string a)
		{
			return ((FmtBooleanGroup)this).getProcessingInstruction(a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>6|getTextContent", "()Ljava.util.Optional;")]
		public new Optional getTextContent()
		{
			return ((FmtBooleanGroup)this).getTextContent();
		}

		[NameSig("<accessstub>7|hasTextContent", "()Z")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new bool hasTextContent()
		{
			return ((FmtBooleanGroup)this).hasTextContent();
		}

		[NameSig("<accessstub>8|getAttribute", "(Ljava.lang.String;)Ljava.util.Optional;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new Optional getAttribute(string a)
		{
			return ((FmtBooleanGroup)this).getAttribute(a);
		}

		[NameSig("<accessstub>9|collectAttributes", "(Lcom.intuit.cg.fs.fps.ml.common.AttributeCollector;)V")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new void collectAttributes(AttributeCollector a)
		{
			((FmtBooleanGroup)this).collectAttributes(a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>10|hasChildContent", "()Z")]
		public new bool hasChildContent()
		{
			return ((FmtBooleanGroup)this).hasChildContent();
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>11|isImmutable", "()Z")]
		public new bool isImmutable()
		{
			return ((FmtBooleanGroup)this).isImmutable();
		}

		[NameSig("<accessstub>12|getChildElement", "(Ljava.lang.String;)Ljava.util.Optional;")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new Optional getChildElement(string a)
		{
			return ((FmtBooleanGroup)this).getChildElement(a);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		[NameSig("<accessstub>13|getBase", "()Ljava.util.Optional;")]
		public new Optional getBase()
		{
			return ((FmtBooleanGroup)this).getBase();
		}

		/// <summary>
		/// This XmlVisitor overload is distinct from accept(FmtVisitor); the static type of the
		/// argument picks which one runs.
		/// </summary>
		[NameSig("<accessstub>14|accept", "(Lcom.intuit.cg.fs.fps.ml.xml.XmlVisitor;)Z")]
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public new bool accept(XmlVisitor a)
		{
			return ((FmtBooleanGroup)this).accept(a);
		}

		/// <summary>
		/// Declared new, so inside FmtAnd the name Builder means this type; its only member is the
		/// constructor, which binds the builder to the FmtAnd it will fill.
		/// </summary>
		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanGroup$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAnd;>;")]
		public new class Builder : FmtBooleanGroup.Builder
		{
			[LineNumberTable(new byte[]
			{
				16,
				105
			})]
			protected internal Builder(FmtAnd product) : base(product)
			{
			}
		}
	}
}
