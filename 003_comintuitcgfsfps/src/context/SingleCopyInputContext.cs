/*
 * Represents exactly one input element: the count is fixed at one, the current element is read
 * from the node of its evaluation context, and a filter either keeps the whole context or gives
 * the empty one.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.ml.xpath.context;

namespace com.intuit.cg.fs.fps.context
{
	public class SingleCopyInputContext : BaseInputContext
	{
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {159, 167, 107})]
		public SingleCopyInputContext(InputContext parent, EvaluationContext evalCtx, string locationPredicatePath)
			: base(parent, evalCtx, locationPredicatePath)
		{
		}

		public override int getCount()
		{
			// The count is always one, whatever the evaluation context holds.
			return 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[] {159, 179, 108, 103, 136, 206})]
		public override XmlElement getCurrentElement()
		{
			SingleEvaluationContext evaluationContext = (SingleEvaluationContext)base.getEvaluationContext();
			// Unwrapping comes first, so the type checks below test the wrapped context.
			evaluationContext = evaluationContext.unwrapIfNeeded();
			if (evaluationContext is FmlElementEvaluationContext)
			{
				// FML elements are XML elements once FmlElement extends ml.xml.XmlElement (part 2).
				return (XmlElement)(object)((FmlElementEvaluationContext)evaluationContext).getNode();
			}
			// Any context that is not an FML element context is cast here, so other kinds throw
			// InvalidCastException.
			return ((XmlElementEvaluationContext)evaluationContext).getNode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Predicate<Lcom/intuit/cg/fs/fps/context/InputContext;>;)Lcom/intuit/cg/fs/fps/context/InputContext;")]
		[LineNumberTable(52)]
		public override InputContext filter(java.util.function.Predicate filter)
		{
			// A null predicate throws. The predicate tests this context as a whole, so the result
			// is all or nothing.
			return ((java.util.function.Predicate)java.util.Objects.requireNonNull(filter)).test(this)
				? (InputContext)this
				: InputContext.none();
		}
	}
}
