/*
 * Wraps a BigDecimal as a formatter result whose text is the number's plain string, and has a
 * blank instance that holds no number. Factories turn decimals, ints and strings into results. On
 * empty or bad input they fall back to the shared blank, one or zero instances, or to a failure
 * result. formatAsNumber picks an optional unit for the value, scales the value by that unit, and
 * passes one string to the sign, integer, mark and fraction operators before appending the unit
 * text. The nested classes adapt private methods to the java.util.function types these calls take.
 */
namespace com.intuit.cg.fs.fps.ml.formatter {
using System;
using System.Text;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.util;
public sealed partial class FmtNumericResult : com.intuit.cg.fs.fps.ml.formatter.FmtTextResult {
    internal static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult blankResult;
    internal static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult zeroResult;
    internal static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult oneResult;
    internal static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult tenResult;
    internal static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult oneHundredResult;

    /// <summary>
    /// The hundred instance goes through the string constructor, which parses "100", so its text
    /// and number agree.
    /// </summary>
    static FmtNumericResult() {
        blankResult = new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult();
        zeroResult = new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(java.math.BigDecimal.ZERO);
        oneResult = new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(java.math.BigDecimal.ONE);
        tenResult = new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(java.math.BigDecimal.TEN);
        oneHundredResult = new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult("100");
    }
    /// <summary>
    /// The text comes from toPlainString, so a value such as 1E+2 is stored as the text "100"
    /// rather than in exponent form.
    /// </summary>
    internal FmtNumericResult(java.math.BigDecimal nValue) : base(nValue.toPlainString()) {
        this.nValue = nValue;
    }
    /// <summary>
    /// A null decimal maps to the shared blank instance, never to a new result holding null.
    /// </summary>
    public static com.intuit.cg.fs.fps.ml.formatter.FmtResult of(java.math.BigDecimal nValue) {
        return nValue != null ? new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(nValue) : blankResult;
    }
    public static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult of(int iValue) {
        return new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(new java.math.BigDecimal(iValue));
    }
    /// <summary>
    /// A null nValue marks the blank instance, and equals and hashCode test for it.
    /// </summary>
    private FmtNumericResult() {
        nValue = null;
    }
    /// <summary>
    /// A string that is not a decimal makes the parse throw NumberFormatException, which
    /// createNumber catches.
    /// </summary>
    private FmtNumericResult(string str) : base(str) {
        nValue = new java.math.BigDecimal(str);
    }
    /// <summary>
    /// Declared with new to hide the base BLANK, so callers reaching it through this type get the
    /// numeric blank.
    /// </summary>
    public static new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult BLANK {
        get {
            return blankResult;
        }

    }
    public static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult ZERO {
        get {
            return zeroResult;
        }

    }
    public static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult ONE {
        get {
            return oneResult;
        }

    }
    public static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult TEN {
        get {
            return tenResult;
        }

    }
    public static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult ONE_HUNDRED {
        get {
            return oneHundredResult;
        }

    }
    private java.math.BigDecimal nValue;
    /// <summary>
    /// Matches an optional sign, then digits with an optional fraction, or a fraction with a
    /// leading dot. For example "12", "-3." and ".5" match, while "." and "1e5" do not.
    /// </summary>
    private const string NUMERIC_REGEX = "[-+]?(\\d+(\\.\\d*)?|\\d*\\.\\d+)";

