/*
 * Supplies reusable predicates. Six shared IntPredicate instances compare an int with zero; they
 * are created in the static constructor and exposed through read-only properties. For object
 * predicates, of(mapper, filter) maps its input first and then tests the mapped value, exists
 * builds on it to check for a present Optional, and not uses the predicate's own negation. Every
 * predicate class implements test by calling a private static helper and forwards and, negate and
 * or to the interface's helper methods.
 */
namespace com.intuit.cg.fs.fps.util
{
	using global::java.util.function;

	public class PredicateUtil : global::java.lang.Object
	{
		/// <summary>
		/// These fields are set in the static constructor, which runs before any property can read
		/// them.
		/// </summary>
		internal static IntPredicate equalZero;

		internal static IntPredicate notEqualZero;

		internal static IntPredicate greaterThanZero;

		internal static IntPredicate greaterThanOrEqualZero;

		internal static IntPredicate lessThanZero;

		internal static IntPredicate lessThanOrEqualZero;

		/// <summary>
		/// Nothing is checked here: a null mapper or filter is stored as is and fails only when
		/// test is called.
		/// </summary>
		public static Predicate of(Function mapper, Predicate filter)
		{
			return new MappedPredicate(filter, mapper);
		}

		/// <summary>
		/// The result comes from the predicate's own negate, so a null predicate throws at this
		/// call rather than later.
		/// </summary>
		public static Predicate not(Predicate predicate)
		{
			return predicate.negate();
		}

		/// <summary>
		/// Mapping comes before testing. For example, with a mapper that returns a string's length
		/// and a filter "greater than 3", the value "abcd" maps to 4 and the result is true.
		/// </summary>
		private static bool testMapped(Predicate filter, Function mapper, object value)
		{
			return filter.test(mapper.apply(value));
		}

		private static bool isEqualZero(int value)
		{
			return value == 0;
		}

		private static bool isNotEqualZero(int value)
		{
			return value != 0;
		}

		private static bool isGreaterThanZero(int value)
		{
			return value > 0;
		}

		private static bool isGreaterThanOrEqualZero(int value)
		{
			return value >= 0;
		}

		private static bool isLessThanZero(int value)
		{
			return value < 0;
		}

		private static bool isLessThanOrEqualZero(int value)
		{
			return value <= 0;
		}

		private PredicateUtil()
		{
		}

		/// <summary>
		/// Returns the argument unchanged; no wrapper is created.
		/// </summary>
		public static Predicate of(Predicate predicate)
		{
			return predicate;
		}

		/// <summary>
		/// The mapper must return a java.util.Optional. PresentPredicate casts the mapped value, so
		/// another type fails the cast, and a null result throws when isPresent is called.
		/// </summary>
		public static Predicate exists(Function mapper)
		{
			return PredicateUtil.of(mapper, new PresentPredicate());
		}

		static PredicateUtil()
		{
			PredicateUtil.equalZero = new EqualZeroPredicate();
			PredicateUtil.notEqualZero = new NotEqualZeroPredicate();
			PredicateUtil.greaterThanZero = new GreaterThanZeroPredicate();
			PredicateUtil.greaterThanOrEqualZero = new GreaterThanOrEqualZeroPredicate();
			PredicateUtil.lessThanZero = new LessThanZeroPredicate();
			PredicateUtil.lessThanOrEqualZero = new LessThanOrEqualZeroPredicate();
		}

		/// <summary>
		/// Each property returns its shared field. The pairs differ only at zero: GREATER_THAN_ZERO
		/// rejects 0 while GREATER_THAN_OR_EQUAL_ZERO accepts it, and likewise for the LESS_THAN
		/// pair.
		/// </summary>
		public static IntPredicate EQUAL_ZERO
		{
			get
			{
				return PredicateUtil.equalZero;
			}
		}

		public static IntPredicate NOT_EQUAL_ZERO
		{
			get
			{
				return PredicateUtil.notEqualZero;
			}
		}

		public static IntPredicate GREATER_THAN_ZERO
		{
			get
			{
				return PredicateUtil.greaterThanZero;
			}
		}

		public static IntPredicate GREATER_THAN_OR_EQUAL_ZERO
		{
			get
			{
				return PredicateUtil.greaterThanOrEqualZero;
			}
		}

		public static IntPredicate LESS_THAN_ZERO
		{
			get
			{
				return PredicateUtil.lessThanZero;
			}
		}

		public static IntPredicate LESS_THAN_OR_EQUAL_ZERO
		{
			get
			{
				return PredicateUtil.lessThanOrEqualZero;
			}
		}

		/// <summary>
		/// Stores the filter and mapper given to of, with test delegating to testMapped so the
		/// map-then-test order lives in one place.
		/// </summary>
		private sealed class MappedPredicate : Predicate
		{
			private readonly Predicate filter;

			private readonly Function mapper;

			internal MappedPredicate(Predicate filter, Function mapper)
			{
				this.filter = filter;
				this.mapper = mapper;
			}

			public bool test(object value)
			{
				return PredicateUtil.testMapped(this.filter, this.mapper, value);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class PresentPredicate : Predicate
		{
			internal PresentPredicate()
			{
			}

			public bool test(object value)
			{
				// The value is cast to Optional and checked for content, so an empty Optional
				// gives false.
				return ((global::java.util.Optional)value).isPresent();
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Every zero-comparison class has this shape: a stateless test that calls its matching
		/// helper, plus combinators forwarded to the IntPredicate helper methods.
		/// </summary>
		private sealed class EqualZeroPredicate : IntPredicate
		{
			internal EqualZeroPredicate()
			{
			}

			public bool test(int value)
			{
				return PredicateUtil.isEqualZero(value);
			}

			public IntPredicate and(IntPredicate other)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate or(IntPredicate other)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class NotEqualZeroPredicate : IntPredicate
		{
			internal NotEqualZeroPredicate()
			{
			}

			public bool test(int value)
			{
				return PredicateUtil.isNotEqualZero(value);
			}

			public IntPredicate and(IntPredicate other)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate or(IntPredicate other)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class GreaterThanZeroPredicate : IntPredicate
		{
			internal GreaterThanZeroPredicate()
			{
			}

			public bool test(int value)
			{
				return PredicateUtil.isGreaterThanZero(value);
			}

			public IntPredicate and(IntPredicate other)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate or(IntPredicate other)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class GreaterThanOrEqualZeroPredicate : IntPredicate
		{
			internal GreaterThanOrEqualZeroPredicate()
			{
			}

			public bool test(int value)
			{
				return PredicateUtil.isGreaterThanOrEqualZero(value);
			}

			public IntPredicate and(IntPredicate other)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate or(IntPredicate other)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class LessThanZeroPredicate : IntPredicate
		{
			internal LessThanZeroPredicate()
			{
			}

			/// <summary>
			/// The comparison is strict: test(0) is false and test(-1) is true.
			/// </summary>
			public bool test(int value)
			{
				return PredicateUtil.isLessThanZero(value);
			}

			public IntPredicate and(IntPredicate other)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate or(IntPredicate other)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		private sealed class LessThanOrEqualZeroPredicate : IntPredicate
		{
			internal LessThanOrEqualZeroPredicate()
			{
			}

			/// <summary>
			/// Zero is included: test(0) and test(-5) are true, test(1) is false.
			/// </summary>
			public bool test(int value)
			{
				return PredicateUtil.isLessThanOrEqualZero(value);
			}

			public IntPredicate and(IntPredicate other)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate or(IntPredicate other)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}
