/*
 * Holds an ordered list of single contexts and applies each operation across all of them.
 * Construction wraps every member again with its 1-based position in this list and freezes the
 * list. applyStep and getAttribute run on each member and merge the results. Value queries read
 * the first member, truth means non-empty, and equality holds when any member equals any member of
 * the other side.
 */
using com.intuit.cg.fs.fps.ml.common;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.intuit.cg.fs.fps.ml.xpath.context
{
	internal class ListEvaluationContext : EvaluationContext
	{
		private Container contexts;

		public static ListEvaluationContext create(Container contexts)
		{
			return new ListEvaluationContext(contexts);
		}

		private ListEvaluationContext(Container contexts)
		{
			this.contexts = Container.emptyList();
			this.contexts = wrapContexts(contexts).immutable();
		}

		/// <summary>
		/// Positions follow list order after unwrapIfNeeded, so members a, b, c get 1, 2, 3.
		/// </summary>
		private static Container wrapContexts(Container contexts)
		{
			Container container = Container.emptyList();
			int result = 1;
			Iterator iterator = contexts.iterator();
			while (iterator.hasNext())
			{
				SingleEvaluationContext current = (SingleEvaluationContext)iterator.next();
				container = container.add(new SinglePositionEvaluationContext(current.unwrapIfNeeded(), result++));
			}
			return container;
		}

		public override int getCount()
		{
			return contexts.size();
		}

		public override Container getSingleContexts()
		{
			return contexts;
		}

		private static bool contextsEqual(SingleEvaluationContext ctxt, EvaluationContext contexts)
		{
			Iterator iterator = contexts.getSingleContexts().iterator();
			while (iterator.hasNext())
			{
				SingleEvaluationContext current = (SingleEvaluationContext)iterator.next();
				if (ctxt.equals(current))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A list has no single place in a parent; positions belong to its members.
		/// </summary>
		public override OptionalInt getPositionInParent()
		{
			return OptionalInt.empty();
		}

		/// <summary>
		/// Taken from the first member; null for an empty list.
		/// </summary>
		public override SingleEvaluationContext getRoot()
		{
			SingleEvaluationContext result = null;
			if (getCount() > 0)
			{
				result = ((SingleEvaluationContext)contexts.get(0)).getRoot();
			}
			return result;
		}

		/// <summary>
		/// Per-member results are collected in member order and merged into one context.
		/// </summary>
		public override EvaluationContext applyStep(string step)
		{
			Container container = Container.emptyList();
			Iterator iterator = getSingleContexts().iterator();
			while (iterator.hasNext())
			{
				SingleEvaluationContext current = (SingleEvaluationContext)iterator.next();
				container = container.add(current.applyStep(step));
			}
			return EvaluationContext.merge(container);
		}

		public override EvaluationContext getAttribute(string name)
		{
			Container container = Container.emptyList();
			Iterator iterator = getSingleContexts().iterator();
			while (iterator.hasNext())
			{
				SingleEvaluationContext current = (SingleEvaluationContext)iterator.next();
				container = container.add(current.getAttribute(name));
			}
			return EvaluationContext.merge(container);
		}

		public override bool isList()
		{
			return true;
		}

		/// <summary>
		/// Only the first member counts, and an empty list gives null; getAsNumber follows the same
		/// rule.
		/// </summary>
		public override string getAsString()
		{
			string result = null;
			if (getCount() > 0)
			{
				result = ((SingleEvaluationContext)contexts.get(0)).getAsString();
			}
			return result;
		}

		public override Number getAsNumber()
		{
			Number result = null;
			if (getCount() > 0)
			{
				result = ((SingleEvaluationContext)contexts.get(0)).getAsNumber();
			}
			return result;
		}

		public override Boolean getAsBoolean()
		{
			// True exactly when the list has at least one member, whatever the members hold.
			return Boolean.valueOf(contexts.size() > 0);
		}

		/// <summary>
		/// True as soon as some member equals some single context of ctxt, so an empty list on
		/// either side never compares equal.
		/// </summary>
		protected internal override bool equals(EvaluationContext ctxt)
		{
			Iterator iterator = getSingleContexts().iterator();
			while (iterator.hasNext())
			{
				SingleEvaluationContext current = (SingleEvaluationContext)iterator.next();
				if (contextsEqual(current, ctxt))
				{
					return true;
				}
			}
			return false;
		}

		public override string toString()
		{
			StringBuilder stringBuilder = new StringBuilder().append("[");
			Stream stream = getSingleContexts().stream().map(new ContextToStringFunction());
			string delimiter = ", ";
			return stringBuilder.append((string)stream.collect(Collectors.joining(delimiter))).append("]").toString();
		}

		/// <summary>
		/// Lets the stream in toString map each member to its text; compose and andThen defer to
		/// the interface's default methods.
		/// </summary>
		private sealed class ContextToStringFunction : Function
		{
			internal ContextToStringFunction()
			{
			}

			public object apply(object context)
			{
				return ((SingleEvaluationContext)context).toString();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}