    /// <summary>
    /// Optional.map applies this only when a unit is present. It hands that unit and the owner's
    /// value to the caller's scaler.
    /// </summary>
    private sealed class ScaleFunction : java.util.function.Function {
        private readonly FmtNumericResult owner;
        private readonly java.util.function.BiFunction scaler;
        internal ScaleFunction(FmtNumericResult fmtNumericResult, java.util.function.BiFunction biFunction) {
            owner = fmtNumericResult;
            scaler = biFunction;
        }
        object java.util.function.Function.apply(object obj) {
            return owner.scaleValue(scaler, (FmtNumericUnit)obj);
        }
        java.util.function.Function java.util.function.Function.compose(java.util.function.Function function) {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }
        java.util.function.Function java.util.function.Function.andThen(java.util.function.Function function) {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }
    }
    /// <summary>
    /// add applies this to its own receiver, so in sum the operand is the receiver and the captured
    /// augend is the other addend.
    /// </summary>
    private sealed class AddOperator : java.util.function.UnaryOperator {
        private readonly FmtNumericResult owner;
        private readonly FmtNumericResult augend;
        internal AddOperator(FmtNumericResult fmtNumericResult, FmtNumericResult fmtNumericResult_1) {
            owner = fmtNumericResult;
            augend = fmtNumericResult_1;
        }
        object java.util.function.Function.apply(object obj) {
            return owner.sum(augend, (FmtNumericResult)obj);
        }
        java.util.function.Function java.util.function.Function.compose(java.util.function.Function function) {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }
        java.util.function.Function java.util.function.Function.andThen(java.util.function.Function function) {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }
    }
    /// <summary>
    /// Turns the scaled decimal into text without exponent notation, matching how the constructor
    /// builds text.
    /// </summary>
    private sealed class PlainStringFunction : java.util.function.Function {
        internal PlainStringFunction() {
        }
        object java.util.function.Function.apply(object obj) {
            return ((java.math.BigDecimal)obj).toPlainString();
        }
        java.util.function.Function java.util.function.Function.compose(java.util.function.Function function) {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }
        java.util.function.Function java.util.function.Function.andThen(java.util.function.Function function) {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }
    }
    private sealed class UnitStringFunction : java.util.function.Function {
        internal UnitStringFunction() {
        }
        object java.util.function.Function.apply(object obj) {
            return ((FmtNumericUnit)obj).getUnitString();
        }
        java.util.function.Function java.util.function.Function.compose(java.util.function.Function function) {
            return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
        }
        java.util.function.Function java.util.function.Function.andThen(java.util.function.Function function) {
            return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
        }
    }
    /// <summary>
    /// Blank text gives the shared blank. Otherwise the string constructor parses it, and the
    /// boolean words are tried only after that parse fails.
    /// </summary>
    public static com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult createNumber(string text) {
        try {
            if (!com.intuit.cg.fs.fps.util.StringUtil.isEmpty(text))
                return new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(text);
            else return blankResult;
        }
        catch (java.lang.NumberFormatException) {
        }
        // Equals is case-sensitive, so "TRUE" misses both checks and reaches the exception.
        if ("true".Equals(text))
            return oneResult;
        if ("false".Equals(text))
            return zeroResult;
        string message = "Invalid numeric value; could not convert to BigDecimal.";
        throw new com.intuit.cg.fs.fps.ml.formatter.FmtInputException(message);
    }

