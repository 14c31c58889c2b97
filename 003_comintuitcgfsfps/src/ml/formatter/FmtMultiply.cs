/*
 * Multiplies the numeric results of a group of child expressions, each evaluated against the same
 * input and contexts. Instances are built through the nested builder or the create helper.
 * Visitors walk the children between enter and exit.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using com.intuit.cg.fs.fps.context;

	public sealed class FmtMultiply : FmtNumericGroup, FmtExpression
	{
		public class Builder : FmtNumericGroup.Builder<FmtMultiply>
		{
			protected internal Builder(FmtMultiply product) : base(product)
			{
			}
		}

		public static FmtMultiply.Builder builder()
		{
			return new FmtMultiply.Builder(new FmtMultiply());
		}

		private FmtMultiply() : base("multiply")
		{
		}

		/// <exception cref="FmtInputException"/>
		public FmtNumericValue evaluate(java.lang.CharSequence input, InputContext inCtx, OutputContext outCtx)
		{
			// The first child's value seeds the product, so the group needs at least one
			// expression. Each later child is multiplied in from left to right; for children 2, 3
			// and 4 this gives 2×3=6, then 6×4=24.
			FmtNumericValue product = (FmtNumericValue)((FmtExpression)expressions.get(0)).evaluate(input, inCtx, outCtx);
			int index = 1;
			while (true)
			{
				if (index >= expressions.size())
				{
					break;
				}
				FmtNumericValue factor = (FmtNumericValue)((FmtExpression)expressions.get(index)).evaluate(input, inCtx, outCtx);
				product = product.multiply(factor);
				index++;
			}
			return product;
		}

		public static FmtMultiply create(params FmtNumeric[] expressions)
		{
			// Children are added in argument order, which is the order evaluate multiplies them
			// in.
			FmtMultiply.Builder builder = FmtMultiply.builder();
			foreach (FmtNumeric expression in expressions)
			{
				builder.expression(expression);
			}
			return (FmtMultiply)builder.build();
		}

		/// <summary>
		/// Children are visited only when enter returns true, but exit is always called and its
		/// result is returned.
		/// </summary>
		public override bool accept(FmtVisitor visitor)
		{
			if (visitor.enter(this))
			{
				visitChildExpressions(visitor);
			}
			return visitor.exit(this);
		}

		/// <exception cref="FmtInputException"/>
		object FmtExpression.evaluate(java.lang.CharSequence cs, InputContext ic, OutputContext oc)
		{
			// Forwards the untyped interface call to the typed evaluate, so both give the same
			// product.
			return evaluate(cs, ic, oc);
		}
	}
}
