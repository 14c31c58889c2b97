using com.intuit.cg.fs.fps.ml;
using com.intuit.cg.fs.fps.ml.common;
namespace com.intuit.cg.fs.fps.ml.common
{
	/// <summary>
	/// Encapsulation of all XML tag-specific state information and functionality.
	/// <para>
	/// As an interface implementatuion, this class essentially provides an additional level of abstraction with respect to the implementation
	/// of the {@link ContentExtractionPolicy} interface. That is, this interface is an alternate approach for building up the attributes and content
	/// of an {@code ImpressionScript} instance that provides an alternative to the traditional branching within the overridden methods of the {@code ContentExtractionPolicy}
	/// interface.
	/// </para>
	/// </summary>
	/// <seealso cref="ContentBuilder"></seealso>
	/// <seealso cref="Content"></seealso>
	public interface ContentHandler
	{
		/// <summary>
		/// Handlers are driven by parse events, from attributes through children to build.
		/// </summary>
		string getTagName();
		string getIncludeDocument();
		void setIncludeDocument(java.io.File document);
		/// <summary>
		/// Returns a handler so calls can be chained.
		/// </summary>
		com.intuit.cg.fs.fps.ml.common.ContentHandler supplyAttributes(com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts);
		com.intuit.cg.fs.fps.ml.common.ContentHandler addPrefixMapping(string prefix, string uri);
		/// <summary>
		/// Returns the handler for the child element, which is passed back to endChildElement when
		/// the child closes.
		/// </summary>
		com.intuit.cg.fs.fps.ml.common.ContentHandler startChildElement(string prefixNamespace, string name, com.intuit.cg.fs.fps.ml.common.AttributeSupplier atts);
		void addTextContent(string value);
		void endChildElement(com.intuit.cg.fs.fps.ml.common.ContentHandler childHandler);
		void handleComment(string value);
		void handleProcessingInstruction(string target, string data);
		/// <summary>
		/// Validation runs on entering and leaving the element; the boolean gives the outcome.
		/// </summary>
		bool validateOnEnter(com.intuit.cg.fs.fps.ml.common.Validator validator);
		bool validateOnExit(com.intuit.cg.fs.fps.ml.common.Validator validator);
		/// <summary>
		/// Switches to the given builder and returns a handler for further chaining.
		/// </summary>
		com.intuit.cg.fs.fps.ml.common.ContentHandler mode(com.intuit.cg.fs.fps.ml.common.ContentBuilder source);
		/// <summary>
		/// Called last, after all content and child elements have been added.
		/// </summary>
		com.intuit.cg.fs.fps.ml.common.Content build();

		/// <summary>
		/// Body of the default setIncludeDocument: a handler that reads no include documents
		/// ignores the file.
		/// </summary>
		public static void defaultSetIncludeDocument(com.intuit.cg.fs.fps.ml.common.ContentHandler self, java.io.File document)
		{
		}

		/// <summary>
		/// Body of the default mode: the handler goes on as it is.
		/// </summary>
		public static com.intuit.cg.fs.fps.ml.common.ContentHandler defaultMode(com.intuit.cg.fs.fps.ml.common.ContentHandler self, com.intuit.cg.fs.fps.ml.common.ContentBuilder source)
		{
			return self;
		}
	}
}
