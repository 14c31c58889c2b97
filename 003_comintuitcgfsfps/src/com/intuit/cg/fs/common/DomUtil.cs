namespace com.intuit.cg.fs.common
{
    /// <summary>
    /// Builds DOM documents: parsed from a stream, or empty when the stream is null.
    /// </summary>
    public sealed class DomUtil : global::java.lang.Object
    {
        private DomUtil()
        {
        }

        public static global::org.w3c.dom.Document getDocument(global::java.io.InputStream input)
        {
            global::javax.xml.parsers.DocumentBuilderFactory factory = global::javax.xml.parsers.DocumentBuilderFactory.newInstance();
            global::javax.xml.parsers.DocumentBuilder builder = factory.newDocumentBuilder();
            return input == null ? builder.newDocument() : builder.parse(input);
        }
    }
}
