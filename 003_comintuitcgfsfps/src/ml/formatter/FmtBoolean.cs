/*
 * Turns input text into a boolean formatter result, using a chosen operation and a select value as
 * the comparison operand, and serializes itself as an XML element. The static factories and the
 * static constructor configure fresh instances through the Builder. At run time, evaluate first
 * runs any nested formatters, or else wraps the raw input as text. It then hands the text to
 * OperationFunction, which calls performOperation; the operation object picks which perform method
 * of this instance handles the text. The XML and content members forward to the interface default
 * implementations.
 */
using System;
using System.Linq;

namespace com.intuit.cg.fs.fps.ml.formatter
{
    public sealed partial class FmtBoolean : FmtOperationBase, FmtExpression, global::com.intuit.cg.fs.fps.ml.xml.XmlElement, global::com.intuit.cg.fs.fps.ml.common.Content, FmtBooleanOperation.Formatters
    {
        /// <summary>
        /// Built from a builder that is given no operation and no select, so it keeps whatever the
        /// private constructor set up.
        /// </summary>
        internal static FmtBoolean defaultInstance;

        internal static FmtBoolean trueInstance;

        internal static FmtBoolean falseInstance;

        /// <summary>
        /// The shared instances are created once, when the type is initialised; TRUE and FALSE are
        /// literal operations whose select holds the text "true" or "false".
        /// </summary>
        static FmtBoolean() {
            defaultInstance = (FmtBoolean)(object)builder().build();
            trueInstance = literal("true");
            falseInstance = literal("false");
        }

        /// <summary>
        /// Element name; the private constructor passes the same literal string to the base class.
        /// </summary>
        public const string TAG = "boolean";

        public const string ATTR_OPERATION = "operation";

        public const string ATTR_SELECT = "select";

        /// <summary>
        /// Each call wraps a new, unconfigured instance, so factories never share state; the caller
        /// sets operation and select before build.
        /// </summary>
        public static FmtBoolean.Builder builder() {
            return new global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean.Builder(new global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean());
        }

