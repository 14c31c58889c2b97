using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The operations of the boolean formatter. Each constant names the FmtBoolean perform method
	/// that tests the text; the attribute value is the constant's string form.
	/// </summary>
	public sealed class FmtBooleanOperation : FmtOperationEnum
	{
		/// <summary>
		/// The perform methods that FmtBoolean supplies, one per test.
		/// </summary>
		public interface Formatters
		{
			FmtResult performInput(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLiteral(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performContains(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performStartsWith(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performEndsWith(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performEquals(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performEqualsIgnoreCase(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performNotEquals(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performGreaterThan(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performGreaterThanOrEqual(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLessThan(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLessThanOrEqual(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performHasValue(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performNonZero(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLengthAtLeast(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLengthOf(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performMatches(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performNot(string input, InputContext inCtx, OutputContext outCtx);
		}

		/// <summary>
		/// This list must stay above the constants: static initializers run in text order, and
		/// create would meet a null list otherwise.
		/// </summary>
		private static readonly System.Collections.Generic.List<FmtBooleanOperation> all = new System.Collections.Generic.List<FmtBooleanOperation>();

		/// <summary>
		/// NONE, DEFAULT and INPUT all run the input test; they differ only in name and attribute
		/// value.
		/// </summary>
		public static readonly FmtBooleanOperation NONE = create("NONE", "none", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtBooleanOperation DEFAULT = create("DEFAULT", "default", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtBooleanOperation INPUT = create("INPUT", "input", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtBooleanOperation LITERAL = create("LITERAL", "literal", (f, i, ic, oc) => f.performLiteral(i, ic, oc));
		public static readonly FmtBooleanOperation CONTAINS = create("CONTAINS", "contains", (f, i, ic, oc) => f.performContains(i, ic, oc));
		public static readonly FmtBooleanOperation STARTS_WITH = create("STARTS_WITH", "startsWith", (f, i, ic, oc) => f.performStartsWith(i, ic, oc));
		public static readonly FmtBooleanOperation ENDS_WITH = create("ENDS_WITH", "endsWith", (f, i, ic, oc) => f.performEndsWith(i, ic, oc));
		public static readonly FmtBooleanOperation EQUALS = create("EQUALS", "equals", (f, i, ic, oc) => f.performEquals(i, ic, oc));
		/// <summary>
		/// EQ is a second attribute value for the same test as EQUALS.
		/// </summary>
		public static readonly FmtBooleanOperation EQ = create("EQ", "eq", (f, i, ic, oc) => f.performEquals(i, ic, oc));
		public static readonly FmtBooleanOperation EQUALS_IGNORE_CASE = create("EQUALS_IGNORE_CASE", "equalsIgnoreCase", (f, i, ic, oc) => f.performEqualsIgnoreCase(i, ic, oc));
		public static readonly FmtBooleanOperation NOT_EQUALS = create("NOT_EQUALS", "notEquals", (f, i, ic, oc) => f.performNotEquals(i, ic, oc));
		public static readonly FmtBooleanOperation GREATER_THAN = create("GREATER_THAN", "greaterThan", (f, i, ic, oc) => f.performGreaterThan(i, ic, oc));
		public static readonly FmtBooleanOperation GREATER_THAN_OR_EQUAL = create("GREATER_THAN_OR_EQUAL", "greaterThanOrEqual", (f, i, ic, oc) => f.performGreaterThanOrEqual(i, ic, oc));
		public static readonly FmtBooleanOperation LESS_THAN = create("LESS_THAN", "lessThan", (f, i, ic, oc) => f.performLessThan(i, ic, oc));
		public static readonly FmtBooleanOperation LESS_THAN_OR_EQUAL = create("LESS_THAN_OR_EQUAL", "lessThanOrEqual", (f, i, ic, oc) => f.performLessThanOrEqual(i, ic, oc));
		public static readonly FmtBooleanOperation HAS_VALUE = create("HAS_VALUE", "hasValue", (f, i, ic, oc) => f.performHasValue(i, ic, oc));
		/// <summary>
		/// The negation of HAS_VALUE: true only for empty input.
		/// </summary>
		public static readonly FmtBooleanOperation MISSING = create("MISSING", "missing", (f, i, ic, oc) => f.performHasValue(i, ic, oc).flatMapAsBoolean(new NotFunction()));
		public static readonly FmtBooleanOperation NON_ZERO = create("NON_ZERO", "nonZero", (f, i, ic, oc) => f.performNonZero(i, ic, oc));
		public static readonly FmtBooleanOperation LENGTH_AT_LEAST = create("LENGTH_AT_LEAST", "lengthAtLeast", (f, i, ic, oc) => f.performLengthAtLeast(i, ic, oc));
		public static readonly FmtBooleanOperation LENGTH_OF = create("LENGTH_OF", "lengthOf", (f, i, ic, oc) => f.performLengthOf(i, ic, oc));
		public static readonly FmtBooleanOperation MATCHES = create("MATCHES", "matches", (f, i, ic, oc) => f.performMatches(i, ic, oc));
		public static readonly FmtBooleanOperation NOT = create("NOT", "not", (f, i, ic, oc) => f.performNot(i, ic, oc));

		/// <summary>
		/// The ordinal is the constant's position in all.
		/// </summary>
		private FmtBooleanOperation(string name, int ordinal, string value, System.Func<object, string, InputContext, OutputContext, FmtResult> perform)
			: base(name, ordinal, value, perform)
		{
		}

		private static FmtBooleanOperation create(string name, string value, System.Func<Formatters, string, InputContext, OutputContext, FmtResult> perform)
		{
			// The ordinal is the count before adding, so constants number from 0 in declaration
			// order: NONE 0, DEFAULT 1, INPUT 2. The cast to Formatters throws for a formatter
			// that does not implement it.
			FmtBooleanOperation operation = new FmtBooleanOperation(name, all.Count, value, (f, i, ic, oc) => perform((Formatters)f, i, ic, oc));
			all.Add(operation);
			return operation;
		}

		/// <summary>
		/// A new array on each call, in declaration order; changing it does not change the list.
		/// </summary>
		public static FmtBooleanOperation[] values()
		{
			return all.ToArray();
		}

		public static FmtBooleanOperation fromString(string value)
		{
			// The lookup covers everything in all, so a new constant needs only its create line to
			// be found here.
			return (FmtBooleanOperation)lookup(values(), value, "boolean");
		}

		private sealed class NotFunction : java.util.function.Function
		{
			public object apply(object value)
			{
				// The cast assumes a boolean result; any other value type throws here.
				return FmtBoolean.not((java.lang.Boolean)value);
			}
		}
	}
}
