/*
 * Represents an arbitrary tagged element that holds insertion-ordered string attributes, optional
 * text content and child elements, and lets a visitor walk it. The element is assembled only
 * through the nested Builder. The Builder either copies a printlist PlmlAnyOther tree, building
 * one nested Builder per child, or receives handler callbacks for child elements, attributes,
 * prefix mappings and text. The Builder writes into the element it is building through the static
 * accessors. Its build() commits buffered text only when that text is not blank.
 */
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.printlist;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com.intuit.cg.fs.fps.ml.printlistattach
{
	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.printlistattach.PlamlElement" })]
	[Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;>;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;")]
	public sealed class PlamlAnyOther : CompositeElement, PlamlElement, Element, Content, Identifiable
	{
		// Initialised as a LinkedHashMap, so names keep insertion order; filled only by the
		// Builder, including "xmlns" entries from addPrefixMapping.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map attributes;

		// Stays null unless build() found non-blank buffered text or setTextContent was called.
		private string textContent;

		public override string getTextContent()
		{
			return textContent;
		}

		// The marker is ignored and the Builder passes null; this only forwards to the private
		// constructor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(19)]
		[Modifiers(Modifiers.Synthetic)]
		internal PlamlAnyOther(string tagName, AccessMarker marker)
			: this(tagName)
		{
		}

		// Lets the Builder set the private text of the element under construction, returning the
		// value it stored.
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(19)]
		internal static string assignTextContent(PlamlAnyOther plamlAnyOther, string text)
		{
			string result = (plamlAnyOther.textContent = text);
			return result;
		}

		// Returns the live map rather than a copy, so the Builder's put calls change this element
		// directly.
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[LineNumberTable(19)]
		internal static Map attributeMap(PlamlAnyOther plamlAnyOther)
		{
			return plamlAnyOther.attributes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 168, 234, 59, 235, 70 })]
		private PlamlAnyOther(string tagName)
			: base(tagName, null)
		{
			// Every new element starts with an empty attribute map.
			attributes = new LinkedHashMap();
		}

		// Copies the keys in insertion order into an array sized to the map. For example, puts of
		// "xmlns" then "id" give ["xmlns", "id"], and an empty map gives an empty array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 186, 113, 98, 159, 6, 104, 98 })]
		public string[] getAttributeNames()
		{
			string[] array = new string[attributes.size()];
			int num = 0;
			Iterator iterator = attributes.keySet().iterator();
			while (iterator.hasNext())
			{
				string text = (string)iterator.next();
				string[] array2 = array;
				int num2 = num;
				num = num2 + 1;
				array2[num2] = text;
			}
			return array;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(60)]
		public string getAttributeValue(string name)
		{
			// A name that was never put yields null, as with any Java Map lookup.
			return (string)attributes.get(name);
		}

		// Hands each name/value pair to the collector in the order the attributes were added.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 16, 159, 6, 120, 98 })]
		public override void collectAttributes(AttributeCollector attrCollector)
		{
			Iterator iterator = attributes.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				attrCollector.addAttribute((string)entry.getKey(), entry.getValue());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 25, 136, 159, 1, 131, 136, 130 })]
		public bool accept(PlamlVisitor visitor)
		{
			// The result of enterAnyOther decides whether children are visited at all. The loop
			// still runs when it is false, but every child is skipped.
			int num = (visitor.enterAnyOther(this) ? 1 : 0);
			Iterator iterator = getChildren().iterator();
			while (iterator.hasNext())
			{
				PlamlElement plamlElement = (PlamlElement)iterator.next();
				if (num != 0)
				{
					// The child's own accept result is ignored.
					plamlElement.accept(visitor);
				}
			}
			// exitAnyOther runs whether or not the children were visited, and its result becomes
			// the return value.
			return visitor.exitAnyOther(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override string getPrefixNamespace()
		{
			return Content.__DefaultMethods.getPrefixNamespace(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override com.intuit.cg.fs.fps.util.Container getAttributes()
		{
			return Content.__DefaultMethods.getAttributes(this);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override Optional getAttribute(string @string)
		{
			return Content.__DefaultMethods.getAttribute(this, @string);
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public override bool hasChildContent()
		{
			return Content.__DefaultMethods.hasChildContent(this);
		}

		[SpecialName]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[EnclosingMethod(null, null, null)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
		internal class AccessMarker : java.lang.Object
		{
			internal AccessMarker()
			{
				throw null;
			}
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement$Builder<Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlElement;Lcom/intuit/cg/fs/fps/ml/printlistattach/PlamlAnyOther;>;")]
		public class Builder : CompositeElement.Builder
		{
			/// <summary>
			/// Gathers text pieces until build(). It stays null for a tag-only Builder that never
			/// receives text.
			/// </summary>
			private StringBuilder textContentBuffer;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 52, 111 })]
			public Builder(string tag)
				: base(new PlamlAnyOther(tag, null))
			{
			}

			[LineNumberTable(new byte[]
			{
				61, 142, 107, 146, 159, 1, 108, 109,
				98
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(com.intuit.cg.fs.fps.ml.printlist.PlmlAnyOther source)
				: this(source.getTagName())
			{
				// The buffer is created even when the source has no text. build() then sees an
				// empty buffer and leaves textContent null.
				textContentBuffer = new StringBuilder();
				if (source.getTextContent() != null)
				{
					textContentBuffer.append(source.getTextContent());
				}
				Iterator iterator = source.getChildren().iterator();
				while (iterator.hasNext())
				{
					com.intuit.cg.fs.fps.ml.printlist.PlmlElement child = (com.intuit.cg.fs.fps.ml.printlist.PlmlElement)iterator.next();
					// Each child is cast to PlmlAnyOther and converted by its own recursive
					// Builder, so the whole subtree is copied. A child of any other type throws
					// ClassCastException.
					Builder builder = new Builder((com.intuit.cg.fs.fps.ml.printlist.PlmlAnyOther)child);
					add(builder.build());
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 160, 66, 159, 1, 178 })]
			public virtual PlamlAnyOther build()
			{
				// Blank text is dropped: "  \n " trims to length 0 and leaves textContent null.
				// Non-blank text is stored untrimmed, so "  a " stays "  a ".
				if (textContentBuffer != null && java.lang.String.instancehelper_length(java.lang.String.instancehelper_trim(textContentBuffer.toString())) > 0)
				{
					setTextContent(textContentBuffer.toString());
				}
				return (PlamlAnyOther)base.build();
			}

			[LineNumberTable(new byte[]
			{
				100, 139, 31, 5, 198
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				// Keys are local names only, so two attributes with the same local name keep just
				// the later value.
				for (int i = 0; i < atts.getCount(); i++)
				{
					attributeMap((PlamlAnyOther)access()).put(atts.getLocalName(i), atts.getValue(i));
				}
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[] { 80, 114 })]
			public virtual Builder setTextContent(string textContent)
			{
				assignTextContent((PlamlAnyOther)access(), textContent);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				87, 107, 140, 146, 125
			})]
			public virtual Builder addPrefixMapping(string prefix, string uri)
			{
				// A prefix of "ns" yields the key "xmlns:ns", while a null or empty prefix yields
				// plain "xmlns". Repeating a prefix overwrites its earlier URI.
				StringBuilder stringBuilder = new StringBuilder("xmlns");
				if (prefix != null && prefix.Length > 0)
				{
					stringBuilder.append(":").append(prefix);
				}
				attributeMap((PlamlAnyOther)((CompositeElement.Builder)this).access()).put(stringBuilder.toString(), uri);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(161)]
			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// The namespace argument is not used. The child gets a fresh Builder keyed by name
				// and carrying the supplied attributes.
				return new Builder(name).supplyAttributes(atts);
			}

			[LineNumberTable(new byte[]
			{
				118, 136, 139, 109
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void addTextContent(string value)
			{
				// Created lazily, so text arriving after construction by tag still has a buffer.
				// Chunks are appended in arrival order and only judged for blankness in build().
				if (textContentBuffer == null)
				{
					textContentBuffer = new StringBuilder();
				}
				textContentBuffer.append(value);
			}

			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[ThrowsAttribute(new string[] { "java.lang.IllegalStateException" })]
			[LineNumberTable(92)]
			public override Content __n54dadc30d9a157bc2a2072c3()
			{
				// Forwards to build(), so the blank-text rule applies here as well.
				return build();
			}

			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(92)]
			public virtual Content.Handler __na6bdb312b331fb166ab9f5cf(string prefix, string uri)
			{
				// Forwards to addPrefixMapping and returns this Builder as the handler.
				return addPrefixMapping(prefix, uri);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(92)]
			[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public virtual Content.Handler __n2662c1e7c048a17f51898627(AttributeSupplier supplier)
			{
				// Forwards to supplyAttributes and returns this Builder as the handler.
				return supplyAttributes(supplier);
			}
		}
	}
}