        /// <summary>
        /// The select must be decimal integer text. lengthOf("5") is true for "abcde" and false for
        /// "abc". A select such as "x" makes every input false.
        /// </summary>
        public static FmtBoolean lengthOf(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.LENGTH_OF).select(value)).build();
        }

        /// <summary>
        /// Blank input yields false before any substring search is made.
        /// </summary>
        public static FmtBoolean contains(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.CONTAINS).select(value)).build();
        }

        /// <summary>
        /// Private, so instances come only from builder(); the base starts with the INPUT
        /// operation.
        /// </summary>
        private FmtBoolean()
            : base("boolean", FmtBooleanOperation.INPUT) {
        }

        /// <summary>
        /// With nested formatters, the input is first formatted by them under the context from
        /// applyContext, and only the resulting text reaches the operation. Without them, the raw
        /// input is wrapped as a text result. Either way, flatMapAsText feeds the text through
        /// OperationFunction.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult evaluate(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            global::com.intuit.cg.fs.fps.ml.formatter.FmtResult b;
            if (base.hasFormatters()) {
                b = base.formatRaw(input, base.applyContext(inCtx), outCtx);
            } else {
                b = global::com.intuit.cg.fs.fps.ml.formatter.FmtTextResult.of(input);
            }
            return b.flatMapAsText(new global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean.OperationFunction(this, inCtx, outCtx));
        }

        /// <summary>
        /// Numeric when both sides parse as numbers, lexicographic otherwise. The predicate sees
        /// the sign of input compared with select. For input "10" and select "9", the BigDecimal
        /// compare gives a positive value; a string compare would give a negative one, because '1'
        /// sorts before '9'.
        /// </summary>
        private FmtBooleanResult compareToSelect(string value, global::java.util.function.IntPredicate predicate) {
            // The mixed case, such as "10" against "abc", falls back to string ordering because
            // both values must be numeric.
            bool result = treatAsNumeric(value, select)
                ? compareAsNumeric(value, select, predicate)
                : predicate.test(global::java.lang.String.instancehelper_compareTo(value, select));
            return FmtBooleanResult.of(result);
        }

        public override string getSelect() {
            return base.getSelect();
        }

        private bool treatAsNumeric(string left, string right) {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult.isNumericValue(left) && global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult.isNumericValue(right);
        }

        /// <summary>
        /// BigDecimal.compareTo ignores scale, so "2.0" and "2" compare as equal, giving 0.
        /// </summary>
        private static bool compareAsNumeric(string left, string right, global::java.util.function.IntPredicate predicate) {
            global::java.math.BigDecimal leftNumber = new global::java.math.BigDecimal(left);
            global::java.math.BigDecimal rightNumber = new global::java.math.BigDecimal(right);
            return predicate.test(leftNumber.compareTo(rightNumber));
        }

        /// <summary>
        /// Equality is tested against Boolean.TRUE, so a null value gives false here and in
        /// isFalse. This lets not() tell null apart from either boolean.
        /// </summary>
        private static bool isTrue(global::java.lang.Boolean value) {
            return global::java.lang.Boolean.TRUE.equals((object)value);
        }

        private static bool isFalse(global::java.lang.Boolean value) {
            return global::java.lang.Boolean.FALSE.equals((object)value);
        }

        public override FmtOperation getOperation() {
            return base.getOperation();
        }

        /// <summary>
        /// The operation ignores the input and builds its result from the select text alone.
        /// </summary>
        public static FmtBoolean literal(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.LITERAL).select(value)).build();
        }

        /// <summary>
        /// This and the following XML and content members pass this instance to the XmlElement or
        /// Content default implementations.
        /// </summary>
        public override global::java.util.Optional getPrefixNamespace() {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getPrefixNamespace(this);
        }

        public override global::java.util.Optional getDefaultNamespace() {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getDefaultNamespace(this);
        }

        public override global::com.intuit.cg.fs.fps.util.Container getNamespaces() {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getNamespaces(this);
        }

        public override global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions() {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getProcessingInstructions(this);
        }

        public override global::java.util.Optional getTextContent() {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getTextContent(this);
        }

        public override global::java.util.Optional getSuppliedAttribute(string name) {
            return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.getSuppliedAttribute(this, name);
        }

        public override bool isImmutable() {
            return global::com.intuit.cg.fs.fps.ml.common.Content.__DefaultMethods.isImmutable(this);
        }

        public override global::java.util.Optional getChildElement(string name) {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.getChildElement(this, name);
        }

        public override bool accept(global::com.intuit.cg.fs.fps.ml.xml.XmlVisitor visitor) {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.accept(this, visitor);
        }

        public override void serialize(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler) {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serialize(this, handler);
        }

        public override void serializeTextContent(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler) {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeTextContent(this, handler);
        }

        public override void serializeChildren(global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler handler) {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.serializeChildren(this, handler);
        }

        public override string toXml() {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.toXml(this);
        }

        public override void writeXml(global::java.io.OutputStream output, bool indent) {
            global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.writeXml(this, output, indent);
        }

        public override global::com.intuit.cg.fs.fps.ml.common.XmlStreamHandler createWriteHandler(global::java.io.OutputStream output, bool indent) {
            return global::com.intuit.cg.fs.fps.ml.xml.XmlElement.__DefaultMethods.createWriteHandler(this, output, indent);
        }

        /// <summary>
        /// The TRUE and FALSE instances and this one are shared singletons built in the static
        /// constructor; callers receive the same object each time.
        /// </summary>
        public static FmtBoolean DEFAULT
        {
            get {
                return defaultInstance;
            }
        }

        public static FmtBoolean TRUE
        {
            get {
                return trueInstance;
            }
        }

        public static FmtBoolean FALSE
        {
            get {
                return falseInstance;
            }
        }

        /// <summary>
        /// The operation returns the matching perform method of this instance as a formatter; this
        /// is why the class implements FmtBooleanOperation.Formatters. The text passed in is
        /// whatever evaluate produced, not necessarily the raw input.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performOperation(global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx, string text) {
            return getOperation().getPerformFormatter(this).format(text, inCtx, outCtx);
        }

        /// <summary>
        /// This is a case-sensitive substring test for select within the text.
        /// </summary>
        private global::com.intuit.cg.fs.fps.ml.formatter.FmtResult containsSelect(string text) {
            return FmtBooleanResult.of(global::java.lang.String.instancehelper_contains(text, global::java.lang.CharSequence.Cast(select)));
        }

        /// <summary>
        /// Three-valued negation: true becomes false and false becomes true. A null value falls to
        /// UNKNOWN instead of being treated as false.
        /// </summary>
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtResult not(global::java.lang.Boolean value) {
            if (isTrue(value)) {
                return FmtBooleanResult.FALSE;
            }

            if (isFalse(value)) {
                return FmtBooleanResult.TRUE;
            }

            return FmtBooleanResult.UNKNOWN;
        }

        /// <summary>
        /// Because the comparison goes through compareToSelect, equalTo("1.0") matches input "1",
        /// while equalTo("a") matches only "a" exactly.
        /// </summary>
        public static FmtBoolean equalTo(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.EQUALS).select(value)).build();
        }

        /// <summary>
        /// No select is set, since performHasValue looks only at the input.
        /// </summary>
        public static FmtBoolean hasValue() {
            return (FmtBoolean)(object)builder().operation(FmtBooleanOperation.HAS_VALUE).build();
        }

        /// <summary>
        /// No select is set; see performNonZero for how text and numbers are treated.
        /// </summary>
        public static FmtBoolean nonZero() {
            return (FmtBoolean)(object)builder().operation(FmtBooleanOperation.NON_ZERO).build();
        }

        /// <summary>
        /// lengthAtLeast("3") is false for "ab" and true for "abc" or "abcd".
        /// </summary>
        public static FmtBoolean lengthAtLeast(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.LENGTH_AT_LEAST).select(value)).build();
        }

        /// <summary>
        /// This is a case-sensitive prefix test; endsWith below is the matching suffix test.
        /// </summary>
        public static FmtBoolean startsWith(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.STARTS_WITH).select(value)).build();
        }

        public static FmtBoolean endsWith(string value) {
            return (FmtBoolean)(object)((FmtBoolean.Builder)(object)builder().operation(FmtBooleanOperation.ENDS_WITH).select(value)).build();
        }

        /// <summary>
        /// Routes through evaluate, so nested formatters still run before the operation.
        /// </summary>
        public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult format(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return evaluate(input, inCtx, outCtx);
        }

        /// <summary>
        /// The text itself becomes the boolean result; select plays no part.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performInput(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return FmtBooleanResult.of(input);
        }

        /// <summary>
        /// The input is ignored, so the same select always gives the same result.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performLiteral(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return FmtBooleanResult.of(select);
        }

        /// <summary>
        /// The blank check short-circuits to false; non-blank text goes through ContainsFunction to
        /// containsSelect.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performContains(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            global::com.intuit.cg.fs.fps.ml.formatter.FmtResult b = global::com.intuit.cg.fs.fps.ml.formatter.FmtTextResult.of(input);
            if (b.isBlank()) {
                return FmtBooleanResult.FALSE;
            }
            return b.flatMapAsText(new global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean.ContainsFunction(this));
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performStartsWith(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return FmtBooleanResult.of(global::java.lang.String.instancehelper_startsWith(input, select));
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performEndsWith(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return FmtBooleanResult.of(global::java.lang.String.instancehelper_endsWith(input, select));
        }

        /// <summary>
        /// The predicate is applied to the sign of compareToSelect, with the input on the left and
        /// select on the right. The same holds for the not-equal and ordering operations below.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performEquals(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return compareToSelect(input, global::com.intuit.cg.fs.fps.util.PredicateUtil.EQUAL_ZERO);
        }

        /// <summary>
        /// Unlike performEquals, this comparison is never numeric. Input "1.0" against select "1"
        /// is false here but true under equals.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performEqualsIgnoreCase(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return FmtBooleanResult.of(global::java.lang.String.instancehelper_equalsIgnoreCase(input, select));
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performNotEquals(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return compareToSelect(input, global::com.intuit.cg.fs.fps.util.PredicateUtil.NOT_EQUAL_ZERO);
        }

        /// <summary>
        /// Input "10" with select "9" is true, because both are numeric. Input "b" with select "a"
        /// is true by string order.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performGreaterThan(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return compareToSelect(input, global::com.intuit.cg.fs.fps.util.PredicateUtil.GREATER_THAN_ZERO);
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performGreaterThanOrEqual(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return compareToSelect(input, global::com.intuit.cg.fs.fps.util.PredicateUtil.GREATER_THAN_OR_EQUAL_ZERO);
        }

        /// <summary>
        /// Input "9" with select "10" is true numerically. Input "9" against select "1x" compares
        /// as strings, so it is false.
        /// </summary>
        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performLessThan(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return compareToSelect(input, global::com.intuit.cg.fs.fps.util.PredicateUtil.LESS_THAN_ZERO);
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performLessThanOrEqual(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return compareToSelect(input, global::com.intuit.cg.fs.fps.util.PredicateUtil.LESS_THAN_OR_EQUAL_ZERO);
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performHasValue(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            return FmtBooleanResult.of(global::com.intuit.cg.fs.fps.util.StringUtil.isNotEmpty(input));
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performNonZero(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            // Empty input counts as zero.
            if (global::com.intuit.cg.fs.fps.util.StringUtil.isEmpty(input)) {
                return FmtBooleanResult.FALSE;
            }

            // Any non-empty text that is not numeric, such as "abc", is reported as non-zero.
            if (!global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult.isNumericValue(input)) {
                return FmtBooleanResult.TRUE;
            }

            // This compares the value against BigDecimal.ZERO, so "0.00" and "-0" give false and
            // "0.5" gives true.
            global::java.math.BigDecimal number = new global::java.math.BigDecimal(input);
            return FmtBooleanResult.of(number.compareTo(global::java.math.BigDecimal.ZERO) != 0);
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performLengthAtLeast(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            // A null input is turned into "", so it has length 0 and is not rejected.
            int length = global::java.lang.String.instancehelper_length(global::java.util.Objects.toString((object)input, ""));
            try {
                // This reads select through getSelect. A value that is not an integer is caught
                // below and makes the result false for every input.
                int minimum = global::java.lang.Integer.parseInt(getSelect());
                return FmtBooleanResult.of(length >= minimum);
            } catch (global::java.lang.NumberFormatException) {
                return FmtBooleanResult.FALSE;
            }
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performLengthOf(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            // Null input counts as length 0, so lengthOf("0") is true for it.
            int length = global::java.lang.String.instancehelper_length(global::java.util.Objects.toString((object)input, ""));
            try {
                // For select "3", input "abc" is true and "abcd" is false. A select of "three"
                // always gives false.
                int expected = global::java.lang.Integer.parseInt(getSelect());
                return FmtBooleanResult.of(length == expected);
            } catch (global::java.lang.NumberFormatException) {
                return FmtBooleanResult.FALSE;
            }
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performMatches(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            try {
                // String.matches requires the whole input to match the pattern. A select of "a"
                // does not match "ab"; a select of "a.*" does.
                return FmtBooleanResult.of(global::java.lang.String.instancehelper_matches(input, select));
            } catch (global::java.util.regex.PatternSyntaxException) {
                return FmtBooleanResult.FALSE;
            }
        }

        public override void collectAttributes(global::com.intuit.cg.fs.fps.ml.common.AttributeCollector ac) {
            base.collectAttributes(ac);
        }

        public override bool hasSelection() {
            return base.hasSelection();
        }

        public global::com.intuit.cg.fs.fps.ml.formatter.FmtResult performNot(string input, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
            // The input is wrapped as a result, and its boolean value is passed to NotFunction,
            // which inverts it through not().
            return FmtResult.of(input).flatMapAsBoolean(new global::com.intuit.cg.fs.fps.ml.formatter.FmtBoolean.NotFunction());
        }

        /// <summary>
        /// Holds the owner and both contexts, so the per-text callback from flatMapAsText can call
        /// performOperation with the same contexts that evaluate received.
        /// </summary>
        private sealed class OperationFunction : global::java.util.function.Function {
            private readonly FmtBoolean owner;
            private readonly global::com.intuit.cg.fs.fps.context.InputContext inCtx;
            private readonly global::com.intuit.cg.fs.fps.context.OutputContext outCtx;

            internal OperationFunction(FmtBoolean owner, global::com.intuit.cg.fs.fps.context.InputContext inCtx, global::com.intuit.cg.fs.fps.context.OutputContext outCtx) {
                this.owner = owner;
                this.inCtx = inCtx;
                this.outCtx = outCtx;
            }

            public object apply(object text) {
                // The cast assumes flatMapAsText hands over string text.
                return owner.performOperation(inCtx, outCtx, (string)text);
            }

            /// <summary>
            /// compose and andThen here, and in the two classes below, defer to the Function
            /// interface defaults.
            /// </summary>
            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Needs only the owner, because containsSelect ignores both contexts.
        /// </summary>
        private sealed class ContainsFunction : global::java.util.function.Function {
            private readonly FmtBoolean owner;

            internal ContainsFunction(FmtBoolean owner) {
                this.owner = owner;
            }

            public object apply(object text) {
                return owner.containsSelect((string)text);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Holds no state, since the negation depends only on the value passed in.
        /// </summary>
        private sealed class NotFunction : global::java.util.function.Function {
            internal NotFunction() {
            }

            public object apply(object value) {
                // A null value survives the cast, and not() then returns UNKNOWN.
                return FmtBoolean.not((global::java.lang.Boolean)value);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    }

}
