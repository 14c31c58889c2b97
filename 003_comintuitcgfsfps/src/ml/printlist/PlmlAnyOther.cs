/*
 * Represents an arbitrary print-list markup element by keeping its tag, an attribute map in
 * first-insertion order and optional text, while the composite base holds its children. The
 * constructor is private, so elements come only from the nested Builder. A parser drives the
 * Builder through startChildElement, supplyAttributes and addTextContent, or the copying
 * constructor walks a printlistattach tree, and build() settles the text before returning the
 * element. Callers then read attributes and text, look up children by tag, and traverse with a
 * PlmlVisitor whose enter result decides whether children are visited.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.intuit.cg.fs.fps.ml.printlist
{
	[Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlElement;>;Lcom/intuit/cg/fs/fps/ml/printlist/PlmlElement;")]
	[Implements(new string[]
	{
		"com.intuit.cg.fs.fps.ml.printlist.PlmlElement"
	})]
	public sealed class PlmlAnyOther : CompositeElement, PlmlElement, Element, Content, Identifiable
	{
		// Keys are attribute local names; the LinkedHashMap made in the constructor keeps them in
		// first-insertion order, which getAttributeNames and collectAttributes both follow.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;")]
		private Map attributes;

		// Stays null unless the builder sets it; build() sets it only when the buffered text holds
		// at least one non-whitespace character.
		private string textContent;

		public override string getTextContent()
		{
			return textContent;
		}

		[LineNumberTable(new byte[]
		{
			32,
			113,
			98,
			159,
			6,
			104,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string[] getAttributeNames()
		{
			// Sized to the map so the key iteration fills it exactly; attributes supplied as id
			// then type give {"id", "type"}.
			var array = new string[attributes.size()];
			int num = 0;
			var iterator = attributes.keySet().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				var array2 = array;
				int num2 = num;
				num = num2 + 1;
				array2[num2] = (string)iterator.next();
			}
			return array;
		}

		[LineNumberTable(98)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getAttributeValue(string name)
		{
			return (string)attributes.get(name);
		}

		[LineNumberTable(new byte[]
		{
			12,
			130,
			159,
			1,
			142,
			103,
			130,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PlmlAnyOther getChild(string tagName)
		{
			// Returns the first child whose tag equals tagName, or null when none matches; the
			// match is cast, so it must be a PlmlAnyOther.
			var result = default(PlmlAnyOther);
			var iterator = getChildren().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				var plmlElement = (PlmlElement)iterator.next();
				if (String.instancehelper_equals(tagName, plmlElement.getTagName()))
				{
					result = (PlmlAnyOther)plmlElement;
					break;
				}
			}
			return result;
		}

		[LineNumberTable(52)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool hasTextContent()
		{
			// Null and "" both count as no text, but whitespace-only text set directly through
			// setTextContent still counts.
			return textContent is not null && !String.instancehelper_isEmpty(textContent);
		}

		[LineNumberTable(new byte[]
		{
			159,
			180,
			234,
			51,
			235,
			78
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PlmlAnyOther(string tag)
			: base(tag, (Item.FullId)null)
		{
			// The base gets a null FullId; getId reads the "id" attribute instead.
			attributes = new LinkedHashMap();
		}

		[LineNumberTable(30)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder(string tagName)
		{
			return new Builder(tagName);
		}

		[LineNumberTable(104)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getId()
		{
			// Null when no "id" attribute was supplied.
			return (string)attributes.get("id");
		}

		[LineNumberTable(new byte[]
		{
			60,
			159,
			6,
			120,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void collectAttributes(AttributeCollector attrCollector)
		{
			var iterator = attributes.entrySet().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				var map = (Map.Entry)iterator.next();
				// Entries reach the collector in map order, so output attributes follow the order
				// in which they were first supplied.
				attrCollector.addAttribute((string)map.getKey(), map.getValue());
			}
		}

		[LineNumberTable(new byte[]
		{
			69,
			136,
			159,
			1,
			131,
			136,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool accept(PlmlVisitor visitor)
		{
			// A false enter result skips every child, but exitAnyOther is still called and its
			// result returned.
			var num = visitor.enterAnyOther(this) ? 1 : 0;
			var iterator = getChildren().iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				var plmlElement = (PlmlElement)iterator.next();
				if (num != 0)
				{
					plmlElement.accept(visitor);
				}
			}
			return visitor.exitAnyOther(this);
		}

		[HideFromJava(HideFromJavaFlags.StubsAndCode)]
		public override string getPrefixNamespace()
		{
			// These four members forward to Content's default implementations, passing this
			// element.
			return Content.__DefaultMethods.getPrefixNamespace(this);
		}

		[HideFromJava(HideFromJavaFlags.StubsAndCode)]
		public override Container getAttributes()
		{
			return Content.__DefaultMethods.getAttributes(this);
		}

		[HideFromJava(HideFromJavaFlags.StubsAndCode)]
		public override java.util.Optional getAttribute(string name)
		{
			return Content.__DefaultMethods.getAttribute(this, name);
		}

		[HideFromJava(HideFromJavaFlags.StubsAndCode)]
		public override bool hasChildContent()
		{
			return Content.__DefaultMethods.hasChildContent(this);
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/common/CompositeElement$Builder<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlElement;Lcom/intuit/cg/fs/fps/ml/printlist/PlmlAnyOther;>;")]
		public class Builder : CompositeElement.Builder
		{
			/// <summary>
			/// Created lazily by addTextContent, or by the copying constructor when the source has
			/// text; stays null when no text arrives.
			/// </summary>
			private StringBuilder textContentBuffer;

			[LineNumberTable(new byte[]
			{
				105,
				142,
				107,
				146,
				159,
				1,
				108,
				109,
				98
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(com.intuit.cg.fs.fps.ml.printlistattach.PlamlAnyOther source)
				: this(source.getTagName())
			{
				// Source text is buffered unfiltered; build() still drops it if it is whitespace
				// only.
				if (source.getTextContent() != null)
				{
					textContentBuffer = new StringBuilder();
					textContentBuffer.append(source.getTextContent());
				}
				var iterator = source.getChildren().iterator();
				while (true)
				{
					if (!iterator.hasNext())
					{
						break;
					}
					var plamlElement = (com.intuit.cg.fs.fps.ml.printlistattach.PlamlElement)iterator.next();
					// Each child is rebuilt recursively as its own PlmlAnyOther and added in
					// source order; the cast requires every source child to be a PlamlAnyOther.
					var builder = new Builder((com.intuit.cg.fs.fps.ml.printlistattach.PlamlAnyOther)plamlElement);
					@add((Element)builder.build());
				}
			}

			[LineNumberTable(new byte[]
			{
				160,
				97,
				159,
				1,
				178
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PlmlAnyOther build()
			{
				// Trim is used only for the test, and the stored text keeps its whitespace: " a "
				// is stored as " a ", while " \n " leaves any earlier text unchanged.
				if (textContentBuffer is not null && String.instancehelper_length(String.instancehelper_trim(textContentBuffer.toString())) > 0)
				{
					setTextContent(textContentBuffer.toString());
				}
				return (PlmlAnyOther)base.build();
			}

			[LineNumberTable(new byte[]
			{
				96,
				111
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(string tag)
				: base(new PlmlAnyOther(tag))
			{
			}

			[LineNumberTable(new byte[]
			{
				160,
				67,
				139,
				31,
				5,
				198
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				// Keys are local names, so names that differ only by namespace collide; a repeated
				// name overwrites the value but keeps its first position.
				for (int i = 0; i < atts.getCount(); i++)
				{
					((PlmlAnyOther)access()).attributes.put(atts.getLocalName(i), atts.getValue(i));
				}
				return this;
			}

			[LineNumberTable(new byte[]
			{
				124,
				114
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder setTextContent(string textContent)
			{
				((PlmlAnyOther)access()).textContent = textContent;
				return this;
			}

			[LineNumberTable(192)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Every child element is accepted, whatever its name, and becomes a new
				// PlmlAnyOther carrying its attributes.
				return new Builder(name).supplyAttributes(atts);
			}

			[LineNumberTable(new byte[]
			{
				160,
				85,
				136,
				139,
				109
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override void addTextContent(string value)
			{
				if (textContentBuffer is null)
				{
					textContentBuffer = new StringBuilder();
				}
				// Successive chunks concatenate, so "ab" followed by "cd" buffers "abcd".
				textContentBuffer.append(value);
			}
		}
	}
}
