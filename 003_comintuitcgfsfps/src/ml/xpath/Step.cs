/*
 * Models one step of a slash-separated path over XML elements: a tag name plus an ordered list of
 * predicates. parseSteps splits a path string into an optional leading absolute step and then
 * relative steps, using findEndOfStep and findEndOfPredicateList so that a slash inside a
 * bracketed predicate does not end a step. evaluate matches either the context element itself
 * (absolute) or its direct children (relative) by tag name, then runs the matches through each
 * predicate in order. Methods that add or rewrite predicates return a step rather than changing
 * the stored predicate list.
 */
using System.Runtime.CompilerServices;
using IKVM.Runtime;
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.ml.common;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.ml.xpath
{
	public abstract class Step : Object
	{
		/// <summary>
		/// Called before the class is used so that its static setup has run; it has nothing else to do.
		/// </summary>
		internal static void ensureInitialized()
		{
		}

		[LineNumberTable(16)]
		static Step()
		{
			// Built in the static constructor from the expression ".", so it exists before any
			// caller reads it.
			Step.SELF = Step.createRelative(".");
		}

		[Signature("(Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;>;)Lcom/intuit/cg/fs/fps/ml/xpath/Step;")]
		[LineNumberTable(29)]
		public static Step createAbsolute(string rootTagName, Container predicates)
		{
			return new AbsoluteStep(rootTagName, predicates);
		}

		[LineNumberTable(24)]
		public static Step createAbsolute(string rootTagName)
		{
			// Same as the two-argument overload with an empty predicate list.
			return Step.createAbsolute(rootTagName, Container.emptyList());
		}

		[LineNumberTable(34)]
		public static Step createRelative(string expression)
		{
			return new RelativeStep(expression);
		}

		[Signature("(Ljava/lang/String;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Step;>;")]
		[LineNumberTable(new byte[]
		{
			160,
			118,
			198,
			98,
			173,
			163,
			132,
			104,
			153,
			164,
			137,
			104,
			153,
			100,
			130
		})]
		public static Container parseSteps(string path)
		{
			// Trace for "/a/b[@x='1/2']/c": the slash at 0 makes "a" absolute and num becomes 3.
			// The next step ends at 14, not at the slash inside the quotes at 10, giving
			// "b[@x='1/2']". Then "c" runs to the end. An empty path yields an empty list, and a
			// path without a leading slash yields only relative steps.
			Container container = Container.emptyList();
			int num = 0;
			int num2 = String.instancehelper_indexOf(path, "/", num);
			bool flag = num2 == 0;
			if (flag)
			{
				num = num2 + 1;
				int num3 = Step.findEndOfStep(path, num);
				container = container.add(new AbsoluteStep(String.instancehelper_substring(path, num, num3)));
				// Skips the slash that ended the step. A trailing slash, as in "a/", leaves num at
				// the length, so no empty step is produced.
				num = num3 + 1;
			}
			while (num < String.instancehelper_length(path))
			{
				int num3 = Step.findEndOfStep(path, num);
				container = container.add(new RelativeStep(String.instancehelper_substring(path, num, num3)));
				num = num3 + 1;
			}
			return container.immutable();
		}

		[LineNumberTable(new byte[]
		{
			159,
			180,
			104,
			109,
			113
		})]
		internal Step(string expression)
		{
			// The name is the text before the first "[", trimmed, while the whole expression is
			// handed to the predicate parser.
			this.name = this.determineName(expression);
			this.predicates = Predicate.parsePredicateList(expression).immutable();
		}

		[Signature("(Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;>;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			186,
			104,
			103,
			108
		})]
		internal Step(string name, Container predicates)
		{
			this.name = name;
			this.predicates = predicates.immutable();
		}

		public abstract Step staticStep();

		public virtual string getName()
		{
			return this.name;
		}

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;>;")]
		public virtual Container getPredicates()
		{
			return this.predicates;
		}

		[Signature("(Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(new byte[]
		{
			58,
			134,
			136,
			147,
			234,
			69,
			159,
			1,
			147,
			136,
			194,
			159,
			1,
			104,
			130
		})]
		public virtual Container evaluate(XmlElement context)
		{
			// Only one level is searched. An absolute step tests just the context element, and a
			// relative step tests its direct children, never deeper descendants.
			Container container = Container.emptyList();
			bool flag = this.isAbsolute();
			if (flag)
			{
				bool flag2 = String.instancehelper_equals(this.name, context.getTagName());
				if (flag2)
				{
					container = container.add(context);
				}
			}
			else
			{
				Iterator iterator = context.getChildElements().iterator();
				while (iterator.hasNext())
				{
					XmlElement xmlElement = (XmlElement)iterator.next();
					bool flag3 = String.instancehelper_equals(this.name, xmlElement.getTagName());
					if (flag3)
					{
						container = container.add(xmlElement);
					}
				}
			}
			// Each predicate receives the whole list produced by the previous one, so predicate
			// order changes the result.
			Iterator iterator2 = this.predicates.iterator();
			while (iterator2.hasNext())
			{
				Predicate predicate = (Predicate)iterator2.next();
				container = predicate.evaluate(container);
			}
			return container;
		}

		[LineNumberTable(new byte[]
		{
			1,
			130,
			108,
			132,
			137
		})]
		private string determineName(string expression)
		{
			// For example, "item [@id='x']" gives "item", and an expression with no bracket is
			// trimmed whole.
			string text = expression;
			int num = String.instancehelper_indexOf(expression, "[");
			bool flag = num >= 0;
			if (flag)
			{
				text = String.instancehelper_substring(expression, 0, num);
			}
			return String.instancehelper_trim(text);
		}

		[LineNumberTable(new byte[]
		{
			38,
			127,
			27
		})]
		public virtual Step toNamedStepWithId(string newStepName)
		{
			// The id predicate comes first and this step's own predicates follow, so "row[2]"
			// renamed to "item" filters by @id='row' before the original predicate runs.
			Container container = Predicate.parsePredicateList("[@id='" + this.name + "']").addAll(this.predicates);
			return new RelativeStep(newStepName, container);
		}

		[Signature("(Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/xpath/Step;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xml/XmlElement;>;")]
		[LineNumberTable(new byte[]
		{
			95,
			166,
			167,
			127,
			27,
			104,
			168,
			102,
			105,
			159,
			0,
			112,
			98,
			162
		})]
		public virtual Container evaluateWithNamedIdAndInjectedChildStep(XmlElement context, string name, Step injectionStep)
		{
			Container predicates = this.getPredicates();
			// Looks up direct children called name whose id equals this step's name. This lookup
			// does not use this step's own predicates.
			Container container2 = new RelativeStep(name, Predicate.parsePredicateList("[@id='" + this.getName() + "']")).evaluate(context);
			// If nothing matched, the empty result is returned unchanged.
			bool flag = !container2.isEmpty();
			if (flag)
			{
				Container container3 = Container.emptyList();
				// This step's predicates are moved onto the injected step, which is then evaluated
				// under every matched element, and the results are concatenated in match order.
				Step step = injectionStep.addPredicates(predicates);
				Iterator iterator = container2.iterator();
				while (iterator.hasNext())
				{
					XmlElement context2 = (XmlElement)iterator.next();
					container3 = container3.addAll(step.evaluate(context2));
				}
				container2 = container3;
			}
			return container2;
		}

		public abstract bool isAbsolute();

		[LineNumberTable(182)]
		public virtual bool hasPredicate()
		{
			return !this.predicates.isEmpty();
		}

		[LineNumberTable(172)]
		public virtual bool isElement()
		{
			// Any name not starting with "@", including ".", counts as an element.
			return !this.isAttribute();
		}

		[LineNumberTable(177)]
		public virtual bool isAttribute()
		{
			return String.instancehelper_startsWith(this.name, "@");
		}

		public abstract Step addPredicate(Predicate p);

		[Signature("(Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;>;)Lcom/intuit/cg/fs/fps/ml/xpath/Step;")]
		[LineNumberTable(new byte[]
		{
			160,
			80,
			98,
			155,
			104,
			98
		})]
		public virtual Step addPredicates(Container predicates)
		{
			// Applies addPredicate once per predicate, each time to the step returned by the
			// previous call. An empty list returns this step itself.
			Step step = this;
			Iterator iterator = predicates.iterator();
			while (iterator.hasNext())
			{
				Predicate p = (Predicate)iterator.next();
				step = step.addPredicate(p);
			}
			return step;
		}

		public abstract Step positionPlaceholderStep(string str);

		[Signature("(Ljava/lang/String;)Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;>;")]
		[LineNumberTable(new byte[]
		{
			44,
			102,
			159,
			1,
			136,
			141,
			130
		})]
		protected internal virtual Container replacePositionPredicatesWithPlaceholder(string positionPlaceholder)
		{
			// The result holds one placeholder comparison per position predicate and nothing else,
			// because non-position predicates are not copied over.
			Container container = Container.emptyList();
			Iterator iterator = this.predicates.iterator();
			while (iterator.hasNext())
			{
				Predicate predicate = (Predicate)iterator.next();
				bool flag = predicate is PositionPredicate;
				if (flag)
				{
					container = container.add(new ComparisonPredicate(positionPlaceholder));
				}
			}
			return container;
		}

		[LineNumberTable(new byte[]
		{
			160,
			90,
			136,
			159,
			1,
			104,
			130
		})]
		public virtual bool accept(PathVisitor pathVisitor)
		{
			// The visitor's exit result is what is returned. The results of the predicates' own
			// accept calls are ignored.
			pathVisitor.enter(this);
			Iterator iterator = this.predicates.iterator();
			while (iterator.hasNext())
			{
				Predicate predicate = (Predicate)iterator.next();
				predicate.accept(pathVisitor);
			}
			return pathVisitor.exit(this);
		}

		[LineNumberTable(217)]
		public override string toString()
		{
			return this.appendTo(new StringBuilder()).toString();
		}

		[LineNumberTable(222)]
		public virtual StringBuilder appendTo(StringBuilder builder)
		{
			return builder.append(this.name).append(this.predicatesToString());
		}

		[LineNumberTable(227)]
		public virtual string predicatesToString()
		{
			// Predicates are joined with no separator, so the text reads as consecutive bracket
			// groups after the name.
			return (string)this.predicates.stream().map(new Step.PredicateToString()).collect(Collectors.joining(""));
		}

		[LineNumberTable(new byte[]
		{
			160,
			150,
			135,
			109,
			132,
			144,
			132,
			130,
			109,
			136,
			168
		})]
		private static int findEndOfStep(string s, int startIndex)
		{
			// Returns the index just past the step, which is the next slash or the string length
			// when no slash is left.
			int num = String.instancehelper_length(s);
			int num2 = String.instancehelper_indexOf(s, "/", startIndex);
			bool flag = num2 == startIndex;
			if (flag)
			{
				// A slash right at the start of a step means an empty step, as in "/a//b", and is
				// rejected.
				throw new IllegalArgumentException("Path has unsupported // notation");
			}
			bool flag2 = num2 > 0;
			if (flag2)
			{
				num = num2;
				// A "[" before the slash means the slash may sit inside a predicate, so the end is
				// taken from the bracket scan instead.
				int num3 = String.instancehelper_indexOf(s, "[", startIndex);
				bool flag3 = num3 >= 0 && num3 < num2;
				if (flag3)
				{
					num = Step.findEndOfPredicateList(s, num3);
				}
			}
			return num;
		}

		[LineNumberTable(new byte[]
		{
			160,
			172,
			130,
			109,
			135,
			111,
			132,
			208,
			111,
			136,
			208,
			164,
			109,
			101
		})]
		private static int findEndOfPredicateList(string s, int startIndex)
		{
			// Walks back-to-back bracket groups from startIndex and stops when the next "[" does
			// not follow the last "]" directly. It returns the index just after that "]".
			int i = startIndex;
			int num = String.instancehelper_indexOf(s, "[", i);
			while (i == num)
			{
				int num2 = String.instancehelper_indexOf(s, "]", num + 1);
				bool flag = num2 < 0;
				if (flag)
				{
					// A "[" with no later "]" is rejected.
					throw new IllegalArgumentException("Path has unmatched predicate bracket");
				}
				int num3 = String.instancehelper_indexOf(s, "[", num + 1);
				bool flag2 = num3 >= 0 && num3 < num2;
				if (flag2)
				{
					// A second "[" before the closing "]" would mean nesting, which this scanner
					// does not handle.
					throw new IllegalArgumentException("Path has unsupported predicates inside a predicate expression");
				}
				i = num2 + 1;
				num = String.instancehelper_indexOf(s, "[", i);
			}
			return i;
		}

		public static Step SELF;

		private string name;

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/xpath/Predicate;>;")]
		private Container predicates;

		/// <summary>
		/// The parsing code uses the literal "/" with the same value.
		/// </summary>
		public const string DIVIDER = "/";

		/// <summary>
		/// isAttribute tests the name against the literal "@" with the same value.
		/// </summary>
		public const string ATTRIBUTE_PREFIX = "@";

		[SpecialName]
		private sealed class PredicateToString : Function
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal PredicateToString()
			{
			}

			public object apply(object arg)
			{
				return ((Predicate)arg).toString();
			}

			[SpecialName]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Function compose(Function function)
			{
				return Function.__DefaultMethods.compose(this, function);
			}

			[SpecialName]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Function andThen(Function function)
			{
				return Function.__DefaultMethods.andThen(this, function);
			}
		}
	}
}
