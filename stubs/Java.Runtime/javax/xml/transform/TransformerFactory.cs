// Replacement runtime (stand-in for javax.xml.transform, TrAX): stylesheets are compiled with
// System.Xml.Xsl.XslCompiledTransform; scripts and document() stay off, DTDs are refused.
using System.Xml;
using System.Xml.Xsl;

namespace javax.xml.transform
{
    /// <summary>Where a stylesheet or document is read from.</summary>
    public interface Source
    {
    }

    public class TransformerException : java.lang.Exception
    {
        public TransformerException(string message) : base(message)
        {
        }

        public TransformerException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }

    public class TransformerConfigurationException : TransformerException
    {
        public TransformerConfigurationException(string message) : base(message)
        {
        }

        public TransformerConfigurationException(string message, System.Exception cause) : base(message, cause)
        {
        }
    }

    /// <summary>A compiled stylesheet; safe to share, each caller takes its own Transformer.</summary>
    public interface Templates
    {
        Transformer newTransformer();
    }

    /// <summary>One use of a compiled stylesheet.</summary>
    public class Transformer : java.lang.Object
    {
        internal readonly XslCompiledTransform stylesheet;

        internal Transformer(XslCompiledTransform stylesheet)
        {
            this.stylesheet = stylesheet;
        }
    }

    public class TransformerFactory : java.lang.Object
    {
        protected TransformerFactory()
        {
        }

        public static TransformerFactory newInstance()
        {
            return new TransformerFactory();
        }

        public virtual Templates newTemplates(Source source)
        {
            stream.StreamSource streamSource = source as stream.StreamSource;
            // Java's factory also takes DOM and SAX sources and a StreamSource given by system ID;
            // here those fail.
            if (streamSource == null || streamSource.getInputStream() == null)
            {
                throw new TransformerConfigurationException("Unsupported stylesheet source");
            }
            // A stylesheet with a DOCTYPE fails with TransformerConfigurationException, where
            // Java's factory accepts one.
            XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            try
            {
                using XmlReader reader = XmlReader.Create(new Java.Runtime.IO.InputStreamAdapter(streamSource.getInputStream()), settings);
                XslCompiledTransform stylesheet = new XslCompiledTransform();
                stylesheet.Load(reader, XsltSettings.Default, null);
                return new CompiledTemplates(stylesheet);
            }
            catch (XsltException e)
            {
                throw new TransformerConfigurationException(e.Message, e);
            }
            catch (XmlException e)
            {
                throw new TransformerConfigurationException(e.Message, e);
            }
        }

        private sealed class CompiledTemplates : java.lang.Object, Templates
        {
            private readonly XslCompiledTransform stylesheet;

            internal CompiledTemplates(XslCompiledTransform stylesheet)
            {
                this.stylesheet = stylesheet;
            }

            public Transformer newTransformer()
            {
                return new Transformer(stylesheet);
            }
        }
    }
}
