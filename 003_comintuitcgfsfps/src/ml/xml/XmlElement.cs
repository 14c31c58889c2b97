/*
 * Models an XML element as an interface whose default methods give empty structure and then build
 * child lookup, path queries, visitor traversal and output on top of getChildElements and
 * getTextContent. Path queries run select step by step over a set of elements that is replaced at
 * each step. accept walks the tree depth first through a visitor, and serialize feeds start, text,
 * children and end events into an XmlStreamHandler that writeXml and toXml create and finish.
 * Builder assembles an element by wrapping namespace, text, attribute and tag layers around
 * XmlNullElement.INSTANCE. Builder also serves as a Content.Handler: startChildElement opens a
 * child builder and endChildElement builds it into the parent's children, and
 * honorTextWhitespaceIn must run before parse for its tags to reach those child builders.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using ikvm.@internal;

using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.xml
{
	using com.intuit.cg.fs.fps.ml.common;

	/// <summary>
	/// An element of an XML document held in memory: tag, namespaces, attributes, text and child
	/// elements. It can be walked with a visitor, searched by path and written back as XML. The
	/// default methods derive everything from getChildElements, getTextContent and
	/// collectAttributes; the static methods hold their bodies under each name the implementers
	/// call them by.
	/// </summary>
	[Implements(new string[]{"com.intuit.cg.fs.fps.ml.common.Content"})]
	public interface XmlElement : Content
	{
		// Each default body hands off to the static of the same name in __DefaultMethods, so an
		// implementer overrides only the accessors for what it actually stores and inherits the
		// rest.
		global::java.util.Optional getDefaultNamespace() { return __DefaultMethods.getDefaultNamespace(this); }

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Namespace;>;")]
		global::com.intuit.cg.fs.fps.util.Container getNamespaces() { return __DefaultMethods.getNamespaces(this); }

		Attribute getAttribute(com.intuit.cg.fs.fps.ml.xpath.Path p) { return __DefaultMethods.getAttribute(this, p); }

		global::java.util.Optional getTextContent() { return __DefaultMethods.getTextContent(this); }

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/XmlElement;>;")]
		Container getChildren() { return getChildElements(); }

		bool accept(com.intuit.cg.fs.fps.ml.xml.XmlVisitor xmlVisitor) { return __DefaultMethods.accept(this, xmlVisitor); }

		XmlElement getElement(com.intuit.cg.fs.fps.ml.xpath.Path p) { return __DefaultMethods.getElement(this, p); }

		global::java.util.Optional getChildElement(string str) { return __DefaultMethods.getChildElement(this, str); }

		global::java.util.Optional getPrefixNamespace() { return __DefaultMethods.getPrefixNamespace(this); }

		global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions() { return __DefaultMethods.getProcessingInstructions(this); }

		global::com.intuit.cg.fs.fps.util.Container getChildElements() { return __DefaultMethods.getChildElements(this); }

		global::com.intuit.cg.fs.fps.util.Container getElements(com.intuit.cg.fs.fps.ml.xpath.Path p) { return __DefaultMethods.getElements(this, p); }

		bool hasChildElements() { return __DefaultMethods.hasChildElements(this); }

		global::java.util.Optional getBase() { return __DefaultMethods.getBase(this); }

		void serialize(XmlStreamHandler handler) { __DefaultMethods.serialize(this, handler); }

		void serializeTextContent(XmlStreamHandler handler) { __DefaultMethods.serializeTextContent(this, handler); }

		void serializeChildren(XmlStreamHandler handler) { __DefaultMethods.serializeChildren(this, handler); }

		string toXml() { return __DefaultMethods.toXml(this); }

		void writeXml(global::java.io.OutputStream output, bool indent) { __DefaultMethods.writeXml(this, output, indent); }

		XmlStreamHandler createWriteHandler(global::java.io.OutputStream output, bool indent) { return __DefaultMethods.createWriteHandler(this, output, indent); }

		/// <summary>
		/// A builder of an element with the tag.
		/// </summary>
		public static Builder builder(string tagName)
		{
			// Only the tag is set here; the containers start empty, and the prefix, default
			// namespace and text stay null until their setters run.
			return Builder.create().tagName(tagName);
		}

		// When none of the accessors is overridden, an element has no namespaces, text, processing
		// instructions or children, so hasChildElements and hasChildContent are both false.
		public static class __DefaultMethods
		{
			public static global::java.util.Optional getDefaultNamespace(XmlElement self) { return global::java.util.Optional.empty(); }

			public static global::com.intuit.cg.fs.fps.util.Container getNamespaces(XmlElement self) { return global::com.intuit.cg.fs.fps.util.Containers.list(); }

			public static global::java.util.Optional getPrefixNamespace(XmlElement self) { return global::java.util.Optional.empty(); }

			public static global::com.intuit.cg.fs.fps.util.Container getProcessingInstructions(XmlElement self) { return global::com.intuit.cg.fs.fps.util.Containers.list(); }

			public static global::java.util.Optional getTextContent(XmlElement self) { return global::java.util.Optional.empty(); }

			public static global::com.intuit.cg.fs.fps.util.Container getChildElements(XmlElement self) { return global::com.intuit.cg.fs.fps.util.Containers.list(); }

			/// <summary>
			/// Goes through self.getChildElements, so an override of that accessor is seen here.
			/// </summary>
			public static bool hasChildElements(XmlElement self) { return !self.getChildElements().isEmpty(); }

			/// <summary>
			/// True when there is a child element or present text; an element with text "x" and no
			/// children gives true.
			/// </summary>
			public static bool hasChildContent(XmlElement self) { return self.hasChildElements() || self.getTextContent().isPresent(); }

			public static global::java.util.Optional getBase(XmlElement self) { return global::java.util.Optional.empty(); }

			/// <summary>
			/// The first child element with the tag.
			/// </summary>
			public static global::java.util.Optional getChildElement(XmlElement self, string tagName)
			{
				// Children are scanned in container order, and the first whose tag equals tagName
				// exactly, case included, is returned; later children with the same tag are never
				// reached.
				global::java.util.Iterator children = self.getChildElements().iterator();
				while (children.hasNext())
				{
					XmlElement child = (XmlElement)children.next();
					if (global::java.lang.String.instancehelper_equals(tagName, (object)child.getTagName()))
						return global::java.util.Optional.of(child);
				}
				return global::java.util.Optional.empty();
			}

			/// <summary>
			/// The elements the path selects, step by step from this element.
			/// </summary>
			public static global::com.intuit.cg.fs.fps.util.Container getElements(XmlElement self, com.intuit.cg.fs.fps.ml.xpath.Path path)
			{
				// checkElement runs before any step is evaluated, so its check applies even when
				// the selection would be empty.
				path.checkElement();
				return select(self, path);
			}

			public static XmlElement getElement(XmlElement self, com.intuit.cg.fs.fps.ml.xpath.Path path)
			{
				global::com.intuit.cg.fs.fps.util.Container found = getElements(self, path);
				// An empty selection gives null rather than an empty Optional; otherwise the first
				// element in selection order is returned.
				return found.isEmpty() ? null : (XmlElement)found.get(0);
			}

			/// <summary>
			/// The attribute the path's last step names, on the first element the rest selects.
			/// </summary>
			public static Attribute getAttribute(XmlElement self, com.intuit.cg.fs.fps.ml.xpath.Path path)
			{
				path.checkAttribute();
				int depth = path.getDepth();
				// For a path of three steps whose last names @id, the first two steps select the
				// owners; for a path of one step the owner is this element itself.
				global::com.intuit.cg.fs.fps.util.Container owners = depth > 1 ? select(self, path.getPathToDepth(depth - 1)) : global::com.intuit.cg.fs.fps.util.Containers.singletonList(self);
				// With no owner there is no attribute, so null is returned without looking up the
				// name.
				if (owners.isEmpty())
					return null;
				string name = path.getLastStep().getName();
				// A leading @ is stripped, so a step named @id looks up the attribute id; a name
				// without @ is used as it is.
				if (name.StartsWith("@", global::System.StringComparison.Ordinal))
					name = name.Substring(1);
				// Only the first owner is consulted, even when the steps selected several
				// elements.
				global::java.util.Optional value = ((XmlElement)owners.get(0)).getSuppliedAttribute(name);
				// A missing attribute comes back as null rather than as an empty Optional.
				return (Attribute)value.orElse(null);
			}

			/// <summary>
			/// Evaluates the steps level by level: each step is applied to every element of the
			/// current set, and the results are concatenated into the next set. If the first step
			/// yields two elements and the second yields three from each, the result holds six,
			/// grouped by the first step's elements in order.
			/// </summary>
			private static global::com.intuit.cg.fs.fps.util.Container select(XmlElement self, com.intuit.cg.fs.fps.ml.xpath.Path path)
			{
				global::com.intuit.cg.fs.fps.util.Container current = global::com.intuit.cg.fs.fps.util.Containers.singletonList(self);
				global::java.util.Iterator steps = ((global::java.lang.Iterable)path).iterator();
				// Once a step yields nothing, the remaining steps are skipped and the empty set is
				// returned.
				while (steps.hasNext() && !current.isEmpty())
				{
					com.intuit.cg.fs.fps.ml.xpath.Step step = (com.intuit.cg.fs.fps.ml.xpath.Step)steps.next();
					global::com.intuit.cg.fs.fps.util.Container next = global::com.intuit.cg.fs.fps.util.Containers.list();
					global::java.util.Iterator elements = current.iterator();
					while (elements.hasNext())
						next = next.addAll((global::java.lang.Iterable)step.evaluate((XmlElement)elements.next()));
					current = next;
				}
				return current;
			}

			/// <summary>
			/// Visits this element and then its children, depth first, while the visitor wants
			/// to go on.
			/// </summary>
			public static bool accept(XmlElement self, XmlVisitor visitor)
			{
				// When enterElement returns false, the children are skipped, but exitElement is
				// still called for this element.
				if (visitor.enterElement(self))
				{
					global::java.util.Iterator children = self.getChildElements().iterator();
					while (children.hasNext())
					{
						// A child whose traversal returns false stops its remaining siblings; this
						// element's own result still comes from exitElement.
						if (!((XmlElement)children.next()).accept(visitor))
							break;
					}
				}
				// The parent sees exitElement's answer, so returning false here cuts off this
				// element's later siblings.
				return visitor.exitElement(self);
			}

			public static void serialize(XmlElement self, XmlStreamHandler handler)
			{
				// Events go in the order start, text, children, end, so the text is written before
				// the first child element and never between children.
				handler.startElement(self);
				self.serializeTextContent(handler);
				self.serializeChildren(handler);
				handler.endElement(self);
			}

			public static void serializeTextContent(XmlElement self, XmlStreamHandler handler)
			{
				global::java.util.Optional text = self.getTextContent();
				// A null Optional returned by an override is treated like an empty one.
				if (text != null && text.isPresent())
					handler.characters((string)text.get());
			}

			public static void serializeChildren(XmlElement self, XmlStreamHandler handler)
			{
				global::java.util.Iterator children = self.getChildElements().iterator();
				while (children.hasNext())
					((XmlElement)children.next()).serialize(handler);
			}

			public static string toXml(XmlElement self)
			{
				global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
				// The element is written without indentation into memory, and the bytes are then
				// decoded as UTF-8.
				self.writeXml(output, false);
				return global::System.Text.Encoding.UTF8.GetString(output.toByteArray());
			}

			public static void writeXml(XmlElement self, global::java.io.OutputStream output, bool indent)
			{
				// The handler comes from createWriteHandler, so an override can supply a different
				// handler while this sequence stays the same.
				XmlStreamHandler handler = self.createWriteHandler(output, indent);
				self.serialize(handler);
				// endDocument is called once, after the whole tree has been serialized; serialize
				// itself never calls it, so nested elements don't end the document.
				handler.endDocument();
			}

			public static XmlStreamHandler createWriteHandler(XmlElement self, global::java.io.OutputStream output, bool indent)
			{
				return new XmlStreamHandler(output, indent);
			}
		}

		// The default bodies under the names of the other decompilations.
		public static global::java.util.Optional getDefaultNamespaceDefault(XmlElement self) { return __DefaultMethods.getDefaultNamespace(self); }
		public static global::com.intuit.cg.fs.fps.util.Container getNamespacesDefault(XmlElement self) { return __DefaultMethods.getNamespaces(self); }
		public static global::java.util.Optional getPrefixNamespaceDefault(XmlElement self) { return __DefaultMethods.getPrefixNamespace(self); }
		public static global::com.intuit.cg.fs.fps.util.Container getProcessingInstructionsDefault(XmlElement self) { return __DefaultMethods.getProcessingInstructions(self); }
		public static global::java.util.Optional getTextContentDefault(XmlElement self) { return __DefaultMethods.getTextContent(self); }
		public static global::com.intuit.cg.fs.fps.util.Container getChildElementsDefault(XmlElement self) { return __DefaultMethods.getChildElements(self); }
		public static global::java.util.Optional getChildElementDefault(XmlElement self, string tagName) { return __DefaultMethods.getChildElement(self, tagName); }
		public static bool accept(XmlElement self, XmlVisitor visitor) { return __DefaultMethods.accept(self, visitor); }
		public static bool acceptDefault(XmlElement self, XmlVisitor visitor) { return __DefaultMethods.accept(self, visitor); }
		public static void serialize(XmlElement self, XmlStreamHandler handler) { __DefaultMethods.serialize(self, handler); }
		public static void serializeDefault(XmlElement self, XmlStreamHandler handler) { __DefaultMethods.serialize(self, handler); }
		public static void serializeTextContent(XmlElement self, XmlStreamHandler handler) { __DefaultMethods.serializeTextContent(self, handler); }
		public static void serializeTextContentDefault(XmlElement self, XmlStreamHandler handler) { __DefaultMethods.serializeTextContent(self, handler); }
		public static void serializeChildren(XmlElement self, XmlStreamHandler handler) { __DefaultMethods.serializeChildren(self, handler); }
		public static void serializeChildrenDefault(XmlElement self, XmlStreamHandler handler) { __DefaultMethods.serializeChildren(self, handler); }
		public static string toXml(XmlElement self) { return __DefaultMethods.toXml(self); }
		public static string toXmlDefault(XmlElement self) { return __DefaultMethods.toXml(self); }
		public static void writeXml(XmlElement self, global::java.io.OutputStream output, bool indent) { __DefaultMethods.writeXml(self, output, indent); }
		public static void writeXmlDefault(XmlElement self, global::java.io.OutputStream output, bool indent) { __DefaultMethods.writeXml(self, output, indent); }
		public static XmlStreamHandler createWriteHandler(XmlElement self, global::java.io.OutputStream output, bool indent) { return __DefaultMethods.createWriteHandler(self, output, indent); }
		public static XmlStreamHandler createWriteHandlerDefault(XmlElement self, global::java.io.OutputStream output, bool indent) { return __DefaultMethods.createWriteHandler(self, output, indent); }

		// Collects one element's parts through fluent setters or handler callbacks and turns them
		// into an element with build; during a parse, a separate child builder is made for each
		// child element.
		[SourceFile("XmlElement.java")]
		[Implements(new string[]{"com.intuit.cg.fs.fps.ml.common.Content$Handler"})]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Builder : global::System.Object, Content.Handler
		{
			// Namespaces, attributes and children keep the order in which they were added; the
			// constructor starts all three as empty lists.
			[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Namespace;>;")]
			private Container namespaces;

			[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Attribute;>;")]
			private Container attributeList;

			[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/XmlElement;>;")]
			private Container children;

			// Stays null until tagName runs; startChildElement sets it from the child's name.
			private string elementTagName;

			private string elementPrefixNamespace;

			private string defaultNamespaceUri;

			// Null until text is set or added; build sets it to null when it holds parsed text
			// that is only whitespace, and otherwise passes it on as it is.
			private java.lang.StringBuilder textContentBuffer;

			// Set at the start of build and reported by isBuilt.
			private bool built;

			/// <summary>Tags of the elements (here or below) whose whitespace-only parsed text is kept.</summary>
			private java.util.Set whitespaceTags = new java.util.HashSet();

			/// <summary>Whether the text came from a parse (so whitespace-only text may be dropped).</summary>
			private bool parsedText;

			/// <summary>
			/// Keeps text that is only whitespace in the elements with these tags, where it is
			/// found by a parse of this builder. Elsewhere such text (the indentation between
			/// child elements) is dropped when the element is built.
			/// </summary>
			public virtual Builder honorTextWhitespaceIn(params string[] tags)
			{
				// Tags go into this builder's set; child builders copy the set when they are
				// created, so tags added after parse reach only this element.
				foreach (string tag in tags)
					whitespaceTags.add(tag);
				return this;
			}

			/// <summary>
			/// Reads the document in the stream into this builder: the document element becomes
			/// this element (its attributes and text; the tag stays the one given to builder) and
			/// the elements below become its children. Returns this builder, so build() follows.
			/// </summary>
			public virtual Builder parse(java.io.InputStream input)
			{
				new DocumentHandler(this).parse(input);
				return this;
			}

			private static bool isWhitespace(java.lang.StringBuilder text)
			{
				// An empty buffer has no non-whitespace character, so it counts as whitespace, and
				// empty parsed text is dropped as well.
				for (int i = 0; i < text.length(); i++)
				{
					if (!System.Char.IsWhiteSpace(text.charAt(i)))
						return false;
				}
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				51,
				232,
				54,
				107,
				107,
				235,
				73
			})]
			private Builder()
			{
				namespaces = com.intuit.cg.fs.fps.util.Containers.list();
				attributeList = com.intuit.cg.fs.fps.util.Containers.list();
				children = com.intuit.cg.fs.fps.util.Containers.list();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				110,
				120
			})]
			public virtual Builder attribute(string name, string value)
			{
				// Attributes are appended, so the same name given twice is kept twice, in call
				// order.
				this.attributeList = this.attributeList.@add(new Attribute(name, value));
				return this;
			}

			public virtual Builder defaultNamespace(string value)
			{
				this.defaultNamespaceUri = value;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				86,
				120
			})]
			public virtual Builder @namespace(string prefix, string uri)
			{
				// Each call appends a prefix and URI pair; the default namespace is held
				// separately in defaultNamespaceUri.
				this.namespaces = this.namespaces.@add(new Namespace(prefix, uri));
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(97)]
			public static Builder create()
			{
				return new Builder();
			}

			public virtual Builder tagName(string value)
			{
				this.elementTagName = value;
				return this;
			}

			public virtual Builder prefixNamespace(string value)
			{
				this.elementPrefixNamespace = value;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				94,
				142,
				21,
				198
			})]
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				// Attributes are read by index from 0 to getCount() - 1 and stored under their
				// local names only, so a prefix on the name is not kept; a count of 0 adds
				// nothing.
				for (int key = 0; key < atts.getCount(); key++)
				{
					this.attribute(atts.getLocalName(key), atts.getValue(key));
				}
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				66,
				114
			})]
			public virtual Builder child(XmlElement value)
			{
				// Children are appended, so the built element lists them in the order they were
				// added.
				this.children = this.children.@add(value);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[]
			{
				"java.lang.IllegalStateException"
			})]
			[LineNumberTable(new byte[]
			{
				160,
				123,
				135,
				102,
				115,
				109,
				109,
				191,
				33
			})]
			public virtual XmlElement build()
			{
				// built is set first, before the text check and the wrapping.
				built = true;
				// The element is built inside out: the null element sits at the core and each
				// chain call wraps the previous result, so the namespace layer is innermost and
				// the tag layer outermost.
				// Parsed text that is only whitespace (indentation) is dropped unless the element
				// honors whitespace.
				if (parsedText && textContentBuffer != null && isWhitespace(textContentBuffer) && !whitespaceTags.contains(elementTagName))
				{
					// Example: parsed text "\n  " in an element whose tag was not passed to
					// honorTextWhitespaceIn is removed, so null is passed on as the text; text set
					// only through textContent is never dropped here, because parsedText stays
					// false.
					textContentBuffer = null;
				}
				// The innermost layer is the shared empty element, which has no namespaces,
				// attributes, text or children of its own.
				XmlElement xmlElement = XmlNullElement.INSTANCE;
				xmlElement = XmlNamespaceContextElement.chain(namespaces, defaultNamespaceUri, xmlElement);
				xmlElement = XmlTextContentElement.chain(textContentBuffer, xmlElement);
				xmlElement = XmlAttributeElement.chain(attributeList, xmlElement);
				// With at least one child, the outermost layer is a composite that holds the
				// children; with none it is a leaf, so an element with only text is a leaf.
				return (!children.isEmpty()) ? XmlCompositeElement.chain(elementPrefixNamespace, elementTagName, children, xmlElement) : XmlLeafElement.chain(elementPrefixNamespace, elementTagName, xmlElement);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				117,
				144,
				205,
				137
			})]
			public Builder addPrefixMapping(string prefix, string uri)
			{
				// A mapping whose prefix is the empty string sets the default namespace; any other
				// prefix is appended to the namespace list.
				if (java.lang.String.instancehelper_equals("", prefix))
				{
					defaultNamespace(uri);
				}
				else
				{
					@namespace(prefix, uri);
				}
				return this;
			}

			public virtual Builder attributes(org.xml.sax.Attributes atts)
			{
				return this;
			}

			public virtual string getTagName()
			{
				return this.elementTagName;
			}

			public virtual string getIncludeDocument()
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(187)]
			public virtual Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// The child builder gets the parsed name, prefix and attributes at once; its text
				// and grandchildren arrive through later callbacks on it.
				Builder childBuilder = Builder.create().tagName(name).prefixNamespace(prefixNamespace).supplyAttributes(atts);
				// The child gets a copy of the current whitespace tags, so the rule also reaches
				// grandchildren.
				childBuilder.whitespaceTags.addAll(whitespaceTags);
				return childBuilder;
			}

			public virtual Content.Handler startChildElement(string name, org.xml.sax.Attributes atts)
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				85,
				139,
				208,
				140,
				109
			})]
			public virtual Builder textContent(string value)
			{
				// Replaces any earlier text: the buffer is created once and cleared on later
				// calls, so textContent("a") followed by textContent("b") leaves "b".
				if (this.textContentBuffer == null)
				{
					this.textContentBuffer = new java.lang.StringBuilder();
				}
				else
				{
					textContentBuffer.setLength(0);
				}
				textContentBuffer.append(value);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				101,
				139,
				139,
				109
			})]
			public virtual void addTextContent(string value)
			{
				// Appends, unlike textContent, and marks the text as parsed so that build may drop
				// it if it is only whitespace; the chunks "ab" and "c" give "abc".
				if (this.textContentBuffer == null)
				{
					this.textContentBuffer = new java.lang.StringBuilder();
				}
				this.textContentBuffer.append(value);
				this.parsedText = true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				111,
				114
			})]
			public virtual void endChildElement(Content.Handler childHandler)
			{
				// The child handler is built at its end and appended, so children appear in the
				// order in which they end.
				this.child((XmlElement)(object)childHandler.build());
			}

			public virtual void comment(string value)
			{
			}

			public virtual bool isBuilt()
			{
				return this.built;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[ThrowsAttribute(new string[]
			{
				"java.lang.IllegalStateException"
			})]
			[LineNumberTable(83)]
			[NameSig("build", "()Lcom.intuit.cg.fs.fps.ml.common.Content;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual Content __n54dadc30d9a157bc2a2072c3()
			{
				// Returns build's result under the Content type that Content.Handler.build
				// declares.
				return this.build();
			}

			[LineNumberTable(83)]
			[NameSig("addPrefixMapping", "(Ljava.lang.String;Ljava.lang.String;)Lcom.intuit.cg.fs.fps.ml.common.Content$Handler;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual Content.Handler __na6bdb312b331fb166ab9f5cf(string x0, string x1)
			{
				return this.addPrefixMapping(x0, x1);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(83)]
			[NameSig("supplyAttributes", "(Lcom.intuit.cg.fs.fps.ml.common.AttributeSupplier;)Lcom.intuit.cg.fs.fps.ml.common.Content$Handler;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier x0)
			{
				return this.supplyAttributes(x0);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(83)]
			[NameSig("attributes", "(Lorg.xml.sax.Attributes;)Lcom.intuit.cg.fs.fps.ml.common.Content$Handler;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual Content.Handler __nc40180c26b8093e742d3b882(org.xml.sax.Attributes x0)
			{
				return this.attributes(x0);
			}

			[HideFromJava]
			Content.Handler Content.Handler.attributes(org.xml.sax.Attributes a)
			{
				return this.__nc40180c26b8093e742d3b882(a);
			}

			[HideFromJava]
			Content.Handler Content.Handler.supplyAttributes(AttributeSupplier a)
			{
				return this.__n2662c1e7c048a17f51898627(a);
			}

			[HideFromJava]
			Content.Handler Content.Handler.addPrefixMapping(string a, string b)
			{
				return this.__na6bdb312b331fb166ab9f5cf(a, b);
			}

			[HideFromJava]
			Content Content.Handler.build()
			{
				return this.__n54dadc30d9a157bc2a2072c3();
			}
		}
	}
}
