using java.math;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// Lets the formatter files that pass C# lambdas (FmtAnd, FmtOr, FmtNumeric) call the
	/// FmtResult methods, which take java.util.function interfaces: each lambda is wrapped in the
	/// interface it stands for.
	/// </summary>
	public static class FmtResultFunctions
	{
		public static FmtResult flatMapAsBoolean(this FmtResult result, System.Func<java.lang.Boolean, FmtResult> f)
		{
			// If the result hands over a value of another type, the cast inside the lambda throws
			// InvalidCastException when it runs.
			return result.flatMapAsBoolean(new Fn(value => f((java.lang.Boolean)value)));
		}

		public static FmtResult flatMapAsText(this FmtResult result, System.Func<string, FmtResult> f)
		{
			return result.flatMapAsText(new Fn(value => f((string)value)));
		}

		public static FmtResult flatMapAsNumber(this FmtResult result, System.Func<BigDecimal, FmtResult> f)
		{
			return result.flatMapAsNumber(new Fn(value => f((BigDecimal)value)));
		}

		public static FmtResult mapAsNumber(this FmtResult result, System.Func<BigDecimal, BigDecimal> f)
		{
			return result.mapAsNumber(new Fn(value => f((BigDecimal)value)));
		}

		public static FmtResult mapAsText(this FmtResult result, System.Func<string, string> f)
		{
			return result.mapAsText(new Fn(value => f((string)value)));
		}

		public static bool exists(this FmtResult result, System.Func<string, bool> f)
		{
			return result.exists(new Test(value => f((string)value)));
		}

		public static FmtResult formatAsNumber(this FmtResult result, System.Func<string, string> sign, System.Func<BigDecimal, object> unit, System.Func<FmtNumericUnit, BigDecimal, BigDecimal> scale, System.Func<string, string> integerPart, System.Func<string, string> decimalMark, System.Func<string, string> fractionPart)
		{
			// The six functions are wrapped in the order given. Scale is the only two-argument one
			// and is called with the unit first and the number second.
			return result.formatAsNumber(new Fn(value => sign((string)value)), new Fn(value => unit((BigDecimal)value)), new BiFn((u, n) => scale((FmtNumericUnit)u, (BigDecimal)n)), new Fn(value => integerPart((string)value)), new Fn(value => decimalMark((string)value)), new Fn(value => fractionPart((string)value)));
		}

		/// <summary>
		/// Optional.map and ifPresent with a lambda, as FmtNumeric calls them.
		/// </summary>
		public static java.util.Optional map<T>(this java.util.Optional optional, System.Func<T, object> f)
		{
			// T is the caller's claim about the Optional's content; a wrong T throws only when the
			// lambda runs.
			return optional.map(new Fn(value => f((T)value)));
		}

		public static void ifPresent<T>(this java.util.Optional optional, System.Action<T> f)
		{
			// An empty Optional calls nothing.
			if (optional.isPresent())
			{
				f((T)optional.get());
			}
		}

		/// <summary>
		/// The java.lang.String methods that FmtNumeric calls on its strings.
		/// </summary>
		public static bool matches(this string text, string regex)
		{
			// Java regex rules apply, not .NET's, and matches must match the whole text:
			// "12".matches("\\d") is false.
			return java.lang.String.instancehelper_matches(text, regex);
		}

		public static string replaceFirst(this string text, string regex, string replacement)
		{
			// Java rules apply to both the pattern and the replacement string.
			return java.lang.String.instancehelper_replaceFirst(text, regex, replacement);
		}

		public static int indexOf(this string text, char c)
		{
			return text.IndexOf(c);
		}

		public static int indexOf(this string text, string value)
		{
			// Ordinal, as in Java; the .NET string overload without a comparison argument is
			// culture-sensitive.
			return text.IndexOf(value, System.StringComparison.Ordinal);
		}

		public static int lastIndexOf(this string text, string value)
		{
			return text.LastIndexOf(value, System.StringComparison.Ordinal);
		}

		public static string substring(this string text, int begin)
		{
			// Java bounds: the second argument is an exclusive end index, not a length.
			// "abcdef".substring(1, 3) is "bc", where .NET Substring(1, 3) gives "bcd".
			return java.lang.String.instancehelper_substring(text, begin);
		}

		public static string substring(this string text, int begin, int end)
		{
			return java.lang.String.instancehelper_substring(text, begin, end);
		}

		public static int length(this string text)
		{
			return text.Length;
		}

		/// <summary>
		/// One wrapper serves every one-argument interface the FmtResult methods take. The object
		/// signature lets the input and output types differ.
		/// </summary>
		private sealed class Fn : java.util.function.UnaryOperator
		{
			private readonly System.Func<object, object> f;

			internal Fn(System.Func<object, object> f)
			{
				this.f = f;
			}

			public object apply(object value)
			{
				return f(value);
			}
		}

		private sealed class BiFn : java.util.function.BiFunction
		{
			private readonly System.Func<object, object, object> f;

			internal BiFn(System.Func<object, object, object> f)
			{
				this.f = f;
			}

			public object apply(object first, object second)
			{
				return f(first, second);
			}
		}

		private sealed class Test : java.util.function.Predicate
		{
			private readonly System.Func<object, bool> f;

			internal Test(System.Func<object, bool> f)
			{
				this.f = f;
			}

			public bool test(object value)
			{
				return f(value);
			}
		}
	}
}
