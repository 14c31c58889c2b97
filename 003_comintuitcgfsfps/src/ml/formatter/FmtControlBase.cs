using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The base of the conditional formatters (if, elseif): a boolean expression, and the then
	/// sequence written when the expression is true for the input.
	/// </summary>
	public abstract class FmtControlBase : FmtBase
	{
		public const string THEN_TAG = "then";

		protected internal FmtExpression booleanExpression;

		protected internal FmtThenSequence then;

		protected FmtControlBase(string tagName) : base(tagName)
		{
		}

		public virtual FmtThenSequence getThen()
		{
			return then;
		}

		public virtual FmtBooleanValue evaluate(java.lang.CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtBooleanValue.of(booleanExpression.evaluate(text(input), inCtx, outCtx));
		}

		/// <summary>
		/// Appends the then sequence's output when the expression is true.
		/// </summary>
		public virtual java.lang.StringBuilder apply(java.lang.CharSequence input, InputContext inCtx, OutputContext outCtx, java.lang.StringBuilder output)
		{
			if (evaluate(input, inCtx, outCtx).isTrue())
			{
				then.apply(input, inCtx, outCtx, output);
			}
			return output;
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtResult.of(apply(java.lang.CharSequence.Cast(input), inCtx, outCtx, new java.lang.StringBuilder()).toString());
		}

		public virtual string format(java.lang.CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			return apply(input, inCtx, outCtx, new java.lang.StringBuilder()).toString();
		}

		public virtual bool isEmpty()
		{
			return then == null || !then.hasFormatters();
		}

		public virtual bool hasChildElements()
		{
			return booleanExpression != null || then != null;
		}

		public override bool visitChildElements(FmtVisitor visitor)
		{
			if (booleanExpression != null && !booleanExpression.accept(visitor))
			{
				return false;
			}
			return then == null || then.accept(visitor);
		}

		internal static string text(java.lang.CharSequence input)
		{
			return input.ToObject() == null ? null : input.toString();
		}

		public abstract class Builder : FmtBase.BaseBuilder
		{
			protected Builder(FmtControlBase product) : base(product)
			{
			}

			public virtual Builder then(FmtThenSequence then)
			{
				((FmtControlBase)access()).then = then;
				return this;
			}

			public virtual Builder booleanExpression(FmtExpression booleanExpression)
			{
				((FmtControlBase)access()).booleanExpression = booleanExpression;
				return this;
			}

			/// <summary>
			/// The then child is the sequence; a boolean, and or or child is the expression.
			/// </summary>
			public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				switch (name)
				{
					case THEN_TAG: return FmtThenSequence.builder().supplyAttributes(atts);
					case FmtBoolean.TAG: return (ContentHandler)FmtBoolean.builder().supplyAttributes(atts);
					case FmtAnd.TAG: return ((DefaultContent.DefaultBuilder)FmtAnd.builder()).supplyAttributes(atts);
					case FmtOr.TAG: return ((DefaultContent.DefaultBuilder)FmtOr.builder()).supplyAttributes(atts);
					default: return base.startChildElement(prefixNamespace, name, atts);
				}
			}

			/// <summary>
			/// Finished children go through the typed overload, which FmtIf extends for its
			/// elseif and else children.
			/// </summary>
			public override void endChildElement(ContentHandler childHandler)
			{
				if (childHandler is Content.Handler)
				{
					endChildElement((Content.Handler)childHandler);
				}
				else
				{
					base.endChildElement(childHandler);
				}
			}

			public override void endChildElement(Content.Handler childHandler)
			{
				object child = childHandler.build();
				if (child is FmtThenSequence)
				{
					then((FmtThenSequence)child);
				}
				else if (child is FmtExpression)
				{
					booleanExpression((FmtExpression)child);
				}
				else
				{
					base.endChildElement((ContentHandler)childHandler);
				}
			}
		}
	}
}
