/*
 * Pulls the id attribute of the first formset start element out of an XML stream, read with a StAX
 * event reader whose factory has DTD support and external entities turned off. The reader walks
 * events until it reaches a start element whose local name is formset. The id value is passed
 * through Optional and the AttributeValueFunction adapter, and the method returns it, or null when
 * that element has no id. A stream with no formset element also yields null, and a parse error is
 * rethrown as XmlDocumentException carrying the parser's message.
 */
namespace com.intuit.cg.fs.fps
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super)]
	public sealed class PlmlFormsetIdParser : global::java.lang.Object
	{
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(26)]
        internal PlmlFormsetIdParser()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 179, 166, 113, 209, 136, 139, 103, 137, 103, 156, 108, 111, 191, 1, 250, 70, 226, 60, 130, 223, 14 })]
        public static string extractFormsetId(global::java.io.InputStream inXml)
        {
            global::javax.xml.stream.XMLInputFactory def = global::javax.xml.stream.XMLInputFactory.newInstance();
            // Both properties are set on the factory before the reader is created, so they apply
            // to the reader built from it.
            def.setProperty("javax.xml.stream.supportDTD", global::java.lang.Boolean.valueOf(false));
            def.setProperty("javax.xml.stream.isSupportingExternalEntities", global::java.lang.Boolean.valueOf(false));
            try
            {
                global::javax.xml.stream.XMLEventReader reader = def.createXMLEventReader(inXml);
                while (reader.hasNext())
                {
                    global::javax.xml.stream.events.XMLEvent xMLEvent = reader.nextEvent();
                    // Event type 1 is the StAX START_ELEMENT constant; all other events are
                    // skipped.
                    if (1 == xMLEvent.getEventType())
                    {
                        global::javax.xml.stream.events.StartElement startElement = xMLEvent.asStartElement();
                        // Only the local part is compared, so a namespace prefix on formset does
                        // not affect the match.
                        if (global::java.lang.String.instancehelper_equals("formset", xMLEvent.asStartElement().getName().getLocalPart()))
                        {
                            // The QName has no namespace, so only an unqualified id attribute is
                            // found.
                            global::javax.xml.@namespace.QName qName = new global::javax.xml.@namespace.QName("id");
                            global::java.util.Optional optional = global::java.util.Optional.ofNullable(startElement.getAttributeByName(qName));
                            // The method returns at the first formset element even when it has no
                            // id, so a later formset element is never examined.
                            return (string)optional.map(new AttributeValueFunction()).orElse(null);
                        }
                    }
                }
            }
            catch (global::javax.xml.stream.XMLStreamException ex)
            {
                string message = "Unable to parse print list document: " + global::java.lang.Throwable.instancehelper_getMessage(ex);
                throw new global::com.intuit.cg.fs.fps.ml.common.XmlDocumentException(message, ex);
            }
            // Reached only when the stream ends without any formset start element.
            return null;
        }

        /// <summary>
        /// Adapter for Optional.map that casts its argument to a StAX Attribute and returns the
        /// attribute's string value.
        /// </summary>
        private sealed class AttributeValueFunction : global::java.util.function.Function
        {
            internal AttributeValueFunction()
            {
            }

            public object apply(object attribute)
            {
                return ((global::javax.xml.stream.events.Attribute)attribute).getValue();
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
	}
}
