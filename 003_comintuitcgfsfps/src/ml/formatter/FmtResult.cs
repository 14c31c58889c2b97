/*
 * Declares a formatting result whose text payload can also be viewed as a Boolean or a BigDecimal,
 * going by the generic types kept in the Signature attributes. Callers can transform a result with
 * the map, flatMap and filter families or formatAsNumber, combine results with append or orElse,
 * and compare them through the compareAs methods. They then read a String out with getOrThrow,
 * getOrElse, ifPresent or ifPresentOrThrow. The failure side is typed as FmtInputException, which
 * getOrThrow and ifPresentOrThrow declare as thrown and two getOrElse overloads take a Consumer
 * for. The nested __Methods class forwards the static factories to the interface's own static
 * members.
 */
namespace com.intuit.cg.fs.fps.ml.formatter {
    public partial interface FmtResult {
        /// <summary>
        /// Every parameter is erased to a raw java.util.function type, so the Signature attribute
        /// is what tells Java callers that uo maps String to String and that the method returns a
        /// FmtResult.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/lang/String;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult mapAsText(java.util.function.UnaryOperator uo);
        /// <summary>
        /// The Throws attribute declares the checked FmtInputException, so Java callers must catch
        /// or declare it even though the .NET signature shows no exception.
        /// </summary>
        [IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        string getOrThrow();
        /// <summary>
        /// Takes a Consumer of String and, like getOrThrow, is declared to throw FmtInputException.
        /// </summary>
        [IKVM.Attributes.Throws(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtInputException" })]
        [IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Ljava/lang/String;>;)V")]
        void ifPresentOrThrow(java.util.function.Consumer c);
        FmtResult append(FmtResult fr);
        /// <summary>
        /// This overload and the one taking a String fallback add a Consumer typed over
        /// FmtInputException; here the fallback String comes from a Supplier.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<Ljava/lang/String;>;Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/ml/formatter/FmtInputException;>;)Ljava/lang/String;")]
        string getOrElse(java.util.function.Supplier s, java.util.function.Consumer c);
        [IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Ljava/lang/String;>;)V")]
        void ifPresent(java.util.function.Consumer c);
        /// <summary>
        /// The getOrElse overloads differ in how the String fallback is given: directly as a string
        /// or through a Supplier&lt;String&gt;, each with or without an FmtInputException Consumer.
        /// </summary>
        string getOrElse(string str);
        [IKVM.Attributes.Signature("(Ljava/util/function/Predicate<Ljava/lang/String;>;)Z")]
        bool exists(java.util.function.Predicate p);
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<Ljava/lang/String;>;)Ljava/lang/String;")]
        string getOrElse(java.util.function.Supplier s);
        [IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/ml/formatter/FmtInputException;>;)Ljava/lang/String;")]
        string getOrElse(string str, java.util.function.Consumer c);
        /// <summary>
        /// Unlike getOrElse, the Supplier here yields another FmtResult, so the return stays a
        /// FmtResult that can keep being chained.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult orElse(java.util.function.Supplier s);
        [IKVM.Attributes.Signature("(Ljava/util/function/Predicate<Ljava/lang/String;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult filter(java.util.function.Predicate p);
        /// <summary>
        /// The three compareAs methods take a ToIntFunction over Boolean, BigDecimal or String
        /// respectively and return an int; the method name picks the view, since the raw parameter
        /// type is the same for all three.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/ToIntFunction<Ljava/lang/Boolean;>;)I")]
        int compareAsBoolean(java.util.function.ToIntFunction tif);
        [IKVM.Attributes.Signature("(Ljava/util/function/ToIntFunction<Ljava/math/BigDecimal;>;)I")]
        int compareAsNumber(java.util.function.ToIntFunction tif);
        [IKVM.Attributes.Signature("(Ljava/util/function/ToIntFunction<Ljava/lang/String;>;)I")]
        int compareAsText(java.util.function.ToIntFunction tif);
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/lang/Boolean;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult mapAsBoolean(java.util.function.UnaryOperator uo);
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/math/BigDecimal;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult mapAsNumber(java.util.function.UnaryOperator uo);
        /// <summary>
        /// The flatMap variants take a Function from the Boolean, BigDecimal or String view to a
        /// FmtResult, whereas the mapAs variants take a UnaryOperator that stays within one type.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/lang/Boolean;Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult flatMapAsBoolean(java.util.function.Function f);
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/math/BigDecimal;Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult flatMapAsNumber(java.util.function.Function f);
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult flatMapAsText(java.util.function.Function f);
        /// <summary>
        /// Per the Signature, uo1 is a String operator, f maps a BigDecimal to an
        /// Optional&lt;FmtNumericUnit&gt;, bf takes that unit and a BigDecimal and yields a
        /// BigDecimal, and uo2 to uo4 are further String operators; since all six are erased to raw
        /// types, the compiler cannot catch a swap among the UnaryOperator arguments.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/lang/String;>;Ljava/util/function/Function<Ljava/math/BigDecimal;Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericUnit;>;>;Ljava/util/function/BiFunction<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericUnit;Ljava/math/BigDecimal;Ljava/math/BigDecimal;>;Ljava/util/function/UnaryOperator<Ljava/lang/String;>;Ljava/util/function/UnaryOperator<Ljava/lang/String;>;Ljava/util/function/UnaryOperator<Ljava/lang/String;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        FmtResult formatAsNumber(java.util.function.UnaryOperator uo1, java.util.function.Function f, java.util.function.BiFunction bf, java.util.function.UnaryOperator uo2, java.util.function.UnaryOperator uo3, java.util.function.UnaryOperator uo4);
        bool isBlank();
    
        /// <summary>
        /// HideFromJava keeps this forwarding class out of the Java view; .NET code reaches blank,
        /// booleanTrue, booleanFalse, of and the two failure overloads through it.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public static class __Methods {
            public static FmtResult blank() { return FmtResult.blank(); }
            public static FmtResult booleanFalse() { return FmtResult.booleanFalse(); }
            public static FmtResult booleanTrue() { return FmtResult.booleanTrue(); }
            public static FmtResult of(string text) { return FmtResult.of(text); }
            public static FmtResult failure(string message) { return FmtResult.failure(message); }
            public static FmtResult failure(FmtInputException ex) { return FmtResult.failure(ex); }
        }
    }
}
