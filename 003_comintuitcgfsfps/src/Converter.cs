/*
 * Compiles the xsl:stylesheet child of a field's converter node into XSLT Templates once, in the
 * constructor, and hands out new Transformer objects from them. The constructor runs three steps
 * in order: findXslNode picks the child, createDocument writes a rebuilt copy of it to XML bytes
 * through PfmlToXmlVisitor, and createTemplates compiles those bytes with a TransformerFactory.
 * Each step returns null on missing input or failure, and the next step passes that null along. So
 * a broken or absent stylesheet leaves templates null, and getTransformer then returns null
 * instead of throwing.
 */
using com.intuit.cg.fs.fps.journal;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.printformat;
using com.intuit.services.fs.common.exception;
using java.io;
using java.lang;
using javax.xml.transform;
using javax.xml.transform.stream;

namespace com.intuit.cg.fs.fps
{
    /// <summary>
    /// Compiles the XSL stylesheet attached to a field into reusable transform templates.
    /// </summary>
    public class Converter : java.lang.Object
    {
        public const string TAG = "converter";

        private static FPSLogger logger;

        /// <summary>
        /// Identifies the field only in log and journal messages.
        /// </summary>
        private readonly Item.FullId fieldId;
        /// <summary>
        /// Compiled stylesheet, or null if any construction step failed; getTransformer makes a
        /// separate Transformer from it on each call.
        /// </summary>
        private readonly Templates templates;

        static Converter()
        {
            logger = FPSLogger.getLogger(ikvm.@internal.ClassLiteral<Converter>.Value);
        }

        public Converter(Item.FullId fieldId, PfmlAnyOther converterNode)
        {
            this.fieldId = fieldId;
            byte[] document = createDocument(findXslNode(converterNode));
            templates = createTemplates(document);
        }

        public virtual Transformer getTransformer()
        {
            // Null is returned both when templates is null and when newTransformer throws, but
            // only the second case is logged here.
            Transformer transformer = null;
            if (templates != null)
            {
                try
                {
                    transformer = templates.newTransformer();
                }
                catch (TransformerConfigurationException e)
                {
                    logger.error("Could not make new transformer for " + fieldId.toString() + ": " + Throwable.instancehelper_getMessage(e));
                }
            }
            return transformer;
        }

        private PfmlAnyOther findXslNode(PfmlAnyOther converterNode)
        {
            PfmlAnyOther xslNode = null;
            if (converterNode != null)
            {
                // A null converterNode yields null here, which createDocument then logs as a
                // missing converter.
                xslNode = converterNode.getChild("xsl:stylesheet");
            }
            return xslNode;
        }

        private byte[] createDocument(PfmlAnyOther xslNode)
        {
            byte[] document = null;
            if (xslNode != null)
            {
                PfmlAnyOther.Builder builder = new PfmlAnyOther.Builder(xslNode);
                xslNode = builder.build();
                try
                {
                    // The stylesheet is written to memory so createTemplates can read it back as a
                    // StreamSource.
                    ByteArrayOutputStream output = new ByteArrayOutputStream();
                    PfmlToXmlVisitor visitor = new PfmlToXmlVisitor(output);
                    xslNode.accept(visitor);
                    document = output.toByteArray();
                }
                catch (DomainException e)
                {
                    logger.error("Could not create converter for " + fieldId.toString() + ": " + Throwable.instancehelper_getMessage(e));
                }
            }
            else
            {
                // Covers both a null converterNode and a missing xsl:stylesheet child.
                logger.error("Could not find converter for " + fieldId.toString());
            }
            return document;
        }

        private Templates createTemplates(byte[] document)
        {
            Templates result = null;
            // Null means createDocument already logged the failure, so nothing more is reported
            // here.
            if (document != null)
            {
                try
                {
                    TransformerFactory factory = TransformerFactory.newInstance();
                    logger.debug("TransformerFactory class in use: " + factory.getClass().getName());
                    result = factory.newTemplates(new StreamSource(new ByteArrayInputStream(document)));
                }
                catch (TransformerConfigurationException e)
                {
                    // Compile failures go to the EventJournal as an ERROR event, unlike the other
                    // failure paths, which only log.
                    DomainEvent.Generator generator = new DomainEvent.Generator(Event.Severity.ERROR).inResponse(true).loggable(true);
                    DomainEvent domainEvent = generator.message("Could not create converter for: " + fieldId.toString() + " --> " + Throwable.instancehelper_getMessage(e)).generate();
                    EventJournal.addEvent(domainEvent);
                }
            }
            return result;
        }
    }
}
