/*
 * Combines boolean formatter expressions with a logical AND. evaluate runs every child expression
 * in list order against the same input and contexts, then folds the results left to right with
 * FmtBooleanValue.and. Instances are made only through the nested Builder, either from builder()
 * or from create, which adds the given expressions in order. accept hands the node to a visitor,
 * which descends into the children only when it agrees to enter.
 */
using IKVM.Attributes;
using com.intuit.cg.fs.fps.context;
using java.lang;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	public sealed class FmtAnd : FmtBooleanGroup
	{
		[LineNumberTable(31)]
		public static FmtAnd.Builder builder()
		{
			return new FmtAnd.Builder(new FmtAnd());
		}

		[LineNumberTable(new byte[] { 159, 178, 109 })]
		private FmtAnd() : base("and")
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 132, 138, 127, 23, 146,
			127, 24, 235, 61, 235, 69
		})]
		[Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
		public FmtBooleanValue evaluate(CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			// The first child's result seeds the fold, and each child's result is cast to
			// FmtBooleanValue. Because the loop starts at index 1, no child is combined twice.
			FmtBooleanValue fmtBooleanValue = (FmtBooleanValue)((FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx);
			int num = 1;
			while (num < expressions.size())
			{
				FmtBooleanValue fmtBooleanValue2 = (FmtBooleanValue)((FmtExpression)expressions.get(num)).evaluate(input, inCtx, outCtx);
				// The loop has no early exit, so every later child is still evaluated after a
				// false result. With three children A, B and C, the result is (A.and(B)).and(C).
				fmtBooleanValue = fmtBooleanValue.and(fmtBooleanValue2);
				num++;
			}
			return fmtBooleanValue;
		}

		[LineNumberTable(new byte[]
		{
			159, 163, 102, 144, 9, 198
		})]
		public static FmtAnd create(params FmtBoolean[] expressions)
		{
			FmtAnd.Builder builder = FmtAnd.builder();
			foreach (FmtBoolean fmtBoolean in expressions)
			{
				builder.expression(fmtBoolean);
			}
			// The cast holds because builder() wraps a fresh FmtAnd.
			return (FmtAnd)builder.build();
		}

		[LineNumberTable(new byte[] { 4, 137, 136 })]
		public override bool accept(FmtVisitor visitor)
		{
			// Children are visited only when enter returns true, but exit is called either way,
			// and its result is returned.
			if (visitor.enter(this))
			{
				visitChildExpressions(visitor);
			}
			return visitor.exit(this);
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanGroup$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAnd;>;")]
		public class Builder : FmtBooleanGroup.Builder
		{
			[LineNumberTable(new byte[] { 16, 105 })]
			protected internal Builder(FmtAnd product) : base(product)
			{
			}
		}
	}
}
