/*
 * Sums the numeric results of a group of child expressions. evaluate runs every child against the
 * same input and contexts in list order. It folds each new result into a running result through
 * two nested flatMapAsNumber calls: the outer one unwraps the new operand and the inner one the
 * running total. add then combines the two numbers, treating a null side as absent. Instances are
 * made only through builder or create.
 */
using java.math;
using java.util.function;
using com.intuit.cg.fs.fps.context;
using com.intuit.cg.fs.fps.util;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	using IKVM.Attributes;

	public sealed class FmtAdd : FmtNumericGroup
	{
		public const string TAG = "add";

		/// <summary>
		/// Wraps a fresh, empty instance; children are added with the builder's expression method
		/// before build.
		/// </summary>
		public static FmtAdd.Builder builder()
		{
			return new FmtAdd.Builder(new FmtAdd());
		}

		/// <summary>
		/// A null operand is skipped rather than treated as zero, so add(null, 4) gives 4 and
		/// add(null, null) gives a numeric result wrapping null.
		/// </summary>
		private static FmtResult add(BigDecimal left, BigDecimal right)
		{
			if (left == null)
			{
				return FmtNumericResult.of(right);
			}
			if (right == null)
			{
				return FmtNumericResult.of(left);
			}
			return FmtNumericResult.of(left.add(right));
		}

		private static FmtResult addToResult(FmtResult left, BigDecimal right)
		{
			return left.flatMapAsNumber(new AddToValueFunction(right));
		}

		/// <summary>
		/// Parameter order is swapped relative to add because the captured operand is the right
		/// side, while the value unwrapped from the running result arrives as left.
		/// </summary>
		private static FmtResult addToValue(BigDecimal right, BigDecimal left)
		{
			return FmtAdd.add(left, right);
		}

		public static FmtAdd create(params FmtNumeric[] expressions)
		{
			FmtAdd.Builder builder = FmtAdd.builder();
			foreach (FmtNumeric expression in expressions)
			{
				builder.expression(expression);
			}
			return (FmtAdd)builder.build();
		}

		public sealed override FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx)
		{
			// Index 0 is read unconditionally, so at least one expression is required. With
			// children yielding 2, 3 and 5, the running result starts at 2, becomes 5 after the
			// second child and 10 after the third.
			FmtResult fmtResult = ((FmtExpression)this.expressions.get(0)).evaluate(input, inCtx, outCtx);
			for (int i = 1; i < this.expressions.size(); i = i + 1)
			{
				// The running result is copied before the loop overwrites it, so the function
				// captures the total so far.
				FmtResult fmtResult2 = fmtResult;
				FmtResult fmtResult3 = ((FmtExpression)this.expressions.get(i)).evaluate(input, inCtx, outCtx);
				fmtResult = fmtResult3.flatMapAsNumber(new AddToResultFunction(fmtResult2));
			}
			return fmtResult;
		}

		public override Container getChildElements()
		{
			return base.getChildElements();
		}

		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			return base.format(input, inCtx, outCtx);
		}

		private FmtAdd() : base("add")
		{
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericGroup$NumericGroupBuilder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd;Lcom/intuit/cg/fs/fps/ml/formatter/FmtAdd$Builder;>;")]
		public class Builder : FmtNumericGroup.NumericGroupBuilder
		{
			protected internal Builder(FmtAdd product) : base(product)
			{
			}
		}

		private sealed class AddToResultFunction : Function
		{
			private readonly FmtResult left;

			internal AddToResultFunction(FmtResult left)
			{
				this.left = left;
			}

			public object apply(object right)
			{
				return FmtAdd.addToResult(this.left, (BigDecimal)right);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class AddToValueFunction : Function
		{
			private readonly BigDecimal right;

			internal AddToValueFunction(BigDecimal right)
			{
				this.right = right;
			}

			public object apply(object left)
			{
				return FmtAdd.addToValue(this.right, (BigDecimal)left);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
