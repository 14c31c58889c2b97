/*
 * Builds a boolean group formatter from parsed markup. Child elements named boolean, or and and
 * each get a fresh builder, and when a child ends, its built result is added to the group as an
 * expression. Changes to the product are passed as consumers to the inherited with(...). build()
 * freezes the expression list, rejects a group with no expressions by throwing
 * IllegalStateException, and then hands off to the base build.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using java.lang;
using java.util.function;
using com.intuit.cg.fs.fps.ml.common;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	[NonNestedOuterClass("com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup")]
	[InnerClass("com.intuit.cg.fs.fps.ml.formatter.FmtBooleanGroup$BooleanGroupBuilder", Modifiers.Abstract | Modifiers.Public | Modifiers.Static)]
	[Signature("<P:Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanGroup;B:Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanGroup$BooleanGroupBuilder<TP;TB;>;>Lcom/intuit/cg/fs/fps/ml/formatter/FmtBase$BaseBuilder<TP;TB;>;")]
	public abstract class BooleanGroupBuilder : FmtBase.BaseBuilder
	{
		
		/// <summary>
		/// Carries one expression so that with(...) can add it to the product through
		/// addExpression.
		/// </summary>
		private sealed class AddExpressionConsumer : Consumer
		{
			private readonly FmtExpression expression;
			
			internal AddExpressionConsumer(FmtExpression expression)
			{
				this.expression = expression;
			}
			
			public void accept(object group)
			{
				// The cast assumes the product given to this consumer is an FmtBooleanGroup.
				BooleanGroupBuilder.addExpression(expression, (FmtBooleanGroup)group);
			}
			
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
		
		/// <summary>
		/// Has no state; with(...) uses it to turn the product's expression list into its immutable
		/// form.
		/// </summary>
		private sealed class FreezeExpressionsConsumer : Consumer
		{
			internal FreezeExpressionsConsumer()
			{
			}
			
			public void accept(object group)
			{
				BooleanGroupBuilder.freezeExpressions((FmtBooleanGroup)group);
			}
			
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
		
		[LineNumberTable(new byte[] { 159, 187, 105 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TP;)V")]
		protected internal BooleanGroupBuilder(FmtBooleanGroup product)
			: base(product)
		{
		}
		
		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression;)TB;")]
		public virtual BooleanGroupBuilder expression(FmtExpression expression)
		{
			// The result is cast back to this builder type, so calls can be chained.
			return (BooleanGroupBuilder)with(new AddExpressionConsumer(expression));
		}
		
		[LineNumberTable(new byte[] { 44, 113, 151, 191, 31 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()TP;")]
		public virtual FmtBooleanGroup build()
		{
			// The list is frozen before the emptiness check, so a group that fails that check has
			// still been frozen.
			with(new FreezeExpressionsConsumer());
			if (((FmtBooleanGroup)getProduct()).expressions.isEmpty())
			{
				// For example, a group with tag name and and no children fails with: The "and"
				// formatter must have at least 1 inner expression.
				global::System.String a = new java.lang.StringBuilder().append("The \"").append(((FmtBooleanGroup)getProduct()).getTagName()).append("\" formatter must have at least 1 inner expression.").toString();
				throw new IllegalStateException(a);
			}
			return (FmtBooleanGroup)base.build();
		}
		
		[LineNumberTable(new byte[] { 6, 98, 141, 142, 141, 142, 141, 140 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
		{
			// Any other child name leaves the handler null, and that null is what gets returned.
			ContentHandler handler = null;
			if ("boolean".Equals(name))
			{
				handler = FmtBoolean.builder().supplyAttributes(atts);
			}
			else if ("or".Equals(name))
			{
				handler = ((DefaultContent.DefaultBuilder)FmtOr.builder()).supplyAttributes(atts);
			}
			else if ("and".Equals(name))
			{
				handler = ((DefaultContent.DefaultBuilder)FmtAnd.builder()).supplyAttributes(atts);
			}
			return handler;
		}
		
		[LineNumberTable(new byte[] { 25, 103, 141, 148, 141, 148, 141, 146 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void endChildElement(ContentHandler childHandler)
		{
			// Dispatches on the same three names as startChildElement; a child with any other tag
			// name is not built or added.
			string tagName = childHandler.getTagName();
			if ("boolean".Equals(tagName))
			{
				expression((FmtBoolean)childHandler.build());
			}
			else if ("or".Equals(tagName))
			{
				expression((FmtOr)childHandler.build());
			}
			else if ("and".Equals(tagName))
			{
				expression((FmtAnd)childHandler.build());
			}
		}
		
		[LineNumberTable(50)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addExpression(FmtExpression expression, FmtBooleanGroup group)
		{
			// The field is assigned the list that add returns; keeping only the call would risk
			// losing the new expression.
			group.expressions = group.expressions.add(expression);
		}
		
		[LineNumberTable(94)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void freezeExpressions(FmtBooleanGroup group)
		{
			// The field now holds the immutable form, so build() reads the frozen list.
			group.expressions = group.expressions.immutable();
		}
	}
}
