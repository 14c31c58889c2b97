/*
 * Provides the base for evaluation results, each of which is a single node or value
 * (SingleEvaluationContext) or a list of them. getSingleContexts exposes the result as a flat
 * container, and positions within it count from 1. merge flattens several results into one. It
 * skips null entries and keeps or drops the NULL context, then returns NULL, the single context or
 * a ListEvaluationContext depending on how many entries remain.
 */
using Object = java.lang.Object;
using Boolean = java.lang.Boolean;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using Number = java.lang.Number;
using StringBuilder = java.lang.StringBuilder;
using Container = com.intuit.cg.fs.fps.ml.common.Container;
using Iterator = java.util.Iterator;
using OptionalInt = java.util.OptionalInt;


namespace com.intuit.cg.fs.fps.ml.xpath.context
{
	public abstract class EvaluationContext : Object
	{

		/// <summary>
		/// Shared empty result; merge and other code test for it by reference.
		/// </summary>
		public static SingleEvaluationContext NULL = NullEvaluationContext.getInstance();

		/// <summary>
		/// The empty result: no node, no value.
		/// </summary>
		public static EvaluationContext none()
		{
			return NULL;
		}
		/// <summary>
		/// Positions are 1-based, so the first context sits at 1 and maps to container index 0.
		/// </summary>
		public const int FIRST_POSITION = 1;

		public abstract int getCount();
		public abstract string getAsString();
		public abstract Boolean getAsBoolean();
		public abstract Number getAsNumber();
		public abstract Container getSingleContexts();
		public abstract OptionalInt getPositionInParent();
		protected internal abstract bool equals(EvaluationContext ec);
		public abstract SingleEvaluationContext getRoot();
		public abstract EvaluationContext applyStep(string str);
		public abstract EvaluationContext getAttribute(string str);

		/// <summary>
		/// For example, position 2 of a three-entry result is checked against a count of 3 and then
		/// read from index 1.
		/// </summary>
		public virtual SingleEvaluationContext getContextAtPosition(int position)
		{
			checkPosition(position, getCount());
			return (SingleEvaluationContext) getSingleContexts().get(position - 1);
		}

		/// <summary>
		/// Flattens each context into its single contexts, keeping their order. For example, with
		/// excludeNull true, [A, NULL, list(B, C)] becomes list(A, B, C). With excludeNull false,
		/// NULL is kept as its own entry.
		/// </summary>
		public static EvaluationContext merge(Container contexts, bool excludeNull)
		{
			if (contexts == null || contexts.isEmpty())
			{
				// A null or empty input yields NULL rather than an empty list.
				return NULL;
			}
			Container combinedSingleContexts = Container.emptyList();
			Iterator it = contexts.iterator();
			while (it.hasNext())
			{
				EvaluationContext context = (EvaluationContext) it.next();
				// handle null
				if (context == null)
				{
					continue;
				}
				if (context == NULL)
				{
					if (excludeNull)
					{
						continue;
					}
					else
					{
						combinedSingleContexts = combinedSingleContexts.add(NULL);
						continue;
					}
				}
				Iterator contextIter = context.getSingleContexts().iterator();
				while (contextIter.hasNext())
				{
					SingleEvaluationContext sec = (SingleEvaluationContext) contextIter.next();
					combinedSingleContexts = combinedSingleContexts.add(sec);
				}
			}
			if (combinedSingleContexts.isEmpty())
			{
				return NULL;
			}
			else if (combinedSingleContexts.size() == 1)
			{
				// A single remaining entry is returned by itself, through unwrapIfNeeded, instead
				// of inside a one-entry list.
				return ((SingleEvaluationContext) combinedSingleContexts.get(0)).unwrapIfNeeded();
			}
			else
			{
				return ListEvaluationContext.create(combinedSingleContexts);
			}
		}

		//if excludeNull = true then the NULL entry, if any found, is stripped from the result
		public static EvaluationContext merge(Container contexts)
		{
			return merge(contexts, true);
		}

		/// <summary>
		/// Throws IllegalArgumentException when position is outside 1..count; with count 0, every
		/// position fails.
		/// </summary>
		public static void checkPosition(int position, int count)
		{
			if (position < 1 || position > count)
			{
				string message = (new StringBuilder()).append("EvaluationContext position must not be less than 1 or greater then ").append(count).append(", was ").append(position).toString();
				throw new IllegalArgumentException(message);
			}
		}

		public virtual int getPositionInParentOrDefault()
		{
			// Contexts that have no recorded position report the first position, 1.
			return getPositionInParent().orElse(FIRST_POSITION);
		}

		public virtual int getPositionInContext()
		{
			int response = FIRST_POSITION;
			return response;
		}

		public virtual string getAbsolutePath()
		{
			return null;
		}

		public virtual bool isNode()
		{
			return false;
		}

		public virtual bool isList()
		{
			return false;
		}

		public virtual bool isString()
		{
			return false;
		}

		public virtual bool isNumber()
		{
			return false;
		}

		public virtual bool isBoolean()
		{
			return false;
		}

		/// <summary>
		/// Accepts only non-null EvaluationContext objects and passes them on to the protected
		/// typed equals that subclasses implement.
		/// </summary>
		public override bool equals(object other)
		{
			return other != null && other is EvaluationContext && equals((EvaluationContext) other) ? true : false;
		}
	}

}
