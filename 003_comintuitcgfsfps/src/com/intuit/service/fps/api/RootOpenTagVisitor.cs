namespace com.intuit.service.fps.api
{
	using AbstractPlmlVisitor = com.intuit.cg.fs.fps.ml.printlist.AbstractPlmlVisitor;
	using PlmlRoot = com.intuit.cg.fs.fps.ml.printlist.PlmlRoot;
	using XmlStreamHandler = com.intuit.cg.fs.fps.ml.common.XmlStreamHandler;

	/// <summary>
	/// Writes only the root element of a print list (its tag, namespace and attributes, then its
	/// end tag) and none of its children; PrintListML.getRootOpenTag cuts the end tag off.
	/// </summary>
	internal sealed class RootOpenTagVisitor : AbstractPlmlVisitor
	{
		private readonly PrintListML printList;
		private readonly XmlStreamHandler handler;

		internal RootOpenTagVisitor(PrintListML printList, XmlStreamHandler handler)
		{
			this.printList = printList;
			this.handler = handler;
		}

		public override bool enterRoot(PlmlRoot root)
		{
			handler.startElement(root);
			return false;
		}

		public override bool exitRoot(PlmlRoot root)
		{
			handler.endElement(root);
			handler.endDocument();
			return false;
		}
	}
}
