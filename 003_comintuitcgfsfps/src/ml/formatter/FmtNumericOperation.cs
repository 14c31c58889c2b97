using com.intuit.cg.fs.fps.context;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	/// <summary>
	/// The operations of the numeric formatter. Each constant names the FmtNumeric perform method
	/// that computes the number; the attribute value is the constant's string form.
	/// </summary>
	public sealed class FmtNumericOperation : FmtOperationEnum
	{
		/// <summary>
		/// The perform methods that FmtNumeric supplies, one per operation.
		/// </summary>
		public interface Formatters
		{
			/// <summary>
			/// Several operations share a method: NONE, DEFAULT and INPUT all call performInput.
			/// TRUNCATE calls none of these methods.
			/// </summary>
			FmtResult performInput(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLiteral(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performNormalize(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performAbsolute(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performAdd(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performSubtract(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performMultiply(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performDivide(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performReciprocal(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performRemainder(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performRound(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performPositionOf(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLastPositionOf(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performLength(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performNegate(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performStripTrailingZeros(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performStripZeroFraction(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performZeroAsBlank(string input, InputContext inCtx, OutputContext outCtx);
			FmtResult performBlankAsZero(string input, InputContext inCtx, OutputContext outCtx);
		}

		/// <summary>
		/// This must stay above the constants. Static initializers run in text order and create
		/// adds to this list, so declaring it later would leave it null when the first constant is
		/// made.
		/// </summary>
		private static readonly System.Collections.Generic.List<FmtNumericOperation> all = new System.Collections.Generic.List<FmtNumericOperation>();

		/// <summary>
		/// NONE, DEFAULT and INPUT compute the same result. They differ only in name, string form
		/// and ordinal.
		/// </summary>
		public static readonly FmtNumericOperation NONE = create("NONE", "none", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtNumericOperation DEFAULT = create("DEFAULT", "default", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtNumericOperation INPUT = create("INPUT", "input", (f, i, ic, oc) => f.performInput(i, ic, oc));
		public static readonly FmtNumericOperation LITERAL = create("LITERAL", "literal", (f, i, ic, oc) => f.performLiteral(i, ic, oc));
		public static readonly FmtNumericOperation NORMALIZE = create("NORMALIZE", "normalize", (f, i, ic, oc) => f.performNormalize(i, ic, oc));
		public static readonly FmtNumericOperation ABSOLUTE = create("ABSOLUTE", "absolute", (f, i, ic, oc) => f.performAbsolute(i, ic, oc));
		public static readonly FmtNumericOperation ADD = create("ADD", "add", (f, i, ic, oc) => f.performAdd(i, ic, oc));
		public static readonly FmtNumericOperation SUBTRACT = create("SUBTRACT", "subtract", (f, i, ic, oc) => f.performSubtract(i, ic, oc));
		public static readonly FmtNumericOperation MULTIPLY = create("MULTIPLY", "multiply", (f, i, ic, oc) => f.performMultiply(i, ic, oc));
		public static readonly FmtNumericOperation DIVIDE = create("DIVIDE", "divide", (f, i, ic, oc) => f.performDivide(i, ic, oc));
		public static readonly FmtNumericOperation RECIPROCAL = create("RECIPROCAL", "reciprocal", (f, i, ic, oc) => f.performReciprocal(i, ic, oc));
		public static readonly FmtNumericOperation REMAINDER = create("REMAINDER", "remainder", (f, i, ic, oc) => f.performRemainder(i, ic, oc));
		public static readonly FmtNumericOperation ROUND = create("ROUND", "round", (f, i, ic, oc) => f.performRound(i, ic, oc));
		/// <summary>
		/// Drops the fraction without rounding: 12.99 gives 12 and -12.99 gives -12.
		/// </summary>
		public static readonly FmtNumericOperation TRUNCATE = create("TRUNCATE", "truncate", (f, i, ic, oc) => FmtNumericResult.of(i).mapAsNumber(new TruncateOperator()));
		public static readonly FmtNumericOperation POSITION_OF = create("POSITION_OF", "positionOf", (f, i, ic, oc) => f.performPositionOf(i, ic, oc));
		public static readonly FmtNumericOperation LAST_POSITION_OF = create("LAST_POSITION_OF", "lastPositionOf", (f, i, ic, oc) => f.performLastPositionOf(i, ic, oc));
		public static readonly FmtNumericOperation LENGTH = create("LENGTH", "length", (f, i, ic, oc) => f.performLength(i, ic, oc));
		public static readonly FmtNumericOperation NEG = create("NEG", "neg", (f, i, ic, oc) => f.performNegate(i, ic, oc));
		public static readonly FmtNumericOperation STRIP_TRAILING_ZEROS = create("STRIP_TRAILING_ZEROS", "stripTrailingZeros", (f, i, ic, oc) => f.performStripTrailingZeros(i, ic, oc));
		public static readonly FmtNumericOperation STRIP_ZERO_FRACTION = create("STRIP_ZERO_FRACTION", "stripZeroFraction", (f, i, ic, oc) => f.performStripZeroFraction(i, ic, oc));
		public static readonly FmtNumericOperation ZERO_AS_BLANK = create("ZERO_AS_BLANK", "zeroAsBlank", (f, i, ic, oc) => f.performZeroAsBlank(i, ic, oc));
		public static readonly FmtNumericOperation BLANK_AS_ZERO = create("BLANK_AS_ZERO", "blankAsZero", (f, i, ic, oc) => f.performBlankAsZero(i, ic, oc));

		private FmtNumericOperation(string name, int ordinal, string value, System.Func<object, string, InputContext, OutputContext, FmtResult> perform)
			: base(name, ordinal, value, perform)
		{
		}

		/// <summary>
		/// The ordinal is the list size at creation, so ordinals follow declaration order: NONE is
		/// 0 and INPUT is 2. Inserting a constant shifts the ordinal of every later one.
		/// </summary>
		private static FmtNumericOperation create(string name, string value, System.Func<Formatters, string, InputContext, OutputContext, FmtResult> perform)
		{
			// The object handed to perform must implement Formatters, or the cast fails when the
			// operation runs.
			FmtNumericOperation operation = new FmtNumericOperation(name, all.Count, value, (f, i, ic, oc) => perform((Formatters)f, i, ic, oc));
			all.Add(operation);
			return operation;
		}

		public static FmtNumericOperation[] values()
		{
			// This is a new array on each call, in declaration order.
			return all.ToArray();
		}

		public static FmtNumericOperation fromString(string value)
		{
			return (FmtNumericOperation)lookup(values(), value, "numeric");
		}

		private sealed class TruncateOperator : java.util.function.UnaryOperator
		{
			public object apply(object number)
			{
				// Scale 0 with DOWN moves toward zero and leaves no fraction digits: 12.99 gives
				// 12, and 7.00 gives 7. The number must be a BigDecimal.
				return ((java.math.BigDecimal)number).setScale(0, java.math.RoundingMode.DOWN);
			}
		}
	}
}
