/*
 * Defines a Java-style enum with three constants, built on java.lang.Enum, that holds a
 * formatter's leading-zero preference as a test on strings. Each constant pairs a lowercase text,
 * which toString returns, with a string predicate. The static constructor builds each predicate
 * once, and shouldOutputFor just runs it. FORCE's test answers true for any input. SUPPRESS wraps
 * the FmtNumeric.hasFraction check in PredicateUtil.not, and HONOR uses FmtNumeric.hasLeadingZero.
 * Lookup goes by constant name through valueOf, or by string through fromString, which works on a
 * copy of the constant array.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable, global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/formatter/FmtLeadingZeroPreference;>;")]
	public sealed partial class FmtLeadingZeroPreference : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference force;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference suppress;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference honor;
		/// <summary>
		/// Lowercase text returned by toString. It differs from the constant name: HONOR's text is
		/// "honor".
		/// </summary>
		private string value;
		[global::IKVM.Attributes.Signature("Ljava/util/function/Predicate<Ljava/lang/String;>;")]
		private global::java.util.function.Predicate outputTest;
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference[] allValues;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
		public static void __clinit()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(46), global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtLeadingZeroPreference;>;")]
		public static global::java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(40)]
		public bool shouldOutputFor(string value)
		{
			return outputTest.test((object)value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(18)]
		public static global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference[] values()
		{
			return (global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference[])allValues.Clone();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 175, 106, 103, 104 }), global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/function/Predicate<Ljava/lang/String;>;)V")]
		private FmtLeadingZeroPreference(string name, int ordinal, string text, global::java.util.function.Predicate test)
			: base(name, ordinal)
		{
			value = text;
			outputTest = test;
			global::System.GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static bool alwaysOutput(string text)
		{
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(18)]
		public static global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference valueOf(string name)
		{
			return (global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference>.Value, name);
		}

		/// <summary>
		/// Gives the lowercase text, so FORCE prints as "force" while its enum name stays "FORCE".
		/// </summary>
		public override string toString()
		{
			return value;
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 163, 191, 0, 191, 5, 255, 0, 55 })]
		static FmtLeadingZeroPreference()
		{
			force = new com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference("FORCE", 0, (string)"force", new global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference.AlwaysPredicate());
			// SUPPRESS's answer is whatever PredicateUtil.not returns for the fraction check. Its
			// result is not read from hasFraction directly.
			suppress = new com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference("SUPPRESS", 1, (string)"suppress", global::com.intuit.cg.fs.fps.util.PredicateUtil.not((global::java.util.function.Predicate)new global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference.HasFractionPredicate()));
			honor = new com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference("HONOR", 2, (string)"honor", new global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference.HasLeadingZeroPredicate());
			allValues = new global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference[] { force, suppress, honor };
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference FORCE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return force;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference SUPPRESS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return suppress;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference HONOR
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return honor;
			}
		}

		[global::System.Serializable, global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			FORCE,
			SUPPRESS,
			HONOR
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class AlwaysPredicate : global::java.util.function.Predicate
		{
			internal AlwaysPredicate()
			{
			}

			public bool test(object obj)
			{
				return com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference.alwaysOutput((string)obj);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, other);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, other);
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class HasFractionPredicate : global::java.util.function.Predicate
		{
			internal HasFractionPredicate()
			{
			}

			public bool test(object obj)
			{
				// The result comes straight from FmtNumeric; SUPPRESS only sees it through the
				// PredicateUtil.not wrapper.
				return FmtNumeric.hasFraction((string)obj);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, other);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, other);
			}
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class HasLeadingZeroPredicate : global::java.util.function.Predicate
		{
			internal HasLeadingZeroPredicate()
			{
			}

			public bool test(object obj)
			{
				return FmtNumeric.hasLeadingZero((string)obj);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				// Same forwarding as in the other two predicate classes: the receiver and the
				// other predicate go to the static helper on Predicate.
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate)this, other);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate)this);
			}

			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate)this, other);
			}
		}
	}
}
