/*
 * Describes one step of a path: a name, whether the step names an attribute, and whether it can
 * match more than one instance. The copy constructor keeps the name and attribute flag and sets
 * the multi-instance flag to the given value; PathContext uses it to mark its last step.
 */
using Object = java.lang.Object;


namespace com.intuit.cg.fs.fps.ml.xpath.context
{
	public class StepContext : Object
	{
		private string name;
		private bool attribute;
		private bool multiInstance;

		// create with the flag
		public StepContext(StepContext stepContext, bool multiInstance) : base()
		{
			this.name = stepContext.getName();
			this.attribute = stepContext.isAttribute();
			this.multiInstance = multiInstance;
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual bool isAttribute()
		{
			return attribute;
		}

		public StepContext(string name, bool attribute) : base()
		{
			this.name = name;
			this.attribute = attribute;
			// A newly named step starts out as single-instance until a copy marks it otherwise.
			this.multiInstance = false;
		}

		public virtual bool isMultiInstance()
		{
			return multiInstance;
		}
	}

}