    /// <summary>
    /// Nulls sort after every number. For example, null against 5 gives 1, 5 against null gives -1,
    /// and two nulls give 0.
    /// </summary>
    public static int compareTo(java.math.BigDecimal n1, java.math.BigDecimal n2) {
        return n1 == null ? (n2 == null ? 0 : 1) : n2 == null ? -1 : n1.compareTo(n2);
    }
    public bool isZero() {
        return java.math.BigDecimal.ZERO.compareTo(nValue) == 0;
    }
    /// <summary>
    /// With a blank augend the receiver comes back unchanged. Otherwise sum runs with the receiver
    /// as operand, so 2 add 3 gives a new result of 5, and a blank receiver gives back the augend.
    /// </summary>
    public com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult add(com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult augend) {
        java.util.function.UnaryOperator function = new AddOperator(this, augend);
        return !augend.isBlank() ? (com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult)function.apply(this) : this;
    }
    /// <summary>
    /// Turns the exception from createNumber into a failure result, so string input never throws
    /// from here.
    /// </summary>
    public static com.intuit.cg.fs.fps.ml.formatter.FmtResult of(string value) {
        try {
            return createNumber(value);
        }
        catch (com.intuit.cg.fs.fps.ml.formatter.FmtInputException mapException) {
            return com.intuit.cg.fs.fps.ml.formatter.FmtResult.failure(mapException);
        }
    }
    /// <summary>
    /// Uses whole-string matching, so null gives false. Exponent forms such as "1E5" also give
    /// false even though BigDecimal could parse them.
    /// </summary>
    public static bool isNumericValue(string value) {
        return value != null && java.lang.String.instancehelper_matches(value, NUMERIC_REGEX);
    }
    /// <summary>
    /// Each part operator gets the same scaled string and picks its own piece. The four pieces are
    /// appended in order, sign, integer, mark and fraction, with the unit suffix after them.
    /// </summary>
    public override com.intuit.cg.fs.fps.ml.formatter.FmtResult formatAsNumber(java.util.function.UnaryOperator sign, java.util.function.Function unit, java.util.function.BiFunction scaler, java.util.function.UnaryOperator integerPart, java.util.function.UnaryOperator decimalMark, java.util.function.UnaryOperator fractionPart) {
        java.lang.StringBuilder bufResult = new java.lang.StringBuilder();
        // The unit function gets the raw value and returns an Optional that may hold a unit.
        java.util.Optional optionalUnit = (java.util.Optional)unit.apply(nValue);
        java.util.Optional optValue = optionalUnit.map(new ScaleFunction(this, scaler));
        // With no unit the stored text is used unchanged. With a unit the scaled decimal is turned
        // into plain text.
        string scaledValue = (string)optValue.map(new PlainStringFunction()).orElse(value);
        bufResult.append((string)sign.apply(scaledValue));
        bufResult.append((string)integerPart.apply(scaledValue));
        bufResult.append((string)decimalMark.apply(scaledValue));
        bufResult.append((string)fractionPart.apply(scaledValue));
        // When the Optional is empty, the unit helper adds an empty string, so nothing follows the
        // fraction.
        bufResult.append(this.unit(optionalUnit));
        return com.intuit.cg.fs.fps.ml.formatter.FmtTextResult.of(bufResult.toString());
    }
    private string unit(java.util.Optional optionalUnit) {
        return (string)optionalUnit.map(new UnitStringFunction()).orElse("");
    }
    private java.math.BigDecimal scaleValue(java.util.function.BiFunction scaler, FmtNumericUnit unit) {
        return (java.math.BigDecimal)scaler.apply(unit, nValue);
    }
    private com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult sum(com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult augend, com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult operand) {
        // Adds the two decimals into a new result. For example 1.5 and 2.25 give 3.75, and a blank
        // operand gives back the augend as is.
        return !operand.isBlank() ? new com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult(nValue.add(augend.nValue)) : augend;
    }
    /// <summary>
    /// The result goes through of(BigDecimal), so a function that returns null gives the blank
    /// instance.
    /// </summary>
    public override com.intuit.cg.fs.fps.ml.formatter.FmtResult mapAsNumber(java.util.function.UnaryOperator function) {
        return of((java.math.BigDecimal)function.apply(nValue));
    }
    public override com.intuit.cg.fs.fps.ml.formatter.FmtResult flatMapAsNumber(java.util.function.Function function) {
        return (com.intuit.cg.fs.fps.ml.formatter.FmtResult)function.apply(nValue);
    }
    public override int compareAsNumber(java.util.function.ToIntFunction function) {
        return function.applyAsInt(nValue);
    }
    /// <summary>
    /// Trailing zeros are stripped so that values equal by compareTo hash alike. For example 1.0
    /// and 1.00 both hash as 1.
    /// </summary>
    public override int hashCode() {
        return nValue != null ? nValue.stripTrailingZeros().hashCode() : 0;
    }
    public override bool equals(object obj) {
        if (obj is com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult) {
            com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult fmtNumericResult_1 = (com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult)obj;
            // The reference check makes two blanks equal. After it, a single null means one side
            // is blank and the other is not.
            if (nValue == fmtNumericResult_1.nValue)
                return true;
            else if (nValue == null || fmtNumericResult_1.nValue == null)
                return false;
            else if (nValue.compareTo(fmtNumericResult_1.nValue) == 0)
                return true;
        }
        return false;
    }
    /// <summary>
    /// Shows the stored text rather than the decimal, so a blank shows whatever text it holds.
    /// </summary>
    public override string toString() {
        return java.lang.String.format("Number(%s)", new object[]{
            value
        });
    }
}
}
