/*
 * A literal has nothing to navigate, so path steps and attribute lookups both return
 * EvaluationContext.none().
 */
using java.util;

namespace com.intuit.cg.fs.fps.xpath.context
{
	public abstract class LiteralEvaluationContext : SingleEvaluationContext
	{
		public LiteralEvaluationContext()
			: base(null, null, OptionalInt.empty())
		{
		}

		public override EvaluationContext applyStep(string b)
		{
			return EvaluationContext.none();
		}

		public override EvaluationContext getAttribute(string b)
		{
			return EvaluationContext.none();
		}
	}
}
