/*
 * Wraps a text formatting result: a non-null string that either stays text or is reinterpreted as
 * a boolean or number. For those readings it hands the string to FmtBooleanResult.of or
 * FmtNumericResult.of and delegates the call. Instances come from the static of factory, which
 * returns the shared BLANK instance for empty input. Text mappings route their output back through
 * of, so an empty mapped value also collapses to BLANK. The fallback accessors return the held
 * value and ignore their alternatives, and append prefixes this text onto another result through
 * the private PrefixOperator.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
    /// <Name>FmtTextResult</Name>
    /// <Summary>Text Formatter Result</Summary>
    public class FmtTextResult: global::java.lang.Object, global::com.intuit.cg.fs.fps.ml.formatter.FmtResult
    {
        /// <summary>
        /// Shared result built by the no-arg constructor with an empty value; of and filter return
        /// this same instance instead of allocating a new empty result.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtTextResult BLANK;
        
        /// <summary>
        /// Shared result holding the text "true", assigned once in the static constructor.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtTextResult TRUE;
        
        /// <summary>
        /// Shared result holding the text "false", assigned once in the static constructor.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtTextResult FALSE;
        
        /// <summary>
        /// Shared result holding the text "None", assigned once in the static constructor.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtTextResult NONE;
        
        /// <summary>
        /// The wrapped text, set only by the constructors: never null through the checking
        /// constructor, and empty for the no-arg one.
        /// </summary>
        protected internal string value;
        
        /// <summary>
        /// Has an empty body, but calling it is a static member access on a type with an explicit
        /// static constructor, so the constants are guaranteed to be built before it returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized()
        {
        }
        
        /// <summary>
        /// Factory used by the mapping methods and formatAsNumber. Example: of("abc") yields a new
        /// result printing Text(abc), while any value StringUtil.isEmpty accepts yields the shared
        /// BLANK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(49)]
        public static global::com.intuit.cg.fs.fps.ml.formatter.FmtResult of(string @value)
        {
            return global::com.intuit.cg.fs.fps.util.StringUtil.isEmpty(@value) ? FmtTextResult.BLANK : new FmtTextResult(@value);
        }
        
        /// <summary>
        /// Rejects a null value with the NullPointerException thrown by Objects.requireNonNull, so
        /// every instance built here carries a real string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 181, 104, 113
        })]
        protected internal FmtTextResult(string @value)
            : base()
        {
            this.value = ((string)(object)global::java.util.Objects.requireNonNull((object)@value));
        }
        
        /// <summary>
        /// Used by the static constructor to build BLANK without going through the null check.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 175, 104, 107
        })]
        internal FmtTextResult()
            : base()
        {
            this.value = "";
        }
        
        /// <summary>
        /// True only when the held string has length zero, as for BLANK; TRUE, FALSE and NONE are
        /// not blank.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(58)]
        public virtual bool isBlank()
        {
            return global::java.lang.String.instancehelper_isEmpty(this.value);
        }
        
        /// <summary>
        /// Returns the held value and never uses the fallback, even when the value is empty.
        /// </summary>
        public virtual string getOrElse(string other)
        {
            return this.value;
        }
        
        /// <summary>
        /// The logger is never called; the held value is returned unchanged.
        /// </summary>
        public virtual string getOrElse(string other, global::java.util.function.Consumer logger)
        {
            return this.value;
        }
        
        /// <summary>
        /// The supplier is never invoked, so any work or side effect inside it does not happen.
        /// </summary>
        public virtual string getOrElse(global::java.util.function.Supplier other)
        {
            return this.value;
        }
        
        public virtual string getOrElse(global::java.util.function.Supplier other, global::java.util.function.Consumer logger)
        {
            return this.value;
        }
        
        /// <summary>
        /// Never throws; for BLANK it returns the empty string.
        /// </summary>
        public virtual string getOrThrow()
        {
            return this.value;
        }
        
        /// <summary>
        /// Returns this same instance, so the supplier is never evaluated.
        /// </summary>
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult orElse(global::java.util.function.Supplier other)
        {
            return this;
        }

        /// <summary>
        /// Applies mapper to the raw string and rewraps the output through of. Example: an
        /// upper-casing mapper on "ab" gives Text(AB), and a mapper returning an empty string gives
        /// BLANK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(100)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult mapAsText(global::java.util.function.UnaryOperator mapper)
        {
            // A mapper output that is not a string fails the cast and throws.
            return of((string)((global::java.util.function.Function)mapper).apply((object)this.value));
        }
        
        /// <summary>
        /// Returns exactly what mapper produces, with no rewrap through of; an output that is not
        /// an FmtResult fails the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(106)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult flatMapAsText(global::java.util.function.Function mapper)
        {
            return (global::com.intuit.cg.fs.fps.ml.formatter.FmtResult)mapper.apply((object)this.value);
        }
        
        /// <summary>
        /// Converts the text with FmtBooleanResult.of, which decides the conversion and any
        /// failure, then lets that result apply mapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(112)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult mapAsBoolean(global::java.util.function.UnaryOperator mapper)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.of(this.value).mapAsBoolean(mapper);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(118)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult flatMapAsBoolean(global::java.util.function.Function mapper)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.of(this.value).flatMapAsBoolean(mapper);
        }
        
        /// <summary>
        /// Same pattern as mapAsBoolean, but parses the text through FmtNumericResult.of first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(124)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult mapAsNumber(global::java.util.function.UnaryOperator mapper)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult.of(this.value).mapAsNumber(mapper);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(130)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult flatMapAsNumber(global::java.util.function.Function mapper)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult.of(this.value).flatMapAsNumber(mapper);
        }
        
        /// <summary>
        /// The comparator sees the boolean reading produced by FmtBooleanResult.of, not the raw
        /// text.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(136)]
        public virtual int compareAsBoolean(global::java.util.function.ToIntFunction comparator)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.of(this.value).compareAsBoolean(comparator);
        }
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(142)]
        public virtual int compareAsNumber(global::java.util.function.ToIntFunction comparator)
        {
            return global::com.intuit.cg.fs.fps.ml.formatter.FmtNumericResult.of(this.value).compareAsNumber(comparator);
        }
        
        /// <summary>
        /// Unlike the boolean and number comparisons, the comparator receives the raw string
        /// directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(148)]
        public virtual int compareAsText(global::java.util.function.ToIntFunction comparator)
        {
            return comparator.applyAsInt((object)this.value);
        }
        
        /// <summary>
        /// Calls mapAsText on that with an operator that puts this text in front. Example:
        /// Text(a).append(Text(b)) runs PrefixOperator("a") on "b" and yields Text(ab). What
        /// happens for other result kinds depends on their own mapAsText.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(155)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult append(global::com.intuit.cg.fs.fps.ml.formatter.FmtResult that)
        {
            global::com.intuit.cg.fs.fps.ml.formatter.FmtResult fmtResult = that;
            string text = this.value;
            // Throws NullPointerException before the operator is built if the held text is null.
            global::java.util.Objects.requireNonNull((object)text);
            return fmtResult.mapAsText((global::java.util.function.UnaryOperator)new FmtTextResult.PrefixOperator(text));
        }
        
        /// <summary>
        /// Tests the held string, including an empty one, so a predicate can return true for BLANK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(161)]
        public virtual bool exists(global::java.util.function.Predicate predicate)
        {
            return predicate.test((object)this.value);
        }
        
        /// <summary>
        /// Keeps this same instance when the predicate passes and swaps in the shared BLANK when it
        /// fails.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(167)]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult filter(global::java.util.function.Predicate predicate)
        {
            return !predicate.test((object)this.value) ? FmtTextResult.BLANK : this;
        }
        
        /// <summary>
        /// The consumer runs even for BLANK, receiving the empty string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            123, 110
        })]
        public virtual void ifPresent(global::java.util.function.Consumer logger)
        {
            logger.accept((object)this.value);
        }
        
        /// <summary>
        /// Behaves exactly like ifPresent: the consumer receives the value, and this method throws
        /// nothing itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 65, 110
        })]
        public virtual void ifPresentOrThrow(global::java.util.function.Consumer logger)
        {
            logger.accept((object)this.value);
        }
        
        /// <summary>
        /// Each of the four string operators receives the original value rather than the previous
        /// operator's output. Their results are joined in the order clean, prefix, suffix,
        /// fixedDecimalPlaces and wrapped through of, so four empty outputs give BLANK.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 77, 134, 135, 115, 116, 
            116, 148
        })]
        public virtual global::com.intuit.cg.fs.fps.ml.formatter.FmtResult formatAsNumber(global::java.util.function.UnaryOperator clean, global::java.util.function.Function delimiter, global::java.util.function.BiFunction constraint, global::java.util.function.UnaryOperator prefix, global::java.util.function.UnaryOperator suffix, global::java.util.function.UnaryOperator fixedDecimalPlaces)
        {
            global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
            string @value = this.value;
            // Any operator returning something other than a string fails the cast and throws.
            stringBuilder.append((string)((global::java.util.function.Function)clean).apply((object)@value));
            stringBuilder.append((string)((global::java.util.function.Function)prefix).apply((object)@value));
            stringBuilder.append((string)((global::java.util.function.Function)suffix).apply((object)@value));
            stringBuilder.append((string)((global::java.util.function.Function)fixedDecimalPlaces).apply((object)@value));
            return FmtTextResult.of(stringBuilder.toString());
        }
        
        /// <summary>
        /// Empty text hashes to 0. Otherwise the value's string hash is used, so equal values
        /// always share a hash code, matching equals.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(207)]
        public override int hashCode()
        {
            return string.IsNullOrEmpty(this.value) ? 0 : global::java.lang.String.instancehelper_hashCode(this.value);
        }
        
        /// <summary>
        /// Compares only the wrapped text. The is check accepts subclasses and rejects null, and
        /// the reference test short-circuits the common case of shared constants.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160, 99, 136, 103, 142, 194, 180
        })]
        public override bool equals(object obj)
        {
            if(!(obj is FmtTextResult)) {
                return false;
            }
            FmtTextResult fmtTextResult = (FmtTextResult)obj;
            return (object)this.value == (object)fmtTextResult.value
                || global::java.lang.String.instancehelper_equals(this.value, (object)fmtTextResult.value);
        }
        
        /// <summary>
        /// Example: TRUE prints as Text(true) and BLANK as Text().
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(231)]
        public override string toString()
        {
            return global::java.lang.String.format("Text(%s)", new object[] { this.value });
        }
        
        /// <summary>
        /// Creates the four constants when the type is first used. Only BLANK skips the non-null
        /// check, and none of them go through of.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            159, 166, 106, 111, 111
        })]
        static FmtTextResult()
        {
            FmtTextResult.BLANK = new FmtTextResult();
            FmtTextResult.TRUE = new FmtTextResult("true");
            FmtTextResult.FALSE = new FmtTextResult("false");
            FmtTextResult.NONE = new FmtTextResult("None");
        }
        
        /// <summary>
        /// Function that prepends a fixed string; append builds one around this result's text.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class PrefixOperator : global::java.lang.Object, global::java.util.function.UnaryOperator
        {
            private readonly string prefix;
            
            internal PrefixOperator(string value)
            : base()
            {
                this.prefix = value;
            }
            
            /// <summary>
            /// Example: with prefix "a", applying it to "b" returns "ab". A non-string argument
            /// fails the cast.
            /// </summary>
            public object apply(object that)
            {
                return global::java.lang.String.instancehelper_concat(this.prefix, (string)that);
            }
            
            /// <summary>
            /// Required by the Function interface that UnaryOperator extends; it hands this
            /// operator and the given function to a static helper on Function, as andThen below
            /// does.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function that)
            {
                return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function)(object)this, that);
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function that)
            {
                return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function)(object)this, that);
            }
        }
    }
}
