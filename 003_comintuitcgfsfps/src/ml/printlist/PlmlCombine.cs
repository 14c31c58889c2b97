/*
 * Models a combine item in a print list that carries a documentSelector attribute and holds form
 * children. Its nested Builder fills the item from parsed attributes, from another PlmlCombine, or
 * from code calls. It also creates PlmlForm builders that receive the combine's full id alongside
 * their own id and copy number. During parsing only form child elements are handled, and visitors
 * traverse the item with enter and exit calls that decide whether its children are visited.
 */
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.identity;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using java.lang;

namespace com.intuit.cg.fs.fps.ml.printlist
{
	public sealed class PlmlCombine : PlmlItem
	{
		public const string TAG = "combine";

		public const string ATTR_DOCUMENT_SELECTOR = "documentSelector";

		private string documentSelector;

		public string getDocumentSelector()
		{
			return documentSelector;
		}

		[LineNumberTable(new byte[]
		{
			159,
			165,
			110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private PlmlCombine(Item.FullId idValue)
			: base("combine", idValue)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			184,
			103,
			114
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void collectAttributes(AttributeCollector attributes)
		{
			base.collectAttributes(attributes);
			// Base attributes are collected first, then documentSelector is passed as it stands,
			// null included.
			attributes.addAttribute("documentSelector", documentSelector);
		}

		[LineNumberTable(new byte[]
		{
			159,
			191,
			136,
			159,
			1,
			131,
			136,
			130
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool accept(PlmlVisitor visitor)
		{
			// A false enter result skips every child, but exitCombine is still called and its
			// result returned.
			var num = visitor.enterCombine(this) ? 1 : 0;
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
			return visitor.exitCombine(this);
		}

		[Signature("Lcom/intuit/cg/fs/fps/ml/printlist/PlmlItem$Builder<Lcom/intuit/cg/fs/fps/ml/printlist/PlmlCombine;>;")]
		public class Builder : PlmlItem.Builder
		{
			[LineNumberTable(new byte[]
			{
				56,
				104,
				109
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder attributes(PlmlCombine source)
			{
				// Copies the shared item attributes through the base overload, then the selector.
				base.attributes((PlmlItem)source);
				documentSelector(source.getDocumentSelector());
				return this;
			}

			[LineNumberTable(new byte[]
			{
				75,
				114
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder documentSelector(string value)
			{
				((PlmlCombine)access()).documentSelector = value;
				return this;
			}

			[LineNumberTable(new byte[]
			{
				87,
				110,
				127,
				8
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PlmlForm.Builder form(string idValue, int copy)
			{
				// The form builder gets this combine's full id plus the given id and copy number,
				// and it inherits the combine's current base access and reference; it is returned
				// to the caller, not added here.
				var builder = new PlmlForm.Builder(getFullId(), idValue, copy);
				builder.baseRef(((PlmlCombine)access()).getBaseAccess(), ((PlmlCombine)access()).getBaseRef());
				return builder;
			}

			[LineNumberTable(new byte[]
			{
				64,
				104
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder description(string value)
			{
				base.description(value);
				return this;
			}

			[LineNumberTable(new byte[]
			{
				48,
				104,
				114
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				// The selector is read by attribute name after the base has read its own
				// attributes.
				documentSelector(atts.getValue("documentSelector"));
				return this;
			}

			[LineNumberTable(new byte[]
			{
				23,
				111
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(Item.FullId idValue)
				: base(new PlmlCombine(idValue))
			{
			}

			[LineNumberTable(new byte[]
			{
				33,
				180,
				136,
				168,
				141
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder(PlmlCombine source, Depth depth)
				: base(new PlmlCombine(source.getFullId()))
			{
				attributes(source);
				// Children are copied only for Depth.DEEP; any other depth copies attributes alone.
				if (depth == Depth.DEEP)
				{
					addAll(source.getChildren());
				}
			}

			[LineNumberTable(new byte[]
			{
				99,
				108,
				115
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual PlmlForm.Builder form(PlmlForm source)
			{
				// Makes a deep copy of the source form, then reapplies the source's own base
				// access and reference rather than this combine's.
				var builder = new PlmlForm.Builder(source, Depth.DEEP);
				builder.baseRef(source.getBaseAccess(), source.getBaseRef());
				return builder;
			}

			[LineNumberTable(new byte[]
			{
				107,
				141,
				108,
				114,
				145
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override Content.Handler startChildElement(string prefixNamespace, string name, AttributeSupplier atts)
			{
				// Only form children are handled; null is returned for any other name.
				if (String.instancehelper_equals(name, "form"))
				{
					var text = atts.getValue("id");
					// 0 is passed as parseInt's fallback, while copy="2" yields 2.
					int copy = ContentBuilder.parseInt(atts.getValue("copy"), 0);
					return form(text, copy).supplyAttributes(atts);
				}
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(65)]
			public override PlmlItem.Builder attributes(PlmlItem pi)
			{
				// Narrows the item to PlmlCombine so that copies made through the base type also
				// carry documentSelector; any other PlmlItem fails the cast.
				return attributes((PlmlCombine)pi);
			}
		}
	}
}
