/*
 * Java Consumer that also has acceptThrows, which may throw a checked exception. The Signature
 * attribute fixes the element type T and the exception type E, which must extend Exception. Both
 * accept and acceptThrows are abstract here, so each implementer decides how accept uses
 * acceptThrows. wrap only changes the static type, and __Methods forwards to wrap for .NET
 * callers.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.pdf
{
    [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/util/function/Consumer<TT;>;")]
    [global::java.lang.FunctionalInterface]
    [global::IKVM.Attributes.Implements("java.util.function.Consumer")]
    public partial interface PdfThrowingConsumer : java.util.function.Consumer
    {
        /// <summary>
        /// The Consumer entry point, which declares no checked exception.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        [global::IKVM.Attributes.Signature("(TT;)V")]
        void accept(object? element);
#pragma warning disable CS1591
        /// <summary>
        /// Throws java.lang.Exception, narrowed to the type parameter E by the Signature attribute.
        /// </summary>
        [global::IKVM.Attributes.Throws("java.lang.Exception")]
        [global::IKVM.Attributes.Signature("(TT;)V^TE;")]
        void acceptThrows(object? obj);
#pragma warning restore CS1591

        /// <summary>
        /// The plain consumer of a throwing one: it is one already, accept being its entry point
        /// without checked exceptions.
        /// </summary>
        public static global::java.util.function.Consumer wrap(PdfThrowingConsumer throwing)
        {
            // Returns the same instance with no new object and no exception handling added, so a
            // null argument gives null back.
            return throwing;
        }

        /// <summary>
        /// Hidden from Java, this gives .NET code a static class to call wrap through.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static class __Methods
        {
#pragma warning disable CS1591
            public static global::java.util.function.Consumer wrap(com.intuit.cg.fs.fps.pdf.PdfThrowingConsumer b)
            {
                // Forwards the argument unchanged.
                return PdfThrowingConsumer.wrap(b);
            }
#pragma warning restore CS1591
        }
    }
}
