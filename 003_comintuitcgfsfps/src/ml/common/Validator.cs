namespace com.intuit.cg.fs.fps.ml.common
{
    /// <summary>
    /// Checks (and masks) content while a document is parsed: told when parsing starts and ends
    /// and asked on entering and leaving each element; false stops the element.
    /// </summary>
    public interface Validator
    {
        void start(global::java.io.File file);

        void end(global::java.io.File file);

        bool validateOnEnter(ContentHandler handler);

        bool validateOnExit(ContentHandler handler);

        void setErrorHandler(Error.Handler errorHandler);

        void setLocator(ContentLocator locator);

        bool maskPII(bool maskPII);
    }

    /// <summary>
    /// Where the parser is in the document, for messages.
    /// </summary>
    public sealed class ContentLocator : global::java.lang.Object
    {
        private readonly global::org.xml.sax.Locator locator;

        public ContentLocator(global::org.xml.sax.Locator locator)
        {
            this.locator = locator;
        }

        public int getLineNumber()
        {
            return locator == null ? -1 : locator.getLineNumber();
        }

        public int getColumnNumber()
        {
            return locator == null ? -1 : locator.getColumnNumber();
        }
    }

    /// <summary>
    /// Errors found while content is parsed.
    /// </summary>
    public static class Error
    {
        /// <summary>
        /// Receives the errors a validator finds.
        /// </summary>
        public interface Handler
        {
            void error(string message);
        }
    }
}
