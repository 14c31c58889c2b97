/*
 * Models a generic print-format element: a tag, an insertion-ordered attribute map, optional text
 * and an ordered list of child elements of the same type, all assembled through the nested
 * Builder. A Builder is filled in one of three ways: by parse callbacks, by copying a print-list
 * PlmlAnyOther tree, or by copying another PfmlAnyOther. In the parse path, startChildElement
 * opens a child builder and endChildElement builds it and appends it to the parent. Text is
 * collected in pieces and committed only in build(), which also converts the children with
 * immutable(), so build() comes last on each builder.
 */
namespace com.intuit.cg.fs.fps.ml.printformat
{
	using System.Runtime.CompilerServices;

	using AttributeCollector = com.intuit.cg.fs.fps.ml.common.AttributeCollector;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Content = com.intuit.cg.fs.fps.ml.common.Content;
	using Container = global::com.intuit.cg.fs.fps.util.Container;
	using DefaultContent = com.intuit.cg.fs.fps.ml.common.DefaultContent;
	using PlmlAnyOther = com.intuit.cg.fs.fps.ml.printlist.PlmlAnyOther;
	using PlmlElement = com.intuit.cg.fs.fps.ml.printlist.PlmlElement;
	using IKVM.Attributes;
	using global::java.lang;
	using Iterator = global::java.util.Iterator;
	using LinkedHashMap = global::java.util.LinkedHashMap;
	using Map = global::java.util.Map;

	public sealed class PfmlAnyOther : DefaultContent, PfmlElement
	{
		/// <summary>
		/// Insertion order is kept, so collectAttributes reports attributes in the order they were
		/// added; putting a name again replaces its value in place.
		/// </summary>
		private Map attributes;
		private string textContent;
		/// <summary>
		/// Container.add returns the container to keep, so every change reassigns this field.
		/// </summary>
		protected internal Container children;

