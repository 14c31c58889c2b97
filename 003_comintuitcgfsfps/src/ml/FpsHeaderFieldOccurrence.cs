/*
 * Describes the four choices for which pages of a multi-page output get a header field: all pages,
 * the first page, the last page, or none. Each constant pairs a lowercase text form, returned by
 * toString, with a two-argument predicate over (is first page, is last page). Callers parse text
 * with fromString or valueOf, then ask shouldRenderHeaderField for each page. The static
 * constructor builds the constants in a fixed order and then the array that values() copies.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using ikvm.lang;
using ikvm.runtime;
using java.lang;
using java.util;
using java.util.function;
using static com.intuit.cg.fs.fps.util.StringUtil;

namespace com.intuit.cg.fs.fps.ml
{
	[System.Serializable]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/FpsHeaderFieldOccurrence;>;")]
	public sealed class FpsHeaderFieldOccurrence : Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsHeaderFieldOccurrence allValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsHeaderFieldOccurrence firstValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsHeaderFieldOccurrence lastValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static FpsHeaderFieldOccurrence noneValue;

		public const string TAG = "overflow";

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string value;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/BiPredicate<Ljava/lang/Boolean;Ljava/lang/Boolean;>;")]
		private BiPredicate renderPredicate;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static FpsHeaderFieldOccurrence[] valuesArray;

		/// <summary>
		/// Calling this empty method runs the static constructor first, so the four constants are
		/// set before any code reads the fields directly.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(63)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsHeaderFieldOccurrence;>;")]
		public static Optional fromString(string value)
		{
			// Passes a fresh copy of all four constants to the shared string lookup, which wraps
			// the match, if any, in an Optional.
			return enumOf(values(), value);
		}

		/// <summary>
		/// Asks the constant's predicate whether the field appears on a page with these flags. For
		/// example, on the first of several pages (true, false), FIRST gives true and LAST gives
		/// false. On a single-page document (true, true), ALL, FIRST and LAST all give true, and
		/// NONE never does.
		/// </summary>
		[LineNumberTable(52)]
		public bool shouldRenderHeaderField(bool firstPage, bool lastPage)
		{
			int firstPage2 = firstPage ? 1 : 0;
			int lastPage2 = lastPage ? 1 : 0;
			// The predicate takes boxed Booleans, so both flags are boxed before the test.
			return this.renderPredicate.test((object)Boolean.valueOf(firstPage2 != 0), (object)Boolean.valueOf(lastPage2 != 0));
		}

		[LineNumberTable(17)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static FpsHeaderFieldOccurrence[] values()
		{
			// Returns a copy, so a caller that changes the returned array cannot reorder or
			// replace the shared constants.
			return (FpsHeaderFieldOccurrence[])valuesArray.Clone();
		}

		[LineNumberTable(new byte[]
		{
			159, 187, 106, 103, 104
		})]
		[Signature("(Ljava/lang/String;Ljava/util/function/BiPredicate<Ljava/lang/Boolean;Ljava/lang/Boolean;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private FpsHeaderFieldOccurrence(string name, int ordinal, string value, BiPredicate predicate) : base(name, ordinal)
		{
			// The lowercase text kept here is what toString returns, while the base class keeps
			// the uppercase constant name.
			this.value = value;
			this.renderPredicate = predicate;
			System.GC.KeepAlive(this);
		}

		[LineNumberTable(17)]
		public static FpsHeaderFieldOccurrence valueOf(string name)
		{
			return (FpsHeaderFieldOccurrence)Enum.valueOf(ikvm.@internal.ClassLiteral<FpsHeaderFieldOccurrence>.Value, name);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(32)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool renderLast(Boolean firstPage, Boolean lastPage)
		{
			return lastPage.booleanValue();
		}

		[LineNumberTable(27)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool renderFirst(Boolean firstPage, Boolean lastPage)
		{
			return firstPage.booleanValue();
		}

		/// <summary>
		/// Ignores both flags, so NONE hides the field on every page.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool renderNone(Boolean firstPage, Boolean lastPage)
		{
			return false;
		}

		/// <summary>
		/// Ignores both flags, so ALL shows the field on every page.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool renderAll(Boolean firstPage, Boolean lastPage)
		{
			return true;
		}

		/// <summary>
		/// Gives the lowercase text ("all", "first", "last", "none"), which differs from the
		/// constant name.
		/// </summary>
		public override string toString()
		{
			return this.value;
		}

		[LineNumberTable(new byte[]
		{
			159, 164, byte.MaxValue, 0, 69, byte.MaxValue, 0, 69, byte.MaxValue, 0, 69, byte.MaxValue,
			0, 44
		})]
		static FpsHeaderFieldOccurrence()
		{
			// The ordinals 0 to 3 follow the order of these four lines. The array below must be
			// built after all four exist, or it would hold nulls.
			allValue = new FpsHeaderFieldOccurrence("ALL", 0, "all", new FpsHeaderFieldOccurrence.AllPredicate());
			firstValue = new FpsHeaderFieldOccurrence("FIRST", 1, "first", new FpsHeaderFieldOccurrence.FirstPredicate());
			lastValue = new FpsHeaderFieldOccurrence("LAST", 2, "last", new FpsHeaderFieldOccurrence.LastPredicate());
			noneValue = new FpsHeaderFieldOccurrence("NONE", 3, "none", new FpsHeaderFieldOccurrence.NonePredicate());
			valuesArray = new FpsHeaderFieldOccurrence[]
			{
				FpsHeaderFieldOccurrence.allValue,
				FpsHeaderFieldOccurrence.firstValue,
				FpsHeaderFieldOccurrence.lastValue,
				FpsHeaderFieldOccurrence.noneValue
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[HideFromJava]
		public static FpsHeaderFieldOccurrence ALL => allValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[HideFromJava]
		public static FpsHeaderFieldOccurrence FIRST => firstValue;

		[HideFromJava]
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static FpsHeaderFieldOccurrence LAST => lastValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[HideFromJava]
		public static FpsHeaderFieldOccurrence NONE => noneValue;

		/// <summary>
		/// Each of the four predicate classes casts both arguments to Boolean and hands them to one
		/// of the render methods above. Their and, negate and or members forward to the shared
		/// combinators on BiPredicate.
		/// </summary>
		[SpecialName]
		private sealed class AllPredicate : BiPredicate
		{
			internal AllPredicate()
			{
			}

			public bool test(object b, object c)
			{
				return renderAll((Boolean)b, (Boolean)c);
			}

			[SpecialName]
			public BiPredicate and(BiPredicate b)
			{
				return BiPredicate.__n25bf7eae7cd432260432898c((BiPredicate)this, b);
			}

			[SpecialName]
			public BiPredicate negate()
			{
				return BiPredicate.__nb80c15481f5b7b3aabb3d495((BiPredicate)this);
			}

			[SpecialName]
			public BiPredicate or(BiPredicate b)
			{
				return BiPredicate.__n5ac97d0c1e6e613eb5ff74ff((BiPredicate)this, b);
			}
		}

		[SpecialName]
		private sealed class FirstPredicate : BiPredicate
		{
			internal FirstPredicate()
			{
			}

			public bool test(object b, object c)
			{
				return renderFirst((Boolean)b, (Boolean)c);
			}

			[SpecialName]
			public BiPredicate and(BiPredicate b)
			{
				return BiPredicate.__n25bf7eae7cd432260432898c((BiPredicate)this, b);
			}

			[SpecialName]
			public BiPredicate negate()
			{
				return BiPredicate.__nb80c15481f5b7b3aabb3d495((BiPredicate)this);
			}

			[SpecialName]
			public BiPredicate or(BiPredicate b)
			{
				return BiPredicate.__n5ac97d0c1e6e613eb5ff74ff((BiPredicate)this, b);
			}
		}

		[SpecialName]
		private sealed class LastPredicate : BiPredicate
		{
			internal LastPredicate()
			{
			}

			public bool test(object b, object c)
			{
				return renderLast((Boolean)b, (Boolean)c);
			}

			[SpecialName]
			public BiPredicate and(BiPredicate b)
			{
				return BiPredicate.__n25bf7eae7cd432260432898c((BiPredicate)this, b);
			}

			[SpecialName]
			public BiPredicate negate()
			{
				return BiPredicate.__nb80c15481f5b7b3aabb3d495((BiPredicate)this);
			}

			[SpecialName]
			public BiPredicate or(BiPredicate b)
			{
				return BiPredicate.__n5ac97d0c1e6e613eb5ff74ff((BiPredicate)this, b);
			}
		}

		[SpecialName]
		private sealed class NonePredicate : BiPredicate
		{
			internal NonePredicate()
			{
			}

			public bool test(object b, object c)
			{
				return renderNone((Boolean)b, (Boolean)c);
			}

			[SpecialName]
			public BiPredicate and(BiPredicate b)
			{
				return BiPredicate.__n25bf7eae7cd432260432898c((BiPredicate)this, b);
			}

			[SpecialName]
			public BiPredicate negate()
			{
				return BiPredicate.__nb80c15481f5b7b3aabb3d495((BiPredicate)this);
			}

			[SpecialName]
			public BiPredicate or(BiPredicate b)
			{
				return BiPredicate.__n5ac97d0c1e6e613eb5ff74ff((BiPredicate)this, b);
			}
		}
	}
}
