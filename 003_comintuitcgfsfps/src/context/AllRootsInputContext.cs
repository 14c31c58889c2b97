/*
 * Presents several XML input documents as one input context, and each lookup searches the
 * documents in turn. The constructor turns each supplied element into an evaluation context, and a
 * FormML-tagged element gets the form-specific kind. It then wraps each evaluation context in a
 * root input context whose parent is this object, and keeps these in roots in collection order.
 * Path, selection, element and value lookups stream over roots, ask each root for its relative
 * answer and return the first usable one, so an earlier root shadows later ones. The relative
 * methods route back into these same searches, and the remaining members pass this object to the
 * interface's shared default implementations.
 */
using com.intuit.cg.fs.fps.ml.xml;
using com.intuit.cg.fs.fps.util;
using com.intuit.cg.fs.fps.ml.xpath.context;

namespace com.intuit.cg.fs.fps.context
{
	/// <summary>
	/// Sits at the top of a context tree: its absolute path is the constant "/" and every root it
	/// builds names it as parent.
	/// </summary>
	public class AllRootsInputContext : java.lang.Object, InputContext
	{
		/// <summary>
		/// One root input context per element of the constructor's collection, in that collection's
		/// iteration order. It is assigned only in the constructor and only read afterwards.
		/// </summary>
		private Container roots;

		public AllRootsInputContext(java.util.Collection data)
		{
			// Two mapping passes: element to evaluation context, then evaluation context to root
			// input context. Both function objects hold this instance because the second pass
			// passes it as parent. Every item must be an XmlElement or the cast in apply fails. An
			// empty collection leaves roots empty, so each search below falls through to its
			// default result.
			roots = (Container)data.stream().map(new ToEvaluationContextFunction(this)).map(new ToRootFunction(this)).collect(Containers.toList());
		}

		public virtual InputContext createContext(InputContext parent, EvaluationContext evaluationContext, string locationPredicatePath)
		{
			// Uses the interface's default construction. createRoot relies on this overload,
			// passing this object as parent and a null location predicate path.
			return InputContext.__DefaultMethods.createContext(this, parent, evaluationContext, locationPredicatePath);
		}

		public virtual InputContext createContext(string path, string locationPredicatePath)
		{
			// Asks each root for a relative context and keeps the first one that is not the none
			// context. The stream is lazy, so roots after the first hit are never queried.
			// Example: with roots A and B where only B matches path, A yields none and is filtered
			// out, and B's context is returned. With no hit, or no roots, the result is
			// InputContext.none() and never null.
			return (InputContext)(roots.stream().map(new ToRelativeContextFunction(path, locationPredicatePath)).filter(new IsNotNonePredicate()).findFirst().orElseGet(new NoneSupplier()));
		}

		public virtual bool isSelectedBy(string path)
		{
			// Lazy mapping: a root's answer is computed only when the filter below pulls it.
			java.util.stream.Stream selections = roots.stream().map(new IsSelectedByFunction(path));
			java.lang.Boolean @boolean = java.lang.Boolean.TRUE;
			// This check cannot throw here, because the value is the TRUE constant.
			java.util.Objects.requireNonNull(@boolean);
			// Finds the first root that answers TRUE, so the result is true when any root selects
			// path and false when none does or roots is empty. Evaluation stops at the first true
			// answer.
			return ((java.lang.Boolean)selections.filter(new EqualsBooleanPredicate(@boolean)).findFirst().orElse(java.lang.Boolean.valueOf(false))).booleanValue();
		}

		public virtual XmlElement getInputElement(string path)
		{
			// Returns the first non-null element in root order. It returns null when no root has
			// one, so callers must test for null here and not for a none object.
			return (XmlElement)(roots.stream().map(new ToInputElementFunction(path)).filter(new NonNullElementPredicate()).findFirst().orElse((object)null));
		}

		public virtual string getInputValue(string path)
		{
			// Same search for values. An empty string is non-null, so it counts as found and stops
			// the search at that root.
			return (string)roots.stream().map(new ToInputValueFunction(path)).filter(new NonNullValuePredicate()).findFirst().orElse((object)null);
		}

		private EvaluationContext createEvaluationContext(XmlElement element)
		{
			// The tag comparison is exact and case-sensitive, so only the literal FormML tag takes
			// the form branch.
			if (java.lang.String.instancehelper_equals("FormML", (object)element.getTagName()))
			{
				// Precondition: an element tagged FormML must really be an FmlElement, or this
				// cast throws.
				return FmlElementEvaluationContext.createRoot((com.intuit.cg.fs.fps.ml.form.FmlElement)(object)element);
			}
			return XmlElementEvaluationContext.createRoot(element);
		}

		private InputContext createRoot(EvaluationContext evaluationContext)
		{
			// Each root gets this object as parent and no location predicate path.
			return createContext((InputContext)this, evaluationContext, (string)null);
		}