		public class Builder : DefaultContent.Builder
		{
			/// <summary>
			/// Stays null until text arrives, which lets build() tell "no text" apart from text
			/// that was supplied.
			/// </summary>
			private StringBuilder textContentBuffer;
			[LineNumberTable(new byte[] { 160, 68, 139, 21, 198 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PfmlAnyOther.Builder supplyAttributes(AttributeSupplier atts)
			{
				// Copies each attribute by local name; a repeated name overwrites the earlier
				// value through attribute().
				int i = 0;
				while (i < atts.getCount())
				{
					attribute(atts.getLocalName(i), atts.getValue(i));
					i++;
				}
				return this;
			}

			[LineNumberTable(new byte[] { 160, 118, 136, 139, 109 }), MethodImpl(MethodImplOptions.NoInlining)]
			public override void addTextContent(string value)
			{
				// Created on first use so that several text chunks from the parser join into one
				// string.
				if (textContentBuffer == null)
				{
					textContentBuffer = new StringBuilder();
				}
				textContentBuffer.append(value);
			}

			[LineNumberTable(new byte[] { 160, 134, 172, 110, 159, 5, 178, 113 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PfmlAnyOther build()
			{
				PfmlAnyOther pfmlAnyOther = (PfmlAnyOther)access();
				if (textContentBuffer != null)
				{
					// Whitespace-only text is dropped except on a "description" element. For
					// example, a buffer of "  " leaves an "item" element's text unchanged but is
					// stored as-is on "description".
					if (String.instancehelper_equals("description", (object)pfmlAnyOther.getTagName()) || String.instancehelper_length(String.instancehelper_trim(textContentBuffer.toString())) > 0)
					{
						setTextContent(textContentBuffer.toString());
					}
				}
				// The children are converted with immutable() before the base builder hands the
				// element out.
				pfmlAnyOther.children = pfmlAnyOther.children.immutable();
				return (PfmlAnyOther)(object)base.build();
			}

			/// <summary>
			/// Wraps a new element with the given tag; the static builder(tag) and both copy
			/// constructors start here.
			/// </summary>
			[LineNumberTable(new byte[] { 84, 111 }), MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(string tag) : base(new PfmlAnyOther(tag))
			{
			}

			[LineNumberTable(new byte[] { 160, 82, 148, 15, 198 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PfmlAnyOther.Builder attributes(PlmlAnyOther source)
			{
				// Copies each named attribute and its value from the print-list element.
				string[] attributeNames = source.getAttributeNames();
				int num = attributeNames.Length;
				for (int i = 0; i < num; i++)
				{
					string name = attributeNames[i];
					attribute(name, source.getAttributeValue(name));
				}
				return this;
			}

			[LineNumberTable(new byte[] { 93, 110, 136, 107, 146, 159, 1, 108, 109, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(PlmlAnyOther source) : this(source.getTagName())
			{
				attributes(source);
				// Source text goes through the buffer, so the whitespace rule in build() applies
				// to copied text too.
				if (source.getTextContent() != null)
				{
					textContentBuffer = new StringBuilder();
					textContentBuffer.append(source.getTextContent());
				}
				Iterator iterator = source.getChildren().iterator();
				while (iterator.hasNext())
				{
					// Each child is cast to PlmlAnyOther and converted by its own Builder, so the
					// whole subtree is copied depth first.
					PlmlElement child = (PlmlElement)iterator.next();
					PfmlAnyOther.Builder builder = new PfmlAnyOther.Builder((PlmlAnyOther)child);
					this.child(builder.build());
				}
			}

			[LineNumberTable(new byte[] { 160, 127, 127, 7 }), MethodImpl(MethodImplOptions.NoInlining)]
			/// <summary>
			/// A copy of the source element with its attributes, text and children.
			/// </summary>
			public Builder(PfmlAnyOther source) : this(source.getTagName())
			{
				((PfmlAnyOther)access()).attributes.putAll(source.attributes);
				((PfmlAnyOther)access()).textContent = source.textContent;
				// Unlike the print-list path, text is copied straight into the field, so
				// whitespace-only text survives this copy.
				Iterator iterator = source.getChildren().iterator();
				while (iterator.hasNext())
				{
					this.child(new PfmlAnyOther.Builder((PfmlAnyOther)iterator.next()).build());
				}
			}

			/// <summary>
			/// Appends at the end, so children keep the order in which they are added.
			/// </summary>
			public virtual PfmlAnyOther.Builder child(PfmlAnyOther value)
			{
				((PfmlAnyOther)access()).children = ((PfmlAnyOther)access()).children.add(value);
				return this;
			}

			[LineNumberTable(new byte[] { 160, 97, 120 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PfmlAnyOther.Builder attribute(string name, string value)
			{
				((PfmlAnyOther)access()).attributes.put(name, value);
				return this;
			}

			[LineNumberTable(new byte[] { 113, 114 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PfmlAnyOther.Builder setTextContent(string textContent)
			{
				((PfmlAnyOther)access()).textContent = textContent;
				return this;
			}

			/// <summary>
			/// Namespace declarations are stored as ordinary attributes: prefix "ns" gives
			/// "xmlns:ns", and a null or empty prefix gives "xmlns".
			/// </summary>
			[LineNumberTable(new byte[] { 120, 107, 140, 146, 125 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PfmlAnyOther.Builder addPrefixMapping(string prefix, string uri)
			{
				StringBuilder stringBuilder = new StringBuilder("xmlns");
				if (prefix != null && String.instancehelper_length(prefix) > 0)
				{
					stringBuilder.append(":").append(prefix);
				}
				((PfmlAnyOther)access()).attributes.put(stringBuilder.toString(), uri);
				return this;
			}

			[LineNumberTable(219), MethodImpl(MethodImplOptions.NoInlining)]
			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// The returned builder becomes the handler for the nested element and receives its
				// text and grandchildren.
				return PfmlAnyOther.builder(name).supplyAttributes(atts);
			}

			[LineNumberTable(new byte[] { 160, 111, 114 }), MethodImpl(MethodImplOptions.NoInlining)]
			public override void endChildElement(Content.Handler childHandler)
			{
				// Runs when the nested element ends; its built result is appended to this element.
				child((PfmlAnyOther)childHandler.build());
			}
		}

		[LineNumberTable(32), MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder(string tag)
		{
			return new Builder(tag);
		}

		/// <summary>
		/// Null when no text was committed by the builder.
		/// </summary>
		public override string getTextContent()
		{
			return textContent;
		}

		/// <summary>
		/// Returns whatever the visitor's visit returns for this element.
		/// </summary>
		[LineNumberTable(117), MethodImpl(MethodImplOptions.NoInlining)]
		public bool accept(PfmlVisitor visitor)
		{
			return visitor.visit(this);
		}

		private PfmlAnyOther(string tag)
			: base(tag)
		{
			// Every element starts with an empty ordered map and an empty children container.
			attributes = new LinkedHashMap();
			children = Container.emptyList();
		}

		public Container getChildren()
		{
			return children;
		}

		/// <summary>
		/// Returns the first child in order whose tag equals tagName, or null when none matches.
		/// </summary>
		[LineNumberTable(new byte[] { 16, 159, 1, 142, 130, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
		public PfmlAnyOther getChild(string tagName)
		{
			Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				PfmlAnyOther pfmlAnyOther = (PfmlAnyOther)iterator.next();
				if (String.instancehelper_equals(tagName, (object)pfmlAnyOther.getTagName()))
				{
					return pfmlAnyOther;
				}
			}
			return null;
		}

		[LineNumberTable(51), MethodImpl(MethodImplOptions.NoInlining)]
		public bool isEmpty()
		{
			// Only children count; an element with attributes or text but no children is still
			// reported as empty.
			return children.isEmpty();
		}

		[LineNumberTable(new byte[] { 33, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		public string getChildTextContent(string tagName)
		{
			PfmlAnyOther child = getChild(tagName);
			// Null both when no child has that tag and when the child has no text.
			return (child != null) ? ((string)child.getTextContent()) : null;
		}

		[LineNumberTable(94), MethodImpl(MethodImplOptions.NoInlining)]
		public string getAttributeValue(string name)
		{
			return (string)attributes.get(name);
		}

		[LineNumberTable(103), MethodImpl(MethodImplOptions.NoInlining)]
		public string getId()
		{
			return (string)attributes.get("id");
		}

		[LineNumberTable(new byte[] { 59, 159, 6, 120, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override void collectAttributes(AttributeCollector attrCollector)
		{
			// Every entry, including xmlns declarations, is passed to the collector in insertion
			// order.
			Iterator iterator = attributes.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				attrCollector.addAttribute((string)entry.getKey(), entry.getValue());
			}
		}
	}
}
