/*
 * Records the path of steps (StepContext) that lead to the current location. Each change builds a
 * new PathContext from a new container instead of changing this one. Depth is the number of steps.
 * Marking the current step as multi-instance copies every earlier step and replaces the last one
 * with a flagged copy.
 */
using Object = java.lang.Object;
using Container = com.intuit.cg.fs.fps.ml.common.Container;


namespace com.intuit.cg.fs.fps.ml.xpath.context
{
	public class PathContext : Object
	{
		/// <summary>
		/// Shared path with no steps; markCurrentStepAsMultiInstance also returns it when there is
		/// no step to mark.
		/// </summary>
		public static PathContext EMPTY = new PathContext();
		private Container steps;
		public PathContext(Container steps) : base()
		{
			// The steps are kept through immutable() so that the path cannot be changed through
			// this object.
			this.steps = steps.immutable();
		}

		public virtual int getDepth()
		{
			return steps.size();
		}

		public PathContext() : this(Container.emptyList())
		{
		}

		public virtual PathContext createContextWithAdditionalStep(StepContext step)
		{
			// Uses the container that add returns to build a new path one step deeper.
			Container newSteps = steps.add(step);
			return new PathContext(newSteps);
		}

		public virtual PathContext markCurrentStepAsMultiInstance()
		{
			PathContext response = EMPTY;
			if (getDepth() > 0)
			{
				// For a depth of 3, steps 0 and 1 are copied as they are and step 2 is replaced by
				// a copy with the multi-instance flag set.
				int indexOfStepToMark = getDepth() - 1;
				StepContext currentStep = (StepContext) steps.get(indexOfStepToMark);
				StepContext currentStepAsMultiInstance = new StepContext(currentStep, true);
				Container newSteps = Container.emptyList();
				for (int stepIndex = 0; stepIndex < indexOfStepToMark; stepIndex++)
				{
					newSteps = newSteps.add(steps.get(stepIndex));
				}
				newSteps = newSteps.add(currentStepAsMultiInstance);
				response = new PathContext(newSteps);
			}
			return response;
		}

		public virtual StepContext getStep(int index)
		{
			return (StepContext) steps.get(index);
		}
	}

}
