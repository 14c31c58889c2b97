/*
 * Holds one element's tag name, text and attributes, filled in through a Builder that acts as a
 * content handler while a document is parsed. The builder creates its product up front, stores
 * attributes and appends text chunks into it. build hands the product over and marks the builder
 * done, and from then on every builder call that reads or writes the product throws
 * IllegalStateException. Child elements and prefix mappings are not kept, because those handler
 * calls return null. NONE is a shared instance with a null tag and no text or attributes.
 */
using IKVM.Attributes;
using ikvm.lang;
using java.lang;
using java.util;
using org.xml.sax;

namespace com.intuit.cg.fs.fps.ml.common
{
	public sealed class SimpleContent : Object, Content
	{
		[SourceFile("SimpleContent.java")]
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[Implements(new string[]
		{
			"com.intuit.cg.fs.fps.ml.common.Content$Handler"
		})]
		public class Builder : Object, Content.Handler
		{
			[LineNumberTable(new byte[]
			{
				43,
				104,
				109
			})]
			protected internal Builder(string tag)
			{
				product = new SimpleContent(tag);
			}

			Content Content.Handler.build()
			{
				return build();
			}

			// Gate used by every builder operation that touches the product, so once build has run
			// the builder cannot change an instance already handed out.
			[LineNumberTable(new byte[]
			{
				54,
				139,
				144
			})]
			[Throws(new string[]
			{
				"java.lang.IllegalStateException"
			})]
			public virtual SimpleContent access()
			{
				if (built)
				{
					throw new IllegalStateException("Element has already been built.");
				}
				return product;
			}

			[LineNumberTable(new byte[]
			{
				83,
				109
			})]
			public virtual void text(string value)
			{
				access().text = value;
			}

			// Calls access before setting built, so a second call to build throws rather than
			// returning the same object again.
			[LineNumberTable(new byte[]
			{
				160,
				70,
				135,
				103
			})]
			[Throws(new string[]
			{
				"java.lang.IllegalStateException"
			})]
			public virtual SimpleContent build()
			{
				SimpleContent result = access();
				built = true;
				return result;
			}

			// The map is created only when at least one attribute is present, so elements without
			// attributes keep it null. Keys are local names, so two attributes with the same local
			// name in different namespaces collapse into one, and the later value wins.
			// LinkedHashMap keeps the source order for getAttributes.
			[LineNumberTable(new byte[]
			{
				66,
				156,
				145,
				142,
				31,
				0,
				198
			})]
			public virtual Content.Handler attributes(Attributes atts)
			{
				if (atts.getLength() > 0 && access().attributes == null)
				{
					access().attributes = new LinkedHashMap();
				}
				for (int i = 0; i < atts.getLength(); i++)
				{
					access().attributes.put(atts.getLocalName(i), atts.getValue(i));
				}
				return this;
			}

			[LineNumberTable(141)]
			public virtual string getTagName()
			{
				return access().tag;
			}

			public virtual Content.Handler addPrefixMapping(string prefix, string uri)
			{
				return null;
			}

			public virtual Content.Handler startChildElement(string name, Attributes atts)
			{
				return null;
			}

			// Appends to any text already stored, because text can arrive in several pieces: "ab"
			// then "cd" leaves "abcd". text, by contrast, replaces the stored value.
			[LineNumberTable(new byte[]
			{
				116,
				108,
				127,
				4,
				103
			})]
			public virtual void textContent(string value)
			{
				string oldValue = access().text;
				string value2 = (oldValue != null) ? new StringBuilder().append(oldValue).append(value).toString() : value;
				text(value2);
			}

			public virtual void endChildElement(Content.Handler childHandler)
			{
			}

			public virtual bool isBuilt()
			{
				return built;
			}

			private SimpleContent product;

			private bool built;
		}

		public static SimpleContent NONE;

		[LineNumberTable(new byte[]
		{
			159,
			172,
			104,
			103
		})]
		private SimpleContent(string tag)
		{
			this.tag = tag;
		}

		[LineNumberTable(41)]
		public static SimpleContent.Builder builder(string tag)
		{
			return new SimpleContent.Builder(tag);
		}

		[LineNumberTable(20)]
		static SimpleContent()
		{
			NONE = new SimpleContent((string)null);
		}

		public string getTagName()
		{
			return tag;
		}

		public string getText()
		{
			return text;
		}

		[LineNumberTable(67)]
		public string getAttribute(string name)
		{
			// Null both when the element had no attributes and when it lacks this one.
			return (attributes != null) ? ((string)attributes.get(name)) : null;
		}

		[LineNumberTable(new byte[]
		{
			25,
			139,
			159,
			9,
			186
		})]
		public void getAttributes(AttributeCollector attrCollector)
		{
			if (attributes != null)
			{
				Iterator iterator = attributes.entrySet().iterator();
				while (iterator.hasNext())
				{
					Map.Entry entry = (Map.Entry)iterator.next();
					attrCollector.addAttribute((string)entry.getKey(), entry.getValue());
				}
			}
		}

		private string text;

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map attributes;

		private string tag;
	}
}
