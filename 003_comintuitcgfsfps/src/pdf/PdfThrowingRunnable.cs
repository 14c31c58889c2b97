/*
 * Java Runnable with a second entry point, runThrows, which may throw a checked exception of type
 * E, where E extends Exception. run and runThrows are both abstract, so the link between them
 * belongs to each implementer. wrap returns the same object as a Runnable, and __Methods offers
 * that call to .NET code.
 */
#nullable enable

#pragma warning disable 1591

namespace com.intuit.cg.fs.fps.pdf
{
    [global::IKVM.Attributes.Signature("<E:Ljava/lang/Exception;>Ljava/lang/Object;Ljava/lang/Runnable;")]
    [global::java.lang.FunctionalInterface]
    [global::IKVM.Attributes.Implements("java.lang.Runnable")]
    public partial interface PdfThrowingRunnable : java.lang.Runnable
    {
#pragma warning disable CS1591
        /// <summary>
        /// Declared to throw java.lang.Exception, narrowed to E by the Signature attribute.
        /// </summary>
        [global::IKVM.Attributes.Throws("java.lang.Exception")]
        [global::IKVM.Attributes.Signature("()V^TE;")]
        void runThrows();
#pragma warning restore CS1591

        /// <summary>
        /// The Runnable entry point, which declares no checked exception.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
        void run();

        /// <summary>
        /// The plain runnable of a throwing one: it is one already, run being its entry point
        /// without checked exceptions.
        /// </summary>
        public static global::java.lang.Runnable wrap(PdfThrowingRunnable throwing)
        {
            // No wrapper is made: the instance, or null, comes back as it is.
            return throwing;
        }

        /// <summary>
        /// Hidden from Java, this gives .NET code a static class to call wrap from.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        public static class __Methods
        {
#pragma warning disable CS1591
            public static global::java.lang.Runnable wrap(com.intuit.cg.fs.fps.pdf.PdfThrowingRunnable b)
            {
                // Forwards to the interface's own wrap.
                return PdfThrowingRunnable.wrap(b);
            }
#pragma warning restore CS1591
        }
    }
}
