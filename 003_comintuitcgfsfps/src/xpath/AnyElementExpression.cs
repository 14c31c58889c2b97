/*
 * Represents the wildcard element step "*" as one shared instance exposed through an Optional,
 * since the constructor is private. Evaluation hands the current context to the element step type
 * with the "*" name. Subpath collection appends a "*" element step to the path being built and
 * registers it with the collector. It reports itself as a path, node and sequence, and all
 * instances compare equal.
 */
using System.Runtime.CompilerServices;

namespace com.intuit.cg.fs.fps.xpath
{
	using EvaluationContext = com.intuit.cg.fs.fps.xpath.context.EvaluationContext;
	using PathContext = com.intuit.cg.fs.fps.xpath.context.PathContext;
	using StepContext = com.intuit.cg.fs.fps.xpath.context.StepContext;

    public class AnyElementExpression : XPathExpression
	{
		private static java.util.Optional SINGLE_INSTANCE = java.util.Optional.of(new AnyElementExpression());

		public static java.util.Optional INSTANCE
		{
			get
			{
				return SINGLE_INSTANCE;
			}
		}

		private AnyElementExpression()
		{
		}

		protected internal override EvaluationContext evaluateOnContext(EvaluationContext context)
		{
			return handleStepLogic(context);
		}

		private EvaluationContext handleStepLogic(EvaluationContext collectedEvaluationResults)
		{
			return StepType.ELEMENT.evaluateOnContext(collectedEvaluationResults, "*");
		}

		/// <summary>
		/// Returns the extended path so the caller can keep appending steps after the wildcard.
		/// </summary>
		public override PathContext collectSubpaths(PathContext currentPathContext, SubpathCollector collectionRoot)
		{
			StepContext stepContext = new StepContext("*", StepType.ELEMENT);
			PathContext subPath = currentPathContext.createContextWithAdditionalStep(stepContext);
			collectionRoot.addPath(subPath);
			return subPath;
		}

		public override bool isPath()
		{
			return true;
		}

		public override bool isNode()
		{
			return true;
		}

		public override bool isSequence()
		{
			return true;
		}

		public override bool equals(object other)
	    {
			return other is AnyElementExpression;
		}

		/// <summary>
		/// Hashes the same "*" text for every instance, which keeps it consistent with equals.
		/// </summary>
		public override int hashCode()
	    {
			return java.util.Objects.hash(new object[] {"*"});
		}

		public override string toString()
		{
			return "*";
		}
	}
}
