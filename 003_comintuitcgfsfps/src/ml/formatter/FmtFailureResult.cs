/*
 * Represents a failed formatting outcome by wrapping an FmtInputException behind the FmtResult
 * interface, so a failure can move through the same call chain as a successful result. The
 * getOrElse overloads return a caller-supplied default or supplier result, and two of them first
 * hand the exception to a consumer. getOrThrow and ifPresentOrThrow rethrow the exception. The
 * transforming methods return the same instance, so the error is carried along untouched.
 * Comparisons are delegated to constants held by FmtBooleanResult, FmtNumericResult and
 * FmtTextResult.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
    internal class FmtFailureResult : java.lang.Object, FmtResult
    {
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private FmtInputException exception;
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 166, 104, 103
        })]
        internal FmtFailureResult(FmtInputException exception)
        {
            this.exception = exception;
        }
    
        /// <summary>
        /// Returns the caller's fallback and does not report the failure, unlike the overload that
        /// also takes a consumer.
        /// </summary>
        public virtual string getOrElse(string other)
        {
            return other;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/function/Consumer<Lcom/intuit/cg/fs/fps/ml/format" +
            "ter/FmtInputException;>;)Ljava/lang/String;")]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 179, 108
        })]
        public virtual string getOrElse(string other, java.util.function.Consumer log)
        {
            // The consumer receives the stored exception before the fallback is returned, so a
            // caller can record why the value is missing. A null consumer fails here, before the
            // fallback is reached.
            log.accept((object)exception);
            return other;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<Ljava/lang/String;>;)Ljava/lang/String;")]
        [IKVM.Attributes.LineNumberTable(44)]
        public virtual string getOrElse(java.util.function.Supplier other)
        {
            // The supplier is invoked only on this failure path, so a default is computed only
            // when needed. Its result is cast to string, so a supplier that yields another type
            // fails with a cast error.
            return (string)other.get();
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<Ljava/lang/String;>;Ljava/util/function/Consume" +
            "r<Lcom/intuit/cg/fs/fps/ml/formatter/FmtInputException;>;)Ljava/lang/String;")]
        [IKVM.Attributes.LineNumberTable(new byte[]
        {
            0, 108
        })]
        public virtual string getOrElse(java.util.function.Supplier other, java.util.function.Consumer log)
        {
            // The exception is logged first, so the consumer runs even if the supplier then
            // throws.
            log.accept((object)exception);
            return (string)other.get();
        }
    
        [IKVM.Attributes.Throws("com.intuit.cg.fs.fps.ml.formatter.FmtInputException")]
        [IKVM.Attributes.LineNumberTable(57)]
        public virtual string getOrThrow()
        {
            // The stored exception propagates to the caller, and no value is produced on this
            // path.
            throw exception;
        }
    
        public virtual bool isBlank()
        {
            // A failure is kept distinct from a blank result, so callers that test isBlank will
            // not treat it as empty text.
            return false;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/util/function/Supplier<Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;>;)" +
            "Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        [IKVM.Attributes.LineNumberTable(69)]
        public virtual FmtResult orElse(java.util.function.Supplier other)
        {
            // Replaces the failure with whatever result the supplier produces, which lets a chain
            // recover with an alternative FmtResult. The exception is dropped without being
            // logged.
            return (FmtResult)other.get();
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/lang/String;>;)Lcom/intuit/cg/fs/fps/m" +
            "l/formatter/FmtResult;")]
        public virtual FmtResult mapAsText(java.util.function.UnaryOperator other)
        {
            // Mapping and flat-mapping skip the function and return this same instance. The
            // original exception therefore passes unchanged through any chain of transforms until
            // a getOrElse or getOrThrow call consumes it.
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/lang/Boolean;>;)Lcom/intuit/cg/fs/fps/m" +
            "l/formatter/FmtResult;")]
        public virtual FmtResult mapAsBoolean(java.util.function.UnaryOperator other)
        {
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/math/BigDecimal;>;)Lcom/intuit/cg/fs/f" +
            "ps/ml/formatter/FmtResult;")]
        public virtual FmtResult mapAsNumber(java.util.function.UnaryOperator other)
        {
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/form" +
            "atter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        public virtual FmtResult flatMapAsText(java.util.function.Function other)
        {
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/lang/Boolean;Lcom/intuit/cg/fs/fps/ml/for" +
            "matter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        public virtual FmtResult flatMapAsBoolean(java.util.function.Function other)
        {
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/Function<Ljava/math/BigDecimal;Lcom/intuit/cg/fs/fps/ml/f" +
            "ormatter/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        public virtual FmtResult flatMapAsNumber(java.util.function.Function other)
        {
            return this;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/util/function/ToIntFunction<Ljava/lang/Boolean;>;)I")]
        [IKVM.Attributes.LineNumberTable(111)]
        public virtual int compareAsBoolean(java.util.function.ToIntFunction valueOf)
        {
            // Delegates to a shared constant of the boolean result type, passing valueOf along
            // rather than applying it here.
            return FmtBooleanResult.INCOMPARABLE.compareAsBoolean(valueOf);
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/util/function/ToIntFunction<Ljava/math/BigDecimal;>;)I")]
        [IKVM.Attributes.LineNumberTable(117)]
        public virtual int compareAsNumber(java.util.function.ToIntFunction valueOf)
        {
            // Number comparison likewise defers to the numeric result type's shared constant.
            return FmtNumericResult.INCOMPARABLE.compareAsNumber(valueOf);
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Signature("(Ljava/util/function/ToIntFunction<Ljava/lang/String;>;)I")]
        [IKVM.Attributes.LineNumberTable(123)]
        public virtual int compareAsText(java.util.function.ToIntFunction valueOf)
        {
            // Text comparison is delegated to the blank text result rather than to an incomparable
            // one. For text ordering a failure is therefore handled as blank, even though isBlank
            // returns false.
            return FmtTextResult.BLANK.compareAsText(valueOf);
        }
    
        public virtual FmtResult append(FmtResult other)
        {
            // Appending to a failure yields the failure itself, so the first error wins and the
            // other result is discarded. For example, failure.append(textResult) is still this
            // failure.
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/Predicate<Ljava/lang/String;>;)Z")]
        public virtual bool exists(java.util.function.Predicate check)
        {
            // No text is present, so the predicate is never evaluated and the answer is false.
            return false;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/Predicate<Ljava/lang/String;>;)Lcom/intuit/cg/fs/fps/ml/f" +
            "ormatter/FmtResult;")]
        public virtual FmtResult filter(java.util.function.Predicate check)
        {
            // Filtering cannot turn a failure into anything else, so it passes through unchanged.
            return this;
        }
    
        [IKVM.Attributes.Signature("(Ljava/util/function/UnaryOperator<Ljava/lang/String;>;Ljava/util/function/Fun" +
            "ction<Ljava/math/BigDecimal;Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/format" +
            "ter/FmtNumericUnit;>;>;Ljava/util/function/BiFunction<Lcom/intuit/cg/fs/fps/ml/fo" +
            "rmatter/FmtNumericUnit;Ljava/math/BigDecimal;Ljava/math/BigDecimal;>;Ljava/uti" +
            "l/function/UnaryOperator<Ljava/lang/String;>;Ljava/util/function/UnaryOperator" +
            "<Ljava/lang/String;>;Ljava/util/function/UnaryOperator<Ljava/lang/String;>;)Lcom" +
            "/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
        public virtual FmtResult formatAsNumber(java.util.function.UnaryOperator postfix, java.util.function.Function unitFn, java.util.function.BiFunction divideFn, java.util.function.UnaryOperator prefix, java.util.function.UnaryOperator separator, java.util.function.UnaryOperator pattern)
        {
            // All six formatting functions are ignored, so number formatting of a failure yields
            // the same failure.
            return this;
        }
    
        /// <summary>
        /// Does nothing and never calls f. ifPresentOrThrow below raises the stored exception
        /// instead.
        /// </summary>
        [IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Ljava/lang/String;>;)V")]
        public virtual void ifPresent(java.util.function.Consumer f)
        {
        }
    
        [IKVM.Attributes.Throws("com.intuit.cg.fs.fps.ml.formatter.FmtInputException")]
        [IKVM.Attributes.Signature("(Ljava/util/function/Consumer<Ljava/lang/String;>;)V")]
        [IKVM.Attributes.LineNumberTable(165)]
        public virtual void ifPresentOrThrow(java.util.function.Consumer f)
        {
            // f is never invoked, and the failure surfaces as the thrown exception instead.
            throw exception;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTable(171)]
        public override string toString()
        {
            // With an exception message of "bad input" this produces "Failure(bad input)". A null
            // message renders as "Failure(null)" through the %s conversion.
            return java.lang.String.format("Failure(%s)", new object[]
            {
                (object)exception.getMessage()
            });
        }
    }
}
