/*
 * Picks the first non-empty Optional from a sequence of candidates and returns its value as an
 * Optional, or an empty Optional when none is present. Both findFirstPresentOf overloads turn
 * their arguments into a Stream of Optionals and pass it to firstOf. firstOf filters with
 * PresentFilter, unwraps with OptionalValue and stops at the first match. The supplier overload
 * calls each supplier only when the stream reaches it.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using IKVM.Attributes;

namespace com.intuit.cg.fs.fps.util
{

	public class OptionalUtil : java.lang.Object
	{
		/// <summary>
		/// Returns the same instance it is given. It only narrows the generic type from Optional of
		/// a subtype to Optional of T, and creates no copy.
		/// </summary>
		[Signature("<T:Ljava/lang/Object;>(Ljava/util/Optional<+TT;>;)Ljava/util/Optional<TT;>;")]
		public static java.util.Optional copyOf(java.util.Optional opt)
		{
			return opt;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>([Ljava/util/function/Supplier<Ljava/util/Optional<TT;>;>;)Ljava/util/Optional<TT;>;"), LineNumberTable(49)]
		[SafeVarargs(new object[] { (byte)64, "Ljava/lang/SafeVarargs;" })]
		public static java.util.Optional findFirstPresentOf(params Supplier[] suppliers)
		{
			// Stream.of gives a sequential, lazy stream, and findFirst short-circuits. For
			// suppliers returning empty, Optional.of(5) and a third Optional, the third supplier
			// is never called and the result holds 5.
			return OptionalUtil.firstOf(Stream.of((object[])suppliers).map(new SupplierValue()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>([Ljava/util/Optional<TT;>;)Ljava/util/Optional<TT;>;")]
		[LineNumberTable(37)]
		[SafeVarargs(new object[] { (byte)64, "Ljava/lang/SafeVarargs;" })]
		public static java.util.Optional findFirstPresentOf(params java.util.Optional[] optionals)
		{
			// The Optionals are already evaluated by the caller, so this overload only chooses
			// among them.
			return OptionalUtil.firstOf(Stream.of((object[])optionals));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T:Ljava/lang/Object;>(Ljava/util/stream/Stream<Ljava/util/Optional<TT;>;>;)Ljava/util/Optional<TT;>;"), LineNumberTable(new byte[]
		{
			9, 107, 111, 101, 231, 
			61
		})]
		public static java.util.Optional firstOf(Stream optionals)
		{
			// For empty, Optional.of("x"), Optional.of("y"), the filter drops the first, get
			// unwraps "x", and findFirst wraps it again. The result is Optional.of("x"), or an
			// empty Optional if no element is present.
			return optionals.filter(new PresentFilter()).map(new OptionalValue()).findFirst();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		private OptionalUtil()
		{
		}

		[SpecialName]
		private sealed class SupplierValue : Function
		{
			internal SupplierValue()
			{
			}

			public object apply(object a)
			{
				// Calls the supplier; its result is treated as the Optional checked next by
				// PresentFilter.
				return (Optional)((Supplier)a).get();
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		[SpecialName]
		private sealed class PresentFilter : Predicate
		{
			internal PresentFilter()
			{
			}

			public bool test(object a)
			{
				return ((Optional)a).isPresent();
			}

			[SpecialName]
			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		[SpecialName]
		private sealed class OptionalValue : Function
		{
			internal OptionalValue()
			{
			}

			public object apply(object a)
			{
				// Safe to call get here, because PresentFilter has already passed only present
				// Optionals.
				return ((Optional)a).get();
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
