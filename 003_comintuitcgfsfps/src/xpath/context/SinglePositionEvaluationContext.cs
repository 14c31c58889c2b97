/*
 * Pairs an existing single context with its 1-based position and the total count in the node set
 * being evaluated, so position and count queries can be answered. Root, parent and
 * position-in-parent are copied from the wrapped context at construction. Every other call is
 * forwarded to it, so paths, values, steps and comparisons behave exactly as for the wrapped
 * context.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using Exception = System.Exception;

namespace com.intuit.cg.fs.fps.xpath.context
{
	internal partial class SinglePositionEvaluationContext : SingleEvaluationContext
	{
		public override int getPositionInContext()
		{
			return positionInContext;
		}

		public override int getCountInContext()
		{
			return countInContext;
		}

		/// <summary>
		/// Position and count are stored as given, with no range check against each other.
		/// </summary>
		public SinglePositionEvaluationContext(SingleEvaluationContext actual, int posInContext, int countInCtx)
			: base(actual.getRoot(), actual.getParent(), actual.getPositionInParent())
		{
			this.actual = actual;
			positionInContext = posInContext;
			countInContext = countInCtx;
		}

		public override string getAbsolutePath()
		{
			return actual.getAbsolutePath();
		}

		public override SingleEvaluationContext unwrapIfNeeded()
		{
			// Unwrapping goes through the wrapper, so this position and count are dropped and the
			// wrapped context's own result is returned.
			return actual.unwrapIfNeeded();
		}

		protected internal override bool equalTo(SingleEvaluationContext other)
		{
			return actual.equalTo(other);
		}

		public override EvaluationContext applyStep(string name)
		{
			return actual.applyStep(name);
		}

		public override string getStepName()
		{
			return actual.getStepName();
		}

		public override EvaluationContext getAttribute(string name)
		{
			return actual.getAttribute(name);
		}

		public override EvaluationContext getName()
		{
			return actual.getName();
		}

		public override string getAsString()
		{
			return actual.getAsString();
		}

		public override Number getAsNumber()
		{
			return actual.getAsNumber();
		}

		public override Boolean getAsBoolean()
		{
			return actual.getAsBoolean();
		}

		public override string toString()
		{
			return actual.ToString();
		}

		public override bool equals(object obj)
		{
			return base.equals(obj);
		}

		public override int hashCode()
		{
			return base.hashCode();
		}
	}
}
