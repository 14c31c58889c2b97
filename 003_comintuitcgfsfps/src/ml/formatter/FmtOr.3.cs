/*
 * Combines boolean formatter expressions with a logical OR. Instances are made only through the
 * nested builder, either directly or through create, which passes each given operand to the
 * builder before building. evaluate runs the child expressions in order against the same input and
 * contexts and folds their values together with or. accept lets a visitor walk the node.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	public sealed class FmtOr : FmtBooleanGroup
	{
		[IKVM.Attributes.SignatureAttribute("Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanGroup$Builder<Lcom/intuit/cg/" + "fs/fps/ml/formatter/FmtOr;>;")]
		public class Builder : FmtBooleanGroup.Builder
		{
			[LineNumberTable(new byte[] { 16, 105 })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal Builder(FmtOr product)
				: base(product)
			{
			}
		}

		[LineNumberTable(31)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			return new Builder(new FmtOr());
		}

		[LineNumberTable(new byte[] { 159, 178, 109 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FmtOr()
			: base("or")
		{
		}

		[LineNumberTable(new byte[] { 4, 137, 136 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(FmtVisitor visitor)
		{
			// Children are visited only when enter returns true, but exit is called either way and
			// its result is what accept returns.
			if (visitor.enter(this))
			{
				visitChildExpressions(visitor);
			}
			return visitor.exit(this);
		}

		[Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
		[LineNumberTable(new byte[]
		{
			159, 132, 138, 127, 23, 146, 127, 24,
			235, 61, 235, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FmtBooleanValue evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			FmtExpression first = (FmtExpression)expressions.get(0);
			FmtBooleanValue result = (FmtBooleanValue)first.evaluate(input, inCtx, outCtx);
			// Every child is evaluated, even after a true value, because each evaluate call runs
			// before its value is folded in; with children false, true, false the result is
			// false.or(true).or(false).
			for (int i = 1; i < expressions.size(); i++)
			{
				FmtExpression next = (FmtExpression)expressions.get(i);
				FmtBooleanValue nextValue = (FmtBooleanValue)next.evaluate(input, inCtx, outCtx);
				result = result.or(nextValue);
			}
			return result;
		}

		[LineNumberTable(new byte[] { 159, 163, 102, 144, 9, 198 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FmtOr create(params FmtBoolean[] expressions)
		{
			Builder builder = FmtOr.builder();
			foreach (FmtBoolean expression in expressions)
			{
				builder.expression(expression);
			}
			return (FmtOr)builder.build();
		}
	}
}
