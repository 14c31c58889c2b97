/*
 * Numeric formatter that reads a text value, runs one configured numeric or string-position
 * operation on it, and renders the result as a number. Properties are set through the builder and
 * kept in the protected fields. evaluate first runs any child formatters (or takes the input as
 * text), then hands the text to the perform method chosen by the operation. format then turns
 * numeric-looking text into a numeric result. It passes the sign, unit, scale, integer-part,
 * decimal-mark and fraction-part helpers to formatAsNumber, which assembles the output from them.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using com.intuit.cg.fs.fps.context;
	using com.intuit.cg.fs.fps.ml.common;
	using com.intuit.cg.fs.fps.ml.xml;
	using com.intuit.cg.fs.fps.util;
	using java.io;
	using java.lang;
	using java.math;
	using java.util;
	using java.util.function;

	/// <summary>
	/// Numeric formatter implementing <code>FmtExpression</code> and <code>FmtNumericOperation.Formatters</code>.
	/// </summary>
	/// <seealso cref= FmtExpression </seealso>
	public sealed partial class FmtNumeric : FmtOperationBase, FmtExpression, FmtNumericOperation.Formatters
	{
		public const string TAG = "number";
		public const string ATTR_PRECISION = "precision";
		public const string ATTR_THOUSANDS_SEPARATOR = "thousandsSeparator";
		public const string ATTR_DECIMAL_MARK = "decimalMark";
		public const string ATTR_DECIMAL_MARK_PREFERENCE = "decimalMarkPreference";
		public const string ATTR_LEADING_ZERO_PREFERENCE = "leadingZeroPreference";
		public const string ATTR_SCALE = "scale";
		public const string ATTR_UNIT = "unit";
		/// <summary>
		/// Compared against thousandsSeparator in getIntegerPart; when they are equal, digit
		/// grouping is skipped entirely.
		/// </summary>
		public const string NO_SEPARATOR = "";
		public const string DEFAULT_DECIMAL_MARK = ".";
		/// <summary>
		/// Number of digits per group in addSeparator.
		/// </summary>
		public const int GROUP_SIZE = 3;

		/*
		 * Private Constants
		 */
		private const string MISSING_LEADING_ZERO = "[-+]?\\.[a-zA-Z0-9]+";

		/// <summary>
		/// Decimal point expected in the incoming text. It is independent of decimalMark, which
		/// only controls what is written out.
		/// </summary>
		private const char DECIMAL_POINT = '.';

		/*
		 * Protected Properties
		 */
		protected internal Optional precision = Optional.empty();
		/// <summary>
		/// Null means no scale was configured; getScale wraps it, and performRound then falls back
		/// to FmtNumericScale.DEFAULT.
		/// </summary>
		protected internal FmtNumericScale scale = null;
		protected internal Optional unit = Optional.empty();
		protected internal string thousandsSeparator = "";
		protected internal string decimalMark = ".";
		protected internal Optional decimalMarkPreference = Optional.empty();
		protected internal Optional leadingZeroPreference = Optional.empty();

		/*
		 * Static Definitions
		 */

		/// <summary>
		/// A formatter that performs the "no" operation.
		/// </summary>
		public static readonly FmtNumeric DEFAULT = builder().build();
		/// <summary>
		/// A formatter that will format result as an absolute value.
		/// </summary>
		public static readonly FmtNumeric ABSOLUTE = (FmtNumeric)FmtNumeric.builder().operation(FmtNumericOperation.ABSOLUTE).build();

		/// <summary>
		/// Literal formatters ignore their input and always yield the numeric value of their select
		/// text (see performLiteral).
		/// </summary>
		public static readonly FmtNumeric ZERO = literal("0");

		public static readonly FmtNumeric ONE = literal("1");

		public static readonly FmtNumeric TEN = literal("10");

		public static readonly FmtNumeric ONE_HUNDRED = literal("100");

		public static readonly FmtNumeric MINUS_ONE = literal("-1");

		/// <summary>
		/// Counts the characters of the input text (see performLength).
		/// </summary>
		public static readonly FmtNumeric LENGTH = (FmtNumeric)FmtNumeric.builder().operation(FmtNumericOperation.LENGTH).build();

		/*
		 * Static Methods
		 */

		/// <summary>
		/// Creates a new builder for this class.
		/// </summary>
		/// <returns> a new builder for this class. </returns>
		public static Builder builder()
		{
			// The constructor is private, so each instance starts from these unset defaults and is
			// configured only through the builder.
			return new Builder(new FmtNumeric());
		}

		public Optional getPrecision()
		{
			return precision;
		}

		/// <summary>
		/// Returns a literal formatter with the given value.
		/// </summary>
		/// <param name="value"> the formatter's literal value. </param>
		/// <returns> a new literal formatter with the given value. </returns>
		public static FmtNumeric literal(string value)
		{
			// The literal text is stored as select, which performLiteral parses when evaluated.
			return (FmtNumeric)builder().operation(FmtNumericOperation.LITERAL).select(value).build();
		}

		/*
		 * Constructors and Factories
		 */

		/// <summary>
		/// Constructs a new formatter without initializing any properties.
		/// </summary>
		private FmtNumeric() : base(TAG, FmtNumericOperation.NONE)
		{
			// Repeats the field initializers, so a fresh instance always holds the neutral
			// settings: no separator, "." as mark, and no precision, scale, unit or preferences.
			precision = Optional.empty();
			scale = null;
			unit = Optional.empty();
			thousandsSeparator = "";
			decimalMark = ".";
			decimalMarkPreference = Optional.empty();
			leadingZeroPreference = Optional.empty();
		}

		/*
		 * Methods
		 */

		/// <summary>
		/// Evaluates the operations associated with this formatter.
		/// </summary>
		/// <param name="input"> the input object. </param>
		/// <param name="inCtx"> the pre-evaluation context. </param>
		/// <param name="outCtx"> the currently executing context. </param>
		/// <returns> a new result with the evaluated operation results. </returns>
		public FmtResult evaluate(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult result;
			// Child formatters run first on a context adjusted by applyContext. Their output is
			// then passed to this formatter's own operation, which receives the unadjusted inCtx.
			if (hasFormatters())
			{
				result = formatRaw(input, applyContext(inCtx), outCtx);
			}
			else
			{
				result = FmtTextResult.of(input);
			}
			// The operation picks which perform method of this class handles the text, since this
			// instance is passed as the Formatters implementation.
			return result.flatMapAsText((string r) => getOperation().getPerformFormatter(this).format(r, inCtx, outCtx));
		}

		/*
		 * Standardization Methods
		 */

		private static bool hasSign(string b)
		{
			// The whole-string match only checks the first character, so "-12" and "+.5" have a
			// sign and "12" does not.
			return b.matches("^[-+].*");
		}

		private static string extractSign(string b)
		{
			return b.substring(0, 1);
		}

		private static string getSign(string b)
		{
			// Returns "" for unsigned values, so callers can concatenate the result
			// unconditionally.
			return !hasSign(b) ? "" : extractSign(b);
		}

		private Optional resolveUnit(BigDecimal number)
		{
			// Empty when no unit is configured; otherwise the unit chooses its form from the
			// number's value.
			return unit.map((FmtNumericUnit value) => value.resolveUnit(number));
		}

		private BigDecimal applyScale(FmtNumericUnit numericUnit, BigDecimal number)
		{
			// The scale passed here may be null when none was configured.
			return numericUnit.scale(number, scale);
		}

		private string getIntegerPart(string b)
		{
			string integerPart = normalizeInteger(b);
			// The integer part is kept if it has a non-zero digit, or if the leading-zero
			// preference (default when unset) asks for it. For "0.5" with a preference that
			// declines, this returns "", so no integer digits are written.
			if (isNotZeroInteger(integerPart) || ((FmtLeadingZeroPreference)leadingZeroPreference.orElse(FmtLeadingZeroPreference.DEFAULT)).shouldOutputFor(b))
			{
				return !NO_SEPARATOR.Equals(thousandsSeparator) ? addSeparator(integerPart, thousandsSeparator) : integerPart;
			}
			return "";
		}

		private string getDecimalMark(string b)
		{
			// The configured mark is emitted only when the preference (default when unset) accepts
			// the value; otherwise the mark is dropped.
			return !((FmtDecimalMarkPreference)decimalMarkPreference.orElse(FmtDecimalMarkPreference.DEFAULT)).shouldOutputFor(b) ? "" : decimalMark;
		}

		private string getFractionPart(string b)
		{
			int index = b.indexOf(DECIMAL_POINT);
			// Everything after the first decimal point, taken as is. "12.30" gives "30", while
			// "12." and "12" both give "".
			return index != -1 ? b.substring(index + 1) : "";
		}

		/// <summary>
		/// Extracts the integer portion of a value without its sign,
		/// inserting a zero where the leading zero is missing.
		/// </summary>
		/// <param name="b"> the value to normalize. </param>
		/// <returns> the normalized integer portion of the value. </returns>
		internal string normalizeInteger(string b)
		{
			string value = b;
			// Inserts "0" between an optional sign and a point that starts the value. "-.5"
			// becomes "-0.5", but "." alone is unchanged because the lookahead needs at least one
			// character after the point.
			value = value.replaceFirst("(?<=^[-+]?)(?=\\..+)", "0");
			// The sign is skipped, so "-0.5" yields "0" and "1234.5" yields "1234".
			int start = !hasSign(value) ? 0 : 1;
			int end = value.indexOf(DECIMAL_POINT);
			if (end != -1)
			{
				return value.substring(start, end);
			}
			return value.substring(start);
		}

		/// <summary>
		/// Checks if a value is not zero.
		/// </summary>
		/// <param name="b"> the value to check. </param>
		/// <returns> <code>true</code> if the value is not zero,
		///         <code>false</code> when value is zero. </returns>
		private static bool isNotZeroInteger(string b)
		{
			// Only strings made entirely of zeros count as zero; an empty string is treated as not
			// zero.
			return !b.matches("[0]+");
		}

		private static string addSeparator(string b, string c)
		{
			StringBuilder builder = new StringBuilder();
			int length = b.length();
			// The first group holds the leftover digits so later groups are exactly GROUP_SIZE.
			// For "1234567" first is 1, giving "1", then ",234" and ",567", so "1,234,567". For
			// "123456" first becomes 3, giving "123,456". For lengths below 3 the loop never runs.
			int first = length % GROUP_SIZE;
			if (length >= GROUP_SIZE && first == 0)
			{
				first = GROUP_SIZE;
			}
			builder.append(b.substring(0, first));
			for (int i = first; i < length; i += GROUP_SIZE)
			{
				builder.append(c);
				int next = i + GROUP_SIZE;
				builder.append(b.substring(i, next));
			}
			return builder.ToString();
		}

		public Optional getScale()
		{
			return Optional.ofNullable(this.scale);
		}

		private static bool isZero(BigDecimal b)
		{
			// compareTo ignores scale, so 0 and 0.00 both count as zero.
			return 0 == b.compareTo(BigDecimal.ZERO);
		}

		private static bool hasZeroFraction(BigDecimal b)
		{
			// True when the value is a whole number: 12.00 qualifies, 12.50 does not.
			return 0 == b.remainder(BigDecimal.ONE).compareTo(BigDecimal.ZERO);
		}

		private FmtResult wrapArithmeticOperation(global::System.Func<BigDecimal, FmtResult> operation, BigDecimal value, global::System.Func<java.lang.ArithmeticException, string> errorHandler)
		{
			try
			{
				// BigDecimal arithmetic throws ArithmeticException on division by zero, or when an
				// exact quotient does not terminate (for example 1/3). Such errors become failure
				// results instead of escaping the formatter.
				return operation(value);
			}
			catch (ArithmeticException @ae)
			{
				return FmtResult.failure(errorHandler(@ae));
			}
		}

		private static FmtResult createResult(BigDecimal number)
		{
			// A null number maps to the blank result rather than a numeric one.
			return number != null ? FmtNumericResult.of(number) : FmtNumericResult.BLANK;
		}

		private FmtResult performRemainder0(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult lhsResult = FmtNumericResult.of(input);
			FmtResult rhsResult = FmtNumericResult.of(select);
			// If either operand is blank the result is blank; the remainder is computed only when
			// both parse.
			if (lhsResult.isBlank() || rhsResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			global::System.Func<BigDecimal, FmtResult> operation = lhsValue => rhsResult.mapAsNumber(rhsValue => lhsValue.remainder(rhsValue));
			global::System.Func<ArithmeticException, string> errorHandler = @ex => "The division operation could not be performed: " + @ex.getMessage();
			return lhsResult.flatMapAsNumber((BigDecimal value) => wrapArithmeticOperation(operation, value, errorHandler));
		}

		private static FmtResult performStripDecimalPoint0(FmtResult result, BigDecimal number)
		{
			// Only whole numbers are changed, so 12.00 becomes 12; values with a non-zero fraction
			// return the original result unchanged.
			return !hasZeroFraction(number) ? result : FmtNumericResult.of(number.stripTrailingZeros());
		}

		private static FmtResult performZeroAsBlank0(BigDecimal number)
		{
			return !isZero(number) ? FmtNumericResult.of(number) : FmtNumericResult.BLANK;
		}

		private static void collectUnit(AttributeCollector attributes, FmtNumericUnit unit)
		{
			attributes.addAttribute(ATTR_UNIT, unit);
		}

		/// <summary>
		/// Formats an input using the formatter's operations.
		/// </summary>
		/// <param name="input"> the input object to format. </param>
		/// <param name="inCtx"> the pre-evaluation context. </param>
		/// <param name="outCtx"> the currently executing context. </param>
		/// <returns> the formatted result. </returns>
		public override FmtResult format(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult result = evaluate(input, inCtx, outCtx);
			if (!result.isBlank())
			{
				// Text results from child formatters that look numeric are converted to numeric
				// results here, so the number formatting below applies to them.
				if (!(result is FmtNumericResult) && result.exists((string value) => FmtNumericResult.isNumericValue(value)))
				{
					result = result.flatMapAsText((string string1) => FmtNumericResult.of(string1));
				}
				result = result.formatAsNumber((string1) => FmtNumeric.getSign(string1), (BigDecimal number) => this.resolveUnit(number), (FmtNumericUnit numericUnit, BigDecimal number) => this.applyScale(numericUnit, number), (string1) => this.getIntegerPart(string1), (string1) => this.getDecimalMark(string1), (string1) => this.getFractionPart(string1));
			}
			return result;
		}

		public static bool hasLeadingZero(string value)
		{
			// False only for an optional sign, a point and alphanumerics with nothing before the
			// point, such as ".5" or "-.25"; "0.5" and "abc" return true.
			return !value.matches(MISSING_LEADING_ZERO);
		}

		public static bool hasDecimalPoint(string value)
		{
			return value.indexOf(DECIMAL_POINT) != -1;
		}

		public static bool hasFraction(string value)
		{
			int indexOf = value.indexOf(DECIMAL_POINT);
			// A point must exist and must not be the last character: "5.2" is true, "5." and "5"
			// are false.
			return -1 < indexOf && indexOf < (value.length() - 1);
		}

		/// <inheritdoc/>
		public FmtResult performInput(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtTextResult.of(input);
		}

		/// <inheritdoc/>
		public FmtResult performLiteral(string input, InputContext inCtx, OutputContext outCtx)
		{
			// The input is ignored; the result is the configured select text read as a number.
			return FmtNumericResult.of(select);
		}

		/// <inheritdoc/>
		public FmtResult performNormalize(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtNumericResult.of(input).flatMapAsNumber((number) => FmtNumeric.createResult(number));
		}

		/// <inheritdoc/>
		public FmtResult performAbsolute(string input, InputContext inCtx, OutputContext outCtx)
		{
			return FmtNumericResult.of(input).flatMapAsNumber((number) => FmtNumeric.createResult(number == null ? null : number.abs()));
		}

		/// <inheritdoc/>
		public FmtResult performAdd(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult lhs0 = FmtNumericResult.of(input);
			FmtResult rhs0 = FmtNumericResult.of(select);
			// A blank operand acts as zero: a blank right side returns the left unchanged and vice
			// versa. When both are blank, the blank left side is returned.
			if (rhs0.isBlank())
			{
				return lhs0;
			}
			else if (lhs0.isBlank())
			{
				return rhs0;
			}
			return lhs0.flatMapAsNumber((lhsValue) => rhs0.mapAsNumber((rhsValue) => lhsValue.add(rhsValue)));
		}

		/// <inheritdoc/>
		public FmtResult performSubtract(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult lhsResult = FmtNumericResult.of(input);
			FmtResult rhsResult = FmtNumericResult.of(select);
			// A blank right side leaves the left unchanged, and a blank left side gives the
			// negated right side, as if subtracting from zero.
			if (rhsResult.isBlank())
			{
				return lhsResult;
			}
			else if (lhsResult.isBlank())
			{
				return rhsResult.mapAsNumber((rhsValue) => rhsValue.negate());
			}
			return lhsResult.flatMapAsNumber((lhsValue) => rhsResult.mapAsNumber((rhsValue) => lhsValue.subtract(rhsValue)));
		}

		/// <inheritdoc/>
		public FmtResult performMultiply(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult lhsResult = FmtNumericResult.of(input);
			FmtResult rhsResult = FmtNumericResult.of(select);
			// Unlike add and subtract, a blank operand makes the product blank.
			if (lhsResult.isBlank() || rhsResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			return lhsResult.flatMapAsNumber((lhsValue) => rhsResult.mapAsNumber((rhsValue) => lhsValue.multiply(rhsValue)));
		}

		/// <inheritdoc/>
		public FmtResult performDivide(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult lhsResult = FmtNumericResult.of(input);
			FmtResult rhsResult = FmtNumericResult.of(select);
			if (lhsResult.isBlank() || rhsResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			// Division is exact, so 1 divided by 4 gives 0.25. Dividing 1 by 3 or by zero turns
			// into a failure carrying the exception message.
			global::System.Func<BigDecimal, FmtResult> operation = lhsValue => rhsResult.mapAsNumber(rhsValue => lhsValue.divide(rhsValue));
			global::System.Func<ArithmeticException, string> errorHandler = @ex => "The division operation could not be performed: " + @ex.getMessage();
			return lhsResult.flatMapAsNumber((BigDecimal value) => wrapArithmeticOperation(operation, value, errorHandler));
		}

		/// <inheritdoc/>
		public FmtResult performReciprocal(string input, InputContext inCtx, OutputContext outCtx)
		{
			// Computes 1 divided by the input. For 8 it gives 0.125; for 3 or 0 the quotient
			// cannot be exact and a failure is returned.
			FmtNumericResult lhsResult = FmtNumericResult.ONE;
			FmtResult rhsResult = FmtNumericResult.of(input);
			if (rhsResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			global::System.Func<BigDecimal, FmtResult> operation = lhsValue => rhsResult.mapAsNumber(rhsValue => lhsValue.divide(rhsValue));
			global::System.Func<ArithmeticException, string> errorHandler = @ex => "The reciprical operation could not be performed: " + @ex.getMessage();
			return lhsResult.flatMapAsNumber((BigDecimal value) => wrapArithmeticOperation(operation, value, errorHandler));
		}

		/// <inheritdoc/>
		public FmtResult performRemainder(string input, InputContext inCtx, OutputContext outCtx)
		{
			return performRemainder0(input, inCtx, outCtx);
		}

		/// <inheritdoc/>
		public FmtResult performRound(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult numberResult = FmtNumericResult.of(input);
			if (numberResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			// The number of decimal places comes from the scale property, and the rounding mode is
			// read from select. With 2 places and a half-up mode, 1.235 becomes 1.24.
			int scale = ((FmtNumericScale)this.getScale().orElse(FmtNumericScale.DEFAULT)).getScale();
			RoundingMode roundingMode = FmtNumericRoundingMode.create(select).getRoundingMode();
			return numberResult.mapAsNumber(numberValue => numberValue.setScale(scale, roundingMode));
		}

		/// <inheritdoc/>
		public FmtResult performLastPositionOf(string input, InputContext inCtx, OutputContext outCtx)
		{
			string inputValue = Objects.toString(input, "");
			string searchValue = Objects.toString(select, "");
			// The result is one-based, with 0 meaning not found. In "a.b.c" the last "." is at
			// index 3, giving 4. Null input or select is treated as "".
			return FmtNumericResult.of(inputValue.lastIndexOf(searchValue) + 1);
		}

		/// <inheritdoc/>
		public FmtResult performLength(string input, InputContext inCtx, OutputContext outCtx)
		{
			string inputValue = Objects.toString(input, "");
			// Null input counts as empty and gives 0.
			return FmtNumericResult.of(inputValue.length());
		}

		/// <inheritdoc/>
		public FmtResult performNegate(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult numberResult = FmtNumericResult.of(input);
			if (numberResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			return numberResult.mapAsNumber((number) => number.negate());
		}

		/// <inheritdoc/>
		public FmtResult performPositionOf(string input, InputContext inCtx, OutputContext outCtx)
		{
			string inputValue = Objects.toString(input, "");
			string searchValue = Objects.toString(select, "");
			// Uses the first occurrence, one-based. In "a.b.c" searching "." gives 2, and an empty
			// search text gives 1.
			return FmtNumericResult.of(inputValue.indexOf(searchValue) + 1);
		}

		/// <inheritdoc/>
		public FmtResult performStripTrailingZeros(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult numberResult = FmtNumericResult.of(input);
			if (numberResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			// Removes trailing fractional zeros, so 1.500 becomes 1.5.
			return numberResult.mapAsNumber((number) => number.stripTrailingZeros());
		}

		/// <inheritdoc/>
		public FmtResult performStripZeroFraction(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult numberResult = FmtNumericResult.of(input);
			if (numberResult.isBlank())
			{
				return FmtNumericResult.BLANK;
			}
			// The original numberResult is passed along so non-whole values are returned exactly
			// as parsed.
			return numberResult.flatMapAsNumber((number) => performStripDecimalPoint0(numberResult, number));
		}

		/// <inheritdoc/>
		public FmtResult performZeroAsBlank(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult numberResult = FmtNumericResult.of(input);
			// Any value equal to zero, whatever its scale, becomes blank.
			return numberResult.flatMapAsNumber((number) => performZeroAsBlank0(number));
		}

		/// <inheritdoc/>
		public FmtResult performBlankAsZero(string input, InputContext inCtx, OutputContext outCtx)
		{
			FmtResult numberResult = FmtNumericResult.of(input);
			if (numberResult.isBlank())
			{
				// Blank input is replaced by the numeric zero result; anything else passes
				// through.
				return FmtNumericResult.ZERO;
			}
			return numberResult;
		}

		/// <inheritdoc/>
		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			attributes.addAttribute(ATTR_PRECISION, this.precision.orElse(null));
			// The separator and decimal mark are written only when they differ from their defaults
			// ("" and "."). The unit is added only when one is configured.
			attributes.addAttributeIfNotDefault(ATTR_THOUSANDS_SEPARATOR, this.thousandsSeparator, "");
			attributes.addAttributeIfNotDefault(ATTR_DECIMAL_MARK, this.decimalMark, ".");
			attributes.addAttribute(ATTR_DECIMAL_MARK_PREFERENCE, this.decimalMarkPreference.orElse(null));
			attributes.addAttribute(ATTR_LEADING_ZERO_PREFERENCE, this.leadingZeroPreference.orElse(null));
			attributes.addAttribute(ATTR_SCALE, this.scale);
			this.unit.ifPresent((FmtNumericUnit value) => collectUnit(attributes, value));
		}
	}

}
