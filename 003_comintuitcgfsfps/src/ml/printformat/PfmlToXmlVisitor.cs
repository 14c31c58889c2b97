namespace com.intuit.cg.fs.fps.ml.printformat
{
	using XmlStreamHandler = com.intuit.cg.fs.fps.ml.common.XmlStreamHandler;

	/// <summary>
	/// Writes print format markup, including markup kept as read (a converter's stylesheet), to an
	/// output stream as an XML document.
	/// </summary>
	public class PfmlToXmlVisitor : PfmlSerializationVisitor, PfmlVisitor
	{
		public PfmlToXmlVisitor(java.io.OutputStream output)
			: base(new XmlStreamHandler(output, false))
		{
		}

		/// <summary>
		/// Writes the element with its attributes, text and children; the document is ended after
		/// the outermost element.
		/// </summary>
		public virtual bool visit(PfmlAnyOther element)
		{
			bool outermost = depth == 0;
			if (outermost)
			{
				handler.startDocument();
			}
			depth++;
			handler.startElement(element);
			string text = element.getTextContent();
			if (text != null)
			{
				handler.characters(text);
			}
			java.util.Iterator iterator = element.getChildren().iterator();
			while (iterator.hasNext())
			{
				((PfmlAnyOther)iterator.next()).accept(this);
			}
			handler.endElement(element);
			depth--;
			if (outermost)
			{
				handler.endDocument();
				handler.flush();
			}
			return keepVisiting();
		}

		private int depth;
	}
}
