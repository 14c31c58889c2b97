using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using ikvm.@internal;

using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.common
{
	[Implements(new string[]{"com.intuit.cg.fs.fps.ml.common.Content"})]
	public interface XmlElement : Content
	{
		string getDefaultNamespace();

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Namespace;>;")]
		Container getNamespaces();

		Attribute getAttribute(string str);

		Attribute getAttribute(com.intuit.cg.fs.fps.ml.xpath.Path p);

		string getTextContent();

		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/XmlElement;>;")]
		Container getChildren();

		bool accept(com.intuit.cg.fs.fps.ml.xml.XmlVisitor xmlVisitor);

		XmlElement getElement(com.intuit.cg.fs.fps.ml.xpath.Path p);

		XmlElement getChildElement(string str);

		[SourceFile("XmlElement.java")]
		[Implements(new string[]{"com.intuit.cg.fs.fps.ml.common.Content$Handler"})]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		public class Builder : global::System.Object, Content.Handler
		{
			[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Namespace;>;")]
			private Container namespaces;

			[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Attribute;>;")]
			private Container attributeList;

			[Signature("Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/XmlElement;>;")]
			private Container children;

			private string elementTagName;

			private string elementPrefixNamespace;

			private string defaultNamespaceUri;

			private java.lang.StringBuilder textContentBuffer;

			private bool built;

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
				// All three lists start as the shared empty container and are replaced, not
				// mutated, by each add, so the returned container must always be reassigned.
				namespaces = EmptyContainer.instance();
				attributeList = EmptyContainer.instance();
				children = EmptyContainer.instance();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				110,
				120
			})]
			public virtual Builder attribute(string name, string value)
			{
				// Attributes are appended in call order and duplicates are not checked; the same
				// name twice yields two entries.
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
				// Copies only local names and values, in supplier order; namespace information on
				// the attributes is not carried over.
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
				// Marks the builder as consumed before assembly, so isBuilt reports true even if a
				// chain step below throws.
				built = true;
				// The element is built inside out: the null element sits at the core and each
				// chain call wraps the previous result, so the namespace layer is innermost and
				// the tag layer outermost.
				XmlElement xmlElement = XmlNullElement.INSTANCE;
				xmlElement = XmlNamespaceContextElement.chain(namespaces, defaultNamespaceUri, xmlElement);
				xmlElement = XmlTextContentElement.chain(textContentBuffer, xmlElement);
				xmlElement = XmlAttributeElement.chain(attributeList, xmlElement);
				// The presence of children decides the outer layer: a composite element when at
				// least one child was added, otherwise a leaf element with the same prefix and
				// tag.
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
				// An empty prefix denotes the default namespace, so its URI is stored separately
				// from the prefixed namespace list. A null prefix is not equal to the empty string
				// and is added as a prefixed namespace.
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
				// Each child starts with a fresh builder, so nothing from the parent carries over
				// to it: no namespaces, no attributes and no text.
				return Builder.create().tagName(name).prefixNamespace(prefixNamespace).supplyAttributes(atts);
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
				// Replaces any text gathered so far. For example, addTextContent("ab") followed by
				// textContent("c") leaves "c".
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
				// Appends rather than replaces, so text that the parser delivers in several pieces
				// accumulates. For example, "ab" then "cd" gives "abcd". The buffer stays null
				// until text arrives.
				if (this.textContentBuffer == null)
				{
					this.textContentBuffer = new java.lang.StringBuilder();
				}
				this.textContentBuffer.append(value);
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
				// Builds the finished child and appends it to this element's children, so children
				// keep the order in which they end.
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
				// Routes calls made through the Content.Handler interface to the typed build
				// method, so both paths produce the same element.
				return this.build();
			}

			[LineNumberTable(83)]
			[NameSig("addPrefixMapping", "(Ljava.lang.String;Ljava.lang.String;)Lcom.intuit.cg.fs.fps.ml.common.Content$Handler;")]
			[Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Bridge)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual Content.Handler __na6bdb312b331fb166ab9f5cf(string x0, string x1)
			{
				// Routes the interface call to addPrefixMapping, which returns this builder.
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