		/// <summary>
		/// Static helpers for the stream function objects. Each asks a single root for its relative
		/// answer, so that root's own relative lookup decides the result.
		/// </summary>
		private static InputContext relativeContextOf(string path, string locationPredicatePath, InputContext root)
		{
			return root.createRelativeContext(path, locationPredicatePath);
		}

		private static java.lang.Boolean isSelectedByRelativeOf(string path, InputContext root)
		{
			return java.lang.Boolean.valueOf(root.isSelectedByRelative(path));
		}

		private static XmlElement relativeInputElementOf(string path, InputContext root)
		{
			return root.getRelativeInputElement(path);
		}

		private static string relativeInputValueOf(string path, InputContext root)
		{
			return root.getRelativeInputValue(path);
		}

		/// <summary>
		/// Relative and absolute lookups coincide here. Each relative method calls the matching
		/// cross-root search above and does not rewrite the path.
		/// </summary>
		public virtual InputContext createRelativeContext(string path, string locationPredicatePath)
		{
			return this.createContext(path, locationPredicatePath);
		}

		public virtual bool isSelectedByRelative(string path)
		{
			return this.isSelectedBy(path);
		}

		public virtual XmlElement getRelativeInputElement(string path)
		{
			return this.getInputElement(path);
		}

		public virtual string getRelativeInputValue(string path)
		{
			return this.getInputValue(path);
		}

		public virtual string getAbsolutePath()
		{
			// Constant, whatever roots were supplied.
			return "/";
		}

		/// <summary>
		/// From here on, each member hands this instance to the interface's shared default
		/// implementation. Any override above that those defaults call therefore takes effect
		/// inside them.
		/// </summary>
		public virtual bool isNone()
		{
			return InputContext.__DefaultMethods.isNone(this);
		}

		public virtual bool isNotNone()
		{
			return InputContext.__DefaultMethods.isNotNone(this);
		}

		public virtual InputContext filter(java.util.function.Predicate predicate)
		{
			return InputContext.__DefaultMethods.filter(this, predicate);
		}

		public virtual InputContext sort(java.util.Comparator comparator)
		{
			return InputContext.__DefaultMethods.sort(this, comparator);
		}

		public virtual InputContext getParentContext()
		{
			return InputContext.__DefaultMethods.getParentContext(this);
		}

		public virtual InputContext getCurrentRootContext()
		{
			return InputContext.__DefaultMethods.getCurrentRootContext(this);
		}

		public virtual InputContext getAllRootsContext()
		{
			return InputContext.__DefaultMethods.getAllRootsContext(this);
		}

		public virtual InputContext createContext(string path)
		{
			return InputContext.__DefaultMethods.createContext(this, path);
		}

		public virtual EvaluationContext getEvaluationContext()
		{
			return InputContext.__DefaultMethods.getEvaluationContext(this);
		}

		public virtual XmlElement getCurrentElement()
		{
			return InputContext.__DefaultMethods.getCurrentElement(this);
		}

		public virtual bool isBooleanExpression()
		{
			return InputContext.__DefaultMethods.isBooleanExpression(this);
		}

		public virtual bool evaluateAsBoolean()
		{
			return InputContext.__DefaultMethods.evaluateAsBoolean(this);
		}

		public virtual bool evaluateAsBoolean(string expression)
		{
			return InputContext.__DefaultMethods.evaluateAsBoolean(this, expression);
		}

		public virtual java.lang.StringBuilder addStepsToPath(java.lang.StringBuilder builder)
		{
			return InputContext.__DefaultMethods.addStepsToPath(this, builder);
		}

		public virtual string getInputLocation(string path)
		{
			return InputContext.__DefaultMethods.getInputLocation(this, path);
		}

		public virtual int getPositionInParent()
		{
			return InputContext.__DefaultMethods.getPositionInParent(this);
		}

		public virtual int getPositionInContext()
		{
			return InputContext.__DefaultMethods.getPositionInContext(this);
		}

		public virtual int getCountInContext()
		{
			return InputContext.__DefaultMethods.getCountInContext(this);
		}

		public virtual int getCount()
		{
			return InputContext.__DefaultMethods.getCount(this);
		}

		public virtual string getLocationPredicatePath()
		{
			return InputContext.__DefaultMethods.getLocationPredicatePath(this);
		}

		public virtual InputContext getPositionContext(int position)
		{
			return InputContext.__DefaultMethods.getPositionContext(this, position);
		}

		public virtual bool isSingleCountInContext()
		{
			return InputContext.__DefaultMethods.isSingleCountInContext(this);
		}

		public virtual java.util.stream.Stream streamPositionContexts()
		{
			return InputContext.__DefaultMethods.streamPositionContexts(this);
		}

		public virtual java.time.LocalDateTime getUtcDateTime()
		{
			return InputContext.__DefaultMethods.getUtcDateTime(this);
		}

