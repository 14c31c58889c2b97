/*
 * Builds a numeric group node from markup by turning each recognised child element into an
 * expression and appending it to the product. startChildElement picks a child builder by element
 * name, and endChildElement builds that child and passes it to expression(). Both adding and
 * freezing are done by passing small consumer objects to the inherited with() method, which works
 * on the shared product. build() freezes the expression list, rejects a group with no expressions
 * and then defers to the base build.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	using IKVM.Attributes;

	using Modifiers = global::IKVM.Attributes.Modifiers;

	[NonNestedOuterClass("com.intuit.cg.fs.fps.ml.formatter.FmtNumericGroup")]
	[Signature("<P:Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup;B:Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$NumericGroupBuilder<TP;TB;>;>Lcom/intuit/cg/fs/fps/ml/formatter/FmtBase$BaseBuilder<TP;TB;>;")]
	[InnerClass("com.intuit.cg.fs.fps.ml.formatter.FmtNumericGroup$NumericGroupBuilder", Modifiers.Public | Modifiers.Static | Modifiers.Abstract)]
	public abstract class NumericGroupBuilder : global::com.intuit.cg.fs.fps.ml.formatter.FmtBase.BaseBuilder
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()TP;")]
		[LineNumberTable(new byte[] { 44, 113, 151, 191, 21 })]
		public virtual FmtNumericGroup build()
		{
			// The list is frozen before the emptiness check, so even a build that throws leaves
			// the product holding the immutable() form of its list.
			with((global::java.util.function.Consumer)(object)new FreezeExpressionsConsumer());
			if (((FmtNumericGroup)(object)getProduct()).expressions.isEmpty())
			{
				// The message carries the product's tag name, so an empty multiply group reports
				// that name with the fixed "at least 1 inner expression" text.
				string message = new global::java.lang.StringBuilder().append("The \"").append(getTagName()).append("\" formatter must have at least 1 inner expression.")
					.toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException(message);
			}
			// Runs only when at least one expression was collected, which is the guarantee that
			// FmtMultiply.evaluate relies on when it reads element 0.
			return (FmtNumericGroup)(object)base.build();
		}

		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression;)TB;")]
		public virtual NumericGroupBuilder expression(FmtExpression expression)
		{
			// The addition is deferred to with(), and the result is cast back to this builder type
			// so calls can be chained; the expression is not checked for null here.
			return (NumericGroupBuilder)(object)with((global::java.util.function.Consumer)(object)new AddExpressionConsumer(expression));
		}

		[LineNumberTable(50)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addExpression(FmtExpression expression, FmtNumericGroup ctx)
		{
			// The container returned by add() is assigned back to the field, so the code relies on
			// that return value rather than on the list being changed in place.
			ctx.expressions = ctx.expressions.add(expression);
		}

		[LineNumberTable(94)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void freezeExpressions(FmtNumericGroup fmtNumericGroup)
		{
			fmtNumericGroup.expressions = fmtNumericGroup.expressions.immutable();
		}

		[Signature("(TP;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 187, 105 })]
		protected internal NumericGroupBuilder(FmtNumericGroup product)
			: base(product)
		{
		}

		/// <summary>
		/// Only the local name chooses the child builder; prefixNamespace is not consulted, and
		/// each matched builder is first given the element's attributes.
		/// </summary>
		[LineNumberTable(new byte[] { 6, 98, 141, 142, 141, 142, 141, 140 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::com.intuit.cg.fs.fps.ml.common.ContentHandler startChildElement(string prefixNamespace, string name, global::com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts)
		{
			object handler = null;
			if (global::java.lang.String.instancehelper_equals("number", (object)name))
			{
				handler = FmtNumeric.builder().supplyAttributes(atts);
			}
			else if (global::java.lang.String.instancehelper_equals("add", (object)name))
			{
				handler = ((global::com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder)FmtAdd.builder()).supplyAttributes(atts);
			}
			else if (global::java.lang.String.instancehelper_equals("multiply", (object)name))
			{
				handler = ((global::com.intuit.cg.fs.fps.ml.common.DefaultContent.DefaultBuilder)FmtMultiply.builder()).supplyAttributes(atts);
			}
			// An element other than number, add or multiply gets no handler, and null is returned
			// to the caller.
			if (handler == null)
			{
				return null;
			}
			global::com.intuit.cg.fs.fps.ml.common.ContentHandler contentHandler = handler as global::com.intuit.cg.fs.fps.ml.common.ContentHandler;
			// Fails with IncompatibleClassChangeError if the chosen builder does not implement
			// ContentHandler.
			if (contentHandler == null)
			{
				throw new global::java.lang.IncompatibleClassChangeError();
			}
			return contentHandler;
		}

		/// <summary>
		/// Expressions are appended in the order their child elements close, which becomes the
		/// operand order seen by evaluate. A child with any other tag name is dropped silently.
		/// </summary>
		[LineNumberTable(new byte[] { 25, 103, 141, 148, 141, 148, 141, 146 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void endChildElement(global::com.intuit.cg.fs.fps.ml.common.ContentHandler childHandler)
		{
			string tagName = childHandler.getTagName();
			if (global::java.lang.String.instancehelper_equals("number", (object)tagName))
			{
				// build() on the child handler may throw for that child, for example when a nested
				// add or multiply is empty, and the exception is not caught here.
				expression((FmtNumeric)(object)childHandler.build());
			}
			else if (global::java.lang.String.instancehelper_equals("add", (object)tagName))
			{
				expression((FmtAdd)(object)childHandler.build());
			}
			else if (global::java.lang.String.instancehelper_equals("multiply", (object)tagName))
			{
				expression((FmtMultiply)(object)childHandler.build());
			}
		}

		/// <summary>
		/// Returns the same object as build(), typed as object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable(41)]
		public override object __n54dadc30d9a157bc2a2072c3()
		{
			return build();
		}

		/// <summary>
		/// Casts the given product to FmtNumericGroup, so any other FmtBase throws
		/// InvalidCastException before the base constructor runs.
		/// </summary>
		[HideFromJava]
		[NameSig("<init>", "(Lcom.intuit.cg.fs.fps.ml.formatter.FmtNumericGroup;)V")]
		protected internal NumericGroupBuilder(FmtBase b)
			: this((FmtNumericGroup)b)
		{
		}

		/// <summary>
		/// Same result as build(), typed as FmtBase.
		/// </summary>
		[HideFromJava]
		[NameSig("build", "()Lcom.intuit.cg.fs.fps.ml.formatter.FmtNumericGroup;")]
		public global::com.intuit.cg.fs.fps.ml.formatter.FmtBase buildProduct()
		{
			return build();
		}

		/// <summary>
		/// Holds one expression and appends it to whatever group with() passes to accept.
		/// </summary>
		[SpecialName]
		private sealed class AddExpressionConsumer : global::System.Object, global::java.util.function.Consumer
		{
			internal AddExpressionConsumer(FmtExpression farg0)
			{
				expression0 = farg0;
			}

			public void accept(object farg0)
			{
				NumericGroupBuilder.addExpression(expression0, (FmtNumericGroup)farg0);
			}

			[SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer farg0)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, farg0);
			}

			private readonly FmtExpression expression0;
		}

		/// <summary>
		/// Stateless; accept replaces the passed group's list with its immutable() form.
		/// </summary>
		[SpecialName]
		private sealed class FreezeExpressionsConsumer : global::System.Object, global::java.util.function.Consumer
		{
			internal FreezeExpressionsConsumer()
			{
			}

			public void accept(object farg0)
			{
				NumericGroupBuilder.freezeExpressions((FmtNumericGroup)farg0);
			}

			[SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer farg0)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, farg0);
			}
		}
	}
}
