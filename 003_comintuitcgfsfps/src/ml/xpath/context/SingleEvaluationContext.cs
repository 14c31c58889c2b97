/*
 * Represents one evaluation result, such as a node or value, and links it to its parent, its root
 * and its optional position within the parent. It always counts as one entry and presents itself
 * as a one-entry container, so merge can treat it like any other result. Equality against another
 * single context goes to the subclass's typed equals. Against any other kind of context, the other
 * side decides.
 */
using Object = java.lang.Object;
using OptionalInt = java.util.OptionalInt;
using Container = com.intuit.cg.fs.fps.ml.common.Container;


namespace com.intuit.cg.fs.fps.ml.xpath.context
{
	public abstract class SingleEvaluationContext : EvaluationContext
	{

		/// <summary>
		/// A null root marks this context as the root; getRoot then returns the context itself.
		/// </summary>
		private SingleEvaluationContext root;
		private SingleEvaluationContext parent;
		private OptionalInt positionInParent;

		/// <summary>
		/// Called by merge when one context remains; by default it returns the context itself.
		/// </summary>
		public virtual SingleEvaluationContext unwrapIfNeeded()
		{
			return this;
		}

		public virtual bool isRootContext()
		{
			return root == null;
		}

		protected internal SingleEvaluationContext(SingleEvaluationContext root, SingleEvaluationContext parent, OptionalInt positionInParent) : base()
		{
			this.root = root;
			this.parent = parent;
			this.positionInParent = positionInParent;
		}

		public override SingleEvaluationContext getRoot()
		{
			if (isRootContext())
			{
				return this;
			}
			return root;
		}

		public virtual SingleEvaluationContext getParent()
		{
			return parent;
		}

		public override OptionalInt getPositionInParent()
		{
			return positionInParent;
		}

		public override int getCount()
		{
			return 1;
		}

		public override Container getSingleContexts()
		{
			// Builds a new one-entry container holding this context each time it is called.
			return Container.emptyList().add(this);
		}

		protected internal override bool equals(EvaluationContext ec)
		{
			// default implementation
			if (ec is SingleEvaluationContext)
			{
				return equals((SingleEvaluationContext) ec);
			}
			else
			{
				// A non-single context such as a list is asked to compare itself with this one, so
				// that side's own equality rule applies.
				return ec.equals((EvaluationContext) this);
			}
		}

		protected internal abstract bool equals(SingleEvaluationContext sec);
	}

}
