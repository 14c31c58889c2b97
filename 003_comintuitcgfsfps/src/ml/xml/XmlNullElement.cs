/*
 * A single shared element that holds nothing: a fixed placeholder tag and no prefix, namespaces,
 * attributes, text or children. Builder.build uses INSTANCE as the innermost layer of every
 * element it makes.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using ikvm.@internal;

using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xpath;

namespace com.intuit.cg.fs.fps.ml.xml
{
	[Implements(new string[]{"com.intuit.cg.fs.fps.ml.common.XmlElement"})]
	public sealed class XmlNullElement : global::System.Object, Content, XmlElement
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static XmlElement INSTANCE;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void initializeStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			172,
			134
		})]
		private XmlNullElement()
		{
		}

		public string getTagName()
		{
			// A fixed placeholder, because this element has no name of its own.
			return "unknown";
		}

		public string getPrefixNamespace()
		{
			return null;
		}

		public string getDefaultNamespace()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/Namespace;>;")]
		[LineNumberTable(55)]
		public Container getNamespaces()
		{
			return com.intuit.cg.fs.fps.util.Containers.list();
		}

		public com.intuit.cg.fs.fps.ml.common.Attribute getAttribute(string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			17,
			102
		})]
		public com.intuit.cg.fs.fps.ml.common.Attribute getAttribute(Path path)
		{
			// The path is still checked as an attribute path before the null result, just as the
			// default getAttribute checks it.
			path.checkAttribute();
			return null;
		}

		public string getTextContent()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/intuit/cg/fs/fps/ml/common/Container<Lcom/intuit/cg/fs/fps/ml/common/XmlElement;>;")]
		[LineNumberTable(80)]
		public Container getChildren()
		{
			return com.intuit.cg.fs.fps.util.Containers.list();
		}

		public void collectAttributes(AttributeCollector attributes)
		{
		}

		public bool accept(XmlVisitor visitor)
		{
			// Returns false without calling the visitor, so neither enterElement nor exitElement
			// sees this element.
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			47,
			102
		})]
		public XmlElement getElement(Path path)
		{
			// The element-path check still runs, so a path that fails it fails here as well.
			path.checkElement();
			return null;
		}

		public XmlElement getChildElement(string tagName)
		{
			return null;
		}

		[LineNumberTable(27)]
		static XmlNullElement()
		{
			// Created once when the class is initialized; the private constructor keeps it the
			// only instance.
			XmlNullElement.INSTANCE = new XmlNullElement();
		}
	}
}
