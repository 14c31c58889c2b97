/*
 * Turns a concise selection string into a PrintListML document. The string is parsed as an XPath
 * expression and split at its top-level unions. Each branch becomes a formset whose forms come
 * from the right side of a path. Each form's predicates become its select expression, and the
 * right side of a nested path becomes one sub-form. Branches whose leading part is neither a step
 * nor a numeric literal are dropped without error, so the result can hold fewer formsets than the
 * string has branches.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.ml.xpath;
using XPathExpression = com.intuit.cg.fs.fps.ml.xpath.XPathExpression;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using Container = com.intuit.cg.fs.fps.util.Container;
using Predicate = java.util.function.Predicate;
using XPath = com.intuit.cg.fs.fps.xpath.XPath;
using UnionExpression = com.intuit.cg.fs.fps.xpath.UnionExpression;

namespace com.intuit.cg.fs.fps.ml.printlist
{
	/// <summary>
	/// Only static members are reachable, because the constructor is private.
	/// </summary>
	public class PlmlConciseCriteria : Object
	{
		/// <summary>
		/// The select given to a form that has no predicates. createSelect returns the same literal
		/// text.
		/// </summary>
		private const string DEFAULT_FORM_SELECT = ".[true()]";

		/// <summary>
		/// Shortcut for create followed by serialization to XML.
		/// </summary>
		[LineNumberTable(48)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string convertToPrintListML(string conciseCriteria)
		{
			return create(conciseCriteria).toXml();
		}

		/// <summary>
		/// Builds the root model. Each top-level union branch is mapped to an optional formset,
		/// empty results are filtered out, and the rest are added in branch order.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			3, 140, 167, 135, 127,
			0, 118, 149
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PlmlRoot create(string conciseCriteria)
		{
			// The root is always flagged leaf-forms-only, whatever the criteria say.
			PlmlRoot.Builder builder = PlmlRoot.builder().leafFormsOnly(true);
			XPathExpression expression = parseConciseSelectionCriteria(conciseCriteria);
			Container expressions = listExpressions(expression);

			Objects.requireNonNull(builder);
			// The stream runs parse → split → createFormset → drop empty → unwrap → add to the
			// builder. The builder is shared by the consumer, so build must come after forEach.
			expressions.stream().map(new CreateFormsetFunction()).filter(new IsPresentPredicate()).map(new GetFormsetFunction()).forEach(new AddFormsetConsumer(builder));
			return builder.build();
		}

		/// <summary>
		/// Parses the whole criteria string. A syntax error surfaces as XmlDocumentException with
		/// the parser error as its cause, not as XPathSyntaxException.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			121,
			156,
			129
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static XPathExpression parseConciseSelectionCriteria(string conciseCriteria)
		{
			try
			{
				return XPath.parse(conciseCriteria);
			}
			catch (XPathSyntaxException exception)
			{
				throw new XmlDocumentException("Error creating PrintListML from concise selection criteria.", exception);
			}
		}

		/// <summary>
		/// Flattens a union chain into a list of its operands. One outer pair of parentheses is
		/// removed first, so "(a|b)" yields the same list as "a|b".
		/// </summary>
		[Signature("(Lcom/intuit/cg/fs/fps/xpath/XPathExpression;)Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/xpath/XPathExpression;>;")]
		[LineNumberTable(new byte[]
		{
			47,
			134,
			136,
			103,
			141,
			210,
			136,
			103,
			109,
			104,
			130,
			136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Container listExpressions(XPathExpression expression)
		{
			Container expressions = Containers.list();

			// If the parentheses are empty, the ParenthesizedExpression itself is kept as the
			// single element.
			if (expression is ParenthesizedExpression)
			{
				ParenthesizedExpression parenthesized = (ParenthesizedExpression)(object)expression;
				if (parenthesized.getInner().isPresent())
				{
					expression = (XPathExpression)(object)parenthesized.getInner().get();
				}
			}
			// Only the right operand is followed. For a chain nested to the right, a|(b|c) gives
			// [a, b, c]. A union nested on the left side is added as one element and not split.
			while (expression is UnionExpression)
			{
				UnionExpression union = (UnionExpression)(object)expression;
				expressions = expressions.add(union.getLeft());
				expression = union.getRight();
			}
			// A non-union input gives a one-element list, so the result is never empty.
			expressions = expressions.add(expression);
			return expressions;
		}

		/// <summary>
		/// Joins predicate expressions into one select string.
		/// </summary>
		[Signature("(Lcom/intuit/cg/fs/fps/util/Container<Lcom/intuit/cg/fs/fps/xpath/XPathExpression;>;)Ljava/lang/String;")]
		[LineNumberTable(new byte[]
		{
			106,
			136,
			198
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string createSelect(Container predicates)
		{
			if (predicates.isEmpty())
			{
				return ".[true()]";
			}

			// Worked example: predicates x and y=1 produce ".[x][y=1]". Each predicate is written
			// with its toString form.
			return ((string)predicates.stream().map(new ToStringFunction()).collect(
				Collectors.joining("][", ".[", "]")));
		}

		/// <summary>
		/// Builds one formset from a branch. For a relative path, the left part names the formset
		/// and the right part's union operands become its forms. A bare step gives a formset with
		/// no forms.
		/// </summary>
		[Signature("(Lcom/intuit/cg/fs/fps/xpath/XPathExpression;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlFormset;>;")]
		[LineNumberTable(new byte[]
		{
			20, 98, 134, 136, 103,
			103, 172, 144, 135, 136,
			127, 0, 119, 149, 143
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional createFormset(XPathExpression expression)
		{
			XPathExpression step = expression;
			Container forms = Containers.list();
			// Only the outermost relative path is split. The right side keeps any deeper paths,
			// and createForm interprets them.
			if (expression is RelativePathExpression)
			{
				RelativePathExpression relativePath = (RelativePathExpression)(object)expression;
				step = relativePath.getLeft();
				forms = PlmlConciseCriteria.listExpressions(relativePath.getRight());
			}

			// The name comes from the step's toString, so a numeric literal such as 3 gives the
			// name "3". Any other kind of expression leaves the formset out.
			if (step is StepExpression || step is NumericLiteral)
			{
				string name = Object.instancehelper_toString(step);
				PlmlFormset.Builder builder = PlmlFormset.builder(name);
				Objects.requireNonNull(builder);
				// Form operands that createForm cannot interpret are skipped, so the formset keeps
				// only the valid ones.
				forms.stream().map(new CreateFormFunction()).filter(new IsPresentPredicate()).map(new GetFormFunction()).forEach(
					new AddFormConsumer(builder));
				return Optional.of(builder.build());
			}
			return Optional.empty();
		}

		/// <summary>
		/// Builds one form. With a relative path, the left part gives the name and predicates, and
		/// the right part is handled recursively as a single sub-form. For example, a path with
		/// left A[x] and right B gives form A with select ".[x]" and sub-form B with select
		/// ".[true()]".
		/// </summary>
		[Signature("(Lcom/intuit/cg/fs/fps/xpath/XPathExpression;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlForm;>;")]
		[LineNumberTable(new byte[]
		{
			72, 98, 102, 134, 136,
			103, 103, 172, 136, 104,
			104, 168, 144, 136, 153,
			159, 9, 175
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional createForm(XPathExpression expression)
		{
			XPathExpression step = expression;
			Container predicates = Containers.list();
			Optional subExpression = Optional.empty();
			if (expression is RelativePathExpression)
			{
				RelativePathExpression relativePath = (RelativePathExpression)(object)expression;
				step = relativePath.getLeft();
				subExpression = Optional.of(relativePath.getRight());
			}
			// Predicates are taken from the step before the name is read, so "A[x]" is named "A",
			// not "A[x]".
			if (step is PredicatedExpression)
			{
				PredicatedExpression predicated = (PredicatedExpression)(object)step;
				predicates = predicated.getPredicates();
				step = predicated.getExpression();
			}

			// Same name rule as formsets: only steps and numeric literals qualify. Otherwise no
			// form is produced, and the caller drops it.
			if (step is StepExpression || step is NumericLiteral)
			{
				string name = Object.instancehelper_toString(step);
				PlmlForm.Builder builder =
					(PlmlForm.Builder)(object)PlmlForm.builder(name).select(createSelect(predicates));
				// The right side is not split at unions, so a union there fails the step check and
				// no sub-form is added. The nesting depth follows the depth of the path.
				Optional subForm = subExpression.flatMap(new CreateFormFunction());
				PlmlForm.Builder formBuilder = builder;
				Objects.requireNonNull(formBuilder);
				subForm.ifPresent(new AddSubFormConsumer(formBuilder));
				return Optional.of(builder.build());
			}
			return Optional.empty();
		}

		/// <summary>
		/// Private, so the class is never instantiated.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 179, 136
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PlmlConciseCriteria()
		{
		}

		/// <summary>
		/// Stream adapter that applies createFormset to each XPathExpression.
		/// </summary>
		[SpecialName]
		private sealed class CreateFormsetFunction : Function
		{
			public CreateFormsetFunction()
			{
			}

			public object apply(object b)
			{
				return createFormset((XPathExpression)b);
			}

			[SpecialName]
			public Function compose(Function b)
			{
				return Function.__DefaultMethods.compose(this, b);
			}

			[SpecialName]
			public Function andThen(Function b)
			{
				return Function.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Keeps only present Optionals, in both the formset and the form pipelines.
		/// </summary>
		[SpecialName]
		private sealed class IsPresentPredicate : Predicate
		{
			public IsPresentPredicate()
			{
			}

			public bool test(object b)
			{
				return ((Optional)b).isPresent();
			}

			[SpecialName]
			public Predicate and(Predicate b)
			{
				return Predicate.__DefaultMethods.and(this, b);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate b)
			{
				return Predicate.__DefaultMethods.or(this, b);
			}
		}

		/// <summary>
		/// Unwraps an Optional known to be present after IsPresentPredicate, giving the
		/// PlmlFormset.
		/// </summary>
		[SpecialName]
		private sealed class GetFormsetFunction : Function
		{
            public GetFormsetFunction()
            {
            }

            public object apply(object b)
			{
				return (PlmlFormset)(object)((Optional)b).get();
			}

			[SpecialName]
			public Function compose(Function b)
			{
				return Function.__DefaultMethods.compose(this, b);
			}

			[SpecialName]
			public Function andThen(Function b)
			{
				return Function.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Adds each formset to the root builder it captured, in stream order.
		/// </summary>
		[SpecialName]
		private sealed class AddFormsetConsumer : Consumer
		{
			private readonly object builder;

			internal AddFormsetConsumer(object b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				((PlmlRoot.Builder)builder).formset((PlmlFormset)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Stream adapter for createForm. It is also passed to Optional.flatMap for sub-forms, so
		/// it must return an Optional.
		/// </summary>
		[SpecialName]
		private sealed class CreateFormFunction : Function
		{
			public CreateFormFunction()
			{
			}

			public object apply(object b)
			{
				return createForm((XPathExpression)b);
			}

			[SpecialName]
			public Function compose(Function b)
			{
				return Function.__DefaultMethods.compose(this, b);
			}

			[SpecialName]
			public Function andThen(Function b)
			{
				return Function.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Unwraps a present Optional into its PlmlForm.
		/// </summary>
		[SpecialName]
		private sealed class GetFormFunction : Function
		{
            public GetFormFunction()
            {
            }

            public object apply(object b)
			{
				return (PlmlForm)(object)((Optional)b).get();
			}

			[SpecialName]
			public Function compose(Function b)
			{
				return Function.__DefaultMethods.compose(this, b);
			}

			[SpecialName]
			public Function andThen(Function b)
			{
				return Function.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Adds each form to the formset builder it captured.
		/// </summary>
		[SpecialName]
		private sealed class AddFormConsumer : Consumer
		{
			private readonly object builder;

			internal AddFormConsumer(object b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				((PlmlFormset.Builder)builder).form((PlmlForm)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Attaches the sub-form, if there is one, to the enclosing form's builder.
		/// </summary>
		[SpecialName]
		private sealed class AddSubFormConsumer : Consumer
		{
			private readonly object builder;

			internal AddSubFormConsumer(object b)
			{
				builder = b;
			}

			public void accept(object b)
			{
				((PlmlForm.Builder)builder).form((PlmlForm)b);
			}

			[SpecialName]
			public Consumer andThen(Consumer b)
			{
				return Consumer.__DefaultMethods.andThen(this, b);
			}
		}

		/// <summary>
		/// Renders a predicate expression as text for createSelect.
		/// </summary>
		[SpecialName]
		private sealed class ToStringFunction : Function
		{
            public ToStringFunction()
            {
            }

            public object apply(object b)
			{
				return Object.instancehelper_toString((object)(XPathExpression)b);
			}

			[SpecialName]
			public Function compose(Function b)
			{
				return Function.__DefaultMethods.compose(this, b);
			}

			[SpecialName]
			public Function andThen(Function b)
			{
				return Function.__DefaultMethods.andThen(this, b);
			}
		}
	}
}
