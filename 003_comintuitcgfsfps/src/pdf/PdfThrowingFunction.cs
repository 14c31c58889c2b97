/*
 * Java Function whose applyThrows may throw a checked exception, next to the plain apply. The
 * Signature attribute carries three type parameters: input T, result R and exception E, which must
 * extend Exception. Both methods are abstract, so each implementer decides how apply relates to
 * applyThrows. wrap returns its argument as a Function, and __Methods gives .NET callers the same
 * call.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.pdf
{
    [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;R:Ljava/lang/Object;E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/util/function/Function<TT;TR;>;")]
    [global::java.lang.FunctionalInterface]
    [global::IKVM.Attributes.Implements("java.util.function.Function")]
    public partial interface PdfThrowingFunction : java.util.function.Function
    {
#pragma warning disable CS1591
        /// <summary>
        /// May throw java.lang.Exception; the Signature attribute narrows the thrown type to E.
        /// </summary>
        [global::IKVM.Attributes.Throws("java.lang.Exception")]
        [global::IKVM.Attributes.Signature("(TT;)TR;^TE;")]
        object? applyThrows(object? obj);
#pragma warning restore CS1591

        /// <summary>
        /// The Function entry point, which declares no checked exception.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        [global::IKVM.Attributes.Signature("(TT;)TR;")]
        object? apply(object? t);

        /// <summary>
        /// The plain function of a throwing one: it is one already, apply being its entry point
        /// without checked exceptions.
        /// </summary>
        public static global::java.util.function.Function wrap(PdfThrowingFunction throwing)
        {
            // Only the static type changes: the same object comes back, and null gives null.
            return throwing;
        }

        /// <summary>
        /// Hidden from Java, this exposes wrap to .NET code as a static method.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static class __Methods
        {
#pragma warning disable CS1591
            public static global::java.util.function.Function wrap(com.intuit.cg.fs.fps.pdf.PdfThrowingFunction b)
            {
                // Passes the argument straight through.
                return PdfThrowingFunction.wrap(b);
            }
#pragma warning restore CS1591
        }
    }
}