		/// <summary>
		/// Stream function for the constructor's first pass. It holds the outer instance because
		/// createEvaluationContext is an instance method.
		/// </summary>
		private sealed class ToEvaluationContextFunction : java.util.function.Function
		{
			private readonly AllRootsInputContext context;

			internal ToEvaluationContextFunction(AllRootsInputContext context)
			{
				this.context = context;
			}

			public object apply(object element)
			{
				// The input must be an XmlElement; anything else fails the cast.
				return context.createEvaluationContext((XmlElement)element);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		/// <summary>
		/// Second constructor pass. It keeps the outer instance so that each root is created with
		/// it as parent.
		/// </summary>
		private sealed class ToRootFunction : java.util.function.Function
		{
			private readonly AllRootsInputContext context;

			internal ToRootFunction(AllRootsInputContext context)
			{
				this.context = context;
			}

			public object apply(object evaluationContext)
			{
				// The input is the evaluation context produced by the first pass, so the two
				// functions must run in this order.
				return context.createRoot((EvaluationContext)evaluationContext);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		/// <summary>
		/// Carries both arguments of createContext(path, locationPredicatePath) into the per-root
		/// call.
		/// </summary>
		private sealed class ToRelativeContextFunction : java.util.function.Function
		{
			private readonly string path;

			private readonly string locationPredicatePath;

			internal ToRelativeContextFunction(string path, string locationPredicatePath)
			{
				this.path = path;
				this.locationPredicatePath = locationPredicatePath;
			}

			public object apply(object root)
			{
				// The root must be an InputContext, and roots holds only what createRoot returned.
				return AllRootsInputContext.relativeContextOf(path, locationPredicatePath, (InputContext)root);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		/// <summary>
		/// Drops roots that reported no match by returning the none context.
		/// </summary>
		private sealed class IsNotNonePredicate : java.util.function.Predicate
		{
			internal IsNotNonePredicate()
			{
			}

			public bool test(object context)
			{
				return ((InputContext)context).isNotNone();
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}

		/// <summary>
		/// Fallback for createContext when no root matches. orElseGet calls it only in that case.
		/// </summary>
		private sealed class NoneSupplier : java.util.function.Supplier
		{
			internal NoneSupplier()
			{
			}

			public object get()
			{
				return InputContext.none();
			}
		}

		/// <summary>
		/// Boxes each root's relative selection answer so that isSelectedBy can compare it with
		/// TRUE.
		/// </summary>
		private sealed class IsSelectedByFunction : java.util.function.Function
		{
			private readonly string path;

			internal IsSelectedByFunction(string path)
			{
				this.path = path;
			}

			public object apply(object root)
			{
				return AllRootsInputContext.isSelectedByRelativeOf(path, (InputContext)root);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		/// <summary>
		/// Equality test against a fixed Boolean; isSelectedBy supplies TRUE as the fixed value.
		/// </summary>
		private sealed class EqualsBooleanPredicate : java.util.function.Predicate
		{
			private readonly java.lang.Boolean value;

			internal EqualsBooleanPredicate(java.lang.Boolean value)
			{
				this.value = value;
			}

			public bool test(object other)
			{
				// The fixed value is the receiver, so a null argument does not throw.
				// Boolean.equals returns false for null and for FALSE, and those roots are
				// skipped.
				return value.equals((object)(java.lang.Boolean)other);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}

		/// <summary>
		/// Per-root element lookup for getInputElement. NonNullElementPredicate then drops the null
		/// results.
		/// </summary>
		private sealed class ToInputElementFunction : java.util.function.Function
		{
			private readonly string path;

			internal ToInputElementFunction(string path)
			{
				this.path = path;
			}

			public object apply(object root)
			{
				return AllRootsInputContext.relativeInputElementOf(path, (InputContext)root);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		private sealed class NonNullElementPredicate : java.util.function.Predicate
		{
			internal NonNullElementPredicate()
			{
			}

			public bool test(object element)
			{
				// Keeps a root's element only when it is not null, so the first root holding the
				// element wins.
				return java.util.Objects.nonNull((object)(XmlElement)element);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}

		/// <summary>
		/// Per-root value lookup for getInputValue, paired with NonNullValuePredicate.
		/// </summary>
		private sealed class ToInputValueFunction : java.util.function.Function
		{
			private readonly string path;

			internal ToInputValueFunction(string path)
			{
				this.path = path;
			}

			public object apply(object root)
			{
				return AllRootsInputContext.relativeInputValueOf(path, (InputContext)root);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		private sealed class NonNullValuePredicate : java.util.function.Predicate
		{
			internal NonNullValuePredicate()
			{
			}

			public bool test(object value)
			{
				// Only null is rejected. Empty or blank strings pass and end the search at that
				// root.
				return java.util.Objects.nonNull((object)(string)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}
	}
}
