/*
 * Gives each thread its own SAX XMLReader, built lazily on first use, that rejects DOCTYPE
 * declarations and does not load external DTDs or entities. getDefaultReader reads a thread-local
 * whose initial value comes from DefaultReaderSupplier. That supplier calls createDefaultReader,
 * which hands an XmlReaderSupplier to createReader. The XmlReaderSupplier calls createXmlReader,
 * and createReader rethrows any SAXException as IllegalStateException. Two runtime exception types
 * are also defined that wrap a message, a cause or both.
 */
using System;

namespace com.intuit.cg.fs.fps.ml.common
{
    [Serializable]
    public class XmlStreamException : java.lang.RuntimeException
    {
        private const long serialVersionUID = 1L;
        public XmlStreamException(System.Exception cause) : base(cause) { }
        [IKVM.Attributes.HideFromJava]
        protected XmlStreamException(System.Runtime.Serialization.SerializationInfo b, System.Runtime.Serialization.StreamingContext c) : base(b, c) { }
    }

    [Serializable]
    public class DocumentException : java.lang.RuntimeException
    {
        private const long serialVersionUID = 382057879172351572L;

        public DocumentException(string message) : base(message) { }

        public DocumentException(string message, System.Exception cause) : base(message, cause) { }

        public DocumentException(System.Exception cause) : base(cause) { }

        [IKVM.Attributes.HideFromJava]
        protected DocumentException(System.Runtime.Serialization.SerializationInfo b, System.Runtime.Serialization.StreamingContext c) : base(b, c) { }
    }

    public class ContentReader : java.lang.Object
    {

        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
        [IKVM.Attributes.Signature("Ljava/lang/ThreadLocal<Lorg/xml/sax/XMLReader;>;")]
        private static java.lang.ThreadLocal DEFAULT_READER = java.lang.ThreadLocal.withInitial(new DefaultReaderSupplier());

        internal ContentReader()
        {
        }

        public static org.xml.sax.XMLReader getDefaultReader()
        {
            // Features or handlers a caller sets on this reader stay on it for later callers on
            // the same thread.
            return (org.xml.sax.XMLReader)DEFAULT_READER.get();
        }

        [IKVM.Attributes.Signature("(Lcom/intuit/cg/fs/fps/ml/common/ContentReader$SaxExceptionSupplier<Lorg/xml/sax/XMLReader;>;)Lorg/xml/sax/XMLReader;")]
        protected internal static org.xml.sax.XMLReader createReader(SaxExceptionSupplier sup)
        {
            try
            {
                return (org.xml.sax.XMLReader)sup.get();
            }
            catch (org.xml.sax.SAXException ex)
            {
                org.xml.sax.SAXException e = ex;
                // Turns the checked SAXException into an unchecked one, because the thread-local's
                // Supplier.get declares no checked exceptions.
                throw new java.lang.IllegalStateException(e);
            }
        }

        [IKVM.Attributes.Throws("org.xml.sax.SAXException")]
        protected internal static org.xml.sax.XMLReader createXmlReader()
        {
            // If no reader can be created, the SAXException propagates to createReader.
            org.xml.sax.XMLReader xmlReader = org.xml.sax.helpers.XMLReaderFactory.createXMLReader();
            // A document with a DOCTYPE then fails to parse. The remaining features stop external
            // DTDs and general or parameter entities from being loaded.
            xmlReader.setFeature("http://apache.org/xml/features/disallow-doctype-decl", true);
            xmlReader.setFeature("http://apache.org/xml/features/nonvalidating/load-external-dtd", false);
            xmlReader.setFeature("http://xml.org/sax/features/external-general-entities", false);
            xmlReader.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
            return xmlReader;
        }

        private static org.xml.sax.XMLReader createDefaultReader()
        {
            return createReader(new XmlReaderSupplier());
        }

        private sealed class XmlReaderSupplier : SaxExceptionSupplier
        {
            internal XmlReaderSupplier()
            {
            }

            public object get()
            {
                return createXmlReader();
            }
        }

        private sealed class DefaultReaderSupplier : java.util.function.Supplier
        {
            internal DefaultReaderSupplier()
            {
            }

            public object get()
            {
                return createDefaultReader();
            }
        }

        /// <summary>
        /// Works like Supplier, but get may throw SAXException, so createXmlReader can be passed in
        /// and its failure handled by createReader.
        /// </summary>
        [IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
        public interface SaxExceptionSupplier
        {
            [IKVM.Attributes.Throws("org.xml.sax.SAXException")]
            [IKVM.Attributes.Signature("()TT;")]
            object get();
        }
    }

}
