/*
 * Java Supplier whose getThrows may throw a checked exception, alongside the plain get. The
 * Signature attribute names the supplied type T and the exception type E, which must extend
 * Exception. Both methods are abstract, so each implementer chooses how get uses getThrows. wrap
 * returns the argument as a Supplier, and __Methods repeats that call for .NET callers.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.pdf
{
    [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/util/function/Supplier<TT;>;")]
    [global::java.lang.FunctionalInterface]
    [global::IKVM.Attributes.Implements("java.util.function.Supplier")]
    public partial interface PdfThrowingSupplier : java.util.function.Supplier
    {
#pragma warning disable CS1591
        /// <summary>
        /// May throw java.lang.Exception; the Signature attribute narrows the thrown type to E.
        /// </summary>
        [global::IKVM.Attributes.Throws("java.lang.Exception")]
        [global::IKVM.Attributes.Signature("()TT;^TE;")]
        object? getThrows();
#pragma warning restore CS1591

        /// <summary>
        /// The Supplier entry point, which declares no checked exception.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        [global::IKVM.Attributes.Signature("()TT;")]
        object? get();

        /// <summary>
        /// The plain supplier of a throwing one: it is one already, get being its entry point
        /// without checked exceptions.
        /// </summary>
        public static global::java.util.function.Supplier wrap(PdfThrowingSupplier throwing)
        {
            // Returns the argument itself, so a null argument comes back as null.
            return throwing;
        }

        /// <summary>
        /// Hidden from Java, this is a static entry to wrap for .NET code.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static class __Methods
        {
#pragma warning disable CS1591
            public static global::java.util.function.Supplier wrap(com.intuit.cg.fs.fps.pdf.PdfThrowingSupplier b)
            {
                // Hands the argument to the interface's wrap unchanged.
                return PdfThrowingSupplier.wrap(b);
            }
#pragma warning restore CS1591
        }
    }
}
