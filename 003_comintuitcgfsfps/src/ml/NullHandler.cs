namespace com.intuit.cg.fs.fps.ml
{
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using ContentBuilder = com.intuit.cg.fs.fps.ml.common.ContentBuilder;
	using ContentHandler = com.intuit.cg.fs.fps.ml.common.ContentHandler;
	using Validator = com.intuit.cg.fs.fps.ml.common.Validator;

	/// <summary>
	/// Handler of an element whose content is ignored: its attributes, text and child elements are
	/// dropped, and it builds nothing. Builders that route finished children test for it.
	/// </summary>
	public sealed class NullHandler : global::java.lang.Object, ContentHandler
	{
		private readonly string tagName;

		public NullHandler(string tagName)
		{
			this.tagName = tagName;
		}

		public string getTagName()
		{
			return tagName;
		}

		public string getIncludeDocument()
		{
			return null;
		}

		public void setIncludeDocument(global::java.io.File document)
		{
		}

		public ContentHandler supplyAttributes(AttributeSupplier atts)
		{
			// The same handler is returned, so the element stays ignored whatever its attributes.
			return this;
		}

		public ContentHandler addPrefixMapping(string prefix, string uri)
		{
			return this;
		}

		public ContentHandler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
		{
			// Each child gets a handler of its own kind, so the whole subtree below an ignored
			// element is skipped.
			return new NullHandler(name);
		}

		public void addTextContent(string value)
		{
		}

		public void endChildElement(ContentHandler childHandler)
		{
		}

		public void handleComment(string value)
		{
		}

		public void handleProcessingInstruction(string target, string data)
		{
		}

		public bool validateOnEnter(Validator validator)
		{
			// Never fails, so an ignored element does not stop validation on entry or on exit.
			return true;
		}

		public bool validateOnExit(Validator validator)
		{
			return true;
		}

		public ContentHandler mode(ContentBuilder source)
		{
			return this;
		}

		public Content build()
		{
			// Callers must expect null here; builders that route finished children test for this
			// handler rather than use its result.
			return null;
		}
	}
}
