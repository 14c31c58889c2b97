namespace com.intuit.cg.fs.fps.ml.printlist
{
	using LineNumberTableAttribute = IKVM.Attributes.LineNumberTableAttribute;

	/// <summary>
	/// Simple parser that pulls out the formset ID from a PLML (Print List Markup Language) XML document.
	/// Uses a StAX event reader to avoid parsing the full document, and uses XML document/DTD settings to
	/// disable resolution of external/remote XML entities, to avoid exposure to XXE.
	/// </summary>
	/// <seealso cref= <a href="https://owasp.org/www-community/vulnerabilities/XML_External_Entity_(XXE)_Processing">OWASP Guide to XXE</a>
	///  </seealso>
	/// <seealso cref= <a href="https://wiki.sei.cmu.edu/confluence/display/java/IDS17-J.+Prevent+XML+external+entity+injection">CERT IDS17-J Java guideline on preventing XXE</a>
	///  </seealso>
	/// <seealso cref= <a href="https://xerces.apache.org/xerces2-j/features.html">Xerces configuration options</a>
	///  </seealso>
	public sealed class PlmlFormsetIdParser : java.lang.Object
	{
		[LineNumberTable(25)]
		internal PlmlFormsetIdParser()
		{
		}

		/// <summary>
		/// Parses out and returns formset ID, obtained from root element of PLML XML document.
		/// </summary>
		/// <param name="inXml"> input XML to parse </param>
		/// <returns> formset ID, or {@code null} if element not accessible </returns>
		/// <exception cref="XmlDocumentException"> if unable to parse the supplied XML document </exception>
		[LineNumberTable(new byte[] { 159, 178, 166, 113, 209, 136, 139, 103, 137, 103, 156, 108, 111, 191, 1, 250, 70, 226, 60, 130, 223, 14 })]
		public static string extractFormsetId(java.io.InputStream inXml)
		{
			// The factory is created per call and configured before any reader exists; properties
			// set after createXMLEventReader would not apply to that reader.
			javax.xml.stream.XMLInputFactory xMLInputFactory = javax.xml.stream.XMLInputFactory.newInstance();
			// Disabling DTD support keeps document type declarations from being processed, so
			// entity definitions in the prolog have no effect.
			xMLInputFactory.setProperty("javax.xml.stream.supportDTD", (object)java.lang.Boolean.valueOf(false));
			xMLInputFactory.setProperty("javax.xml.stream.isSupportingExternalEntities", (object)java.lang.Boolean.valueOf(false));
			try
			{
				javax.xml.stream.XMLEventReader xMLEventReader = xMLInputFactory.createXMLEventReader(inXml);
				while (xMLEventReader.hasNext())
				{
					javax.xml.stream.events.XMLEvent xMLEvent = xMLEventReader.nextEvent();
					// Event type 1 is START_ELEMENT; all other events, such as the prolog,
					// comments and whitespace, are skipped.
					if (1 == xMLEvent.getEventType())
					{
						javax.xml.stream.events.StartElement startElement = xMLEvent.asStartElement();
						// Only the local name is compared, so a namespace prefix on formset still
						// matches. The first formset start element ends the read; the rest of the
						// stream is never consumed.
						if (java.lang.String.instancehelper_equals("formset", (object)xMLEvent.asStartElement().getName().getLocalPart()))
						{
							// An unqualified QName matches only an id attribute with no namespace.
							javax.xml.@namespace.QName qName = new javax.xml.@namespace.QName("id");
							java.util.Optional optional = java.util.Optional.ofNullable((object)startElement.getAttributeByName(qName));
							// A formset element without an id attribute yields null rather than an
							// exception.
							return (string)optional.map(new AttributeValueFunction()).orElse((object)null);
						}
					}
				}
			}
			catch (javax.xml.stream.XMLStreamException outerException)
			{
				// Read and well-formedness failures are rewrapped as XmlDocumentException, keeping
				// the stream exception as the cause.
				javax.xml.stream.XMLStreamException xMLStreamException = (javax.xml.stream.XMLStreamException)IKVM.Runtime.ByteCodeHelper.MapException<javax.xml.stream.XMLStreamException>((System.Exception)outerException, (IKVM.Runtime.ByteCodeHelper.MapFlags)1);
				string text = new java.lang.StringBuilder().append("Unable to parse print list document: ").append(java.lang.Throwable.instancehelper_getMessage((System.Exception)xMLStreamException)).toString();
				javax.xml.stream.XMLStreamException cause = xMLStreamException;
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new com.intuit.cg.fs.fps.ml.common.XmlDocumentException(text, (System.Exception)cause);
			}
			// Reached when the document ends without any formset element, including an empty but
			// well-formed stream.
			return null;
		}

		private sealed class AttributeValueFunction : java.util.function.Function
		{
			internal AttributeValueFunction()
			{
			}

			/// <summary>
			/// Receives only Attribute values, because the Optional holds the result of
			/// getAttributeByName.
			/// </summary>
			public object apply(object b)
			{
				return ((javax.xml.stream.events.Attribute)b).getValue();
			}

			public java.util.function.Function compose(java.util.function.Function b)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)(object)this, b);
			}

			public java.util.function.Function andThen(java.util.function.Function b)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)(object)this, b);
			}
		}
	}
}
